// Stands in for the Unity engine: a rotation, as a unit quaternion.
using System;

namespace UnityEngine;

public struct Quaternion
{
	public float x;

	public float y;

	public float z;

	public float w;

	public Quaternion(float x, float y, float z, float w)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);

	// A turn of angle degrees about axis, which is a unit vector.
	public static Quaternion AngleAxis(float angle, Vector3 axis)
	{
		float half = angle * MathF.PI / 360f;
		float sin = MathF.Sin(half);
		return new Quaternion(axis.x * sin, axis.y * sin, axis.z * sin, MathF.Cos(half));
	}

	public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
		a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
		a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
		a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
		a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

	public static Vector3 operator *(Quaternion q, Vector3 v)
	{
		Vector3 u = new Vector3(q.x, q.y, q.z);
		Vector3 t = 2f * Vector3.Cross(u, v);
		return v + q.w * t + Vector3.Cross(u, t);
	}
}
