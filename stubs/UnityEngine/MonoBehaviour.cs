// Stands in for the Unity engine: the base of the game's scripts, whose messages it calls by name.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour : Behaviour
{
	internal bool awoken;

	internal bool started;

	public void StartCoroutine(IEnumerator routine)
	{
		new Coroutine(this, routine);
	}

	public void StartCoroutine(string methodName)
	{
		Send(methodName);
	}

	// Calls the script's method of that name, if it has one; a returned IEnumerator runs as a
	// coroutine.
	internal void Send(string methodName, params object[] args)
	{
		MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (method?.Invoke(this, method.GetParameters().Length == 0 ? null : args) is IEnumerator routine)
		{
			StartCoroutine(routine);
		}
	}

	internal void Wake()
	{
		if (!awoken)
		{
			awoken = true;
			Send("Awake");
		}
	}
}
