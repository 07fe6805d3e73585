// Stand-in for the Android ad plug-in (AdMobAndroid): no ad is fetched; the banner's showing
// and hiding are printed. Written for this project from its callers.
using UnityEngine;

public class AdMobAndroid
{
	public static void init(string publisherId)
	{
	}

	public static void setTestDevices(string[] testDevices)
	{
	}

	public static void createBanner()
	{
		Engine.Print("Ad: banner shown");
	}

	public static void destroyBanner()
	{
		Engine.Print("Ad: banner hidden");
	}
}
