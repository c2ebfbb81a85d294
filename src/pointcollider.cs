/*
 * Sets the static addpoint to 1 when an object tagged "playercar" enters this trigger; Start
 * resets it to 0, and Awake raises the target frame rate.
 */
using UnityEngine;

public class pointcollider : MonoBehaviour
{
	private void Awake()
	{
		Application.targetFrameRate = 300;
	}

	private void Start()
	{
		pointcollider.addpoint = 0;
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider collision)
	{
		if (collision.gameObject.tag == "playercar")
		{
			pointcollider.addpoint = 1;
		}
	}

	public static int addpoint;
}
