/*
 * Offers a choice between loading the saved championship and starting a new one, labelling the
 * flag with the saved player nation whenever Global.championship exists.
 */
using UnityEngine;

public class ChampLoadPane : MMPane
{
	public NationFlag NationFlag;

	public override void Init ()
	{
		base.Init ();

	}
	
	public override void Show (string nextAction, string previousAction, string cancelAction)
	{
		base.Show (nextAction, previousAction, cancelAction);
		if (Global.championship != null)
		{
			Nation n = Global.championship.playerNation;
			NationFlag.Flag.renderer.material.mainTexture = n.GetFlagTexture();
			NationFlag.name.text = n.GetShareNationName();
		}
		Invoke ("ShowingFinished", 0.55f);
	}
	
	public override void Hide ()
	{
		base.Hide ();
		gameObject.SetActive (false);
		Invoke ("HidingFinished", 0.55f);
	}

	public void LoadAction()
	{
		control.LoadChampionship ();
		gameObject.SetActive (false);
	}

	public void NewAction()
	{
		// The saved marker is cleared before division picking, so the new run does not offer the
		// old save.
		PlayerPrefs.SetInt ("IsChampSaved", 0);
		control.DivisionPickAction ();
		gameObject.SetActive (false);
	}
}
