/*
 * Orbits this object around targetCube on the downward axis at speed degrees per second while
 * Carcollider.collided is 0.
 */
using UnityEngine;

public class othercars : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		if (Carcollider.collided == 0)
		{
			base.transform.RotateAround(this.targetCube.transform.position, Vector3.down, this.speed * Time.deltaTime);
		}
	}

	public Transform targetCube;

	public float speed;
}
