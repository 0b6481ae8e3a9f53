/*
 * Shows only the helicopter picked by the saved PlayerID, then points the main camera at that
 * helicopter's child named Target and gives its RadarSystem the GameManager player.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerManager : MonoBehaviour {


	public List<GameObject> myPlayers = new List<GameObject>();

	// Use this for initialization
	void Start () {


		Debug.Log("GamePlay Helicopter id: " + Preferences.Instance.PlayerID);
		foreach(GameObject myPlayer in myPlayers)
		{
			myPlayer.SetActive(false);
		}

		// PlayerID 1 maps to index 0; all entries were turned off just above.
		myPlayers[Preferences.Instance.PlayerID-1].SetActive(true);

		GameObject.Find("Main Camera").GetComponent<CameraSmoothFollow>().Target = myPlayers[Preferences.Instance.PlayerID-1].transform.FindChild("Target").gameObject;
		
		myPlayers[Preferences.Instance.PlayerID-1].GetComponent<RadarSystem>().Player = GameManager.Player;

	}
	

}
