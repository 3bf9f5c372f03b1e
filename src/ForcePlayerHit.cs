/*
 * Deals 1 damage to the object named "Player" when a Player-tagged body hits this one while the
 * player is vulnerable.
 */
using UnityEngine;

[System.Serializable]
public class ForcePlayerHit : MonoBehaviour {
	
	public void OnCollisionEnter2D (Collision2D c) {
		if (GameObject.Find("Player").GetComponent<PlayerHealth>().vulnerable == true) {
			if (c.gameObject.tag == "Player") {
				GameObject.Find("Player").GetComponent<PlayerHealth>().GetHit(1);
			}
		}
	}
}
