using UnityEngine;

public class carrun2 : MonoBehaviour {

	public float speed;
	public AudioSource p;
	// Use this for initialization
	void Start () {

		p.Play ();
	}
	
	// Update is called once per frame
	void Update () {
		
		// Drives along its local back axis at speed units per second.
		gameObject.transform.Translate (Vector3.back *speed* Time.deltaTime);
		Destroy (gameObject, 15);
	}
}
