/*
 * Activates three enemy cars 20, 40 and 60 seconds after the first Update; each frame starts a
 * fresh waiting coroutine per car.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class cardisplay2 : MonoBehaviour {

	public GameObject enemyCarOne;
	public GameObject enemyCarTwo;
	public GameObject enemyCarThree;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		StartCoroutine (activateEnemyCarOne());
		StartCoroutine (activateEnemyCarTwo());
		StartCoroutine (activateEnemyCarThree());
	}

	IEnumerator activateEnemyCarOne(){

		// WaitForSeconds counts scaled game time, so the earliest of these waits ends 20 seconds
		// after the first frame.
		yield return new WaitForSeconds(20f);
		enemyCarOne.SetActive(true);

	}

	IEnumerator activateEnemyCarTwo(){

		yield return new WaitForSeconds(40f);
		enemyCarTwo.SetActive(true);

	}

	IEnumerator activateEnemyCarThree(){

		yield return new WaitForSeconds(60f);
		enemyCarThree.SetActive(true);

	}}
