/*
 * Orbits like othercars but on the upward axis, so it circles in the opposite direction for the
 * same speed.
 */
using UnityEngine;

public class othercars2 : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		if (Carcollider.collided == 0)
		{
			base.transform.RotateAround(this.targetCube.transform.position, Vector3.up, this.speed * Time.deltaTime);
		}
	}

	public Transform targetCube;

	public float speed;
}
