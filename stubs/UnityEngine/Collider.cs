// Stands in for the Unity engine: a trigger sphere of radius around its object.
namespace UnityEngine;

public class Collider : Component
{
	public float radius = 1f;
}
