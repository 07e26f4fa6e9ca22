using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Blob shadows on the pitch under the things that fly or dive: one copy of shadowPrefab for each
/// target, kept under it at groundY.
/// </summary>
public class ShadowController : MonoBehaviour {

	public GameObject shadowPrefab;
	public float groundY;

	Dictionary<Transform, GameObject> shadows = new Dictionary<Transform, GameObject>();

	public void ToggleShadowFor (Transform target, bool enable)
	{
		GameObject shadow;
		if (!shadows.TryGetValue(target, out shadow)) {
			shadow = (GameObject)Instantiate(shadowPrefab);
			shadow.transform.parent = transform;
			shadows[target] = shadow;
		}
		shadow.SetActive(enable);
	}

	void LateUpdate ()
	{
		foreach (KeyValuePair<Transform, GameObject> pair in shadows) {
			Vector3 p = pair.Key.position;
			p.y = groundY;
			pair.Value.transform.position = p;
		}
	}
}
