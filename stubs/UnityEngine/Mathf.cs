// Stands in for the Unity engine: its float maths.
using System;

namespace UnityEngine;

public static class Mathf
{
	public static float Abs(float f) => Math.Abs(f);
}
