using UnityEngine;

public class AnimSet : MonoBehaviour {
	public float rawr;
	
	/// <summary>
	/// Speed 0 freezes the clip so Update can scrub it through rawr.
	/// </summary>
	void Awake() {
		animation["right_high_catch"].speed = 0;
		animation.Play();
	}
	
	// Update is called once per frame
	void Update () {
		animation["right_high_catch"].time = rawr;
	}
}
