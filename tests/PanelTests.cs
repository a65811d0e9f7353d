/*
 * Every test builds its state only through the Play helpers: NewGame resets the engine and save,
 * Reload writes save values and restarts on them, and Run sends text commands to the host.
 * Assertions read back visibility, button state, label text and captured console output. The
 * engine and save are static, which is why the assembly disables parallel test runs.
 */
using UnityEngine;
using Xunit;
using static Play;

/// <summary>Managers, upgrades, the store, exit, popups, the welcome back panel and the tutorial arrows.</summary>
public class PanelTests
{
	[Fact]
	public void J9_a_manager_above_1000_runs_business_1_by_itself_also_after_a_reload()
	{
		NewGame();
		// At exactly 1000 the manager stays off; 1001 is the first total that turns it on.
		Reload(("TotalEarning", "1000"));
		Run("click Managers");
		Assert.False(On("BuyManger0"));
		Reload(("TotalEarning", "1001"));
		// A reload closes the manager panel again, so the button is only on once Managers is
		// clicked below.
		Assert.False(On("BuyManger0"));
		Run("click Managers", "click BuyManger0");
		// The manager's price of 1000 is taken from 1001, leaving 1.00.
		Assert.Equal("1.00", Text("TotalEarning"));
		Assert.False(Shown("ManagerRow0"));
		Run("wait 2");
		// Two seconds with no clicks add 2.00, so the bought manager runs business 1 by itself.
		Assert.Equal("3.00", Text("TotalEarning"));
		Reload();
		Run("wait 2");
		// The total still rises after a restart without any click, so the manager persisted in the
		// save.
		Assert.Equal("4.00", Text("TotalEarning"));
	}

	[Fact]
	public void J10_an_upgrade_above_250000_triples_business_1()
	{
		NewGame();
		Reload(("TotalEarning", "250000"));
		Run("click Upgrades");
		Assert.False(On("UpgradeButton0"));
		Reload(("TotalEarning", "250001"));
		Run("click Upgrades", "click UpgradeButton0", "click CloseUpgrades");
		Assert.False(Shown("UpgradeRow0"));
		Run("click Item1", "wait 1");
		// After the 250000 upgrade 1.00 remains; one click on Item1 then adds 3.00 instead of
		// 1.00.
		Assert.Equal("4.00", Text("TotalEarning"));
	}

	[Fact]
	public void Managers_and_upgrades_past_the_first_need_their_business_unlocked()
	{
		NewGame();
		Reload(("TotalEarning", "600000"));
		Run("click Managers", "click Upgrades");
		Assert.False(On("BuyManger1"));
		Assert.False(On("UpgradeButton1"));
		// Reload keeps earlier save values, so the 600000 total is still there and only the unlock
		// changes.
		Reload(("Business1", "Set"));
		Run("click Managers", "click Upgrades");
		Assert.True(On("BuyManger1"));
		Assert.True(On("UpgradeButton1"));
	}

	[Fact]
	public void A_one_time_prompt_shows_once_even_across_starts()
	{
		NewGame();
		// The GameStart flag skips the tutorial, so the popup shows the earnings prompt instead.
		Reload(("TotalEarning", "100"), ("GameStart", 1f));
		Assert.Equal("Time to diversify! Start Mobile snatching business", Text("PopupText"));
		Run("click ClosePopup", "wait 1");
		Assert.False(Shown("Popup"));
		Reload();
		// The closed prompt stays hidden after a restart, so its shown state lives in the save.
		Assert.False(Shown("Popup"));
	}

	[Fact]
	public void J11_panels_show_an_ad_every_third_opening_and_close_together()
	{
		NewGame();
		// Clears the captured output so the checks below only see what these clicks print.
		Printed();
		Run("click Managers", "click CloseManagers", "click Managers", "click Upgrades", "click CloseUpgrades");
		Assert.False(Shown("ManagerPanel"));
		// CloseUpgrades also hides the manager panel that was still open beneath it.
		Assert.False(Shown("UpgradePanel"));
		Assert.DoesNotContain("showAd", Printed());
		Run("click Managers");
		// Three openings print no ad; the next opening prints the interstitial line.
		Assert.Contains("MoPubAds.showAd interstitialOnStart", Printed());
		Run("click MoreFun");
		Assert.Contains("OpenURL https://play.google.com/store/apps/dev?id=0000000000000000000&hl=en;", Printed());
	}

