/*
 * Plays this object's own audio source each time its collider is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class Magnum44 : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		gameObject.audio.Play();
	}
}
