/*
 * Breaks an object when it is hit hard enough, or when it touches an object tagged Lava, Falling
 * Block, Z Block, Explosion or Firewall. BreakObject disables its colliders, freezes its body and
 * sets fadeColor and shrink. FixedUpdate then acts on those flags each physics step until the
 * object is destroyed two seconds later. Start removes this component in the listed levels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class ObjectBreak : MonoBehaviour
{
	public float breakForce = 14;
	public bool fadeColor, shrink;
	[NonSerializedAttribute] public static float fadeSpeed = 0.05f, shrinkSpeed = 0.2f;
	[NonSerializedAttribute] public static bool jalmeraApprovesThis = true;
	// Use this for initialization
	public void Start () {
		if(Application.loadedLevelName == "W9L1" ||
		Application.loadedLevelName == "W9L2" ||
		Application.loadedLevelName == "W9L3" ||
		Application.loadedLevelName == "W9L4" ||
		Application.loadedLevelName == "W9L5" ||
		Application.loadedLevelName == "W9L6" ||
		Application.loadedLevelName == "W9L7" ||
		Application.loadedLevelName == "W9L8" ||
		Application.loadedLevelName == "W9L9" ||
		Application.loadedLevelName == "W9L10")
		{ //If the level is the boss level, boxes never break.
			// Only this component is removed, not the object, so the box stays in the scene but
			// cannot break.
			Destroy(this);
		}

		// A Small Box breaks at a lower impact speed, 10 instead of the default 14.
		if(gameObject.name == "Small Box")
		{breakForce = 10;}
	}
	
	public void OnCollisionEnter2D(Collision2D c)
	{
		// Impact speed is the magnitude of the relative velocity; for example, 15 exceeds 14 and
		// breaks a normal box, while 12 does not.
		if(c.relativeVelocity.magnitude > breakForce)
		{
			// A hard Player hit also clears climbing on all nine Liquid objects, which must exist
			// and carry a PlayerJump component.
			if(c.gameObject.tag == "Player"){
				GameObject.Find("Liquid 0").GetComponent<PlayerJump>().climbing= false;
				GameObject.Find("Liquid 1").GetComponent<PlayerJump>().climbing= false;
				GameObject.Find("Liquid 2").GetComponent<PlayerJump>().climbing= false;
				GameObject.Find("Liquid 3").GetComponent<PlayerJump>().climbing= false;
				GameObject.Find("Liquid 4").GetComponent<PlayerJump>().climbing= false;
				GameObject.Find("Liquid 5").GetComponent<PlayerJump>().climbing= false;
				GameObject.Find("Liquid 6").GetComponent<PlayerJump>().climbing= false;
				GameObject.Find("Liquid 7").GetComponent<PlayerJump>().climbing= false;
				GameObject.Find("Liquid 8").GetComponent<PlayerJump>().climbing= false;
			}
			StartCoroutine(BreakObject());
		}
		// These tag checks are separate ifs, so a hard hit from a tagged object starts BreakObject
		// twice; both runs set the same flags.
		if(c.gameObject.tag == "Lava")
		{
			StartCoroutine(BreakObject());
		}
		if(c.gameObject.tag == "Falling Block")
		{
			StartCoroutine(BreakObject());
		}
		if(c.gameObject.tag == "Z Block")
		{
			StartCoroutine(BreakObject());
		}
		if(c.gameObject.tag == "Explosion")
		{
			StartCoroutine(BreakObject());
		}
		if(c.gameObject.tag == "Firewall")
		{
			StartCoroutine(BreakObject());
		}
	}

	public void FixedUpdate () {
		if(fadeColor == true)
		{
			// Each step lowers alpha by 0.05 and raises red, green and blue by 0.1, so the object
			// whitens as it fades; starting from alpha 1, it reaches 0 after 20 steps.
			float newAlpha = GetComponent<SpriteRenderer>().color.a - fadeSpeed;
			Color c = GetComponent<SpriteRenderer>().color; c.a = newAlpha; GetComponent<SpriteRenderer>().color = c;

			float newRed = GetComponent<SpriteRenderer>().color.r + fadeSpeed * 2;
			Color r = GetComponent<SpriteRenderer>().color; r.r = newRed; GetComponent<SpriteRenderer>().color = r;

			float newGreen = GetComponent<SpriteRenderer>().color.g + fadeSpeed * 2;
			Color g = GetComponent<SpriteRenderer>().color; g.g = newGreen; GetComponent<SpriteRenderer>().color = g;

			float newBlue = GetComponent<SpriteRenderer>().color.b + fadeSpeed * 2;
			Color b = GetComponent<SpriteRenderer>().color; b.b = newBlue; GetComponent<SpriteRenderer>().color = b;
		}

		if(shrink == true && jalmeraApprovesThis == true)
		{
			// Each axis is scaled by 1 - shrinkSpeed, so 0.8 per step (for example 1, 0.8, 0.64),
			// shrinking geometrically toward zero; the > 0 checks leave zero or negative axes
			// untouched.
			if(gameObject.GetComponent<Transform>().localScale.x > 0)
			{
			float newScaleX = gameObject.GetComponent<Transform>().localScale.x - shrinkSpeed * GetComponent<Transform>().localScale.x;
			Vector3 newScaleXX = gameObject.GetComponent<Transform>().localScale;
			newScaleXX.x = newScaleX; gameObject.GetComponent<Transform>().localScale = newScaleXX;
			}

			if(gameObject.GetComponent<Transform>().localScale.y > 0)
			{
			float newScaleY = gameObject.GetComponent<Transform>().localScale.y - shrinkSpeed * GetComponent<Transform>().localScale.y;
			Vector3 newScaleYY = gameObject.GetComponent<Transform>().localScale;
			newScaleYY.y = newScaleY; gameObject.GetComponent<Transform>().localScale = newScaleYY;
			}
	
			if(gameObject.GetComponent<Transform>().localScale.z > 0)
			{
			float newScaleZ = gameObject.GetComponent<Transform>().localScale.z - shrinkSpeed * GetComponent<Transform>().localScale.z;
			Vector3 newScaleZZ = gameObject.GetComponent<Transform>().localScale;
			newScaleZZ.z = newScaleZ; gameObject.GetComponent<Transform>().localScale = newScaleZZ;
			}

		}
	}

	public IEnumerator BreakObject()
	{
		// Disabling the colliders stops further collision callbacks during the fade, and freezing
		// the body keeps it still while it shrinks.
		if(gameObject.GetComponent<BoxCollider2D>())
		{gameObject.GetComponent<BoxCollider2D>().enabled = false;}
		if(gameObject.GetComponent<CircleCollider2D>())
		{gameObject.GetComponent<CircleCollider2D>().enabled = false;}
		if(gameObject.GetComponent<Rigidbody2D>())
		{gameObject.GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeAll;}
		fadeColor = true;
		shrink = true;

		// Two seconds of fading and shrinking pass before the whole object is removed.
		yield return new WaitForSeconds(2);
		Destroy(gameObject);

	}
}
