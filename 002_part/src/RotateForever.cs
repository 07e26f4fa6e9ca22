using UnityEngine;

public class RotateForever : MonoBehaviour {
	public Vector3 speed;
	Transform tf;
	
	void Awake()
	{
		tf = transform;
	}
  
	// Update is called once per frame
	void Update () {
		// speed is in degrees per frame, not scaled by deltaTime, so the turn rate follows the
		// frame rate.
		tf.Rotate(speed);
	}
}
