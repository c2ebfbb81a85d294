using UnityEngine;
using UnityEngine.UI;

public class buttonscript : MonoBehaviour {

	public Text t1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Read every frame, so the text follows the stored "score" value.
		t1.text = PlayerPrefs.GetInt("score").ToString();

	}

	public void back()
	{
		
		Application.LoadLevel ("mainmenu");
	}
}
