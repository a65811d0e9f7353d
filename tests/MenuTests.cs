/*
 * Tests of the menu, first and later starts, and saved progress, driven through Play's helpers and
 * the host's commands.
 */
using UnityEngine;
using Xunit;
using static Play;

/// <summary>The menu, a new game, saved progress and the keep-alive object.</summary>
public class MenuTests
{
	[Fact]
	public void J1_a_first_start_stays_on_the_menu_until_Play()
	{
		Fresh();
		Run("wait 4");
		Assert.Equal("yes", PlayerPrefs.GetString("MyFirstPlay"));
		Assert.Null(GameObject.Find("GMScript"));
		string printed = Printed();
		Assert.Contains("MoPubAds.showBanner", printed);
		Assert.Contains(float.MaxValue.ToString("#"), printed);
		Run("click Play", "wait 0.1");
		Assert.NotNull(GameObject.Find("GMScript"));
	}

	[Fact]
	public void J1_a_returning_player_goes_on_to_GamePlay_after_3_s()
	{
		NewGame();
		Save();
		// Engine.Reset and Host.Start act like a new run: every object is dropped and PlayerPrefs
		// is read anew from its file.
		Engine.Reset();
		Host.Start();
		// After 2.9 s the menu is still up with its logo animators off. One more 0.1 s wait, two
		// frames counting the command's own, brings GamePlay.
		Run("wait 2.9");
		Assert.Null(GameObject.Find("GMScript"));
		Assert.All(new[] { "Logo1", "Logo2", "Logo3" }, logo => Assert.False(Obj(logo).GetComponent<Animator>().enabled));
		Run("wait 0.1");
		Assert.NotNull(GameObject.Find("GMScript"));
	}

	[Fact]
	public void J2_a_new_game_seeds_the_defaults_and_a_later_start_keeps_the_total()
	{
		NewGame();
		Assert.Equal(4f, PlayerPrefs.GetFloat("item1Price"));
		Assert.Equal(73728f, PlayerPrefs.GetFloat("ProgressTime12"));
		Assert.Equal("NotSet", PlayerPrefs.GetString("Business1"));
		Assert.Equal("No", PlayerPrefs.GetString("IsManagerHire0"));
		Assert.Equal(1, PlayerPrefs.GetInt("pQuantity"));
		Reload(("TotalEarning", "50"));
		Assert.Equal("50", PlayerPrefs.GetString("TotalEarning"));
		Assert.Equal("50.00", Text("TotalEarning"));
	}

	[Fact]
	public void J3_what_a_run_saves_the_next_run_reads()
	{
		NewGame();
		Save(("TotalEarning", "1500"));
		Launch("wait 3.2", "click Managers", "click BuyManger0", "click CloseManagers", "click Buy1", "click BuyMultiplier", "quit");
		// These values from the first run must come back unchanged in the second run.
		float total = GameManager.tEarning, price = GameManager.item1Price;
		Launch("wait 3.2");
		Assert.Equal(2, GameManager.item1Quantity);
		Assert.Equal(price, GameManager.item1Price);
		Assert.Equal(total, GameManager.tEarning);
		Assert.Equal("x 10", Text("Multiply1"));
		Assert.False(Shown("ManagerRow0"));
	}

	[Fact]
	public void J19_the_sound_object_outlives_the_menu_and_keeps_the_game_awake()
	{
		Fresh();
		var sound = GameObject.Find("as");
		Run("click Play", "wait 0.2");
		// The sound object survives the load of GamePlay as the same instance.
		Assert.Same(sound, GameObject.Find("as"));
		Assert.True(Application.runInBackground);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Printed();
		Run("key p");
		Assert.Contains("Hello.....", Printed());
	}
}
