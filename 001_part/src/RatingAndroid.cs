/*
 * Opens the Android rating prompt through a Java class handle created once and reused.
 */
using UnityEngine;

public static class RatingAndroid 
{
	static AndroidJavaClass pluginClass;
	
	static RatingAndroid()
	{
		// The static constructor runs before Show first uses the handle.
		pluginClass = new AndroidJavaClass("com.zemariamm.appirater.AppiraterBase");	
	}
	
	public static bool Show()
	{	
		pluginClass.CallStatic("_show");
		return false;
	}
}
