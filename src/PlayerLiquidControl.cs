/*
 * Drives a soft-bodied player made of nine physics parts, switching each physics step between a
 * normal form, a liquid form and a steam form. Public flags (goLeft, goRight, isLiquid, isSteam,
 * movementAllowed) are read in FixedUpdate and turned into forces, collider radius, joint
 * distance, collision mode, sprite sorting and colour fades on this part and on the tail, ears and
 * face. The tuning values are static, so every instance shares them, and speed is rewritten by
 * whichever instance runs last in a step. Start looks up all references by name, and FixedUpdate,
 * the Stop methods and the climb methods all depend on it having run. StopLeft and StopRight damp
 * horizontal velocity across all nine parts, and EnableClimb and DisableClimb toggle a climb flag
 * on each part's PlayerJump.
 */
using UnityEngine;

[System.Serializable]

public class PlayerLiquidControl : MonoBehaviour
{
	/// <summary>
	/// liquidAllowed and steamAllowed lock each other out: while liquid form is active FixedUpdate
	/// sets steamAllowed false, and while steam form is active it sets liquidAllowed false, so the
	/// form entered first keeps control until its flag is released.
	/// </summary>
	public bool liquidAllowed = true;
	public bool steamAllowed = true;
	/// <summary>
	/// Armed in the normal-form branches of FixedUpdate and cleared by the first liquid step, so
	/// each entry into liquid form gives at most one downward impulse.
	/// </summary>
	public bool bodyslamAllowed;
	public bool movementAllowed = true;
	
	/// <summary>
	/// Read every physics step while movementAllowed is true; each adds a horizontal force of size
	/// speed, so setting both cancels out.
	/// </summary>
	public bool goLeft;
	public bool goRight;
	
	/// <summary>
	/// These select the form, but only take effect while the matching Allowed flag is true.
	/// </summary>
	public bool isLiquid;
	public bool isSteam;
	
	/// <summary>
	/// Cleared after a sound starts and set true again only in the liquid-off branch, so each entry
	/// into liquid or steam form plays at most one clip; only the object named Liquid 0 plays
	/// sounds.
	/// </summary>
	public bool playSFX;

	//Distance between the head and the squishies
	public static float defaultDistance = 0.2f;
	/// <summary>
	/// Joint distances per form: liquidDistance in liquid form, steamDistance in steam form,
	/// defaultDistance otherwise.
	/// </summary>
	public static float liquidDistance = 0.5f;
	public static float steamDistance = 0.35f;

	//Size of squishies
	public static float defaultRadius = 3;
	/// <summary>
	/// Collider radius in liquid form; steam form leaves the radius as it is and the normal-form
	/// branches restore defaultRadius.
	/// </summary>
	public static float liquidRadius = 0.9f;
	
	//Speed of Player and Liquid
	public static float speed = 2;
	/// <summary>
	/// speed is the force FixedUpdate applies for goLeft and goRight; while movement is allowed it
	/// is overwritten every step with defaultSpeed, liquidSpeed or steamSpeed, so setting speed
	/// directly does not last.
	/// </summary>
	public static float defaultSpeed = 2;
	public static float liquidSpeed = 6.5f;
	public static float steamSpeed = 0.25f;
	
	//The higher it is, the slower the player will stop when going left or right
    public static float correctionDivider = 2;
    
    //Extra gravity, bad explanation but it makes the character less floaty
    public static float extraGravity = 0.5f;
    
    //Changes how fast parts rotate and reposition, the higher it is, the faster
    public static float rotationSpeed = 2;
    
    //The force with which the player body slams after activating it (prefered to only act in one way)
    public static float liquidPower = 2;
    /// <summary>
    /// liquidPower is a one-off downward impulse on entering liquid form; steamPower is an upward
    /// force added every step in steam form, which against extraGravity of 0.5 leaves a net extra 2
    /// upward on this part.
    /// </summary>
    public static float steamPower= 2.5f;
    
    //Changes how fast the parts will change their colours, higher is faster
    public static float colorFadeTime = 0.1f;
    
    //Just a colour
    public Color steamColor;
    /// <summary>
    /// Fade targets for the liquid and steam forms; they are not assigned in code.
    /// </summary>
    public Color liquidColor;
    /// <summary>
    /// Static and assigned in Awake from this object's sprite colour, so when several instances
    /// exist the last Awake to run decides the shared value.
    /// </summary>
    [System.NonSerialized]
    public static Color defaultColor;
    
    /// <summary>
    /// Logged from Awake by the object named Liquid 0 when running in the editor.
    /// </summary>
    [System.NonSerialized]
    public static string editorControlsWarn = "Warning: Editor controls still enabled. Should be disabled before release.";
    
