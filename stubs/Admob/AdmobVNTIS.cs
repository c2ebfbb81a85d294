// Stands in for the ad service's banner: it only says which ad would show.
using System;
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour
{
	public void showBanner()
	{
		Console.WriteLine("ad: banner shown");
	}
}
