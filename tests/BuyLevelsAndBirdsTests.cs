/*
 * Plays the game's buy-levels and buy-birds screens through scripted waits, taps and swipes, then
 * checks the active screen, unlocked level packs and bird skins, coin and flag counts, the saved
 * game data and the lines the run reported. Starting coins and flags come from
 * DataFolderWithSaved, which writes them with the game's own saver; two tests start a second run
 * on the same folder to see that purchases and the picked bird survive a restart. Every test ends
 * by asserting that no exceptions were caught.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

// Buy levels with coins or money and buy and pick bird skins, played through the game's buttons.
public class BuyLevelsAndBirdsTests
{
	/// <summary>
	/// Indexes into both levelpackArray and the saved gd.lpu flags, so one constant checks the live
	/// pack and its saved state.
	/// </summary>
	const int orangeLevelpack = 1, violetLevelpack = 2;

	// overview: buy-levels button -> buyLevels (its table opens with the orange pack's line in the touchable slot)
	const string openBuyLevels = "wait 10\ntap 0.52 0.515\nwait 200";

	[Fact]
	public void BuyLevelpackWithCoins_enoughUnlocksAndTakesCoins_tooFewIsDenied()
	{
		// 20 coins fit the orange pack (10) but not then the violet one (17): 20 - 10 = 10 left,
		// and 10 < 17, so the second tap is refused.
		string data = DataFolderWithSaved(coins: 20, flags: 0);
		GameRun run = TestData.StartedGame(data);
		run.Play(openBuyLevels + @"
			tap 0.42 0.21                 # orange: 10 coins
			wait 200
			swipe 0.5 0.15 0.5 0.40 30    # scroll up one line
			wait 60
			tap 0.42 0.19                 # violet: 17 coins, 10 left
			wait 200");
		run.End();

		Assert.Equal(UIScreens.Type.buyLevels, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		Levelpack[] packs = run.main.stage.levels.levelpackArray;
		Assert.True(packs[orangeLevelpack].isUnlocked);
		Assert.True(run.main.gd.lpu[orangeLevelpack]);
		Assert.False(packs[violetLevelpack].isUnlocked);
		// Only the orange price was taken; the refused violet purchase leaves the 10.
		Assert.Equal(10, run.main.currentSpendableCoins);
		Assert.Contains(run.lines, line => line.Contains("file written gd.bytes"));
		Assert.Empty(StandIn.caughtExceptions);

		// a second start finds the purchase and the coins left in gd.bytes
		GameRun second = TestData.StartedGame(data, 30);
		second.End();
		Assert.True(second.main.stage.levels.levelpackArray[orangeLevelpack].isUnlocked);
		Assert.False(second.main.stage.levels.levelpackArray[violetLevelpack].isUnlocked);
		Assert.Equal(10, second.main.currentSpendableCoins);
		Assert.Empty(StandIn.caughtExceptions);
	}

	[Fact]
	public void BuyLevelpackWithMoney_storeAnswersUnpaid_failurePromptAndNothingUnlocks()
	{
		GameRun run = TestData.StartedGame();
		run.Play(openBuyLevels + "\ntap 0.80 0.21\nwait 60");    // "Unlock for $0.99" (orange)
		// The failure prompt must be open here, before the next tap closes it.
		Assert.True(run.main.ui_promt.Check_ifPromptIsActive());
		run.Play("tap 0.08 0.48\nwait 30");    // close the prompt (its open state is static: left open, it would take the next test's touches)
		run.End();

		Assert.False(run.main.ui_promt.Check_ifPromptIsActive());
		// The purchase and the prompt text are only visible in the reported lines, so both are
		// checked there.
		Assert.Contains(run.lines, line => line.Contains("store purchase " + Iap_handler.productID_orangelevels + " unpaid"));
		Assert.Contains(run.lines, line => line.Contains("The purchase could not be completed."));
		Assert.False(run.main.stage.levels.levelpackArray[orangeLevelpack].isUnlocked);
		Assert.False(run.main.gd.lpu[orangeLevelpack]);
		Assert.Empty(StandIn.caughtExceptions);
	}

	[Fact]
	public void EarnCoinsScreens_showTheirExplanationAndButtonTexts()
	{
		GameRun run = TestData.StartedGame();
		run.Play(openBuyLevels + @"
			tap 0.22 0.48                 # ""get free coins"" -> earnCoinsForNothing
			wait 200
			tap 0.68 0.41                 # ""Maybe later"" -> earnCoinsForRanksExplanation
			wait 60");
		run.End();

		// "Maybe later" on earnCoinsForNothing leads on to the rank explanation screen rather than
		// back to buyLevels.
		Assert.Equal(UIScreens.Type.earnCoinsForRanksExplanation, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		Assert.Contains(run.lines, line => line.Contains("text \"Earn coins for\\ndoing nothing.\""));
		Assert.Contains(run.lines, line => line.Contains("text \"Ok, let's invite my friends\""));
		Assert.Contains(run.lines, line => line.Contains("text \"Maybe later\""));
		Assert.Contains(run.lines, line => line.Contains("text \"You get one coin for every\\nrank that you climb."));
		Assert.Empty(StandIn.caughtExceptions);
	}

	[Fact]
	public void BuyLevelpackWithMoney_whenTheTestsStoreAnswersPaid_unlocksThePackWithoutTakingCoins()
	{
		GameRun run = TestData.StartedGame();
		// Switched on only after the game has started and switched off in finally, so this static
		// setting cannot leave the store answering paid for later tests, even if Play throws.
		StandInStore.answerPaid_setOnlyByTests = true;
		try {
			run.Play(openBuyLevels + "\ntap 0.80 0.21\nwait 60");    // "Unlock for $0.99" (orange)
		}
		finally {
			StandInStore.answerPaid_setOnlyByTests = false;
		}
		run.End();

		Assert.Contains(run.lines, line => line.Contains("store purchase " + Iap_handler.productID_orangelevels + " paid"));
		Assert.True(run.main.stage.levels.levelpackArray[orangeLevelpack].isUnlocked);
		Assert.True(run.main.gd.lpu[orangeLevelpack]);
		Assert.False(run.main.stage.levels.levelpackArray[violetLevelpack].isUnlocked);
		// Paying with money leaves the coin count at 0.
		Assert.Equal(0, run.main.currentSpendableCoins);
		Assert.Empty(StandIn.caughtExceptions);
	}

	[Fact]
	public void BuyBirdSkin_enoughFlagsUnlocksItAndTagsTheNext_tooFewIsRefused()
	{
		// 30 flags pay for one skin at 25, leaving 5, which is too few for the second skin at 25.
		GameRun run = TestData.StartedGame(DataFolderWithSaved(coins: 0, flags: 30));
		// with 25 flags and no bird bought yet the overview has opened buyBirds by itself
		Assert.Equal(UIScreens.Type.buyBirds, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		BirdSkin[] skins = run.main.stage.birdSkins.birdSkins_array;
		// Skin 4 starts locked; buying a skin should tag it as the next one that can be unlocked.
		Assert.Equal(BirdSkins.State.isNotUnlockableYet, skins[4].state);

		run.Play(@"
			tap 0.25 0.05     # skin 2, price tag 25
			wait 60
			tap 0.25 0.24     # skin 1, price tag 25, 5 flags left
			wait 60");
		run.End();

		Assert.Equal(5, run.main.currentSpendableFlags);
		Assert.Equal(BirdSkins.State.isActiveBirdSkin, skins[2].state);
		// Skin 4 moved from isNotUnlockableYet to unlockable after skin 2 was bought.
		Assert.Equal(BirdSkins.State.isUnlockableButNotUnlocked, skins[4].state);
		// Skin 1 is still unbought because 5 flags were too few.
		Assert.Equal(BirdSkins.State.isUnlockableButNotUnlocked, skins[1].state);
		Assert.Contains(run.lines, line => line.Contains("Congratulations!\\nYou bought a new bird."));
		Assert.Contains(run.lines, line => line.Contains("You don't have enough flags to"));
		Assert.Empty(StandIn.caughtExceptions);
	}

	[Fact]
	public void PickUnlockedBirdSkin_becomesTheActiveBird_savedAndFlownWithItsColours()
	{
		string data = DataFolderWithSaved(coins: 0, flags: 30);
		GameRun run = TestData.StartedGame(data);
		run.Play(@"
			tap 0.25 0.05     # buy skin 2 (it becomes active)
			wait 60
			tap 0.25 0.43     # pick skin 0
			wait 60
			tap 0.25 0.05     # pick skin 2 again
			wait 60");
		run.End();

		Assert.Contains(run.lines, line => line.Contains("You activated another bird."));
		Assert.Equal(2, run.main.stage.birdSkins.currentlyActiveBirdSkinIndex);
		// gd.bap saves the active skin index and gd.bss each skin's state as an int, so a restart
		// can restore both.
		Assert.Equal(2, run.main.gd.bap);
		Assert.Equal((int)BirdSkins.State.isActiveBirdSkin, run.main.gd.bss[2]);
		Assert.Equal((int)BirdSkins.State.isUnlockedButNotActive, run.main.gd.bss[0]);
		Assert.Empty(StandIn.caughtExceptions);

		// a second start loads the picked bird from gd.bytes and flies it: the bird and its cloud trail take its colours
		GameRun second = TestData.StartedGame(data);
		second.Play("tap 0.5 0.05\nwait 60");    // podium BLUE 1
		second.End();
		Stage stage = second.main.stage;
		// The expected colours are the entry for skin 2 in the level pack whose sky the level
		// overview currently shows.
		BirdSkinColors skin2Colors = stage.levels.levelpackArray[stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].birdSkinColors_array[2];
		Assert.Equal(UIScreens.Type.noneIsActive_meaningGameRuns, (UIScreens.Type)second.main.ui_screens.activeUIScreenIndex);
		Assert.Equal(2, stage.birdSkins.currentlyActiveBirdSkinIndex);
		// The 5 flags left after buying skin 2 were saved and loaded again.
		Assert.Equal(5, second.main.currentSpendableFlags);
		Assert.Equal(skin2Colors.playerBird_tint, stage.materials.playerBird.color);
		Assert.Equal(skin2Colors.cloudTrail_main, stage.materials.condensCloudTrail.color);
		Assert.Empty(StandIn.caughtExceptions);
	}


	// a data folder whose gd.bytes holds the given coins and flags, written by the game's own saver
	static string DataFolderWithSaved(int coins, int flags)
	{
		// Both counts are set on main first because each Convert_..._andWriteItTo_gd call saves
		// the current value held there.
		return TestData.FolderWithSavedGame(main => {
			main.currentSpendableCoins = coins;
			main.currentSpendableFlags = flags;
			main.fileSaverAndLoader_forGameData.Convert_currentSpendableCoinCount_andWriteItTo_gd();
			main.fileSaverAndLoader_forGameData.Convert_currentSpendableFlagCount_andWriteItTo_gd();
		});
	}
}
