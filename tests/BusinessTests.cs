/*
 * Each test starts a new game, sets saved values through Reload, drives the host with typed
 * commands, and reads back labels, fills, scales and PlayerPrefs. Every command is followed by one
 * frame of 0.1 s, so "wait S" advances S + 0.1 s.
 */
using UnityEngine;
using Xunit;
using static Play;

/// <summary>Running, buying, the multiplier, unlocking, icons and sounds, and the rules under them.</summary>
public class BusinessTests
{
	/// <summary>
	/// The earning is quantity 3 × rate 2 = 6. The click's frame plus "wait 0.5" bring the run to
	/// 0.7 s, with the bar partly full and nothing paid. "wait 0.4" adds 0.5 s more, and by then 6
	/// is paid, the bar is back at 0 and Item1 is clickable again.
	/// </summary>
	[Fact]
	public void J5_a_run_fills_the_bar_and_pays_quantity_times_rate_after_its_time()
	{
		NewGame();
		Reload(("item1Quantity", 3), ("item1mutilyRate", 2f));
		Run("click Item1");
		Assert.False(On("Item1"));
		Assert.Equal("0:0:0", Text("Time1"));
		Run("wait 0.5");
		Assert.InRange(Fill("Bar1"), 0.1f, 0.9f);
		Assert.Equal("0.00", Text("TotalEarning"));
		Run("wait 0.4");
		Assert.Equal("6.00", Text("TotalEarning"));
		Assert.Equal("6", Text("Earning1"));
		Assert.Equal(0, Fill("Bar1"));
		Assert.True(On("Item1"));
	}

	[Fact]
	public void J5_an_unlocked_business_2_pays_60_after_3_s()
	{
		NewGame();
		Reload(("Business1", "Set"));
		// The click and "wait 2.7" come to 2.9 s with nothing paid. "wait 0.1" adds 0.2 s, which
		// passes 3 s.
		Run("click Item2", "wait 2.7");
		Assert.Equal("0.00", Text("TotalEarning"));
		Run("wait 0.1");
		Assert.Equal("60.00", Text("TotalEarning"));
	}

	[Fact]
	public void J6_a_buy_takes_the_price_raises_it_and_ends_the_tutorial()
	{
		NewGame();
		Reload(("TotalEarning", "3.9"));
		// Buy1 needs a total of at least the price of 4: 3.9 leaves it off and 4 turns it on.
		Assert.False(On("Buy1"));
		Reload(("TotalEarning", "4"));
		Assert.True(On("Buy1"));
		Run("click Buy1");
		Assert.Equal("0.00", Text("TotalEarning"));
		Assert.Equal("2", Text("Quantity1"));
		Assert.InRange(GameManager.item1Price, 4.22f, 6f);
		Assert.Equal(0.05f, Obj("SmallBar1").transform.localScale.x);
		Assert.Equal(1f, PlayerPrefs.GetFloat("GameStart"));
		Assert.Equal("keep going and runing your business", Text("PopupText"));
	}

	[Fact]
	public void J6_a_full_small_bar_starts_again()
	{
		NewGame();
		Reload(("TotalEarning", "4"), ("SmallProgress1", 1f));
		Run("click Buy1");
		Assert.Equal(0, Obj("SmallBar1").transform.localScale.x);
		Assert.Equal(0, PlayerPrefs.GetFloat("SmallProgress1"));
	}

	[Fact]
	public void J7_the_multiplier_cycles_1_10_100_and_gates_the_buy()
	{
		NewGame();
		Reload(("TotalEarning", "40"));
		Assert.True(On("Buy1"));
		Run("click BuyMultiplier");
		Assert.Equal("x 10", Text("Multiply12"));
		// At x10 the shown price is 10 × 4 = 40, which a total of 40 just covers. At x100 it is
		// 400, so Buy1 goes off. The multiplier label is read on hidden row 12 as well as row 1.
		Assert.Equal("40", Text("Price1"));
		Assert.True(On("Buy1"));
		Run("click BuyMultiplier");
		Assert.Equal("100", Text("TotalQuantity"));
		Assert.Equal("400", Text("Price1"));
		Assert.False(On("Buy1"));
		Run("click BuyMultiplier");
		Assert.Equal("x 1", Text("Multiply1"));
		Assert.Equal("4", Text("Price1"));
	}