	[Fact]
	public void J12_store_items_grant_only_when_paid()
	{
		NewGame();
		Run("click Store", "click StoreItem1");
		Assert.Contains("not paid", Printed());
		Assert.Equal("0.00", Text("TotalEarning"));
		// The paid flag is static, so the finally resets it to keep it from leaking into later
		// tests.
		Billing.SetPaid(true);
		try
		{
			Run("click StoreItem1");
		}
		finally
		{
			Billing.SetPaid(false);
		}
		Assert.Equal("5,000,000.00", Text("TotalEarning"));
		Run("click CloseStore", "click Store", "click CloseStore");
		Assert.DoesNotContain("showAd", Printed());
		Run("click Store");
		// The third store opening prints an ad line.
		Assert.Contains("MoPubAds.showAd interstitialOnSelection", Printed());
		Reload(("storeItem0", "Yes"));
		Run("click Store");
		// A saved storeItem0 hides only its own layer.
		Assert.False(Shown("StoreLayer0"));
		Assert.True(Shown("StoreLayer1"));
	}

	[Fact]
	public void J13_escape_asks_to_exit_No_goes_back_Yes_quits()
	{
		NewGame();
		Printed();
		Run("key escape");
		Assert.True(Shown("ExitPanel"));
		Assert.False(Shown("Cash"));
		Assert.Contains("MoPubAds.showAd interstitialOnExit", Printed());
		Run("click No");
		Assert.False(Shown("ExitPanel"));
		Assert.True(Shown("Cash"));
		Run("key escape");
		// Command returns false for click Yes, which the test treats as quitting.
		Assert.False(Host.Command("click Yes"));
	}

	[Fact]
	public void J14_a_popup_hides_after_3_s_unless_it_is_held()
	{
		NewGame();
		Run("wait 5");
		// The tutorial popup is held, so it is still shown after 5 s.
		Assert.True(Shown("Popup"));
		Run("click ClosePopup");
		Assert.False(Shown("Popup"));
		Reload(("TotalEarning", "60"), ("GameStart", 1f));
		Run("wait 2.7");
		Assert.True(Shown("Popup"));
		Run("wait 0.1");
		// The prompt is still shown after 2.7 s and is gone 0.1 s later.
		Assert.False(Shown("Popup"));
	}

	[Fact]
	public void J15_a_returning_player_is_welcomed_with_the_total()
	{
		NewGame();
		Assert.False(Shown("InfoPanel"));
		Reload(("TotalEarning", "12345"));
		Assert.True(Shown("InfoPanel"));
		// The welcome total uses the same K formatting as the price formatter, with a dollar
		// prefix.
		Assert.Equal("$ 12.3 K", Text("InfoTotal"));
		Run("click CloseInfo");
		Assert.False(Shown("InfoPanel"));
	}

	[Fact]
	public void J18_the_arrow_swings_and_the_fourth_click_moves_on_to_Arrow1()
	{
		NewGame();
		float least = 0, most = 0;
		for (int frame = 0; frame < 30; frame++)
		{
			Engine.Frame();
			least = System.Math.Min(least, Obj("Arrow").transform.position.x);
			most = System.Math.Max(most, Obj("Arrow").transform.position.x);
		}
		// Both bounds start at 0, and over 30 frames the arrow's x reaches -15 and 15 to three
		// decimals.
		Assert.Equal(-15, least, 3);
		Assert.Equal(15, most, 3);
		Run("click Arrow", "click Arrow", "click Arrow");
		Assert.True(Shown("Arrow"));
		Run("click Arrow");
		Assert.False(Shown("Arrow"));
		Assert.True(Shown("Arrow1"));
	}
}
