// Stands in for the Unity engine: a point or direction in space.
using System;

namespace UnityEngine;

/// <summary>
/// Three float coordinates with the sums, scaling, cross product and distance that the transforms
/// and triggers use.
/// </summary>
public struct Vector3
{
	public float x;

	public float y;

	public float z;

	public Vector3(float x, float y, float z)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public static Vector3 up => new Vector3(0f, 1f, 0f);

	public static Vector3 down => new Vector3(0f, -1f, 0f);

	public static Vector3 back => new Vector3(0f, 0f, -1f);

	public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

	public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

	public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

	public static Vector3 operator *(float d, Vector3 a) => a * d;

	public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

	public static float Distance(Vector3 a, Vector3 b)
	{
		Vector3 d = a - b;
		return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
	}
}
