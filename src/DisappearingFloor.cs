/*
 * Makes a floor fade out and stop colliding after something lands on it, then fade back in after a
 * delay. OnCollisionEnter2D starts the fade and the ReAppear timer. FixedUpdate moves the alpha
 * each physics step and switches the collider at either end.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DisappearingFloor : MonoBehaviour
{
	public static float fadeSpeed = 0.03f;

	public static float waitTime = 6f;

	public bool disappearing;

	public bool latestCollisionIsPlayer;

	public GameObject canvas;

	public virtual void Start()
	{
		canvas = GameObject.Find("Canvas");
	}

	public virtual void FixedUpdate()
	{
		if (disappearing)
		{
			if (gameObject.GetComponent<SpriteRenderer>().color.a > 0f)
			{
				Color color = gameObject.GetComponent<SpriteRenderer>().color;
				// At 0.03 per step, a full fade from 1 takes 34 steps.
				color.a = color.a - fadeSpeed;
				gameObject.GetComponent<SpriteRenderer>().color = color;
			}
			if (!(gameObject.GetComponent<SpriteRenderer>().color.a > 0f))
			{
				gameObject.GetComponent<BoxCollider2D>().enabled = false;
				// Jumps are refused through UniversalControls only if the player was the last
				// non-static object to touch the floor.
				if (latestCollisionIsPlayer)
				{
					canvas.GetComponent<UniversalControls>().takeJumpCommand = false;
				}
			}
		}
		else
		{
			if (gameObject.GetComponent<SpriteRenderer>().color.a < 1f)
			{
				Color color = gameObject.GetComponent<SpriteRenderer>().color;
				color.a = color.a + fadeSpeed;
				gameObject.GetComponent<SpriteRenderer>().color = color;
			}
			if (!(gameObject.GetComponent<SpriteRenderer>().color.a < 1f))
			{
				gameObject.GetComponent<BoxCollider2D>().enabled = true;
			}
		}
	}

	public virtual void OnCollisionEnter2D(Collision2D c)
	{
		if (c.gameObject.isStatic)
		{
			return;
		}
		// Only a fully opaque floor starts the cycle, so touches during a fade or recovery start
		// no second timer; companions never start it.
		if (c.gameObject.tag != "Companion" && !(gameObject.GetComponent<SpriteRenderer>().color.a < 1f))
		{
			disappearing = true;
			StartCoroutine(ReAppear());
		}
		if (c.gameObject.tag == "Player")
		{
			latestCollisionIsPlayer = true;
		}
		else
		{
			latestCollisionIsPlayer = false;
		}
	}

	public virtual IEnumerator ReAppear()
	{
		yield return new WaitForSeconds(waitTime);
		disappearing = false;
	}
}
