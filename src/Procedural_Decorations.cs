/*
 * Scene components for a 2D level: one-shot pressure buttons that open named firewalls and walls,
 * spinning and sliding props, a timed spawner, patrolling enemies, and small helpers that remove
 * themselves after setup. A button's collision handlers only raise a flag, and its FixedUpdate
 * turns that flag into a single press that runs the animation and ButtonFunction. An Enemy steers
 * from its own collisions, while EnemySwitch triggers and EnemyWeakPoint collisions call into it
 * through SwitchDirection and Death. Fields marked static, such as the button step and the enemy
 * speed, fade and shrink rates, are shared by every instance.
 */
using System.Collections;
using UnityEngine;

public class PhysicalButton : MonoBehaviour {

public Transform buttonTransform;
public bool buttonPressed = false;
public bool animate = false;
/// <summary>
/// Distance moved per animation step; with the 100 steps in Animate a press slides the button 100 ×
/// 0.01 = 1 world unit.
/// </summary>
public static float animateSpeed = 0.01f;
/// <summary>
/// Only the first true flag in the order down, up, left, right is used by Animate, so down wins
/// when several are set.
/// </summary>
public bool animateDown = true;
public bool animateUp = false;
public bool animateLeft = false;
public bool animateRight = false;
/// <summary>
/// Selects the branch in ButtonFunction; the value is compared exactly with whole numbers 0 to 8,
/// and any other value makes a press do nothing.
/// </summary>
public float buttonNumber = 0;
public float interaction = 0; //0 = requires PLAYER or COMPANiON to press down on the button, 1 = requires PLAYER ONLY, 2 = requires COMPANiON ONLY, 3 = requires ANY OBJECT EXCEPT THE PLAYER OR THE COMPANiON

void Start () {
	buttonTransform = gameObject.GetComponent<Transform>();
	if (interaction == 0) {
		GetComponentInChildren<SpriteRenderer>().color = Color.blue;
	} else if (interaction == 1) {
		GetComponentInChildren<SpriteRenderer>().color = Color.white;
	} else if (interaction == 2) {
		// Copies the tint of the object named "Companion Sprite", so that object must exist in the
		// scene when this button starts.
		GetComponentInChildren<SpriteRenderer>().color = GameObject.Find ("Companion Sprite").GetComponent<SpriteRenderer>().color;
	} else if (interaction == 3) {
		GetComponentInChildren<SpriteRenderer>().color = Color.green;
	} else {
		Debug.LogError("Invalid interaction number!");
	}
}

/// <summary>
/// Collisions only set animate; the press itself happens here, and setting buttonPressed first
/// makes it one-shot, because later collisions and this check are both skipped once it is true.
/// </summary>
void FixedUpdate() {
	if (buttonPressed == false) {
		if (animate == true) {
			StartCoroutine(Animate());
			buttonPressed = true;
			ButtonFunction (buttonNumber);
		}
	}
}

void OnCollisionEnter2D (Collision2D c) {
	if (!buttonPressed) {
		if (interaction == 0) {
			if (c.gameObject.tag == "Companion" || c.gameObject.tag == "Player") {
				animate = true;
			}
		} else if (interaction == 1) {
			if (c.gameObject.tag == "Player") {
				animate = true;
			}
		} else if (interaction == 2) {
			if (c.gameObject.tag == "Companion") {
				animate = true;
			}
		} else if (interaction == 3) {
			if (!c.gameObject.isStatic && c.gameObject.tag != "Player" && c.gameObject.tag != "Companion") {
				animate = true;
			}
		}
	}
}

/// <summary>
/// Leaving contact with a matching object presses the button just as touching it does.
/// </summary>
void OnCollisionExit2D (Collision2D c) {
	if (!buttonPressed) {
		if (interaction == 0) {
			if (c.gameObject.tag == "Companion" || c.gameObject.tag == "Player") {
				animate = true;
			}
		} else if (interaction == 1) {
			if (c.gameObject.tag == "Player") {
				animate = true;
			}
		} else if (interaction == 2) {
			if (c.gameObject.tag == "Companion") {
				animate = true;
			}
		} else if (interaction == 3) {
			// Objects marked static are excluded, so level geometry cannot press a type 3 button.
			if (!c.gameObject.isStatic && c.gameObject.tag != "Player" && c.gameObject.tag != "Companion") {
				animate = true;
			}
		}
	}
}

/// <summary>
/// Moves the button one step every 0.01 s for 100 steps; WaitForSeconds cannot resume faster than
/// the frame rate, so the slide lasts at least about one second.
/// </summary>
public IEnumerator Animate () {
	for (int i = 0; i < 100; i++) {
		Debug.Log("Loop!");
		Vector3 position = buttonTransform.position;
		if (animateDown == true) {
			position.y = position.y - animateSpeed;
			buttonTransform.position = position;
		} else if (animateUp == true) {
			position.y = position.y + animateSpeed;
			buttonTransform.position = position;
		} else if (animateLeft == true) {
			position.x = position.x - animateSpeed;
			buttonTransform.position = position;
		} else if (animateRight == true) {
			position.x = position.x + animateSpeed;
			buttonTransform.position = position;
		}
		yield return new WaitForSeconds(0.01f);
	}
}

/// <summary>
/// Each branch finds its targets by exact scene object name, so renaming one of them makes that
/// branch fail when the button is pressed.
/// </summary>
public void ButtonFunction (float n) {
	if (n == 0) {
		// A firewall opens by switching off its collider, playing its sound, and speeding its
		// three particle systems to 3 while stopping emission, so the particles already shown
		// finish quickly and no new ones appear.
		GameObject.Find("Firewall").GetComponent<BoxCollider2D>().enabled = false;
		GameObject.Find ("Firewall").GetComponent<AudioSource>().Play();
		GameObject.Find ("Firewall Particles").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall Particles Outline Orange").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall Particles Outline White").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall Particles").GetComponent<ParticleSystem>().enableEmission = false;
		GameObject.Find ("Firewall Particles Outline Orange").GetComponent<ParticleSystem>().enableEmission = false; 
		GameObject.Find ("Firewall Particles Outline White").GetComponent<ParticleSystem>().enableEmission = false;
	}

