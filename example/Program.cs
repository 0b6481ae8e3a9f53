/*
 * Builds the game scene in code, runs frames until the briefing has paused the game, and prints
 * the scene's state. It then closes the briefing and prints the state again, so the two blocks of
 * output can be compared. Next it asks for a share and runs one more frame, because the share
 * finishes in a coroutine. Last, it lists the store economy: currencies, packs, goods and
 * categories.
 */
using System;
using System.Collections.Generic;
using Soomla.Store;
using Soomla.Store.Example;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game scene, built in code as the Unity editor would have saved it: skyboxes, eight level
/// containers, three helicopters, the main camera, the briefing's UI, and one object holding the
/// game's scripts with their public fields wired.
/// </summary>
public class GameScene {

	public LevelActivation levelActivation;
	public PlayerManager playerManager;
	public StoryManager storyManager;
	public SharingTest sharingTest;
	public CameraSmoothFollow cameraFollow;
	public Material sceneSkybox = new Material { name = "Scene skybox" };

	public GameScene () {
		// The engine's object, behaviour, invoke and coroutine lists are static, so a scene built
		// earlier (such as one from another test) would otherwise still be found by FindWithTag
		// and still be run by Frame.
		Engine.Clear();
		// The scene's own skybox is set first so that it stays when the chosen map has no entry in
		// skyBoxes; a test checks this with map 3.
		RenderSettings.skybox = sceneSkybox;
		cameraFollow = new GameObject("Main Camera").AddComponent<CameraSmoothFollow>();

		GameObject scripts = new GameObject("Game");
		levelActivation = scripts.AddComponent<LevelActivation>();
		levelActivation.skyBoxes = new[] { new Material { name = "Map 1 skybox" }, new Material { name = "Map 2 skybox" } };
		// Every container starts off; a test expects level 3 to switch on only the third one,
		// index 2.
		for (int i = 1; i <= 8; i++) {
			levelActivation.myContainers.Add(Inactive(new GameObject("Level " + i + " container")));
		}

		playerManager = scripts.AddComponent<PlayerManager>();
		for (int i = 1; i <= 3; i++) {
			GameObject helicopter = new GameObject("Helicopter " + i);
			// GameManager.Player looks up the first active object with this tag, so it finds
			// nothing until one of the three inactive helicopters is switched on.
			helicopter.tag = "Player";
			helicopter.AddComponent<RadarSystem>();
			// The camera target is found by this child name, and Show reads the camera target's
			// parent, which is this helicopter.
			new GameObject("Target").transform.parent = helicopter.transform;
			playerManager.myPlayers.Add(Inactive(helicopter));
		}

		storyManager = scripts.AddComponent<StoryManager>();
		storyManager.panelStory = new GameObject("Story panel");
		storyManager._TouchController = new GameObject("Touch controller");
		storyManager.gamePlay = Inactive(new GameObject("Gameplay"));
		storyManager.txtLevel = new GameObject("Level text").AddComponent<Text>();
		storyManager.txtStory = new GameObject("Story text").AddComponent<Text>();

		sharingTest = scripts.AddComponent<SharingTest>();
	}

	/// <summary>Runs frames until the briefing's 0.05 s delay has passed and the game is paused behind it.</summary>
	public void RunPastBriefingDelay () {
		for (int i = 0; i < 4; i++) {
			Engine.Frame(0.02f);
		}
	}

	/// <summary>
	/// Objects are switched off before any frame runs, and Frame only starts behaviours whose
	/// object is active, so Start on their scripts waits until something switches them on.
	/// </summary>
	static GameObject Inactive (GameObject gameObject) {
		gameObject.SetActive(false);
		return gameObject;
	}
}

public static class Program {

	public static void Main () {
		GameScene scene = new GameScene();
		scene.RunPastBriefingDelay();
		Show(scene);

		scene.storyManager.btnCloseStory();
		Show(scene);

		// ShareFB's coroutine runs only to its first yield here; the frame on the next line
		// resumes it, and that is when the share line is written.
		scene.sharingTest.ShareFB();
		Engine.Frame(0.02f);

		IStoreAssets assets = new MuffinRushAssets();
		Console.WriteLine("Store economy, version " + assets.GetVersion());
		foreach (VirtualCurrency currency in assets.GetCurrencies()) {
			Console.WriteLine("  currency " + currency.ItemId + ": " + currency.Name);
		}
		foreach (VirtualCurrencyPack pack in assets.GetCurrencyPacks()) {
			Console.WriteLine("  pack " + pack.ItemId + ": " + pack.CurrencyAmount + " " + pack.CurrencyItemId + " for " + pack.PurchaseType.Price);
		}
		foreach (VirtualGood good in assets.GetGoods()) {
			Console.WriteLine("  good " + good.ItemId + ": " + good.Name + " for " + good.PurchaseType.Price);
		}
		foreach (VirtualCategory category in assets.GetCategories()) {
			Console.WriteLine("  category " + category.Name + ": " + string.Join(", ", category.GoodItemIds));
		}
	}

	static void Show (GameScene scene) {
		StoryManager story = scene.storyManager;
		// The target stays null until PlayerManager points the camera at a helicopter.
		GameObject target = scene.cameraFollow.Target;
		Console.WriteLine("Skybox: " + RenderSettings.skybox.name);
		Console.WriteLine("Level container: " + Active(scene.levelActivation.myContainers));
		Console.WriteLine("Helicopter: " + Active(scene.playerManager.myPlayers));
		Console.WriteLine("Camera target: " + (target == null ? "none" : target.name + " of " + target.transform.parent.gameObject.name));
		Console.WriteLine("Radar player: " + GameManager.Player.GetComponent<RadarSystem>().Player.name);
		Console.WriteLine(story.txtLevel.text + ": " + story.txtStory.text);
		Console.WriteLine("Time scale " + Time.timeScale + ", audio paused " + AudioListener.pause + ", touch " + story._TouchController.activeSelf + ", gameplay " + story.gamePlay.activeSelf);
		Console.WriteLine();
	}

	/// <summary>
	/// Returns the first active object in list order, or "none" when all of them are off.
	/// </summary>
	static string Active (List<GameObject> objects) {
		GameObject active = objects.Find(o => o.activeSelf);
		return active == null ? "none" : active.name;
	}
}
