// Stands in for the Unity engine: a part attached to a game object.
namespace UnityEngine;

public class Component : Object
{
	public GameObject gameObject { get; internal set; }

	public Transform transform => gameObject.transform;

	public T GetComponent<T>()
	{
		return gameObject.GetComponent<T>();
	}
}
