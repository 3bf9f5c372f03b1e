/*
 * Routes player input to nine liquid pieces and a companion, and sets which abilities and pause
 * state apply in the current level. Start caches the scene objects in static fields, runs
 * AbilitiesCheck and hides the pause screen; every button method depends on those references.
 * Update polls the keyboard and calls the same public press and release methods that on-screen
 * buttons can call. Press methods set flags on every piece's PlayerLiquidControl or PlayerJump,
 * and release methods clear them. controlPlayer decides whether input drives the pieces or the
 * companion, and SwitchControl flips it. The static ability flags set by AbilitiesCheck gate the
 * Q, E and F keys.
 */
using UnityEngine;
using System.Collections;

public class UniversalControls : MonoBehaviour {

	/// <summary>
	/// Gates press methods only. Release methods ignore it, so a key let go while control is off
	/// still clears its held flag.
	/// </summary>
	public bool controlAllowed;
	/// <summary>
	/// Set by PauseButton and cleared by ResumeButton, so a second pause or resume in a row does
	/// nothing. ExitButton acts only while it is true.
	/// </summary>
	public bool paused;

	/// <summary>
	/// Horizontal force added once to each piece's Rigidbody2D per left or right press. With 0.5, a
	/// left press adds (-0.5, 0) to each of the nine bodies and a right press adds (0.5, 0).
	/// </summary>
	public static float startForce = 0.5f;

	public static bool vibrate;

	/// <summary>
	/// True sends movement to the liquid pieces and false sends it to the companion. Release
	/// methods read it too, so SwitchControl clears every movement flag on both sides before
	/// flipping it; otherwise a flag set under one target could stay set after the switch.
	/// </summary>
	public bool controlPlayer;
	/// <summary>
	/// JumpButton reaches the pieces only while this is true. Start clears it, so jumps are ignored
	/// until it is set true again.
	/// </summary>
	public bool takeJumpCommand;

	/// <summary>
	/// Static ability flags are written by AbilitiesCheck and read by Update for the Q, E and F
	/// keys. The on-screen buttons are hidden and disabled instead, and their methods do not check
	/// these flags.
	/// </summary>
	public static bool steamAllowed;
	public static bool switchAllowed;
	public static bool summonAllowed;

	/// <summary>
	/// Static, so the Start of any instance overwrites these shared references.
	/// </summary>
	public static GameObject liquid0;

	public static GameObject liquid1;

	public static GameObject liquid2;

	public static GameObject liquid3;

	public static GameObject liquid4;

	public static GameObject liquid5;

	public static GameObject liquid6;

	public static GameObject liquid7;

	public static GameObject liquid8;

	public static GameObject companion;

	/// <summary>
	/// Sets construction defaults. Start later sets takeJumpCommand back to false.
	/// </summary>
	public UniversalControls ()
	{
		controlAllowed = true;
		controlPlayer = true;
		takeJumpCommand = true;

	}

	// Use this for initialization
	public  void  Start (){
		// Sets the physics step to 0.02 s, which is 50 fixed updates per second of scaled time.
		Time.fixedDeltaTime = 0.02f;
		
		
		// Time.timeScale carries across scene loads, so it is reset here in case the previous
		// scene left it at 0.
		Time.timeScale = 1;

		takeJumpCommand = false;

		// GameObject.Find returns null for a missing or inactive object. Any button method would
		// then throw when it reads a component from that field, so all nine pieces and the
		// companion must be active when the scene starts.
		liquid0 = GameObject.Find ("Liquid 0");
		liquid1 = GameObject.Find ("Liquid 1");
		liquid2 = GameObject.Find ("Liquid 2");
		liquid3 = GameObject.Find ("Liquid 3");
		liquid4 = GameObject.Find ("Liquid 4");
		liquid5 = GameObject.Find ("Liquid 5");
		liquid6 = GameObject.Find ("Liquid 6");
		liquid7 = GameObject.Find ("Liquid 7");
		liquid8 = GameObject.Find ("Liquid 8");
		companion = GameObject.Find ("Companion");

		// Runs after the lookups above and after the scene is loaded, because it reads the level
		// name and, in W4L1, looks up "Steam Ring".
		AbilitiesCheck ();

		// Off mobile, the on-screen "Controls" object is destroyed and only the keyboard polling
		// in Update remains.
		if (!Application.isMobilePlatform) {
			Destroy (GameObject.Find ("Controls"));
		}

		// Unity's bool conversion is false when Find returned null, so the companion timer is
		// removed in levels with no companion.
		if (!companion) {
			Destroy (GameObject.Find ("Companion Time"));
		}
		if (Application.loadedLevelName == "W4L1") {
			// Color is a struct, so it is copied, its alpha is set to 0 and it is written back. In
			// W4L1 the timer text stays in the scene but is invisible.
			Color timeColor = GameObject.Find("Companion Time").GetComponent<UnityEngine.UI.Text>().color;
			timeColor.a = 0;
			GameObject.Find("Companion Time").GetComponent<UnityEngine.UI.Text>().color = timeColor;
		}

		// The pause screen is hidden by scaling it to zero rather than deactivating it. Find only
		// returns active objects, so this keeps it findable for PauseButton, ResumeButton and
		// ExitButton.
		GameObject.Find ("Pause Screen").GetComponent<RectTransform>().localScale = Vector3.zero;

	}

