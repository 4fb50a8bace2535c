// Stand-in: the ad service.
public class AdNetwork
{
	public static bool admobHidden;
	public static void hideAdmob()
	{
		admobHidden = true;
		UnityEngine.Debug.Log("AdMob hidden");
	}
}
