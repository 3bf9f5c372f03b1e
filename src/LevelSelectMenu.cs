/*
 * Drives a level-select screen of nine worlds with ten rooms each, where every room is gated by
 * one saved integer, the "LevelUnlock" key in PlayerPrefs. Start looks up the ten room label
 * objects by name and then shows world 1. ChangeWorld stores the chosen world, relabels the rooms
 * through CheckForLockedLevels and swaps the header text and sprite. LoadLevel reads the same
 * world field and the same saved integer to either load the scene named W<world>L<room> or show
 * the locked message. Room r of world w counts as open once LevelUnlock is at least (w - 1) * 10 +
 * r - 1, so 0 opens only the first room and 89 opens all ninety.
 */
using UnityEngine;

using UnityEngine.UI;


using System.Collections.Generic;

using System;



/// <summary>
/// The component looks up objects by name on every call: "Level 1 Text" to "Level 10 Text", "World
/// Name", "World Description", "World Image", "Loading Text" and "Level List". The scene it sits in
/// must contain active objects with exactly those names, or the lookups return null and the
/// following member access throws.
/// </summary>
[System.Serializable]

public class LevelSelectMenu : MonoBehaviour 
{
    /// <summary>
    /// The world currently shown, expected to be 1 to 9. LoadLevel and CheckForLockedLevels compare
    /// it with whole numbers using ==, so a value outside that range or with a fraction matches no
    /// branch: the labels stay as plain "Room N" and LoadLevel loads nothing. Start overwrites any
    /// inspector value by calling ChangeWorld(1).
    /// </summary>
    public float world = 1;
    
    /// <summary>
    /// Whatever the inspector holds here is replaced in Start by lookups of "Level 1 Text" through
    /// "Level 10 Text". The same ten objects are reused for every world, so room N's label always
    /// belongs to the Nth room of whichever world is shown.
    /// </summary>
    public GameObject room1ButtonText = null;	//A reference to the room 1 text.
    public GameObject room2ButtonText = null;	//A reference to the room 2 text.
    public GameObject room3ButtonText = null;	//A reference to the room 3 text.
    public GameObject room4ButtonText = null;	//A reference to the room 4 text.
    public GameObject room5ButtonText = null;	//A reference to the room 5 text.
    public GameObject room6ButtonText = null;	//A reference to the room 6 text.
    public GameObject room7ButtonText = null;	//A reference to the room 7 text.
    public GameObject room8ButtonText = null;	//A reference to the room 8 text.
    public GameObject room9ButtonText = null;	//A reference to the room 9 text.
    public GameObject room10ButtonText = null;	//A reference to the room 10 text.
    
	/// <summary>
	/// These sprites are assigned in the inspector and copied into the "World Image" component by
	/// ChangeWorld. Leaving one empty gives that world's header a null sprite.
	/// </summary>
	public Sprite world1Image = null;           //A reference to the image of the world 1 text.
	public Sprite world2Image = null;           //A reference to the image of the world 2 text.
	public Sprite world3Image = null;           //A reference to the image of the world 3 text.
	public Sprite world4Image = null;           //A reference to the image of the world 4 text.
	public Sprite world5Image = null;           //A reference to the image of the world 5 text.
	public Sprite world6Image = null;           //A reference to the image of the world 6 text.
	public Sprite world7Image = null;           //A reference to the image of the world 7 text.
	public Sprite world8Image = null;           //A reference to the image of the world 8 text.
	public Sprite world9Image = null;           //A reference to the image of the world 9 text.

    /// <summary>
    /// This offset is added to each label threshold in CheckForLockedLevels. With -2, room r of
    /// world w shows "Locked" while LevelUnlock &lt;= (w - 1) * 10 + r - 2. For example, world 2
    /// room 1 uses 11 + (-2) = 9, so it reads "Locked" up to 9 and opens from 10. It is one lower
    /// than displacementUnlock because the label thresholds are written one higher than the load
    /// thresholds; changing one offset without the other makes a label disagree with whether its
    /// room actually loads.
    /// </summary>
    [NonSerialized]
    public static float displacementString = -2;	      //A reference for the modifier to get the first room of a world.
    /// <summary>
    /// This offset is added to each load threshold in LoadLevel, where a room loads only when
    /// LevelUnlock &gt; threshold + displacementUnlock. With -1, world 2 room 1 uses 10 + (-1) = 9,
    /// so it loads from 10 on, the same point at which its label stops reading "Locked". It is a
    /// static field rather than a constant, so any assignment shifts every gate for all instances
    /// at once.
    /// </summary>
    [NonSerialized]
    public static float displacementUnlock = -1;	      //A reference for the modifier to get the first room of a world.

