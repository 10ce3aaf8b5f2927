// The engine's part, played by this example because Unity is not here: it lays out the two scenes
// as the Inspector would, calls Start and Update, turns each name read from standard input into a
// click (OnMouseDown), and prints what the player then sees and hears.
using System;
using UnityEngine;

public static class Engine
{
	// The level that the last frame loaded, if any.
	private static string loaded;

	public static void Main()
	{
		Load("Splash");
		WaitForSplash();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Console.WriteLine(Click(line.Trim()));
			WaitForSplash();
		}
	}

	// Runs frames while the splash shows, as the player waits for it to load the gun scene.
	private static void WaitForSplash()
	{
		int frames = 0;
		while (GameObject.Find("GUN") == null)
		{
			Frame();
			frames++;
		}
		if (frames > 0)
		{
			Console.WriteLine("the splash loaded " + loaded + " after " + frames + " frames");
		}
	}

	public static void Load(string level)
	{
		GameObject.scene.Clear();
		Time.timeSinceLevelLoad = 0;
		if (level == "Splash")
		{
			GameObject splash = new GameObject("Splash");
			splash.AddComponent<GUITexture>();
			splash.AddComponent<back>().levelToLoad = "Guns";
		}
		else if (level == "Guns")
		{
			GameObject gun = new GameObject("GUN");
			gun.AddComponent<SpriteRenderer>();
			gun.AddComponent<AudioSource>();
			gun.AddComponent<mainer>();
			GameObject gunname = new GameObject("Gunname");
			gunname.AddComponent<SpriteRenderer>();
			gunname.AddComponent<name>();
			new GameObject("Left_Button").AddComponent<left>();
			new GameObject("Right_Button").AddComponent<Right>();
			GameObject playButton = new GameObject("Play_Button");
			playButton.AddComponent<SpriteRenderer>().sprite = Resources.Load("textture/Play_Button", typeof(Sprite)) as Sprite;
			playButton.AddComponent<play>();
			GameObject magnum = new GameObject("Magnum44");
			magnum.AddComponent<AudioSource>().clip = Resources.Load("sound effect/gun5", typeof(AudioClip)) as AudioClip;
			magnum.AddComponent<Magnum44>();
			new GameObject("Back").AddComponent<backer>().levelToLoad = "Splash";
		}
		foreach (GameObject o in GameObject.scene.ToArray())
		{
			o.SendMessage("Start");
		}
	}

	public static void Frame()
	{
		Time.deltaTime = 1f / 60;
		Time.timeSinceLevelLoad += Time.deltaTime;
		foreach (GameObject o in GameObject.scene.ToArray())
		{
			if (o.activeSelf)
			{
				o.SendMessage("Update");
			}
		}
		// Application.LoadLevel has emptied the scene: load the level it asked for.
		if (GameObject.scene.Count == 0)
		{
			Load(loaded = Application.loadedLevelName);
		}
	}

	public static string Click(string objectName)
	{
		GameObject clicked = GameObject.Find(objectName);
		if (clicked != null)
		{
			clicked.SendMessage("OnMouseDown");
		}
		loaded = null;
		Frame();
		string seen = "shown:";
		string heard = "";
		foreach (GameObject o in GameObject.scene)
		{
			if (!o.activeSelf)
			{
				continue;
			}
			SpriteRenderer renderer = o.GetComponent<SpriteRenderer>();
			seen += " " + o.name + (renderer != null ? "=" + renderer.sprite.name : "");
			if (o.audio != null && o.audio.isPlaying)
			{
				// The placeholder clips are short: each has ended by the next click.
				heard += "; played: " + o.audio.clip.name;
				o.audio.isPlaying = false;
			}
		}
		return seen + heard + (loaded != null ? "; loaded: " + loaded : "");
	}
}
