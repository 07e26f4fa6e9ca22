/*
 * Connects the shop to the Unibiller billing layer and switches between the energy and money shop
 * panels. Init subscribes the static handlers once and starts billing; after a successful ready
 * callback, the purchasable items are looked up by id. Buying or restoring the EnergyMax item sets
 * Global.MaxEnergy to 10, which saves it and notifies listeners.
 */
using UnityEngine;

public class ShopController : MonoBehaviour {
	
    public GameObject EnergyShop;
	public GameObject MoneyShop;
    public GameObject Energybar;
    public static PurchasableItem MoneyPack1 = null;
	public static PurchasableItem MoneyPack2 = null;
	public static PurchasableItem MoneyPack3 = null;
	public static PurchasableItem MoneyPack4 = null;
	public static PurchasableItem MoneyPack5 = null;
	public static PurchasableItem MoneyPack6 = null;
	
	public static PurchasableItem EnergyMax = null;
	
	
	static void InitPurchasableItem()
	{
		MoneyPack1 = Unibiller.GetPurchasableItemById("1");
		MoneyPack2 = Unibiller.GetPurchasableItemById("2");
		MoneyPack3 = Unibiller.GetPurchasableItemById("3");
		MoneyPack4 = Unibiller.GetPurchasableItemById("4");
		MoneyPack5 = Unibiller.GetPurchasableItemById("5");
		MoneyPack6 = Unibiller.GetPurchasableItemById("6");
		
		EnergyMax = Unibiller.GetPurchasableItemById("+3EnergyMax");
	}
	
	
	static bool init = false;
	/// <summary>
	/// The init flag stops the handlers from being subscribed twice; the item fields stay null
	/// until onInitialised reports SUCCESS.
	/// </summary>
	public static void Init()
	{
		if (!init)
		{
			Unibiller.onTransactionsRestored += onTransactionsRestored;
			
			Unibiller.onPurchaseFailed += HandleonPurchaseFailed;
			
			//Conection to purchase
			Unibiller.onPurchaseComplete += onPurchased;

			Unibiller.onBillerReady += onInitialised;
			Unibiller.Initialise(null);
			init = true;
		}
	}

	private static void HandleonPurchaseFailed (Unibill.PurchaseFailedEvent obj)
	{
	}
	
	
	void Awake()
	{
		
	}
	
	void OnDestroy()
	{
	}	
	
	public void Toggle(bool enable)
	{
		gameObject.SetActive(enable);
		if (enable)
		{
			
		}
	}
	
	/// <summary>
	/// Private, but it can still be called by name through MonoBehaviour.Invoke, as ShopItem does.
	/// </summary>
	private void ShowEnergyShop()
	{
		MoneyShop.SetActive(false);
		EnergyShop.SetActive(true);
	}
	
	private void ShowMoneyShop()
	{
		EnergyShop.SetActive(false);
		MoneyShop.SetActive(true);
	}
	
	public static void onInitialised(UnibillState result)
	{
		Debug.Log(result);
		if (result == UnibillState.SUCCESS)
			InitPurchasableItem();		
	}
	/// <summary>
	/// Applies the EnergyMax reward again after a successful restore when its purchase count is
	/// exactly 1.
	/// </summary>
	public static void onTransactionsRestored (bool success)
	{
		if (success && Unibiller.GetPurchaseCount(EnergyMax) == 1)
			onPurchased(EnergyMax);
	}
    public static void onPurchased(PurchasableItem item)
    {		
        if (item == EnergyMax) {
			Global.MaxEnergy = 10;
		}
    }	
    public static void onCancelled(PurchasableItem item)
    {
    }
    public static void onFailed(PurchasableItem item)
    {
    }
	
	/// <summary>
	/// Each threshold is checked on its own, so a balance of 12000 unlocks both Good Manager and
	/// Smart Manager.
	/// </summary>
	public static void CheckAchievement()
	{
		int currency = (int)Unibiller.GetCurrencyBalance("Money");
        if (currency >= 5000)
        {
            AchievementsController.UnlockAchievement(TypeOfAchievement.Other, "Good Manager");
        }
        if (currency >= 10000)
        {
            AchievementsController.UnlockAchievement(TypeOfAchievement.Other, "Smart Manager");
        }
        if (currency >= 20000)
        {
             AchievementsController.UnlockAchievement(TypeOfAchievement.Other, "Perfect Manager");
        }
	}
}
