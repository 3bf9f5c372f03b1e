/*
 * Drives the title menu. Start makes sure one music object is playing. The buttons load the level
 * select scene, quit, or play the settings animation. The credits and EULA handlers run coroutines
 * that shrink one panel toward nothing and then grow another toward full size, and each open
 * coroutine has a back coroutine that swaps the panels again. Panels are found by name on every
 * step, so objects named Title Screen, Credits and EULA must exist in the scene for these
 * animations to run.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class TitleScreen: MonoBehaviour {
	/// <summary>
	/// Instantiated when no music object is found. Its copy gets the (Clone) suffix that Start
	/// searches for, so the check only matches if this prefab is named Music.
	/// </summary>
	public GameObject musicObject;
	public virtual void Start() {
		// This stops a second music object being made: an existing copy just has its AudioSource
		// played.
		if(!GameObject.Find("Music(Clone)"))
			Instantiate(musicObject);
		else
			GameObject.Find("Music(Clone)").GetComponent<AudioSource>().Play();
	}
	
	public virtual void StartButton() {
		// LoadLevel finds the scene by name only if it is included in the build settings.
		Application.LoadLevel("Level Select");
	}
	
	public virtual void ExitButton() {
		// Quit has no effect in the editor, only in a built player.
		Application.Quit();
	}
	
	/// <summary>
	/// Calling an IEnumerator method only builds the iterator without running its body, so these
	/// void wrappers pass it to StartCoroutine_Auto. A second click while one is running starts
	/// another coroutine alongside it.
	/// </summary>
	public virtual void CreditsButtonFunctionActivationFunction() {
		Debug.Log("For some reason this Debug.Log makes it work. No idea why...");
		StartCoroutine_Auto(CreditsButton());
	}
	
	public virtual void CreditsBackButtonFunctionActivationFunction() {
		Debug.Log("For some reason this Debug.Log makes it work. No idea why...");
		StartCoroutine_Auto(CreditsBackButton());
	}
	
	public virtual void EULAButtonFunctionActivationFunction() {
		Debug.Log("For some reason this Debug.Log makes it work. No idea why...");
		StartCoroutine_Auto(EULAButton());
	}
	
	public virtual void EULABackButtonFunctionActivationFunction() {
		Debug.Log("For some reason this Debug.Log makes it work. No idea why...");
		StartCoroutine_Auto(EULABackButton());
	}
	
	public virtual void SettingsMenuButton() {
		// Plays the legacy Animation clip SettingsOpen, which must be on the Animation component
		// of the named button object.
		GameObject.Find("Settings Menu Button").GetComponent<Animation>().Play("SettingsOpen");
	}
	
	/// <summary>
	/// Each iteration lerps every axis 20 percent of the way to the target, so the scale becomes
	/// 0.8 times its previous value: 1, then 0.8, then 0.64, and after 50 steps about 0.000014, in
	/// effect zero. The second loop starts only after the first has finished.
	/// </summary>
	public virtual IEnumerator CreditsButton() {
		for (float i = 0; i < 50; i += 1) {
			// Each axis is set in its own assignment, which reads back the scale just written.
			// Since each line touches only one axis, the order of the three lines does not matter.
			GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale = new Vector3(Mathf.Lerp(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.x, 0, 0.2f), GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.y,GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.x, Mathf.Lerp(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.y, 0, 0.2f), GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.x, GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.y,Mathf.Lerp(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.z, 0, 0.2f));
			// A wait of 0.0005 s is shorter than a frame, so in practice each iteration waits one
			// frame, and each 50-step loop lasts about 50 frames, roughly 0.8 s at 60 fps.
			yield return new WaitForSeconds(0.0005f);
		}
		// Each step toward 1 keeps 0.8 of the remaining gap. Starting from 0, the scale goes 0.2,
		// then 0.36, and after 50 steps is within about 0.000014 of full size.
		for (float i = 0; i < 50; i += 1) {
			GameObject.Find("Credits").GetComponent<RectTransform>().localScale = new Vector3(Mathf.Lerp(GameObject.Find("Credits").GetComponent<RectTransform>().localScale.x, 1, 0.2f), GameObject.Find("Credits").GetComponent<RectTransform>().localScale.y,GameObject.Find("Credits").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("Credits").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("Credits").GetComponent<RectTransform>().localScale.x, Mathf.Lerp(GameObject.Find("Credits").GetComponent<RectTransform>().localScale.y, 1, 0.2f), GameObject.Find("Credits").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("Credits").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("Credits").GetComponent<RectTransform>().localScale.x, GameObject.Find("Credits").GetComponent<RectTransform>().localScale.y,Mathf.Lerp(GameObject.Find("Credits").GetComponent<RectTransform>().localScale.z, 1, 0.2f));
			yield return new WaitForSeconds(0.0005f);
		}
	}
	
	/// <summary>
	/// Swaps the panels back: Credits shrinks toward zero, then Title Screen grows back toward
	/// scale 1, with the same factor of 0.8 per step.
	/// </summary>
	public virtual IEnumerator CreditsBackButton() {
		for (float i = 0; i < 50; i += 1) {
			// If this runs while CreditsButton is still running, the two coroutines pull the same
			// panel toward opposite targets in the same frames.
			GameObject.Find("Credits").GetComponent<RectTransform>().localScale = new Vector3(Mathf.Lerp(GameObject.Find("Credits").GetComponent<RectTransform>().localScale.x, 0, 0.2f), GameObject.Find("Credits").GetComponent<RectTransform>().localScale.y,GameObject.Find("Credits").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("Credits").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("Credits").GetComponent<RectTransform>().localScale.x, Mathf.Lerp(GameObject.Find("Credits").GetComponent<RectTransform>().localScale.y, 0, 0.2f), GameObject.Find("Credits").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("Credits").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("Credits").GetComponent<RectTransform>().localScale.x, GameObject.Find("Credits").GetComponent<RectTransform>().localScale.y,Mathf.Lerp(GameObject.Find("Credits").GetComponent<RectTransform>().localScale.z, 0, 0.2f));
			yield return new WaitForSeconds(0.0005f);
		}
		// Title Screen starts to regrow only after Credits has had all 50 shrink steps, so within
		// this coroutine the two panels never scale at the same time.
		for (float i = 0; i < 50; i += 1) {
			GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale = new Vector3(Mathf.Lerp(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.x, 1, 0.2f), GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.y,GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.x, Mathf.Lerp(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.y, 1, 0.2f), GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.x, GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.y,Mathf.Lerp(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.z, 1, 0.2f));
			yield return new WaitForSeconds(0.0005f);
		}
	}
	
	/// <summary>
	/// The same two-phase shrink-then-grow as CreditsButton, except that EULA is the panel that
	/// grows.
	/// </summary>
	public virtual IEnumerator EULAButton() {
		for (float i = 0; i < 50; i += 1) {
			GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale = new Vector3(Mathf.Lerp(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.x, 0, 0.2f), GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.y,GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.x, Mathf.Lerp(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.y, 0, 0.2f), GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.x, GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.y,Mathf.Lerp(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.z, 0, 0.2f));
			yield return new WaitForSeconds(0.0005f);
		}
		// From any starting scale s, each axis ends at 1 minus (1 - s) times 0.8^50, which is
		// essentially 1.
		for (float i = 0; i < 50; i += 1) {
			GameObject.Find("EULA").GetComponent<RectTransform>().localScale = new Vector3(Mathf.Lerp(GameObject.Find("EULA").GetComponent<RectTransform>().localScale.x, 1, 0.2f), GameObject.Find("EULA").GetComponent<RectTransform>().localScale.y,GameObject.Find("EULA").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("EULA").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("EULA").GetComponent<RectTransform>().localScale.x, Mathf.Lerp(GameObject.Find("EULA").GetComponent<RectTransform>().localScale.y, 1, 0.2f), GameObject.Find("EULA").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("EULA").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("EULA").GetComponent<RectTransform>().localScale.x, GameObject.Find("EULA").GetComponent<RectTransform>().localScale.y,Mathf.Lerp(GameObject.Find("EULA").GetComponent<RectTransform>().localScale.z, 1, 0.2f));
			yield return new WaitForSeconds(0.0005f);
		}
	}
	
	/// <summary>
	/// Swaps back from EULAButton: EULA shrinks first, then Title Screen grows back to about 1.
	/// </summary>
	public virtual IEnumerator EULABackButton() {
		for (float i = 0; i < 50; i += 1) {
			GameObject.Find("EULA").GetComponent<RectTransform>().localScale = new Vector3(Mathf.Lerp(GameObject.Find("EULA").GetComponent<RectTransform>().localScale.x, 0, 0.2f), GameObject.Find("EULA").GetComponent<RectTransform>().localScale.y,GameObject.Find("EULA").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("EULA").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("EULA").GetComponent<RectTransform>().localScale.x, Mathf.Lerp(GameObject.Find("EULA").GetComponent<RectTransform>().localScale.y, 0, 0.2f), GameObject.Find("EULA").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("EULA").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("EULA").GetComponent<RectTransform>().localScale.x, GameObject.Find("EULA").GetComponent<RectTransform>().localScale.y,Mathf.Lerp(GameObject.Find("EULA").GetComponent<RectTransform>().localScale.z, 0, 0.2f));
			yield return new WaitForSeconds(0.0005f);
		}
		// Title Screen grows from whatever scale the shrink left it at, about 0.000014 if it had
		// shrunk fully, to within that same amount of 1.
		for (float i = 0; i < 50; i += 1) {
			GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale = new Vector3(Mathf.Lerp(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.x, 1, 0.2f), GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.y,GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.x, Mathf.Lerp(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.y, 1, 0.2f), GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.z);
			GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale = new Vector3(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.x, GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.y,Mathf.Lerp(GameObject.Find("Title Screen").GetComponent<RectTransform>().localScale.z, 1, 0.2f));
			yield return new WaitForSeconds(0.0005f);
		}
	}
}
