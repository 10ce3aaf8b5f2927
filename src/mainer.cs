/*
 * Holds a gun sprite and sound for each index, loads ten of each from Resources at start, and
 * shows the ones the current index selects.
 */
using System;
using UnityEngine;

[Serializable]
public class mainer : MonoBehaviour
{
	public Sprite[] guns;
	
	public int gunsNum;
	
	public AudioClip[] gunAudios;
	
	public int index;
	
	public bool played;
	
	public mainer()
	{
		gunsNum = 10;
	}
	
	public virtual void Start()
	{
		index = 0;
		played = false;
		guns = new Sprite[gunsNum];
		gunAudios = new AudioClip[gunsNum];
		for (int i = 0; i < gunsNum; i++)
		{
			// Resource names count from 1, so index 0 uses gun1.
			guns[i] = Resources.Load("textture/gun" + (i + 1), typeof(Sprite)) as Sprite;
			gunAudios[i] = Resources.Load("sound effect/gun" + (i + 1), typeof(AudioClip)) as AudioClip;
		}
		transform.GetComponent<SpriteRenderer>().sprite = guns[0];
	}
	
	public virtual void Update()
	{
		// An index pushed out of range by the arrow buttons is clamped here, and the sprite is set
		// on the next frame.
		if (index > gunsNum - 1)
		{
			index = gunsNum - 1;
		}
		else if (index < 0)
		{
			index = 0;
		}
		else
		{
			transform.GetComponent<SpriteRenderer>().sprite = guns[index];
			transform.GetComponent<AudioSource>().clip = gunAudios[index];
		}
	}
	
	public virtual void OnMouseDown()
	{
		// Sound plays only while the play button has set played.
		if (played)
		{
			gameObject.audio.Play();
		}
	}
}
