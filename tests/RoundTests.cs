using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RoundTests
{
	/// <summary>
	/// The car starts at (0, 0, 10) around a cube at the origin: a quarter turn brings it to the cash,
	/// half a turn to the enemy car.
	/// </summary>
	[Theory]
	[InlineData(typeof(Player), 1f)]
	[InlineData(typeof(player2), -1f)]
	public void CarCirclesPicksUpCashAndEndsOnMeetingAnEnemy(System.Type script, float side)
	{
		Text score = null;
		Stage.Load(() =>
		{
			GameObject car = Stage.Make("car", 0f, 10f, "playercar");
			dynamic driver = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(car, null);
			driver.targetCube = Stage.Make("cube", 0f, 0f).transform;
			driver.score = score = car.AddComponent<Text>();
			car.AddComponent<Carcollider>();
			car.AddComponent<Collider>();
			Stage.Make("cash", side * 10f, 0f).AddComponent<Cashcollider>().gameObject.AddComponent<Collider>();
			Stage.Make("enemy", 0f, -10f, "enemycar").AddComponent<Collider>();
		});
		PlayerPrefs.SetInt("scoreOfThePlayer", 5);
		Stage.Run(0.5f);
		Assert.Equal(side, System.Math.Sign(GameObject.Find("car").transform.position.x));
		Assert.Equal("5", score.text);
		Stage.Run(1f);
		Assert.Equal("6", score.text);
		Assert.Equal(6, PlayerPrefs.GetInt("scoreOfThePlayer"));
		Assert.Null(GameObject.Find("cash"));
		Stage.Run(1f);
		Assert.Equal("Gameover", Application.loadedLevelName);
	}

	[Fact]
	public void EnemyCarsCircleUntilTheRoundIsLost()
	{
		Stage.Load(() =>
		{
			Transform cube = Stage.Make("cube", 0f, 0f).transform;
			Stage.Make("player", 0f, 20f).AddComponent<Carcollider>();
			othercars down = Stage.Make("down", 0f, 10f).AddComponent<othercars>();
			othercars2 up = Stage.Make("up", 0f, 10f).AddComponent<othercars2>();
			enemycar2 other = Stage.Make("other", 0f, 10f).AddComponent<enemycar2>();
			down.targetCube = up.targetCube = other.targetCube = cube;
			down.speed = up.speed = other.speed = 90f;
		});
		Stage.Run(0.5f);
		Assert.True(GameObject.Find("down").transform.position.x < -1f);
		Assert.True(GameObject.Find("up").transform.position.x > 1f);
		Assert.True(GameObject.Find("other").transform.position.x > 1f);
		Vector3 stopped = GameObject.Find("other").transform.position;
		Carcollider.collided = 1;
		Stage.Run(0.5f);
		Assert.Equal(stopped, GameObject.Find("other").transform.position);
	}

	[Theory]
	[InlineData(typeof(cardisplay), 10f)]
	[InlineData(typeof(cardisplay2), 20f)]
	public void EnemyCarsAppearOneAfterAnother(System.Type script, float first)
	{
		Stage.Load(() =>
		{
			dynamic display = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(Stage.Make("display", 0f, 0f), null);
			(display.enemyCarOne = Stage.Make("one", 0f, 0f)).SetActive(false);
			(display.enemyCarTwo = Stage.Make("two", 0f, 0f)).SetActive(false);
			(display.enemyCarThree = Stage.Make("three", 0f, 0f)).SetActive(false);
		});
		float elapsed = 0f;
		foreach ((string car, float at) in new[] { ("one", first), ("two", first * 2f), ("three", first * (first == 10f ? 4f : 3f)) })
		{
			Stage.Run(at - 0.5f - elapsed, 0.25f);
			Assert.Null(GameObject.Find(car));
			Stage.Run(1f, 0.25f);
			Assert.NotNull(GameObject.Find(car));
			elapsed = at + 0.5f;
		}
	}

	[Fact]
	public void ACarIsSentEveryTenSecondsAndGoneAfterFifteen()
	{
		carRun run = null;
		Stage.Load(() =>
		{
			GameObject car = Host.Prefab("car");
			carrun2 drive = car.AddComponent<carrun2>();
			drive.speed = 10f;
			drive.p = car.AddComponent<AudioSource>();
			run = Stage.Make("run", 0f, 0f).AddComponent<carRun>();
			run.car = car.AddComponent<Rigidbody>();
			run.carpostion = Stage.Make("start", 5f, 0f).transform;
		});
		Stage.Run(9.9f);
		Assert.Null(run.carclone);
		Stage.Run(1.1f);
		Rigidbody first = run.carclone;
		Assert.True(first.GetComponent<AudioSource>().isPlaying);
		Assert.Equal(5f, first.transform.position.x);
		Assert.InRange(first.transform.position.z, -10f, -8f);
		Stage.Run(10f);
		Assert.NotSame(first, run.carclone);
		Assert.Same(first.gameObject, GameObject.Find("car(Clone)"));
		Stage.Run(5f);
		Assert.Same(run.carclone.gameObject, GameObject.Find("car(Clone)"));
	}

	[Theory]
	[InlineData(typeof(moneydropcollider))]
	[InlineData(typeof(moneycolliderdrop2))]
	public void AMoneyCarPassingTheDropPointMakesOneCash(System.Type script)
	{
		dynamic drop = null;
		Stage.Load(() =>
		{
			GameObject point = Stage.Make("drop", 0f, 0f);
			point.AddComponent<Collider>();
			drop = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(point, null);
			GameObject cash = Host.Prefab("cash");
			cash.AddComponent<Cashcollider>();
			drop.money = cash.AddComponent<Rigidbody>();
			drop.moneypostion = Stage.Make("spot", 3f, 4f).transform;
			Stage.Make("other", 0f, 20f, "playercar").AddComponent<Collider>();
			Stage.Make("moneycar", 0f, 40f, "moneycar").AddComponent<Collider>();
		});
		GameObject.Find("other").transform.position = new Vector3(0f, 0f, 0f);
		Stage.Run(0.1f);
		Assert.Null(drop.moneyclone);
		GameObject.Find("moneycar").transform.position = new Vector3(0f, 0f, 0f);
		Stage.Run(0.1f);
		Rigidbody cash = drop.moneyclone;
		Assert.Equal(new Vector3(3f, 0f, 4f), cash.transform.position);
		Stage.Run(0.5f);
		Assert.Same(cash, drop.moneyclone);
	}

	[Fact]
	public void OnlyThePlayersCarSetsTheTrackPoint()
	{
		Stage.Load(() => Stage.Make("point", 0f, 0f).AddComponent<pointcollider>().gameObject.AddComponent<Collider>());
		pointcollider.addpoint = 1;
		Stage.Make("enemy", 0f, 1f, "enemycar").AddComponent<Collider>();
		Stage.Run(0.1f);
		Assert.Equal(300, Application.targetFrameRate);
		Assert.Equal(0, pointcollider.addpoint);
		Stage.Make("car", 0f, -1f, "playercar").AddComponent<Collider>();
		Stage.Run(0.1f);
		Assert.Equal(1, pointcollider.addpoint);
	}

	[Fact]
	public void TheCoinCounterHidesAfterOneSecond()
	{
		Stage.Load(() => Stage.Make("counter", 0f, 0f).AddComponent<coinAmount>());
		Stage.Run(0.9f);
		Assert.NotNull(GameObject.Find("counter"));
		Stage.Run(0.2f);
		Assert.Null(GameObject.Find("counter"));
	}

	[Theory]
	[InlineData(0f, 150f)]
	[InlineData(0f, -150f)]
	[InlineData(150f, 0f)]
	[InlineData(-150f, 0f)]
	public void ASwipePastTheMinimumFreesTracking(float x, float y)
	{
		Swaping1 swipes = null;
		Stage.Load(() => (swipes = Stage.Make("swipes", 0f, 0f).AddComponent<Swaping1>()).minSwipeDist = 100f);
		Touch(TouchPhase.Began, 10f, 10f);
		Touch(TouchPhase.Moved, 10f + x / 3f, 10f + y / 3f);
		Touch(TouchPhase.Began, 500f, 500f);
		Assert.Equal(new Vector2(10f, 10f), swipes.startPos);
		Touch(TouchPhase.Moved, 10f + x, 10f + y);
		Touch(TouchPhase.Began, 500f, 500f);
		Assert.Equal(new Vector2(500f, 500f), swipes.startPos);
	}

	private static void Touch(TouchPhase phase, float x, float y)
	{
		Input.touches = new[] { new Touch { phase = phase, position = new Vector2(x, y) } };
		Host.Frame(0.02f);
	}
}
