/*
 * Forwards mouse press, drag and release on a card to the shared GallerySwipe, so dragging a card
 * scrolls the gallery.
 */
using UnityEngine;

public class GalleryCard : MonoBehaviour {
	public GallerySwipe swipe;
	public GameObject BG;
	
	public GalleryCard() {		
	}
	
	private void OnTouchDown1() {
		swipe.OnTouchDown1();
	}
	
	private void OnTouchUp1() {
		swipe.OnTouchUp1();
	}
	
	private void OnTouchDrag1() {
		swipe.OnTouchDrag1();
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