	/// <summary>
	/// Left arrow and A, right arrow and D, down arrow and S, and Space and up arrow each map to
	/// the same press and release pair. Down events fire press methods and up events fire release
	/// methods.
	/// </summary>
	public void  Update (){

		// The unbraced nested if means E toggles control only while switchAllowed is set.
		if (switchAllowed)
		if (Input.GetKeyDown (KeyCode.E)) {
			SwitchControl ();
		}

		if (Input.GetKeyDown (KeyCode.LeftArrow))
		{
			LeftButton ();
		}

		if (Input.GetKeyDown (KeyCode.RightArrow))
		{
			RightButton ();
		}

		if (Input.GetKeyUp (KeyCode.LeftArrow))
		{
			LeftButtonUp ();
		}
		
		if (Input.GetKeyUp (KeyCode.RightArrow))
		{
			RightButtonUp ();
		}

		if (Input.GetKeyDown (KeyCode.DownArrow)) {
			LiquidButton ();
		}

		if (Input.GetKeyUp (KeyCode.DownArrow)) {
			LiquidButtonUp ();
		}


		if (Input.GetKeyDown (KeyCode.A))
		{
			LeftButton ();
		}
		
		if (Input.GetKeyDown (KeyCode.D))
		{
			RightButton ();
		}
		
		if (Input.GetKeyUp (KeyCode.A))
		{
			LeftButtonUp ();
		}
		
		if (Input.GetKeyUp (KeyCode.D))
		{
			RightButtonUp ();
		}
		
		if (Input.GetKeyDown (KeyCode.S)) {
			LiquidButton ();
		}
		
		if (Input.GetKeyUp (KeyCode.S)) {
			LiquidButtonUp ();
		}

		if (Input.GetKeyDown (KeyCode.Space)) {
			JumpButton ();
		}

		if (Input.GetKeyUp (KeyCode.Space)) {
			JumpButtonUp ();
		}

		if (Input.GetKeyDown (KeyCode.UpArrow)) {
			JumpButton ();
		}
		
		if (Input.GetKeyUp (KeyCode.UpArrow)) {
			JumpButtonUp ();
		}

		// Both the press and the release of Q are gated by steamAllowed.
		if (steamAllowed)
		if (Input.GetKeyDown (KeyCode.Q)) {
			SteamButton ();
		}
		
		if (steamAllowed)
		if (Input.GetKeyUp (KeyCode.Q)) {
			SteamButtonUp ();
		}

		// Only the press of F is handled, because summoning has no held state.
		if (summonAllowed)
		if (Input.GetKeyDown (KeyCode.F)) {
			SummonButton ();
		}
		
		// P and Escape only pause. Resuming goes through ResumeButton, which no key calls here.
		if (Input.GetKeyDown (KeyCode.P)) {
			PauseButton ();
		}
		
		if (Input.GetKeyDown (KeyCode.Escape)) {
			PauseButton ();
		}
	}

	/// <summary>
	/// Calls every release method to clear all held movement, liquid, jump and steam state at once.
	/// Each release method checks controlPlayer, so only the current target is cleared.
	/// </summary>
	public  void ForceInputEnd() {
		LeftButtonUp ();
		RightButtonUp ();
		JumpButtonUp ();
		LiquidButtonUp ();
		SteamButtonUp ();
	}

