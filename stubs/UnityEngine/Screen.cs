// Stands in for the Unity engine: the screen's orientation.
namespace UnityEngine;

public static class Screen
{
	public static ScreenOrientation orientation;
}
