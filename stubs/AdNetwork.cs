// Stand-in for the ad service: hideAdmob() hides the AdMob banner and logs it.
using UnityEngine;

public class AdNetwork
{
	public static bool admobHidden;
	public static void hideAdmob()
	{
		admobHidden = true;
		Debug.Log("AdMob banner hidden");
	}
}
