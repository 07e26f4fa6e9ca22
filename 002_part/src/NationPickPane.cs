/*
 * Runs the nation choice screen: Show clears the bets and the selection, animates the frame, bars,
 * buttons and nation tiles in with staggered iTween delays, then reselects the nation stored in
 * Global.lastPlayedNationNum, and Hide plays the reverse. Taps arrive at NationPicked, which in
 * multiplayer forwards the nation to control.MPPickNation and otherwise selects on the first tap
 * and advances on a repeat tap. DisplayNation writes the name and the uniform texture to the model
 * material cached in Init, so Init must run before Show. control.selectedNation is the shared
 * selection, and -1 means none.
 */
using UnityEngine;

public class NationPickPane : MMPane
{
	/// <summary>
	/// Taken from nationPages in Init, so the pane and the pages share one array of tiles.
	/// </summary>
	private NationPicker[] nationPicks;
	public bool isMP;
	
	public GameObject whiteFrame;
	public GameObject barUp;
	public GameObject wholeFrameBG;
	public GameObject barDown;
	public GameObject backCS;
	public GameObject nextButton;
	public GameObject chooseCountryLabel;
	
	public Material readyMat;
	public Material notReadyMat;
	
	public GameObject pageIndicators;
	public GameObject poweredBy;

	public GameObject model;
	public Renderer uniformRenderer;
	private Material modelMat;
	
	public NationPickPages nationPages;
	public GameObject pickingPagesArrowGroup;
	
	public TextMesh nationName;
	
	public BetsController betsController;
	
	public NationPickPane()
	{
	}
	
	public override void Init() {
		base.Init();
		nationPicks = nationPages.nationPicks;
		// Renderer.material gives this renderer its own material instance, so later texture swaps
		// change only this model.
		modelMat = uniformRenderer.material; 
	}

