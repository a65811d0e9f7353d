using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>Drives the game as the host does: its scenes, its commands, the save as the only set-up.</summary>
static class Play
{
	static StringWriter output = new StringWriter();

	/// <summary>A first start with no save, on the menu.</summary>
	public static void Fresh()
	{
		NewProcess();
		PlayerPrefs.DeleteAll();
		Host.Start();
	}

	/// <summary>A first start, then Play: GamePlay with the tutorial.</summary>
	public static void NewGame()
	{
		Fresh();
		Run("click Play", "wait 0.2");
	}

	/// <summary>Writes the values into the save that the last run left.</summary>
	public static void Save(params (string key, object value)[] values)
	{
		foreach (var (key, value) in values)
		{
			if (value is string s)
				PlayerPrefs.SetString(key, s);
			else if (value is float f)
				PlayerPrefs.SetFloat(key, f);
			else
				PlayerPrefs.SetInt(key, (int)value);
		}
		PlayerPrefs.Save();
	}

	/// <summary>Starts the program again on that save with the values set: the menu moves on to GamePlay.</summary>
	public static void Reload(params (string key, object value)[] values)
	{
		Save(values);
		NewProcess();
		Host.Start();
		Run("wait 3.2");
	}

	/// <summary>The program's own Main on these lines of input.</summary>
	public static void Launch(params string[] lines)
	{
		NewProcess();
		Console.SetIn(new StringReader(string.Join("\n", lines)));
		Host.Main();
	}

	/// <summary>As a new start of the program: no objects, the save read anew, output captured afresh.</summary>
	static void NewProcess()
	{
		Engine.Reset();
		Console.SetOut(output = new StringWriter());
	}

	public static void Run(params string[] commands)
	{
		foreach (var command in commands)
			Host.Command(command);
	}

	/// <summary>What the game printed since the last call.</summary>
	public static string Printed()
	{
		string text = output.ToString();
		output.GetStringBuilder().Clear();
		return text;
	}

	public static GameObject Obj(string name)
	{
		return Engine.objects.Single(o => o.name == name);
	}

	public static bool Shown(string name)
	{
		return Obj(name).activeInHierarchy;
	}

	public static string Text(string name)
	{
		return Obj(name).GetComponent<Text>().text;
	}

	/// <summary>Shown and clickable.</summary>
	public static bool On(string name)
	{
		return Shown(name) && Obj(name).GetComponent<Button>().interactable;
	}

	public static float Fill(string name)
	{
		return Obj(name).GetComponent<Image>().fillAmount;
	}
}