    //Grabs the default colour for use in other scripts
    public void Awake()
    {
	    //Warns in the console that editor controls are probably still enabled 
	    if (gameObject.name == "Liquid 0" && Application.isEditor)
		    Debug.LogWarning(editorControlsWarn);
	    
	    // Captured before any fade touches the colour, since every restore branch in FixedUpdate
	    // fades back toward this value.
	    defaultColor = GetComponent<SpriteRenderer>().color;
    }
    
    //Just all the references put into variables
    public void Start()
    {
	    // GameObject.Find returns only active objects and null otherwise, so all of these names
	    // must exist and be active when Start runs or the GetComponent calls below throw.
	    player = GameObject.Find("Player");
	    tail = GameObject.Find("Tail");
	    leftEar = GameObject.Find("Ear Left");
	    rightEar = GameObject.Find("Ear Right");
	    face = GameObject.Find("Face");
	    canvas = GameObject.Find("Canvas");
	    
	    liquid0 = GameObject.Find("Liquid 0");
	    liquid1 = GameObject.Find("Liquid 1");
	    liquid2 = GameObject.Find("Liquid 2");
	    liquid3 = GameObject.Find("Liquid 3");
	    liquid4 = GameObject.Find("Liquid 4");
	    liquid5 = GameObject.Find("Liquid 5");
	    liquid6 = GameObject.Find("Liquid 6");
	    liquid7 = GameObject.Find("Liquid 7");
	    liquid8 = GameObject.Find("Liquid 8");
	    
	    // Cached so FixedUpdate and the Stop methods can change collision mode and add forces on
	    // all nine parts at once.
	    liquid0RB = liquid0.GetComponent<Rigidbody2D>();
	    liquid1RB = liquid1.GetComponent<Rigidbody2D>();
	    liquid2RB = liquid2.GetComponent<Rigidbody2D>();
	    liquid3RB = liquid3.GetComponent<Rigidbody2D>();
	    liquid4RB = liquid4.GetComponent<Rigidbody2D>();
	    liquid5RB = liquid5.GetComponent<Rigidbody2D>();
	    liquid6RB = liquid6.GetComponent<Rigidbody2D>();
	    liquid7RB = liquid7.GetComponent<Rigidbody2D>();
	    liquid8RB = liquid8.GetComponent<Rigidbody2D>();
    }
    