	if (n == 1) {
		GameObject.Find("Firewall 1").GetComponent<BoxCollider2D>().enabled = false;
		GameObject.Find ("Firewall 1").GetComponent<AudioSource>().Play();
		GameObject.Find ("Firewall 1 Particles").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall 1 Particles Outline Orange").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall 1 Particles Outline White").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall 1 Particles").GetComponent<ParticleSystem>().enableEmission = false;
		GameObject.Find ("Firewall 1 Particles Outline Orange").GetComponent<ParticleSystem>().enableEmission = false; 
		GameObject.Find ("Firewall 1 Particles Outline White").GetComponent<ParticleSystem>().enableEmission = false;
	}
	
	if (n == 2) {
		Destroy (GameObject.Find("Wall 1"));
	}
	
	if (n == 3) {
		Destroy (GameObject.Find("Wall 2"));
	}
	
	if (n == 4) {
		GameObject.Find("Firewall 2").GetComponent<BoxCollider2D>().enabled = false;
		GameObject.Find ("Firewall 2").GetComponent<AudioSource>().Play();
		GameObject.Find ("Firewall 2 Particles").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall 2 Particles Outline Orange").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall 2 Particles Outline White").GetComponent<ParticleSystem>().playbackSpeed = 3;
		// GetComponentInChildren checks this object before its children, so it also finds a
		// particle system placed directly on it.
		GameObject.Find ("Firewall 2 Particles").GetComponentInChildren<ParticleSystem>().enableEmission = false;
		GameObject.Find ("Firewall 2 Particles Outline Orange").GetComponent<ParticleSystem>().enableEmission = false; 
		GameObject.Find ("Firewall 2 Particles Outline White").GetComponent<ParticleSystem>().enableEmission = false;
	}
	
	if (n == 5) {
		GameObject.Find("Firewall 3").GetComponent<BoxCollider2D>().enabled = false;
		GameObject.Find ("Firewall 3").GetComponent<AudioSource>().Play();
		GameObject.Find ("Firewall 3 Particles").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall 3 Particles Outline Orange").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall 3 Particles Outline White").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall 3 Particles").GetComponentInChildren<ParticleSystem>().enableEmission = false;
		GameObject.Find ("Firewall 3 Particles Outline Orange").GetComponent<ParticleSystem>().enableEmission = false;
		GameObject.Find ("Firewall 3 Particles Outline White").GetComponent<ParticleSystem>().enableEmission = false;
	}
	
	if (n == 6) {
		GameObject.Find("Firewall 4").GetComponent<BoxCollider2D>().enabled = false;
		GameObject.Find ("Firewall 4").GetComponent<AudioSource>().Play();
		GameObject.Find ("Firewall 4 Particles").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall 4 Particles Outline Orange").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall 4 Particles Outline White").GetComponent<ParticleSystem>().playbackSpeed = 3;
		GameObject.Find ("Firewall 4 Particles").GetComponentInChildren<ParticleSystem>().enableEmission = false;
		GameObject.Find ("Firewall 4 Particles Outline Orange").GetComponent<ParticleSystem>().enableEmission = false;
		GameObject.Find ("Firewall 4 Particles Outline White").GetComponent<ParticleSystem>().enableEmission = false;
	}
	
	// Uses the same target as branch 2, so buttons numbered 2 and 7 both remove the object named
	// "Wall 1".
	if (n == 7) {
		Destroy(GameObject.Find ("Wall 1"));
	}

	if (n == 8) {
		Destroy(GameObject.Find ("Edge Cube"));
	}
}
}
public class Rotation : MonoBehaviour {
public float speed = -3.0f;
void FixedUpdate ()
   {
   	// Reloads the current level whenever this object sits exactly at the world origin, before
   	// applying any rotation.
   	if (GetComponent<Transform>().position == Vector3.zero) {
   		Debug.LogError("THAT F*CKING RIGIDBODY BUG STILL ISN'T FIXED!!!");
   		Application.LoadLevel(Application.loadedLevel);
   	}
   		// Turns by speed degrees every physics step; the negative default spins clockwise.
   		transform.Rotate (0, 0, speed);
   }
      }
