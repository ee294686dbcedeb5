/*
 * Forwards ad requests to the Android controller and, for a matching type string, grants the
 * in-game reward: 20 bullets, a revival at full health, or a second copy of the win cash.
 */
using UnityEngine;

public class BadManager_Game : MonoBehaviour {
    void Start () {
		
	}
	
	void Update () {
		
	}

    public void ShowVideo(string type)
    {
        ExternalAndroidController.Instance.ObAd(type);
    }

    /// <summary>
    /// 调用广告并返回
    /// </summary>
    /// <param name="type"></param>
    public void ShowVideoAdRetrunGet(string type)
    {
        // Types are matched exactly; any other string does nothing.
        switch (type)
        { 
            //游戏加弹药
            case "GamePage_FreeBullte":
                // The bullets go to whichever weapon Game_GetTherWeaper currently holds; ButtonPad
                // and GameController are then reached by method name, so renaming
                // ShowAddBulletLogo or ReloadGame on their side breaks this.
                Game_GetTherWeaper.onthisWeapon.AddBullet(20);
                GameObject.Find("ButtonPad").SendMessage("ShowAddBulletLogo", false);
                GameObject.Find("GameController").SendMessage("ReloadGame");
            break;
             //游戏复活
            case "GamePage_Resurgence":
                GameObject.Find("FPS Player").GetComponent<FPSPlayer>().HitPoints = 100f;
                GameObject.Find("FPS Player").GetComponent<FPSPlayer>().Resurgence();
                GameObject.Find("GameController").SendMessage("ReloadGame");
                // GameObject.Find only returns active objects, so GameOver must still be showing
                // here.
                GameObject.Find("GameOver").SetActive(false);
                Game_GetTherWeaper.onthisWeapon.gameObject.SetActive(true);
            break;
            //双倍奖励
            case "GamePage_DoubleGet":
                // Adds winReward once more; with winReward 50, cash rises by 50.
                Prefs.Instance.CurrentCash += GameObject.Find("GameController").GetComponent<GameController>().winReward;
            break;

        }
    }
}
