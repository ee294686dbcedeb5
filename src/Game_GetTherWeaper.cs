/*
 * Holds a weapon's ammo; Awake makes the newest instance the static onthisWeapon, and AddBullet
 * adds to Ammo.
 */
using UnityEngine;

public class Game_GetTherWeaper : MonoBehaviour {
	public static Game_GetTherWeaper onthisWeapon;
	public int BulletsLeft;
	public int Ammo;

	void Awake () {
		onthisWeapon = this;
	}

	//加弹药
	public void AddBullet(int count)
	{
		Ammo += count;
	}
}
