/*
 * Runs a one-time cutscene when the player enters this object's trigger, with the sequence chosen
 * by the loaded level's name. Each sequence hides the controls and health UI, freezes the player,
 * and fades the level music down before playing this object's own clip. It then steers "Liquid 0"
 * (and in one case "Companion") toward scripted points through flags that FixedUpdate reads.
 * Finally it restores the UI and player and turns one UniversalControls ability on or off. After
 * that it removes its box collider and fades the music back up; all but the companion sequence
 * then destroy this component.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Cinematic : MonoBehaviour
{
/// <summary>
/// Set while a sequence runs, so OnTriggerEnter2D won't start a second coroutine on top of it.
/// </summary>
public bool playingCinematic;

/// <summary>
/// While true, FixedUpdate pulls "Liquid 0" toward playerMoveToPosition each physics step; the
/// coroutines toggle it.
/// </summary>
public bool movePlayer;
/// <summary>
/// Static, so it is shared by every Cinematic instance, and changing it affects all cutscenes. It
/// is the Lerp fraction, not a distance per step.
/// </summary>
[NonSerialized]
public static float playerMoveSpeed = 0.01f;
public Vector3 playerMoveToPosition;
public bool moveCompanion;
[NonSerialized]
public static float companionMoveSpeed = 0.01f;
public Vector3 companionMoveToPosition;
/// <summary>
/// Seconds a sequence holds the second target before handing control back; the companion sequence
/// splits this into 3 plus the remainder.
/// </summary>
[NonSerialized]
public static float stayPutSeconds = 14;
/// <summary>
/// Once set, Update forces UniversalControls.switchAllowed back to true every frame for as long as
/// this component exists.
/// </summary>
public bool spamSwitchAllowed;
public GameObject canvas;

public virtual void Start ()
{
canvas = GameObject.Find("Canvas");
}

public virtual void Update ()
{
if (spamSwitchAllowed)
{
UniversalControls.switchAllowed = true;
}
}

/// <summary>
/// Each physics step moves the object 1% of its remaining distance, so it eases in rather than
/// moving at constant speed. For example, a target 10 units away leaves 9.9 after one step and
/// about 3.66 after 100 steps, so the target is approached but not exactly reached.
/// </summary>
public virtual void FixedUpdate ()
{
if (movePlayer)
{
	GameObject.Find("Liquid 0").GetComponent<Transform>().position = Vector3.Lerp(GameObject.Find("Liquid 0").GetComponent<Transform>().position, playerMoveToPosition, playerMoveSpeed);
}
if (moveCompanion)
{
	GameObject.Find("Companion").GetComponent<Transform>().position = Vector3.Lerp(GameObject.Find("Companion").GetComponent<Transform>().position, companionMoveToPosition, companionMoveSpeed);
}
}

public virtual void OnTriggerEnter2D (Collider2D c)
{
// Only the Player tag triggers a sequence; any other collider entering is ignored.
if (c.gameObject.tag == "Player")
{
	// The scene name picks the sequence, and a scene not listed here plays nothing. Each branch
	// checks playingCinematic so a second entry during the same run is ignored.
	if (Application.loadedLevelName == "W2L1")
	{
		if (!playingCinematic)
			StartCoroutine(SteamCinematic());
	}
	else
	if (Application.loadedLevelName == "W4L1")
	{
		if (!playingCinematic)
			StartCoroutine(CompanionCinematic());	
	}
	else
	if (Application.loadedLevelName == "W6L1")
	{
		if (!playingCinematic)
			StartCoroutine(SummonCinematic());
	}
	else
	if (Application.loadedLevelName == "W7L1")
	{
		if (!playingCinematic)
			StartCoroutine(RemoveSteamCinematic());
	}
	else
	if (Application.loadedLevelName == "W8L1")
	{
		if (!playingCinematic)
			StartCoroutine(RemoveCompanionCinematic());
	}
	else
	if (Application.loadedLevelName == "W9L1")
	{
		if (!playingCinematic)
			StartCoroutine(RemoveSummonCinematic());
	}
}
}

/// <summary>
/// Clears the liquid and steam state on all nine "Liquid" objects, so the player is left in its
/// default form during the cutscene; any one of them missing throws.
/// </summary>
public virtual void DisableMovement ()
{
GameObject.Find("Liquid 0").GetComponent<PlayerLiquidControl>().isLiquid = false;
GameObject.Find("Liquid 1").GetComponent<PlayerLiquidControl>().isLiquid = false;
GameObject.Find("Liquid 2").GetComponent<PlayerLiquidControl>().isLiquid = false;
GameObject.Find("Liquid 3").GetComponent<PlayerLiquidControl>().isLiquid = false;
GameObject.Find("Liquid 4").GetComponent<PlayerLiquidControl>().isLiquid = false;
GameObject.Find("Liquid 5").GetComponent<PlayerLiquidControl>().isLiquid = false;
GameObject.Find("Liquid 6").GetComponent<PlayerLiquidControl>().isLiquid = false;
GameObject.Find("Liquid 7").GetComponent<PlayerLiquidControl>().isLiquid = false;
GameObject.Find("Liquid 8").GetComponent<PlayerLiquidControl>().isLiquid = false;
GameObject.Find("Liquid 0").GetComponent<PlayerLiquidControl>().isSteam = false;
GameObject.Find("Liquid 1").GetComponent<PlayerLiquidControl>().isSteam = false;
GameObject.Find("Liquid 2").GetComponent<PlayerLiquidControl>().isSteam = false;
GameObject.Find("Liquid 3").GetComponent<PlayerLiquidControl>().isSteam = false;
GameObject.Find("Liquid 4").GetComponent<PlayerLiquidControl>().isSteam = false;
GameObject.Find("Liquid 5").GetComponent<PlayerLiquidControl>().isSteam = false;
GameObject.Find("Liquid 6").GetComponent<PlayerLiquidControl>().isSteam = false;
GameObject.Find("Liquid 7").GetComponent<PlayerLiquidControl>().isSteam = false;
GameObject.Find("Liquid 8").GetComponent<PlayerLiquidControl>().isSteam = false;
}

/// <summary>
/// Re-grants movement and both form changes on all nine "Liquid" objects; it does not restore
/// isLiquid or isSteam.
/// </summary>
public virtual void EnableMovement ()
{
GameObject.Find("Liquid 0").GetComponent<PlayerLiquidControl>().movementAllowed = true;
GameObject.Find("Liquid 1").GetComponent<PlayerLiquidControl>().movementAllowed = true;
GameObject.Find("Liquid 2").GetComponent<PlayerLiquidControl>().movementAllowed = true;
GameObject.Find("Liquid 3").GetComponent<PlayerLiquidControl>().movementAllowed = true;
GameObject.Find("Liquid 4").GetComponent<PlayerLiquidControl>().movementAllowed = true;
GameObject.Find("Liquid 5").GetComponent<PlayerLiquidControl>().movementAllowed = true;
GameObject.Find("Liquid 6").GetComponent<PlayerLiquidControl>().movementAllowed = true;
GameObject.Find("Liquid 7").GetComponent<PlayerLiquidControl>().movementAllowed = true;
GameObject.Find("Liquid 8").GetComponent<PlayerLiquidControl>().movementAllowed = true;
GameObject.Find("Liquid 0").GetComponent<PlayerLiquidControl>().liquidAllowed = true;
GameObject.Find("Liquid 1").GetComponent<PlayerLiquidControl>().liquidAllowed = true;
GameObject.Find("Liquid 2").GetComponent<PlayerLiquidControl>().liquidAllowed = true;
GameObject.Find("Liquid 3").GetComponent<PlayerLiquidControl>().liquidAllowed = true;
GameObject.Find("Liquid 4").GetComponent<PlayerLiquidControl>().liquidAllowed = true;
GameObject.Find("Liquid 5").GetComponent<PlayerLiquidControl>().liquidAllowed = true;
GameObject.Find("Liquid 6").GetComponent<PlayerLiquidControl>().liquidAllowed = true;
GameObject.Find("Liquid 7").GetComponent<PlayerLiquidControl>().liquidAllowed = true;
GameObject.Find("Liquid 8").GetComponent<PlayerLiquidControl>().liquidAllowed = true;
GameObject.Find("Liquid 0").GetComponent<PlayerLiquidControl>().steamAllowed = true;
GameObject.Find("Liquid 1").GetComponent<PlayerLiquidControl>().steamAllowed = true;
GameObject.Find("Liquid 2").GetComponent<PlayerLiquidControl>().steamAllowed = true;
GameObject.Find("Liquid 3").GetComponent<PlayerLiquidControl>().steamAllowed = true;
GameObject.Find("Liquid 4").GetComponent<PlayerLiquidControl>().steamAllowed = true;
GameObject.Find("Liquid 5").GetComponent<PlayerLiquidControl>().steamAllowed = true;
GameObject.Find("Liquid 6").GetComponent<PlayerLiquidControl>().steamAllowed = true;
GameObject.Find("Liquid 7").GetComponent<PlayerLiquidControl>().steamAllowed = true;
GameObject.Find("Liquid 8").GetComponent<PlayerLiquidControl>().steamAllowed = true;
}

/// <summary>
/// Shared setup for every sequence. It must run before the movement flags are set, because the
/// FreezeAll below keeps physics from fighting the positions FixedUpdate writes.
/// </summary>
public virtual void StartCinematic ()
{
// Controls is optional in a scene and is only hidden if present, while Health and Canvas are
// required and throw if absent.
if (GameObject.Find("Controls"))
	GameObject.Find("Controls").GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
// Ends any input still held so the player doesn't keep acting on a press made before the cutscene
// froze control.
GameObject.Find("Canvas").GetComponent<UniversalControls>().ForceInputEnd();
GameObject.Find("Health").GetComponent<RectTransform>().localScale = new Vector3(0, 0, 0);
GameObject.Find("Cinematic Edges").GetComponent<Animation>().Play("Cinematic Edges Appear");
// Locks position and rotation so gravity and collisions can't move the player while its transform
// is driven by FixedUpdate.
GameObject.Find("Liquid 0").GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeAll;
DisableMovement();
StartCoroutine(PlayMusic());
}

/// <summary>
/// Lowers the "Music(Clone)" volume by 0.01 per step over 101 steps, then starts this object's
/// AudioSource clip. Starting from 1.0 the music reaches 0 after 100 steps. If the music object is
/// missing, the loop stops at once and the clip plays immediately.
/// </summary>
public virtual IEnumerator PlayMusic ()
{
// Each 0.01-second wait lasts at least one frame, so the fade's real length depends on frame rate.
for (float i = 0; i <= 100; i += 1)
{
	if (GameObject.Find("Music(Clone)"))
		GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume = GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume - 0.01f;
	else
		break;
	yield return new WaitForSeconds(0.01f);
}
GetComponent<AudioSource>().Play();
}

/// <summary>
/// Lasts 4 seconds of approach, then stayPutSeconds holding, then 1 second for the edge animation
/// before the UI returns, which is 19 seconds at the default 14.
/// </summary>
public virtual IEnumerator SteamCinematic ()
{
StartCinematic();
playingCinematic = true;
playerMoveToPosition = new Vector3(82.57f, 3, 0);
movePlayer = true;
yield return new WaitForSeconds(4);
	// The second target is directly above the first, so after 4 seconds the player is drawn upward
	// and held there.
	playerMoveToPosition = new Vector3(82.57f, 7.6f, 0);
yield return new WaitForSeconds(stayPutSeconds);
movePlayer = false;
EnableMovement();
// Translation is freed again but rotation stays locked, returning the body to normal play.
GameObject.Find("Liquid 0").GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;
GameObject.Find("Cinematic Edges").GetComponent<Animation>().Play("Cinematic Edges Disappear");
// Waits for the "Cinematic Edges Disappear" animation before showing the UI again.
yield return new WaitForSeconds(1);
if (GameObject.Find("Controls"))
	GameObject.Find("Controls").GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
GameObject.Find("Health").GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
// The static flag and the Canvas button are set together so the ability is usable and visible.
UniversalControls.steamAllowed = true;
GameObject.Find("Canvas").GetComponent<UniversalControls>().EnableSteamButton();
	playingCinematic = false;
	// Removing the trigger's box collider keeps a later entry from starting the sequence again.
	Destroy(GetComponent<BoxCollider2D>());
// This is the mirror of PlayMusic, raising the music by 0.01 per step and stopping early if the
// music object is gone.
for (float i = 0; i <= 100; i += 1)
{
	if (GameObject.Find("Music(Clone)"))
		GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume = GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume + 0.01f;
	else
		break;
	yield return new WaitForSeconds(0.01f);
}
// Comes after the fade-up, since destroying the component stops its running coroutines.
Destroy(this);
}

/// <summary>
/// This sets playingCinematic before StartCinematic and disables the collider at once, so no repeat
/// trigger can happen during the run. The player moves first, then stops while the companion moves.
/// </summary>
public virtual IEnumerator CompanionCinematic ()
{
	playingCinematic = true;
	StartCinematic();
	// Disabled now and destroyed later, so the trigger is gone for the whole sequence.
	GetComponent<BoxCollider2D>().enabled = false;
	playerMoveToPosition = new Vector3(65.26f, -7, 0);
	movePlayer = true;
	yield return new WaitForSeconds(4);
	movePlayer = false;
	companionMoveToPosition = new Vector3(71.4f, -7, 0);
	moveCompanion = true;
	yield return new WaitForSeconds(3);
	// Together with the 3 seconds before, the companion is steered for stayPutSeconds in total, 14
	// seconds at the default.
	yield return new WaitForSeconds(stayPutSeconds - 3);
	moveCompanion = false;
	EnableMovement();
	GameObject.Find("Liquid 0").GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;
	GameObject.Find("Cinematic Edges").GetComponent<Animation>().Play("Cinematic Edges Disappear");
	yield return new WaitForSeconds(1);
	if (GameObject.Find("Controls"))
		GameObject.Find("Controls").GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1); 
	GameObject.Find("Health").GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
	UniversalControls.switchAllowed = true;
	GameObject.Find("Canvas").GetComponent<UniversalControls>().EnableSwitchButton();
	playingCinematic = false;
	// This sequence does not destroy the component, so Update keeps forcing the switch ability on
	// after the sequence ends.
	spamSwitchAllowed = true;
	Destroy(GetComponent<BoxCollider2D>());
	for (float i = 0; i <= 100; i += 1)
	{
		if (GameObject.Find("Music(Clone)"))
			GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume = GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume + 0.01f;
		else
			break;
		yield return new WaitForSeconds(0.01f);
	}
}

/// <summary>
/// Same timing as the steam sequence, but it grants the summon ability at the end.
/// </summary>
public virtual IEnumerator SummonCinematic ()
{
	playingCinematic = true;
	StartCinematic();
	playerMoveToPosition = new Vector3(22, -4.55f, 0);
	movePlayer = true;
	yield return new WaitForSeconds(4);
	playerMoveToPosition = new Vector3(22, 0.5f, 0);
	yield return new WaitForSeconds(stayPutSeconds);
	movePlayer = false;
	EnableMovement();
	GameObject.Find("Liquid 0").GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;
	GameObject.Find("Cinematic Edges").GetComponent<Animation>().Play("Cinematic Edges Disappear");
	yield return new WaitForSeconds(1);
	if (GameObject.Find("Controls"))
		GameObject.Find("Controls").GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1); 
	GameObject.Find("Health").GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
	UniversalControls.summonAllowed = true;
	GameObject.Find("Canvas").GetComponent<UniversalControls>().EnableSummonButton();
	playingCinematic = false;
	Destroy(GetComponent<BoxCollider2D>());
	for (float i = 0; i <= 100; i += 1)
	{
		if (GameObject.Find("Music(Clone)"))
			GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume = GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume + 0.01f;
		else
			break;
		yield return new WaitForSeconds(0.01f);
	}
	Destroy(this);
}

/// <summary>
/// Same structure as the steam sequence, but it takes the steam ability away at the end.
/// </summary>
public virtual IEnumerator RemoveSteamCinematic ()
{
StartCinematic();
playingCinematic = true;
playerMoveToPosition = new Vector3(83, 62.79f, 0);
movePlayer = true;
yield return new WaitForSeconds(4);
	playerMoveToPosition = new Vector3(83, 69.16f, 0);
yield return new WaitForSeconds(stayPutSeconds);
movePlayer = false;
EnableMovement();
GameObject.Find("Liquid 0").GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;
GameObject.Find("Cinematic Edges").GetComponent<Animation>().Play("Cinematic Edges Disappear");
yield return new WaitForSeconds(1);
if (GameObject.Find("Controls"))
	GameObject.Find("Controls").GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
GameObject.Find("Health").GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
// Clearing the flag together with DisableSteamButton keeps the ability and its button consistent.
UniversalControls.steamAllowed = false;
GameObject.Find("Canvas").GetComponent<UniversalControls>().DisableSteamButton();
playingCinematic = false;
	Destroy(GetComponent<BoxCollider2D>());
for (float i = 0; i <= 100; i += 1)
{
	if (GameObject.Find("Music(Clone)"))
		GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume = GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume + 0.01f;
	else
		break;
	yield return new WaitForSeconds(0.01f);
}
Destroy(this);
}

/// <summary>
/// Same four-second approach and hold as the other sequences. It revokes the switch ability, and
/// the player also ends it with constraints set to FreezeRotation like every other run.
/// </summary>
public virtual IEnumerator RemoveCompanionCinematic ()
{
	StartCinematic();
	playingCinematic = true;
	playerMoveToPosition = new Vector3(141.3f, 4.45f, 0);
	movePlayer = true;
	yield return new WaitForSeconds(4);
	playerMoveToPosition = new Vector3(141.3f, 9.4f, 0);
	yield return new WaitForSeconds(stayPutSeconds);
	movePlayer = false;
	EnableMovement();
	GameObject.Find("Liquid 0").GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;
	GameObject.Find("Cinematic Edges").GetComponent<Animation>().Play("Cinematic Edges Disappear");
	yield return new WaitForSeconds(1);
	if (GameObject.Find("Controls"))
		GameObject.Find("Controls").GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
	GameObject.Find("Health").GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
	// This revocation sticks only if no other component with spamSwitchAllowed set is still
	// forcing the flag on in this scene.
	UniversalControls.switchAllowed = false;
	GameObject.Find("Canvas").GetComponent<UniversalControls>().DisableSwitchButton();
	playingCinematic = false;
	Destroy(GetComponent<BoxCollider2D>());
	for (float i = 0; i <= 100; i += 1)
	{
		if (GameObject.Find("Music(Clone)"))
			GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume = GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume + 0.01f;
		else
			break;
		yield return new WaitForSeconds(0.01f);
	}
	Destroy(this);
}

/// <summary>
/// Same as the other removal sequences, but it takes the summon ability away.
/// </summary>
public virtual IEnumerator RemoveSummonCinematic ()
{
StartCinematic();
playingCinematic = true;
playerMoveToPosition = new Vector3(137, 34.28f, 0);
movePlayer = true;
yield return new WaitForSeconds(4);
	playerMoveToPosition = new Vector3(137, 40.6f, 0);
yield return new WaitForSeconds(stayPutSeconds);
movePlayer = false;
EnableMovement();
GameObject.Find("Liquid 0").GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;
GameObject.Find("Cinematic Edges").GetComponent<Animation>().Play("Cinematic Edges Disappear");
yield return new WaitForSeconds(1);
if (GameObject.Find("Controls"))
	GameObject.Find("Controls").GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
GameObject.Find("Health").GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
// The flag and button are cleared together so the summon option disappears for the rest of play.
UniversalControls.summonAllowed = false;
GameObject.Find("Canvas").GetComponent<UniversalControls>().DisableSummonButton();
playingCinematic = false;
	Destroy(GetComponent<BoxCollider2D>());
for (float i = 0; i <= 100; i += 1)
{
	if (GameObject.Find("Music(Clone)"))
		GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume = GameObject.Find("Music(Clone)").GetComponent<AudioSource>().volume + 0.01f;
	else
		break;
	yield return new WaitForSeconds(0.01f);
}
// The trigger collider is already destroyed, so after this nothing of the sequence remains on the
// object.
Destroy(this);
}
}
