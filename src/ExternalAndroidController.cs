/*
 * Passes ad requests to the AndroidAds class through AndroidJavaClass, and Awake stores the newest
 * instance in the static Instance.
 */
using UnityEngine;

public class ExternalAndroidController : MonoBehaviour {
	public static ExternalAndroidController Instance;
	AndroidJavaClass ads = new AndroidJavaClass("AndroidAds");

	void Awake () {
		Instance = this;
	}

	//激励视频
	public void ObAd(string type)
	{
		ads.CallStatic("ObAd", type);
	}

	//插屏广告
	public void ObAd()
	{
		ads.CallStatic("ObAd");
	}
}
