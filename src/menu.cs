/*
 * Runs the main menu. On start it forces landscape orientation, turns sound on, finds the ad
 * objects by name and shows a banner. Its public handlers switch scenes, open or close the quit
 * panel, and toggle sound. Exit only raises a flag, and the next Update shows the interstitial
 * once and clears the flag. The static audioon records the sound state for other scenes to read.
 */
using UnityEngine;

public class menu : MonoBehaviour
{
	private void Start()
	{
		this.soundoff.SetActive(false);
		menu.audioon = true;
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		// Both ad objects must exist in the scene under these exact names; otherwise Find returns
		// null and the GetComponent call throws.
		this.interstitial = (AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
		this.bannerAdd = (AdmobVNTIS)GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
		this.bannerAdd.showBanner();
		this.interstitialFLag = false;
	}

	private void Update()
	{
		if (this.interstitialFLag)
		{
			this.interstitial.showInterstitial();
			this.interstitialFLag = false;
		}
	}

	public void play()
	{
		Application.LoadLevel("selectlevel");
	}

	public void garage()
	{
		Application.LoadLevel("garage");
		this.clicksound.Play();
	}

	public void RateUs()
	{
		this.clicksound.Play();
		Application.OpenURL(string.Empty);
	}

	public void MoreGames()
	{
		this.clicksound.Play();
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample%20Studio&hl=en");
	}

	public void Exit()
	{
		this.interstitialFLag = true;
		this.playbuttonGroup.SetActive(false);
		this.quitPanel.SetActive(true);
		this.Yes.SetActive(true);
		this.No.SetActive(true);
	}

	public void yesFunction()
	{
		Application.Quit();
		this.clicksound.Play();
	}

	public void noFunction()
	{
		this.quitPanel.SetActive(false);
		this.Yes.SetActive(false);
		this.No.SetActive(false);
		this.playbuttonGroup.SetActive(true);
	}

	/// <summary>
	/// Unlike garage, this also stores clicked = 2, which stops load from resetting car data on
	/// later starts.
	/// </summary>
	public void Garage()
	{
		Application.LoadLevel("garage");
		this.clicksound.Play();
		PlayerPrefs.SetInt("clicked", 2);
	}

	/// <summary>
	/// Mutes the game by disabling both the assigned listener and the camera's AudioListener,
	/// hiding soundon, showing soundoff and clearing audioon.
	/// </summary>
	public void Soundon()
	{
		this.audio.enabled = false;
		this.soundon.SetActive(false);
		this.soundoff.SetActive(true);
		menu.audioon = false;
		this.playercamera.GetComponent<AudioListener>().enabled = false;
	}

	/// <summary>
	/// Reverses each step of Soundon.
	/// </summary>
	public void Soundoff()
	{
		this.audio.enabled = true;
		this.soundoff.SetActive(false);
		this.soundon.SetActive(true);
		menu.audioon = true;
		this.playercamera.GetComponent<AudioListener>().enabled = true;
	}

	public AudioListener audio;

	public static bool audioon;

	public GameObject soundon;

	public GameObject soundoff;

	public Camera playercamera;

	public GameObject loadingimage;

	public AudioSource clicksound;

	public GameObject policecarobject;

	public GameObject banner;

	private AdmobVNTIS bannerAdd;

	private AdmobVNTIS_Interstitial interstitial;

	private bool interstitialFLag;

	public GameObject playbuttonGroup;

	public GameObject quitPanel;

	public GameObject Yes;

	public GameObject No;
}
