/*
 * Runs the level scenes through Stage over simulated seconds and checks cash pickup, the score,
 * the timing of the enemy and money cars, the drop point, the track point, the coin counter and
 * swipes. Some tests pass Stage.Open a builder that makes their own objects. Others switch off the
 * player car or the car display, so that one part can run without the round ending. Touch bypasses
 * Stage and drives Host.Frame directly with set touches.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RoundTests
{
	// The example's levels: the first money car drops cash a quarter turn ahead of the player at
	// 10 s, and the player turns the other way in the even levels; an enemy car meets it later.
	[Theory]
	[InlineData(3)]
	[InlineData(4)]
	public void ARoundPicksUpCashThenEndsWhenAnEnemyCarMeetsThePlayer(int level)
	{
		Stage.Open(level);
		// Score preset 5. After 10.5 s the cash exists but the text still reads 5; one second
		// later it reads 6, the pref is 6 and the cash is gone.
		PlayerPrefs.SetInt("scoreOfThePlayer", 5);
		Text score = Stage.Find<Text>();
		Stage.Run(10.5f);
		Assert.Equal("5", score.text);
		Assert.True(Stage.Shown("cash(Clone)"));
		Stage.Run(1f);
		Assert.Equal("6", score.text);
		Assert.Equal(6, PlayerPrefs.GetInt("scoreOfThePlayer"));
		Assert.False(Stage.Shown("cash(Clone)"));
		// At 23.5 s in all, an enemy car has met the player and Gameover is loaded.
		Stage.Run(12f);
		Assert.Equal("Gameover", Application.loadedLevelName);
	}

	[Fact]
	public void EnemyCarsCircleUntilTheRoundIsLost()
	{
		dynamic[] cars = null;
		Stage.Open(3, () =>
		{
			// A Carcollider's Start clears the static collided flag, so the cars begin free to
			// move.
			Scenes.Make("player").AddComponent<Carcollider>();
			cars = new dynamic[] { Scenes.Make("down", 0f, 10f).AddComponent<othercars>(), Scenes.Make("up", 0f, 10f).AddComponent<othercars2>(), Scenes.Make("other", 0f, 10f).AddComponent<enemycar2>() };
			foreach (dynamic car in cars)
			{
				car.targetCube = Scenes.Make("cube").transform;
				car.speed = 90f;
			}
		});
		Stage.Run(0.5f);
		// With speed 90, after 0.5 s othercars stands at negative x and the other two at positive
		// x, all having started at x 0.
		Assert.Equal(new[] { -1, 1, 1 }, cars.Select(car => Math.Sign((float)car.transform.position.x)));
		Vector3[] stopped = cars.Select(car => (Vector3)car.transform.position).ToArray();
		// Raising the shared flag by hand stands for a crash; the next 0.5 s must leave all three
		// positions unchanged.
		Carcollider.collided = 1;
		Stage.Run(0.5f);
		Assert.Equal(stopped, cars.Select(car => (Vector3)car.transform.position));
	}

	[Theory]
	[InlineData(3, 10f, 20f, 40f)]
	[InlineData(4, 20f, 40f, 60f)]
	public void EnemyCarsAppearOneAfterAnother(int level, float one, float two, float three)
	{
		Stage.Open(level);
		// Without the active player car no enemy can meet it and load Gameover, because triggers
		// only look at active objects.
		GameObject.Find("player car").SetActive(false);
		float elapsed = 0f;
		foreach ((string car, float at) in new[] { ("enemy car 1", one), ("enemy car 2", two), ("enemy car 3", three) })
		{
			// elapsed is the time already run. Example: in level 3 the second car is checked after
			// 20 - 0.5 - 10.5 = 9 more seconds, then 1 s later.
			Stage.Run(at - 0.5f - elapsed, 0.25f);
			Assert.False(Stage.Shown(car));
			Stage.Run(1f, 0.25f);
			Assert.True(Stage.Shown(car));
			elapsed = at + 0.5f;
		}
	}

	[Fact]
	public void ACarIsSentEveryTenSecondsAndGoneAfterFifteen()
	{
		Stage.Open(3);
		// With the car display off, no enemy car appears, so only the money cars act.
		GameObject.Find("car display").SetActive(false);
		carRun run = Stage.Find<carRun>();
		Stage.Run(9.9f);
		Assert.False(Stage.Shown("money car(Clone)"));
		Stage.Run(0.3f);
		Rigidbody first = run.carclone;
		Assert.True(first.GetComponent<AudioSource>().isPlaying);
		Assert.Equal(run.carpostion.position.x, first.transform.position.x);
		// The first copy starts at the start's x and has moved 1 to 6 units toward smaller z
		// within the 0.2 s after 10 s.
		Assert.InRange(run.carpostion.position.z - first.transform.position.z, 1f, 6f);
		Stage.Run(10f);
		Assert.NotSame(first, run.carclone);
		// At 20.2 s a second copy replaces carclone, but the first is still the first match for
		// its name.
		Assert.Same(first.gameObject, GameObject.Find("money car(Clone)"));
		Stage.Run(5f);
		// By 25.2 s the first copy, made at about 10 s, has been destroyed, so the current one is
		// found.
		Assert.Same(run.carclone.gameObject, GameObject.Find("money car(Clone)"));
	}

	[Theory]
	[InlineData(3, "moneydropcollider")]
	[InlineData(4, "moneycolliderdrop2")]
	public void AMoneyCarPassingTheDropPointMakesOneCash(int level, string script)
	{
		Stage.Open(level);
		// GetComponent(string) matches the script's type name, so one test body serves both drop
		// scripts.
		dynamic drop = GameObject.Find("drop point").GetComponent(script);
		Scenes.Make("player", drop.transform.position.x, 0f, "playercar").AddComponent<Collider>();
		Stage.Run(1f);
		Assert.Null(drop.moneyclone);
		Stage.Run(9.5f);
		Rigidbody cash = drop.moneyclone;
		Assert.Equal(drop.moneypostion.position, cash.transform.position);
		Stage.Run(1f);
		// The same cash remains a second later: one pass makes one cash.
		Assert.Same(cash, drop.moneyclone);
	}

	[Fact]
	public void OnlyThePlayersCarSetsTheTrackPoint()
	{
		Stage.Open(3, () => Scenes.Make("point").AddComponent<pointcollider>().gameObject.AddComponent<Collider>());
		pointcollider.addpoint = 1;
		// At z 1 this collider is under 2 units from the point at the origin, so each has radius 1
		// and they overlap on the next frame.
		Scenes.Make("enemy", 0f, 1f, "enemycar").AddComponent<Collider>();
		Stage.Run(0.1f);
		Assert.Equal(300, Application.targetFrameRate);
		// After the enemy's overlap addpoint reads 0; it reads 1 only after the playercar-tagged
		// collider at z -1 arrives.
		Assert.Equal(0, pointcollider.addpoint);
		Scenes.Make("car", 0f, -1f, "playercar").AddComponent<Collider>();
		Stage.Run(0.1f);
		Assert.Equal(1, pointcollider.addpoint);
	}

	[Fact]
	public void TheCoinCounterHidesAfterOneSecond()
	{
		Stage.Open(3);
		Stage.Run(0.9f);
		// Shown at 0.9 s and hidden by 1.1 s.
		Assert.True(Stage.Shown("coin counter"));
		Stage.Run(0.2f);
		Assert.False(Stage.Shown("coin counter"));
	}

	[Theory]
	[InlineData(0f, 150f)]
	[InlineData(0f, -150f)]
	[InlineData(150f, 0f)]
	[InlineData(-150f, 0f)]
	public void ASwipePastTheMinimumFreesTracking(float x, float y)
	{
		Stage.Open(3);
		Swaping1 swipes = Stage.Find<Swaping1>();
		Touch(TouchPhase.Began, 10f, 10f);
		// A move of a third of the swipe (50 units) stays under minSwipeDist 100, so a new touch
		// does not move startPos; the full 150 does.
		Touch(TouchPhase.Moved, 10f + x / 3f, 10f + y / 3f);
		Touch(TouchPhase.Began, 500f, 500f);
		Assert.Equal(new Vector2(10f, 10f), swipes.startPos);
		Touch(TouchPhase.Moved, 10f + x, 10f + y);
		Touch(TouchPhase.Began, 500f, 500f);
		Assert.Equal(new Vector2(500f, 500f), swipes.startPos);
		// The tracked touch lifts short of the minimum; the next is followed by its finger as it shifts to index 0.
		Touch(new Touch { phase = TouchPhase.Ended }, new Touch { fingerId = 1, phase = TouchPhase.Began, position = new Vector2(20f, 20f) });
		Assert.Equal(new Vector2(20f, 20f), swipes.startPos);
		// Finger 1, now at index 0, moves the full distance, so finger 2's touch becomes the new
		// start.
		Touch(TouchPhase.Moved, 20f + x, 20f + y, 1);
		Touch(TouchPhase.Began, 30f, 30f, 2);
		Assert.Equal(new Vector2(30f, 30f), swipes.startPos);
	}

	private static void Touch(TouchPhase phase, float x, float y, int finger = 0)
	{
		Touch(new Touch { fingerId = finger, phase = phase, position = new Vector2(x, y) });
	}

	/// <summary>
	/// Each call is one 0.02 s frame with exactly these touches.
	/// </summary>
	private static void Touch(params Touch[] touches)
	{
		Input.touches = touches;
		Host.Frame(0.02f);
	}
}
