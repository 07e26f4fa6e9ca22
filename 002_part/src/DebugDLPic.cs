/*
 * On start, downloads the image at url and, if the request reports no error, puts it on this
 * renderer's material as the main texture.
 */
using UnityEngine;
using System.Collections;

public class DebugDLPic : MonoBehaviour {
	public string url = "http://obratia.example/zdjecie/id/395";
	void Start() {
		StartCoroutine(GetPic());
	}
	
	private IEnumerator GetPic() {
		WWW www = new WWW(url);
		yield return www;
		
		if (www.error == null) {
			renderer.material.mainTexture = www.texture;
		}
	}
}
