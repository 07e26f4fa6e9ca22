/*
 * Scrolls a horizontal row of cards by a float position in cards, running from 0 down to
 * -(Cards.Length - 1). Card i is placed at x = (position + i) × 520, pushed back in z and shrunk
 * by 0.1 per card of distance, so the card at offset 0 is front and full size. Dragging moves the
 * position directly and sets a kick velocity that Update keeps applying with decay; once it dies
 * out, SetAtNearest eases to a whole card. A click plays each time the whole-card part of the
 * position changes.
 */
using UnityEngine;
using System.Collections;

public class GallerySwipe : MonoBehaviour {
	public GalleryCard[] Cards;
	public GalleryPane pane;
	public float actualPosition;
	private float startPosition;
	private float kick;
		
	public AudioSource SwipeShow;
	public AudioSource SwipeHide;
	public AudioSource SwipeClick;
		
	private float time;
	
	public float ActualPosition {
		get {
			return actualPosition;
		}
		set {
			actualPosition = value;
		}
	}
	/// <summary>
	/// Set from the cast of the position; the cast truncates toward zero, so -0.9 gives 0 and -1.2
	/// gives -1.
	/// </summary>
	public int OldActualPosition;
		
	private bool onTouch;
	
	private void Update() {
		// Each frame adds kick, then removes a thirtieth of it; a kick of 0.3 falls to about 0.29
		// after one frame and keeps shrinking until it drops to 0.025 or below.
		if (Mathf.Abs(kick) > 0.025f) {
			OldActualPosition = (int)ActualPosition;			
				actualPosition += kick;
				// Hitting either end stops the motion at once rather than bouncing.
				if (actualPosition > 0) {
					kick = 0;
					actualPosition = 0;
				}
				if (actualPosition < -(Cards.Length - 1)) {
					kick = 0;
					actualPosition = -(Cards.Length - 1);
				}
				for (int i = 0; i < Cards.Length; i++) {
					Cards[i].gameObject.transform.localPosition = new Vector3((actualPosition + i) * 520, -10, Mathf.Abs((actualPosition + i) * 20));
					// Position -1.5 puts card 0 at x -780 with scale 0.85, and card 2 at x 260
					// with scale 0.95.
					Cards[i].gameObject.transform.localScale = new Vector3(1 - Mathf.Abs((actualPosition + i) * 0.1f), 1 - Mathf.Abs((actualPosition + i) * 0.1f), 1 - Mathf.Abs((actualPosition + i) * 0.1f));
				}
				kick = kick - (kick/30);													
		} else {
			// Snap only after release; while the finger is down the kick is left to the drag
			// handlers.
			if (kick != 0 && !onTouch) {
				kick = 0;
				StartCoroutine("SetAtNearest");
			}
		}	
		if (OldActualPosition != (int)ActualPosition) {
			OldActualPosition = (int)ActualPosition;	
			SwipeClick.volume = Options.soundVolume;
			SwipeClick.PlayOneShot(SwipeClick.clip);
		}

	}
	
	public void Show() {
		for (int i = 0; i < Cards.Length; i++) {
			iTween.Stop(Cards[i].gameObject);
			iTween.MoveTo(Cards[i].gameObject,iTween.Hash("position", new Vector3((actualPosition + i) * 520, -10, Mathf.Abs((actualPosition + i) * 20)), "time", 0.7f, "easetype", iTween.EaseType.easeOutQuint));
			iTween.ScaleTo(Cards[i].gameObject, iTween.Hash("scale", new Vector3(1 - Mathf.Abs((actualPosition + i) * 0.1f), 1 - Mathf.Abs((actualPosition + i) * 0.1f), 1 - Mathf.Abs((actualPosition + i) * 0.1f)), "time", 0.7f, "easetype", iTween.EaseType.easeOutQuint));
		}					
		SwipeShow.volume = Options.soundVolume;
		SwipeShow.Play();		
	}
	
