/*
 * Checks Preferences against PlayerPrefs: Reset restores the defaults, a setter writes every field
 * under its key, and reading Level reloads the other fields.
 */
using UnityEngine;
using Xunit;

// The engine, PlayerPrefs and Preferences are static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PreferencesTests {

	[Fact]
	public void ResetRestoresTheLoadDefaults () {
		Preferences.Instance.Score = 50;
		Preferences.Instance.PlayerID = 3;
		Preferences.Instance.Reset();
		Preferences p = Preferences.Instance;
		Assert.Equal(new[] { 1, 1, 2, 1, 1, 0, 0, 0, 0, 0 }, new[] { p.Level, p.LevelUnlock, p.HeliSelect, p.MapSelect, p.PlayerID, p.RemoveAds, p.Score, p.RateUs, p.UnlockHeli2, p.UnlockHeli3 });
	}

	[Fact]
	public void ASetterStoresEveryFieldUnderItsKey () {
		Preferences.Instance.Reset();
		Preferences.Instance.MapSelect = 2;
		Preferences.Instance.Score = 70;
		Assert.Equal(2, PlayerPrefs.GetInt("mapselect", 0));
		Assert.Equal(70, PlayerPrefs.GetInt("score", 0));
		// heliSelect was never set here; it still holds its Reset default of 2 because the setter
		// above writes every field.
		Assert.Equal(2, PlayerPrefs.GetInt("heliSelect", 0));
	}

	[Fact]
	public void ReadingLevelReloadsTheOtherFields () {
		Preferences.Instance.Reset();
		PlayerPrefs.SetInt("playerID", 3);
		PlayerPrefs.SetInt("level", 4);
		// A raw PlayerPrefs write is not seen through PlayerID until Level is read, which reloads
		// it to 3.
		Assert.Equal(1, Preferences.Instance.PlayerID);
		Assert.Equal(4, Preferences.Instance.Level);
		Assert.Equal(3, Preferences.Instance.PlayerID);
	}
}
