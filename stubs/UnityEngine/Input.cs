// Stands in for the Unity engine: the touches of the frame, which the host sets.
namespace UnityEngine;

public static class Input
{
	public static Touch[] touches = new Touch[0];

	public static int touchCount => touches.Length;
}
