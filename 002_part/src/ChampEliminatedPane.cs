/*
 * Fades the whole pane in or out over 0.5 s with the base show and hide, signalling completion
 * 0.05 s after each fade.
 */
using UnityEngine;

public class ChampEliminatedPane : MMPane
{
	public override void Show(string nextAction, string previousAction, string cancelAction) {
		base.Show(nextAction, previousAction, cancelAction);
		iTween.FadeTo(gameObject, 1f, 0.5f);
		Invoke("ShowingFinished", 0.55f);
	}
	
	public override void Hide() {
		base.Hide();
		iTween.FadeTo(gameObject, 0f, 0.5f);
		Invoke("HidingFinished", 0.55f);
	}
}
