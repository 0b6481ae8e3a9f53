using UnityEngine;

public class GameManager {

	/// <summary>
	/// The active object tagged "Player": the helicopter PlayerManager left on, or null before it runs.
	/// </summary>
	public static GameObject Player {
		get { return GameObject.FindWithTag("Player"); }
	}
}
