using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Spike that keeps jumping while it rests on anything but the player.
/// </summary>
[Serializable]
public class JumpingSpike : MonoBehaviour
{
	public float jumpForce = 5;

	// Use this for initialization
	public void Start ()
	{
		// Only vertical motion, and it never sleeps, so OnCollisionStay2D keeps firing while it
		// rests.
		gameObject.GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezePositionX | RigidbodyConstraints2D.FreezeRotation;
		gameObject.GetComponent<Rigidbody2D>().sleepMode = RigidbodySleepMode2D.NeverSleep;

		//If spawned at 0,0 reload current level.
		if(GetComponent<Transform>().position == Vector3.zero)
		{
			// A spike exactly at the origin counts as a bad spawn and restarts the level.
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	
	// Update is called once per frame
	public void Update () {
		
	}

	/// <summary>
	/// Fires every physics step of contact, so the impulse repeats for as long as the touch lasts.
	/// </summary>
	public void OnCollisionStay2D(Collision2D c)
	{
		if(c.gameObject.tag != "Player")
		{
			GetComponent<Rigidbody2D>().AddForce(new Vector2(0,jumpForce),ForceMode2D.Impulse);
		}
	}
}
