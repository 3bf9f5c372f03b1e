/*
 * Pulls this body toward the object named Liquid 0 while that object is inside this magnet's
 * trigger, applying a fixed force on each axis every physics step.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Magnet : MonoBehaviour
{
	public bool moveAllowed;
	[NonSerializedAttribute] public static float force = 12;
	[NonSerializedAttribute] public static Transform player;
	// Use this for initialization
	public void Start () {
		player = GameObject.Find("Liquid 0").GetComponent<Transform>();
	}
	
	public void FixedUpdate () {
		if(moveAllowed == true)
		{
			// Each axis gets a full ±force regardless of distance; for example, a player left of
			// and above the magnet gives (-12, 0) plus (0, 12).
			if(player.position.x < GetComponent<Transform>().position.x)
			{
				GetComponent<Rigidbody2D>().AddForce(new Vector2(-force,0), ForceMode2D.Force);
			}
			else
			{
				GetComponent<Rigidbody2D>().AddForce(new Vector2(force,0), ForceMode2D.Force);
			}

			if(player.position.y < GetComponent<Transform>().position.y)
			{
				GetComponent<Rigidbody2D>().AddForce(new Vector2(0,-force), ForceMode2D.Force);
			}
			else
			{
				GetComponent<Rigidbody2D>().AddForce(new Vector2(0,force), ForceMode2D.Force);
			}
		}
		
	}

	public void OnTriggerEnter2D(Collider2D t)
	{
		if(t.gameObject.name == "Liquid 0")
		{moveAllowed = true;}
	}


	public void OnTriggerExit2D(Collider2D t)
	{
		if(t.gameObject.name == "Liquid 0")
		{moveAllowed = false;}
	}
}
