/*
 * Purchase confirmation window for a team or a stadium, held as a static instance so other code
 * can open it through OpenFor. Show sets the price and switches between the confirm buttons and a
 * not-enough-currency view according to the "Money" balance. The currency-changed subscription
 * repeats that check while the window is open.
 */
using UnityEngine;

public class UnlockWindow : MonoBehaviour {
	
	public TextMesh typeTM;
	public TextMesh currencyTM;
	public TextMesh priceTM;
	int currentPrice;
	
	public GameObject yesno;
	public GameObject notEnoughCurrency;
	
	int unlockType;
	int itemNum;

	public static UnlockWindow instance;

	public void Init(){
		instance = this;
	}

	void Awake(){
		Global.CurrencyChangedEvent += CheckCurrency;
		// Awake runs with the menu scene; the window then waits hidden for OpenFor.
		Init();
		Hide();
	}

	void OnDestroy(){
		Global.CurrencyChangedEvent -= CheckCurrency;
	}

	/// <summary>
	/// Does nothing until an instance has run Awake.
	/// </summary>
	public static void OpenFor(int unlockType, int itemNum){
		if (instance != null)
			instance.Show (unlockType, itemNum);
	}

	public void Show(int unlockType, int itemNum){
		gameObject.SetActive(true);
		this.unlockType = unlockType;
		this.itemNum = itemNum;
		// Type 0 is a team at 200; any other value is a stadium at 1000.
		if(unlockType == 0){
			typeTM.text = "team";
			currentPrice = 200;
		}
		else {
			typeTM.text = "stadium";
			currentPrice = 1000;
		}
		priceTM.text = currentPrice.ToString();
		if (Unibiller.GetCurrencyBalance("Money") >= currentPrice){
			yesno.SetActive(true);
			notEnoughCurrency.SetActive(false);
		}
		else {
			yesno.SetActive(false);
			notEnoughCurrency.SetActive(true);
		}
	}
	
	/// <summary>
	/// Compares against the price of the last Show, so it is meaningful only after Show has run.
	/// </summary>
	public void CheckCurrency(){
		if (Unibiller.GetCurrencyBalance("Money") >= currentPrice){
			yesno.SetActive(true);
			notEnoughCurrency.SetActive(false);
		}
		else {
			yesno.SetActive(false);
			notEnoughCurrency.SetActive(true);
		}
	}
	
	/// <summary>
	/// Uses the unlockType and itemNum stored by the last Show, grants the matching achievement,
	/// then hides the window.
	/// </summary>
	public void UnlockAction(){
		if(unlockType == 0){
			Unlockables.UnlockTeam(itemNum);
			AchievementsController.UnlockAchievement(TypeOfAchievement.Other, "Suit up!");
		}
		else {
			AchievementsController.UnlockAchievement(TypeOfAchievement.Other, "New is better");
			Unlockables.UnlockStadium(itemNum);
		}
		gameObject.SetActive(false);
	}
	
	public void Hide(){
		gameObject.SetActive(false);
	}
	
	public void CancelAction(){
		Hide();
	}
}
