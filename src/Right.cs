/*
 * Clicking steps the selection forward by raising the index on both the GUN and Gunname objects,
 * which clamp it in their own Update.
 */
using System;
using UnityEngine;

[Serializable]
public class Right : MonoBehaviour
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
		GUN.GetComponent<mainer>().index++;
		Gunname.GetComponent<name>().index++;
	}
}
