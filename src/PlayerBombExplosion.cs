/*
 * Grows a blast by growthSpeed on each axis every physics step until its x scale reaches 3. It
 * then disables its collider, stops particle emission, fades its sprite and destroys itself a
 * second later. While it grows, it destroys any object it hits that is named exactly Exploding
 * Wall.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayerBombExplosion: MonoBehaviour {
	static public float growthSpeed = 0.1f;
	static public float fadeSpeed = 0.01f;
	public bool fading;
	
	public virtual void FixedUpdate() {
		if (GetComponent<Transform>().localScale.x < 3) {
			GetComponent<Transform>().localScale = new Vector3(GetComponent<Transform>().localScale.x + growthSpeed, GetComponent<Transform>().localScale.y,GetComponent<Transform>().localScale.z);
			GetComponent<Transform>().localScale = new Vector3(GetComponent<Transform>().localScale.x, GetComponent<Transform>().localScale.y + growthSpeed, GetComponent<Transform>().localScale.z);
			GetComponent<Transform>().localScale = new Vector3(GetComponent<Transform>().localScale.x, GetComponent<Transform>().localScale.y, GetComponent<Transform>().localScale.z + growthSpeed);
		}
		else
			StartCoroutine_Auto(EndExplosion());
		// Alpha falls by fadeSpeed each step, so with a 0.02 s fixed step it drops by about 0.5
		// over the one-second wait.
		if (fading) {
			this.gameObject.GetComponentInChildren<SpriteRenderer>().color = new Color(this.gameObject.GetComponentInChildren<SpriteRenderer>().color.r, 
				this.gameObject.GetComponentInChildren<SpriteRenderer>().color.g, 
				this.gameObject.GetComponentInChildren<SpriteRenderer>().color.b, 
				this.gameObject.GetComponentInChildren<SpriteRenderer>().color.a - fadeSpeed);
		}	
	}

	public virtual void OnCollisionEnter2D(Collision2D c) {
		Debug.Log(c.gameObject.name);
		// The match is on name, not tag, so an instance with a different name, such as one ending
		// in (Clone), is not destroyed.
		if(c.gameObject.name == "Exploding Wall")
			Destroy(c.gameObject);
	}
	
	public virtual IEnumerator EndExplosion() {
		fading = true;
		GetComponent<CircleCollider2D>().enabled = false;
		GetComponent<ParticleSystem>().emissionRate = 0;
		yield return new WaitForSeconds(1);
		Destroy(this.gameObject);
	}
}
