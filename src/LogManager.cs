/*
 * Debug overlay that draws the held weapon's BulletsLeft and Ammo after three seconds; Start
 * destroys its GameObject on the first frame.
 */
using UnityEngine;

public class LogManager : MonoBehaviour
{
    private void Start()
    {
        Destroy(gameObject);
    }

    public GUIStyle Label;

    private float time = 0f;

    void Update()
    {

        time += Time.deltaTime;
    }

    void OnGUI()
    {
        // Time counts frame time summed by Update.
        if (time < 3f) return;

        GUI.Label(new Rect(100f, 100f, 200f, 80f), Game_GetTherWeaper.onthisWeapon.BulletsLeft.ToString(), Label);
        GUI.Label(new Rect(100f, 200f, 200f, 80f), Game_GetTherWeaper.onthisWeapon.Ammo.ToString(), Label);
    }
}
