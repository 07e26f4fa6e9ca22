/*
 * Trophy cabinet pane: Init prepares every Cup once, and each Show refreshes every cup's lock,
 * resets the swipe control, turns on this pane's camera and fades the back and next buttons in.
 * Hide undoes the fades and the camera.
 */
using UnityEngine;

public class ChampPane : MMPane
{
	public GameObject back;
	public GameObject next;
	public TrophySwipe trophySwipe;
	public Camera cam;

	public Cup[] cups;

	public override void Init ()
	{
		base.Init ();
		for (int i = 0; i < cups.Length; i++) {
			cups[i].Init();
		}
	}
	
	public override void Show (string nextAction, string previousAction, string cancelAction)
	{
		base.Show (nextAction, previousAction, cancelAction);
		for (int i = 0; i < cups.Length; i++) {
			cups[i].SetLock();
		}
		trophySwipe.Init ();
		cam.gameObject.SetActive (true);

		iTween.FadeTo (back, 1, 0.3f);
		iTween.FadeTo (next, 1, 0.3f);

		Invoke ("ShowingFinished", 0.5f);
	}
	
	public override void Hide ()
	{
		base.Hide ();
		iTween.FadeTo (back, 0, 0.3f);
		iTween.FadeTo (next, 0, 0.3f);
		cam.gameObject.SetActive (false);
		Invoke ("HidingFinished", 0.5f);
	}
}
