/*
 * Shows the current level's briefing and pauses the game behind it until the close button is
 * pressed. Start fills in the texts and schedules LateStart. LateStart freezes time and audio and
 * hides the touch controls. btnCloseStory shows gameplay and undoes that pause.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoryManager : MonoBehaviour {

	public GameObject panelStory;

	public GameObject _TouchController;

	public GameObject gamePlay;

	public Text txtLevel;
	public Text txtStory;

	/// <summary>
	/// Has eight entries, indexed by level minus one, so levels 1 to 8 are valid.
	/// </summary>
	private string[] story = { "Tilt your device and use throttle to aim perfect and kill 3 patrol boats!",

								"Tilt your device to aim perfect and shoot Missile to kill 3 boats and 1 destroyer!",

								"Use missiles when your aim is perfect and detroy 3 boats and 2 destroyers!",

								"Missiles are highly powered use it to destroy 2 destroyers and 4 boats!",

								"Unlock highly powered helicopter and shoot 3 minesweepers and 4 patrol boats!",

								"An upgraded helicopter have powerful missiles to destroy 4 minesweepers and 4 boats!",

								"Your skills are perfect to shoot 4 destroyers and 5 patrol boats!",

								"You will be pro shooter with new helicopters and destory full Armada!" };


	// Use this for initialization
	void Start () {
	
		// Invoke runs on scaled time, so time must be running or LateStart would never fire.
		Time.timeScale = 1;
		AudioListener.pause = false;

		// The "0" is added before the number every time: level 3 shows "Level 03", and level 10
		// would show "Level 010".
		txtLevel.text = "Level 0" + Preferences.Instance.Level;
		txtStory.text = story[Preferences.Instance.Level-1];
		Invoke ("LateStart",0.05f);


	}

	void LateStart () {

		_TouchController.SetActive (false);
		Time.timeScale = 0;
		AudioListener.pause = true;
	}
	
	public void btnCloseStory()
	{

		Debug.Log("BtnClose Story ");
		gamePlay.SetActive(true);
		panelStory.SetActive (false);
		
		Time.timeScale = 1;
		AudioListener.pause = false;

		_TouchController.SetActive (true);

	}
}
