/*
 * Forwards touch and mouse input on a card to its ShopSwipe control, and on a quick tap of a card
 * resting at local x = 0 invokes the method named in methodToCall on that control.
 */
using UnityEngine;

public class ShopCard : MonoBehaviour {
	public Renderer bg;
	
	public ShopSwipe control;
	
	public string methodToCall;
	
	public AudioSource ClickSnd;
	
	float time;
	
	public void Init() {
	}
	
	public void SetAlpha(float alpha) {
		renderer.material.SetAlpha(alpha);
	}

	void OnTouchDown1() {
		this.StopCoroutine("SetAtZero");
		control.OnTouchDown1();
		time = Time.time;
	}
	
	void OnTouchUp1() {
		control.OnTouchUp1();
		int index = Mathf.Abs(Mathf.RoundToInt(control.ActualPosition));
		// A release within 0.15 s of the press counts as a tap; longer holds act only as swipe
		// drags.
		if(Time.time - time < 0.15f) {
			
			if(transform.localPosition.x == 0 && control != null) {
				control.Invoke(methodToCall, 0);
			}
		}
	}

	void OnTouchDrag1() {
		control.OnTouchDrag1();
	}

	void OnMouseDown() {
		OnTouchDown1();
	}

	void OnMouseDrag() {
		OnTouchDrag1();
	}

	void OnMouseUp() {
		OnTouchUp1();
	}
}