	[Fact]
	public void J8_business_2_unlocks_at_60_and_stays_open()
	{
		NewGame();
		Reload(("TotalEarning", "59"));
		Assert.False(On("LockImg1"));
		Reload(("TotalEarning", "60"));
		Assert.True(On("LockImg1"));
		Assert.Equal("Time to diversify! Start Mobile snatching business", Text("PopupText"));
		// Unlocking costs the 60, leaving 0.00. The empty Reload then checks that the unlock
		// persists.
		Run("click LockImg1");
		Assert.Equal("0.00", Text("TotalEarning"));
		Assert.True(Shown("Item2"));
		Assert.False(Shown("LockImg1"));
		Reload();
		Assert.True(Shown("Item2"));
		Assert.False(Shown("LockImg1"));
	}

	[Fact]
	public void J16_the_icon_changes_at_5_units()
	{
		NewGame();
		Reload(("item1Quantity", 4));
		Assert.Equal("icon1", Obj("Icon1").GetComponent<UnityEngine.UI.Image>().sprite.name);
		Reload(("item1Quantity", 5));
		Assert.Equal("icon1-5", Obj("Icon1").GetComponent<UnityEngine.UI.Image>().sprite.name);
	}

	[Fact]
	public void J17_each_kind_of_button_plays_its_sound()
	{
		NewGame();
		Reload(("TotalEarning", "2000"));
		Printed();
		Run("click Buy1");
		Assert.Contains("sound button2", Printed());
		Run("click Item1");
		Assert.Contains("sound button1", Printed());
		Run("click LockImg1");
		Assert.Contains("sound button3", Printed());
		Run("click Managers");
		Printed();
		Run("click BuyManger0");
		Assert.Contains("sound button4", Printed());
	}

	[Fact]
	public void A_click_on_a_button_that_is_off_changes_nothing()
	{
		NewGame();
		Reload(("TotalEarning", "3"));
		Printed();
		Run("click Buy1");
		// Host.Click refuses a button that is not interactable and prints this instead, so no
		// handler runs.
		Assert.Contains("Buy1 can't be clicked", Printed());
		Assert.Equal("3.00", Text("TotalEarning"));
		Assert.Equal("1", Text("Quantity1"));
	}

	[Fact]
	public void Buying_x10_and_x100_costs_and_adds_that_many()
	{
		NewGame();
		Reload(("TotalEarning", "500"), ("pQuantity", 10));
		Run("click Buy1");
		// 500 − 10 × 4 = 460 and 1 + 10 = 11. Then at x100 with the price back at 4, 5000 − 400 =
		// 4,600.00 and 11 + 100 = 111.
		Assert.Equal("460.00", Text("TotalEarning"));
		Assert.Equal("11", Text("Quantity1"));
		Assert.InRange(GameManager.item1Price, 6.2f, 24f);
		Reload(("TotalEarning", "5000"), ("pQuantity", 100), ("item1Price", 4f));
		Run("click Buy1");
		Assert.Equal("4,600.00", Text("TotalEarning"));
		Assert.Equal("111", Text("Quantity1"));
	}

	[Fact]
	public void The_price_step_doubles_at_its_quantity_only()
	{
		NewGame();
		Reload(("Business1", "Set"), ("TotalEarning", "1000"), ("item2Quantity", 10));
		Run("click Buy2");
		// From quantity 10, one buy leaves the step for business 2 at 75 and the next buy at 150.
		Assert.Equal(75f, PlayerPrefs.GetFloat("incrValue2"));
		Run("click Buy2");
		Assert.Equal(150f, PlayerPrefs.GetFloat("incrValue2"));
	}

	[Fact]
	public void The_wallet_hint_shows_when_the_tutorial_total_is_3()
	{
		NewGame();
		Reload(("TotalEarning", "3"));
		Run("click Item1");
		Assert.Equal("Now you can get another wallet! Snatch it.", Text("PopupText"));
	}
}
