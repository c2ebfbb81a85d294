/*
 * Uses the same trigger-then-spawn pattern as moneycolliderdrop2 but with its own static flag: a
 * "moneycar" entering the trigger sets collided, and the next Update clones money at moneypostion
 * and clears it.
 */
using System;
using UnityEngine;

public class moneydropcollider : MonoBehaviour
{
	private void Start()
	{
		this.countloop = 0;
	}

	private void Update()
	{
		if (moneydropcollider.collided)
		{
			this.moneyclone = UnityEngine.Object.Instantiate<Rigidbody>(this.money, this.moneypostion.position, this.moneypostion.rotation);
			moneydropcollider.collided = false;
		}
	}

	private void OnTriggerEnter(Collider collision)
	{
		if (collision.gameObject.tag == "moneycar")
		{
			this.countloop++;
			moneydropcollider.collided = true;
		}
	}

	public static bool collided;

	public GameObject obj;

	public Rigidbody money;

	public Transform moneypostion;

	public Rigidbody moneyclone;

	private int countloop;
}
