// Stands in for the Unity engine: the clock that Host.Frame advances.
namespace UnityEngine;

public static class Time
{
	public static float deltaTime { get; internal set; }

	public static float time { get; internal set; }
}
