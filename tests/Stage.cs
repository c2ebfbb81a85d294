using System;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Plays the host's part for a test: loads the example's scenes, or one the test builds, and runs frames.
static class Stage
{
	public static void Open(int index, Action build = null)
	{
		PlayerPrefs.DeleteAll();
		Input.touches = new Touch[0];
		Scenes.Register();
		if (build != null)
		{
			Host.AddScene(index, "level", build);
		}
		Host.Load(index);
	}

	public static void Run(float seconds, float frame = 0.02f)
	{
		for (int i = 0; i < Math.Round(seconds / frame); i++)
		{
			Host.Frame(frame);
		}
	}

	public static T Find<T>() where T : UnityEngine.Object
	{
		return UnityEngine.Object.FindObjectsOfType<T>()[0];
	}

	public static bool Shown(string name)
	{
		return GameObject.Find(name) != null;
	}
}