	/// <summary>
	/// Clears goLeft, goRight, isSteam and isLiquid on all nine pieces and both movement flags on
	/// the companion, whichever side is active. It then swaps the camera target, companion movement
	/// and the on-screen buttons, and inverts controlPlayer.
	/// </summary>
	public void SwitchControl() {
		liquid0.GetComponent<PlayerLiquidControl> ().goLeft = false;
		liquid1.GetComponent<PlayerLiquidControl> ().goLeft = false;
		liquid2.GetComponent<PlayerLiquidControl> ().goLeft = false;
		liquid3.GetComponent<PlayerLiquidControl> ().goLeft = false;
		liquid4.GetComponent<PlayerLiquidControl> ().goLeft = false;
		liquid5.GetComponent<PlayerLiquidControl> ().goLeft = false;
		liquid6.GetComponent<PlayerLiquidControl> ().goLeft = false;
		liquid7.GetComponent<PlayerLiquidControl> ().goLeft = false;
		liquid8.GetComponent<PlayerLiquidControl> ().goLeft = false;

		liquid0.GetComponent<PlayerLiquidControl> ().goRight = false;
		liquid1.GetComponent<PlayerLiquidControl> ().goRight = false;
		liquid2.GetComponent<PlayerLiquidControl> ().goRight = false;
		liquid3.GetComponent<PlayerLiquidControl> ().goRight = false;
		liquid4.GetComponent<PlayerLiquidControl> ().goRight = false;
		liquid5.GetComponent<PlayerLiquidControl> ().goRight = false;
		liquid6.GetComponent<PlayerLiquidControl> ().goRight = false;
		liquid7.GetComponent<PlayerLiquidControl> ().goRight = false;
		liquid8.GetComponent<PlayerLiquidControl> ().goRight = false;

		liquid0.GetComponent<PlayerLiquidControl> ().isSteam = false;
		liquid1.GetComponent<PlayerLiquidControl> ().isSteam = false;
		liquid2.GetComponent<PlayerLiquidControl> ().isSteam = false;
		liquid3.GetComponent<PlayerLiquidControl> ().isSteam = false;
		liquid4.GetComponent<PlayerLiquidControl> ().isSteam = false;
		liquid5.GetComponent<PlayerLiquidControl> ().isSteam = false;
		liquid6.GetComponent<PlayerLiquidControl> ().isSteam = false;
		liquid7.GetComponent<PlayerLiquidControl> ().isSteam = false;
		liquid8.GetComponent<PlayerLiquidControl> ().isSteam = false;

		liquid0.GetComponent<PlayerLiquidControl> ().isLiquid = false;
		liquid1.GetComponent<PlayerLiquidControl> ().isLiquid = false;
		liquid2.GetComponent<PlayerLiquidControl> ().isLiquid = false;
		liquid3.GetComponent<PlayerLiquidControl> ().isLiquid = false;
		liquid4.GetComponent<PlayerLiquidControl> ().isLiquid = false;
		liquid5.GetComponent<PlayerLiquidControl> ().isLiquid = false;
		liquid6.GetComponent<PlayerLiquidControl> ().isLiquid = false;
		liquid7.GetComponent<PlayerLiquidControl> ().isLiquid = false;
		liquid8.GetComponent<PlayerLiquidControl> ().isLiquid = false;

		companion.GetComponent<Companion> ().goLeft = false;
		companion.GetComponent<Companion> ().goRight = false;
		
		if (controlPlayer == true) {
			// Handing control to the companion points the FollowPlayer camera at it, lets it move
			// and hides the four piece-only buttons.
			GameObject.Find ("Main Camera").GetComponent<FollowPlayer> ().player = GameObject.Find ("Companion").GetComponent<Transform> ();
			GameObject.Find ("Companion").GetComponent<Companion> ().movementAllowed = true;

			DisableSteamButton();
			DisableJumpButton();
			DisableLiquidButton();
			DisableSummonButton();

			controlPlayer = false;
		} 

		else {
			// Handing control back points the camera at liquid0 and re-enables all four buttons.
			// AbilitiesCheck must run after the Enable calls so that buttons not allowed in this
			// level are hidden again.
			GameObject.Find ("Main Camera").GetComponent<FollowPlayer> ().player = liquid0.GetComponent<Transform> ();
			GameObject.Find ("Companion").GetComponent<Companion> ().movementAllowed = false;

			EnableSteamButton();
			EnableJumpButton();
			EnableLiquidButton();
			EnableSummonButton();
			AbilitiesCheck();

			controlPlayer = true;
		}
	}

	//Buttonoveriban lathatosag es bekapcshatosag beallitasa

	public void EnableJumpButton() {
		// Does nothing when no active "Jump Button" exists. Otherwise it toggles the Image
		// (visibility), the Button (clicks) and the separate text object. The text lookup is
		// unchecked, so the text object must exist whenever the button does.
		if (GameObject.Find ("Jump Button")) {
			GameObject.Find ("Jump Button").GetComponent<UnityEngine.UI.Image> ().enabled = true;
			GameObject.Find ("Jump Button").GetComponent<UnityEngine.UI.Button> ().enabled = true;
			GameObject.Find ("Jump Button Text").GetComponent<UnityEngine.UI.Text> ().enabled = true;
		}
	}

	/// <summary>
	/// Turns off components rather than the GameObject, so the button stays active and a later Find
	/// in EnableJumpButton can still reach it.
	/// </summary>
	public void DisableJumpButton() {
		if (GameObject.Find ("Jump Button")) {
			GameObject.Find ("Jump Button").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("Jump Button").GetComponent<UnityEngine.UI.Button> ().enabled = false;
			GameObject.Find ("Jump Button Text").GetComponent<UnityEngine.UI.Text> ().enabled = false;
		}
	}

	/// <summary>
	/// Uses the same pattern as the jump button, on the "Liquid Button" objects.
	/// </summary>
	public void EnableLiquidButton() {
		if (GameObject.Find ("Liquid Button")) {
			GameObject.Find ("Liquid Button").GetComponent<UnityEngine.UI.Image> ().enabled = true;
			GameObject.Find ("Liquid Button").GetComponent<UnityEngine.UI.Button> ().enabled = true;
			GameObject.Find ("Liquid Button Text").GetComponent<UnityEngine.UI.Text> ().enabled = true;
		}
	}

