/*
 * Holds hit points and a death flag, and Resurgence clears only the flag.
 */
using UnityEngine;

public class FPSPlayer : MonoBehaviour {
	public float HitPoints;
	public bool isDead;

	//复活
	public void Resurgence()
	{
		isDead = false;
	}
}
