using UnityEngine;

public class Cashcollider : MonoBehaviour
{
	/// <summary>
	/// One pickup, one point: the cash is destroyed once the player's car meets it.
	/// </summary>
	private void OnTriggerEnter(Collider collision)
	{
		if (collision.gameObject.tag == "playercar")
		{
			Cashcollider.collided = true;
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	public static bool collided;
}
