// Stand-in for the MoPub ads plug-in: no interstitial is ever available, so every request fails.
using System;

public static class MoPubUniversal
{
	public static event Action InterstitialReceivedEvent;
	public static event Action InterstitialReceiveFailedEvent;
	public static event Action InterstitialClosedEvent;

	public static void Init() { }

	public static void RequestInterstitial(string adUnitId)
	{
		if (InterstitialReceiveFailedEvent != null) InterstitialReceiveFailedEvent();
	}

	public static bool IsInterstitialReady(string adUnitId) { return false; }

	public static void ShowInterstitial(string adUnitId) { }
}
