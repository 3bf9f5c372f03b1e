/*
 * Knocks players and enemies away on contact. PushAway compares the two positions axis by axis and
 * applies impulses of the static force, which every instance shares, at the first contact point.
 */
using System;
using UnityEngine;

[Serializable]
public class BouncyThing : MonoBehaviour
{
	public static float force = 3f;

	public virtual void OnCollisionEnter2D(Collision2D c)
	{
		if (c.gameObject.tag == "Player")
		{
			Debug.Log("Collision With Player!");
			PushAway(c);
		}
		if (c.gameObject.tag == "Enemy")
		{
			PushAway(c);
		}
	}

	private void PushAway(Collision2D c)
	{
		Vector3 other = c.gameObject.GetComponent<Transform>().position;
		Vector3 own = GetComponent<Transform>().position;
		// Each axis is handled on its own, so an object above and to the left gets (0, force) and
		// then (-force, 0); an equal coordinate adds nothing on that axis.
		if (other.y > own.y)
		{
			c.gameObject.GetComponent<Rigidbody2D>().AddForceAtPosition(new Vector2(0f, force), c.contacts[0].point, ForceMode2D.Impulse);
		}
		else if (other.y < own.y)
		{
			c.gameObject.GetComponent<Rigidbody2D>().AddForceAtPosition(new Vector2(0f, -force), c.contacts[0].point, ForceMode2D.Impulse);
		}
		if (other.x > own.x)
		{
			c.gameObject.GetComponent<Rigidbody2D>().AddForceAtPosition(new Vector2(force, 0f), c.contacts[0].point, ForceMode2D.Impulse);
		}
		else if (other.x < own.x)
		{
			c.gameObject.GetComponent<Rigidbody2D>().AddForceAtPosition(new Vector2(-force, 0f), c.contacts[0].point, ForceMode2D.Impulse);
		}
	}
}
