// Stands in for the Unity engine: an object of the loaded scene and its components.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject : Object
{
	internal static List<GameObject> all = new List<GameObject>();

	internal List<Component> components = new List<Component>();

	// Counts deactivations and the destroy: a coroutine runs while it keeps the value it started with.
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

	internal void SendMessage(string methodName, object value)
	{
		components.OfType<MonoBehaviour>().ToList().ForEach(script => script.Send(methodName, value));
	}

	internal void Wake()
	{
		if (activeSelf)
		{
			components.OfType<MonoBehaviour>().ToList().ForEach(script => script.Wake());
		}
	}
}
