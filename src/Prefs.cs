/*
 * Exposes the PlayerPrefs integer keys CurrentCash and SelectedWeapon as properties of one shared
 * instance, where an unset key reads as 0.
 */
using UnityEngine;

public class Prefs {
	public static Prefs Instance = new Prefs();

	public int CurrentCash {
		get { return PlayerPrefs.GetInt("CurrentCash"); }
		set { PlayerPrefs.SetInt("CurrentCash", value); }
	}

	public int SelectedWeapon {
		get { return PlayerPrefs.GetInt("SelectedWeapon"); }
		set { PlayerPrefs.SetInt("SelectedWeapon", value); }
	}
}
