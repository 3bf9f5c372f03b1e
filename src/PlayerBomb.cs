/*
 * A bomb that flashes red with a sound five times at shrinking intervals, then spawns the
 * explosion prefab at its position and removes itself. Collisions with hazard-tagged objects set
 * off the blast early.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayerBomb: MonoBehaviour {
	/// <summary>
	/// Static, so all bombs share one value. Each Start overwrites it, and every bomb's flash cycle
	/// restores this shared colour.
	/// </summary>
	static public Color defaultColor;
	static public float startWaitTime = 0.5f;
	public float waitTime = 0.5f;
	/// <summary>
	/// Each flash cycle shortens waitTime by this amount: 0.5 s red then 0.34 s normal, 0.34 red
	/// then 0.18 normal, 0.18 red then 0.02 normal.
	/// </summary>
	static public float waitTimeLowerer = 0.16f;
	
	public SpriteRenderer sprite;
	public GameObject explosion;
	
	public virtual void Start() {
		waitTime = startWaitTime;
		sprite = this.gameObject.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer;
		defaultColor = sprite.color;
		StartCoroutine_Auto(Bomb());
	}
	
	public virtual IEnumerator Bomb() {
		for (float i = 0; i < 5; i += 1) {
			sprite.color = Color.red;
			GetComponent<AudioSource>().Play();
			yield return new WaitForSeconds(waitTime);
			sprite.color = defaultColor;
			waitTime -= waitTimeLowerer;
			yield return new WaitForSeconds(waitTime);
		}
		Explode();
	}
	
	public virtual void Explode() {
		Instantiate(explosion, transform.position, Quaternion.identity);
		Destroy(this.gameObject);
	}

	public virtual void OnCollisionEnter2D(Collision2D c) {
		if(c.gameObject.tag == "Explosion")
			Explode();
		if(c.gameObject.tag == "Lava")
			Explode();
		if(c.gameObject.tag == "Spike")
			Explode();
		if(c.gameObject.tag == "Falling Block")
			Explode();
		if(c.gameObject.tag == "Z Block")
			Explode();
		if(c.gameObject.tag == "Firewall")
			Explode();
		if(c.gameObject.tag == "Enemy")
			Explode();
		if(c.gameObject.tag == "Player Bomb Explosion")
			Explode();
	}
}
