using UnityEngine;
using System.Runtime.InteropServices;

public static class RatingBinding 
{
	private const string iOSAppID = "YOUR_IOS_APP_ID";

	[DllImport("__Internal")]	private static extern void _RatingInit(string appID);
	[DllImport("__Internal")]	private static extern void _RatingShow();

	public static void Init ()
	{
		// The native plugin exists only in the iOS build, so calling it from the Mac editor would
		// fail.
		if (Application.platform != RuntimePlatform.OSXEditor)
		{
			_RatingInit( iOSAppID );
		}
	}
	
	public static void Show()
	{
		if (Application.platform != RuntimePlatform.OSXEditor)
		{
			_RatingShow();
		}
	}
}
