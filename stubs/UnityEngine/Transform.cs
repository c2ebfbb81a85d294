// Stands in for the Unity engine: where a game object stands and how it is turned.
namespace UnityEngine;

public class Transform : Component
{
	public Vector3 position;

	public Quaternion rotation = Quaternion.identity;

	public void RotateAround(Vector3 point, Vector3 axis, float angle)
	{
		Quaternion turn = Quaternion.AngleAxis(angle, axis);
		position = point + turn * (position - point);
		rotation = turn * rotation;
	}

	// Moves by translation given in the object's own space.
	public void Translate(Vector3 translation)
	{
		position = position + rotation * translation;
	}
}
