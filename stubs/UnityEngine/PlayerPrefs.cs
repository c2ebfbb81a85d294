// Stands in for the Unity engine: saved settings, kept in a key=value text file in the working folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine;

public static class PlayerPrefs
{
	private const string Path = "PlayerPrefs.txt";

	private static Dictionary<string, int> values;

	private static Dictionary<string, int> Values => values ??= File.Exists(Path)
		? File.ReadAllLines(Path).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
		: new Dictionary<string, int>();

	public static int GetInt(string key) => Values.TryGetValue(key, out int value) ? value : 0;

	public static void SetInt(string key, int value) => Values[key] = value;

	public static void DeleteAll() => Values.Clear();

	public static void Save() => File.WriteAllLines(Path, Values.Select(pair => pair.Key + "=" + pair.Value));
}
