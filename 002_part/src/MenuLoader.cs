using System.Collections;
using UnityEngine;

/// <summary>
/// Script of the prefab "Prefabs/MenuLoader", which a match instantiates to go back to the menu
/// and which starts the game. It outlives the load, and once the menu scene is up it raises
/// Global.MenuLoaded, which MMControl subscribed to in its Awake.
/// </summary>
public class MenuLoader : MonoBehaviour {

	void Start () {
		DontDestroyOnLoad(gameObject);
		StartCoroutine(LoadMenu());
	}

	IEnumerator LoadMenu () {
		AsyncOperation asyncOp = Application.LoadLevelAsync("Menu");
		while (!asyncOp.isDone) {
			yield return null;
		}
		if (Global.MenuLoaded != null)
			Global.MenuLoaded();
		Destroy(gameObject);
	}
}
