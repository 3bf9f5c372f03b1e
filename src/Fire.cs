/*
 * After a per-object startDelay, repeatedly shows the particles, enables the BoxCollider2D 1.5 s
 * later, hides the particles after waitAmount − 1 s, disables the collider 1 s later, then waits
 * waitAmount − 1 s.
 */
using UnityEngine;
using System.Collections;

public class Fire : MonoBehaviour {
   /// <summary>
   /// Static, so one change retimes every Fire; with 2, a cycle lasts 1.5 + 1 + 1 + 1 = 4.5 s.
   /// </summary>
   public static float waitAmount = 2f;
   public float startDelay = 0f;

   public void Start (){
      StartCoroutine_Auto (StartLoop());
   }
   public IEnumerator StartLoop (){
      yield return new WaitForSeconds (startDelay);
      StartCoroutine_Auto (Loop ());
   }
   public IEnumerator Loop (){

      gameObject.GetComponent<ParticleSystem>().startSize = 1;
      yield return new WaitForSeconds (1.5f);
      gameObject.GetComponent<BoxCollider2D>().enabled = true;
      yield return new WaitForSeconds (waitAmount - 1);
      gameObject.GetComponent<ParticleSystem>().startSize = 0;
      yield return new WaitForSeconds (1f);
      gameObject.GetComponent<BoxCollider2D>().enabled = false;
      yield return new WaitForSeconds (waitAmount - 1);
      LoopAgain ();
   }
   public void LoopAgain (){
      StartCoroutine_Auto (Loop ());
   }
}
