/*
 * On start, writes default car ownership and selection to PlayerPrefs unless the "clicked" key
 * holds 2, which menu.Garage sets.
 */
using UnityEngine;

public class load : MonoBehaviour
{
	private void Start()
	{
		if (PlayerPrefs.GetInt("clicked") != 2)
		{
			PlayerPrefs.SetInt("carpurchased2", 1);
			PlayerPrefs.SetInt("carpurchased3", 1);
			PlayerPrefs.SetInt("carpurchased4", 1);
			PlayerPrefs.SetInt("carpurchased5", 1);
			PlayerPrefs.SetInt("carpurchased6", 1);
			PlayerPrefs.SetInt("selected", 1);
		}
	}

	private void Update()
	{
	}
}
