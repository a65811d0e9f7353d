// The host's part of the game, which the Unity player does there: loads MainMenu, then reads
// typed commands, each followed by one frame, and saves PlayerPrefs on the way out.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
	public static void Main()
	{
		Start();
		string line;
		while ((line = Console.ReadLine()) != null && Command(line))
		{
		}
		PlayerPrefs.Save();
	}

	/// <summary>Registers the scenes and loads MainMenu.</summary>
	public static void Start()
	{
		SceneManager.builders["MainMenu"] = Scenes.MainMenu;
		SceneManager.builders["GamePlay"] = Scenes.GamePlay;
		SceneManager.LoadScene("MainMenu");
		Engine.Frame();
	}

	/// <summary>Runs one command and then one frame; false once the game ends.</summary>
	public static bool Command(string line)
	{
		var word = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		string arg = word.Length > 1 ? word[1].Trim() : "";
		switch (word.FirstOrDefault())
		{
			case "quit":
				return false;
			case "click":
				Click(arg);
				break;
			case "wait" when double.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds):
				Engine.Run(seconds);
				break;
			case "key":
				Engine.keyDown = arg;
				break;
			case "focus":
				Send("OnApplicationFocus", arg == "on");
				break;
			case "pause":
				Send("OnApplicationPause", arg == "on");
				break;
			case "show":
				Show(arg);
				break;
			default:
				Console.WriteLine("commands: click NAME, wait SECONDS, key KEY, focus on|off, pause on|off, show [PREFIX], quit");
				break;
		}
		Engine.Frame();
		Engine.keyDown = null;
		return !Engine.quitRequested;
	}

	static void Click(string name)
	{
		var button = Scenes.clicks.Keys.FirstOrDefault(o => o.name == name);
		if (button == null)
			Console.WriteLine("no button " + name);
		else if (!button.activeInHierarchy || !button.GetComponent<Button>().interactable)
			Console.WriteLine(name + " can't be clicked");
		else
			Scenes.clicks[button](button);
	}

	static void Send(string message, bool value)
	{
		foreach (var o in Engine.objects.Where(o => o.activeInHierarchy).ToList())
			o.SendMessage(message, value);
	}

	/// <summary>One line an active object: its name, then text, button, image, x scale when not 1, animator bools.</summary>
	static void Show(string prefix)
	{
		foreach (var o in Engine.objects.Where(o => o.activeInHierarchy && o.name.StartsWith(prefix)))
		{
			string line = o.name;
			if (o.GetComponent<Text>() is Text text)
				line += " \"" + text.text + "\"";
			if (o.GetComponent<Button>() is Button button)
				line += button.interactable ? " on" : " off";
			if (o.GetComponent<Image>() is Image image)
				line += " fill " + image.fillAmount + (image.sprite != null ? " sprite " + image.sprite.name : "");
			if (o.transform.localScale.x != 1)
				line += " x " + o.transform.localScale.x;
			if (o.GetComponent<Animator>() is Animator animator)
				line += string.Concat(animator.bools.Select(p => " " + p.Key + "=" + p.Value));
			Console.WriteLine(line);
		}
	}
}
