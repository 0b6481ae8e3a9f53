using UnityEngine;

/// <summary>
/// The main camera's follower; PlayerManager points it at the chosen helicopter's "Target".
/// </summary>
public class CameraSmoothFollow : MonoBehaviour {

	public GameObject Target;
}
