/*
 * Keeps the win reward, and ReloadGame resumes play by setting Time.timeScale back to 1.
 */
using UnityEngine;

public class GameController : MonoBehaviour {
	public int winReward;

	//继续游戏
	void ReloadGame()
	{
		Time.timeScale = 1f;
	}
}
