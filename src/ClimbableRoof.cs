using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ClimbableRoof : MonoBehaviour
{
	public static float slowedDownSpeed = 1.2f;

	public bool lerpToNormalSpeed;

	public GameObject liquid0;

	public GameObject liquid1;

	public GameObject liquid2;

	public GameObject liquid3;

	public GameObject liquid4;

	public GameObject liquid5;

	public GameObject liquid6;

	public GameObject liquid7;

	public GameObject liquid8;

	public virtual void Start()
	{
		// Found by exact object name, so each Liquid object must exist in the scene or the
		// collision handlers fail.
		liquid0 = GameObject.Find("Liquid 0");
		liquid1 = GameObject.Find("Liquid 1");
		liquid2 = GameObject.Find("Liquid 2");
		liquid3 = GameObject.Find("Liquid 3");
		liquid4 = GameObject.Find("Liquid 4");
		liquid5 = GameObject.Find("Liquid 5");
		liquid6 = GameObject.Find("Liquid 6");
		liquid7 = GameObject.Find("Liquid 7");
		liquid8 = GameObject.Find("Liquid 8");
	}

	public virtual void FixedUpdate()
	{
		if (lerpToNormalSpeed)
		{
			// Moves 0.3% of the remaining gap towards 2 each physics step, e.g. from 1.2 the first
			// step gives 1.2024; the gap only shrinks and stalls just short of 2, so the speed snaps
			// to 2 once it is that close.
			PlayerLiquidControl.defaultSpeed = Mathf.Lerp(PlayerLiquidControl.defaultSpeed, 2f, 0.003f);
			if (PlayerLiquidControl.defaultSpeed >= 1.999f)
			{
				PlayerLiquidControl.defaultSpeed = 2f;
				lerpToNormalSpeed = false;
			}
		}
	}

	public virtual void OnCollisionEnter2D(Collision2D c)
	{
		if (c.gameObject.tag == "Player")
		{
			liquid0.GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, 1f));
			liquid1.GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, 1f));
			liquid2.GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, 1f));
			liquid3.GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, 1f));
			liquid4.GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, 1f));
			liquid5.GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, 1f));
			liquid6.GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, 1f));
			liquid7.GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, 1f));
			liquid8.GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, 1f));
			// Sets a static speed shared by every roof and the player control, so touching any
			// roof slows the player at once.
			PlayerLiquidControl.defaultSpeed = slowedDownSpeed;
			// Stops any catch-up still running from an earlier exit of any roof, so the slow speed
			// holds while touching.
			foreach (ClimbableRoof roof in FindObjectsOfType<ClimbableRoof>())
				roof.lerpToNormalSpeed = false;
		}
	}

	public virtual void OnCollisionExit2D(Collision2D c)
	{
		if (c.gameObject.tag == "Player")
		{
			// Only liquid0 gets the delayed upward kick of 25; the others only get the small push
			// on entry.
			StartCoroutine(ApplyForceDelayed());
			lerpToNormalSpeed = true;
		}
	}

	public virtual IEnumerator ApplyForceDelayed()
	{
		yield return new WaitForSeconds(0.1f);
		liquid0.GetComponent<Rigidbody2D>().AddForce(new Vector2(0f, 25f));
	}
}
