// Stand-in for the rest of the Unity engine that the game's scripts call (not Unity itself):
// values, logging, keys, resources, sound and animation as plain objects, no device behind them.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Input
	{
		public static bool GetKeyDown(string name)
		{
			return Engine.keyDown == name;
		}

		public static bool GetKey(string name)
		{
			return Engine.keyDown == name;
		}
	}

	public static class Application
	{
		public static bool runInBackground;

		/// <summary>Saves PlayerPrefs and asks the host to end.</summary>
		public static void Quit()
		{
			PlayerPrefs.Save();
			Engine.quitRequested = true;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Resources
	{
		/// <summary>A clip named after Resources/path.wav beside the program, or null when there is no such file.</summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			return File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".wav"))
				? new AudioClip { name = Path.GetFileName(path) } : null;
		}
	}

	public class AudioClip : Object { }

	public class Sprite : Object { }

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
			Debug.Log("sound " + clip?.name);
		}
	}

	public class Animator : Behaviour
	{
		public readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static float Range(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}
	}
}
