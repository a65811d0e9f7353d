// Stand-in for the app store's billing, which the store's items go through: it answers unpaid.
// Only a test's own call sets it paid; no start, command or setting does.
using UnityEngine;

public static class Billing
{
	static bool paid;

	/// <summary>For tests only.</summary>
	public static void SetPaid(bool value)
	{
		paid = value;
	}

	/// <summary>Asks the store for the product: true only when it was paid for.</summary>
	public static bool Buy(string productId)
	{
		Debug.Log("Billing: " + productId + (paid ? " paid" : " not paid, nothing granted"));
		return paid;
	}
}
