using UnityEngine;
using System.Runtime.InteropServices;

public static class RatingBinding 
{
	private const string iOSAppID = "YOUR_IOS_APP_ID";

	[DllImport("__Internal")]	private static extern void _RatingInit(string appID);
	[DllImport("__Internal")]	private static extern void _RatingShow();

	public static void Init ()
	{
		// The native plugin exists only in the iOS build, so it is called on the iOS player alone.
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			_RatingInit( iOSAppID );
		}
	}
	
	public static void Show()
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			_RatingShow();
		}
	}
}
