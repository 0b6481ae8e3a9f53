/*
 * Drives the whole scene through Play, which stores the menu choices and then builds the scene.
 * The tests check the level setup, the helicopter choice, the pause the briefing causes, and the
 * share.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameSceneTests {

	/// <summary>Saves the menus' choices, builds the scene and runs frames past the briefing's delay.</summary>
	static GameScene Play (int level, int map, int helicopter) {
		// Reset clears values left by earlier tests, so only the three choices below differ from
		// the defaults.
		Preferences.Instance.Reset();
		Preferences.Instance.Level = level;
		Preferences.Instance.MapSelect = map;
		Preferences.Instance.PlayerID = helicopter;
		GameScene scene = new GameScene();
		scene.RunPastBriefingDelay();
		return scene;
	}

	[Fact]
	public void LevelSetupTurnsOnTheStoredMapsSkyboxAndLevelsContainer () {
		GameScene scene = Play(3, 2, 1);
		// Map 2 selects the skybox at index 1, and level 3 switches on only the container at index
		// 2.
		Assert.Same(scene.levelActivation.skyBoxes[1], RenderSettings.skybox);
		Assert.Equal(new[] { false, false, true, false, false, false, false, false }, scene.levelActivation.myContainers.ConvertAll(c => c.activeSelf));

		scene = Play(1, 3, 1);
		// Map 3 has no entry in the two-skybox array, so the scene's own skybox remains.
		Assert.Same(scene.sceneSkybox, RenderSettings.skybox);
	}

	[Fact]
	public void HelicopterChoiceLeavesOnlyTheChosenOneOnAndWiresCameraAndRadar () {
		GameScene scene = Play(1, 1, 2);
		// Helicopter ID 2 corresponds to list index 1.
		GameObject chosen = scene.playerManager.myPlayers[1];
		Assert.Equal(new[] { false, true, false }, scene.playerManager.myPlayers.ConvertAll(p => p.activeSelf));
		Assert.Same(chosen.transform.FindChild("Target").gameObject, scene.cameraFollow.Target);
		Assert.Same(chosen, chosen.GetComponent<RadarSystem>().Player);
	}

	[Fact]
	public void BriefingPausesTheGameUntilItIsClosed () {
		GameScene scene = Play(2, 1, 1);
		StoryManager story = scene.storyManager;
		Assert.Equal("Level 02", story.txtLevel.text);
		Assert.StartsWith("Tilt your device to aim perfect", story.txtStory.text);
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
		Assert.False(story._TouchController.activeSelf);

		story.btnCloseStory();
		Assert.True(story.gamePlay.activeSelf);
		Assert.False(story.panelStory.activeSelf);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Assert.True(story._TouchController.activeSelf);
	}

	[Fact]
	public void ShareSendsAScreenSizedScreenshotAtTheEndOfTheFrame () {
		GameScene scene = Play(1, 1, 1);
		// The share stub writes to standard output, so output is captured here and restored in
		// finally, even if the share throws.
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(output);
		try {
			scene.sharingTest.ShareFB();
			// Without this frame, the coroutine would not reach the share, and nothing would be
			// written.
			Engine.Frame(0.02f);
		} finally {
			Console.SetOut(console);
		}
		string line = output.ToString();
		Assert.Contains("it my high score", line);
		Assert.Contains("facebook.katana", line);
		Assert.Contains(Screen.width + "x" + Screen.height, line);
	}
}
