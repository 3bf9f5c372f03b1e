/*
 * Plays one background clip per scene from a single object that survives scene loads. Start keeps
 * the object alive and applies the shared static volume to its AudioSource. FixedUpdate then maps
 * the current scene name to one of the clip fields on every physics step. It restarts playback
 * only when that clip differs from the one already loaded, so moving between scenes that share a
 * clip keeps the track running. Scenes without a mapped clip silence the source.
 */
using System;
using UnityEngine;

[Serializable]
public class MusicControl : MonoBehaviour
{
	/// <summary>
	/// Start fills this from the object's own AudioSource, replacing any Inspector value, and
	/// FixedUpdate uses it on every step.
	/// </summary>
	public AudioSource a;
	
	/// <summary>
	/// Shared by all instances and kept across scene loads; Start copies it into the AudioSource
	/// once, and nothing in this class applies it again afterwards.
	/// </summary>
	[NonSerialized]
	public static float volume = 0.5f;
	
	/// <summary>
	/// One clip per scene, mapped by name in FixedUpdate. A field left unassigned silences its
	/// scene. Two scenes given the same clip asset compare equal, so the track continues
	/// uninterrupted between them.
	/// </summary>
	public AudioClip w1L1;
	
	public AudioClip w1L2;
	
	public AudioClip w1L3;
	
	public AudioClip w1L4;
	
	public AudioClip w1L5;
	
	public AudioClip w1L6;
	
	public AudioClip w1L7;
	
	public AudioClip w1L8;
	
	public AudioClip w1L9;
	
	public AudioClip w1L10;
	
	public AudioClip w2L1;
	
	public AudioClip w2L2;
	
	public AudioClip w2L3;
	
	public AudioClip w2L4;
	
	public AudioClip w2L5;
	
	public AudioClip w2L6;
	
	public AudioClip w2L7;
	
	public AudioClip w2L8;
	
	public AudioClip w2L9;
	
	public AudioClip w2L10;
	
	public AudioClip w3L1;
	
	public AudioClip w3L2;
	
	public AudioClip w3L3;
	
	public AudioClip w3L4;
	
	public AudioClip w3L5;
	
	public AudioClip w3L6;
	
	public AudioClip w3L7;
	
	public AudioClip w3L8;
	
	public AudioClip w3L9;
	
	public AudioClip w3L10;
	
	public AudioClip w4L1;
	
	public AudioClip w4L2;
	
	public AudioClip w4L3;
	
	public AudioClip w4L4;
	
	public AudioClip w4L5;
	
	public AudioClip w4L6;
	
	public AudioClip w4L7;
	
	public AudioClip w4L8;
	
	public AudioClip w4L9;
	
	public AudioClip w4L10;
	
	public AudioClip w5L1;
	
	public AudioClip w5L2;
	
	public AudioClip w5L3;
	
	public AudioClip w5L4;
	
	public AudioClip w5L5;
	
	public AudioClip w5L6;
	
	public AudioClip w5L7;
	
	public AudioClip w5L8;
	
	public AudioClip w5L9;
	
	public AudioClip w5L10;
	
	public AudioClip w6L1;
	
	public AudioClip w6L2;
	
	public AudioClip w6L3;
	
	public AudioClip w6L4;
	
	public AudioClip w6L5;
	
	public AudioClip w6L6;
	
	public AudioClip w6L7;
	
	public AudioClip w6L8;
	
	public AudioClip w6L9;
	
	public AudioClip w6L10;
	
	public AudioClip w7L1;
	
	public AudioClip w7L2;
	
	public AudioClip w7L3;
	
	public AudioClip w7L4;
	
	public AudioClip w7L5;
	
	public AudioClip w7L6;
	
	public AudioClip w7L7;
	
	public AudioClip w7L8;
	
	public AudioClip w7L9;
	
	public AudioClip w7L10;
	
	public AudioClip w8L1;
	
	public AudioClip w8L2;
	
	public AudioClip w8L3;
	
	public AudioClip w8L4;
	
	public AudioClip w8L5;
	
	public AudioClip w8L6;
	
	public AudioClip w8L7;
	
	public AudioClip w8L8;
	
	public AudioClip w8L9;
	
	public AudioClip w8L10;
	
	public AudioClip w9L1;
	
	public AudioClip w9L2;
	
	public AudioClip w9L3;
	
	public AudioClip w9L4;
	
	public AudioClip w9L5;
	
	public AudioClip w9L6;
	
	public AudioClip w9L7;
	
	public AudioClip w9L8;
	
	public AudioClip w9L9;
	
	public AudioClip w9L10;
	
	public AudioClip levelSelect;
	
	public AudioClip titleScreen;

	public virtual void Start()
	{
		// This only logs when the first object named "Music" is a different one; the current
		// instance still goes through the setup below.
		if(GameObject.Find("Music") != gameObject)
		{
			Debug.Log("I messed up. :(");
		}
		// Keeps the object, its AudioSource and any playing track alive through scene loads, which
		// lets FixedUpdate carry one track across scenes.
		DontDestroyOnLoad(gameObject);
		a = gameObject.GetComponent<AudioSource>();
		a.volume = volume;
	}