	public void DisableLiquidButton() {
		if (GameObject.Find ("Liquid Button")) {
			GameObject.Find ("Liquid Button").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("Liquid Button").GetComponent<UnityEngine.UI.Button> ().enabled = false;
			GameObject.Find ("Liquid Button Text").GetComponent<UnityEngine.UI.Text> ().enabled = false;
		}
	}

	
	/// <summary>
	/// Uses the same pattern as the jump button, on the "Steam Button" objects. AbilitiesCheck and
	/// SwitchControl are the callers.
	/// </summary>
	public void EnableSteamButton() {
		if (GameObject.Find ("Steam Button")) {
			GameObject.Find ("Steam Button").GetComponent<UnityEngine.UI.Image> ().enabled = true;
			GameObject.Find ("Steam Button").GetComponent<UnityEngine.UI.Button> ().enabled = true;
			GameObject.Find ("Steam Button Text").GetComponent<UnityEngine.UI.Text> ().enabled = true;
		}
	}
	
	public void DisableSteamButton() {
		if (GameObject.Find ("Steam Button")) {
			GameObject.Find ("Steam Button").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("Steam Button").GetComponent<UnityEngine.UI.Button> ().enabled = false;
			GameObject.Find ("Steam Button Text").GetComponent<UnityEngine.UI.Text> ().enabled = false;
		}
	}
	
	/// <summary>
	/// Uses the same pattern as the jump button, on the "Switch Button" objects. Only
	/// AbilitiesCheck calls this pair.
	/// </summary>
	public void EnableSwitchButton() {
		if (GameObject.Find ("Switch Button")) {
			GameObject.Find ("Switch Button").GetComponent<UnityEngine.UI.Image> ().enabled = true;
			GameObject.Find ("Switch Button").GetComponent<UnityEngine.UI.Button> ().enabled = true;
			GameObject.Find ("Switch Button Text").GetComponent<UnityEngine.UI.Text> ().enabled = true;
		}
	}
	
	public void DisableSwitchButton() {
		if (GameObject.Find ("Switch Button")) {
			GameObject.Find ("Switch Button").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("Switch Button").GetComponent<UnityEngine.UI.Button> ().enabled = false;
			GameObject.Find ("Switch Button Text").GetComponent<UnityEngine.UI.Text> ().enabled = false;
		}
	}

	/// <summary>
	/// Uses the same pattern as the jump button, on the "Summon Button" objects.
	/// </summary>
	public void EnableSummonButton() {
		if (GameObject.Find ("Summon Button")) {
			GameObject.Find ("Summon Button").GetComponent<UnityEngine.UI.Image> ().enabled = true;
			GameObject.Find ("Summon Button").GetComponent<UnityEngine.UI.Button> ().enabled = true;
			GameObject.Find ("Summon Button Text").GetComponent<UnityEngine.UI.Text> ().enabled = true;
		}
	}
	
	public void DisableSummonButton() {
		if (GameObject.Find ("Summon Button")) {
			GameObject.Find ("Summon Button").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("Summon Button").GetComponent<UnityEngine.UI.Button> ().enabled = false;
			GameObject.Find ("Summon Button Text").GetComponent<UnityEngine.UI.Text> ().enabled = false;
		}
	}

	//Egyes buttonok specialis muszaki tartalma