    /// <summary>
    /// ChangeWorld writes the chosen world's title into the "World Name" text. These fields are
    /// static, so they are shared by every instance of the menu.
    /// </summary>
    [NonSerialized]
    public static string world1Name = "World 1";	      //A reference for the name of the first world.
    [NonSerialized]
    public static string world2Name = "World 2";	      //A reference for the name of the second world.
    [NonSerialized]
    public static string world3Name = "World 3";	      //A reference for the name of the third world.
    [NonSerialized]
    public static string world4Name = "World 4";	      //A reference for the name of the fourth world.
    [NonSerialized]
    public static string world5Name = "World 5";	      //A reference for the name of the fifth world.
    [NonSerialized]
    public static string world6Name = "World 6";	      //A reference for the name of the sixth world.
    [NonSerialized]
    public static string world7Name = "World 7";	      //A reference for the name of the seventh world.
    [NonSerialized]
    public static string world8Name = "World 8";	      //A reference for the name of the eigth world.
    [NonSerialized]
    public static string world9Name = "World 9";	      //A reference for the name of the ninth world.

    /// <summary>
    /// ChangeWorld writes the chosen world's description into the "World Description" text,
    /// together with its name.
    /// </summary>
    [NonSerialized]
    public static string world1Description = "Turning into liquid is a thing.";	  //A reference to the description of the first world.
    [NonSerialized]
    public static string world2Description = "Turning into steam is also a thing.";	//A reference to the description of the second world.
    [NonSerialized]
    public static string world3Description = "New things to interact with.";	      //A reference to the description of the third world.
    [NonSerialized]
    public static string world4Description = "A gray square.";	                      //A reference to the description of the fourth world.
    [NonSerialized]
    public static string world5Description = "Movement is impossible.";	              //A reference to the description of the fifth world.
    [NonSerialized]
    public static string world6Description = "Nothing lasts forever.";                //A reference to the description of the sixth world.
    [NonSerialized]
    public static string world7Description = "Please don't do this.";	              //A reference to the description of the seventh world.
    [NonSerialized]
    public static string world8Description = "It's all gone.";	                      //A reference to the description of the eighth world.
    [NonSerialized]
    public static string world9Description = "The Exit.";	                          //A reference to the description of the ninth world.



    /// <summary>
    /// LoadLevel puts this message into the "Loading Text" in place of "Loading..." when the picked
    /// room is still closed. CheckForLockedLevels writes its own literal "Locked" into the room
    /// labels, so editing this field does not change them.
    /// </summary>
    [NonSerialized]
    public static string notUnlockedString = "Locked";

	/// <summary>
	/// Unity calls this once before the first frame. The ten lookups must finish before
	/// ChangeWorld(1), because ChangeWorld calls CheckForLockedLevels, which writes to every one of
	/// these references. GameObject.Find only sees active objects, so a renamed or inactive label
	/// leaves a null here and the first relabel throws.
	/// </summary>
	public void Start()
	{
        //This initializes the text component reference for all levels.
        room1ButtonText = GameObject.Find("Level 1 Text");
        room2ButtonText = GameObject.Find("Level 2 Text");
        room3ButtonText = GameObject.Find("Level 3 Text");
        room4ButtonText = GameObject.Find("Level 4 Text");
        room5ButtonText = GameObject.Find("Level 5 Text");
        room6ButtonText = GameObject.Find("Level 6 Text");
        room7ButtonText = GameObject.Find("Level 7 Text");
        room8ButtonText = GameObject.Find("Level 8 Text");
        room9ButtonText = GameObject.Find("Level 9 Text");
        room10ButtonText = GameObject.Find("Level 10 Text");

        // The menu always opens on world 1. This call sets world, marks the locked rooms and fills
        // the header from the world 1 fields.
        ChangeWorld(1);
    }








