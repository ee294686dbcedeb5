// Plays Unity's part: builds a page as its scene holds it, then presses its buttons.
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
	public static void Main(string[] args)
	{
		// Any first argument other than "MainPage" builds the game page, and args[0] must exist or
		// indexing throws.
		if (args[0] == "MainPage") MainPage(); else GamePage();
		// Each later argument is pressed in order, and the state line is printed after every
		// press.
		foreach (var press in args[1..])
		{
			Press(press);
			System.Console.WriteLine(press + ": " + State());
		}
	}

	// "Method" or "Method:type", sent to BadManager as a button would.
	public static void Press(string press)
	{
		// A bare name such as "ShowAd" leaves parts[1..] empty, so the method gets no argument.
		// "ShowVideo:GamePage_Resurgence" splits so that ShowVideo receives "GamePage_Resurgence"
		// as its single argument.
		var parts = press.Split(':');
		GameObject.Find("BadManager").SendMessage(parts[0], parts[1..]);
	}

	public static string State()
	{
		var weapon = Game_GetTherWeaper.onthisWeapon;
		var player = GameObject.Find("FPS Player")?.GetComponent<FPSPlayer>();
		// Only GamePage creates an "FPS Player", so its presence picks the game-page fields. The
		// main page reads the held-back scene load instead.
		return $"cash {Prefs.Instance.CurrentCash}, " + (player == null
			? $"weapon {Prefs.Instance.SelectedWeapon}, default {PlayerPrefs.GetInt("DefaultWeaponType")}, TryOutBad {PlayerPrefs.GetInt("TryOutBad")}, activate {BadManager_Level.async.allowSceneActivation}, offer {Shown("RandomPropWd")}"
			: $"ammo {weapon.Ammo}, logo {Shown("AddBulletLogo")}, hp {player.HitPoints}, alive {!player.isDead}, GameOver {Shown("GameOver")}, weapon {weapon.gameObject.activeSelf}, running {Time.timeScale > 0}");
	}

	/// <summary>
	/// Find skips inactive objects, so a window hidden with SetActive(false) counts as not shown.
	/// </summary>
	static bool Shown(string name) { return GameObject.Find(name) != null; }

	public static void MainPage()
	{
		SceneManager.LoadScene("MainPage");
		var level = new GameObject("BadManager").AddComponent<BadManager_Level>();
		// Each private window field gets a new active object of the same name, so Shown can see it
		// by that name.
		foreach (var window in new[] { "Bg", "LoginBadWd", "RandomPropWd", "FreeCoinIcon" })
			typeof(BadManager_Level).GetField(window, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(level, new GameObject(window));
		new GameObject("ExternalAndroidController").AddComponent<ExternalAndroidController>();
		// Scene activation stays off until a handler sets allowSceneActivation, which State
		// reports as "activate".
		BadManager_Level.async = SceneManager.LoadSceneAsync("GamePage");
		BadManager_Level.async.allowSceneActivation = false;
		level.ShowPropWd();
	}

	public static void GamePage()
	{
		SceneManager.LoadScene("GamePage");
		new GameObject("BadManager").AddComponent<BadManager_Game>();
		new GameObject("ExternalAndroidController").AddComponent<ExternalAndroidController>();
		new GameObject("GameController").AddComponent<GameController>().winReward = 50;
		new GameObject("ButtonPad").AddComponent<ButtonPad>().AddBulletLogo = new GameObject("AddBulletLogo");
		// The player starts dead, with GameOver shown, the weapon hidden and time stopped, which
		// is the state after a lost round.
		new GameObject("FPS Player").AddComponent<FPSPlayer>().isDead = true;
		new GameObject("GameOver");
		// Awake runs inside AddComponent before SetActive(false), so onthisWeapon is still set
		// although Find cannot see the object.
		new GameObject("Weapon").AddComponent<Game_GetTherWeaper>().gameObject.SetActive(false);
		Time.timeScale = 0f;
		// The stub calls Awake but never Start, so Start is sent by message.
		new GameObject("LogManager").AddComponent<LogManager>().gameObject.SendMessage("Start");
	}
}