    /// <summary>
    /// Runs once per physics step: adds extraGravity, then, if movement is allowed, applies left
    /// and right force and evaluates the liquid block before the steam block. That order matters
    /// because the liquid branch writes steamAllowed and the steam block reads it in the same step;
    /// if both forms are requested and allowed, liquid sets steamAllowed false and the whole steam
    /// block is skipped. With movement disabled only the fade back to defaultColor runs.
    /// </summary>
    public void FixedUpdate()
    {
		//Extra gravity
	    GetComponent<Rigidbody2D>().AddForce(new Vector2(0, -extraGravity));
	    
	    //Movement
	    if (movementAllowed)
	    {
		    //Go left
		    if (goLeft)
			    GetComponent<Rigidbody2D>().AddForce(new Vector2(-speed, 0));
	        
		    //Go right
		    if (goRight)
			    GetComponent<Rigidbody2D>().AddForce(new Vector2(speed, 0));
			    
		    //Liquid form
		    if (liquidAllowed)
	            if (isLiquid)
	            {  
		            //Gurad against clipping in this form
		            liquid0RB.collisionDetectionMode = CollisionDetectionMode2D.Continuous; 
		            liquid1RB.collisionDetectionMode = CollisionDetectionMode2D.Continuous;
		            liquid2RB.collisionDetectionMode = CollisionDetectionMode2D.Continuous;
		            liquid3RB.collisionDetectionMode = CollisionDetectionMode2D.Continuous;
		            liquid4RB.collisionDetectionMode = CollisionDetectionMode2D.Continuous;
		            liquid5RB.collisionDetectionMode = CollisionDetectionMode2D.Continuous;
		            liquid6RB.collisionDetectionMode = CollisionDetectionMode2D.Continuous;
		            liquid7RB.collisionDetectionMode = CollisionDetectionMode2D.Continuous;
		            liquid8RB.collisionDetectionMode = CollisionDetectionMode2D.Continuous;
		            
		            //Play sound
		            if (gameObject.name == "Liquid 0" && playSFX && !player.GetComponent<AudioSource>().isPlaying)
		            {
			            // Random.Range with int arguments excludes the upper bound, so this picks
			            // 1 to 7 and always matches one of the seven clips. Because the block
			            // waits for the player's AudioSource to go idle, a clip still playing
			            // delays the water sound until it ends, provided liquid form is still
			            // held.
			            playSFXnum = Random.Range(1, 8);
				        if (playSFXnum == 1)
				            player.GetComponent<AudioSource>().clip = waterAudio1;
				        else if (playSFXnum == 2)
					        player.GetComponent<AudioSource>().clip = waterAudio2;
				        else if (playSFXnum == 3)
					        player.GetComponent<AudioSource>().clip = waterAudio3;
				        else if (playSFXnum == 4)
					        player.GetComponent<AudioSource>().clip = waterAudio4;
				        else if (playSFXnum == 5)
					        player.GetComponent<AudioSource>().clip = waterAudio5;
				        else if (playSFXnum == 6)
					        player.GetComponent<AudioSource>().clip = waterAudio6;
				        else if (playSFXnum == 7)
					        player.GetComponent<AudioSource>().clip = waterAudio7;
		                
		                player.GetComponent<AudioSource>().Play();
		                // Cleared so the clip plays once per entry; the liquid-off branch sets it
		                // true again.
		                playSFX = false;
		            }
		            
		            //Speed and size
		            steamAllowed = false;
		            // Example: speed goes from 2 to 6.5, radius from 3 to 0.9 and joint distance
		            // from 0.2 to 0.5; steamAllowed being false stops the steam block from
		            // resetting these later in the same step.
		            speed = liquidSpeed;
		            GetComponent<CircleCollider2D>().radius = liquidRadius;
		            GetComponent<DistanceJoint2D>().distance = liquidDistance;
		            
		            //Body slam
		            if (bodyslamAllowed)
		            {
		                // Impulse applies the whole change at once; with liquidPower 2 this is a
		                // single (0, -2) push.
		                GetComponent<Rigidbody2D>().AddForce(new Vector2(0, -liquidPower), ForceMode2D.Impulse);
		                bodyslamAllowed = false;
		            }
		            
		            //Colour
		            if (player.GetComponent<PlayerHealth>().vulnerable && GetComponent<SpriteRenderer>().color != liquidColor)
		            {
			            // Each step moves the sprite 10 percent of the remaining way to
			            // liquidColor, so the fade slows as it nears the target and stops once the
			            // colours compare equal; it only runs while PlayerHealth.vulnerable is
			            // true.
			            GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, liquidColor, colorFadeTime);
						// The tail and ears lerp from this part's already-updated colour, so they
						// run a step ahead: a channel going from 1 to 0 becomes 0.9 here and 0.81
						// on the tail and ears.
						tail.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, liquidColor, colorFadeTime);
						leftEar.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, liquidColor, colorFadeTime);
						rightEar.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, liquidColor, colorFadeTime);
		            }
		        }
		        else
		        {
			        // Collision checking goes back to Discrete for all nine parts whenever liquid
			        // form is allowed but off, including the step right after leaving it.
			        liquid0RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete; 
		            liquid1RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
		            liquid2RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
		            liquid3RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
		            liquid4RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
		            liquid5RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
		            liquid6RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
		            liquid7RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
		            liquid8RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
		            
			        //Allows steam form and body slam
			        steamAllowed = true;
			        // Restores normal speed and size and re-arms the sound; the steam block's
			        // steam-off branch later in this step writes the same defaults, unless steam
			        // is requested.
			        speed = defaultSpeed;
			        playSFX = true;
			        GetComponent<CircleCollider2D>().radius = defaultRadius;
		            GetComponent<DistanceJoint2D>().distance = defaultDistance;
		            
		            //Colour
			        if (player.GetComponent<PlayerHealth>().vulnerable && GetComponent<SpriteRenderer>().color != defaultColor)
		            {
			            // This part fades back at half rate (0.05 per step) while the tail and
			            // ears use the full rate, so from 1 toward 0 this part reaches 0.95 and
			            // the others 0.855 after one step.
			            GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, defaultColor, colorFadeTime/2);
						tail.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, defaultColor, colorFadeTime);
						leftEar.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, defaultColor, colorFadeTime);
						rightEar.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, defaultColor, colorFadeTime);
		            }
		            
			        // Re-armed here and in the steam-off branch, so a second body slam needs a
			        // step outside liquid form.
			        bodyslamAllowed = true;
		        }
		    else
		    {	    
				//Liquid form deactivation
		        liquid0RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete; 
	            // Reached when liquidAllowed is false, which FixedUpdate sets while steam form is
	            // active; only the collision mode is reset here, and speed, size and colour are
	            // left to the steam block.
	            liquid1RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
	            liquid2RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
	            liquid3RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
	            liquid4RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
	            liquid5RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
	            liquid6RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
	            liquid7RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
	            liquid8RB.collisionDetectionMode = CollisionDetectionMode2D.Discrete;
		    }
	        
		    //Steam form
		    if (steamAllowed)
		        if (isSteam)
		        {
		    		//Play Sound
		            if (gameObject.name == "Liquid 0" && playSFX)
		            {
				        // Unlike the water sound this does not wait for the AudioSource to go
				        // idle, so Play restarts it with the steam clip at once.
				        player.GetComponent<AudioSource>().clip = steamAudio;
		                
		                player.GetComponent<AudioSource>().Play();
		                playSFX = false;
		            }
		            
		            //Disable liquid form and make the squishies smaller and quicker
			        liquidAllowed = false;
		            // Example: horizontal force drops from 2 to 0.25 and joint distance goes from
		            // 0.2 to 0.35.
		            speed = steamSpeed;
		            GetComponent<DistanceJoint2D>().distance = steamDistance;
		            // Added every step while steam is held, unlike the one-off liquid impulse.
		            GetComponent<Rigidbody2D>().AddForce(new Vector2(0, steamPower));
		            
		            //Robustness
		            GetComponent<SpriteRenderer>().sortingOrder = -2;
		            // Body parts move to sorting order -2 and the face to -1, keeping the face one
		            // above them as in normal form (0 and 1).
		            leftEar.GetComponent<SpriteRenderer>().sortingOrder = -2;
		            rightEar.GetComponent<SpriteRenderer>().sortingOrder = -2;
		            face.GetComponent<SpriteRenderer>().sortingOrder = -1;
		            tail.GetComponent<SpriteRenderer>().sortingOrder = -2;
		            
		            //Colour
		            if (player.GetComponent<PlayerHealth>().vulnerable && GetComponent<SpriteRenderer>().color != steamColor)
		            {
			            // Same fade as liquid form, toward steamColor at 0.1 per step with tail
			            // and ears a step ahead.
			            GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, steamColor, colorFadeTime);
						tail.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, steamColor, colorFadeTime);
						leftEar.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, steamColor, colorFadeTime);
						rightEar.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, steamColor, colorFadeTime);
		            }
		        }
		        else
		        {	        
			        //Allows liquid form and body slam again and restores size, speed and robustness
			        liquidAllowed = true;
			        // Runs every step that steam is allowed but off, so it re-applies defaults
			        // even in plain normal form; setting liquidAllowed true lets the liquid block
			        // run its normal branches again from the next step.
			        speed = defaultSpeed;
			        GetComponent<CircleCollider2D>().radius = defaultRadius;
		            GetComponent<DistanceJoint2D>().distance = defaultDistance;
		            GetComponent<SpriteRenderer>().sortingOrder = 0;
		            face.GetComponent<SpriteRenderer>().sortingOrder = 1;
		            tail.GetComponent<SpriteRenderer>().sortingOrder = 0;
		            leftEar.GetComponent<SpriteRenderer>().sortingOrder = 0;
		            rightEar.GetComponent<SpriteRenderer>().sortingOrder = 0;
		            
		            //Colour
			        if (player.GetComponent<PlayerHealth>().vulnerable && GetComponent<SpriteRenderer>().color != defaultColor)
		            {
			            GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, defaultColor, colorFadeTime/2);
						tail.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, defaultColor, colorFadeTime);
						leftEar.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, defaultColor, colorFadeTime);
						rightEar.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, defaultColor, colorFadeTime);
		            }
			        
			        // Re-arms the body slam after steam form ends, as well as on every normal
			        // step.
			        bodyslamAllowed = true;
		        }
	    }
	    else
	    {
		    //Restore colour
	        if (GetComponent<SpriteRenderer>().color != defaultColor)
	        {
	            // With movement disabled this fade runs without the vulnerable check, and size,
	            // speed, collision mode and sorting order keep whatever values they had.
	            GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, defaultColor, colorFadeTime/2);
				tail.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, defaultColor, colorFadeTime);
				leftEar.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, defaultColor, colorFadeTime);
				rightEar.GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, defaultColor, colorFadeTime);
	        }
	    }
    }

    //Stop the body moving left at a given speed
    public void StopLeft()
    {
    	// Only Liquid 0's horizontal velocity picks the strength for all nine parts; each part
    	// then gets a force opposite its own velocity. With correctionDivider 2, a velocity of -6
    	// gives +3, while -2 is past the threshold and gives +0.5.
    	if (liquid0.GetComponent<Rigidbody2D>().velocity.x < -3)
        {
            liquid0RB.AddForce(new Vector2(-liquid0.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid1RB.AddForce(new Vector2(-liquid1.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid2RB.AddForce(new Vector2(-liquid2.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid3RB.AddForce(new Vector2(-liquid3.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid4RB.AddForce(new Vector2(-liquid4.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid5RB.AddForce(new Vector2(-liquid5.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid6RB.AddForce(new Vector2(-liquid6.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid7RB.AddForce(new Vector2(-liquid7.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid8RB.AddForce(new Vector2(-liquid8.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
        }
        else
        {
            liquid0RB.AddForce(new Vector2(-liquid0.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid1RB.AddForce(new Vector2(-liquid1.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid2RB.AddForce(new Vector2(-liquid2.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid3RB.AddForce(new Vector2(-liquid3.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid4RB.AddForce(new Vector2(-liquid4.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid5RB.AddForce(new Vector2(-liquid5.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid6RB.AddForce(new Vector2(-liquid6.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid7RB.AddForce(new Vector2(-liquid7.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid8RB.AddForce(new Vector2(-liquid8.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
        }
    }
    
    //Stop the body moving right at a given speed
    public void StopRight()
    {
        // Mirror of StopLeft with the threshold at +3; the force formula is the same, so it
        // opposes whichever way each part is moving. A velocity of +6 gives -3, and +2 gives -0.5.
        if (liquid0RB.velocity.x > 3)
        {
            liquid0RB.AddForce(new Vector2(-liquid0.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid1RB.AddForce(new Vector2(-liquid1.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid2RB.AddForce(new Vector2(-liquid2.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid3RB.AddForce(new Vector2(-liquid3.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid4RB.AddForce(new Vector2(-liquid4.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid5RB.AddForce(new Vector2(-liquid5.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid6RB.AddForce(new Vector2(-liquid6.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid7RB.AddForce(new Vector2(-liquid7.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
            liquid8RB.AddForce(new Vector2(-liquid8.GetComponent<Rigidbody2D>().velocity.x / correctionDivider, 0));
        }
        else
        {
            liquid0RB.AddForce(new Vector2(-liquid0.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid1RB.AddForce(new Vector2(-liquid1.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid2RB.AddForce(new Vector2(-liquid2.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid3RB.AddForce(new Vector2(-liquid3.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid4RB.AddForce(new Vector2(-liquid4.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid5RB.AddForce(new Vector2(-liquid5.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid6RB.AddForce(new Vector2(-liquid6.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid7RB.AddForce(new Vector2(-liquid7.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
            liquid8RB.AddForce(new Vector2(-liquid8.GetComponent<Rigidbody2D>().velocity.x / correctionDivider / 2, 0));
        }
    }
    
    //Allow climbing on all body parts
    public void EnableClimb()
    {
        // Sets the climb flag on the PlayerJump component of each of the nine parts, so every part
        // must carry one.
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
    
    //Disallow climbing on all body parts
    public void DisableClimb()
    {
        // Exact inverse of EnableClimb over the same nine parts.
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

    //Audio
	public AudioClip waterAudio1;
	/// <summary>
	/// The seven water clips are picked at random when liquid form starts; steamAudio plays when
	/// steam form starts.
	/// </summary>
	public AudioClip waterAudio2;
	public AudioClip waterAudio3;
	public AudioClip waterAudio4;
	public AudioClip waterAudio5;
	public AudioClip waterAudio6;
	public AudioClip waterAudio7;
	public AudioClip steamAudio;
	/// <summary>
	/// Holds the last random pick, 1 to 7; only the liquid sound code writes it.
	/// </summary>
	public float playSFXnum;

    //Referenced gameobjects
    public GameObject player, tail, leftEar, rightEar, face, canvas, liquid0, liquid1, liquid2, liquid3, liquid4, liquid5, liquid6, liquid7, liquid8;
    public SpriteRenderer liquid0Sprite, liquid1Sprite, liquid2Sprite, liquid3Sprite, liquid4Sprite, liquid5Sprite, liquid6Sprite,	liquid7Sprite, liquid8Sprite;
    /// <summary>
    /// Filled in Start; the Stop methods add force through these while reading velocity through
    /// GetComponent on the same objects.
    /// </summary>
    public Rigidbody2D liquid0RB, liquid1RB, liquid2RB, liquid3RB, liquid4RB, liquid5RB, liquid6RB,	liquid7RB, liquid8RB;
}