	public void Show(string nextAction, string previousAction, string cancelAction, bool multi) {
		base.Show(nextAction, previousAction, cancelAction);
		Global.myBetValue = 0;
		Global.opponentBetValue = 0;
		
		// The selection is cleared before the restore call below, so NationPicked treats the
		// stored nation as a new pick and not as a repeat tap that would call NextAction.
		control.selectedNation = -1;
		nationName.text = string.Empty;
		nationPages.PaintForCurrentPage();
		// isMP has to be set before the NationPicked call below, because that call branches on it.
		isMP = multi;
		if (isMP) {
			iTween.FadeTo(poweredBy, iTween.Hash("alpha", 1f, "time", 0.3f, "delay", 0.5f));
			betsController.gameObject.SetActive(true);
			// The bet button slides in to local x -12 after 2 s, with the same timing as the next
			// button below.
			iTween.MoveTo(betsController.button, iTween.Hash("position", new Vector3(-12f, betsController.button.transform.localPosition.y, betsController.button.transform.localPosition.z), "time", 0.8f, "delay", 2f, "easetype", iTween.EaseType.easeOutBack, "islocal", true));
		}
		else {
			betsController.gameObject.SetActive(false);
		}
		if (Global.lastPlayedNationNum != -1) {
			NationPicked(Global.lastPlayedNationNum);
		} else {
			// With no stored nation, the model shows a fixed default uniform texture loaded from
			// Resources.
			modelMat.mainTexture = Resources.Load("Textures/OtherUniforms/jibe_diffuse") as Texture2D;
		}
		iTween.ScaleTo(whiteFrame, iTween.Hash("scale", new Vector3(48f, 48f, 4f), "time", 1f, "delay", 0.2f, "easetype", "easeOutCirc"));

		iTween.FadeTo(pageIndicators, iTween.Hash("alpha", 1f, "time", 0.3f, "delay", 1.2f));
		iTween.FadeTo(pickingPagesArrowGroup, iTween.Hash("alpha", 1f, "time", .3f, "delay", 1.2f));
		
		// Each tile is unpainted and grows in 0.05 s after the one before it, so tile 4 starts at
		// 0.2 s. Its lock status is refreshed by name after 1.5 s.
		for (int i=0; i<nationPicks.Length; i++) {
			nationPicks[i].Depaint();
			iTween.ScaleTo(nationPicks[i].gameObject, iTween.Hash("scale", new Vector3(5.0909f, 5.0909f, 5.0909f), "time", 1f, "delay", 0.05f * i, "easetype", "easeOutBack"));
			nationPicks[i].Invoke("RefreshLockStatus", 1.5f);
		}
		iTween.MoveTo(barUp, iTween.Hash("position", new Vector3(-15.98917f, 63.2833f, 381.4921f), "time", 0.6f, "delay", 0.2f));
		iTween.FadeTo(barUp, iTween.Hash("alpha", 1, "time", 0.5f, "delay", 0.7f));
		iTween.ScaleTo(wholeFrameBG, iTween.Hash("scale", new Vector3(41.9f, 59.04487f, 6.536619f), "time", 0.8f, "delay", 1.2f, "easetype", "easeOutBack"));
		iTween.FadeTo(barDown, iTween.Hash("alpha", 1, "time", 0.5f, "delay", 1.2f));
		iTween.MoveTo(barDown, iTween.Hash("y", 2.02f, "time", 0.8f, "delay", 1.2f, "easetype", "easeOutBack"));
		iTween.FadeTo(nationName.gameObject, iTween.Hash("alpha", 1f, "time", 0.5f, "delay", 1.2f));		
		iTween.FadeTo(chooseCountryLabel, iTween.Hash("alpha", 1, "time", 0.5f, "delay", 1.2f));
		iTween.FadeTo(backCS, iTween.Hash("alpha", 1, "time", 0.5f, "delay", 1.2f));
		iTween.MoveTo(nextButton, iTween.Hash("position", new Vector3(-12f, nextButton.transform.localPosition.y, nextButton.transform.localPosition.z), "time", .8f, "delay", 2f, "easetype", "easeOutBack", "islocal", true));
		
		// ShowingFinished is called by name 1.8 s after Show.
		Invoke("ShowingFinished", 1.8f);
	}

	public override void Hide()
	{	
		base.Hide();

		// The bets controller is hidden even in single player, where Show had already deactivated
		// it.
		betsController.Hide();
		nationPages.Reset();
		if (isMP)
		{	  
			iTween.FadeTo(poweredBy, iTween.Hash("alpha", 0f, "time", 0.3f));
		}
		iTween.FadeTo(backCS, iTween.Hash("alpha", 0, "time", 0.5f));
		iTween.FadeTo(chooseCountryLabel, iTween.Hash("alpha", 0, "time", 0.5f));
		iTween.FadeTo(nationName.gameObject, iTween.Hash("alpha", 0f, "time", 0.5f));
		iTween.FadeTo(barDown, iTween.Hash("alpha", 0, "time", 0.5f));
		iTween.MoveTo(barDown, iTween.Hash("y", 63.34f, "time", 0.8f, "easetype", iTween.EaseType.easeInBack));
		iTween.ScaleTo(wholeFrameBG, iTween.Hash("scale", new Vector3(41.9f, 0f, 6.536619f), "time", 0.8f, "easetype", iTween.EaseType.easeInBack));
		  iTween.MoveTo(betsController.button, iTween.Hash("position", new Vector3(30f, betsController.button.transform.localPosition.y, betsController.button.transform.localPosition.z), "time", .8f, "easetype", iTween.EaseType.easeInBack, "islocal", true));
		  iTween.MoveTo(nextButton, iTween.Hash("position", new Vector3(30f, nextButton.transform.localPosition.y, nextButton.transform.localPosition.z), "time", .8f, "easetype", "easeInBack", "islocal", true));
		  iTween.MoveTo(barUp, iTween.Hash("position", new Vector3(-73.25362f, 63.2833f, 381.4921f), "time", 0.6f, "delay", 1f));
		
		iTween.FadeTo(barUp, iTween.Hash("alpha", 0, "time", 0.5f, "delay", 0.5f));
		
		int count = 0;
		// Tiles shrink from last to first. count gives the stagger, so the last tile starts at 0.3
		// s, the one before it at 0.35 s, and so on.
		for (int i=nationPicks.Length-1; i>=0; i--) {
				iTween.ScaleTo(nationPicks[i].gameObject, iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.5f, "delay", 0.3f + 0.05f * count++, "easetype", "easeInBack"));				
		}
		
