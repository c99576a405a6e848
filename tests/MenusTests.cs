/*
 * Drives the Menus scene and the save file through Program.BuildMenus and frames. Each test starts
 * from SceneTest's empty scene and fresh save folder. It saves a player state first, opens the
 * episode screen, and taps buttons. It then checks the button texts, the toast, the logged
 * analytics events, the store's answer and what was written back to disk.
 */
using Ads;
using Analytics;
using Billing;
using UnityEngine;
using Xunit;

/// <summary>
/// These tests build no scene and call the loader directly. The save folder is SceneTest's new one,
/// so nothing is saved there unless the test writes it.
/// </summary>
public class PlayerDataTests : SceneTest
{
	[Fact]
	public void LoadingWithNoSaveGivesANewPlayersData ()
	{
		InitialGameDataLoader.LoadInitialGameData ();

		Assert.Equal (new [] { 1, 0, 0, 0 }, GameConstants.PLAYER_DATA.EpisodeUnlockStatus);
		Assert.Equal (new [] { 1, 1, 1, 1 }, GameConstants.PLAYER_DATA.CurrentLevels);
		Assert.False (GameConstants.PLAYER_DATA.Episode_Snow_Bought || GameConstants.PLAYER_DATA.Episode_Desert_Bought);
	}

	[Fact]
	public void WhatIsSavedLoadsBackTheSame ()
	{
		PlayerGameData saved = new PlayerGameData { EpisodeUnlockStatus = new [] { 1, 1, 0, 1 }, CurrentLevels = new [] { 5, 2, 1, 3 }, Episode_Desert_Bought = true };
		CommonMethods.SavePlayerData (saved);

		InitialGameDataLoader.LoadInitialGameData ();

		Assert.Equal (saved.EpisodeUnlockStatus, GameConstants.PLAYER_DATA.EpisodeUnlockStatus);
		Assert.Equal (saved.CurrentLevels, GameConstants.PLAYER_DATA.CurrentLevels);
		Assert.False (GameConstants.PLAYER_DATA.Episode_Snow_Bought);
		Assert.True (GameConstants.PLAYER_DATA.Episode_Desert_Bought);
	}
}

public class EpisodeScreenTests : SceneTest
{
	/// <summary>
	/// The save is written before the scene is built, so the loader run by EnvironmentLoader's
	/// Awake reads it.
	/// </summary>
	static EnvironmentSelectionController Open (PlayerGameData saved)
	{
		CommonMethods.SavePlayerData (saved);
		EnvironmentSelectionController screen = Program.BuildMenus ();
		// A few frames run so every behaviour's Start has happened before the test looks.
		Program.Run (0.1f);
		return screen;
	}

	static string Toast ()
	{
		return Object.FindObjectOfType<ToastController> ().ToastText.text;
	}

	[Fact]
	public void OpeningShowsTheSavedStateAndPricesThenUnlocksNightOnceDayIsDone ()
	{
		PlayerGameData saved = new PlayerGameData ();
		saved.CurrentLevels [0] = 5;
		saved.Episode_Desert_Bought = true;
		EnvironmentSelectionController screen = Open (saved);

		Assert.Equal (new [] { "Select", "Locked", "Locked", "Locked" }, System.Array.ConvertAll (screen.EnvButtonsTexts, text => text.text));
		Assert.Equal ("5", screen.DAY_CurrentLevel.text);
		Assert.Equal ("$0.99", screen.inapp_price_list [0].text);
		// Desert is marked bought in this save, and its price text is expected to stay null,
		// though the store knows a Desert price. Snow, not bought, shows the store's price.
		Assert.Null (screen.inapp_price_list [1].text);

		// Night is expected locked right after opening and unlocked only after these two seconds
		// of frames. The unlock is also expected in the save on disk.
		Program.Run (2f);

		Assert.Equal ("Select", screen.EnvButtonsTexts [1].text);
		Assert.Equal ("Congratulations! You unlocked Night Episode.", Toast ());
		// The unlock is the only design event logged; opening logs none.
		Assert.Equal (new [] { "Menu:EpisodeSelection:Episode2:Unlocked" }, AnalyticsService.DesignEvents);
		Assert.Equal (1, CommonMethods.LoadPlayerData ().EpisodeUnlockStatus [1]);
	}

