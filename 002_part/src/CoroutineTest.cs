/*
 * Starts a coroutine by name that loops forever, waiting one fixed update per pass and doing
 * nothing else.
 */
using UnityEngine;
using System.Collections;

public class CoroutineTest : MonoBehaviour {
	void Awake() {
		StartCoroutine("Rawr");
	}
	
	void Update() {
		
	}
	void FixedUpdate() {
		
	}
	
	IEnumerator Rawr() {
		while(true) { 
		yield return new WaitForFixedUpdate(); 
		}
	}
}
