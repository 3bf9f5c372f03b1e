/*
 * Pushes whatever bumps into this flipper and swings the flipper briefly. A dynamic object that is
 * neither Companion nor Player gets a 40-unit impulse along forceDirection. A Player hit instead
 * pushes all nine Liquid objects cached in Start, each with 5 units. Either kind of hit starts
 * FlipCooldown, which sets flip for 0.1 s so FixedUpdate rotates the flipper away, then clears it
 * so FixedUpdate turns it back toward the rotation saved in Start. flipAllowed stays false for 1.1
 * s in all, which blocks further hits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Flipper : MonoBehaviour
{
	/// <summary>
	/// Compared for exact equality with 0 to 3 in OnCollisionEnter2D; any other value pushes
	/// nothing, yet the hit still starts FlipCooldown.
	/// </summary>
	public float forceDirection; //0 is up, 1 is right, 2 is down, 3 is left.
	/// <summary>
	/// True only during FlipCooldown's first 0.1 s wait; while it is true, FixedUpdate rotates the
	/// flipper away from rest.
	/// </summary>
	public bool flip;
	/// <summary>
	/// flipAllowed gates OnCollisionEnter2D and is false from an accepted hit until FlipCooldown
	/// finishes; inverted mirrors both the flip and the return rotation directions.
	/// </summary>
	public bool flipAllowed = true, inverted;
	public Quaternion defaultRotation, rotateToRotation;

	/// <summary>
	/// Degrees turned per physics step while flipping; it is static, so every Flipper shares the
	/// same value.
	/// </summary>
	[NonSerializedAttribute] public static float rotateSpeed = 2;

	public GameObject l0, l1, l2, l3, l4, l5, l6, l7, l8;

	public void Start ()
	{
		// Found once here by exact name; the Player branch of OnCollisionEnter2D needs all nine to
		// exist, or its GetComponent call throws on a null reference.
		l0 = GameObject.Find("Liquid 0");
		l1 = GameObject.Find("Liquid 1");
		l2 = GameObject.Find("Liquid 2");
		l3 = GameObject.Find("Liquid 3");
		l4 = GameObject.Find("Liquid 4");
		l5 = GameObject.Find("Liquid 5");
		l6 = GameObject.Find("Liquid 6");
		l7 = GameObject.Find("Liquid 7");
		l8 = GameObject.Find("Liquid 8");
		// Rest rotation that FixedUpdate steers back to once flip clears.
		defaultRotation = gameObject.GetComponent<Transform>().rotation;
	}

	public void FixedUpdate ()
	{
		// Flipping turns the z axis by -rotateSpeed per step, or +rotateSpeed when inverted; for
		// example, at a 0.02 s fixed step the 0.1 s flip lasts about five steps, roughly 10
		// degrees.
		if(flip)
		{
			if(!inverted)
			{gameObject.GetComponent<Transform>().Rotate(0,0,-rotateSpeed);}
			else
			{gameObject.GetComponent<Transform>().Rotate(0,0,rotateSpeed);}
		}
		else if(gameObject.GetComponent<Transform>().rotation != defaultRotation)
		{
			// Returns at 1 degree per step, opposite the flip direction, only while the rotation
			// still differs from defaultRotation.
			if(!inverted)
			{gameObject.GetComponent<Transform>().Rotate(0,0,1);}
			else
			{gameObject.GetComponent<Transform>().Rotate(0,0,-1);}
		}
	}

	public void OnCollisionEnter2D(Collision2D c)
	{
		// Companions, static objects and any hit during the cooldown are ignored entirely, with no
		// push and no new flip.
		if(c.gameObject.tag != "Companion" && c.gameObject.isStatic == false && flipAllowed == true)
		{
			if(c.gameObject.tag != "Player")
			{
				if(forceDirection == 0)
				{c.gameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,40),ForceMode2D.Impulse);}
				else if(forceDirection == 1)
				{c.gameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(40,0),ForceMode2D.Impulse);}
				else if(forceDirection == 2)
				{c.gameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,-40),ForceMode2D.Impulse);}
				else if(forceDirection == 3)
				{c.gameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(-40,0),ForceMode2D.Impulse);}
			}
			else
			{
				// On a Player hit, each of the nine Liquid bodies gets a smaller 5-unit impulse,
				// rather than only the touching body being pushed.
				if(forceDirection == 0)
				{
					l0.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,5),ForceMode2D.Impulse);
					l1.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,5),ForceMode2D.Impulse);
					l2.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,5),ForceMode2D.Impulse);
					l3.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,5),ForceMode2D.Impulse);
					l4.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,5),ForceMode2D.Impulse);
					l5.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,5),ForceMode2D.Impulse);
					l6.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,5),ForceMode2D.Impulse);
					l7.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,5),ForceMode2D.Impulse);
					l8.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,5),ForceMode2D.Impulse);

				}
				else if(forceDirection == 1)
				{
					l0.GetComponent<Rigidbody2D>().AddForce(new Vector2(5,0),ForceMode2D.Impulse);
					l1.GetComponent<Rigidbody2D>().AddForce(new Vector2(5,0),ForceMode2D.Impulse);
					l2.GetComponent<Rigidbody2D>().AddForce(new Vector2(5,0),ForceMode2D.Impulse);
					l3.GetComponent<Rigidbody2D>().AddForce(new Vector2(5,0),ForceMode2D.Impulse);
					l4.GetComponent<Rigidbody2D>().AddForce(new Vector2(5,0),ForceMode2D.Impulse);
					l5.GetComponent<Rigidbody2D>().AddForce(new Vector2(5,0),ForceMode2D.Impulse);
					l6.GetComponent<Rigidbody2D>().AddForce(new Vector2(5,0),ForceMode2D.Impulse);
					l7.GetComponent<Rigidbody2D>().AddForce(new Vector2(5,0),ForceMode2D.Impulse);
					l8.GetComponent<Rigidbody2D>().AddForce(new Vector2(5,0),ForceMode2D.Impulse);
				}
				else if(forceDirection == 2)
				{
					l0.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,-5),ForceMode2D.Impulse);
					l1.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,-5),ForceMode2D.Impulse);
					l2.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,-5),ForceMode2D.Impulse);
					l3.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,-5),ForceMode2D.Impulse);
					l4.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,-5),ForceMode2D.Impulse);
					l5.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,-5),ForceMode2D.Impulse);
					l6.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,-5),ForceMode2D.Impulse);
					l7.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,-5),ForceMode2D.Impulse);
					l8.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,-5),ForceMode2D.Impulse);
				}
				else if(forceDirection == 3)
				{
					l0.GetComponent<Rigidbody2D>().AddForce(new Vector2(-5,0),ForceMode2D.Impulse);
					l1.GetComponent<Rigidbody2D>().AddForce(new Vector2(-5,0),ForceMode2D.Impulse);
					l2.GetComponent<Rigidbody2D>().AddForce(new Vector2(-5,0),ForceMode2D.Impulse);
					l3.GetComponent<Rigidbody2D>().AddForce(new Vector2(-5,0),ForceMode2D.Impulse);
					l4.GetComponent<Rigidbody2D>().AddForce(new Vector2(-5,0),ForceMode2D.Impulse);
					l5.GetComponent<Rigidbody2D>().AddForce(new Vector2(-5,0),ForceMode2D.Impulse);
					l6.GetComponent<Rigidbody2D>().AddForce(new Vector2(-5,0),ForceMode2D.Impulse);
					l7.GetComponent<Rigidbody2D>().AddForce(new Vector2(-5,0),ForceMode2D.Impulse);
					l8.GetComponent<Rigidbody2D>().AddForce(new Vector2(-5,0),ForceMode2D.Impulse);
				}
			}

			if(flipAllowed == true)
			{StartCoroutine(FlipCooldown());}
		}
	}

	public IEnumerator FlipCooldown()
	{
		// Both flags change together so that the next FixedUpdate starts rotating and further
		// collisions are refused at once.
		flip = true;
		flipAllowed = false;

		yield return new WaitForSeconds(0.1f);
		flip = false;

		// Cooldown after the swing ends: 0.1 + 1.0 = 1.1 s between accepted hits.
		yield return new WaitForSeconds(1.0f);
		flipAllowed = true;
	}
}
