/*
 * Tracks the player's hit points and drives the three on-screen health icons, the red hit flash,
 * and the death or respawn sequence. Start caches the icon images in static fields and records
 * Health 1's starting colours as the full-health colours. FixedUpdate then eases every icon toward
 * its full or lost colour on each physics step, based on health. GetHit lowers health and either
 * plays a random meow and starts HitEffect, or starts Death. Death either moves the nine Liquid
 * bodies to a checkpoint and refills health, or fades to black and reloads the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class PlayerHealth : MonoBehaviour
{
	/// <summary>
	/// FixedUpdate only reacts when health is exactly 3, 2, 1 or 0. Any other value, such as 0.5 or
	/// -1 after a large hit, leaves the icons as they are.
	/// </summary>
	public float health = 3;
	/// <summary>
	/// GetHit and the checkpoint respawn clear this flag, and HitEffect or the end of the respawn
	/// sets it again. GetHit itself never reads it.
	/// </summary>
	public bool vulnerable = true;

	/// <summary>
	/// Set once the fade-and-reload path of Death begins, so further Death calls do not start that
	/// path a second time. Nothing in this class resets it.
	/// </summary>
	public bool dying = false;

	/// <summary>
	/// Target colour for the background of a lost icon; its face eases to grey instead.
	/// </summary>
	public static Color transparentColor;

	/// <summary>
	/// Copied from Health 1's images in Start, so all three icons fade back to whatever Health 1
	/// looks like when the scene starts.
	/// </summary>
	public static Color healthBackgroundColor;

	public static Color healthFaceColor;

	/// <summary>
	/// The fraction of the remaining colour gap closed per FixedUpdate. With 0.1, an alpha going
	/// from 1 toward 0 reads 0.9, then 0.81, then 0.729, approaching the target without landing on
	/// it exactly.
	/// </summary>
	public static float fadeSpeed = 0.1f;

	/// <summary>
	/// The image fields are static, so every PlayerHealth instance shares these references and the
	/// most recent Start call sets them.
	/// </summary>
	public static Image health1Image;

	public static Image health1ImageFace;

	public static Image health2Image;

	public static Image health2ImageFace;

	public static Image health3Image;

	public static Image health3ImageFace;

	public static string hitColorAnimationMes = "Running hit color animtion!";

	public AudioClip meow1;

    public AudioClip meow2;

    public  AudioClip meow3;

    public AudioClip meow4;

    public AudioClip meow5;

    public AudioClip meow6;

    public GameObject deathAnalytics;

	/// <summary>
	/// Finds the six icons by their scene names. Each must exist and carry an Image, or Start
	/// throws before the colours are recorded.
	/// </summary>
	public virtual void Start()
	{
		health1Image = GameObject.Find("Health 1").GetComponent<Image>();

		health1ImageFace = GameObject.Find("Health 1 Face").GetComponent<Image>();

		health2Image = GameObject.Find("Health 2").GetComponent<Image>();

		health2ImageFace = GameObject.Find("Health 2 Face").GetComponent<Image>();

		health3Image = GameObject.Find("Health 3").GetComponent<Image>();

		health3ImageFace = GameObject.Find("Health 3 Face").GetComponent<Image>();

		healthBackgroundColor = health1Image.color;

		healthFaceColor = health1ImageFace.color;
	}

	/// <summary>
	/// Runs once per physics step, so each Lerp is one easing step. Icon 3 is the first to be lost
	/// and icon 1 the last.
	/// </summary>
	public virtual void FixedUpdate()
	{
		//Fades each health icon towards its full or lost colour.
		if (health == 3)
		{
			health3Image.color = Color.Lerp(health3Image.color, healthBackgroundColor, fadeSpeed);

			health3ImageFace.color = Color.Lerp(health3ImageFace.color, healthFaceColor, fadeSpeed);

			health2Image.color = Color.Lerp(health2Image.color, healthBackgroundColor, fadeSpeed);

			health2ImageFace.color = Color.Lerp(health2ImageFace.color, healthFaceColor, fadeSpeed);

			health1Image.color = Color.Lerp(health1Image.color, healthBackgroundColor, fadeSpeed);

			health1ImageFace.color = Color.Lerp(health1ImageFace.color, healthFaceColor, fadeSpeed);
		}
		else if (health == 2)
		{
			health3Image.color = Color.Lerp(health3Image.color, transparentColor, fadeSpeed);

			health3ImageFace.color = Color.Lerp(health3ImageFace.color, Color.grey, fadeSpeed);

			health2Image.color = Color.Lerp(health2Image.color, healthBackgroundColor, fadeSpeed);

			health2ImageFace.color = Color.Lerp(health2ImageFace.color, healthFaceColor, fadeSpeed);

			health1Image.color = Color.Lerp(health1Image.color, healthBackgroundColor, fadeSpeed);

			health1ImageFace.color = Color.Lerp(health1ImageFace.color, healthFaceColor, fadeSpeed);
		}
		else if (health == 1)
		{
			health3Image.color = Color.Lerp(health3Image.color, transparentColor, fadeSpeed);

			health3ImageFace.color = Color.Lerp(health3ImageFace.color, Color.grey, fadeSpeed);

			health2Image.color = Color.Lerp(health2Image.color, transparentColor, fadeSpeed);

			health2ImageFace.color = Color.Lerp(health2ImageFace.color, Color.grey, fadeSpeed);

			health1Image.color = Color.Lerp(health1Image.color, healthBackgroundColor, fadeSpeed);

			health1ImageFace.color = Color.Lerp(health1ImageFace.color, healthFaceColor, fadeSpeed);
		}
		else if (health == 0)
		{
			health3Image.color = Color.Lerp(health3Image.color, transparentColor, fadeSpeed);

			health3ImageFace.color = Color.Lerp(health3ImageFace.color, Color.grey, fadeSpeed);

			health2Image.color = Color.Lerp(health2Image.color, transparentColor, fadeSpeed);

			health2ImageFace.color = Color.Lerp(health2ImageFace.color, Color.grey, fadeSpeed);

			health1Image.color = Color.Lerp(health1Image.color, transparentColor, fadeSpeed);

			health1ImageFace.color = Color.Lerp(health1ImageFace.color, Color.grey, fadeSpeed);
		}
	}

	/// <summary>
	/// This method applies damage on every call. Health at or below zero, for example 1 minus 1,
	/// goes straight to Death with no meow or flash.
	/// </summary>
	public virtual void GetHit(float damage)
	{
		//Random meow randomizer.
		float i = 0;

		health -= damage;

		if (!(health <= 0))
		{
			// The int overload of Random.Range excludes its upper bound, so i is 1 to 5 and meow6
			// is left for the death sound.
			i = Random.Range(1, 6);

			//Plays the meow clip picked by the random number generator (RNG).
			if (i == 1)
			{
				this.GetComponent<AudioSource>().clip = this.meow1;
				this.GetComponent<AudioSource>().Play();
			}
			else if (i == 2)
			{
                this.GetComponent<AudioSource>().clip = this.meow2;
                this.GetComponent<AudioSource>().Play();
            }
			else if (i == 3)
			{
                this.GetComponent<AudioSource>().clip = this.meow3;
                this.GetComponent<AudioSource>().Play();
            }		
			else if (i == 4)
			{
                this.GetComponent<AudioSource>().clip = this.meow4;
                this.GetComponent<AudioSource>().Play();
            }
			else if (i == 5)
			{
                this.GetComponent<AudioSource>().clip = this.meow5;
                this.GetComponent<AudioSource>().Play();
            }
			else
			{
				Debug.LogError("The random number generator has fucked up. It has somehow managed to create the number: " + i + ". How? I have no fucking idea...");
			}

			// Cleared before HitEffect starts. HitEffect sets it back after its flashing, about
			// two seconds later.
			this.vulnerable = false;

			StartCoroutine(HitEffect());
		}
		else
		{
			Debug.Log("Death has occured. Please step away from the decaying corpse, while I'll get you a new clone to play with.");

			StartCoroutine(Death());
		}
	}

	/// <summary>
	/// Runs five passes. Each pass turns the nine Liquid sprites, tail and ears red, swaps in the
	/// red light and waits 0.2 s, then restores white and the normal light and waits 0.2 s again.
	/// That gives 5 × 0.4 = 2 seconds in all.
	/// </summary>
	public virtual IEnumerator HitEffect()
	{
		int i = 0;

		while (i < 5)
		{
			if (Application.isEditor)
			{
				Debug.Log(hitColorAnimationMes);
			}

			GameObject.Find("Liquid 0").GetComponent<SpriteRenderer>().color = Color.red;

			GameObject.Find("Liquid 1").GetComponent<SpriteRenderer>().color = Color.red;

			GameObject.Find("Liquid 2").GetComponent<SpriteRenderer>().color = Color.red;

			GameObject.Find("Liquid 3").GetComponent<SpriteRenderer>().color = Color.red;

			GameObject.Find("Liquid 4").GetComponent<SpriteRenderer>().color = Color.red;

			GameObject.Find("Liquid 5").GetComponent<SpriteRenderer>().color = Color.red;

			GameObject.Find("Liquid 6").GetComponent<SpriteRenderer>().color = Color.red;

			GameObject.Find("Liquid 7").GetComponent<SpriteRenderer>().color = Color.red;

			GameObject.Find("Liquid 8").GetComponent<SpriteRenderer>().color = Color.red;

			GameObject.Find("Tail").GetComponent<SpriteRenderer>().color = Color.red;

			GameObject.Find("Ear Left").GetComponent<SpriteRenderer>().color = Color.red;

			GameObject.Find("Ear Right").GetComponent<SpriteRenderer>().color = Color.red;

			//Swaps the normal light for the red one.
			GameObject.Find("2D-Radial Normal").GetComponent<Transform>().localPosition = new Vector3(1000,1000,1000);

			// The red light takes the local origin while the normal light is parked at
			// 1000,1000,1000, out of the way.
			GameObject.Find("2D-Radial Red").GetComponent<Transform>().localPosition = Vector3.zero;

			yield return new WaitForSeconds(0.2f);

			GameObject.Find("Liquid 0").GetComponent<SpriteRenderer>().color = Color.white;

			GameObject.Find("Liquid 1").GetComponent<SpriteRenderer>().color = Color.white;

			GameObject.Find("Liquid 2").GetComponent<SpriteRenderer>().color = Color.white;

			GameObject.Find("Liquid 3").GetComponent<SpriteRenderer>().color = Color.white;

			GameObject.Find("Liquid 4").GetComponent<SpriteRenderer>().color = Color.white;

			GameObject.Find("Liquid 5").GetComponent<SpriteRenderer>().color = Color.white;

			GameObject.Find("Liquid 6").GetComponent<SpriteRenderer>().color = Color.white;

			GameObject.Find("Liquid 7").GetComponent<SpriteRenderer>().color = Color.white;

			GameObject.Find("Liquid 8").GetComponent<SpriteRenderer>().color = Color.white;

			GameObject.Find("Tail").GetComponent<SpriteRenderer>().color = Color.white;

			GameObject.Find("Ear Left").GetComponent<SpriteRenderer>().color = Color.white;

			GameObject.Find("Ear Right").GetComponent<SpriteRenderer>().color = Color.white;

			// Returns the normal light to the origin and parks the red one far away again.
			GameObject.Find("2D-Radial Normal").GetComponent<Transform>().localPosition = Vector3.zero;

			GameObject.Find("2D-Radial Red").GetComponent<Transform>().localPosition = new Vector3(1000,1000,1000);

			yield return new WaitForSeconds(0.2f);

			++i;
		}

		// Only reached if all five passes complete. Stopping the coroutine or disabling the object
		// before then leaves vulnerable false.
		this.vulnerable = true;
	}

	/// <summary>
	/// Chooses between a checkpoint respawn and a full scene reload. PlayerPrefs values persist
	/// between sessions, so the flag may come from an earlier play.
	/// </summary>
	public virtual IEnumerator Death()
	{
		//You have a checkpoint that works like Celeste where if you die in a level with an active checkpoint set, you respawn at the checkpoint, instead of restarting the whole level.
		if (PlayerPrefs.GetInt("CheckPointGet") == 1)
		{
			// A stored checkpoint flag only leads to a respawn if an object named Checkpoint
			// exists in the loaded scene.
			if (GameObject.Find("Checkpoint"))
			{
				// Shows the loading image at full size as opaque white, with fadeAway on and
				// deathFade off.
				GameObject.Find("Loading Image").GetComponent<RectTransform>().localScale = Vector3.one;

				GameObject.Find("Loading Image").GetComponent<Image>().color = new Color(1,1,1,1);

				GameObject.Find("Loading Image").GetComponent<LoadingImage>().fadeAway = true;

				GameObject.Find("Loading Image").GetComponent<LoadingImage>().deathFade = false;

				// Moves all nine Liquid bodies to the checkpoint. Only their positions change, so
				// the rigidbodies keep any velocity they had.
				GameObject.Find("Liquid 0").GetComponent<Transform>().position = GameObject.Find("Checkpoint").GetComponent<Transform>().position;

				GameObject.Find("Liquid 1").GetComponent<Transform>().position = GameObject.Find("Checkpoint").GetComponent<Transform>().position;

				GameObject.Find("Liquid 2").GetComponent<Transform>().position = GameObject.Find("Checkpoint").GetComponent<Transform>().position;

				GameObject.Find("Liquid 3").GetComponent<Transform>().position = GameObject.Find("Checkpoint").GetComponent<Transform>().position;

				GameObject.Find("Liquid 4").GetComponent<Transform>().position = GameObject.Find("Checkpoint").GetComponent<Transform>().position;

				GameObject.Find("Liquid 5").GetComponent<Transform>().position = GameObject.Find("Checkpoint").GetComponent<Transform>().position;

				GameObject.Find("Liquid 6").GetComponent<Transform>().position = GameObject.Find("Checkpoint").GetComponent<Transform>().position;

				GameObject.Find("Liquid 7").GetComponent<Transform>().position = GameObject.Find("Checkpoint").GetComponent<Transform>().position;

				GameObject.Find("Liquid 8").GetComponent<Transform>().position = GameObject.Find("Checkpoint").GetComponent<Transform>().position;

				this.vulnerable = false;

				// Refilling health makes FixedUpdate ease all three icons back to full. Vulnerable
				// stays false through the two-second wait.
				this.health = 3;

				yield return new WaitForSeconds(2);

				// Scaling to zero hides the loading image again.
				GameObject.Find("Loading Image").GetComponent<RectTransform>().localScale = Vector3.zero;

				this.vulnerable = true;
			}
			//A checkpoint was set but is missing from this scene, so fade to black and restart the scene.
			else if (!(dying))
			{
				// From here on, later Death calls on the reload paths do nothing until the scene
				// reloads.
				dying = true;

				this.GetComponent<AudioSource>().clip = this.meow6;
				this.GetComponent<AudioSource>().Play();

				// Player input is switched off through UniversalControls before the fade.
				GameObject.Find("Canvas").GetComponent<UniversalControls>().controlAllowed = false;

				GameObject.Find("Loading Image").GetComponent<RectTransform>().localScale = Vector3.one;

				// Turns the image black while keeping its current alpha, and sets deathFade
				// instead of fadeAway.
				GameObject.Find("Loading Image").GetComponent<Image>().color = new Color(0,0,0,GameObject.Find("Loading Image").GetComponent<Image>().color.a);

				GameObject.Find("Loading Image").GetComponent<LoadingImage>().fadeAway = false;

				GameObject.Find("Loading Image").GetComponent<LoadingImage>().deathFade = true;

				yield return new WaitForSeconds(1);

				// Reloads the currently loaded scene by its index after one second.
				Application.LoadLevel(Application.loadedLevel);
			}
		}//Without a checkpoint, if we are not already dying, fade to black, play the death sound effect and restart the scene.
		else if (!(dying))
		{
			// Same sequence as the missing-checkpoint branch: guard flag, death sound, controls
			// off, black fade, then reload.
			dying = true;

            this.GetComponent<AudioSource>().clip = this.meow6;
            this.GetComponent<AudioSource>().Play();

            GameObject.Find("Canvas").GetComponent<UniversalControls>().controlAllowed = false;

			GameObject.Find("Loading Image").GetComponent<RectTransform>().localScale = Vector3.one;

			GameObject.Find("Loading Image").GetComponent<Image>().color = new Color(0,0,0,GameObject.Find("Loading Image").GetComponent<Image>().color.a);

			GameObject.Find("Loading Image").GetComponent<LoadingImage>().fadeAway = false;

			GameObject.Find("Loading Image").GetComponent<LoadingImage>().deathFade = true;

			yield return new WaitForSeconds(1);

			Application.LoadLevel(Application.loadedLevel);
		}
	}
}