	[Fact]
	public void ChoosingAnEpisodeUnlockedInTheSaveSelectsItAtItsLevel ()
	{
		PlayerGameData saved = new PlayerGameData ();
		saved.EpisodeUnlockStatus [1] = 1;
		saved.CurrentLevels [1] = 4;
		EnvironmentSelectionController screen = Open (saved);

		screen.OnEnvironmentSelected (1);

		Assert.Equal (GameConstants.EnvironmentType.NIGHT, GameConstants.SelectedEnvironmentType);
		Assert.Equal (4, GameConstants.CURRENT_LVL);
		Assert.Equal (new [] { "Episode2:Level4Start" }, AnalyticsService.DesignEvents);
		Assert.Equal ("4", screen.NIGHT_CurrentLevel.text);
	}

	[Fact]
	public void ChoosingNightBeforeDayIsDoneShowsAToastForItsTime ()
	{
		EnvironmentSelectionController screen = Open (new PlayerGameData ());
		// With a new player's save, Night is still expected locked after these two seconds.
		Program.Run (2f);

		screen.OnEnvironmentSelected (1);

		Assert.Equal ("Complete all previous levels to unlock this episode", Toast ());
		Assert.Equal ("Locked", screen.EnvButtonsTexts [1].text);
		Assert.Equal (GameConstants.EnvironmentType.DAY, GameConstants.SelectedEnvironmentType);
		// A locked episode's tap logs nothing and leaves the selection on DAY.
		Assert.Empty (AnalyticsService.DesignEvents);
		// ShortDuration is 2, so HideToast is due 2 seconds after the tap; 2.1 seconds of 1/60
		// frames passes that point.
		Program.Run (2.1f);
		Assert.Equal ("", Toast ());
	}

	[Fact]
	public void ChoosingSnowAsksTheStoreAndAnUnpaidAnswerKeepsItLocked ()
	{
		EnvironmentSelectionController screen = Open (new PlayerGameData ());

		screen.OnEnvironmentSelected (2);

		Assert.Equal (new [] { "Menu:EpisodeSelection:Episode3:BuyPressed" }, AnalyticsService.DesignEvents);
		Assert.Equal ("Locked", screen.EnvButtonsTexts [2].text);
		Assert.Equal (GameConstants.EnvironmentType.DAY, GameConstants.SelectedEnvironmentType);
		Assert.False (CommonMethods.LoadPlayerData ().Episode_Snow_Bought);
	}

	[Fact]
	public void APaidPurchaseUnlocksTheEpisodeAndSavesIt ()
	{
		EnvironmentSelectionController screen = Open (new PlayerGameData ());
		// Stays paid until SceneTest.Dispose sets it back, so later tests get unpaid answers
		// again.
		Store.AnswerPaidForTest (true);

		screen.OnEnvironmentSelected (3);

		Assert.Equal ("Select", screen.EnvButtonsTexts [3].text);
		Assert.Equal ("Congratulations! You unlocked Desert Episode.", Toast ());
		PlayerGameData saved = CommonMethods.LoadPlayerData ();
		// A paid Desert purchase is expected to set its unlock entry (index 3) and save it,
		// leaving Night and Snow at 0.
		Assert.Equal (new [] { 1, 0, 0, 1 }, saved.EpisodeUnlockStatus);
		Assert.True (saved.Episode_Desert_Bought);
		// Once bought, a second tap on the same button selects the episode instead of buying
		// again.
		screen.OnEnvironmentSelected (3);
		Assert.Equal (GameConstants.EnvironmentType.DESERT, GameConstants.SelectedEnvironmentType);
	}

	[Fact]
	public void BackShowsTheMainMenuAndAsksForAnAd ()
	{
		EnvironmentSelectionController screen = Open (new PlayerGameData ());
		// The ad counter is static and SceneTest never resets it, so the test compares against its
		// value before the tap.
		int asked = AdNetwork.InterstitialsAsked;

		screen.OnBackPressed ();

		Assert.True (MainMenuManager.Instance.MainMenuPanel.activeSelf);
		Assert.False (screen.gameObject.activeSelf);
		Assert.Equal (asked + 1, AdNetwork.InterstitialsAsked);
	}
}
