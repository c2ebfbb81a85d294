using System;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the host's part for a test: loads a scene it builds and runs frames.
/// </summary>
static class Stage
{
	public static void Load(Action build)
	{
		PlayerPrefs.DeleteAll();
		Input.touches = new Touch[0];
		Host.AddScene(10, "Gameover", () => { });
		Host.AddScene(3, "level", build);
		Host.Load(3);
	}

	public static void Run(float seconds, float frame = 0.02f)
	{
		for (int i = 0; i < Math.Round(seconds / frame); i++)
		{
			Host.Frame(frame);
		}
	}

	public static GameObject Make(string name, float x, float z, string tag = "Untagged")
	{
		GameObject made = new GameObject(name) { tag = tag };
		made.transform.position = new Vector3(x, 0f, z);
		return made;
	}
}
