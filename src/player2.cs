/*
 * Moves the player car around targetCube while Carcollider.collided is 0 and loads Gameover when
 * it is 1. Each time Cashcollider.collided is set, it adds one to the score and clears that flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class player2 : MonoBehaviour
{
	private void Start()
	{
		this.score2 = PlayerPrefs.GetInt("scoreOfThePlayer");
		this.score.text = this.score2.ToString();
		player2.speed = 90f;
	}

	private void Update()
	{
		if (Carcollider.collided == 0)
		{
			base.transform.RotateAround(this.targetCube.transform.position, Vector3.down, player2.speed * Time.deltaTime);
		}
		if (Carcollider.collided == 1)
		{
			Application.LoadLevel("Gameover");
		}
		if (Cashcollider.collided)
		{
			this.score2++;
			Cashcollider.collided = false;
		}
		this.score.text = this.score2.ToString();
		// The score is saved every frame under the same key that levelSelectCode reads as coins.
		PlayerPrefs.SetInt("scoreOfThePlayer", this.score2);
	}

	public Transform targetCube;

	public static float speed;

	public Text score;

	private int score2;
}
