/*
 * Touches and mouse clicks call the ShopController method whose name is held in method, through
 * Invoke with no delay.
 */
using UnityEngine;

public class ShopItem : MonoBehaviour {

    public ShopController control;
    public string method;
	
    void OnTouchDown()
    {
        control.Invoke(method, 0);
    }
    void OnMouseDown()
    {
        OnTouchDown();
    }
	
}
