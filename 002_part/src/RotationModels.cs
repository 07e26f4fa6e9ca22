/*
 * A plain holder for a transform, a point and a speed, set by the constructor.
 */
using UnityEngine;

internal class RotationModels {

	public Transform tr;
	public Vector3 point;
	public float speed;
	
	public RotationModels(
		
		Transform t,
		Vector3 v,
		float f){
		
		tr = t;
		point = v;
		speed = f;
	}

}
