/*
 * Ends a level when the player touches this exit door: it works out the level's number from the
 * loaded scene's name, raises the saved unlock progress and loads the next scene. Start records in
 * a static flag whether the scene has a "Companion" object, and OnTriggerEnter2D uses that flag to
 * set hasCompanion before handing the level number to ExitLevel. ExitLevel shows the loading image
 * and updates PlayerPrefs on every call, but moves on only when hasCompanion is true. On the tenth
 * level of worlds one to eight, Start initializes ads and ExitLevel can spawn the adsAndStuff
 * prefab in place of loading the next world.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Expects the scene to hold a GameObject named "Loading Image" with an Image component, since
/// ExitLevel looks it up by name and uses the result without a null check.
/// </summary>
public class ExitLevelDoor : MonoBehaviour {
   /// <summary>
   /// Static, so it is shared by every door instance and outlives scene loads; each door's Start
   /// overwrites it with whether the current scene has an active "Companion".
   /// </summary>
   public static bool companionRequired;
   /// <summary>
   /// Set by OnTriggerEnter2D just before it calls ExitLevel, which loads the next scene only when
   /// this is true; any value set in the Inspector is overwritten on contact.
   /// </summary>
   public bool hasCompanion;
   /// <summary>
   /// Prefab instantiated at the origin when leaving level 10, 20 and so on up to 80 on a mobile
   /// platform or in the Editor; in that case ExitLevel itself loads no scene.
   /// </summary>
   public GameObject adsAndStuff;
   /// <summary>
   /// Closes the messages built from codeNotComplete and exitingLevel; the notValid message does
   /// not use it.
   /// </summary>
   public static string endPhrase = ".";
   /// <summary>
   /// Joined as codeNotComplete1 + scene name + codeNotComplete2 + build index + endPhrase when the
   /// scene name matches no known level.
   /// </summary>
   public static string codeNotComplete1 = "Exit level code not complete or current level doesn't exist in the space-time continuum. Couldn't exit level: ";
   public static string codeNotComplete2 = ", with id: ";
   /// <summary>
   /// Joined as notValid1 + levelNum + notValid2 when ExitLevel gets a number that matches none of
   /// 1 to 90, including a value that is not whole, such as 2.5.
   /// </summary>
   public static string notValid1 = "Level number: ";
   public static string notValid2 = " is not valid or second stage of code hasn't been programmed.";
   /// <summary>
   /// Prefix for the Editor log written on a successful exit, e.g. levelNum 24 gives "Exiting
   /// level: 24.".
   /// </summary>
   public static string exitingLevel = "Exiting level: ";

   /// <summary>
   /// Runs once when the door loads, so the companion check is made here and not on contact;
   /// GameObject.Find sees only active objects, so a Companion that is inactive at load or created
   /// later is not counted.
   /// </summary>
   public void  Start (){
      if (GameObject.Find ("Companion")) {
        companionRequired = true; }
      else {
        companionRequired = false; }

      // If we are on the last level of the world then initialize ads
      if (Application.loadedLevelName == "W1L10" || Application.loadedLevelName == "W2L10" || Application.loadedLevelName == "W3L10" || Application.loadedLevelName == "W4L10" || Application.loadedLevelName == "W5L10" || Application.loadedLevelName == "W6L10" || Application.loadedLevelName == "W7L10" || Application.loadedLevelName == "W8L10") {
         // Only the tenth level of worlds 1 to 8 initializes ads, matching the levels 10 to 80
         // where ExitLevel spawns adsAndStuff; W9L10 leads to the credits and is left out.
         if (Advertisement.isSupported) {
            // The second argument is the test-mode flag, so this requests normal rather than test
            // ads.
            Advertisement.Initialize ("YOUR_GAME_ID", false);
         }
      }
   }   
   
   /// <summary>
   /// Called for each collider entering the door's trigger; any collider not tagged "Player" is
   /// ignored. Every matching entry runs the whole exit path again, so re-entering repeats the save
   /// and, when allowed, the scene load.
   /// </summary>
   public void OnTriggerEnter2D (Collider2D t) {
      if (t.gameObject.tag == "Player") { // Checks if player went into the exit door for the level

         // With a Companion in the scene, the exit counts only once the companion's scale is zero;
         // otherwise ExitLevel still saves progress but the player stays in the level.
         if (companionRequired) {
            // Looks the Companion up by name again and uses the result directly, so it relies on
            // the object found in Start still being active.
            if (GameObject.Find ("Companion").GetComponent<Transform>().localScale == Vector3.zero) { // Checks if companion is internalized
               hasCompanion = true; }
            else {                  // Or not
               hasCompanion = false; }
         }
         else {
            // Scenes without a Companion always count as returning with it.
            hasCompanion = true;
         }

         // Activates the method to unlock the next stage (ExitLevel), depending on the current level you're at (1-90)
         if (Application.loadedLevelName == "W1L1") { ExitLevel (1f); }
         else if (Application.loadedLevelName == "W1L2") { ExitLevel (2f); }
         else if (Application.loadedLevelName == "W1L3") { ExitLevel (3f); }
         else if (Application.loadedLevelName == "W1L4") { ExitLevel (4f); }
         else if (Application.loadedLevelName == "W1L5") { ExitLevel (5f); }
         else if (Application.loadedLevelName == "W1L6") { ExitLevel (6f); }
         else if (Application.loadedLevelName == "W1L7") { ExitLevel (7f); }
         else if (Application.loadedLevelName == "W1L8") { ExitLevel (8f); }
         else if (Application.loadedLevelName == "W1L9") { ExitLevel (9f); }
         else if (Application.loadedLevelName == "W1L10") { ExitLevel (10f); }
         else if (Application.loadedLevelName == "W2L1") { ExitLevel (11f); }
         else if (Application.loadedLevelName == "W2L2") { ExitLevel (12f); }
         else if (Application.loadedLevelName == "W2L3") { ExitLevel (13f); }
         else if (Application.loadedLevelName == "W2L4") { ExitLevel (14f); }
         else if (Application.loadedLevelName == "W2L5") { ExitLevel (15f); }
         else if (Application.loadedLevelName == "W2L6") { ExitLevel (16f); }
         else if (Application.loadedLevelName == "W2L7") { ExitLevel (17f); }
         else if (Application.loadedLevelName == "W2L8") { ExitLevel (18f); }
         else if (Application.loadedLevelName == "W2L9") { ExitLevel (19f); }
         else if (Application.loadedLevelName == "W2L10") { ExitLevel (20f); }
         else if (Application.loadedLevelName == "W3L1") { ExitLevel (21f); }
         else if (Application.loadedLevelName == "W3L2") { ExitLevel (22f); }
         else if (Application.loadedLevelName == "W3L3") { ExitLevel (23f); }
         else if (Application.loadedLevelName == "W3L4") { ExitLevel (24f); }
         else if (Application.loadedLevelName == "W3L5") { ExitLevel (25f); }
         else if (Application.loadedLevelName == "W3L6") { ExitLevel (26f); }
         else if (Application.loadedLevelName == "W3L7") { ExitLevel (27f); }
         else if (Application.loadedLevelName == "W3L8") { ExitLevel (28f); }
         else if (Application.loadedLevelName == "W3L9") { ExitLevel (29f); }
         else if (Application.loadedLevelName == "W3L10") { ExitLevel (30f); }
         else if (Application.loadedLevelName == "W4L1") { ExitLevel (31f); }
         else if (Application.loadedLevelName == "W4L2") { ExitLevel (32f); }
         else if (Application.loadedLevelName == "W4L3") { ExitLevel (33f); }
         else if (Application.loadedLevelName == "W4L4") { ExitLevel (34f); }
         else if (Application.loadedLevelName == "W4L5") { ExitLevel (35f); }
         else if (Application.loadedLevelName == "W4L6") { ExitLevel (36f); }
         else if (Application.loadedLevelName == "W4L7") { ExitLevel (37f); }
         else if (Application.loadedLevelName == "W4L8") { ExitLevel (38f); }
         else if (Application.loadedLevelName == "W4L9") { ExitLevel (39f); }
         else if (Application.loadedLevelName == "W4L10") { ExitLevel (40f); }
         else if (Application.loadedLevelName == "W5L1") { ExitLevel (41f); }
         else if (Application.loadedLevelName == "W5L2") { ExitLevel (42f); }
         else if (Application.loadedLevelName == "W5L3") { ExitLevel (43f); }
         else if (Application.loadedLevelName == "W5L4") { ExitLevel (44f); }
         else if (Application.loadedLevelName == "W5L5") { ExitLevel (45f); }
         else if (Application.loadedLevelName == "W5L6") { ExitLevel (46f); }
         else if (Application.loadedLevelName == "W5L7") { ExitLevel (47f); }
         else if (Application.loadedLevelName == "W5L8") { ExitLevel (48f); }
         else if (Application.loadedLevelName == "W5L9") { ExitLevel (49f); }
         else if (Application.loadedLevelName == "W5L10") { ExitLevel (50f); }
         else if (Application.loadedLevelName == "W6L1") { ExitLevel (51f); }
         else if (Application.loadedLevelName == "W6L2") { ExitLevel (52f); }
         else if (Application.loadedLevelName == "W6L3") { ExitLevel (53f); }
         else if (Application.loadedLevelName == "W6L4") { ExitLevel (54f); }
         else if (Application.loadedLevelName == "W6L5") { ExitLevel (55f); }
         else if (Application.loadedLevelName == "W6L6") { ExitLevel (56f); }
         else if (Application.loadedLevelName == "W6L7") { ExitLevel (57f); }
         else if (Application.loadedLevelName == "W6L8") { ExitLevel (58f); }
         else if (Application.loadedLevelName == "W6L9") { ExitLevel (59f); }
         else if (Application.loadedLevelName == "W6L10") { ExitLevel (60f); }
         else if (Application.loadedLevelName == "W7L1") { ExitLevel (61f); }
         else if (Application.loadedLevelName == "W7L2") { ExitLevel (62f); }
         else if (Application.loadedLevelName == "W7L3") { ExitLevel (63f); }
         else if (Application.loadedLevelName == "W7L4") { ExitLevel (64f); }
         else if (Application.loadedLevelName == "W7L5") { ExitLevel (65f); }
         else if (Application.loadedLevelName == "W7L6") { ExitLevel (66f); }
         else if (Application.loadedLevelName == "W7L7") { ExitLevel (67f); }
         else if (Application.loadedLevelName == "W7L8") { ExitLevel (68f); }
         else if (Application.loadedLevelName == "W7L9") { ExitLevel (69f); }
         else if (Application.loadedLevelName == "W7L10") { ExitLevel (70f); }
         else if (Application.loadedLevelName == "W8L1") { ExitLevel (71f); }
         else if (Application.loadedLevelName == "W8L2") { ExitLevel (72f); }
         else if (Application.loadedLevelName == "W8L3") { ExitLevel (73f); }
         else if (Application.loadedLevelName == "W8L4") { ExitLevel (74f); }
         else if (Application.loadedLevelName == "W8L5") { ExitLevel (75f); }
         else if (Application.loadedLevelName == "W8L6") { ExitLevel (76f); }
         else if (Application.loadedLevelName == "W8L7") { ExitLevel (77f); }
         else if (Application.loadedLevelName == "W8L8") { ExitLevel (78f); }
         else if (Application.loadedLevelName == "W8L9") { ExitLevel (79f); }
         else if (Application.loadedLevelName == "W8L10") { ExitLevel (80f); }
         else if (Application.loadedLevelName == "W9L1") { ExitLevel (81f); }
         else if (Application.loadedLevelName == "W9L2") { ExitLevel (82f); }
         else if (Application.loadedLevelName == "W9L3") { ExitLevel (83f); }
         else if (Application.loadedLevelName == "W9L4") { ExitLevel (84f); }
         else if (Application.loadedLevelName == "W9L5") { ExitLevel (85f); }
         else if (Application.loadedLevelName == "W9L6") { ExitLevel (86f); }
         else if (Application.loadedLevelName == "W9L7") { ExitLevel (87f); }
         else if (Application.loadedLevelName == "W9L8") { ExitLevel (88f); }
         else if (Application.loadedLevelName == "W9L9") { ExitLevel (89f); }
         else if (Application.loadedLevelName == "W9L10") { ExitLevel (90f); }
         else if (Application.isEditor) {
            // Reached only when the scene name matches none of W1L1 to W9L10, which the chain
            // above maps as (world − 1) × 10 + level, e.g. W3L4 gives 24. Outside the Editor an
            // unknown scene does nothing; in the Editor the log shows the scene name and its build
            // index from Application.loadedLevel.
            Debug.LogError (codeNotComplete1 + Application.loadedLevelName + codeNotComplete2 + Application.loadedLevel + endPhrase); }
      }
   }
   
   /// <summary>
   /// Saves progress and, if the companion is back, loads the scene after levelNum. levelNum must
   /// be a whole number from 1 to 90, since every branch below compares it for exact equality.
   /// </summary>
   public void ExitLevel (float levelNum) {
      // The loading image is shown by restoring full scale and an opaque white tint before
      // anything else, even when hasCompanion is false and no scene is loaded afterwards.
      GameObject.Find ("Loading Image").GetComponent<Transform>().localScale = new Vector3 (1, 1, 1);
      GameObject.Find ("Loading Image").GetComponent<Image>().color = Color.white;
      // LevelUnlock holds the highest level cleared; GetInt returns 0 when the key is missing, so
      // the first clear of level 1 stores 1. The stored int is compared as a float: with 23 stored
      // and levelNum 24, 24 is written.
      if (PlayerPrefs.GetInt ("LevelUnlock") < levelNum) {
         PlayerPrefs.SetInt ("LevelUnlock", (int)levelNum);
         // Writes the new value to disk now, before the next scene is loaded.
         PlayerPrefs.Save ();
         Debug.Log ("Stage: " + PlayerPrefs.GetInt("LevelUnlock") + " has been cleared."); }
      else if (PlayerPrefs.GetInt ("LevelUnlock") == levelNum) {
         // Reached when this level is already the highest recorded, e.g. replaying level 24 with
         // 24 stored; nothing is written.
         Debug.Log ("It's equal"); }
      else {
         // Reached when an earlier level is replayed, e.g. level 5 with 24 stored; the saved
         // progress is left unchanged.
         Debug.Log ("Oops");
      }

      // When hasCompanion is false nothing below runs: the loading image stays visible and the
      // player remains in the scene with progress already saved.
      if (hasCompanion) {   // If the player has returned with their companion then they will exit the level    

         if (Application.isEditor) {
            Debug.Log (exitingLevel + levelNum + endPhrase);           
         }
         // The checkpoint key is removed only on a successful exit, so an attempt without the
         // companion leaves it in place. At levels 10 to 80 on mobile or in the Editor the
         // adsAndStuff prefab is spawned and no scene is loaded here; other platforms go straight
         // to the next world's first level, e.g. 30 loads W4L1.
         PlayerPrefs.DeleteKey ("CheckPointGet");

         // Each branch loads the scene for levelNum + 1. Levels 10, 20 to 80 end a world and take
         // a different path; 90 ends the game with the credits.
         if (levelNum == 1) { Application.LoadLevel ("W1L2"); }
         else if (levelNum == 2) { Application.LoadLevel ("W1L3"); }
         else if (levelNum == 3) { Application.LoadLevel ("W1L4"); }
         else if (levelNum == 4) { Application.LoadLevel ("W1L5"); }
         else if (levelNum == 5) { Application.LoadLevel ("W1L6"); }
         else if (levelNum == 6) { Application.LoadLevel ("W1L7"); }
         else if (levelNum == 7) { Application.LoadLevel ("W1L8"); }
         else if (levelNum == 8) { Application.LoadLevel ("W1L9"); }
         else if (levelNum == 9) { Application.LoadLevel ("W1L10"); }
         else if (levelNum == 10) { if (Application.isMobilePlatform || Application.isEditor) {Instantiate (adsAndStuff, Vector3.zero, Quaternion.identity); }
            else {Application.LoadLevel ("W2L1"); }}
         else if (levelNum == 11) { Application.LoadLevel ("W2L2"); }
         else if (levelNum == 12) { Application.LoadLevel ("W2L3"); }
         else if (levelNum == 13) { Application.LoadLevel ("W2L4"); }
         else if (levelNum == 14) { Application.LoadLevel ("W2L5"); }
         else if (levelNum == 15) { Application.LoadLevel ("W2L6"); }
         else if (levelNum == 16) { Application.LoadLevel ("W2L7"); }
         else if (levelNum == 17) { Application.LoadLevel ("W2L8"); }
         else if (levelNum == 18) { Application.LoadLevel ("W2L9"); }
         else if (levelNum == 19) { Application.LoadLevel ("W2L10"); }
         else if (levelNum == 20) {if (Application.isMobilePlatform || Application.isEditor) {Instantiate (adsAndStuff, Vector3.zero, Quaternion.identity); }
            else {Application.LoadLevel ("W3L1"); }}
         else if (levelNum == 21) { Application.LoadLevel ("W3L2"); }
         else if (levelNum == 22) { Application.LoadLevel ("W3L3"); }
         else if (levelNum == 23) { Application.LoadLevel ("W3L4"); }
         else if (levelNum == 24) { Application.LoadLevel ("W3L5"); }
         else if (levelNum == 25) { Application.LoadLevel ("W3L6"); }
         else if (levelNum == 26) { Application.LoadLevel ("W3L7"); }
         else if (levelNum == 27) { Application.LoadLevel ("W3L8"); }
         else if (levelNum == 28) { Application.LoadLevel ("W3L9"); }
         else if (levelNum == 29) { Application.LoadLevel ("W3L10"); }
         else if (levelNum == 30) { if (Application.isMobilePlatform || Application.isEditor) {Instantiate (adsAndStuff, Vector3.zero, Quaternion.identity); }
            else {Application.LoadLevel ("W4L1"); }}
         else if (levelNum == 31) { Application.LoadLevel ("W4L2"); }
         else if (levelNum == 32) { Application.LoadLevel ("W4L3"); }
         else if (levelNum == 33) { Application.LoadLevel ("W4L4"); }
         else if (levelNum == 34) { Application.LoadLevel ("W4L5"); }
         else if (levelNum == 35) { Application.LoadLevel ("W4L6"); }
         else if (levelNum == 36) { Application.LoadLevel ("W4L7"); }
         else if (levelNum == 37) { Application.LoadLevel ("W4L8"); }
         else if (levelNum == 38) { Application.LoadLevel ("W4L9"); }
         else if (levelNum == 39) { Application.LoadLevel ("W4L10"); }
         else if (levelNum == 40) { if (Application.isMobilePlatform || Application.isEditor) {Instantiate (adsAndStuff, Vector3.zero, Quaternion.identity); }
            else {Application.LoadLevel ("W5L1"); }}
         else if (levelNum == 41) { Application.LoadLevel ("W5L2"); }
         else if (levelNum == 42) { Application.LoadLevel ("W5L3"); }
         else if (levelNum == 43) { Application.LoadLevel ("W5L4"); }
         else if (levelNum == 44) { Application.LoadLevel ("W5L5"); }
         else if (levelNum == 45) { Application.LoadLevel ("W5L6"); }
         else if (levelNum == 46) { Application.LoadLevel ("W5L7"); }
         else if (levelNum == 47) { Application.LoadLevel ("W5L8"); }
         else if (levelNum == 48) { Application.LoadLevel ("W5L9"); }
         else if (levelNum == 49) { Application.LoadLevel ("W5L10"); }
         else if (levelNum == 50) { if (Application.isMobilePlatform || Application.isEditor) {Instantiate (adsAndStuff, Vector3.zero, Quaternion.identity); }
            else {Application.LoadLevel ("W6L1"); }}
         else if (levelNum == 51) { Application.LoadLevel ("W6L2"); }
         else if (levelNum == 52) { Application.LoadLevel ("W6L3"); }
         else if (levelNum == 53) { Application.LoadLevel ("W6L4"); }
         else if (levelNum == 54) { Application.LoadLevel ("W6L5"); }
         else if (levelNum == 55) { Application.LoadLevel ("W6L6"); }
         else if (levelNum == 56) { Application.LoadLevel ("W6L7"); }
         else if (levelNum == 57) { Application.LoadLevel ("W6L8"); }
         else if (levelNum == 58) { Application.LoadLevel ("W6L9"); }
         else if (levelNum == 59) { Application.LoadLevel ("W6L10"); }
         else if (levelNum == 60) { if (Application.isMobilePlatform || Application.isEditor) {Instantiate (adsAndStuff, Vector3.zero, Quaternion.identity); }
            else {Application.LoadLevel ("W7L1"); }}
         else if (levelNum == 61) { Application.LoadLevel ("W7L2"); }
         else if (levelNum == 62) { Application.LoadLevel ("W7L3"); }
         else if (levelNum == 63) { Application.LoadLevel ("W7L4"); }
         else if (levelNum == 64) { Application.LoadLevel ("W7L5"); }
         else if (levelNum == 65) { Application.LoadLevel ("W7L6"); }
         else if (levelNum == 66) { Application.LoadLevel ("W7L7"); }
         else if (levelNum == 67) { Application.LoadLevel ("W7L8"); }
         else if (levelNum == 68) { Application.LoadLevel ("W7L9"); }
         else if (levelNum == 69) { Application.LoadLevel ("W7L10"); }
         else if (levelNum == 70) { if (Application.isMobilePlatform || Application.isEditor) {Instantiate (adsAndStuff, Vector3.zero, Quaternion.identity); }
            else {Application.LoadLevel ("W8L1"); }}
         else if (levelNum == 71) { Application.LoadLevel ("W8L2"); }
         else if (levelNum == 72) { Application.LoadLevel ("W8L3"); }
         else if (levelNum == 73) { Application.LoadLevel ("W8L4"); }
         else if (levelNum == 74) { Application.LoadLevel ("W8L5"); }
         else if (levelNum == 75) { Application.LoadLevel ("W8L6"); }
         else if (levelNum == 76) { Application.LoadLevel ("W8L7"); }
         else if (levelNum == 77) { Application.LoadLevel ("W8L8"); }
         else if (levelNum == 78) { Application.LoadLevel ("W8L9"); }
         else if (levelNum == 79) { Application.LoadLevel ("W8L10"); }
         else if (levelNum == 80) { if (Application.isMobilePlatform || Application.isEditor) {Instantiate (adsAndStuff, Vector3.zero, Quaternion.identity); }
            else {Application.LoadLevel ("W9L1"); }}
         else if (levelNum == 81) { Application.LoadLevel ("W9L2"); }
         else if (levelNum == 82) { Application.LoadLevel ("W9L3"); }
         else if (levelNum == 83) { Application.LoadLevel ("W9L4"); }
         else if (levelNum == 84) { Application.LoadLevel ("W9L5"); }
         else if (levelNum == 85) { Application.LoadLevel ("W9L6"); }
         else if (levelNum == 86) { Application.LoadLevel ("W9L7"); }
         else if (levelNum == 87) { Application.LoadLevel ("W9L8"); }
         else if (levelNum == 88) { Application.LoadLevel ("W9L9"); }
         else if (levelNum == 89) { Application.LoadLevel ("W9L10"); }
         else if (levelNum == 90) { Application.LoadLevel ("Credits"); }
         else if (Application.isEditor) {Debug.LogError (notValid1 + levelNum + notValid2); }
      }

   }
}
