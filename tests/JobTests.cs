/*
 * Runs Program on one page with a single button press and compares the resulting state string.
 * xUnit makes a new instance for each case, so the constructor wipes PlayerPrefs and sets weapon 4
 * before every run.
 */
using Xunit;

public class JobTests
{
	public JobTests()
	{
		UnityEngine.PlayerPrefs.DeleteAll();
		Prefs.Instance.SelectedWeapon = 4;
	}

	[Theory]
	[InlineData("ShowVideo:MainPage_LoginBad", 400)]
	[InlineData("AdandonBad:MainPage_LoginBad", 200)]
	[InlineData("ShowVideo:PropPage_FreeCoin", 200)]
	[InlineData("ShowVideoAdRetrunGet:MainPage_FreeCoinIcon", 100)]
	[InlineData("ShowAd", 0)]
	[InlineData("ShowVideo:Unknown", 0)]
	public void MainPageCash(string press, int cash)
	{
		Program.Main(new[] { "MainPage", press });
		// The offer window counts as shown only in the ShowAd case. Every other case expects it
		// hidden.
		Assert.Equal($"cash {cash}, weapon 4, default 0, TryOutBad 0, activate False, offer {press == "ShowAd"}", Program.State());
	}

	[Theory]
	[InlineData("MainPage", "ShowVideo:MainPage_RandomProp", "cash 0, weapon [123], default 4, TryOutBad 1, activate True, offer False")]
	[InlineData("MainPage", "AdandonBad:MainPage_RandomProp", "cash 0, weapon 4, default 0, TryOutBad 0, activate True, offer False")]
	[InlineData("GamePage", "ShowVideo:GamePage_FreeBullte", "cash 0, ammo 20, logo False, hp 0, alive False, GameOver True, weapon False, running True")]
	[InlineData("GamePage", "ShowVideo:GamePage_Resurgence", "cash 0, ammo 0, logo True, hp 100, alive True, GameOver False, weapon True, running True")]
	[InlineData("GamePage", "ShowVideo:GamePage_DoubleGet", "cash 50, ammo 0, logo True, hp 0, alive False, GameOver True, weapon False, running False")]
	public void Job(string page, string press, string state)
	{
		Program.Main(new[] { page, press });
		// The expected state is used as an anchored regular expression, so "weapon [123]" accepts
		// weapon 1, 2 or 3.
		Assert.Matches("^" + state + "$", Program.State());
		// Only GamePage creates a LogManager, so this check passes without effect on main-page
		// cases.
		Assert.Null(UnityEngine.GameObject.Find("LogManager"));
	}
}