public class SimpleAnimation : MonoBehaviour {
void FixedUpdate()
{
	// Acts only on the object named "Moving Lava Wall" in the level "W6L6", moving it 0.085 units
	// right each physics step; anywhere else the component does nothing.
	if (Application.loadedLevelName == "W6L6" && gameObject.name == "Moving Lava Wall") {
		Vector3 position = GetComponent<Transform>().position;
		position.x = position.x + 0.085f;
		GetComponent<Transform>().position = position;
	}
}
}
public class Spawner : MonoBehaviour {
public GameObject @object;
public GameObject buildupParticles;
public GameObject spawnParticles;
public AudioClip buildUpAudio;
public AudioClip spawnAudio;
public bool allowSpawns = true;
public float amount = 1;
public float warmupTime;
public float interval = 5; // How long until the object spawns again
public bool useCustomPosition;
public Vector3 customPosition;
public bool useSpawnerRotation;
public bool playAudio = true;

void Start () {
	if (@object == null) {
		Debug.LogError("Object to spawn not specified.");
	}
	if (buildupParticles == null) {
		Debug.LogError("Buildup Particles not specified.");
	}
	if (spawnParticles == null) {
		Debug.LogError("Spawn Particles not specified.");
	}
	// Buildup and spawn share one interval, and the spawn starts one second later, so each buildup
	// comes a second before its spawn; with warmupTime 2 and interval 5, buildup runs at 2, 7, 12
	// and the spawn at 3, 8, 13.
	InvokeRepeating("SpawnParticles", warmupTime, interval);
	// This changes the serialized field itself, so after Start warmupTime holds the spawn delay
	// rather than the buildup delay.
	warmupTime = warmupTime + 1;
	InvokeRepeating("Spawn", warmupTime, interval);
}
public void Spawn () {
	// Counts down from amount − 1 while above −1, making one copy per whole unit: amount 3 gives i
	// = 2, 1, 0 and three copies, amount 1.5 gives only i = 0.5 and one copy, and amount 0 gives
	// none.
	for (float i = amount - 1; i > -1; i -= 1) {
		if (useCustomPosition == false) {
			if (useSpawnerRotation == true) {
			Instantiate(@object, transform.position, GetComponent<Transform>().rotation);
			} else {
			Instantiate(@object, transform.position, Quaternion.identity);
			}
		} else {
			if (useSpawnerRotation == true) {
			Instantiate(@object, customPosition, GetComponent<Transform>().rotation);
			} else {
			Instantiate(@object, customPosition, Quaternion.identity);
			}
		}
	}
	
	// One set of spawn particles appears per call, however many copies were made.
	if (useCustomPosition == false) {
		Instantiate(spawnParticles, transform.position, Quaternion.identity);
	} else {
		Instantiate (spawnParticles, customPosition, Quaternion.identity);
	}
	
	if (playAudio == true) {
		// Buildup and spawn sounds share one AudioSource, so each call stops whatever is playing
		// before swapping the clip.
		GetComponent<AudioSource>().Stop();
		GetComponent<AudioSource>().clip = spawnAudio;
		GetComponent<AudioSource>().Play();
	}
}
public void SpawnParticles () {
	
	if (playAudio == true) {
		GetComponent<AudioSource>().Stop();
		GetComponent<AudioSource>().clip = buildUpAudio;
		GetComponent<AudioSource>().Play();
	}

    if (useCustomPosition == false) {
    	Instantiate(buildupParticles, transform.position, Quaternion.identity);
    } else {
    	Instantiate(buildupParticles, customPosition, Quaternion.identity);
    }
}
}
public class SpeedBooster : MonoBehaviour {

void OnTriggerEnter2D (Collider2D t){
if (t.gameObject.tag == "Player") {

	// Skipping the call while the clip plays keeps repeated entries from restarting the sound.
	if (!GetComponent<AudioSource>().isPlaying) {
		Debug.Log("Playing SFX!");
		GetComponent<AudioSource>().Play ();
		}
	}
}
}
public class Spinner : MonoBehaviour {
public float speed;

void Start() {
// Marks the object static when it starts while FixedUpdate keeps rotating it; one effect is that
// type 3 buttons ignore contact with it.
if (!gameObject.isStatic) {
gameObject.isStatic = true;
}
}

void FixedUpdate () {
// Adds speed degrees about z every physics step, so the spin rate depends on the fixed timestep.
transform.GetComponent<Transform>().Rotate(new Vector3(0, 0, speed));
}
}
public class Spinner3D : MonoBehaviour {
public float speedX;
public float speedY;
public float speedZ;

void FixedUpdate () {
// Adds the three values as Euler degrees each physics step, so each axis spins at its own rate.
transform.GetComponent<Transform>().Rotate(new Vector3(speedX, speedY, speedZ));
}
}
public class StoryTextScript : MonoBehaviour {

void Start () {
}

}
public class WallDecoration : MonoBehaviour {

void Start () {
	// The integer overload of Random.Range excludes the maximum, so the angle is a whole number
	// from 0 to 79 degrees.
	int randomRotation = Random.Range (0, 80);
	Quaternion rotation = Quaternion.Euler (0, 0, randomRotation);
	GetComponent<Transform>().rotation = rotation;
	// Removes only this component once the rotation is set; the object and its rotation remain.
	Destroy(this);
}

}
public class GuideText : MonoBehaviour {

/// <summary>
/// Shared across all instances, so turning it on makes every mobile-only guide text in the editor
/// behave as on a mobile device.
/// </summary>
public static bool editorTest = false;

public bool destroyOnMobile;

void Start () {
if (destroyOnMobile == true) {
	if (Application.isMobilePlatform == true) {
		Destroy(this.gameObject);
	}
}

if (editorTest == true) {
	if (Application.isEditor == true) {
		if (destroyOnMobile == true) {
			Destroy(this.gameObject);
		}
	}
}

// Runs whether or not the object was destroyed above, so the component never outlives its first
// frame.
Destroy(this);

}
}
public class DebugControls : MonoBehaviour {

void Start () {
Debug.LogWarning("Editor cheats connected to: " + this.gameObject.name + ". Should be disabled before release.");
}

void Update () {
	// R reloads the current level on any platform; only the log line is limited to the editor.
	if (Input.GetKeyDown(KeyCode.R)) {
		if (Application.isEditor == true) {
			Debug.Log("Resetting level: " + Application.loadedLevelName + "!");
		}
		Application.LoadLevel(Application.loadedLevel);
	}
}
}
public class Enemy : MonoBehaviour {

public float extraGravity = 5.0f;
/// <summary>
/// Horizontal distance per physics step, shared by every enemy because it is static.
/// </summary>
public static float speed = 0.04f;
public bool movementAllowed = true;
public bool switchAllowed = true;
public bool goingLeft = true;
public static float fadeSpeed = 0.05f;
public static float shrinkSpeed = 0.03f;
public bool shrink = false;
public bool fadeColor = false;
public bool dying = false;
public GameObject deathParticles;
public bool lastCollisionWithPlayer;
void FixedUpdate () {

// Gravity is added as a force, but horizontal motion sets the position directly, so the walk speed
// stays fixed no matter how hard the body is pushed.
if (movementAllowed == true) {
	if (goingLeft == true) {
		GetComponent<Rigidbody2D>().AddForce (new Vector2(0, -extraGravity));
		Vector3 position = GetComponent<Transform>().position;
		position.x = position.x + -speed;
		GetComponent<Transform>().position = position;
	} else {
		GetComponent<Rigidbody2D>().AddForce (new Vector2(0, -extraGravity));
		Vector3 position = GetComponent<Transform>().position;
		position.x = position.x + speed;
		GetComponent<Transform>().position = position;
	}
}

// Each step lowers alpha by fadeSpeed and moves every color channel toward white by twice that;
// starting from full alpha, 0.05 per step reaches zero after 20 steps.
if (fadeColor == true) {
	Color color = GetComponentInChildren<SpriteRenderer>().color;
	color.a = color.a - fadeSpeed;
	color.r = color.r + (fadeSpeed * 2);
	color.g = color.g + (fadeSpeed * 2);
	color.b = color.b + (fadeSpeed * 2);
	GetComponentInChildren<SpriteRenderer>().color = color;
}

if (shrink == true) {

	Vector3 scale = GetComponent<Transform>().localScale;
	// Each axis shrinks only while still positive, so a scale of 0.01 still loses a full 0.03 step
	// once before that axis stops changing.
	if (scale.x > 0) {
		scale.x = scale.x - shrinkSpeed;
	}
	if (scale.y > 0) {
		scale.y = scale.y - shrinkSpeed;
	}
	if (scale.z > 0) {
		scale.z = scale.z - shrinkSpeed;
	}
	GetComponent<Transform>().localScale = scale;
	
}

}

void OnCollisionEnter2D (Collision2D c) {

	// Every collision overwrites this flag, so Death sees only the most recent contact, not
	// whether the player was ever touched.
	if (c.gameObject.tag == "Player") {
		lastCollisionWithPlayer = true;
	} else {
		lastCollisionWithPlayer = false;
	}

	// Retagging dying enemies as "Wall" means live enemies also turn around on touching them.
	if (c.gameObject.tag == "Enemy") {
		SwitchDirection();
	}
	if (c.gameObject.tag == "Wall") {
		SwitchDirection();
	}
	if (c.gameObject.tag == "Spike") {
		StartCoroutine(Death());
	}
	if (c.gameObject.tag == "Lava") {
		StartCoroutine(Death());
	}
	if (c.gameObject.tag == "Falling Block") {
		StartCoroutine(Death());
	}
	if (c.gameObject.tag == "Z Block") {
		StartCoroutine(Death());
	}
	if (c.gameObject.tag == "Explosion") {
		StartCoroutine(Death());
	}
	if (c.gameObject.tag == "Firewall") {
		StartCoroutine(Death());
	}
	if (c.gameObject.tag == "Player Bomb Explosion") {
		StartCoroutine(Death());
	}
}

/// <summary>
/// The upward impulse of 4 gives a small hop on each turn, and RestartSwitch locks out further
/// turns for 0.1 s so two contacts arriving together, such as a body collision and an EnemySwitch
/// trigger, cannot flip the direction twice and undo the turn.
/// </summary>
public void SwitchDirection () {
	if (switchAllowed == true) {
		GetComponent<Rigidbody2D>().AddForce (new Vector2(0, 4), ForceMode2D.Impulse);
		if (goingLeft == true) {
		goingLeft = false;
		} else {
		goingLeft = true;
		}
		StartCoroutine(RestartSwitch());
	}
}

public IEnumerator RestartSwitch () {
switchAllowed = false;
yield return new WaitForSeconds(0.1f);
switchAllowed = true;
}

public IEnumerator Death () {
	// This check comes before the dying guard, so it runs on every call, including repeat calls
	// while the enemy is already dying.
	if (lastCollisionWithPlayer == true) {
		GameObject.Find("Canvas").GetComponent<UniversalControls>().takeJumpCommand = false;
	}
	// The dying flag makes Death run once; later hits during the 0.3 s wait only reach the check
	// above.
	if (dying == false) {
	dying = true;
	gameObject.tag = "Wall";
	movementAllowed = false;
	shrink = true;
	fadeColor = true;
	// Freezing the body stops physics from moving it, and movementAllowed = false stops the
	// scripted walk, so the enemy only shrinks and fades in place until it is destroyed.
	GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeAll;
	Instantiate(deathParticles, GetComponent<Transform>().position, Quaternion.identity);
	yield return new WaitForSeconds(0.3f);
	Destroy(this.gameObject);
	}
}

}
public class EnemySwitch : MonoBehaviour {

public GameObject enemy;
public bool enemyIsParent;
public static string enemyTypeNotValid = "Enemy type not specified or valid.";
public bool basic;
public GameObject lastCollision;

void Start () {
if (enemyIsParent == true) {
	// When enemyIsParent is set the enemy comes from the parent transform, and any enemy set in
	// the inspector is replaced.
	enemy = GetComponent<Transform>().parent.gameObject;
} else {
	if (enemy == null) {
		Debug.LogError(enemyTypeNotValid);
	}
}
}
/// <summary>
/// The trigger fires on every step of contact, but remembering the last object means staying inside
/// one wall causes a single turn; a different object, or a return after another one, causes a new
/// turn.
/// </summary>
void OnTriggerStay2D (Collider2D t) {
	if (t.gameObject != lastCollision) {
	lastCollision = t.gameObject;
		if (t.gameObject.tag == "Wall") {
			// Only the basic type is handled; with basic off every qualifying contact just logs
			// the error.
			if (basic == true) {
				enemy.gameObject.GetComponent<Enemy>().SwitchDirection();
			} else {
				Debug.LogError(enemyTypeNotValid);
			}
		}
		if (t.gameObject.tag == "Floor") {
			if (basic == true) {
				enemy.gameObject.GetComponent<Enemy>().SwitchDirection();
			} else {
				Debug.LogError(enemyTypeNotValid);
			}
		}
		if (t.gameObject.tag == "Spike") {
			if (basic == true) {
				enemy.gameObject.GetComponent<Enemy>().SwitchDirection();
			} else {
				Debug.LogError(enemyTypeNotValid);
			}
		}
	}
}
}
public class EnemyWeakPoint : MonoBehaviour {

public GameObject enemy;
public bool enemyIsParent;

void Start () {
if (enemyIsParent == true) {
	enemy = GetComponent<Transform>().parent.gameObject;
} else {
	if (enemy == null) {
		Debug.LogError("Enemy GameObject not set.");
	}
}
}

void OnCollisionEnter2D (Collision2D c) {
	if (c.gameObject.tag == "Player") {
		// The Death coroutine belongs to the enemy but runs on this component, so it stops if this
		// weak point is disabled or destroyed first.
		StartCoroutine(enemy.GetComponent<Enemy>().Death());
	}
}

}
