/*
 * Calls the MMControl method named in methodToCall when this object is clicked.
 */
using UnityEngine;

public class MMButton : MonoBehaviour {	
	public MMControl control;
	public string methodToCall;
		
	private void OnTouchDown() {
		control.Invoke(methodToCall, 0);
	}
	
	private void OnMouseDown() {
		OnTouchDown();
	}
}
