/*
 * One card in the StageTimeSwipe carousel. It shows a padlock when the time-mode cup count is
 * below cupsneed, fades through its parent's alpha calls, and forwards mouse input to the shared
 * StageTimeSwipe. A quick tap on the centered, unlocked card opens it through
 * StageTimePane.GoToPick; a tap on any other card slides the carousel until that card reaches the
 * center.
 */
using UnityEngine;
using System.Collections;

public class StageTimeCard : MonoBehaviour {	
	public StageTimeSwipe control;
	public StageTimePane show;	
	public GameObject inside;	
	public GameObject padlock;	
	public LevelMode levelMode;
	
	public int cupsneed;
	public bool isLocked = false;

	float time;

	public void Init(){		
		if(Global.CupsTimeMode >= cupsneed)
			Unlock ();
		else
			Lock ();
	}	
	
	public void SetAlpha(float alpha){
		renderer.material.SetAlpha(alpha);
		inside.renderer.material.SetAlpha(alpha);
		padlock.renderer.material.SetAlpha(alpha);
	}
	
	public void Lock(){
		padlock.SetActive(true);
		isLocked = true;
	}
	
	public void Unlock(){
		padlock.SetActive (false);
		isLocked = false;
	}
	
	void OnTouchDown1(){	
			StopCoroutine("SetAtZero");
			control.OnTouchDown1();
		time = Time.time;
	}
	
	/// <summary>
	/// cardNum is the centered index: for example, position -2.3 rounds to -2, giving card 2. Only
	/// presses under 0.15 s count as taps; longer ones are left to the control's snap.
	/// </summary>
	void OnTouchUp1(){
		control.OnTouchUp1();
		int cardNum = Mathf.Abs(Mathf.RoundToInt(control.ActualPosition));
		if(Time.time-time < 0.15f){
			if(this.transform.localPosition.x == 0 && !control.stageCards[cardNum].isLocked){	
				show.GoToPick(cardNum);
			}
			else {			
				StartCoroutine("SetAtZero");
			}
		}
		

	}
	
	void OnTouchDrag1 (){
		control.OnTouchDrag1();
	}	


	/// <summary>
	/// Moves the shared position 0.04 per step until this card's x is within 1 of center, then
	/// rounds it. Layout is 40 units per card, and alpha is 1-|x|/400.
	/// </summary>
	IEnumerator SetAtZero(){			
		if(this.transform.localPosition.x > 1){
			control.ActualPosition-=0.04f;	
			yield return new WaitForSeconds(0.00001f);
			StartCoroutine("SetAtZero");        
		}
		else if (this.transform.localPosition.x < -1){
			control.ActualPosition+=0.04f;		
			yield return new WaitForSeconds(0.00001f);
			StartCoroutine("SetAtZero");
		}
		else {
			control.ActualPosition = Mathf.RoundToInt(control.ActualPosition);
		}
		for(int i = 0; i < control.panes.Length; i++){
			control.panes[i].localPosition = new Vector3(40 * (control.ActualPosition + i), 25,
				                         			  Mathf.Abs(30 * (control.ActualPosition + i)));
			control.stageCards[i].SetAlpha(1 - Mathf.Abs(control.panes[i].localPosition.x / 400));			
		}
	}
	

	
	void OnMouseDown()
   {
   		OnTouchDown1();	
   }
	
	void OnMouseDrag()
   	{
		OnTouchDrag1();
   	}
	
	void OnMouseUp(){
		OnTouchUp1 ();
	}	
}
