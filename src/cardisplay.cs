/*
 * Activates three enemy cars 10, 20 and 40 seconds after the first Update by starting one delayed
 * coroutine per car.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class cardisplay : MonoBehaviour {

	public GameObject enemyCarOne;
	public GameObject enemyCarTwo;
	public GameObject enemyCarThree;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// New coroutines start every frame, so after each delay the matching car is set active
		// again on every following frame.
		StartCoroutine (activateEnemyCarOne());
		StartCoroutine (activateEnemyCarTwo());
		StartCoroutine (activateEnemyCarThree());
	}


	IEnumerator activateEnemyCarOne(){

		yield return new WaitForSeconds(10f);
		enemyCarOne.SetActive(true);

	}

	IEnumerator activateEnemyCarTwo(){

		yield return new WaitForSeconds(20f);
		enemyCarTwo.SetActive(true);

	}

	IEnumerator activateEnemyCarThree(){

		yield return new WaitForSeconds(40f);
		enemyCarThree.SetActive(true);

	}





}
