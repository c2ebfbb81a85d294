using UnityEngine;

public class carRun : MonoBehaviour {

	 public Rigidbody car;

	public  Transform carpostion;

	public Rigidbody carclone;

	float t = 0;
	// Use this for initialization
	void Start () {

		t =  0;

	}
	
	// Update is called once per frame
	void Update () {

		t = t + Time.deltaTime;
		// Spawns a car at carpostion about every 10 seconds, then restarts the timer.
		if(t>10)
		{
			carclone = Instantiate(car, carpostion.position, carpostion.rotation);
			t = 0;

		}


	}



}
