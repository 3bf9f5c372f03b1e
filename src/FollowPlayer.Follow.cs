using UnityEngine;

/// <summary>
/// The follow step: each physics step the camera's x and y move lerpSpeed of the way toward the
/// target's, and its z is kept.
/// </summary>
public partial class FollowPlayer : MonoBehaviour
{
    public virtual void FixedUpdate ()
    {
        Vector3 position = GetComponent<Transform>().position;
        position.x = Mathf.Lerp(position.x, player.position.x, lerpSpeed);
        position.y = Mathf.Lerp(position.y, player.position.y, lerpSpeed);
        GetComponent<Transform>().position = position;
    }
}
