using UnityEngine;

/// <summary>
/// Has no logic of its own; both callbacks are empty.
/// </summary>
public class coinSound : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
