// Stand-in for the Unity engine's player loop (not Unity itself): frames on simulated game time,
// 0.1 s a frame, and scene loads through the builders that the host registers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		public const double FrameTime = 0.1;
		public static long frame;
		public static double time => frame * FrameTime;
		/// <summary>Every object of the loaded scenes, active or not.</summary>
		public static readonly List<GameObject> objects = new List<GameObject>();
		/// <summary>The key the host holds down during the next frame.</summary>
		public static string keyDown;
		public static bool quitRequested;
		internal static readonly HashSet<GameObject> kept = new HashSet<GameObject>();
		internal static string pendingScene;

		/// <summary>Pending Starts, Updates, due invokes, coroutines and tweens, then a scene load asked for.</summary>
		public static void Frame()
		{
			frame++;
			foreach (var b in Behaviours())
				if (!b.started && b.enabled)
				{
					b.started = true;
					if (b.Call("Start") is System.Collections.IEnumerator routine)
						b.StartCoroutine(routine);
				}
			foreach (var b in Behaviours())
				if (b.started && b.enabled)
					b.Call("Update");
			foreach (var b in Behaviours())
				b.RunInvokes();
			foreach (var b in Behaviours())
				b.RunCoroutines();
			if (pendingScene != null)
				Load();
		}

		public static void Run(double seconds)
		{
			for (long end = frame + (long)Math.Round(seconds / FrameTime); frame < end;)
				Frame();
		}

		/// <summary>Drops every object and reads PlayerPrefs anew from its file, as a new start of the program would.</summary>
		public static void Reset()
		{
			objects.Clear();
			kept.Clear();
			frame = 0;
			keyDown = pendingScene = null;
			quitRequested = false;
			PlayerPrefs.Reload();
		}

		static List<MonoBehaviour> Behaviours()
		{
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		static void Load()
		{
			string scene = pendingScene;
			pendingScene = null;
			objects.RemoveAll(o => !Kept(o));
			SceneManagement.SceneManager.builders[scene]();
		}

		static bool Kept(GameObject o)
		{
			return kept.Contains(o) || (o.transform.parent != null && Kept(o.transform.parent.gameObject));
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>Scene builders by scene name, registered by the host.</summary>
		public static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();

		public static void LoadScene(string sceneName)
		{
			Engine.pendingScene = sceneName;
		}
	}
}
