/*
 * Fades the whole pane in or out over 0.5 s and signals ShowingFinished or HidingFinished 0.6 s
 * later, after the fade has ended; GetArenaAction asks MultiplayerController for an arena.
 */
using UnityEngine;

public class MPArenaPane : MMPane
{
    public override void Show(string nextAction, string previousAction, string cancelAction)
    {
        base.Show(nextAction, previousAction, cancelAction);

        iTween.FadeTo(gameObject, 1, 0.5f);

		Invoke("ShowingFinished", 0.6f);
    }

    public override void Hide()
    {
        base.Hide();

        iTween.FadeTo(gameObject, 0, 0.5f);

		Invoke("HidingFinished", 0.6f);
    }

    private void GetArenaAction()
    {
        MultiplayerController.GetArena();
    }
}
