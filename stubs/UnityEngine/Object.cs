// Stands in for the Unity engine: the base of every engine object, with copying and destroying.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
	public string name;

	// Copies the object that original belongs to, with its components, to position and rotation.
	// References among the copied parts point at the copy; the copy is awake at once.
	public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
	{
		GameObject source = original as GameObject ?? (original as Component).gameObject;
		GameObject copy = new GameObject(source.name + "(Clone)");
		copy.tag = source.tag;
		Dictionary<Object, Object> map = new Dictionary<Object, Object> { [source] = copy, [source.transform] = copy.transform };
		foreach (Component part in source.components.Skip(1))
		{
			Component clone = (Component)part.MemberwiseClone();
			clone.gameObject = copy;
			if (clone is MonoBehaviour script)
			{
				script.awoken = script.started = false;
			}
			copy.components.Add(clone);
			map[part] = clone;
		}
		foreach (Component clone in copy.components)
		{
			foreach (FieldInfo field in clone.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (field.GetValue(clone) is Object value && map.TryGetValue(value, out Object target))
				{
					field.SetValue(clone, target);
				}
			}
		}
		copy.transform.position = position;
		copy.transform.rotation = rotation;
		copy.SetActive(source.activeSelf);
		copy.Wake();
		return (T)map[original];
	}

	// The components of type T on the scene's active objects, and on its inactive ones too if asked.
	public static T[] FindObjectsOfType<T>(bool includeInactive = false) where T : Object
	{
		return GameObject.all.Where(g => includeInactive || g.activeSelf).SelectMany(g => g.components.OfType<T>()).ToArray();
	}

	// Destroys a game object at the end of the frame in which t seconds have passed; the earliest
	// call wins.
	public static void Destroy(Object obj, float t = 0f)
	{
		if (obj is GameObject gameObject)
		{
			gameObject.destroyAt = Math.Min(gameObject.destroyAt, Time.time + t);
		}
	}
}
