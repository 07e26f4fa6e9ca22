/*
 * Pairs a swipe vector with its time; both stay private after construction and only ToString shows
 * them, e.g. "[SwipeInfo] (1,2) in 0.5".
 */
using UnityEngine;

public class SwipeInfo {
	public SwipeInfo(Vector2 vector, float time) {
		this.vector = vector;
		this.time = time;
	}
	public SwipeInfo(float vectorX, float vectorY, float time) {
		this.vector = new Vector2(vectorX, vectorY);
		this.time = time;		
	}
	
	private Vector2 vector;
	private float time;
	
	public override string ToString() {
		return "[SwipeInfo] (" + vector.x + "," + vector.y + ") in " + time;
	}
}