		iTween.FadeTo(pageIndicators, iTween.Hash("alpha", 0f, "time", 0.3f, "delay", 1f));
		iTween.FadeTo(pickingPagesArrowGroup, iTween.Hash("alpha", 0f, "time", 0.3f, "delay", 1f));
		
		// The white frame shrinks last, at 1.3 s, after the tiles are gone.
		iTween.ScaleTo(whiteFrame, iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.5f, "delay", 1.3f, "easetype", "easeOutCirc"));

		Invoke("HidingFinished", 1.8f);
	}

	public void NationPicked(int nationNum)
	{
		// In multiplayer the pick is only forwarded; the selection and the display are expected to
		// come back through NationPickedByNum.
		if (isMP)
		{
			control.MPPickNation(nationNum);
		}
		else
		{
			// A second tap on the nation already selected confirms it and moves on.
			if (nationNum == control.selectedNation)
			{
				NextAction();
			}
			else
			{
				control.selectedNation = nationNum;
				nationPages.SetPlayerNation(nationNum);		  
				DisplayNation(nationNum);
				
				Global.lastPlayedNationNum = nationNum;
			}
		}
	}
	
	public void DisplayNation(int nationNum)
	{
		// nationNum indexes Global.nations directly, so -1 must never reach this method;
		// RefreshNationDisplay guards against it.
		Nation chosenNation = Global.nations[nationNum];
		nationName.text = chosenNation.name;		
		modelMat.mainTexture = chosenNation.GetUniformTexture();
	}
	
	public void RefreshNationDisplay()
	{
		if (control.selectedNation != -1)
		{
			DisplayNation(control.selectedNation);
		}
	}
	
	/// <summary>
	/// Updates the pages, the display and the stored nation, but not control.selectedNation, and it
	/// has no repeat-tap check.
	/// </summary>
	public void NationPickedByNum(int nationNum)
	{
		nationPages.SetPlayerNation(nationNum);
		DisplayNation(nationNum);
		Global.lastPlayedNationNum = nationNum;
	}
	
	public void OpponentNationPicked(int nationNum)
	{
		nationPages.SetOpponentNation(nationNum);
	}

	/// <summary>
	/// Redraws the uniform for the current nation; in multiplayer the same selection is also sent
	/// again through MPPickNation.
	/// </summary>
	public void UniformVariantSwitched() {
		RefreshNationDisplay();
		if (isMP) {
			control.MPPickNation(control.selectedNation);
		}
	}
	
	public void PageUp() {
		nationPages.PageUp();
	}
	
	public void PageDown() {
		nationPages.PageDown();
	}	

	/// <summary>
	/// Unity calls this on pause and resume; only in multiplayer does it send Paused or Unpaused
	/// messages.
	/// </summary>
	void OnApplicationPause(bool paused) {
		if (isMP) {
			if (paused) {
				MultiplayerController.SendMsg(MessageID.Paused);
			}
			else {
				MultiplayerController.SendMsg(MessageID.Unpaused);
			}
		}
	}
	
	/// <summary>
	/// Calls the named cancel method on control at once, but only when the pane is ready and a
	/// cancel action was given.
	/// </summary>
	public override void CancelAction() {
		if (isReadyForAction && cancelAction != null) {
			control.Invoke(cancelAction, 0f);
		}
	}
}
