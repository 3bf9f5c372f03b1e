/*
 * When the player enters, sets the Player object's health to 3, saves a checkpoint flag in
 * PlayerPrefs and plays the sound unless it is already playing.
 */
using System;
using UnityEngine;

[Serializable]
public class CheckPoint : MonoBehaviour
{
	public virtual void OnTriggerEnter2D(Collider2D t)
	{
		if (t.gameObject.tag == "Player")
		{
			Debug.Log("Check point created!");
			GameObject.Find("Player").GetComponent<PlayerHealth>().health = 3;
			PlayerPrefs.SetInt("CheckPointGet", 1);
			if (!GetComponent<AudioSource>().isPlaying)
			{
				GetComponent<AudioSource>().Play();
			}
		}
	}
}
