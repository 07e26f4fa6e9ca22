using UnityEngine;

public class Cheats : MonoBehaviour {

	public Cheats(){}


	void OnTouchUp()
	{

	}


	void OnMouseUp()
	{
#if !NO_WSA
		OnTouchUp();
#endif
	}
}
