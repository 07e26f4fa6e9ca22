// Stand-in for Unibill (in-app purchase plug-in): no store is reachable, so every real-money purchase fails unpaid and a restore finds nothing; the virtual currency is a wallet kept in PlayerPrefs.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Unibill
{
	public class PurchaseFailedEvent
	{
		public PurchasableItem PurchasedItem;

		public PurchaseFailedEvent(PurchasableItem item) { PurchasedItem = item; }
	}
}

public enum UnibillState { SUCCESS }

public class PurchasableItem
{
	public string Id;
	public string localizedPriceString;

	public PurchasableItem(string id, string price) { Id = id; localizedPriceString = price; }
}

public static class Unibiller
{
	public static event Action<UnibillState> onBillerReady;
	public static event Action<PurchasableItem> onPurchaseComplete;
	public static event Action<Unibill.PurchaseFailedEvent> onPurchaseFailed;
	public static event Action<bool> onTransactionsRestored;

	// The catalogue: coin packs "1".."6" and "+3EnergyMax" (the prices are placeholders; no store answers).
	static readonly PurchasableItem[] items = {
		new PurchasableItem("1", "$0.99"), new PurchasableItem("2", "$1.99"), new PurchasableItem("3", "$4.99"),
		new PurchasableItem("4", "$9.99"), new PurchasableItem("5", "$19.99"), new PurchasableItem("6", "$49.99"),
		new PurchasableItem("+3EnergyMax", "$1.99")
	};

	public static void Initialise(List<object> runtimeProducts = null)
	{
		if (onBillerReady != null) onBillerReady(UnibillState.SUCCESS);
	}

	public static PurchasableItem GetPurchasableItemById(string id)
	{
		return Array.Find(items, i => i.Id == id);
	}

	/// <summary>Nothing is ever paid, so the purchase fails and nothing is granted.</summary>
	public static void initiatePurchase(PurchasableItem item, string developerPayload = "")
	{
		if (onPurchaseFailed != null) onPurchaseFailed(new Unibill.PurchaseFailedEvent(item));
	}

	public static int GetPurchaseCount(PurchasableItem item)
	{
		return 0;
	}

	/// <summary>The restore succeeds having found no purchases.</summary>
	public static void restoreTransactions()
	{
		if (onTransactionsRestored != null) onTransactionsRestored(true);
	}

	public static decimal GetCurrencyBalance(string currencyId)
	{
		return decimal.Parse(PlayerPrefs.GetString("Unibill.balance." + currencyId, "0"), CultureInfo.InvariantCulture);
	}

	public static void CreditBalance(string currencyId, decimal amount)
	{
		PlayerPrefs.SetString("Unibill.balance." + currencyId, (GetCurrencyBalance(currencyId) + amount).ToString(CultureInfo.InvariantCulture));
	}

	/// <summary>Refuses (false, balance unchanged) when the balance is short.</summary>
	public static bool DebitBalance(string currencyId, decimal amount)
	{
		if (GetCurrencyBalance(currencyId) < amount) return false;
		CreditBalance(currencyId, -amount);
		return true;
	}
}
