// Stands in for the Unity engine: scene loading and the app's own calls.
using System;

namespace UnityEngine;

public static class Application
{
	internal static int pending = -1;

	public static int targetFrameRate = -1;

	public static int loadedLevel { get; internal set; }

	public static string loadedLevelName { get; internal set; }

	// The scene is swapped at the end of the frame.
	public static void LoadLevel(int index)
	{
		pending = index;
	}

	public static void LoadLevel(string name)
	{
		pending = Host.IndexOf(name);
	}

	public static AsyncOperation LoadLevelAsync(int index)
	{
		LoadLevel(index);
		return new AsyncOperation();
	}

	public static void OpenURL(string url)
	{
		Console.WriteLine("open url: " + url);
	}

	public static void Quit()
	{
		Host.quit = true;
	}
}
