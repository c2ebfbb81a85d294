// Stands in for the Unity engine: a running coroutine, resumed by Host.Frame.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine;

public class Coroutine
{
	internal static List<Coroutine> running = new List<Coroutine>();

	private GameObject owner;

	private int life;

	private IEnumerator routine;

	private float resumeAt;

	internal Coroutine(MonoBehaviour script, IEnumerator routine)
	{
		owner = script.gameObject;
		life = owner.life;
		this.routine = routine;
		if (Step())
		{
			running.Add(this);
		}
	}

	internal bool Alive => life == owner.life;

	internal bool Due => Time.time >= resumeAt;

	// Runs the body to its next yield; false once it has ended.
	internal bool Step()
	{
		if (!routine.MoveNext())
		{
			return false;
		}
		resumeAt = Time.time + (routine.Current is WaitForSeconds wait ? wait.seconds : 0f);
		return true;
	}
}
