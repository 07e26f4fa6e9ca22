/*
 * Drives a horizontal card carousel for the ball mode, with momentum. actualPosition runs from 0
 * down to -(count-1). Card i sits at x = 220*(pos+i), depth |pos+i|*20 and scale 1-0.1|pos+i|, so
 * the card with i = -pos is centered at full size. Mouse handlers move the position directly while
 * dragging, and release leaves a kick that Update applies and decays each frame. Once the kick
 * dies out, SetAtNearest eases to a whole index, and a click plays whenever the truncated position
 * changes.
 */
using UnityEngine;
using System.Collections;

public class StageBallSwipe : MonoBehaviour {		
		public StageBallCard[] stageCards;
		
		public AudioSource SwipeShow;
		public AudioSource SwipeHide;
		public AudioSource SwipeClick;

		public Transform[] panes;
		/// <summary>
		/// Carousel offset in card units: 0 centers the first card and -(count-1) the last.
		/// </summary>
		float actualPosition;
		public float ActualPosition {
			get {
				return actualPosition;
			}
			set {
				actualPosition = value;
			}
		}
		/// <summary>
		/// Pointer x from the previous event, negated and scaled by 5, so adding the current scaled
		/// x gives the drag delta.
		/// </summary>
		float startPosition;
		/// <summary>
		/// Per-frame velocity in card units; below 0.025 in magnitude, Update treats it as stopped.
		/// </summary>
		float kick = 0;
		public int OldActualPosition;
		float time;
		bool onTouch;
	
		// Update is called once per frame
		void Update () {
			// Example: at pos -1, card 3 lands at x 440, depth 40, scale 0.8.
			if(Mathf.Abs(kick) > 0.025f){	
				OldActualPosition = (int) ActualPosition;	
				actualPosition += kick;
				if(actualPosition > 0){
					kick = 0;
					actualPosition = 0;
				}
				if(actualPosition < - (stageCards.Length - 1)){
					kick = 0;
					actualPosition = - (stageCards.Length - 1);
				}
				
				for(int i = 0; i < stageCards.Length; i++){
					stageCards[i].gameObject.transform.localPosition = new Vector3(220 * (actualPosition + i), -60, 
					                         			  Mathf.Abs((actualPosition + i)* 20));
					stageCards[i].gameObject.transform.localScale = new Vector3(	1 - Mathf.Abs((actualPosition + i)*0.1f),
					                                                            1 - Mathf.Abs((actualPosition + i)*0.1f),
					                                                            1 - Mathf.Abs((actualPosition + i)*0.1f)	
					                                                            );
				}
				// Loses a thirtieth of itself each frame, so momentum fades geometrically.
				kick -= kick/30f;
			}
			else if (kick != 0 && !onTouch){
				kick = 0;
				StartCoroutine("SetAtNearest");				
			}
			// The cast truncates toward zero, so -0.9 and 0 both read 0, and the click fires only
			// on crossing -1.
			if (OldActualPosition != (int) ActualPosition){
				OldActualPosition = (int) ActualPosition;	
				SwipeClick.volume = Options.soundVolume;
				SwipeClick.PlayOneShot(SwipeClick.clip);
			}
		}
		
		/// <summary>
		/// Starts centered on the highest-index card whose cupsneed the ball-mode cup count
		/// reaches, then tweens each pane there over 0.7 s. Panes and stageCards are indexed
		/// together, so they are expected to line up.
		/// </summary>
		public void Show(){
			actualPosition = 0;
			for(int i = 0; i < stageCards.Length; i++){
				if(Global.CupsBallMode >= stageCards[i].cupsneed){
					actualPosition = -i;
				}
			}
			for(int i = 0; i < panes.Length; i++){
				SwipeShow.volume = Options.soundVolume;
				SwipeShow.Play();
				panes[i].collider.enabled = true;
				this.collider.enabled = true;
				iTween.MoveTo(panes[i].gameObject, iTween.Hash(	"position", new Vector3(220 * (actualPosition + i), -60, Mathf.Abs((actualPosition + i)* 20)),			
				                                               	"time", 0.7f, "easetype", iTween.EaseType.easeOutQuint));
				iTween.ScaleTo(panes[i].gameObject, iTween.Hash(	"scale", new Vector3(	1 - Mathf.Abs((actualPosition + i)*0.1f),
					                                            							1 - Mathf.Abs((actualPosition + i)*0.1f),
					                                            							1 - Mathf.Abs((actualPosition + i)*0.1f)),			
				                                               	"time", 0.7f, "easetype", iTween.EaseType.easeOutQuint));
				stageCards[i].Invoke("UnlockAnimationCheck", 0.5f);
			}
		}
		
