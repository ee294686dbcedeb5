/*
 * Lets a sent message show or hide the add-bullet logo object.
 */
using UnityEngine;

public class ButtonPad : MonoBehaviour {
	public GameObject AddBulletLogo;

	void ShowAddBulletLogo(bool show)
	{
		AddBulletLogo.SetActive(show);
	}
}
