/*
 * Keeps the level-select screen's colours in step with the chosen world by easing every tile, the
 * world-select backdrop and the camera background toward a per-world palette. Start looks up the
 * camera and the UI images once, by their scene object names, and caches them in the public
 * fields. Each FixedUpdate reads the world number from the LevelSelectMenu component on the object
 * named "Canvas". For worlds 1 to 9 it then moves each cached colour a fixed fraction of the way
 * toward that world's primary or Secondary colour. Because each step covers a fraction of the
 * remaining gap, switching worlds mid-fade just retargets the easing from wherever the colours
 * currently are.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class UIColors : MonoBehaviour {
	public bool fade = false;
	/// <summary>
	/// Fraction of the remaining distance covered per fixed step, passed as the t argument of
	/// Color.Lerp, which clamps it to 0..1. At 0.015 the gap shrinks to 0.985 of itself each step,
	/// so about 46 steps halve it (0.985^46 ≈ 0.50) and about 153 steps cut it to a tenth; the
	/// target is approached but never exactly reached. Being static, one value drives every
	/// instance and is not shown in the Inspector; 0 freezes the colours and 1 snaps them at once.
	/// </summary>
	public static float fadeSpeed = 0.015f;

	/// <summary>
	/// World 1's palette: each world N has a primary colour for the level and world buttons and a
	/// Secondary colour for the world-select background and the camera. The three-argument Color
	/// constructor sets alpha to 1, so lerping toward these also pulls any translucent image toward
	/// full opacity. As static fields, a runtime change from any script takes effect on the next
	/// fixed step of every instance.
	/// </summary>
	public static Color levelColor1 = new Color (0.1019608f, 0.6470588f, 0.8666667f);
	public static Color levelColor1Secondary = new Color (0.05f, 0.55f, 0.7f);
	public static Color levelColor2 = new Color (0.2412414f, 0.748f, 0.7132353f);
	public static Color levelColor2Secondary = new Color (0.1f, 0.6f, 0.55f);
	public static Color levelColor3 = new Color (0.07f, 0.794f, 0.345f);
	public static Color levelColor3Secondary = new Color (0.055f, 0.6f, 0.25f);	
	public static Color levelColor4 = new Color (0.383f, 0.853f, 0.201f);
	public static Color levelColor4Secondary = new Color (0.2f, 0.7f, 0.2f);	
	public static Color levelColor5 = new Color (0.527f, 0.33f, 0.735f);
	public static Color levelColor5Secondary = new Color (0.4f, 0.2f, 0.6f);
	public static Color levelColor6 = new Color (0.875f, 0.29f, 0.29f);
	public static Color levelColor6Secondary = new Color (0.7f, 0.2f, 0.2f);
	public static Color levelColor7 = new Color (0.941f, 0.443f, 0.277f);
	public static Color levelColor7Secondary = new Color (0.7f, 0.32f, 0.2f);
	public static Color levelColor8 = new Color (0.528f, 0.779f, 0.287f);
	public static Color levelColor8Secondary = new Color (0.4f, 0.56f, 0.2f);
	/// <summary>
	/// For worlds 1 to 8 the Secondary is a darker shade of the primary, but here the primary is a
	/// near-black grey and the Secondary is lighter.
	/// </summary>
	public static Color levelColor9 = new Color (0.1f, 0.1f, 0.1f);
	public static Color levelColor9Secondary = new Color (0.2f, 0.2f, 0.2f);

	/// <summary>
	/// FixedUpdate fetches this object's Camera component on every step to write the background
	/// colour, so the object found here must carry a Camera.
	/// </summary>
	public GameObject mainCamera;
	/// <summary>
	/// Filled in Start from objects named "Level 1" to "Level 10"; any reference assigned in the
	/// Inspector is overwritten there.
	/// </summary>
	public Image level1Image;
	public Image level2Image;
	public Image level3Image;
	public Image level4Image;
	public Image level5Image;
	public Image level6Image;
	public Image level7Image;
	public Image level8Image;
	public Image level9Image;
	public Image level10Image;

	/// <summary>
	/// Eases toward the selected world's Secondary colour rather than its primary, giving the
	/// backdrop a different shade from the buttons.
	/// </summary>
	public Image worldSelectBackground;
	/// <summary>
	/// Filled in Start from objects named "World 1 Button" to "World 9 Button".
	/// </summary>
	public Image world1Image;
	public Image world2Image;
	public Image world3Image;
	public Image world4Image;
	public Image world5Image;
	public Image world6Image;
	public Image world7Image;
	public Image world8Image;
	public Image world9Image;
	public Image world10Image;

	/// <summary>
	/// Runs once before the first FixedUpdate, so the fields FixedUpdate relies on are set by then.
	/// GameObject.Find returns only active objects and gives null when nothing matches. The chained
	/// GetComponent call then throws a NullReferenceException, and the lookups after it are
	/// skipped, leaving later fields unset. Every named object must therefore be active in the
	/// scene when this runs. If several objects share a name, whichever one Find returns is used.
	/// </summary>
	public void Start () {
		mainCamera = GameObject.Find("Main Camera");
		// If the found object has no Image, GetComponent stores no usable component here without
		// error, and the failure appears only when FixedUpdate reads its colour.
		level1Image = GameObject.Find("Level 1").GetComponent<Image>();
		level2Image = GameObject.Find("Level 2").GetComponent<Image>();
		level3Image = GameObject.Find("Level 3").GetComponent<Image>();
		level4Image = GameObject.Find("Level 4").GetComponent<Image>();
		level5Image = GameObject.Find("Level 5").GetComponent<Image>();
		level6Image = GameObject.Find("Level 6").GetComponent<Image>();
		level7Image = GameObject.Find("Level 7").GetComponent<Image>();
		level8Image = GameObject.Find("Level 8").GetComponent<Image>();
		level9Image = GameObject.Find("Level 9").GetComponent<Image>();
		level10Image = GameObject.Find("Level 10").GetComponent<Image>();
		world1Image = GameObject.Find("World 1 Button").GetComponent<Image>();
		world2Image = GameObject.Find("World 2 Button").GetComponent<Image>();
		world3Image = GameObject.Find("World 3 Button").GetComponent<Image>();
		world4Image = GameObject.Find("World 4 Button").GetComponent<Image>();
		world5Image = GameObject.Find("World 5 Button").GetComponent<Image>();
		world6Image = GameObject.Find("World 6 Button").GetComponent<Image>();
		world7Image = GameObject.Find("World 7 Button").GetComponent<Image>();
		world8Image = GameObject.Find("World 8 Button").GetComponent<Image>();
		world9Image = GameObject.Find("World 9 Button").GetComponent<Image>();
		// Looked up last, so any failed lookup above stops Start before this field is set.
		worldSelectBackground = GameObject.Find("World Select Background").GetComponent<Image>();
	}

	/// <summary>
	/// Runs on Unity's fixed timestep rather than once per rendered frame, so the fade rate follows
	/// the count of fixed steps, not the frame rate. Only the first branch whose world number
	/// matches runs. A world value outside 1 to 9 touches no colour, and everything stays where the
	/// last step left it. Each comparison repeats the Find("Canvas") and GetComponent lookup, so
	/// that object and its LevelSelectMenu must exist on every step or the first test throws.
	/// </summary>
	public void FixedUpdate () {
		// World 1 branch; each branch below has this same shape and differs only in the palette
		// pair it targets.
		if(GameObject.Find("Canvas").GetComponent<LevelSelectMenu>().world == 1){
			// The background is not eased from its own previous value. Each step it is rebuilt
			// from level1Image's colour, read before that image is updated on the next line, and
			// moved 1.5% toward the Secondary colour. Once the tile has settled on levelColor1,
			// red here is 0.1019608 + 0.015 × (0.05 − 0.1019608) ≈ 0.1012, so the camera tracks
			// the tile colour closely. Placing this line after the level1Image update would base
			// it on the already-stepped colour instead.
			mainCamera.GetComponent<Camera>().backgroundColor = Color.Lerp(level1Image.color, levelColor1Secondary, fadeSpeed);
			// Each Lerp writes its result back, so steps compound: a red channel at 0 heading for
			// 0.1019608 reaches about 0.0015 after one step and about 0.0030 after two.
			level1Image.color = Color.Lerp(level1Image.color, levelColor1, fadeSpeed);
			level2Image.color = Color.Lerp(level2Image.color, levelColor1, fadeSpeed);
			level3Image.color = Color.Lerp(level3Image.color, levelColor1, fadeSpeed);
			level4Image.color = Color.Lerp(level4Image.color, levelColor1, fadeSpeed);
			level5Image.color = Color.Lerp(level5Image.color, levelColor1, fadeSpeed);
			level6Image.color = Color.Lerp(level6Image.color, levelColor1, fadeSpeed);
			level7Image.color = Color.Lerp(level7Image.color, levelColor1, fadeSpeed);
			level8Image.color = Color.Lerp(level8Image.color, levelColor1, fadeSpeed);
			level9Image.color = Color.Lerp(level9Image.color, levelColor1, fadeSpeed);
			level10Image.color = Color.Lerp(level10Image.color, levelColor1, fadeSpeed);
			// World buttons ease toward the same primary colour as the level tiles, so both groups
			// converge on one colour after a world switch.
			world1Image.color = Color.Lerp(world1Image.color, levelColor1, fadeSpeed);
			world2Image.color = Color.Lerp(world2Image.color, levelColor1, fadeSpeed);
			world3Image.color = Color.Lerp(world3Image.color, levelColor1, fadeSpeed);
			world4Image.color = Color.Lerp(world4Image.color, levelColor1, fadeSpeed);
			world5Image.color = Color.Lerp(world5Image.color, levelColor1, fadeSpeed);
			world6Image.color = Color.Lerp(world6Image.color, levelColor1, fadeSpeed);
			world7Image.color = Color.Lerp(world7Image.color, levelColor1, fadeSpeed);
			world8Image.color = Color.Lerp(world8Image.color, levelColor1, fadeSpeed);
			world9Image.color = Color.Lerp(world9Image.color, levelColor1, fadeSpeed);
			// Targets the same Secondary colour as the camera, but this one eases from its own
			// current colour, so it does converge on levelColor1Secondary.
			worldSelectBackground.color = Color.Lerp(worldSelectBackground.color, levelColor1Secondary, fadeSpeed);
		}
		else if (GameObject.Find("Canvas").GetComponent<LevelSelectMenu>().world == 2){
			// Built the same way as in world 1: from level1Image's pre-update colour, not from the
			// camera's previous background.
			mainCamera.GetComponent<Camera>().backgroundColor = Color.Lerp(level1Image.color, levelColor2Secondary, fadeSpeed);
			level1Image.color = Color.Lerp(level1Image.color, levelColor2, fadeSpeed);
			level2Image.color = Color.Lerp(level2Image.color, levelColor2, fadeSpeed);
			level3Image.color = Color.Lerp(level3Image.color, levelColor2, fadeSpeed);
			level4Image.color = Color.Lerp(level4Image.color, levelColor2, fadeSpeed);
			level5Image.color = Color.Lerp(level5Image.color, levelColor2, fadeSpeed);
			level6Image.color = Color.Lerp(level6Image.color, levelColor2, fadeSpeed);
			level7Image.color = Color.Lerp(level7Image.color, levelColor2, fadeSpeed);
			level8Image.color = Color.Lerp(level8Image.color, levelColor2, fadeSpeed);
			level9Image.color = Color.Lerp(level9Image.color, levelColor2, fadeSpeed);
			level10Image.color = Color.Lerp(level10Image.color, levelColor2, fadeSpeed);
			world1Image.color = Color.Lerp(world1Image.color, levelColor2, fadeSpeed);
			world2Image.color = Color.Lerp(world2Image.color, levelColor2, fadeSpeed);
			world3Image.color = Color.Lerp(world3Image.color, levelColor2, fadeSpeed);
			world4Image.color = Color.Lerp(world4Image.color, levelColor2, fadeSpeed);
			world5Image.color = Color.Lerp(world5Image.color, levelColor2, fadeSpeed);
			world6Image.color = Color.Lerp(world6Image.color, levelColor2, fadeSpeed);
			world7Image.color = Color.Lerp(world7Image.color, levelColor2, fadeSpeed);
			world8Image.color = Color.Lerp(world8Image.color, levelColor2, fadeSpeed);
			world9Image.color = Color.Lerp(world9Image.color, levelColor2, fadeSpeed);
			worldSelectBackground.color = Color.Lerp(worldSelectBackground.color, levelColor2Secondary, fadeSpeed);
		}
		else if (GameObject.Find("Canvas").GetComponent<LevelSelectMenu>().world == 3){
			mainCamera.GetComponent<Camera>().backgroundColor = Color.Lerp(level1Image.color, levelColor3Secondary, fadeSpeed);
			level1Image.color = Color.Lerp(level1Image.color, levelColor3, fadeSpeed);
			level2Image.color = Color.Lerp(level2Image.color, levelColor3, fadeSpeed);
			level3Image.color = Color.Lerp(level3Image.color, levelColor3, fadeSpeed);
			level4Image.color = Color.Lerp(level4Image.color, levelColor3, fadeSpeed);
			level5Image.color = Color.Lerp(level5Image.color, levelColor3, fadeSpeed);
			level6Image.color = Color.Lerp(level6Image.color, levelColor3, fadeSpeed);
			level7Image.color = Color.Lerp(level7Image.color, levelColor3, fadeSpeed);
			level8Image.color = Color.Lerp(level8Image.color, levelColor3, fadeSpeed);
			level9Image.color = Color.Lerp(level9Image.color, levelColor3, fadeSpeed);
			level10Image.color = Color.Lerp(level10Image.color, levelColor3, fadeSpeed);
			world1Image.color = Color.Lerp(world1Image.color, levelColor3, fadeSpeed);
			world2Image.color = Color.Lerp(world2Image.color, levelColor3, fadeSpeed);
			world3Image.color = Color.Lerp(world3Image.color, levelColor3, fadeSpeed);
			world4Image.color = Color.Lerp(world4Image.color, levelColor3, fadeSpeed);
			world5Image.color = Color.Lerp(world5Image.color, levelColor3, fadeSpeed);
			world6Image.color = Color.Lerp(world6Image.color, levelColor3, fadeSpeed);
			world7Image.color = Color.Lerp(world7Image.color, levelColor3, fadeSpeed);
			world8Image.color = Color.Lerp(world8Image.color, levelColor3, fadeSpeed);
			world9Image.color = Color.Lerp(world9Image.color, levelColor3, fadeSpeed);
			worldSelectBackground.color = Color.Lerp(worldSelectBackground.color, levelColor3Secondary, fadeSpeed);
		}
		else if (GameObject.Find("Canvas").GetComponent<LevelSelectMenu>().world == 4){
			mainCamera.GetComponent<Camera>().backgroundColor = Color.Lerp(level1Image.color, levelColor4Secondary, fadeSpeed);
			level1Image.color = Color.Lerp(level1Image.color, levelColor4, fadeSpeed);
			level2Image.color = Color.Lerp(level2Image.color, levelColor4, fadeSpeed);
			level3Image.color = Color.Lerp(level3Image.color, levelColor4, fadeSpeed);
			level4Image.color = Color.Lerp(level4Image.color, levelColor4, fadeSpeed);
			level5Image.color = Color.Lerp(level5Image.color, levelColor4, fadeSpeed);
			level6Image.color = Color.Lerp(level6Image.color, levelColor4, fadeSpeed);
			level7Image.color = Color.Lerp(level7Image.color, levelColor4, fadeSpeed);
			level8Image.color = Color.Lerp(level8Image.color, levelColor4, fadeSpeed);
			level9Image.color = Color.Lerp(level9Image.color, levelColor4, fadeSpeed);
			level10Image.color = Color.Lerp(level10Image.color, levelColor4, fadeSpeed);
			world1Image.color = Color.Lerp(world1Image.color, levelColor4, fadeSpeed);
			world2Image.color = Color.Lerp(world2Image.color, levelColor4, fadeSpeed);
			world3Image.color = Color.Lerp(world3Image.color, levelColor4, fadeSpeed);
			world4Image.color = Color.Lerp(world4Image.color, levelColor4, fadeSpeed);
			world5Image.color = Color.Lerp(world5Image.color, levelColor4, fadeSpeed);
			world6Image.color = Color.Lerp(world6Image.color, levelColor4, fadeSpeed);
			world7Image.color = Color.Lerp(world7Image.color, levelColor4, fadeSpeed);
			world8Image.color = Color.Lerp(world8Image.color, levelColor4, fadeSpeed);
			world9Image.color = Color.Lerp(world9Image.color, levelColor4, fadeSpeed);
			worldSelectBackground.color = Color.Lerp(worldSelectBackground.color, levelColor4Secondary, fadeSpeed);
		}
		else if (GameObject.Find("Canvas").GetComponent<LevelSelectMenu>().world == 5){
			mainCamera.GetComponent<Camera>().backgroundColor = Color.Lerp(level1Image.color, levelColor5Secondary, fadeSpeed);
			level1Image.color = Color.Lerp(level1Image.color, levelColor5, fadeSpeed);
			level2Image.color = Color.Lerp(level2Image.color, levelColor5, fadeSpeed);
			level3Image.color = Color.Lerp(level3Image.color, levelColor5, fadeSpeed);
			level4Image.color = Color.Lerp(level4Image.color, levelColor5, fadeSpeed);
			level5Image.color = Color.Lerp(level5Image.color, levelColor5, fadeSpeed);
			level6Image.color = Color.Lerp(level6Image.color, levelColor5, fadeSpeed);
			level7Image.color = Color.Lerp(level7Image.color, levelColor5, fadeSpeed);
			level8Image.color = Color.Lerp(level8Image.color, levelColor5, fadeSpeed);
			level9Image.color = Color.Lerp(level9Image.color, levelColor5, fadeSpeed);
			level10Image.color = Color.Lerp(level10Image.color, levelColor5, fadeSpeed);
			world1Image.color = Color.Lerp(world1Image.color, levelColor5, fadeSpeed);
			world2Image.color = Color.Lerp(world2Image.color, levelColor5, fadeSpeed);
			world3Image.color = Color.Lerp(world3Image.color, levelColor5, fadeSpeed);
			world4Image.color = Color.Lerp(world4Image.color, levelColor5, fadeSpeed);
			world5Image.color = Color.Lerp(world5Image.color, levelColor5, fadeSpeed);
			world6Image.color = Color.Lerp(world6Image.color, levelColor5, fadeSpeed);
			world7Image.color = Color.Lerp(world7Image.color, levelColor5, fadeSpeed);
			world8Image.color = Color.Lerp(world8Image.color, levelColor5, fadeSpeed);
			world9Image.color = Color.Lerp(world9Image.color, levelColor5, fadeSpeed);
			worldSelectBackground.color = Color.Lerp(worldSelectBackground.color, levelColor5Secondary, fadeSpeed);
		}
		else if (GameObject.Find("Canvas").GetComponent<LevelSelectMenu>().world == 6){
			mainCamera.GetComponent<Camera>().backgroundColor = Color.Lerp(level1Image.color, levelColor6Secondary, fadeSpeed);
			level1Image.color = Color.Lerp(level1Image.color, levelColor6, fadeSpeed);
			level2Image.color = Color.Lerp(level2Image.color, levelColor6, fadeSpeed);
			level3Image.color = Color.Lerp(level3Image.color, levelColor6, fadeSpeed);
			level4Image.color = Color.Lerp(level4Image.color, levelColor6, fadeSpeed);
			level5Image.color = Color.Lerp(level5Image.color, levelColor6, fadeSpeed);
			level6Image.color = Color.Lerp(level6Image.color, levelColor6, fadeSpeed);
			level7Image.color = Color.Lerp(level7Image.color, levelColor6, fadeSpeed);
			level8Image.color = Color.Lerp(level8Image.color, levelColor6, fadeSpeed);
			level9Image.color = Color.Lerp(level9Image.color, levelColor6, fadeSpeed);
			level10Image.color = Color.Lerp(level10Image.color, levelColor6, fadeSpeed);
			world1Image.color = Color.Lerp(world1Image.color, levelColor6, fadeSpeed);
			world2Image.color = Color.Lerp(world2Image.color, levelColor6, fadeSpeed);
			world3Image.color = Color.Lerp(world3Image.color, levelColor6, fadeSpeed);
			world4Image.color = Color.Lerp(world4Image.color, levelColor6, fadeSpeed);
			world5Image.color = Color.Lerp(world5Image.color, levelColor6, fadeSpeed);
			world6Image.color = Color.Lerp(world6Image.color, levelColor6, fadeSpeed);
			world7Image.color = Color.Lerp(world7Image.color, levelColor6, fadeSpeed);
			world8Image.color = Color.Lerp(world8Image.color, levelColor6, fadeSpeed);
			world9Image.color = Color.Lerp(world9Image.color, levelColor6, fadeSpeed);
			worldSelectBackground.color = Color.Lerp(worldSelectBackground.color, levelColor6Secondary, fadeSpeed);
		}
		else if (GameObject.Find("Canvas").GetComponent<LevelSelectMenu>().world == 7){
			mainCamera.GetComponent<Camera>().backgroundColor = Color.Lerp(level1Image.color, levelColor7Secondary, fadeSpeed);
			level1Image.color = Color.Lerp(level1Image.color, levelColor7, fadeSpeed);
			level2Image.color = Color.Lerp(level2Image.color, levelColor7, fadeSpeed);
			level3Image.color = Color.Lerp(level3Image.color, levelColor7, fadeSpeed);
			level4Image.color = Color.Lerp(level4Image.color, levelColor7, fadeSpeed);
			level5Image.color = Color.Lerp(level5Image.color, levelColor7, fadeSpeed);
			level6Image.color = Color.Lerp(level6Image.color, levelColor7, fadeSpeed);
			level7Image.color = Color.Lerp(level7Image.color, levelColor7, fadeSpeed);
			level8Image.color = Color.Lerp(level8Image.color, levelColor7, fadeSpeed);
			level9Image.color = Color.Lerp(level9Image.color, levelColor7, fadeSpeed);
			level10Image.color = Color.Lerp(level10Image.color, levelColor7, fadeSpeed);
			world1Image.color = Color.Lerp(world1Image.color, levelColor7, fadeSpeed);
			world2Image.color = Color.Lerp(world2Image.color, levelColor7, fadeSpeed);
			world3Image.color = Color.Lerp(world3Image.color, levelColor7, fadeSpeed);
			world4Image.color = Color.Lerp(world4Image.color, levelColor7, fadeSpeed);
			world5Image.color = Color.Lerp(world5Image.color, levelColor7, fadeSpeed);
			world6Image.color = Color.Lerp(world6Image.color, levelColor7, fadeSpeed);
			world7Image.color = Color.Lerp(world7Image.color, levelColor7, fadeSpeed);
			world8Image.color = Color.Lerp(world8Image.color, levelColor7, fadeSpeed);
			world9Image.color = Color.Lerp(world9Image.color, levelColor7, fadeSpeed);
			worldSelectBackground.color = Color.Lerp(worldSelectBackground.color, levelColor7Secondary, fadeSpeed);
		}
		else if (GameObject.Find("Canvas").GetComponent<LevelSelectMenu>().world == 8){
			mainCamera.GetComponent<Camera>().backgroundColor = Color.Lerp(level1Image.color, levelColor8Secondary, fadeSpeed);
			level1Image.color = Color.Lerp(level1Image.color, levelColor8, fadeSpeed);
			level2Image.color = Color.Lerp(level2Image.color, levelColor8, fadeSpeed);
			level3Image.color = Color.Lerp(level3Image.color, levelColor8, fadeSpeed);
			level4Image.color = Color.Lerp(level4Image.color, levelColor8, fadeSpeed);
			level5Image.color = Color.Lerp(level5Image.color, levelColor8, fadeSpeed);
			level6Image.color = Color.Lerp(level6Image.color, levelColor8, fadeSpeed);
			level7Image.color = Color.Lerp(level7Image.color, levelColor8, fadeSpeed);
			level8Image.color = Color.Lerp(level8Image.color, levelColor8, fadeSpeed);
			level9Image.color = Color.Lerp(level9Image.color, levelColor8, fadeSpeed);
			level10Image.color = Color.Lerp(level10Image.color, levelColor8, fadeSpeed);
			world1Image.color = Color.Lerp(world1Image.color, levelColor8, fadeSpeed);
			world2Image.color = Color.Lerp(world2Image.color, levelColor8, fadeSpeed);
			world3Image.color = Color.Lerp(world3Image.color, levelColor8, fadeSpeed);
			world4Image.color = Color.Lerp(world4Image.color, levelColor8, fadeSpeed);
			world5Image.color = Color.Lerp(world5Image.color, levelColor8, fadeSpeed);
			world6Image.color = Color.Lerp(world6Image.color, levelColor8, fadeSpeed);
			world7Image.color = Color.Lerp(world7Image.color, levelColor8, fadeSpeed);
			world8Image.color = Color.Lerp(world8Image.color, levelColor8, fadeSpeed);
			world9Image.color = Color.Lerp(world9Image.color, levelColor8, fadeSpeed);
			worldSelectBackground.color = Color.Lerp(worldSelectBackground.color, levelColor8Secondary, fadeSpeed);
		}
		else if (GameObject.Find("Canvas").GetComponent<LevelSelectMenu>().world == 9){
			// Tiles darken toward the near-black primary here. The camera background is anchored
			// to level1Image's colour, so it also stays near 0.1 grey even though
			// levelColor9Secondary is 0.2.
			mainCamera.GetComponent<Camera>().backgroundColor = Color.Lerp(level1Image.color, levelColor9Secondary, fadeSpeed);
			level1Image.color = Color.Lerp(level1Image.color, levelColor9, fadeSpeed);
			level2Image.color = Color.Lerp(level2Image.color, levelColor9, fadeSpeed);
			level3Image.color = Color.Lerp(level3Image.color, levelColor9, fadeSpeed);
			level4Image.color = Color.Lerp(level4Image.color, levelColor9, fadeSpeed);
			level5Image.color = Color.Lerp(level5Image.color, levelColor9, fadeSpeed);
			level6Image.color = Color.Lerp(level6Image.color, levelColor9, fadeSpeed);
			level7Image.color = Color.Lerp(level7Image.color, levelColor9, fadeSpeed);
			level8Image.color = Color.Lerp(level8Image.color, levelColor9, fadeSpeed);
			level9Image.color = Color.Lerp(level9Image.color, levelColor9, fadeSpeed);
			level10Image.color = Color.Lerp(level10Image.color, levelColor9, fadeSpeed);
			world1Image.color = Color.Lerp(world1Image.color, levelColor9, fadeSpeed);
			world2Image.color = Color.Lerp(world2Image.color, levelColor9, fadeSpeed);
			world3Image.color = Color.Lerp(world3Image.color, levelColor9, fadeSpeed);
			world4Image.color = Color.Lerp(world4Image.color, levelColor9, fadeSpeed);
			world5Image.color = Color.Lerp(world5Image.color, levelColor9, fadeSpeed);
			world6Image.color = Color.Lerp(world6Image.color, levelColor9, fadeSpeed);
			world7Image.color = Color.Lerp(world7Image.color, levelColor9, fadeSpeed);
			world8Image.color = Color.Lerp(world8Image.color, levelColor9, fadeSpeed);
			world9Image.color = Color.Lerp(world9Image.color, levelColor9, fadeSpeed);
			// Eases toward the lighter grey levelColor9Secondary, so in this world the backdrop
			// ends lighter than the buttons.
			worldSelectBackground.color = Color.Lerp(worldSelectBackground.color, levelColor9Secondary, fadeSpeed);
		}
    }
}
