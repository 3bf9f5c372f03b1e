/*
 * Applies upward impulses to the nine Liquid bodies, every physics step while climbing and once
 * per Jump call. The force sizes are static and shared by all instances. Each instance with both
 * climb flags set pushes all nine bodies, not just its own object. Jump plays a pitch-varied sound
 * only on Liquid 0, then clears the jump command on the Canvas UniversalControls.
 */
using UnityEngine;

[System.Serializable]
public class PlayerJump : MonoBehaviour
{
    public  bool climbing = false;

    public bool climbAllowed = false;

    /// <summary>
    /// This impulse is applied every physics step while climbing. At the default 50 steps per
    /// second, that adds 0.5 per body each second.
    /// </summary>
    public static float climbForce = 0.01f;  
         
	public static float jumpForce = 0.14f;

	public virtual void Start()
	{
		// On mobile, the Liquid 0 instance writes 0.14 back into the shared static, the same value
		// as its initializer.
		if (Application.isMobilePlatform && this.gameObject.name == "Liquid 0")
		{
			jumpForce = 0.14f;
		}
	}

	//FixedUpdate needs to be used for climbing, as its more precise and parallel with the game's core.
	public virtual void FixedUpdate()
	{
		// Both flags must be true; climbing alone does nothing.
		if (this.climbAllowed && this.climbing)
		{
			GameObject.Find("Liquid 0").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, climbForce), ForceMode2D.Impulse);

			GameObject.Find("Liquid 1").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, climbForce), ForceMode2D.Impulse);

			GameObject.Find("Liquid 2").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, climbForce), ForceMode2D.Impulse);

			GameObject.Find("Liquid 3").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, climbForce), ForceMode2D.Impulse);

			GameObject.Find("Liquid 4").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, climbForce), ForceMode2D.Impulse);

			GameObject.Find("Liquid 5").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, climbForce), ForceMode2D.Impulse);

			GameObject.Find("Liquid 6").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, climbForce), ForceMode2D.Impulse);

			GameObject.Find("Liquid 7").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, climbForce), ForceMode2D.Impulse);

			GameObject.Find("Liquid 8").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, climbForce), ForceMode2D.Impulse);
		}
	}

	public virtual void Jump()
	{
		//Jump sound effect- should be played by Liquid 0.
		if (this.gameObject.name == "Liquid 0")
		{
			//Random sound variation for jumping should be played by Liquid 0.
			// A pitch from 1.2 to 3 makes each jump sound a little different.
			float a = Random.Range(1.2f, 3f);

			this.GetComponent<AudioSource>().pitch = a;

			this.GetComponent<AudioSource>().Play();
		}

		// All nine bodies get the same jumpForce impulse, so the group rises together.
		GameObject.Find("Liquid 0").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, jumpForce), ForceMode2D.Impulse);

		GameObject.Find("Liquid 1").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, jumpForce), ForceMode2D.Impulse);

		GameObject.Find("Liquid 2").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, jumpForce), ForceMode2D.Impulse);

		GameObject.Find("Liquid 3").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, jumpForce), ForceMode2D.Impulse);

		GameObject.Find("Liquid 4").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, jumpForce), ForceMode2D.Impulse);

		GameObject.Find("Liquid 5").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, jumpForce), ForceMode2D.Impulse);

		GameObject.Find("Liquid 6").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, jumpForce), ForceMode2D.Impulse);

		GameObject.Find("Liquid 7").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, jumpForce), ForceMode2D.Impulse);

		GameObject.Find("Liquid 8").GetComponent<Rigidbody2D>().AddForce(new Vector2(0, jumpForce), ForceMode2D.Impulse);

		// Clears takeJumpCommand on the Canvas UniversalControls once the impulses have been
		// applied.
		GameObject.Find("Canvas").GetComponent<UniversalControls>().takeJumpCommand = false;
	}
}
