/*
 * Destroys this wall when a player bomb explosion hits it, first clearing the Canvas controls'
 * takeJumpCommand flag.
 */
using UnityEngine;

public class ExplodingWall : MonoBehaviour {
   public void OnCollisionEnter2D (Collision2D c) {
      if (c.gameObject.tag == "Player Bomb Explosion"){

         GameObject.Find ("Canvas").GetComponent<UniversalControls>().takeJumpCommand = false;
         Destroy (gameObject);
      }
   }
}
