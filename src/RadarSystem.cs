using UnityEngine;

/// <summary>
/// A helicopter's radar; PlayerManager hands it the player it is centred on.
/// </summary>
public class RadarSystem : MonoBehaviour {

	public GameObject Player;
}
