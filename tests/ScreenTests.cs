/*
 * Compares the screen after a first Play with the screen after a reload from saved values, reading
 * labels, bar fills and the popup.
 */
using Xunit;
using static Play;

/// <summary>J4: the game screen's labels, bars and tutorial popup as GamePlay loads.</summary>
public class ScreenTests
{
	[Fact]
	public void A_first_game_shows_defaults_empty_bars_and_the_tutorial()
	{
		NewGame();
		Assert.Equal("0.00", Text("TotalEarning"));
		Assert.Equal("4", Text("Price1"));
		Assert.Equal("$ 60", Text("BusinessPrice1"));
		for (int n = 1; n <= 12; n++)
			Assert.Equal(0, Fill("Bar" + n));
		Assert.True(Shown("Popup"));
		Assert.EndsWith("easy to play, click the wallet Button to start! ", Text("PopupText"));
	}

	[Fact]
	public void A_saved_game_shows_its_values_and_no_tutorial()
	{
		NewGame();
		// Price1 shows 55, matching item1Price 5.5 times pQuantity 10, and Earning1 12345 shows as
		// 12.3 K.
		Reload(("TotalEarning", "59.5"), ("item1Quantity", 3), ("item1Price", 5.5f), ("pQuantity", 10),
			("Earning1", 12345f), ("GameStart", 1f));
		Assert.Equal("59.50", Text("TotalEarning"));
		Assert.Equal("3", Text("Quantity1"));
		Assert.Equal("55", Text("Price1"));
		Assert.Equal("x 10", Text("Multiply12"));
		Assert.Equal("12.3 K", Text("Earning1"));
		Assert.False(Shown("Popup"));
	}
}
