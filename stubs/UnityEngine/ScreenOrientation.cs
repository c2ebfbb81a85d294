// Stands in for the Unity engine.
namespace UnityEngine;

public enum ScreenOrientation
{
	Portrait,
	LandscapeLeft
}
