using UnityEngine;

public class Carcollider : MonoBehaviour
{
	private void Start()
	{
		// Every round starts clear; the enemy cars are inactive when a scene starts, so the reset sits here.
		Carcollider.collided = 0;
	}

	private void OnTriggerEnter(Collider collision)
	{
		if (collision.gameObject.tag == "enemycar")
		{
			Carcollider.collided = 1;
		}
	}

	public static int collided;
}
