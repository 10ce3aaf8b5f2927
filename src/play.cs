/*
 * Switches between choosing a gun and playing: each click flips mainer's played flag, swaps this
 * button's sprite and hides or shows the arrow buttons.
 */
using System;
using UnityEngine;

[Serializable]
public class play : MonoBehaviour
{
	public GameObject mainer;
	
	public Sprite back;
	
	public Sprite b;
	
	public GameObject leftBtn;
	
	public GameObject rightBtn;
	
	public virtual void Start()
	{
		// This field holds the GUN object, not its mainer component.
		this.mainer = GameObject.Find("GUN");
		this.back = Resources.Load("textture/Back_Button", typeof(Sprite)) as Sprite;
		b = Resources.Load("textture/Play_Button", typeof(Sprite)) as Sprite;
		leftBtn = GameObject.Find("Left_Button");
		rightBtn = GameObject.Find("Right_Button");
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		if (!this.mainer.GetComponent<mainer>().played)
		{
			this.mainer.GetComponent<mainer>().played = true;
			// While playing, this button shows the back sprite and the arrows are hidden, so the
			// gun cannot change.
			transform.GetComponent<SpriteRenderer>().sprite = this.back;
			leftBtn.SetActive(false);
			rightBtn.SetActive(false);
		}
		else
		{
			this.mainer.GetComponent<mainer>().played = false;
			transform.GetComponent<SpriteRenderer>().sprite = b;
			leftBtn.SetActive(true);
			rightBtn.SetActive(true);
		}
	}
}
