// Stands in for the Unity engine: an object of the loaded scene and its components.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject : Object
{
	internal static List<GameObject> all = new List<GameObject>();

	internal List<Component> components = new List<Component>();

	/// <summary>
	/// Counts deactivations and the destroy; a coroutine runs only while it keeps the value it started with.
	/// </summary>
	internal int life;

	internal float destroyAt = float.MaxValue;

	public string tag = "Untagged";

	public Transform transform;

	public bool activeSelf { get; private set; } = true;

	public GameObject(string name)
	{
		this.name = name;
		transform = AddComponent<Transform>();
		all.Add(this);
	}

	public static GameObject Find(string name)
	{
		return all.Find(g => g.activeSelf && g.name == name);
	}

	public void SetActive(bool value)
	{
		if (!value)
		{
			life++;
		}
		activeSelf = value;
	}

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>()
	{
		return components.OfType<T>().FirstOrDefault();
	}

	public Component GetComponent(string type)
	{
		return components.Find(c => c.GetType().Name == type);
	}

	internal void Wake()
	{
		if (activeSelf)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
			{
				script.Wake();
			}
		}
	}
}