	public void LeftButton()  {
		// Press handling needs controlAllowed. Under player control, each piece gets the held
		// goLeft flag plus a one-time push.
		if (controlAllowed) {
			if (vibrate && Application.isMobilePlatform) {
				
			}
			if (controlPlayer) {
				liquid0.GetComponent<PlayerLiquidControl> ().goLeft = true;
				liquid1.GetComponent<PlayerLiquidControl> ().goLeft = true;
				liquid2.GetComponent<PlayerLiquidControl> ().goLeft = true;
				liquid3.GetComponent<PlayerLiquidControl> ().goLeft = true;
				liquid4.GetComponent<PlayerLiquidControl> ().goLeft = true;
				liquid5.GetComponent<PlayerLiquidControl> ().goLeft = true;
				liquid6.GetComponent<PlayerLiquidControl> ().goLeft = true;
				liquid7.GetComponent<PlayerLiquidControl> ().goLeft = true;
				liquid8.GetComponent<PlayerLiquidControl> ().goLeft = true;

				// Each piece also gets a single leftward AddForce of startForce when the press
				// begins, on top of the held goLeft flag.
				liquid0.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-startForce, 0));
				liquid1.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-startForce, 0));
				liquid2.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-startForce, 0));
				liquid3.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-startForce, 0));
				liquid4.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-startForce, 0));
				liquid5.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-startForce, 0));
				liquid6.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-startForce, 0));
				liquid7.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-startForce, 0));
				liquid8.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-startForce, 0));
				
			} 
			else {
				// Under companion control, only the companion's held flag is set.
				GameObject.Find("Companion").GetComponent<Companion> ().goLeft = true;
			}
		}
	}
	
	/// <summary>
	/// Runs without checking controlAllowed. For each piece it calls StopLeft and then clears
	/// goLeft, or it clears the companion's flag, depending on controlPlayer at release time.
	/// </summary>
	public void LeftButtonUp()  {
		if (controlPlayer) {
			liquid0.GetComponent<PlayerLiquidControl> ().StopLeft();
			liquid1.GetComponent<PlayerLiquidControl> ().StopLeft();
			liquid2.GetComponent<PlayerLiquidControl> ().StopLeft();
			liquid3.GetComponent<PlayerLiquidControl> ().StopLeft();
			liquid4.GetComponent<PlayerLiquidControl> ().StopLeft();
			liquid5.GetComponent<PlayerLiquidControl> ().StopLeft();
			liquid6.GetComponent<PlayerLiquidControl> ().StopLeft();
			liquid7.GetComponent<PlayerLiquidControl> ().StopLeft();
			liquid8.GetComponent<PlayerLiquidControl> ().StopLeft();
			
			liquid0.GetComponent<PlayerLiquidControl> ().goLeft = false;
			liquid1.GetComponent<PlayerLiquidControl> ().goLeft = false;
			liquid2.GetComponent<PlayerLiquidControl> ().goLeft = false;
			liquid3.GetComponent<PlayerLiquidControl> ().goLeft = false;
			liquid4.GetComponent<PlayerLiquidControl> ().goLeft = false;
			liquid5.GetComponent<PlayerLiquidControl> ().goLeft = false;
			liquid6.GetComponent<PlayerLiquidControl> ().goLeft = false;
			liquid7.GetComponent<PlayerLiquidControl> ().goLeft = false;
			liquid8.GetComponent<PlayerLiquidControl> ().goLeft = false;
		} else {
			GameObject.Find("Companion").GetComponent<Companion> ().goLeft = false;
		}
	}
	
	/// <summary>
	/// Mirrors LeftButton with goRight and a push of +startForce.
	/// </summary>
	public void RightButton()  {
		if (controlAllowed) {
			if (vibrate && Application.isMobilePlatform) {
				
			}
			if (controlPlayer) {
				liquid0.GetComponent<PlayerLiquidControl> ().goRight = true;
				liquid1.GetComponent<PlayerLiquidControl> ().goRight = true;
				liquid2.GetComponent<PlayerLiquidControl> ().goRight = true;
				liquid3.GetComponent<PlayerLiquidControl> ().goRight = true;
				liquid4.GetComponent<PlayerLiquidControl> ().goRight = true;
				liquid5.GetComponent<PlayerLiquidControl> ().goRight = true;
				liquid6.GetComponent<PlayerLiquidControl> ().goRight = true;
				liquid7.GetComponent<PlayerLiquidControl> ().goRight = true;
				liquid8.GetComponent<PlayerLiquidControl> ().goRight = true;

				liquid0.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (startForce, 0));
				liquid1.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (startForce, 0));
				liquid2.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (startForce, 0));
				liquid3.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (startForce, 0));
				liquid4.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (startForce, 0));
				liquid5.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (startForce, 0));
				liquid6.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (startForce, 0));
				liquid7.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (startForce, 0));
				liquid8.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (startForce, 0));
				
			} 
			else {
				GameObject.Find("Companion").GetComponent<Companion> ().goRight = true;
			}
		}
	}
	
	/// <summary>
	/// Mirrors LeftButtonUp, calling StopRight and clearing goRight.
	/// </summary>
	public void RightButtonUp()  {
		if (controlPlayer) {
			liquid0.GetComponent<PlayerLiquidControl> ().StopRight();
			liquid1.GetComponent<PlayerLiquidControl> ().StopRight();
			liquid2.GetComponent<PlayerLiquidControl> ().StopRight();
			liquid3.GetComponent<PlayerLiquidControl> ().StopRight();
			liquid4.GetComponent<PlayerLiquidControl> ().StopRight();
			liquid5.GetComponent<PlayerLiquidControl> ().StopRight();
			liquid6.GetComponent<PlayerLiquidControl> ().StopRight();
			liquid7.GetComponent<PlayerLiquidControl> ().StopRight();
			liquid8.GetComponent<PlayerLiquidControl> ().StopRight();
			
			liquid0.GetComponent<PlayerLiquidControl> ().goRight = false;
			liquid1.GetComponent<PlayerLiquidControl> ().goRight = false;
			liquid2.GetComponent<PlayerLiquidControl> ().goRight = false;
			liquid3.GetComponent<PlayerLiquidControl> ().goRight = false;
			liquid4.GetComponent<PlayerLiquidControl> ().goRight = false;
			liquid5.GetComponent<PlayerLiquidControl> ().goRight = false;
			liquid6.GetComponent<PlayerLiquidControl> ().goRight = false;
			liquid7.GetComponent<PlayerLiquidControl> ().goRight = false;
			liquid8.GetComponent<PlayerLiquidControl> ().goRight = false;
		}  else {
			GameObject.Find("Companion").GetComponent<Companion> ().goRight = false;
		} 
	}
	
	/// <summary>
	/// Sets isLiquid on all nine pieces while held. Under companion control the press has no
	/// effect.
	/// </summary>
	public void LiquidButton()  {
		
		if (controlAllowed) {
			if (vibrate && Application.isMobilePlatform) {
				
			}
			if (controlPlayer) {
				liquid0.GetComponent<PlayerLiquidControl> ().isLiquid = true;
				liquid1.GetComponent<PlayerLiquidControl> ().isLiquid = true;
				liquid2.GetComponent<PlayerLiquidControl> ().isLiquid = true;
				liquid3.GetComponent<PlayerLiquidControl> ().isLiquid = true;
				liquid4.GetComponent<PlayerLiquidControl> ().isLiquid = true;
				liquid5.GetComponent<PlayerLiquidControl> ().isLiquid = true;
				liquid6.GetComponent<PlayerLiquidControl> ().isLiquid = true;
				liquid7.GetComponent<PlayerLiquidControl> ().isLiquid = true;
				liquid8.GetComponent<PlayerLiquidControl> ().isLiquid = true;
			}
		}
	}
	
	/// <summary>
	/// Clears isLiquid only under player control and ignores controlAllowed.
	/// </summary>
	public void LiquidButtonUp()  {
		if (controlPlayer) {
			liquid0.GetComponent<PlayerLiquidControl> ().isLiquid = false;
			liquid1.GetComponent<PlayerLiquidControl> ().isLiquid = false;
			liquid2.GetComponent<PlayerLiquidControl> ().isLiquid = false;
			liquid3.GetComponent<PlayerLiquidControl> ().isLiquid = false;
			liquid4.GetComponent<PlayerLiquidControl> ().isLiquid = false;
			liquid5.GetComponent<PlayerLiquidControl> ().isLiquid = false;
			liquid6.GetComponent<PlayerLiquidControl> ().isLiquid = false;
			liquid7.GetComponent<PlayerLiquidControl> ().isLiquid = false;
			liquid8.GetComponent<PlayerLiquidControl> ().isLiquid = false;
		}
	}
	
	/// <summary>
	/// Needs controlAllowed, controlPlayer and takeJumpCommand together. Each piece gets Jump and
	/// then climbing set, and climbing stays true until JumpButtonUp.
	/// </summary>
	public void JumpButton()  {
		
		if (controlAllowed) {
			if (vibrate && Application.isMobilePlatform) {
				
			}
			if (controlPlayer && takeJumpCommand) {
				liquid0.GetComponent<PlayerJump> ().Jump ();
				liquid1.GetComponent<PlayerJump> ().Jump ();
				liquid2.GetComponent<PlayerJump> ().Jump ();
				liquid3.GetComponent<PlayerJump> ().Jump ();
				liquid4.GetComponent<PlayerJump> ().Jump ();
				liquid5.GetComponent<PlayerJump> ().Jump ();
				liquid6.GetComponent<PlayerJump> ().Jump ();
				liquid7.GetComponent<PlayerJump>().Jump();
				liquid8.GetComponent<PlayerJump>().Jump();
				
				liquid0.GetComponent<PlayerJump> ().climbing = true;
				liquid1.GetComponent<PlayerJump> ().climbing = true;
				liquid2.GetComponent<PlayerJump> ().climbing = true;
				liquid3.GetComponent<PlayerJump> ().climbing = true;
				liquid4.GetComponent<PlayerJump> ().climbing = true;
				liquid5.GetComponent<PlayerJump> ().climbing = true;
				liquid6.GetComponent<PlayerJump> ().climbing = true;
				liquid7.GetComponent<PlayerJump> ().climbing = true;
				liquid8.GetComponent<PlayerJump> ().climbing = true;
			}
		}
	}
	
	/// <summary>
	/// Clears climbing on every piece under player control. Under companion control a release does
	/// nothing.
	/// </summary>
	public void JumpButtonUp()  {
		if (controlPlayer) {
			liquid0.GetComponent<PlayerJump> ().climbing = false;
			liquid1.GetComponent<PlayerJump> ().climbing = false;
			liquid2.GetComponent<PlayerJump> ().climbing = false;
			liquid3.GetComponent<PlayerJump> ().climbing = false;
			liquid4.GetComponent<PlayerJump> ().climbing = false;
			liquid5.GetComponent<PlayerJump> ().climbing = false;
			liquid6.GetComponent<PlayerJump> ().climbing = false;
			liquid7.GetComponent<PlayerJump> ().climbing = false;
			liquid8.GetComponent<PlayerJump> ().climbing = false;
		}
	}

	/// <summary>
	/// Must be started with StartCoroutine; a plain call only builds the iterator and never runs
	/// its body. WaitForSeconds uses scaled time and is checked once per frame, so takeJumpCommand
	/// is cleared on a later frame, and not while timeScale is 0.
	/// </summary>
	public IEnumerator DisableJump() {
		yield return new WaitForSeconds (0.001f);
		takeJumpCommand = false;
	}
	
	/// <summary>
	/// Sets isSteam on all nine pieces while held. The Q key reaches this only when steamAllowed is
	/// set, but the method itself does not check that flag.
	/// </summary>
	public void SteamButton()  {
		
		if (controlAllowed) {
			if (vibrate && Application.isMobilePlatform) {
				
			}
			
			if (controlPlayer) {
				liquid0.GetComponent<PlayerLiquidControl> ().isSteam = true;
				liquid1.GetComponent<PlayerLiquidControl> ().isSteam = true;
				liquid2.GetComponent<PlayerLiquidControl> ().isSteam = true;
				liquid3.GetComponent<PlayerLiquidControl> ().isSteam = true;
				liquid4.GetComponent<PlayerLiquidControl> ().isSteam = true;
				liquid5.GetComponent<PlayerLiquidControl> ().isSteam = true;
				liquid6.GetComponent<PlayerLiquidControl> ().isSteam = true;
				liquid7.GetComponent<PlayerLiquidControl> ().isSteam = true;
				liquid8.GetComponent<PlayerLiquidControl> ().isSteam = true;
			}
		}
	}
	
	/// <summary>
	/// Clears isSteam under player control and ignores controlAllowed.
	/// </summary>
	public void SteamButtonUp()  {
		if (vibrate && Application.isMobilePlatform) {
			
		}
		
		if (controlPlayer) {
			liquid0.GetComponent<PlayerLiquidControl> ().isSteam = false;
			liquid1.GetComponent<PlayerLiquidControl> ().isSteam = false;
			liquid2.GetComponent<PlayerLiquidControl> ().isSteam = false;
			liquid3.GetComponent<PlayerLiquidControl> ().isSteam = false;
			liquid4.GetComponent<PlayerLiquidControl> ().isSteam = false;
			liquid5.GetComponent<PlayerLiquidControl> ().isSteam = false;
			liquid6.GetComponent<PlayerLiquidControl> ().isSteam = false;
			liquid7.GetComponent<PlayerLiquidControl> ().isSteam = false;
			liquid8.GetComponent<PlayerLiquidControl> ().isSteam = false;
			
			}
	}

	/// <summary>
	/// Allows one bomb at a time by looking for an active object named "Player Bomb(Clone)", the
	/// name Unity gives an instantiated copy. Only liquid0's PlayerBombSummon is used, and neither
	/// controlPlayer nor summonAllowed is checked here.
	/// </summary>
	public void SummonButton() {
		if (controlAllowed)
		if (!GameObject.Find ("Player Bomb(Clone)")) {
			liquid0.GetComponent<PlayerBombSummon> ().Summon ();		
		}
	}
	
	
	/// <summary>
	/// Three independent switches on the level name set the steam, switch and summon flags and show
	/// or hide the matching buttons. Any name not listed gets the ability. For example, "W2L2" is
	/// missing from the first list (steam on) but is in the second (switch off) and the third
	/// (summon off). "W6L2" is in none, so all three are on.
	/// </summary>
	public void AbilitiesCheck() {
		switch (Application.loadedLevelName)
		{
		case "W1L1":
		case "W1L2":
		case "W1L3":
		case "W1L4":
		case "W1L5":
		case "W1L6":
		case "W1L7":
		case "W1L8":
		case "W1L9":
		case "W1L10":
		case "W2L1":
		case "W7L2":
		case "W7L3":
		case "W7L4":
		case "W7L5":
		case "W7L6":
		case "W7L7":
		case "W7L8":
		case "W7L9":
		case "W7L10":
		case "W8L1":
		case "W8L2":
		case "W8L3":
		case "W8L4":
		case "W8L5":
		case "W8L6":
		case "W8L7":
		case "W8L8":
		case "W8L9":
		case "W8L10":
		case "W9L1":
		case "W9L2":
		case "W9L3":
		case "W9L4":
		case "W9L5":
		case "W9L6":
		case "W9L7":
		case "W9L8":
		case "W9L9":
		case "W9L10":
			DisableSteamButton ();
			steamAllowed = false;
			break;		
		default:
			steamAllowed = true;
			EnableSteamButton ();
			break;		
		}

		// Every level in this list goes through the inner switch. Only W4L1 can end with switching
		// allowed there; every other listed level turns switching off.
		switch (Application.loadedLevelName)
		{
		case "W1L1":
		case "W1L2":
		case "W1L3":
		case "W1L4":
		case "W1L5":
		case "W1L6":
		case "W1L7":
		case "W1L8":
		case "W1L9":
		case "W1L10":
		case "W2L1":
		case "W2L2":
		case "W2L3":
		case "W2L4":
		case "W2L5":
		case "W2L6":
		case "W2L7":
		case "W2L8":
		case "W2L9":
		case "W2L10":
		case "W3L1":
		case "W3L2":
		case "W3L3":
		case "W3L4":
		case "W3L5":
		case "W3L6":
		case "W3L7":
		case "W3L8":
		case "W3L9":
		case "W3L10":
		case "W4L1":
		case "W8L2":
		case "W8L3":
		case "W8L4":
		case "W8L5":
		case "W8L6":
		case "W8L7":
		case "W8L8":
		case "W8L9":
		case "W8L10":
		case "W9L1":
		case "W9L2":
		case "W9L3":
		case "W9L4":
		case "W9L5":
		case "W9L6":
		case "W9L7":
		case "W9L8":
		case "W9L9":
		case "W9L10":

			switch (Application.loadedLevelName)
			{
			case "W4L1":
					// In W4L1, switching is allowed once "Steam Ring" no longer has a
					// BoxCollider2D. An absent component converts to false. The ring object must
					// be active here or the call throws. The result is re-evaluated only when
					// AbilitiesCheck runs again, in Start or when SwitchControl returns control to
					// the pieces.
					if (GameObject.Find("Steam Ring").GetComponent<BoxCollider2D>()) {
					DisableSwitchButton ();
					switchAllowed = false;
					}
					else {
					EnableSwitchButton ();
					switchAllowed = true;
					}	
					break;		
			default:
				DisableSwitchButton ();
				switchAllowed = false;
				break;		
			}
			break;		
		default:
			switchAllowed = true;
			EnableSwitchButton ();
			break;		
		}

		// The summon list runs through W6L1 and then resumes at W9L2, so W6L2 through W9L1 allow
		// summoning.
		switch (Application.loadedLevelName)
		{
		case "W1L1":
		case "W1L2":
		case "W1L3":
		case "W1L4":
		case "W1L5":
		case "W1L6":
		case "W1L7":
		case "W1L8":
		case "W1L9":
		case "W1L10":
		case "W2L1":
		case "W2L2":
		case "W2L3":
		case "W2L4":
		case "W2L5":
		case "W2L6":
		case "W2L7":
		case "W2L8":
		case "W2L9":
		case "W2L10":
		case "W3L1":
		case "W3L2":
		case "W3L3":
		case "W3L4":
		case "W3L5":
		case "W3L6":
		case "W3L7":
		case "W3L8":
		case "W3L9":
		case "W3L10":
		case "W4L1":
		case "W4L2":
		case "W4L3":
		case "W4L4":
		case "W4L5":
		case "W4L6":
		case "W4L7":
		case "W4L8":
		case "W4L9":
		case "W4L10":
		case "W5L1":
		case "W5L2":
		case "W5L3":
		case "W5L4":
		case "W5L5":
		case "W5L6":
		case "W5L7":
		case "W5L8":
		case "W5L9":
		case "W5L10":
		case "W6L1":
		case "W9L2":
		case "W9L3":
		case "W9L4":
		case "W9L5":
		case "W9L6":
		case "W9L7":
		case "W9L8":
		case "W9L9":
		case "W9L10":
			DisableSummonButton ();
			summonAllowed = false;
			break;		
		default:
			summonAllowed = true;
			EnableSummonButton ();
			break;	
		}
	}
	
	/// <summary>
	/// Setting timeScale to 0 stops scaled time and physics steps, but Update keeps running, so key
	/// presses still set flags while paused. The music is found by its clone name and paused if
	/// present.
	/// </summary>
	public void PauseButton() {
		if (!paused) {
			Time.timeScale = 0;
			GameObject.Find ("Pause Screen").GetComponent<RectTransform>().localScale = Vector3.one;
			if (GameObject.Find ("Music(Clone)")) {
				GameObject.Find ("Music(Clone)").GetComponent<AudioSource> ().Pause ();
			} else {
				Debug.LogWarning("There is no music. Why? Idk.");
			}
			paused = true;
		}
	}

	/// <summary>
	/// Restores timeScale to exactly 1 rather than to any earlier value. It hides the pause screen
	/// by zero scale and starts the music again with Play.
	/// </summary>
	public void ResumeButton() {
		if (paused) {
			Time.timeScale = 1;
			GameObject.Find ("Pause Screen").GetComponent<RectTransform>().localScale = Vector3.zero;
			if (GameObject.Find ("Music(Clone)")) {
				GameObject.Find ("Music(Clone)").GetComponent<AudioSource> ().Play ();
			} else {
				Debug.LogWarning("There is no music. Why? Idk.");
			}
			paused = false;
		}
	}

	/// <summary>
	/// Works only from the paused state. It restores timeScale and hides the pause screen before
	/// loading the scene named "Title Screen", because timeScale carries into the next scene.
	/// </summary>
	public void ExitButton() {
		if (paused) {
			Time.timeScale = 1;
			GameObject.Find ("Pause Screen").GetComponent<RectTransform>().localScale = Vector3.zero;
			if (GameObject.Find ("Music(Clone)")) {

			} else {
				Debug.LogWarning("There is no music. Why? Idk.");
			}
			Application.LoadLevel ("Title Screen");
		}
	}

	
}