    // Update is called once per frame
    public void Update ()
    {
        // The P and N shortcuts run only inside the editor, so a built game never rewrites the
        // saved progress through this path.
        if(Application.isEditor)      //If you're in the Unity editor...
        {
            //Set the room unlock progress to the max (P).

            if (Input.GetKeyDown(KeyCode.P))
            {
                // 89 is the lowest value that opens every room. The last room, world 9 room 10,
                // loads when LevelUnlock > 89 + (-1) = 88, and its label stops reading "Locked"
                // once the value is above 90 + (-2) = 88.
                PlayerPrefs.SetInt("LevelUnlock", 89);
                // Save writes the value to storage at once rather than waiting for the application
                // to quit.
                PlayerPrefs.Save();
                // Only the labels of the world already on screen are refreshed here; world and the
                // header are left as they are.
                CheckForLockedLevels();
            }

            //Resets the room unlock progress (n).

            if (Input.GetKeyDown(KeyCode.N))
            {
                // GetInt also returns 0 when the key was never written, so this restores the
                // fresh-save state. World 1 room 1 is then the only room that loads, because it
                // has no check. Every other room is closed; for example, world 1 room 2 needs
                // LevelUnlock > 1 + (-1) = 0.
                PlayerPrefs.SetInt("LevelUnlock", 0);
                PlayerPrefs.Save();
                CheckForLockedLevels();
            }
        }

        if(Input.GetKeyDown(KeyCode.Escape))      //If the Escape key is pressed...
        {
            // The ScrollRect on "Level List" is destroyed before the scene change. If no active
            // object of that name exists, Find returns null, this line throws, and the title
            // screen is not loaded.
            Destroy(GameObject.Find("Level List").GetComponent<ScrollRect>());
            // The scene is loaded by name, so a scene called "Title Screen" must be included in
            // the build.
            Application.LoadLevel("Title Screen");   //Go back to the Title Screen
        }


    }


    
    //This function loads a level based upon the inputted number.
    public void LoadLevel(int num)
    {
        // num is the room number, 1 to 10, within the current world. The text is switched on and
        // set to "Loading..." before any check, so a num outside 1 to 10, or a world outside 1 to
        // 9, loads nothing and leaves "Loading..." on screen. A closed room overwrites the text
        // with notUnlockedString, while an open one hands control to Application.LoadLevel.
        GameObject.Find ("Loading Text").GetComponent<Text> ().enabled = true;
        GameObject.Find ("Loading Text").GetComponent<Text> ().text = "Loading...";
        
        // Each branch maps a world and room to a scene name W<world>L<room> and a global room
        // index, (world - 1) * 10 + room - 1, which runs from 0 to 89. The room loads when the
        // saved LevelUnlock is greater than index + displacementUnlock, which with -1 means
        // LevelUnlock >= index. The int from GetInt is converted to float for the comparison,
        // which is exact for numbers this small.
        if (world == 1) 
		{
            // World 1 room 1 is the only room with no check, so it loads even when LevelUnlock is
            // missing, zero or negative.
            if (num == 1)
            {
                // Scene names are passed as literals, so every W<w>L<r> scene must be in the build
                // under exactly that name.
                Application.LoadLevel("W1L1");
            }
            else if (num == 2)
            {
                // Index 1 needs LevelUnlock > 1 + (-1) = 0, so any saved value of 1 or more opens
                // it.
                if (PlayerPrefs.GetInt("LevelUnlock") > 1 + displacementUnlock)
                    Application.LoadLevel("W1L2");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 3)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 2 + displacementUnlock)
                    Application.LoadLevel("W1L3");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 4)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 3 + displacementUnlock)
                    Application.LoadLevel("W1L4");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 5)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 4 + displacementUnlock)
                    Application.LoadLevel("W1L5");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 6)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 5 + displacementUnlock)
                    Application.LoadLevel("W1L6");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 7)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 6 + displacementUnlock)
                    Application.LoadLevel("W1L7");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 8)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 7 + displacementUnlock)
                    Application.LoadLevel("W1L8");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 9)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 8 + displacementUnlock)
                    Application.LoadLevel("W1L9");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 10)
            {
                // Index 9 is the last room of world 1 and loads from LevelUnlock 9 on. This
                // matches CheckForLockedLevels, whose room 10 label for world 1 stays "Locked"
                // only through 10 + (-2) = 8.
                if (PlayerPrefs.GetInt("LevelUnlock") > 9 + displacementUnlock)
                    Application.LoadLevel("W1L10");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
        }

        else if (world == 2)
        {
            // From world 2 on, room 1 is gated too. World 2 starts at index 10, so its first room
            // needs LevelUnlock >= 10, one more than world 1's last room needs.
            if (num == 1)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 10 + displacementUnlock)
                    Application.LoadLevel("W2L1");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 2)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 11 + displacementUnlock)
                    Application.LoadLevel("W2L2");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 3)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 12 + displacementUnlock)
                    Application.LoadLevel("W2L3");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 4)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 13 + displacementUnlock)
                    Application.LoadLevel("W2L4");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 5)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 14 + displacementUnlock)
                    Application.LoadLevel("W2L5");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 6)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 15 + displacementUnlock)
                    Application.LoadLevel("W2L6");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 7)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 16 + displacementUnlock)
                    Application.LoadLevel("W2L7");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 8)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 17 + displacementUnlock)
                    Application.LoadLevel("W2L8");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 9)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 18 + displacementUnlock)
                    Application.LoadLevel("W2L9");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 10)
            {
                // Index 19 needs LevelUnlock > 18, so it loads at 19 or more.
                if (PlayerPrefs.GetInt("LevelUnlock") > 19 + displacementUnlock)
                    Application.LoadLevel("W2L10");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
        }

        else if (world == 3)
        {
            // World 3 covers indices 20 to 29 and scenes W3L1 to W3L10, so room 1 opens at
            // LevelUnlock 20 and room 10 at 29.
            if (num == 1)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 20 + displacementUnlock)
                    Application.LoadLevel("W3L1");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 2)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 21 + displacementUnlock)
                    Application.LoadLevel("W3L2");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 3)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 22 + displacementUnlock)
                    Application.LoadLevel("W3L3");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 4)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 23 + displacementUnlock)
                    Application.LoadLevel("W3L4");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 5)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 24 + displacementUnlock)
                    Application.LoadLevel("W3L5");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 6)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 25 + displacementUnlock)
                    Application.LoadLevel("W3L6");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 7)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 26 + displacementUnlock)
                    Application.LoadLevel("W3L7");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 8)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 27 + displacementUnlock)
                    Application.LoadLevel("W3L8");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 9)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 28 + displacementUnlock)
                    Application.LoadLevel("W3L9");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 10)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 29 + displacementUnlock)
                    Application.LoadLevel("W3L10");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
        }

        else if (world == 4)
        {
            // World 4 covers indices 30 to 39. For example, with LevelUnlock 33, rooms 1 to 4 load
            // here and room 5 is refused, since it needs > 34 + (-1) = 33.
            if (num == 1)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 30 + displacementUnlock)
                    Application.LoadLevel("W4L1");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 2)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 31 + displacementUnlock)
                    Application.LoadLevel("W4L2");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 3)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 32 + displacementUnlock)
                    Application.LoadLevel("W4L3");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 4)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 33 + displacementUnlock)
                    Application.LoadLevel("W4L4");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 5)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 34 + displacementUnlock)
                    Application.LoadLevel("W4L5");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 6)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 35 + displacementUnlock)
                    Application.LoadLevel("W4L6");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 7)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 36 + displacementUnlock)
                    Application.LoadLevel("W4L7");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 8)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 37 + displacementUnlock)
                    Application.LoadLevel("W4L8");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 9)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 38 + displacementUnlock)
                    Application.LoadLevel("W4L9");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 10)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 39 + displacementUnlock)
                    Application.LoadLevel("W4L10");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
        }

        else if (world == 5)
        {
            // World 5 covers indices 40 to 49, so room 1 needs LevelUnlock > 39.
            if (num == 1)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 40 + displacementUnlock)
                    Application.LoadLevel("W5L1");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 2)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 41 + displacementUnlock)
                    Application.LoadLevel("W5L2");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 3)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 42 + displacementUnlock)
                    Application.LoadLevel("W5L3");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 4)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 43 + displacementUnlock)
                    Application.LoadLevel("W5L4");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 5)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 44 + displacementUnlock)
                    Application.LoadLevel("W5L5");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 6)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 45 + displacementUnlock)
                    Application.LoadLevel("W5L6");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 7)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 46 + displacementUnlock)
                    Application.LoadLevel("W5L7");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 8)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 47 + displacementUnlock)
                    Application.LoadLevel("W5L8");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 9)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 48 + displacementUnlock)
                    Application.LoadLevel("W5L9");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 10)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 49 + displacementUnlock)
                    Application.LoadLevel("W5L10");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
        }

        else if (world == 6)
        {
            // World 6 covers indices 50 to 59, so room 1 needs LevelUnlock > 49.
            if (num == 1)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 50 + displacementUnlock)
                    Application.LoadLevel("W6L1");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 2)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 51 + displacementUnlock)
                    Application.LoadLevel("W6L2");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 3)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 52 + displacementUnlock)
                    Application.LoadLevel("W6L3");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 4)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 53 + displacementUnlock)
                    Application.LoadLevel("W6L4");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 5)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 54 + displacementUnlock)
                    Application.LoadLevel("W6L5");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 6)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 55 + displacementUnlock)
                    Application.LoadLevel("W6L6");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 7)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 56 + displacementUnlock)
                    Application.LoadLevel("W6L7");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 8)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 57 + displacementUnlock)
                    Application.LoadLevel("W6L8");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 9)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 58 + displacementUnlock)
                    Application.LoadLevel("W6L9");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 10)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 59 + displacementUnlock)
                    Application.LoadLevel("W6L10");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
        }

        else if (world == 7)
        {
            // World 7 covers indices 60 to 69, so room 1 needs LevelUnlock > 59.
            if (num == 1)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 60 + displacementUnlock)
                    Application.LoadLevel("W7L1");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 2)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 61 + displacementUnlock)
                    Application.LoadLevel("W7L2");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 3)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 62 + displacementUnlock)
                    Application.LoadLevel("W7L3");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 4)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 63 + displacementUnlock)
                    Application.LoadLevel("W7L4");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 5)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 64 + displacementUnlock)
                    Application.LoadLevel("W7L5");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 6)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 65 + displacementUnlock)
                    Application.LoadLevel("W7L6");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 7)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 66 + displacementUnlock)
                    Application.LoadLevel("W7L7");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 8)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 67 + displacementUnlock)
                    Application.LoadLevel("W7L8");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 9)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 68 + displacementUnlock)
                    Application.LoadLevel("W7L9");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 10)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 69 + displacementUnlock)
                    Application.LoadLevel("W7L10");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
        }

        else if (world == 8)
        {
            // World 8 covers indices 70 to 79, so room 1 needs LevelUnlock > 69.
            if (num == 1)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 70 + displacementUnlock)
                    Application.LoadLevel("W8L1");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 2)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 71 + displacementUnlock)
                    Application.LoadLevel("W8L2");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 3)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 72 + displacementUnlock)
                    Application.LoadLevel("W8L3");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 4)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 73 + displacementUnlock)
                    Application.LoadLevel("W8L4");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 5)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 74 + displacementUnlock)
                    Application.LoadLevel("W8L5");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 6)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 75 + displacementUnlock)
                    Application.LoadLevel("W8L6");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 7)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 76 + displacementUnlock)
                    Application.LoadLevel("W8L7");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 8)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 77 + displacementUnlock)
                    Application.LoadLevel("W8L8");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 9)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 78 + displacementUnlock)
                    Application.LoadLevel("W8L9");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 10)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 79 + displacementUnlock)
                    Application.LoadLevel("W8L10");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
        }

        else if (world == 9)
        {
            // World 9 is the last world LoadLevel handles and covers indices 80 to 89, so room 1
            // needs LevelUnlock > 79.
            if (num == 1)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 80 + displacementUnlock)
                    Application.LoadLevel("W9L1");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 2)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 81 + displacementUnlock)
                    Application.LoadLevel("W9L2");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 3)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 82 + displacementUnlock)
                    Application.LoadLevel("W9L3");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 4)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 83 + displacementUnlock)
                    Application.LoadLevel("W9L4");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 5)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 84 + displacementUnlock)
                    Application.LoadLevel("W9L5");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 6)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 85 + displacementUnlock)
                    Application.LoadLevel("W9L6");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 7)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 86 + displacementUnlock)
                    Application.LoadLevel("W9L7");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 8)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 87 + displacementUnlock)
                    Application.LoadLevel("W9L8");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 9)
            {
                if (PlayerPrefs.GetInt("LevelUnlock") > 88 + displacementUnlock)
                    Application.LoadLevel("W9L9");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
            else if (num == 10)
            {
                // Index 89 is the highest and loads only when LevelUnlock > 88, which the editor P
                // key meets by storing 89.
                if (PlayerPrefs.GetInt("LevelUnlock") > 89 + displacementUnlock)
                    Application.LoadLevel("W9L10");
                else GameObject.Find("Loading Text").GetComponent<Text>().text = notUnlockedString;
            }
        }
    }
    
    /// <summary>
    /// Switches the menu to world num, expected to be 1 to 9. num is stored first because
    /// CheckForLockedLevels reads the world field rather than taking a parameter, and LoadLevel
    /// later reads it to pick scenes. Any other num, including a fraction such as 2.5, is still
    /// stored. In that case every label reads plain "Room N", the header keeps the previous world's
    /// text and image, and LoadLevel loads nothing.
    /// </summary>
    public void ChangeWorld(float num)
    {
        world = num;

        // For example, choosing world 4 with LevelUnlock 33 leaves rooms 1 to 4 open (indices 30
        // to 33) and marks rooms 5 to 10 "Locked".
        CheckForLockedLevels();

        // Each branch rewrites the same three header objects, found by name on every call. A
        // missing object or component throws here, after world and the labels have already
        // changed.
        if (num == 1)
        {
            GameObject.Find("World Name").GetComponent<Text>().text = world1Name;
            GameObject.Find("World Description").GetComponent<Text>().text = world1Description;
            // The sprite comes from the inspector field, while the name and description come from
            // the static fields.
            GameObject.Find("World Image").GetComponent<Image>().sprite = world1Image;

        }
        else if (num == 2)
        {
            GameObject.Find("World Name").GetComponent<Text>().text = world2Name;
            GameObject.Find("World Description").GetComponent<Text>().text = world2Description;
            GameObject.Find("World Image").GetComponent<Image>().sprite = world2Image;
        }
        else if (num == 3)
        {
            GameObject.Find("World Name").GetComponent<Text>().text = world3Name;
            GameObject.Find("World Description").GetComponent<Text>().text = world3Description;
            GameObject.Find("World Image").GetComponent<Image>().sprite = world3Image;
        }
        else if (num == 4)
        {
            GameObject.Find("World Name").GetComponent<Text>().text = world4Name;
            GameObject.Find("World Description").GetComponent<Text>().text = world4Description;
            GameObject.Find("World Image").GetComponent<Image>().sprite = world4Image;
        }
        else if (num == 5)
        {
            GameObject.Find("World Name").GetComponent<Text>().text = world5Name;
            GameObject.Find("World Description").GetComponent<Text>().text = world5Description;
            GameObject.Find("World Image").GetComponent<Image>().sprite = world5Image;
        }
        else if (num == 6)
        {
            GameObject.Find("World Name").GetComponent<Text>().text = world6Name;
            GameObject.Find("World Description").GetComponent<Text>().text = world6Description;
            GameObject.Find("World Image").GetComponent<Image>().sprite = world6Image;
        }
        else if (num == 7)
        {
            GameObject.Find("World Name").GetComponent<Text>().text = world7Name;
            GameObject.Find("World Description").GetComponent<Text>().text = world7Description;
            GameObject.Find("World Image").GetComponent<Image>().sprite = world7Image;
        }
        else if (num == 8)
        {
            GameObject.Find("World Name").GetComponent<Text>().text = world8Name;
            GameObject.Find("World Description").GetComponent<Text>().text = world8Description;
            GameObject.Find("World Image").GetComponent<Image>().sprite = world8Image;
        }
        else if (num == 9)
        {
            // World 9 is the highest world the header supports; a larger num matches no branch.
            GameObject.Find("World Name").GetComponent<Text>().text = world9Name;
            GameObject.Find("World Description").GetComponent<Text>().text = world9Description;
            GameObject.Find("World Image").GetComponent<Image>().sprite = world9Image;
        }
    }
    
    
    /// <summary>
    /// Rebuilds the ten room labels for the current world from the saved progress. Every label is
    /// first reset to "Room N" because the same objects are reused across worlds. Without the
    /// reset, a "Locked" left over from another world or from lower progress would stay on screen.
    /// The method reads only world and LevelUnlock, so it must run after world is assigned, and it
    /// needs all ten room references to be filled, as Start does.
    /// </summary>
    public void CheckForLockedLevels()
    {
        // The reset writes through GetComponent<Text> on the label object itself. The lock marks
        // below use GetComponentInChildren<Text>, which checks the object itself before its
        // children, so both reach the same component when the Text sits on the label object.
        room1ButtonText.GetComponent<Text>().text = "Room 1";
        room2ButtonText.GetComponent<Text>().text = "Room 2";
        room3ButtonText.GetComponent<Text>().text = "Room 3";
        room4ButtonText.GetComponent<Text>().text = "Room 4";
        room5ButtonText.GetComponent<Text>().text = "Room 5";
        room6ButtonText.GetComponent<Text>().text = "Room 6";
        room7ButtonText.GetComponent<Text>().text = "Room 7";
        room8ButtonText.GetComponent<Text>().text = "Room 8";
        room9ButtonText.GetComponent<Text>().text = "Room 9";
        room10ButtonText.GetComponent<Text>().text = "Room 10";

        // For world w, room r reads "Locked" while LevelUnlock <= (w - 1) * 10 + r +
        // displacementString. In world 1, room 1 is never marked, matching LoadLevel, which loads
        // it without a check. Room 2 is marked only while LevelUnlock <= 2 + (-2) = 0.
        if (world == 1)
        {
            //If the unlock progress is low enough, display the "Locked" text.

            if (PlayerPrefs.GetInt("LevelUnlock") <= 2 + displacementString) room2ButtonText.GetComponentInChildren<Text>().text = "Locked";
            // Room 3 stays locked through LevelUnlock 1 and opens at 2, the same value LoadLevel
            // needs for W1L3 (> 2 + (-1) = 1).
            if (PlayerPrefs.GetInt("LevelUnlock") <= 3 + displacementString) room3ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 4 + displacementString) room4ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 5 + displacementString) room5ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 6 + displacementString) room6ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 7 + displacementString) room7ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 8 + displacementString) room8ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 9 + displacementString) room9ButtonText.GetComponentInChildren<Text>().text = "Locked";
            // Room 10 of world 1 stays locked through 8 and opens at 9.
            if (PlayerPrefs.GetInt("LevelUnlock") <= 10 + displacementString) room10ButtonText.GetComponentInChildren<Text>().text = "Locked";
        }

        else if (world == 2)
        {
            //If the unlock progress is low enough, display the "Locked" text.

            if (PlayerPrefs.GetInt("LevelUnlock") <= 11 + displacementString) room1ButtonText.GetComponentInChildren<Text>().text = "Locked";
            // Room 2 of world 2 stays locked through 10 and opens at 11, the value at which
            // LoadLevel starts loading W2L2 (> 11 + (-1) = 10).
            if (PlayerPrefs.GetInt("LevelUnlock") <= 12 + displacementString) room2ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 13 + displacementString) room3ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 14 + displacementString) room4ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 15 + displacementString) room5ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 16 + displacementString) room6ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 17 + displacementString) room7ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 18 + displacementString) room8ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 19 + displacementString) room9ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 20 + displacementString) room10ButtonText.GetComponentInChildren<Text>().text = "Locked";
        }

        else if (world == 3)
        {
            //If the unlock progress is low enough, display the "Locked" text.

            if (PlayerPrefs.GetInt("LevelUnlock") <= 21 + displacementString) room1ButtonText.GetComponentInChildren<Text>().text = "Locked";
            // World 3 labels open from 20 for room 1 to 29 for room 10. Room 2 here stays locked
            // through 20 and opens at 21.
            if (PlayerPrefs.GetInt("LevelUnlock") <= 22 + displacementString) room2ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 23 + displacementString) room3ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 24 + displacementString) room4ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 25 + displacementString) room5ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 26 + displacementString) room6ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 27 + displacementString) room7ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 28 + displacementString) room8ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 29 + displacementString) room9ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 30 + displacementString) room10ButtonText.GetComponentInChildren<Text>().text = "Locked";
        }

        else if (world == 4)
        {
            //If the unlock progress is low enough, display the "Locked" text.

            if (PlayerPrefs.GetInt("LevelUnlock") <= 31 + displacementString) room1ButtonText.GetComponentInChildren<Text>().text = "Locked";
            // In world 4, room 2 opens at 31. For example, LevelUnlock 31 shows rooms 1 and 2 open
            // and rooms 3 to 10 "Locked", since room 3 stays locked through 33 + (-2) = 31.
            if (PlayerPrefs.GetInt("LevelUnlock") <= 32 + displacementString) room2ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 33 + displacementString) room3ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 34 + displacementString) room4ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 35 + displacementString) room5ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 36 + displacementString) room6ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 37 + displacementString) room7ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 38 + displacementString) room8ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 39 + displacementString) room9ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 40 + displacementString) room10ButtonText.GetComponentInChildren<Text>().text = "Locked";
        }

        else if (world == 5)
        {
            //If the unlock progress is low enough, display the "Locked" text.

            if (PlayerPrefs.GetInt("LevelUnlock") <= 41 + displacementString) room1ButtonText.GetComponentInChildren<Text>().text = "Locked";
            // In world 5, room 2 opens at 41 and room 10 at 49.
            if (PlayerPrefs.GetInt("LevelUnlock") <= 42 + displacementString) room2ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 43 + displacementString) room3ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 44 + displacementString) room4ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 45 + displacementString) room5ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 46 + displacementString) room6ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 47 + displacementString) room7ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 48 + displacementString) room8ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 49 + displacementString) room9ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 50 + displacementString) room10ButtonText.GetComponentInChildren<Text>().text = "Locked";
        }

        else if (world == 6)
        {
            //If the unlock progress is low enough, display the "Locked" text.

            if (PlayerPrefs.GetInt("LevelUnlock") <= 51 + displacementString) room1ButtonText.GetComponentInChildren<Text>().text = "Locked";
            // World 6 spans 50 to 59. For example, a saved 55 opens rooms 1 to 6 here, because
            // room 7 stays locked through 57 + (-2) = 55.
            if (PlayerPrefs.GetInt("LevelUnlock") <= 52 + displacementString) room2ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 53 + displacementString) room3ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 54 + displacementString) room4ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 55 + displacementString) room5ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 56 + displacementString) room6ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 57 + displacementString) room7ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 58 + displacementString) room8ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 59 + displacementString) room9ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 60 + displacementString) room10ButtonText.GetComponentInChildren<Text>().text = "Locked";
        }

        else if (world == 7)
        {
            //If the unlock progress is low enough, display the "Locked" text.

            if (PlayerPrefs.GetInt("LevelUnlock") <= 61 + displacementString) room1ButtonText.GetComponentInChildren<Text>().text = "Locked";
            // In world 7, LevelUnlock 60 leaves only room 1 open, because room 2 stays locked
            // through 62 + (-2) = 60.
            if (PlayerPrefs.GetInt("LevelUnlock") <= 62 + displacementString) room2ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 63 + displacementString) room3ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 64 + displacementString) room4ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 65 + displacementString) room5ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 66 + displacementString) room6ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 67 + displacementString) room7ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 68 + displacementString) room8ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 69 + displacementString) room9ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 70 + displacementString) room10ButtonText.GetComponentInChildren<Text>().text = "Locked";
        }

        else if (world == 8)
        {
            //If the unlock progress is low enough, display the "Locked" text.

            if (PlayerPrefs.GetInt("LevelUnlock") <= 71 + displacementString) room1ButtonText.GetComponentInChildren<Text>().text = "Locked";
            // In world 8, a value of 79 or more leaves no label locked, while 78 still locks room
            // 10.
            if (PlayerPrefs.GetInt("LevelUnlock") <= 72 + displacementString) room2ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 73 + displacementString) room3ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 74 + displacementString) room4ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 75 + displacementString) room5ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 76 + displacementString) room6ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 77 + displacementString) room7ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 78 + displacementString) room8ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 79 + displacementString) room9ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 80 + displacementString) room10ButtonText.GetComponentInChildren<Text>().text = "Locked";
        }

        else if (world == 9)
        {
            //If the unlock progress is low enough, display the "Locked" text.

            if (PlayerPrefs.GetInt("LevelUnlock") <= 81 + displacementString) room1ButtonText.GetComponentInChildren<Text>().text = "Locked";
            // World 9 is the last branch. A world value outside 1 to 9 falls through all of them
            // and leaves every label as reset above.
            if (PlayerPrefs.GetInt("LevelUnlock") <= 82 + displacementString) room2ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 83 + displacementString) room3ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 84 + displacementString) room4ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 85 + displacementString) room5ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 86 + displacementString) room6ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 87 + displacementString) room7ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 88 + displacementString) room8ButtonText.GetComponentInChildren<Text>().text = "Locked";
            if (PlayerPrefs.GetInt("LevelUnlock") <= 89 + displacementString) room9ButtonText.GetComponentInChildren<Text>().text = "Locked";
            // The final threshold is 90 + (-2) = 88, so LevelUnlock 89, as set by the editor P
            // key, is the first value with no room locked in any world.
            if (PlayerPrefs.GetInt("LevelUnlock") <= 90 + displacementString) room10ButtonText.GetComponentInChildren<Text>().text = "Locked";
        }
    }
}
