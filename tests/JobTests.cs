using UnityEngine;
using Xunit;

// The stand-in keeps the engine's state in statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
	/// <summary>
	/// Only Play_Button has a SpriteRenderer among these, so only it shows "=sprite".
	/// </summary>
	private const string Buttons = " Left_Button Right_Button Play_Button=Play_Button Magnum44 Back";

	[Fact]
	public void SplashFadesOutThenInAndLoadsTheGunScene()
	{
		Engine.Load("Splash");
		Assert.Equal(1f, GameObject.Find("Splash").GetComponent<GUITexture>().color.a);
		// At the game's start, and again when the Back button brings the splash back later on.
		for (int run = 0; run < 2; run++)
		{
			int frames = 0;
			// The 400-frame cap ends the loop even if the gun scene never loads.
			while (GameObject.Find("GUN") == null && frames < 400)
			{
				Engine.Frame();
				frames++;
			}
			// 4 s after the splash loaded, then 1/0.7 s of fade-in, at 60 frames a second.
			Assert.InRange(frames, 320, 330);
			// Back reloads the splash, so the second run times a reload rather than the first
			// start.
			Engine.Click("Back");
		}
	}

	[Fact]
	public void ArrowsStepTheGunAndItsLabelTogether()
	{
		Engine.Load("Guns");
		Assert.Equal("shown: GUN=gun2 Gunname=gunname2" + Buttons, Engine.Click("Right_Button"));
		Assert.Equal("gun2", GameObject.Find("GUN").audio.clip.name);
		Assert.Equal("shown: GUN=gun1 Gunname=gunname1" + Buttons, Engine.Click("Left_Button"));
	}

	[Fact]
	public void ArrowsStopAtTheFirstAndLastGun()
	{
		Engine.Load("Guns");
		// At gun1 a left click must not move, so one right click then shows gun2.
		Engine.Click("Left_Button");
		Assert.StartsWith("shown: GUN=gun2 Gunname=gunname2 ", Engine.Click("Right_Button"));
		for (int i = 0; i < 9; i++)
		{
			Engine.Click("Right_Button");
		}
		// Nine right clicks from gun2 would reach gun11 unstopped; expecting gun9 after one left
		// click means the arrows stopped at gun10.
		Assert.StartsWith("shown: GUN=gun9 Gunname=gunname9 ", Engine.Click("Left_Button"));
	}

	[Fact]
	public void PlayButtonLocksTheChoiceAndHidesTheArrows()
	{
		Engine.Load("Guns");
		// After Play the arrows are hidden and the Play button shows the Back_Button sprite.
		Assert.Equal("shown: GUN=gun1 Gunname=gunname1 Play_Button=Back_Button Magnum44 Back", Engine.Click("Play_Button"));
		Assert.StartsWith("shown: GUN=gun1 ", Engine.Click("Right_Button"));
		Assert.Equal("shown: GUN=gun1 Gunname=gunname1" + Buttons, Engine.Click("Play_Button"));
	}

	[Fact]
	public void GunPlaysTheShownGunsClipOnlyInPlayMode()
	{
		Engine.Load("Guns");
		Engine.Click("Right_Button");
		// Outside play mode the gun stays silent.
		Assert.DoesNotContain("played", Engine.Click("GUN"));
		Engine.Click("Play_Button");
		Assert.EndsWith("; played: gun2", Engine.Click("GUN"));
	}

	[Fact]
	public void Magnum44PlaysItsOwnClip()
	{
		Engine.Load("Guns");
		Assert.EndsWith("; played: gun5", Engine.Click("Magnum44"));
	}

	[Fact]
	public void BackButtonLoadsItsLevel()
	{
		Engine.Load("Guns");
		Assert.Equal("shown: Splash; loaded: Splash", Engine.Click("Back"));
	}
}
