/*
 * Chooses the scene's skybox from the saved map choice and turns on the container for the saved
 * level. Both values come from the Preferences singleton when the scene starts, and Update does
 * nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelActivation : MonoBehaviour {

	public Material[] skyBoxes;

	public List<GameObject> myContainers = new List<GameObject> ();
	// Use this for initialization
	void Start () {
	
	
		// Only map values 1 and 2 change the skybox; any other value keeps the scene's own.
		if(Preferences.Instance.MapSelect == 1)
		{
			RenderSettings.skybox = skyBoxes[0];
		}
		else if(Preferences.Instance.MapSelect == 2)
		{
			RenderSettings.skybox = skyBoxes[1];
		}

		int level = Preferences.Instance.Level;

	
		switch(level){
		
		case 1:
			myContainers[0].SetActive(false);
			break;

		case 2:
			myContainers[1].SetActive(false);
			break;

		case 3:
			myContainers[2].SetActive(false);
			break;

		case 4:
			myContainers[3].SetActive(false);
			break;	
			
		case 5:
			myContainers[4].SetActive(false);
			break;	

		case 6:
			myContainers[5].SetActive(false);
			break;	


		case 7:
			myContainers[6].SetActive(false);
			break;	

		case 8:
			myContainers[7].SetActive(false);
			break;	

		default:

			break;
		}

		// Level n turns on index n-1, so level 3 activates myContainers[2]. A level below 1 or
		// beyond the list throws. Other containers keep their scene state.
		myContainers[level-1].SetActive(true);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
