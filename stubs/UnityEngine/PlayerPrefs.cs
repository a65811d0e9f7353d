// Stand-in for Unity's PlayerPrefs (not Unity itself): typed values kept in PlayerPrefs.txt in
// the working directory, read at first use and written by Save.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values => values ??= Load();

		public static string GetString(string key)
		{
			return Values.TryGetValue(key, out var value) && value is string s ? s : "";
		}

		public static float GetFloat(string key)
		{
			return Values.TryGetValue(key, out var value) && value is float f ? f : 0;
		}

		public static int GetInt(string key)
		{
			return Values.TryGetValue(key, out var value) && value is int i ? i : 0;
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static void DeleteAll()
		{
			Values.Clear();
		}

		/// <summary>One line a key: its type (s, f or i), the key and the value, tab-separated.</summary>
		public static void Save()
		{
			File.WriteAllLines(FileName, Values.Select(p =>
				(p.Value is string ? "s" : p.Value is float ? "f" : "i") + "\t" + p.Key + "\t" + string.Format(CultureInfo.InvariantCulture, "{0}", p.Value)));
		}

		internal static void Reload()
		{
			values = null;
		}

		static Dictionary<string, object> Load()
		{
			var loaded = new Dictionary<string, object>();
			if (!File.Exists(FileName))
				return loaded;
			foreach (var line in File.ReadAllLines(FileName))
			{
				var part = line.Split('\t', 3);
				loaded[part[1]] = part[0] == "s" ? part[2]
					: part[0] == "f" ? float.Parse(part[2], CultureInfo.InvariantCulture)
					: (object)int.Parse(part[2], CultureInfo.InvariantCulture);
			}
			return loaded;
		}
	}
}
