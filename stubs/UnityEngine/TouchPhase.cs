// Stands in for the Unity engine.
namespace UnityEngine;

public enum TouchPhase
{
	Began,
	Moved,
	Ended,
	Canceled
}
