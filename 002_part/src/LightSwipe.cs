using System.Collections;
using UnityEngine;

/// <summary>
/// A streak of light that sweeps once across the object: the main texture offset steps from -1
/// to 1, 0.1 every 0.03 s, the way FlagLock steps its halves. The material's _Mask keeps the
/// streak inside the shape underneath.
/// </summary>
public class LightSwipe : MonoBehaviour {

	public void PlayAnimation() {
		// Started by name so that a new sweep can stop one still running.
		StopCoroutine("Sweep");
		StartCoroutine("Sweep");
	}

	IEnumerator Sweep() {
		for (float x = -1f; x <= 1f; x += 0.1f) {
			renderer.material.SetTextureOffset("_MainTex", new Vector2(x, 0f));
			yield return new WaitForSeconds(0.03f);
		}
	}
}
