/*
 * Cycles the SpriteRenderer through the spr array forever, starting in Awake and holding each
 * sprite for sprSpeed seconds.
 */
using System.Collections;
using UnityEngine;

public class hourglass : MonoBehaviour
{
	private void Awake()
	{
		this.sprRend = base.GetComponent<SpriteRenderer>();
		// The coroutine is started by its method name, so renaming SprAnim breaks this call.
		base.StartCoroutine("SprAnim");
	}

	private IEnumerator SprAnim()
	{
		while (true)
		{
			int index = 0;
			// The bound is inclusive: sprLim 3 shows spr[0] to spr[3], so sprLim must stay below
			// spr.Length.
			while (index <= this.sprLim)
			{
				this.sprRend.sprite = this.spr[index];
				yield return new WaitForSeconds(this.sprSpeed);
				index++;
			}
			yield return new WaitForSeconds(0f);
		}
	}

	public int sprLim;

	public float sprSpeed;

	private SpriteRenderer sprRend;

	public Sprite[] spr = new Sprite[0];
}
