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
		// Both indices are stepped together so the gun picture and its name label stay matched.
		mainer component = GUN.GetComponent<mainer>();
		component.index = component.index + 1;
		name component2 = Gunname.GetComponent<name>();
		// No bounds check here; each component clamps its own index on its next Update.
		component2.index = component2.index + 1;
	}
}
