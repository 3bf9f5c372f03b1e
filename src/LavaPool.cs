using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Spawns the particle prefab where each body first touches the lava.
/// </summary>
[Serializable]
public class LavaPool : MonoBehaviour
{
	//Check for lava colliding on enter
	public void OnCollisionEnter2D(Collision2D c)
	{
		// Only the first contact point is used; particles must be assigned.
		Instantiate(particles, c.contacts[0].point, Quaternion.identity);
	}

	public GameObject particles;
	
}
