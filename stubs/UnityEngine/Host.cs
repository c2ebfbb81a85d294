// Not Unity's API: the calls with which a host program plays the engine's part on this stand-in.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public static class Host
{
	private static Dictionary<int, (string name, Action build)> scenes = new Dictionary<int, (string, Action)>();

	private static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

	// Set by Application.Quit.
	public static bool quit;

	public static void AddScene(int index, string name, Action build)
	{
		scenes[index] = (name, build);
	}

	internal static int IndexOf(string name)
	{
		return scenes.First(scene => scene.Value.name == name).Key;
	}

	// An object outside the scene, to be copied with Instantiate; it does not run itself.
	public static GameObject Prefab(string name)
	{
		GameObject prefab = new GameObject(name);
		GameObject.all.Remove(prefab);
		return prefab;
	}

	// Replaces the scene's objects with those the scene's builder makes, and wakes them.
	public static void Load(int index)
	{
		GameObject.all.ForEach(g => g.life++);
		GameObject.all.Clear();
		Coroutine.running.Clear();
		Application.pending = -1;
		Application.loadedLevel = index;
		Application.loadedLevelName = scenes[index].name;
		scenes[index].build();
		GameObject.all.ToList().ForEach(g => g.Wake());
	}

	// Runs one frame of the given length: triggers, Awake and Start, Update, coroutines, destroys,
	// then a scene load.
	public static void Frame(float seconds)
	{
		Time.deltaTime = seconds;
		Time.time += seconds;
		Triggers();
		Coroutine[] waiting = Coroutine.running.ToArray();
		MonoBehaviour[] scripts = Object.FindObjectsOfType<MonoBehaviour>();
		foreach (MonoBehaviour script in scripts.Where(s => s.gameObject.activeSelf && s.enabled))
		{
			script.Wake();
			if (!script.started)
			{
				script.started = true;
				script.Send("Start");
			}
		}
		foreach (MonoBehaviour script in scripts.Where(s => s.started && s.gameObject.activeSelf && s.enabled))
		{
			script.Send("Update");
		}
		foreach (Coroutine routine in waiting)
		{
			if (!routine.Alive || routine.Due && !routine.Step())
			{
				Coroutine.running.Remove(routine);
			}
		}
		foreach (GameObject gone in GameObject.all.Where(g => Time.time >= g.destroyAt).ToList())
		{
			gone.life++;
			GameObject.all.Remove(gone);
		}
		if (Application.pending >= 0)
		{
			Load(Application.pending);
		}
	}

	// Sends OnTriggerEnter to both objects of each pair of active colliders that have come to overlap.
	private static void Triggers()
	{
		Collider[] colliders = Object.FindObjectsOfType<Collider>();
		HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
		for (int i = 0; i < colliders.Length; i++)
		{
			for (int j = i + 1; j < colliders.Length; j++)
			{
				(Collider a, Collider b) = (colliders[i], colliders[j]);
				if (Vector3.Distance(a.transform.position, b.transform.position) < a.radius + b.radius && now.Add((a, b)) && !touching.Contains((a, b)))
				{
					a.gameObject.SendMessage("OnTriggerEnter", b);
					b.gameObject.SendMessage("OnTriggerEnter", a);
				}
			}
		}
		touching = now;
	}
}