		public void Hide(){
			this.collider.enabled = false;
			SwipeHide.volume = Options.soundVolume;
			SwipeHide.Play();
			for(int i = 0; i < panes.Length; i++){
				panes[i].collider.enabled = false;
				iTween.MoveTo(panes[i].gameObject, iTween.Hash( "position", new Vector3(1650, -60, Mathf.Abs((actualPosition + i)* 20)),			
				                                               "time", 0.7f, "easetype", iTween.EaseType.easeOutQuint));
				iTween.ScaleTo(panes[i].gameObject, iTween.Hash(	"scale", new Vector3(	1 - Mathf.Abs((actualPosition + i)*0.1f),
					                                            							1 - Mathf.Abs((actualPosition + i)*0.1f),
					                                            							1 - Mathf.Abs((actualPosition + i)*0.1f)),			
				                                               "time", 0.7f, "easetype", iTween.EaseType.easeOutQuint));
			}
		}
		
		public void OnTouchDown1(){
			StopCoroutine("SetAtNearest");

			kick = 0;
			time = Time.time;
			onTouch = true;
			// A drag across the full viewport width equals five card units of travel.
			startPosition = -Camera.main.ScreenToViewportPoint(Input.mousePosition).x*5;
		}
		
		public void OnTouchDrag1 (){
			if(this.collider.enabled){
				OldActualPosition = (int) ActualPosition;
				// Example: moving the pointer from viewport x 0.5 to 0.6 adds 0.5 to the position.
				actualPosition += startPosition + Camera.main.ScreenToViewportPoint(Input.mousePosition).x * 5;
				
				if(actualPosition > 0){
					actualPosition = 0;				
				}
				else if (actualPosition < -(stageCards.Length - 1)){
					actualPosition = - (stageCards.Length - 1);
				}			
				kick /= 2;
				// Keeps a third of this event's delta as the release velocity.
				kick = (startPosition + Camera.main.ScreenToViewportPoint(Input.mousePosition).x * 5) / 3;
				startPosition = -Camera.main.ScreenToViewportPoint(Input.mousePosition).x*5;
				for(int i = 0; i < stageCards.Length; i++){
					// Stops any Show or Hide tween so it cannot fight the manual placement.
					iTween.Stop(stageCards[i].gameObject);
					stageCards[i].gameObject.transform.localPosition = new Vector3(220 * (actualPosition + i), -60,
					                         			  Mathf.Abs((actualPosition + i)* 20));
					stageCards[i].gameObject.transform.localScale = new Vector3(	1 - Mathf.Abs((actualPosition + i)*0.1f),
					                                                            1 - Mathf.Abs((actualPosition + i)*0.1f),
					                                                            1 - Mathf.Abs((actualPosition + i)*0.1f)	
					                                                            );
				}
				
			}			
		}
	
		public void OnTouchUp1(){
			if(this.collider.enabled){
				kick /= 2;
				// Halves the last drag velocity and adds a third of the final delta. A near-zero
				// result snaps at once instead of waiting for Update.
				kick += (startPosition + Camera.main.ScreenToViewportPoint(Input.mousePosition).x * 5) / 3;
				if(Mathf.Abs(kick) < 0.01f){
					kick = 0;
					StartCoroutine("SetAtNearest");
				}
				onTouch = false;				
			}
		}
		
		/// <summary>
		/// Steps 0.03 per frame toward the nearest whole index by restarting itself; within 0.05 it
		/// rounds and plays the click. Example: -1.2 rises by 0.03 per frame until it is within
		/// 0.05 of -1, then becomes -1.
		/// </summary>
		public IEnumerator SetAtNearest(){
			if(this.collider.enabled){
				if (actualPosition - Mathf.RoundToInt(actualPosition) > 0.05){
					actualPosition -= 0.03f;
					yield return null;
					StartCoroutine("SetAtNearest");
				}
				else if (actualPosition - Mathf.RoundToInt(actualPosition) < -0.05){
					actualPosition += 0.03f;
					yield return null;
					StartCoroutine("SetAtNearest");
				}
				else {
					actualPosition = Mathf.RoundToInt(actualPosition);		
					kick = 0;
					SwipeClick.volume = Options.soundVolume;
					SwipeClick.PlayOneShot(SwipeClick.clip);
					actualPosition = Mathf.RoundToInt(actualPosition);
				}
				for(int i = 0; i < stageCards.Length; i++){
					stageCards[i].gameObject.transform.localPosition = new Vector3(220 * (actualPosition + i), -60,
				                         			  Mathf.Abs((actualPosition + i)* 20));
					stageCards[i].gameObject.transform.localScale = new Vector3(	1 - Mathf.Abs((actualPosition + i)*0.1f),
					                                                            1 - Mathf.Abs((actualPosition + i)*0.1f),
					                                                            1 - Mathf.Abs((actualPosition + i)*0.1f)	
					                                                            );
				}
			}
		}     
	
		void OnMouseDown()
	   {
			if(this.collider.enabled){
				OnTouchDown1();	
			}
	   }
	
		/// <summary>
		/// Unlike down and up, this has no collider check here, because OnTouchDrag1 checks it
		/// itself.
		/// </summary>
		void OnMouseDrag()
	   {
			OnTouchDrag1();
	   }
	
		void OnMouseUp(){
			if(this.collider.enabled){
				OnTouchUp1 ();
			}
		}
	

	
	
}
