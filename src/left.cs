using System;
using UnityEngine;

[Serializable]
public class left : MonoBehaviour
{
	private GameObject GUN;
	
	private GameObject Gunname;
	
	public virtual void Start()
	{
		GUN = GameObject.Find("GUN");
		Gunname = GameObject.Find("Gunname");
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		mainer component = GUN.GetComponent<mainer>();
		// Going below zero is undone by the targets' own clamping on their next Update.
		component.index = component.index - 1;
		name component2 = Gunname.GetComponent<name>();
		component2.index = component2.index - 1;
	}
}
