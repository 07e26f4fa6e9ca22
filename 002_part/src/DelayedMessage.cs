/*
 * Holds received bytes, waits simulatedPing seconds counted in fixed steps, then hands the bytes
 * to MultiplayerController.HandleDelayed and destroys its own GameObject.
 */
using UnityEngine;
using System.Collections;

public class DelayedMessage : MonoBehaviour {
	public static float simulatedPing = 0.3f;
	private byte[] bytes;
	public void Create(byte[] bytes) {
		this.bytes = bytes;
		StartCoroutine("Coro");
	}

	private IEnumerator Coro() {
		float timeLeft = simulatedPing;
		// A zero or negative ping skips the wait.
		while(timeLeft > 0){ yield return new WaitForFixedUpdate(); timeLeft -= Time.fixedDeltaTime; }
		
		Pop();
		
		yield return null;
	}
	
	void Pop() {
		MultiplayerController.HandleDelayed(this.bytes);
		Destroy(this.gameObject);
	}
}
