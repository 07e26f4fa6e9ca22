/*
 * Central show and hide switch for the main-menu windows, each held as a scene reference. Most
 * calls toggle a GameObject directly or delegate to the window's own controller.
 */
using UnityEngine;

public class WindowManager : MonoBehaviour {

	public MMControl control;
	
	public GameObject options;
	public GameObject tutorialPrompt;
	public GameObject quitPrompt;
	public CreditsController credits;
	public ShopController shop;
	public AchievementsController achievements;
	public Appirater appirater;

	public GameObject greeLoginPrompt;

	
	
	// Use this for initialization
	void Start () {
	}
	
	/// <summary>
	/// Leaves the tutorial and quit prompts as they are, and the leaderboard step does nothing.
	/// </summary>
	public void HideAllWindows(){
		HideOptions();
		HideLeaderboard();
		HideCredits();
		HideShop();
		HideGreePrompt();
		HideAchievements();
		HideAppirater();
	}
	
	public void ShowOptions(){
		options.SetActive(true);
	}
	
	void HideOptions(){
		options.SetActive(false);
	}
	
	/// <summary>
	/// Credits and shop open and close through their controllers' Toggle rather than SetActive.
	/// </summary>
	public void ShowCredits(){
		credits.Toggle(true);
	}
	
	void HideCredits(){
		credits.Toggle(false);
	}


	public void ShowShop(){
		shop.Toggle(true);
	}
	
	void HideShop(){
		shop.Toggle(false);
	}

	public void ShowLeaderboard(){
		
	}
	
	public void HideLeaderboard(){
		
	}
		



		
	public void ShowGreePrompt(){
		greeLoginPrompt.SetActive(true);
	}

	public void HideGreePrompt(){
		greeLoginPrompt.SetActive(false);
	}

		
	void ShowTutorialPrompt(){
		tutorialPrompt.SetActive(true);
	}
	
	public void HideTutorialPrompt(){
		tutorialPrompt.SetActive(false);
	}
	
	public void ShowQuitPrompt(){
		quitPrompt.SetActive(true);
	}
	
	void HideQuitPrompt(){
		quitPrompt.SetActive(false);
	}
	
	void ShowAchievements(){
		achievements.ShowAchievements();
	}

	void HideAchievements(){
		achievements.HideAchievements();
	}

	void ShowAppirater(){
		appirater.Show();
	}

	void HideAppirater(){
		appirater.Hide();
	}

	/// <summary>
	/// Passes cancel to MMControl instead of closing a window here.
	/// </summary>
	public void CancelAction(){
		control.CancelAction();
	}
	
	void Feedback(){
	}
	
}
