using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class coinAmount : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		StartCoroutine ( invisibleCounter());
	}

	/// <summary>
	/// Hides this object one second after its first update.
	/// </summary>
	IEnumerator invisibleCounter(){
		
		yield return new WaitForSeconds (1);
		gameObject.SetActive(false);
	}

}
