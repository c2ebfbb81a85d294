/*
 * Orbits around targetCube until Carcollider.collided becomes 1, then loads Gameover; counts cash
 * pickups into a score that is saved to PlayerPrefs every frame and restored in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class Player : MonoBehaviour {

	public Transform targetCube;
	public static float speed;
	public Text score;

	int score2; 

	// Use this for initialization
	void Start () {
		score2 = PlayerPrefs.GetInt ("scoreOfThePlayer");
		score.text = score2.ToString ();
		speed = 90;
	}
	
	// Update is called once per frame
	void Update () {

		if (Carcollider.collided == 0) {
			transform.RotateAround (targetCube.transform.position, Vector3.up, speed * Time.deltaTime);

		} 

		if (Carcollider.collided == 1) {
			
			Application.LoadLevel ("Gameover");

		}

		if (Cashcollider.collided == true) {

			score2++;
			// Clearing the flag makes one pickup signal add exactly one point.
			Cashcollider.collided = false;
		}

		score.text = score2.ToString ();
		PlayerPrefs.SetInt ("scoreOfThePlayer", score2);
	}


}
