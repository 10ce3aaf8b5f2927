/*
 * Loads the level named in levelToLoad when this object's collider is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class backer : MonoBehaviour
{
	public string levelToLoad;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		Application.LoadLevel(levelToLoad);
	}
}
