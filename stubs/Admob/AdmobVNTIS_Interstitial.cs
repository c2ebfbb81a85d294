// Stands in for the ad service's interstitial: it only says which ad would show.
using System;
using UnityEngine;

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
	public void showInterstitial()
	{
		Console.WriteLine("ad: interstitial shown");
	}
}
