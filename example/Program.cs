// The host's part, which Unity plays in the game: loads the scenes, runs the frames and passes the
// user's button presses on, one command a line from standard input.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

Scenes.Register();
Host.Load(0);
Run(1);
Show();
string line;
while (!Host.quit && (line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], out float seconds))
	{
		Run((int)Math.Round(seconds * 50f));
	}
	else if (Scenes.Press(line))
	{
		while (Run(1))
		{
		}
	}
	else
	{
		Console.WriteLine("unknown command: " + line);
	}
	Show();
}
PlayerPrefs.Save();
Console.WriteLine(Host.quit ? "the game quit" : "end of input");

// Runs frames of 1/50 s, saying when a scene is loaded; true when the last frame loaded one.
static bool Run(int frames)
{
	bool loaded = false;
	for (int frame = 0; frame < frames; frame++)
	{
		int level = Application.loadedLevel;
		Host.Frame(0.02f);
		loaded = Application.loadedLevel != level;
		if (loaded)
		{
			Console.WriteLine("loaded: " + Application.loadedLevelName);
		}
	}
	return loaded;
}

// Prints the loaded scene, the texts shown and which of the scene's objects are shown or hidden.
static void Show()
{
	Console.WriteLine("scene: " + Application.loadedLevelName + " (" + Application.loadedLevel + ")");
	Console.WriteLine("texts: " + string.Join(", ", UnityEngine.Object.FindObjectsOfType<Text>().Select(t => t.gameObject.name + " " + t.text)));
	Transform[] all = UnityEngine.Object.FindObjectsOfType<Transform>(true);
	Console.WriteLine("shown: " + string.Join(", ", all.Where(t => t.gameObject.activeSelf).Select(t => t.gameObject.name)));
	Console.WriteLine("hidden: " + string.Join(", ", all.Where(t => !t.gameObject.activeSelf).Select(t => t.gameObject.name)));
}
