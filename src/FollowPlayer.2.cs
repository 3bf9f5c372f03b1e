using UnityEngine;

/// <summary>
/// Empty component; attaching it to an object changes nothing at runtime.
/// </summary>
public partial class FollowPlayer : MonoBehaviour
{
}
