// Stand-in for the Android side: plays no ad; a rewarded video answers as watched.
using UnityEngine;

public static class AndroidAds
{
	public static void ObAd(string type) { GameObject.Find("BadManager").SendMessage("ShowVideoAdRetrunGet", type); }
	public static void ObAd() { }
}
