/*
 * Turns the player's contacts into damage and into jump and climb permissions. Enemies, spikes,
 * explosions, fire and falling blocks hurt only while PlayerHealth.vulnerable is set, while lava,
 * Z blocks and firewalls always deal 100. The jump permission is a flag on the canvas's
 * UniversalControls. The climb permission is set on the PlayerJump of all nine Liquid objects at
 * once, so a wall touched by any piece affects them all. Start must find these objects before any
 * collision arrives.
 */
using UnityEngine;

[System.Serializable]
public class PlayerCollisionControl : MonoBehaviour {

	public static string startWarning = "Warning: Only showing collisions with objects that are not tagged \'player\'.";
	public static string collidedWithObj = "Collided with: ";
	public static string collidedWithEne = "Collided with enemy: ";
	public static string tagged = ", tagged: "; //tag
	public static string at = ", at: "; //position
	
	public GameObject player;
	public GameObject liquid0;
	public GameObject liquid1;
	public GameObject liquid2;
	public GameObject liquid3;
	public GameObject liquid4;
	public GameObject liquid5;
	public GameObject liquid6;
	public GameObject liquid7;
	public GameObject liquid8;
	public GameObject canvas;
	
	public void Start () {
		canvas = GameObject.Find("Canvas");
		player = GameObject.Find("Player");
		liquid0 = GameObject.Find("Liquid 0");
		liquid1 = GameObject.Find("Liquid 1");
		liquid2 = GameObject.Find("Liquid 2");
		liquid3 = GameObject.Find("Liquid 3");
		liquid4 = GameObject.Find("Liquid 4");
		liquid5 = GameObject.Find("Liquid 5");
		liquid6 = GameObject.Find("Liquid 6");
		liquid7 = GameObject.Find("Liquid 7");
		liquid8 = GameObject.Find("Liquid 8");
		
		// Only the Liquid 0 instance logs this, and only in the editor, so the warning appears
		// once.
		if (gameObject.name == "Liquid 0" && Application.isEditor) {
			Debug.LogWarning(startWarning);
		}
	}
	
	public void OnCollisionEnter2D (Collision2D c) {
		if (player.GetComponent<PlayerHealth>().vulnerable == true) {
			if (c.gameObject.tag == "Enemy") {
				// Landing on the weak point bounces instead of hurting: it grants a jump and fires
				// the jump button.
				if (c.gameObject.name != "Enemy Weak Point") {
					player.GetComponent<PlayerHealth>().GetHit(1);
				} else {
					EnableJump();
					canvas.GetComponent<UniversalControls>().JumpButton();
				}
			}
			if (c.gameObject.tag == "Spike") {
				player.GetComponent<PlayerHealth>().GetHit(1);
			}
			if (c.gameObject.tag == "Explosion") {
				player.GetComponent<PlayerHealth>().GetHit(1);
			}
			if (c.gameObject.tag == "Fire") {
				player.GetComponent<PlayerHealth>().GetHit(1);
			}
			if (c.gameObject.tag == "Falling Block") {
				player.GetComponent<PlayerHealth>().GetHit(100);
			}
		}
		// These three checks ignore vulnerability and always deal 100 damage.
		if (c.gameObject.tag == "Lava") {
			player.GetComponent<PlayerHealth>().GetHit(100);
		}
		if (c.gameObject.tag == "Z Block") {
			player.GetComponent<PlayerHealth>().GetHit(100);
		}
		if (c.gameObject.tag == "Firewall") {
			player.GetComponent<PlayerHealth>().GetHit(100);
		}
		
		if (c.gameObject.tag == "Floor") {
			EnableJump();
		}
		// Lava and spikes still count as ground to jump from after dealing damage.
		if (c.gameObject.tag == "Lava") {
			EnableJump();
		}
		if (c.gameObject.tag == "Spike") {
			EnableJump();
		}
		if (c.gameObject.tag == "Wall") {
			EnableJump();
			// Walls that carry ObjectBreak grant only a jump, not a climb.
			if (!(c.gameObject.GetComponent<ObjectBreak>())) { //crates are passable for climbing/jumping
				EnableClimb();
			}
		}
		// Only Liquid 0 toggles the black hole's inRadius flag, so other pieces cannot change it.
		if (c.gameObject.name == "Black Hole" && gameObject.name == "Liquid 0") { //gameObject, NOT name
			c.gameObject.GetComponent<BlackHole>().inRadius = true;
		}
	}
	
	/// <summary>
	/// Jump permission is renewed every step of contact. Standing on floor clears the climb
	/// permission.
	/// </summary>
	public void OnCollisionStay2D (Collision2D c) {
		if (c.gameObject.tag == "Floor") {
			EnableJump();
			DisableClimb();
		}
		if (c.gameObject.tag == "Spike") {
			EnableJump();
		}
		if (c.gameObject.tag == "Wall") {
			EnableJump();
			if (!(c.gameObject.GetComponent<ObjectBreak>())) {
				EnableClimb();
			}
		}
	}
	
	/// <summary>
	/// Leaving floor, wall or spike revokes both permissions.
	/// </summary>
	public void OnCollisionExit2D (Collision2D c) {
		if (c.gameObject.tag == "Floor") {
			DisableJump();
			DisableClimb();
		}
		if (c.gameObject.tag == "Wall") {
			DisableJump();
			DisableClimb();
		}
		if (c.gameObject.tag == "Spike") {
			DisableJump();
			DisableClimb();
		}
		if (c.gameObject.name == "Black Hole" && gameObject.name == "Liquid 0") { //gameObject, NOT name
			c.gameObject.GetComponent<BlackHole>().inRadius = false;
		}
	}
	
	public void EnableJump () {
		canvas.GetComponent<UniversalControls>().takeJumpCommand = true;
	}
	
	public void DisableJump () {
		// StartCoroutine runs UniversalControls' coroutine on this component, so it stops if this
		// object is disabled or destroyed.
		StartCoroutine(canvas.GetComponent<UniversalControls>().DisableJump());
	}
	
	public void EnableClimb () {
		// GetComponent on a Liquid object that Start could not find throws a
		// NullReferenceException.
		liquid0.GetComponent<PlayerJump>().climbAllowed = true;
		liquid1.GetComponent<PlayerJump>().climbAllowed = true;
		liquid2.GetComponent<PlayerJump>().climbAllowed = true;
		liquid3.GetComponent<PlayerJump>().climbAllowed = true;
		liquid4.GetComponent<PlayerJump>().climbAllowed = true;
		liquid5.GetComponent<PlayerJump>().climbAllowed = true;
		liquid6.GetComponent<PlayerJump>().climbAllowed = true;
		liquid7.GetComponent<PlayerJump>().climbAllowed = true;
		liquid8.GetComponent<PlayerJump>().climbAllowed = true;
	}
	
	public void DisableClimb () {
		liquid0.GetComponent<PlayerJump>().climbAllowed = false;
		liquid1.GetComponent<PlayerJump>().climbAllowed = false;
		liquid2.GetComponent<PlayerJump>().climbAllowed = false;
		liquid3.GetComponent<PlayerJump>().climbAllowed = false;
		liquid4.GetComponent<PlayerJump>().climbAllowed = false;
		liquid5.GetComponent<PlayerJump>().climbAllowed = false;
		liquid6.GetComponent<PlayerJump>().climbAllowed = false;
		liquid7.GetComponent<PlayerJump>().climbAllowed = false;
		liquid8.GetComponent<PlayerJump>().climbAllowed = false;
	}
}
