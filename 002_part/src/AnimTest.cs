/*
 * Plays keeper_start_possition on Start, then pins its time to animTime every frame.
 */
using UnityEngine;

public class AnimTest : MonoBehaviour {
	private Animation anim;
	public float animTime;
	
	void Awake() {
		anim = GetComponent<Animation>();
	}
	void Start() {
		anim.Play("keeper_start_possition");
	}
	
	void Update() {
		anim["keeper_start_possition"].time = animTime;
	}
}
