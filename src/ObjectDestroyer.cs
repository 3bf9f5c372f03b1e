using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Kill zone that destroys whatever touches it.
/// </summary>
[Serializable]
public class ObjectDestroyer : MonoBehaviour
{
	public bool dynamicOnly;
	public void OnCollisionEnter2D(Collision2D c)
	{
		// This checks the zone's own tag, not the tag of the object that hit it.
		if(gameObject.tag != "Player"){
			// With dynamicOnly, static objects survive contact.
			if(dynamicOnly == true)
			{
				if(c.gameObject.isStatic == false)
				{
					Debug.Log("GameObject named: " + c.gameObject.name + ", tagged: " + c.gameObject.tag + " has been destroyed.");
					Destroy(c.gameObject);
				}
			}
			else
			{
				Debug.Log("GameObject named: " + c.gameObject.name + ", tagged: " + c.gameObject.tag + " has been destroyed.");
				Destroy(c.gameObject);
			}
		}
	}
}
