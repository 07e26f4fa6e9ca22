/*
 * Spawns a rating popup prefab at most once per session, and only after a return from a game while
 * the "Rated" preference is not 1. The popup's own buttons record the rating. TryRate and TryRateT
 * differ only in whether the menu is told to resume when the popup is destroyed.
 */
using UnityEngine;

public class AppRater : MonoBehaviour {
	private static bool RateInSesion;
	private static bool Rated;
	private static bool BackToMenu;

	public static bool BackFromGame = false;

	public GameObject ThanksPopup;
	public GameObject X;
	static GameObject temp;

	public static System.Action Rate = null;

	public GameObject buttonLeft;
	public GameObject buttonRight;


	/// <summary>
	/// Returns true when it spawned the popup. RateInSesion is static, so later calls in the same
	/// session return false.
	/// </summary>
	public static bool TryRate(){
		Rated = PlayerPrefs.GetInt("Rated", 0)==1;
		BackToMenu = false;
		if (!RateInSesion && !Rated && BackFromGame) {
			RateInSesion = true;
			Global.BackPopup = null;
			temp = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Menu/Rater"));
			return true;
		}
		return false;
	}

	public static bool TryRateT(){
		Rated = PlayerPrefs.GetInt("Rated", 0)==1;
		BackToMenu = true;
		if (!RateInSesion && !Rated && BackFromGame) {
			RateInSesion = true;
			Global.BackPopup = null;
			temp = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Menu/Rater"));
			return true;
		}
		return false;
	}

	/// <summary>
	/// When TryRateT set BackToMenu, the menu control resumes; the video check runs in both cases.
	/// </summary>
	void OnDestroy(){
		if(BackToMenu){
		 	GameObject.Find("_MMControl").GetComponent<MMControl>().BackFromPopup();
		}
		AdColonyInstantVideo.instance.CheckVideo();
	}

	void Thanks(){
		ThanksPopup.SetActive(true);
		X.SetActive(false);
		buttonLeft.SetActive(false);
		buttonRight.SetActive(false);
		PlayerPrefs.SetInt("Rated", 1);
		Invoke("hideNoMoney", 0.3f);
	}

	void hideNoMoney(){
		GameObject.DestroyObject(GameObject.Find("DontHaveMoney(Clone)"));
	}

	void GoRate(){
		PlayerPrefs.SetInt("Rated", 1);
		Application.OpenURL("market://details?id=com.example.soccergame");
	}
	
	void Later(){

	}
}
