/*
 * Fades the whole pane to full or zero alpha over 0.4 s and reports ShowingFinished or
 * HidingFinished 0.05 s after the fade ends.
 */
using UnityEngine;

public class MPOpponentPickingPane : MMPane
{

    public override void Show(string nextAction, string previousAction, string cancelAction)
    {
        base.Show(nextAction, previousAction, cancelAction);

        iTween.FadeTo(gameObject, 1, 0.4f);

		Invoke("ShowingFinished", 0.45f);
    }

    public override void Hide()
    {
        base.Hide();

        iTween.FadeTo(gameObject, 0, 0.4f);

		Invoke("HidingFinished", 0.45f);
    }
}
