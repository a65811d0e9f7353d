/*
 * Checks price formatting for one value per tier: grouped digits below 10,000, then K, M and T
 * suffixes with rounding.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MoneyTests
{
	[Theory]
	[InlineData(9999f, "9,999")]
	[InlineData(12345f, "12.3 K")]
	[InlineData(250000f, "250 K")]
	[InlineData(15000000f, "15 M")]
	[InlineData(2.5e13f, "25 T")]
	public void FormatPriceValue_names_each_tier(float value, string shown)
	{
		Assert.Equal(shown, ConvertCurrency.FormatPriceValue(value));
	}
}
