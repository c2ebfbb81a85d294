/*
 * Registers a builder for each build index with Host, and builds each scene's objects in code,
 * filling the scripts' public fields with the objects they work on. Host.Load runs a builder after
 * clearing the previous scene, so each load gets fresh objects. Press stands in for the buttons:
 * Program and the tests pass it a method name, and it runs that method on the first active script
 * that declares it. Make and Hidden place objects on the ground at (x, 0, z). Most of a level's
 * objects sit 10 units from the target cube at the origin.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Builds each scene's objects in code, as the editor's scenes would hold them, under the build
// indices that the scripts load.
public static class Scenes
{
	public static void Register()
	{
		Host.AddScene(0, "mainmenu", MainMenu);
		Host.AddScene(1, "selectlevel", SelectLevel);
		// Garage and Gameover share the Score layout. AddScene stores scenes by index, so
		// registering a second scene under one index would replace the first.
		Host.AddScene(2, "garage", Score);
		for (int level = 1; level <= 6; level++)
		{
			// even is declared inside the body so that each lambda captures its own copy. A lambda
			// capturing the for variable level would see 7 in every scene. Example: level 2 goes
			// to index 4 with even true.
			bool even = level % 2 == 0;
			Host.AddScene(2 + level, "level " + level, () => Level(even));
		}
		Host.AddScene(9, "loading", Loading);
		Host.AddScene(10, "Gameover", Score);
	}

	// Calls the public method of that name on the scene's script that has it, as its button would.
	public static bool Press(string button)
	{
		// Type.EmptyTypes matches only a public method with no parameters, and the DeclaringType
		// check skips methods the script only inherits. FindObjectsOfType looks at active objects
		// only. Names are case-sensitive, so garage and Garage reach different methods.
		MonoBehaviour script = UnityEngine.Object.FindObjectsOfType<MonoBehaviour>().FirstOrDefault(s => s.GetType().GetMethod(button, Type.EmptyTypes)?.DeclaringType == s.GetType());
		script?.GetType().GetMethod(button, Type.EmptyTypes).Invoke(script, null);
		// False means no script has that button; Program then prints the line as an unknown
		// command.
		return script != null;
	}

	public static GameObject Make(string name, float x = 0f, float z = 0f, string tag = "Untagged")
	{
		// An object left Untagged matches none of the tag checks in Carcollider and Cashcollider.
		GameObject made = new GameObject(name) { tag = tag };
		made.transform.position = new Vector3(x, 0f, z);
		return made;
	}

	private static GameObject Hidden(string name, float x = 0f, float z = 0f, string tag = "Untagged")
	{
		GameObject made = Make(name, x, z, tag);
		// While it is inactive, Host.Load and Host.Frame skip its scripts, so they get no Awake,
		// Start or Update until something shows the object.
		made.SetActive(false);
		return made;
	}

	private static void MainMenu()
	{
		menu main = Make("menu").AddComponent<menu>();
		main.gameObject.AddComponent<load>();
		main.clicksound = main.gameObject.AddComponent<AudioSource>();
		main.soundon = Make("sound on");
		main.soundoff = Make("sound off");
		main.playercamera = Make("camera").AddComponent<Camera>();
		main.audio = main.playercamera.gameObject.AddComponent<AudioListener>();
		main.playbuttonGroup = Make("play group");
		// The quit panel and its two buttons start hidden; the menu tests expect them to show only
		// after Exit.
		main.quitPanel = Hidden("quit panel");
		main.Yes = Hidden("Yes");
		main.No = Hidden("No");
		Make("AdmobVNTISObject").AddComponent<AdmobVNTIS>();
		Make("AdmobVNTISInterstitialObject").AddComponent<AdmobVNTIS_Interstitial>();
	}

	private static void SelectLevel()
	{
		levelSelectCode select = Make("level select").AddComponent<levelSelectCode>();
		select.coinText = Make("coins").AddComponent<Text>();
		select.levelTwoLock = Make("level 2 lock");
		select.levelThreeLock = Make("level 3 lock");
		select.levelFourLock = Make("level 4 lock");
		select.levelFiveLock = Make("level 5 lock");
		select.levelSixLock = Make("level 6 lock");
		// The locks start shown and the price tags hidden; pressing a lock's button shows its
		// price tag.
		select.levelTwoAmount = Hidden("level 2 price");
		select.levelThreeAmount = Hidden("level 3 price");
		select.levelFourAmount = Hidden("level 4 price");
		select.levelFiveAmount = Hidden("level 5 price");
		select.levelSixAmount = Hidden("level 6 price");
	}

	private static void Score()
	{
		// One buttonscript with its t1 text on the same object, so this is the only Text in the
		// scene.
		buttonscript button = Make("score").AddComponent<buttonscript>();
		button.t1 = button.gameObject.AddComponent<Text>();
	}

	private static void Loading()
	{
		Make("loading").AddComponent<loading>();
		GameObject glass = Make("hourglass");
		glass.AddComponent<SpriteRenderer>();
		hourglass turning = glass.AddComponent<hourglass>();
		// Three sprites, indices 0 to 2, with sprLim 2; the loading test sees them in the order 0,
		// 1, 2, 0, 1 at 0.2 s steps.
		turning.spr = new[] { new Sprite(), new Sprite(), new Sprite() };
		turning.sprLim = 2;
		turning.sprSpeed = 0.2f;
	}

	// One layout, mirrored in the even levels, where the player turns the other way. The first money
	// car passes the drop point at 10 s and the cash lands a quarter turn ahead of the player; the
	// first enemy car appears just behind the player and meets it head on later.
	private static void Level(bool even)
	{
		// side flips every x coordinate below, so an even level is the odd layout mirrored: the
		// money car start at x -20 in odd levels is at x 20 in even ones.
		float side = even ? -1f : 1f;
		Transform cube = Make("target cube").transform;
		GameObject car = Make("player car", 0f, 10f, "playercar");
		car.AddComponent<Carcollider>();
		car.AddComponent<Collider>();
		// dynamic lets one line fill fields of the same name on two unrelated script types. A
		// field missing from either type fails only at run time, when the scene is built.
		dynamic player = even ? car.AddComponent<player2>() : car.AddComponent<Player>();
		player.targetCube = cube;
		player.score = Make("score").AddComponent<Text>();
		dynamic display = even ? Make("car display").AddComponent<cardisplay2>() : Make("car display").AddComponent<cardisplay>();
		// Enemy car 1 at (5, 0, -8.66) is about 10 units from the cube, like the player at (0, 0,
		// 10).
		display.enemyCarOne = Hidden("enemy car 1", 5f * side, -8.66f, "enemycar");
		display.enemyCarTwo = Hidden("enemy car 2", -10f * side, 0f, "enemycar");
		display.enemyCarThree = Hidden("enemy car 3", 0f, 10f, "enemycar");
		Circle(even ? display.enemyCarOne.AddComponent<othercars2>() : display.enemyCarOne.AddComponent<othercars>(), cube, 30f);
		Circle(even ? display.enemyCarTwo.AddComponent<othercars2>() : display.enemyCarTwo.AddComponent<othercars>(), cube, 30f);
		// Enemy car 3 gets the opposite sign to the other two: -30 in odd levels and 30 in even
		// ones.
		Circle(display.enemyCarThree.AddComponent<enemycar2>(), cube, -30f * side);
		// Prefab keeps the money car and the cash out of the scene's object list, so only the
		// copies made with Instantiate take part in frames.
		GameObject moneyCar = Host.Prefab("money car");
		moneyCar.tag = "moneycar";
		moneyCar.AddComponent<Collider>();
		carrun2 drive = moneyCar.AddComponent<carrun2>();
		drive.speed = 20f;
		// drive.p lies on the prefab, so Instantiate points each copy's p at that copy's own
		// AudioSource. run.car lies on another object and keeps pointing at the prefab.
		drive.p = moneyCar.AddComponent<AudioSource>();
		carRun run = Make("car run").AddComponent<carRun>();
		run.car = moneyCar.AddComponent<Rigidbody>();
		run.carpostion = Make("money car start", -20f * side, 10f).transform;
		GameObject cash = Host.Prefab("cash");
		cash.AddComponent<Collider>();
		cash.AddComponent<Cashcollider>();
		// The drop point lies on the money car's path along z, 10 units from its start at (-20 *
		// side, 0, 10).
		GameObject dropPoint = Make("drop point", -20f * side, 0f);
		dropPoint.AddComponent<Collider>();
		dynamic drop = even ? dropPoint.AddComponent<moneycolliderdrop2>() : dropPoint.AddComponent<moneydropcollider>();
		drop.money = cash.AddComponent<Rigidbody>();
		drop.moneypostion = Make("cash spot", -10f * side, 0f).transform;
		// The track point at (0, 0, -10) lies on the circle, opposite the player's start.
		Make("track point", 0f, -10f).AddComponent<pointcollider>().gameObject.AddComponent<Collider>();
		Make("coin counter").AddComponent<coinAmount>();
		Make("swipes").AddComponent<Swaping1>().minSwipeDist = 100f;
	}

	/// <summary>
	/// othercars, othercars2 and enemycar2 all take targetCube and speed by name. The Collider, of
	/// radius 1, is what lets Host's trigger check reach the car's scripts.
	/// </summary>
	private static void Circle(dynamic script, Transform cube, float speed)
	{
		script.targetCube = cube;
		script.speed = speed;
		script.gameObject.AddComponent<Collider>();
	}
}
