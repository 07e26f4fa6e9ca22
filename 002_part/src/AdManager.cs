/*
 * Wraps MoPubUniversal interstitials behind static calls and keeps a banner flag. Every show and
 * cache path first checks the "Buy" preference and does nothing unless it is 0. initInterstitial
 * must run once before any show: it starts the SDK, hooks events that set AdMobLoaded on receipt
 * and request an in-game ad after each close, then requests the entry ad.
 */
using UnityEngine;


public class AdManager : MonoBehaviour {
	const string bannerID = "";
	public static string entryID = "YOUR_ENTRY_AD_UNIT_ID";
	public static string inGameID = "YOUR_INGAME_AD_UNIT_ID";
	public static string videoID = "YOUR_VIDEO_AD_UNIT_ID";
	public static int adcounter = 1;
	static bool banner;
	static int bannercount = 10;
	static int counteradmob = 15;

	/// <summary>
	/// True once an interstitial has been received, and cleared when one is shown.
	/// </summary>
	public static bool AdMobLoaded = false;

	public static void initInterstitial(){
		MoPubUniversal.Init ();
		MoPubUniversal.InterstitialReceivedEvent += ()=>{
			AdMobLoaded = true;
		};
		MoPubUniversal.InterstitialReceiveFailedEvent += ()=>{
		};
		MoPubUniversal.InterstitialClosedEvent += ()=>{
			LoadInterstitialAdMob2();
		};
		LoadInterstitialAdMob();
	}



	static void InterstitialReceiveFailed(){
	}

	void RequestInterstitialAgain(){
		CacheGameInterstitial();
	}

	static void InterstitialClosed(){
		CacheGameInterstitial();
	}
	
	public static void LoadInterstitial(){
		LoadInterstitialAdMob();
	}
	
	public static void ShowInterstitial(string adUnitID){
		if(PlayerPrefs.GetInt("Buy", 0) == 0){
			Debug.Log ("DEBUG 2");
			ShowInterstitialAdMob(adUnitID);
		}
	}

	static void CacheGameInterstitial(){
		if(PlayerPrefs.GetInt("Buy", 0) == 0){
			MoPubUniversal.RequestInterstitial(inGameID);
		}
	}

	static void LoadInterstitialAdMob(){
		MoPubUniversal.RequestInterstitial(entryID);
	}

	static void LoadInterstitialAdMob2(){
		MoPubUniversal.RequestInterstitial(inGameID);
	}

	/// <summary>
	/// Shows the ad only if the requested unit is ready; otherwise it requests the in-game unit, so
	/// a miss on the entry unit queues an in-game ad for the next call.
	/// </summary>
	static void ShowInterstitialAdMob(string adUnitID){
		if(MoPubUniversal.IsInterstitialReady(adUnitID) && PlayerPrefs.GetInt("Buy", 0) == 0){
			AdMobLoaded = false;
			MoPubUniversal.ShowInterstitial(adUnitID);
		}
		else {
			MoPubUniversal.RequestInterstitial(inGameID);
		}

	}
	
	public static void ShowBanner(){
		if(PlayerPrefs.GetInt("Buy", 0) == 0){
			ShowBannerAdMob();
		}
	}

	/// <summary>
	/// Only sets the static flag, which RemoveBanner clears.
	/// </summary>
	static void ShowBannerAdMob(){
		if(!banner){
			banner = true;
		}
	}
	
	public static void RemoveBanner(){
		banner = false;
	}
}
