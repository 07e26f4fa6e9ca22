/*
 * Runs the stadium choice screen. Init restores an earlier choice when control.selectedStadium is
 * not -1, showing its preview and highlighting its ball. Show and Hide animate the frame, bars,
 * label, buttons and balls with staggered iTween delays, and both loop over the fixed stadiumCount
 * of 4, so stadiums needs at least four entries. StadiumPicked selects a stadium on the first tap
 * and calls NextAction on a repeat tap of the same ball. previewMats and stadiums are indexed by
 * the same stadium number.
 */
using UnityEngine;

public class StadiumPickPane : MMPane
{
  public StadiumPickBall[] stadiums;
  private StadiumPickBall currentlySelectedStadium;
  public GameObject backSS;
  public GameObject nextSS;
  public GameObject stadiumLabel;
  public GameObject stadiumBGFrame;
  public GameObject barsSS;
  public GameObject whiteFrameSS;
  public GameObject previewPane;
  public Material[] previewMats;
  /// <summary>
  /// The loops use this fixed count rather than stadiums.Length.
  /// </summary>
  private int stadiumCount = 4;
	private bool isMP;
	
	public GameObject poweredBy;
	
	public override void Init()
	{
		base.Init();
		if (control.selectedStadium != -1)
		{
			previewPane.renderer.material = previewMats[control.selectedStadium];
			currentlySelectedStadium = stadiums[control.selectedStadium];
			currentlySelectedStadium.ToggleSelected(true);
		}
	}
	
	public void Show(string nextAction, string previousAction, string cancelAction, bool multi)
	{
		base.Show(nextAction, previousAction, cancelAction);
		isMP = multi;
		if (isMP) {
			iTween.FadeTo(poweredBy, iTween.Hash("alpha", 1, "time", 0.5f, "delay", 0.6f));
		}
    // Every preview material starts at alpha 0, and previewPane fades in at 0.7 s below.
    foreach (Material previewMat in previewMats) previewMat.SetAlpha(0f);

    iTween.ScaleTo(whiteFrameSS, iTween.Hash("scale", new Vector3(48f, 48f, 4f), "time", 0.7f, "delay", 0.2f, "easetype", "easeOutCirc"));

    for (int i = 0; i < stadiumCount; i++)
	  {
		  stadiums[i].Depaint();
	    // Balls grow in 0.1 s apart, so ball 3 starts at 0.3 s; each refreshes its lock status by
	    // name after 1.5 s.
	    iTween.ScaleTo(stadiums[i].gameObject, iTween.Hash("scale", new Vector3(6.83549f, 6.83549f, 6.83549f), "time", 1f, "delay", 0.1f * i, "easetype", "easeOutBack"));
	    stadiums[i].Invoke("RefreshLockStatus", 1.5f);
	  }
	  
    iTween.FadeTo(barsSS, iTween.Hash("alpha", 1, "time", 0.5f, "delay", 0.6f));
    iTween.ScaleTo(barsSS, iTween.Hash("scale", new Vector3(45.8531f, 103.1437f, 0.03922422f), "time", 0.8f, "delay", 0.7f, "easetype", "easeOutBack"));
    iTween.ScaleTo(stadiumBGFrame, iTween.Hash("scale", new Vector3(39.37669f, 65.58862f, 0.03922422f), "time", 0.8f, "delay", 0.7f, "easetype", "easeOutBack"));
    iTween.MoveTo(stadiumLabel, iTween.Hash("position", new Vector3(17.5131f, 55.57212f, 358.0037f), "delay", 0.5f, "time", 0.8f, "easetype", "easeOutBack"));
    iTween.FadeTo(stadiumLabel, iTween.Hash("alpha", 1, "time", 0.5f, "delay", 0.5f));
  	iTween.FadeTo(backSS, iTween.Hash("alpha", 1, "time", 0.5f, "delay", 0.5f));
    iTween.FadeTo(nextSS, iTween.Hash("alpha", 1, "time", 0.5f, "delay", 0.5f));
    
    previewPane.renderer.material.SetAlpha(0f);
	  iTween.FadeTo(previewPane, iTween.Hash("alpha", 1, "time", 0.2f, "delay", 0.7f));
	  
		Invoke("ShowingFinished", 1.3f);
	}

	public override void Hide()
	{
		base.Hide();
		if (isMP) {
			iTween.FadeTo(poweredBy, iTween.Hash("alpha", 0, "time", 0.5f, "delay", 0.3f));
		}
    iTween.FadeTo(backSS, iTween.Hash("alpha", 0, "time", 0.5f));
    iTween.FadeTo(nextSS, iTween.Hash("alpha", 0, "time", 0.5f));
    iTween.MoveTo(stadiumLabel, iTween.Hash("position", new Vector3(-63.52722f, 55.57212f, 358.0037f), "time", 0.8f, "easetype", "easeOutBack"));
    iTween.FadeTo(stadiumLabel, iTween.Hash("alpha", 0, "time", 0.5f));
    iTween.ScaleTo(stadiumBGFrame, iTween.Hash("scale", new Vector3(39.37669f, 0f, 0.03922422f), "time", 0.8f, "delay", 0.5f, "easetype", "easeOutBack"));
    iTween.FadeTo(barsSS, iTween.Hash("alpha", 0, "time", 0.3f, "delay", 0.5f));
    iTween.ScaleTo(barsSS, iTween.Hash("scale", new Vector3(45.8531f, 0f, 0.03922422f), "time", 0.8f, "delay", 0.6f, "easetype", "easeOutBack"));

    int count = 0;
    // Balls shrink from last to first, each 0.05 s after the one before, starting at 0.5 s, and
    // each is unpainted at once.
    for (int i=stadiumCount-1; i>=0; i--)
    {
      iTween.ScaleTo(stadiums[i].gameObject, iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.5f, "delay", 0.5f + 0.05f * count, "easetype", "easeInBack"));
  	  count++;
      stadiums[i].Depaint();
    }
    iTween.ScaleTo(whiteFrameSS, iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.7f, "delay", 1.5f, "easetype", "easeOutCirc"));
    iTween.FadeTo(previewPane, iTween.Hash("alpha", 0, "time", 0.2f, "delay", 0.5f));
    
	  Invoke("HidingFinished", 2f);
	}
	
	public void StadiumPicked(StadiumPickBall stadiumPick)
	{
		// The comparison is by reference, so a tap on the ball already highlighted counts as a
		// confirmation.
		if (stadiumPick != currentlySelectedStadium)
		{	  
		  	control.selectedStadium = stadiumPick.stadiumNum;
			previewPane.renderer.material = previewMats[stadiumPick.stadiumNum];
			// Show set the preview materials to alpha 0, so the newly assigned one is made opaque
			// here.
			previewPane.renderer.material.SetAlpha(1f);
			// This is null on the first pick when Init restored nothing.
			if (currentlySelectedStadium != null)
			{
				currentlySelectedStadium.ToggleSelected(false);
			}
			currentlySelectedStadium = stadiumPick;
			currentlySelectedStadium.ToggleSelected(true);  
		}
		else
		{
			NextAction();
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
