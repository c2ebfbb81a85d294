using UnityEngine;
using UnityEngine.UI;

public class buttonscript : MonoBehaviour {

	public Text t1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Read every frame, so the text follows the saved "scoreOfThePlayer" value.
		t1.text = PlayerPrefs.GetInt("scoreOfThePlayer").ToString();

	}

	public void back()
	{
		
		Application.LoadLevel ("mainmenu");
	}
}
