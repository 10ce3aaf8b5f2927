/*
 * Fades a GUI texture from opaque to transparent, then back to opaque, and loads the named level
 * once it is fully opaque again.
 */
using System;
using UnityEngine;

[Serializable]
public class back : MonoBehaviour
{
	private int fadingOut;
	
	private int secondsSinceLoad;
	
	public string levelToLoad;
	
	public virtual void Start()
	{
		// Starting fully opaque makes the first Update turn fading out on.
		Color color = guiTexture.color;
		color.a = 1;
		guiTexture.color = color;
	}
	
	public virtual void Update()
	{
		if (guiTexture.color.a >= 1)
		{
			fadingOut = 1;
		}
		if (fadingOut == 1)
		{
			// At 0.7 alpha per second, fading from 1 down to 0 takes about 1.4 seconds.
			float fadeOutAlpha = guiTexture.color.a - Time.deltaTime * 0.7f;
			Color fadeOutColor = guiTexture.color;
			fadeOutColor.a = fadeOutAlpha;
			guiTexture.color = fadeOutColor;
		}
		if (guiTexture.color.a <= 0)
		{
			fadingOut = 0;
		}
		secondsSinceLoad = (int)Time.timeSinceLevelLoad;
		// From 4 seconds after this level loaded, when the fade-out has ended, the texture fades back in.
		if (secondsSinceLoad >= 4)
		{
			float fadeInAlpha = guiTexture.color.a + Time.deltaTime * 0.7f;
			Color fadeInColor = guiTexture.color;
			fadeInColor.a = fadeInAlpha;
			guiTexture.color = fadeInColor;
		}
		// Reaching full opacity after the fade-in is what ends this scene.
		if (guiTexture.color.a >= 1)
		{
			Application.LoadLevel(levelToLoad);
		}
	}
}
