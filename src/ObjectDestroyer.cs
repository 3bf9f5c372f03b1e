/*
 * Destroys any object not tagged Player that collides with this one and logs its name and tag;
 * with dynamicOnly set, objects marked static survive.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class ObjectDestroyer : MonoBehaviour
{
	public bool dynamicOnly;
	public void OnCollisionEnter2D(Collision2D c)
	{
		if(c.gameObject.tag != "Player"){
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
				// The log comes before Destroy, and the object is only removed later in the frame.
				Debug.Log("GameObject named: " + c.gameObject.name + ", tagged: " + c.gameObject.tag + " has been destroyed.");
				Destroy(c.gameObject);
			}
		}
	}
}
