/*
 * Drives the level-select screen. Each frame it reads the saved score, shows it as the coin count,
 * and hides each lock overlay once the score passes its threshold. The level buttons store the
 * chosen level in the static selectLevelValue and open scene 9, where loading reads that value to
 * pick the level scene. The lock buttons reveal the matching price panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class levelSelectCode : MonoBehaviour
{
	private void Start()
	{
		this.coins = PlayerPrefs.GetInt("scoreOfThePlayer");
		this.levelLockValue = PlayerPrefs.GetInt("scoreOfThePlayer");
	}

	private void Update()
	{
		this.coins = PlayerPrefs.GetInt("scoreOfThePlayer");
		this.levelLockValue = PlayerPrefs.GetInt("scoreOfThePlayer");
		this.coinText.text = this.coins.ToString();
		// The thresholds are strict and rise by 200: a score of 200 leaves level two locked, 201
		// unlocks it, and 601 unlocks levels two to four. Locks are only hidden here and are never
		// shown again.
		if (this.levelLockValue > 200)
		{
			this.levelTwoLock.SetActive(false);
		}
		if (this.levelLockValue > 400)
		{
			this.levelThreeLock.SetActive(false);
		}
		if (this.levelLockValue > 600)
		{
			this.levelFourLock.SetActive(false);
		}
		if (this.levelLockValue > 800)
		{
			this.levelFiveLock.SetActive(false);
		}
		if (this.levelLockValue > 1000)
		{
			this.levelSixLock.SetActive(false);
		}
	}

	public void levelOne()
	{
		levelSelectCode.selectLevelValue = 1;
		Application.LoadLevel(9);
	}

	public void levelTwo()
	{
		levelSelectCode.selectLevelValue = 2;
		Application.LoadLevel(9);
	}

	public void levelThree()
	{
		levelSelectCode.selectLevelValue = 3;
		Application.LoadLevel(9);
	}

	public void levelFour()
	{
		levelSelectCode.selectLevelValue = 4;
		Application.LoadLevel(9);
	}

	public void levelFive()
	{
		levelSelectCode.selectLevelValue = 5;
		Application.LoadLevel(9);
	}

	public void levelSix()
	{
		levelSelectCode.selectLevelValue = 6;
		Application.LoadLevel(9);
	}

	public void back()
	{
		Application.LoadLevel(0);
	}

	public void lockLevelTwo()
	{
		this.levelTwoAmount.SetActive(true);
	}

	public void lockLevelThree()
	{
		this.levelThreeAmount.SetActive(true);
	}

	public void lockLevelFour()
	{
		this.levelFourAmount.SetActive(true);
	}

	public void lockLevelFive()
	{
		this.levelFiveAmount.SetActive(true);
	}

	public void lockLevelSix()
	{
		this.levelSixAmount.SetActive(true);
	}

	public GameObject levelTwoLock;

	public GameObject levelThreeLock;

	public GameObject levelFourLock;

	public GameObject levelFiveLock;

	public GameObject levelSixLock;

	private int levelLockValue;

	/// <summary>
	/// This is static so it survives the scene change, and loading reads it to choose the level
	/// scene.
	/// </summary>
	public static int selectLevelValue;

	private int coins;

	public Text coinText;

	public GameObject levelTwoAmount;

	public GameObject levelThreeAmount;

	public GameObject levelFourAmount;

	public GameObject levelFiveAmount;

	public GameObject levelSixAmount;
}
