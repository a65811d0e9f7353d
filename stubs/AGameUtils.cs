// Stand-in for the analytics helper: prints each call; nothing is sent.
using UnityEngine;

public static class AGameUtils
{
	public static void initAnalytics()
	{
		Debug.Log("AGameUtils.initAnalytics");
	}

	public static void LogAnalyticEvent(string eventName)
	{
		Debug.Log("AGameUtils.LogAnalyticEvent " + eventName);
	}
}