	public void Hide() {
		// Stops any snap in progress so it cannot move cards back while they slide out to x 1620.
		StopCoroutine("SetAtNearest");
		gameObject.collider2D.enabled = false;
		for (int i = 0; i < Cards.Length; i++) {
			iTween.Stop(Cards[i].gameObject);
			iTween.MoveTo(Cards[i].gameObject,iTween.Hash("position", new Vector3(1620, -10, Mathf.Abs((actualPosition + i) * 600)), "time", 0.7f, "easetype", iTween.EaseType.easeOutQuint));
			iTween.ScaleTo(Cards[i].gameObject, iTween.Hash("scale", new Vector3(1 - Mathf.Abs((actualPosition + i) * 0.1f), 1 - Mathf.Abs((actualPosition + i) * 0.1f), 1 - Mathf.Abs((actualPosition + i) * 0.1f)), "time", 0.7f, "easetype", iTween.EaseType.easeOutQuint));
		}
		SwipeHide.volume = Options.soundVolume;
		SwipeHide.PlayDelayed(0.1f);
	}
	
	public void OnTouchDown1() {		
		StopCoroutine("SetAtNearest");		
		kick = 0;
		time = Time.time;
		onTouch = true;
		// Stores minus the viewport x × 5, so adding the next x × 5 gives the finger's movement
		// since this event.
		startPosition = -Camera.main.ScreenToViewportPoint(Input.mousePosition).x * 5;
	}
	
	public void OnTouchDrag1() {
		OldActualPosition = (int)ActualPosition;
		// Moving the finger from viewport x 0.4 to 0.5 shifts the position by 0.5 card.
		actualPosition += startPosition + Camera.main.ScreenToViewportPoint(Input.mousePosition).x * 5;
		if (actualPosition > 0) {
			actualPosition = 0;
		} else if (actualPosition < -(Cards.Length - 1)) {
			actualPosition = -(Cards.Length - 1);
		}
		kick = kick / 2;
		// The kick is a third of this event's movement, so a fast flick keeps gliding after
		// release.
		kick = (startPosition + Camera.main.ScreenToViewportPoint(Input.mousePosition).x * 5)/3;
		startPosition = -Camera.main.ScreenToViewportPoint(Input.mousePosition).x * 5;		
		for (int i = 0; i < Cards.Length; i++) {
			iTween.Stop(Cards[i].gameObject);
			Cards[i].gameObject.transform.localPosition = new Vector3((actualPosition + i) * 520, -10, Mathf.Abs((actualPosition + i) * 20));
			Cards[i].gameObject.transform.localScale = new Vector3(1 - Mathf.Abs((actualPosition + i) * 0.1f), 1 - Mathf.Abs((actualPosition + i) * 0.1f), 1 - Mathf.Abs((actualPosition + i) * 0.1f));
		}	
	}
	
	public void OnTouchUp1() {
		kick = kick / 2;
		kick = kick + (startPosition + Camera.main.ScreenToViewportPoint(Input.mousePosition).x * 5)/3;
		// A release with almost no motion skips the glide and snaps straight away.
		if (Mathf.Abs(kick) < 0.01f) {
			kick = 0;
			StartCoroutine("SetAtNearest");
		}
		onTouch = false;		
	}

	/// <summary>
	/// Moves 0.01 per frame toward the nearest whole card until within 0.05, then rounds and
	/// clicks; 0.3 off takes about 25 frames. Each step starts a fresh copy by name, so
	/// StopCoroutine("SetAtNearest") can cancel the chain.
	/// </summary>
	public IEnumerator SetAtNearest() {
		if (actualPosition - Mathf.RoundToInt(actualPosition) > 0.05) {
			actualPosition = actualPosition - 0.01f;									
			yield return null;
			StartCoroutine("SetAtNearest");
		} else if (actualPosition - Mathf.RoundToInt(actualPosition) < -0.05) {
			actualPosition = actualPosition + 0.01f;											
			yield return null;
			StartCoroutine("SetAtNearest");		
		} else {
			kick = 0;		
				SwipeClick.volume = Options.soundVolume;
				SwipeClick.PlayOneShot(SwipeClick.clip);
			actualPosition = Mathf.RoundToInt(actualPosition);
		}
		
		for (int i = 0; i < Cards.Length; i++) {
			Cards[i].gameObject.transform.localPosition = new Vector3((actualPosition + i) * 520, -10, Mathf.Abs((actualPosition + i) * 20));
			Cards[i].gameObject.transform.localScale = new Vector3(1 - Mathf.Abs((actualPosition + i) * 0.1f), 1 - Mathf.Abs((actualPosition + i) * 0.1f), 1 - Mathf.Abs((actualPosition + i) * 0.1f));
		}
	}
	
	private void OnMouseDown() {
		OnTouchDown1();
	}
	
	private void OnMouseDrag() {
		OnTouchDrag1();
	}

	private void OnMouseUp() {
		OnTouchUp1();
	}
}
