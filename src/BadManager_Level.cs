/*
 * Shows and closes the main-page popups and pays for ads by type string. ShowVideoAdRetrunGet
 * grants the full reward after an ad, and AdandonBad grants a smaller fallback when the ad is
 * declined. Both close all windows afterwards. The RandomProp trial in either path releases the
 * pending scene load held in the static async.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BadManager_Level : MonoBehaviour {

    [Header("主页窗口")]
    [SerializeField]
    private GameObject Bg;
    [SerializeField]
    private GameObject LoginBadWd;
    [SerializeField]
    private GameObject RandomPropWd;

    [SerializeField]
    private GameObject FreeCoinIcon;

    /// <summary>
    /// Shared by all instances and set outside this class; the MainPage_RandomProp cases
    /// dereference it, so it must hold a pending scene load by then.
    /// </summary>
    public static AsyncOperation async;

    void Start () {
		
	}

    public void CloseAllWd()
    {
        Bg.SetActive(false);
        RandomPropWd.SetActive(false);
        LoginBadWd.SetActive(false);
    }
    public void ShowPropWd()
    {
        Bg.SetActive(true);
        RandomPropWd.SetActive(true);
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
        // Fixed rewards: shop 200, coin icon 100, login 400.
        switch (type)
        {
            //商店免费金币
            case "PropPage_FreeCoin":
                Prefs.Instance.CurrentCash += 200;
                break;
            //免费金币不是广告
            case "MainPage_FreeCoinIcon":
                Prefs.Instance.CurrentCash += 100;
                break;
            //登陆奖励
            case "MainPage_LoginBad":
                Prefs.Instance.CurrentCash += 400;
                break;
            //试用武器
            case "MainPage_RandomProp":
                // The current weapon is saved to DefaultWeaponType and TryOutBad is set before
                // SelectedWeapon is overwritten, so the previous choice stays in PlayerPrefs.
                PlayerPrefs.SetInt("DefaultWeaponType", Prefs.Instance.SelectedWeapon);
                PlayerPrefs.SetInt("TryOutBad",1);
              // The integer Range excludes its upper bound, giving weapon 1, 2 or 3.
              Prefs.Instance.SelectedWeapon=Random.Range(1,4);
              async.allowSceneActivation=true;  //加载下一个窗口
                break;
        }
        // Runs for every type, unmatched ones included.
        CloseAllWd();
    }

    /// <summary>
    /// Declined path: login still pays 200 instead of 400, and the trial skips the weapon swap but
    /// still lets the scene activate.
    /// </summary>
    public void AdandonBad(string type)
    {
        switch (type)
        {
            //登陆奖励
            case "MainPage_LoginBad":
                Prefs.Instance.CurrentCash += 200;
                break;
            //试用武器
            case "MainPage_RandomProp":
                async.allowSceneActivation = true;
                break;
        }
        CloseAllWd();
    }

    public void ShowAd()
    {
        ExternalAndroidController.Instance.ObAd();
    }
}