	/// <summary>
	/// This runs every physics step rather than once per scene load, so the scene name is rechecked
	/// continuously; the comparison at the end keeps repeated steps in one scene from restarting
	/// the track.
	/// </summary>
	public virtual void FixedUpdate()
	{
		AudioClip clip;
		// For example, in W3L4 the chosen clip is w3L4. If W3L5 loads next and w3L5 holds the same
		// asset, the clips are equal and playback continues. If they differ, the old track stops
		// and the new one starts from the beginning.
		switch(Application.loadedLevelName)
		{
			case "W1L1": clip = w1L1; break;
			case "W1L2": clip = w1L2; break;
			case "W1L3": clip = w1L3; break;
			case "W1L4": clip = w1L4; break;
			case "W1L5": clip = w1L5; break;
			case "W1L6": clip = w1L6; break;
			case "W1L7": clip = w1L7; break;
			case "W1L8": clip = w1L8; break;
			case "W1L9": clip = w1L9; break;
			case "W1L10": clip = w1L10; break;
			case "W2L1": clip = w2L1; break;
			case "W2L2": clip = w2L2; break;
			case "W2L3": clip = w2L3; break;
			case "W2L4": clip = w2L4; break;
			case "W2L5": clip = w2L5; break;
			case "W2L6": clip = w2L6; break;
			case "W2L7": clip = w2L7; break;
			case "W2L8": clip = w2L8; break;
			case "W2L9": clip = w2L9; break;
			case "W2L10": clip = w2L10; break;
			case "W3L1": clip = w3L1; break;
			case "W3L2": clip = w3L2; break;
			case "W3L3": clip = w3L3; break;
			case "W3L4": clip = w3L4; break;
			case "W3L5": clip = w3L5; break;
			case "W3L6": clip = w3L6; break;
			case "W3L7": clip = w3L7; break;
			case "W3L8": clip = w3L8; break;
			case "W3L9": clip = w3L9; break;
			case "W3L10": clip = w3L10; break;
			case "W4L1": clip = w4L1; break;
			case "W4L2": clip = w4L2; break;
			case "W4L3": clip = w4L3; break;
			case "W4L4": clip = w4L4; break;
			case "W4L5": clip = w4L5; break;
			case "W4L6": clip = w4L6; break;
			case "W4L7": clip = w4L7; break;
			case "W4L8": clip = w4L8; break;
			case "W4L9": clip = w4L9; break;
			case "W4L10": clip = w4L10; break;
			case "W5L1": clip = w5L1; break;
			case "W5L2": clip = w5L2; break;
			case "W5L3": clip = w5L3; break;
			case "W5L4": clip = w5L4; break;
			case "W5L5": clip = w5L5; break;
			case "W5L6": clip = w5L6; break;
			case "W5L7": clip = w5L7; break;
			case "W5L8": clip = w5L8; break;
			case "W5L9": clip = w5L9; break;
			case "W5L10": clip = w5L10; break;
			case "W6L1": clip = w6L1; break;
			case "W6L2": clip = w6L2; break;
			case "W6L3": clip = w6L3; break;
			case "W6L4": clip = w6L4; break;
			case "W6L5": clip = w6L5; break;
			case "W6L6": clip = w6L6; break;
			case "W6L7": clip = w6L7; break;
			case "W6L8": clip = w6L8; break;
			case "W6L9": clip = w6L9; break;
			case "W6L10": clip = w6L10; break;
			case "W7L1": clip = w7L1; break;
			case "W7L2": clip = w7L2; break;
			case "W7L3": clip = w7L3; break;
			case "W7L4": clip = w7L4; break;
			case "W7L5": clip = w7L5; break;
			case "W7L6": clip = w7L6; break;
			case "W7L7": clip = w7L7; break;
			case "W7L8": clip = w7L8; break;
			case "W7L9": clip = w7L9; break;
			case "W7L10": clip = w7L10; break;
			case "W8L1": clip = w8L1; break;
			case "W8L2": clip = w8L2; break;
			case "W8L3": clip = w8L3; break;
			case "W8L4": clip = w8L4; break;
			case "W8L5": clip = w8L5; break;
			case "W8L6": clip = w8L6; break;
			case "W8L7": clip = w8L7; break;
			case "W8L8": clip = w8L8; break;
			case "W8L9": clip = w8L9; break;
			case "W8L10": clip = w8L10; break;
			case "W9L1": clip = w9L1; break;
			case "W9L2": clip = w9L2; break;
			case "W9L3": clip = w9L3; break;
			case "W9L4": clip = w9L4; break;
			case "W9L5": clip = w9L5; break;
			case "W9L6": clip = w9L6; break;
			case "W9L7": clip = w9L7; break;
			case "W9L8": clip = w9L8; break;
			case "W9L9": clip = w9L9; break;
			case "W9L10": clip = w9L10; break;
			case "Level Select": clip = levelSelect; break;
			case "Title Screen": clip = titleScreen; break;
			// Any scene not listed stops the music and clears the clip, so the next listed scene
			// starts its clip again even when it is the same one.
			default:
				a.Stop();
				a.clip = null;
				return;
		}
		// The clip is swapped only after Stop, and Play then begins the new clip from its start.
		if(a.clip != clip)
		{
			a.Stop();
			a.clip = clip;
			a.Play();
		}
	}
}
