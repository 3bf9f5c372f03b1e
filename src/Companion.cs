/*
 * A companion that the player picks up by touching it while movementAllowed is false. It then
 * rides on "Liquid 0", frozen and shrinking, and is dropped once movementAllowed turns true, after
 * which it regrows and is pushed by goLeft or goRight. The BoxCollider2D shows which state it is
 * in: while the collider is on (detached), a countdown drains into the "Companion Time" text, and
 * the level reloads once the countdown falls below zero. The camera's Grayscale effect follows
 * movementAllowed, and the audio plays only while the companion is detached. Start must cache its
 * references before FixedUpdate uses them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

[System.Serializable]
public class Companion : MonoBehaviour {
	
	/// <summary>
	/// Drops by 0.03 each physics step while detached. The two fields below hold only the rounded
	/// copy used for display.
	/// </summary>
	public float timeLeft = 100; //100
	public float timeLeftFloored = 100;
	public string timeLeftText = "100";
	/// <summary>
	/// These are static, so every companion shares these tuning values.
	/// </summary>
	public static float speed = 15;
	public static float lerpSpeed = 1;
	public static float scaleSpeed = 0.1f;
	public bool movementAllowed;
	public bool goLeft;
	public bool goRight;
	public bool lerpLocation;
	public bool animateIn;
	public bool animateOut;
	public Transform t;
	public Rigidbody2D r;
	public GameObject liquid0;
	public GameObject mainCamera;
	public AudioSource a;
	
	public void Start () {
		t = gameObject.GetComponent<Transform>();
		r = gameObject.GetComponent<Rigidbody2D>();
		liquid0 = GameObject.Find("Liquid 0");
		mainCamera = GameObject.Find("Main Camera");
		a = gameObject.GetComponent<AudioSource>();
	}
	
	public void FixedUpdate () {
		if (movementAllowed == true) { //RemoveParentUponMove
			if (t.parent != null) { //effectively, this allows there to be only one companion
				t.parent = null;
				animateIn = false;
				animateOut = true;
				r.constraints = RigidbodyConstraints2D.None;
				// On release the companion is lifted one unit and given a small upward impulse.
				// Re-enabling the collider also restarts the countdown below.
				var yPosPlusOne = t.position.y + 1;
				var v3tempWithPlusOne = t.position;
				v3tempWithPlusOne.y = yPosPlusOne;
				t.position = v3tempWithPlusOne;
				r.AddForce(new Vector2(0, 1), ForceMode2D.Impulse);
				gameObject.GetComponent<BoxCollider2D>().enabled = true;
			}
			if (goLeft == true) {
				// If both flags are set, left wins.
				r.AddForce(new Vector2(-speed, 0), ForceMode2D.Force);
			} else if (goRight == true) {
				r.AddForce(new Vector2(speed, 0), ForceMode2D.Force);
			}
			if (mainCamera.GetComponent<Grayscale>()) {
				mainCamera.GetComponent<Grayscale>().enabled = true;
			}
		} else {
			if (mainCamera.GetComponent<Grayscale>()) {
				mainCamera.GetComponent<Grayscale>().enabled = false;
			}
		}
		
		if (animateIn == true) { //points down below
			if (t.localScale.x > 0) {
				// At the default lerpSpeed of 1, Lerp returns its target, so the companion snaps
				// onto Liquid 0 every step.
				var xPosLerped = Mathf.Lerp(t.position.x, liquid0.GetComponent<Transform>().position.x, lerpSpeed);
				var v3tempXLerped = t.position;
				v3tempXLerped.x = xPosLerped;
				t.position = v3tempXLerped;
				var yPosLerped = Mathf.Lerp(t.position.x, liquid0.GetComponent<Transform>().position.y, lerpSpeed);
				var v3tempYLerped = t.position;
				v3tempYLerped.y = yPosLerped;
				t.position = v3tempYLerped;
				
				// Each step removes 10% of the remaining scale, e.g. 1 → 0.9 → 0.81.
				var xScaleLerped = Mathf.Lerp(t.localScale.x, 0, scaleSpeed);
				var v3tempXScaleLerped = t.localScale;
				v3tempXScaleLerped.x = xScaleLerped;
				t.localScale = v3tempXScaleLerped;
				var yScaleLerped = Mathf.Lerp(t.localScale.y, 0, scaleSpeed);
				var v3tempYScaleLerped = t.localScale;
				v3tempYScaleLerped.y = yScaleLerped;
				t.localScale = v3tempYScaleLerped;
				var zScaleLerped = Mathf.Lerp(t.localScale.z, 0, scaleSpeed);
				var v3tempZScaleLerped = t.localScale;
				v3tempZScaleLerped.z = zScaleLerped;
				t.localScale = v3tempZScaleLerped;
			}
		} else if (animateOut == true) { //points up
			if (t.localScale.x < 1) {
				// Each step closes 10% of the gap to full size, e.g. 0.5 → 0.55.
				var xScaleLerped = Mathf.Lerp(t.localScale.x, 1, scaleSpeed);
				var v3tempXScaleLerped = t.localScale;
				v3tempXScaleLerped.x = xScaleLerped;
				t.localScale = v3tempXScaleLerped;
				var yScaleLerped = Mathf.Lerp(t.localScale.y, 1, scaleSpeed);
				var v3tempYScaleLerped = t.localScale;
				v3tempYScaleLerped.y = yScaleLerped;
				t.localScale = v3tempYScaleLerped;
				var zScaleLerped = Mathf.Lerp(t.localScale.z, 1, scaleSpeed);
				var v3tempZScaleLerped = t.localScale;
				v3tempZScaleLerped.z = zScaleLerped;
				t.localScale = v3tempZScaleLerped;
			}
		}
		
		if (Application.loadedLevelName != "W4L1") { //not on tutorial
			if (gameObject.GetComponent<BoxCollider2D>().enabled == true) {
				// Starting from 100, it takes about 3334 steps to fall below zero. Rounding shows
				// 99.97 as "100".
				timeLeft = timeLeft - 0.03f;
				timeLeftFloored = Mathf.Round(timeLeft);
				timeLeftText = timeLeftFloored.ToString();
				GameObject.Find("Companion Time").GetComponent<Text>().text = timeLeftText;
			}
		}
		
		if (t.parent == null) {
			if (!a.isPlaying) {
				a.Play();
			}
		} else {
			if (a.isPlaying) {
				a.Stop();
			}
		}
		
		if (timeLeft < 0) {
			// Reloading the current scene restores every field to its starting value.
			Application.LoadLevel(Application.loadedLevel);
		}
	}
	
	public void OnCollisionEnter2D (Collision2D c) {
		// Picking up disables the collider, which pauses the countdown and starts the shrink
		// animation.
		if (movementAllowed == false && c.gameObject.tag == "Player") { //LerpLocation
			if (t.parent == null) { //effectively, this allows there to be only one companion
				t.parent = liquid0.GetComponent<Transform>();
				animateIn = true;
				animateOut = false;
				r.constraints = RigidbodyConstraints2D.FreezeAll;
				gameObject.GetComponent<BoxCollider2D>().enabled = false;
			}
		}
	}
}
