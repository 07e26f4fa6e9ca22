/*
 * Lays out StageCard objects as a depth-stacked row and scrolls them with the mouse, without
 * momentum. actualPosition runs from 0 to -(count-1). Card i is placed at x 40*(pos+i) and depth
 * |30*(pos+i)|, with alpha 1-|x|/400. Init must run before any input, since it builds panes from
 * stageCards.
 */
using UnityEngine;
using System.Collections;

public class StageSwipe : MonoBehaviour {		
	public StageCard[] stageCards;
	
	public Transform[] panes;
	float actualPosition;
	public float ActualPosition {
		get {
			return actualPosition;
		}
		set {
			actualPosition = value;
		}
	}
	float startPosition;
	float time;
	
	public void Init(){
		actualPosition = 0;
		panes = new Transform[stageCards.Length];
		for(int i = 0; i < panes.Length; i++){			
			panes[i] = stageCards[i].transform;
			// Example: card 2 starts at x 80, depth 60, alpha 0.8.
			panes[i].localPosition = new Vector3(40 * i, 25, Mathf.Abs(30*i));
			panes[i].localScale = Vector3.one*100;
			stageCards[i].SetAlpha(1-i/10f);
		}
	}	
	
	public void OnTouchDown1(){
		StopCoroutine("SetAtNearest");
		time = Time.time;
		// Scaled by the card count, so a drag across the full viewport width moves through every
		// card.
		startPosition = -Camera.main.ScreenToViewportPoint(Input.mousePosition).x*panes.Length;
	}
	
	public void OnTouchDrag1 (){		
		actualPosition += startPosition + Camera.main.ScreenToViewportPoint(Input.mousePosition).x*panes.Length;
		
		if(actualPosition > 0){
			actualPosition = 0;				
		}
		else if (actualPosition < -(panes.Length - 1)){
			actualPosition = - (panes.Length - 1);
		}
		startPosition = -Camera.main.ScreenToViewportPoint(Input.mousePosition).x*panes.Length;
		for(int i = 0; i < panes.Length; i++){			
			panes[i].localPosition = new Vector3(40 * (actualPosition + i), 25,
				                         			  Mathf.Abs(30 * (actualPosition + i)));
			stageCards[i].SetAlpha(1 - Mathf.Abs(panes[i].localPosition.x / 400));			
		}
	}
	
	/// <summary>
	/// Only presses longer than 0.15 s snap here; shorter ones are taps that the card handles with
	/// its own SetAtZero.
	/// </summary>
	public void OnTouchUp1(){		
		if(Time.time - time > 0.15f){	
			StartCoroutine("SetAtNearest");
		}
	}
	
	/// <summary>
	/// Moves 0.004 per step toward the nearest whole index by restarting itself, and rounds once
	/// within 0.01. Example: -0.5 rounds to 0, so it climbs by 0.004 per step.
	/// </summary>
	public IEnumerator SetAtNearest(){
		if (actualPosition - Mathf.RoundToInt(actualPosition) > 0.01){
			actualPosition -= 0.004f;			
			yield return new WaitForSeconds(0.00001f);
			StartCoroutine("SetAtNearest");
		}
		else if (actualPosition - Mathf.RoundToInt(actualPosition) < -0.01){
			actualPosition += 0.004f;
			yield return new WaitForSeconds(0.00001f);
			StartCoroutine("SetAtNearest");
		}
		else {
			actualPosition = Mathf.RoundToInt(actualPosition);
		}
		for(int i = 0; i < panes.Length; i++){
			panes[i].localPosition = new Vector3(40 * (actualPosition + i), 25,
				                         			  Mathf.Abs(30 * (actualPosition + i)));
			stageCards[i].SetAlpha(1 - Mathf.Abs(panes[i].localPosition.x / 400));
			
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
