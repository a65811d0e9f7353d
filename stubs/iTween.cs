// Stand-in for the iTween tweening library, written from its callers here: Hash, ValueTo and
// MoveTo with linear easing, run as coroutines on the engine's frames.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear }

	/// <summary>A Hashtable of the key/value pairs given in turn.</summary>
	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	/// <summary>Tweens "from" to "to" over "time", sending "onupdate" with the value every frame.</summary>
	public static void ValueTo(GameObject target, Hashtable args)
	{
		float from = Convert.ToSingle(Arg(args, "from")), to = Convert.ToSingle(Arg(args, "to"));
		string onUpdate = (string)Arg(args, "onupdate");
		Tween(target, args, k => target.SendMessage(onUpdate, from + (to - from) * k));
	}

	/// <summary>Moves the object from where it stands to "position" over "time".</summary>
	public static void MoveTo(GameObject target, Hashtable args)
	{
		var end = (Vector3)Arg(args, "position");
		Vector3? start = null;
		Tween(target, args, k => target.transform.position = Vector3.Lerp(start ??= target.transform.position, end, k));
	}

	static void Tween(GameObject target, Hashtable args, Action<float> step)
	{
		var tween = target.AddComponent<iTween>();
		tween.StartCoroutine(tween.Run(args, step));
	}

	/// <summary>From the next frame on, one step a frame until "time" has passed; then "onComplete" goes to "onCompleteTarget".</summary>
	IEnumerator Run(Hashtable args, Action<float> step)
	{
		double time = Convert.ToDouble(Arg(args, "time"));
		for (int frames = 1; ; frames++)
		{
			yield return null;
			step((float)Math.Min(1, frames * Engine.FrameTime / time));
			if (frames * Engine.FrameTime + 1e-6 >= time)
				break;
		}
		gameObject.components.Remove(this);
		if (Arg(args, "onComplete") is string method)
			((Arg(args, "onCompleteTarget") as GameObject) ?? gameObject).SendMessage(method);
	}

	static object Arg(Hashtable args, string key)
	{
		foreach (DictionaryEntry entry in args)
			if (string.Equals((string)entry.Key, key, StringComparison.OrdinalIgnoreCase))
				return entry.Value;
		return null;
	}
}
