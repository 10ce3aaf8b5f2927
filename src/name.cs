/*
 * Shows the gun-name sprite for the current index, loading ten from Resources at start, with left
 * and Right changing its index together with mainer's.
 */
using System;
using UnityEngine;

[Serializable]
public class name : MonoBehaviour
{
	public Sprite[] guns;
	
	public int gunsNum;
	
	public int index;
	
	public name()
	{
		gunsNum = 10;
	}
	
	public virtual void Start()
	{
		index = 0;
		guns = new Sprite[gunsNum];
		for (int i = 0; i < gunsNum; i++)
		{
			guns[i] = Resources.Load("textture/gunname" + (i + 1), typeof(Sprite)) as Sprite;
		}
		transform.GetComponent<SpriteRenderer>().sprite = guns[0];
	}
	
	public virtual void Update()
	{
		// Clamping uses up one frame, so the clamped sprite appears on the following one.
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
		}
	}
}
