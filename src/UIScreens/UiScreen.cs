/*
 * Base class for the app's screens. It moves the shared cloud scroll speed on the main script,
 * horizXPixelSteps_perFupdate, from its current value towards a target while a screen scrolls in
 * or out. Progress is counted in fixed updates. Ggf_incrementOpenOrCloseUIScreenAnimation advances
 * the counter and the 0-to-1 progress. SetCloudSpeed_duringOpenOrCloseUIScreenAnimation turns that
 * progress into a speed, and CheckIfOpenOrCloseUIScreenAnimationFinishes ends the animation once
 * the counter reaches the set length. Init must run first because every speed access goes through
 * main_script. The remaining methods are empty virtual hooks, so a derived screen only overrides
 * the ones it handles.
 */
using UnityEngine;

/// <summary>
/// Ui screen.
///
/// This is the base class for all the screens of the app.
/// "Screens" are things like:
/// 1) level overview. The starting point for playing levels.
/// Going from here to other Screens means pressing buttons
/// 2) levelfinished. Just diplays the reached score, rank, birds, ranks & offers buttons to
/// continue with levels, show the details of the result or replay the level.
/// 3) Paused. Hides the running level and displays the pause-options.
/// 4) Detailed result view aka scoreboard. Shows shows the details of the result.
/// 5) and more screens for optional things like:
/// 1) buy levels
/// 2) buy/change birdskins
/// 3) options
/// 4) player accounts
/// 5) connection to Google Play Games
/// 6) earn coins for free
/// 7) earn sky/water ranks with flags.
/// details of them is at "{Screen_BuyBirds.cs", "{Screen_OptionsAndCredits_GPG.cs", "{Screen_buyLevels.cs",
/// "{Screen_earnCoins.cs", "{Screen_earnSkyAndOrWaterRanks.cs"
/// </summary>

public class UIScreen : MonoBehaviour {

  /// <summary>
  /// Length of the running animation in fixed updates. It is the divisor for progress, and the
  /// animation ends as soon as the passed count reaches or exceeds it.
  /// </summary>
  int numberOfFupdates_thatOpenOrCloseUIScreenAnimationsLast;
  /// <summary>
  /// Reset to 0 by both Start methods and raised by one per call to
  /// Ggf_incrementOpenOrCloseUIScreenAnimation while the animation runs.
  /// </summary>
  int passedFupdates_sinceOpenOrCloseUIScreenAnimationStarted;

  public bool openOrCloseUIScreenAnimation_isRunning;
  public bool trueMeansScrollIn_falseMeansScrollOut;

  /// <summary>
  /// The main script's cloud speed as it was when the animation started. It is the fixed starting
  /// point of the interpolation, so the speed does not compound from its own changing value each
  /// step.
  /// </summary>
  int horizXPixelSteps_perFupdate_atStartOfOpenOrCloseUIScreenAnimation;

  /// <summary>
  /// Cloud speed this screen ends on after scrolling in. It defaults to 8, and a derived screen or
  /// the Inspector can change it.
  /// </summary>
  public int horizXPixelSteps_perFupdate_duringThisUIScreen = 8;
  /// <summary>
  /// Only set by StartScrollOutAnimation; scroll-out interpolates towards it and may finish on it.
  /// </summary>
  int horizXPixelSteps_perFupdate_atStartOfUpcomingLevel;

  /// <summary>
  /// Equals passed fixed updates divided by the animation length. It starts at 0 and reaches 1 on
  /// the final step.
  /// </summary>
  public float progress0to1_ofCurrentOpenOrCloseUIScreenAnimation;

  public MyButtons.Buttons clickedButton;

  public GameObject scriptHolder;
  public Main_Script_LandeVel main_script;
  public float int_to_float_1multiplier;

  /// <summary>
  /// Looks up the object named "scriptHolder" in the scene and caches its main script and
  /// multiplier. If the object is absent, Find returns null and the next line throws.
  /// </summary>
  public virtual void Init() {

    scriptHolder = GameObject.Find("scriptHolder");
    main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
    int_to_float_1multiplier = main_script.int_to_float_1multiplier;

  }

  /// <summary>
  /// Resets the counters and progress, marks the animation as a scroll-in, and snapshots the
  /// current cloud speed as the start value. It is virtual, unlike StartScrollOutAnimation.
  /// </summary>
  public virtual void StartScrollInAnimation(int given_numberOfFupdates_thatOpenOrCloseUIScreenAnimationsLast) {
    // set variables at outset of the animation
    progress0to1_ofCurrentOpenOrCloseUIScreenAnimation = 0;
    numberOfFupdates_thatOpenOrCloseUIScreenAnimationsLast = given_numberOfFupdates_thatOpenOrCloseUIScreenAnimationsLast;
    passedFupdates_sinceOpenOrCloseUIScreenAnimationStarted = 0;
    openOrCloseUIScreenAnimation_isRunning = true;
    trueMeansScrollIn_falseMeansScrollOut = true;
    horizXPixelSteps_perFupdate_atStartOfOpenOrCloseUIScreenAnimation = main_script.horizXPixelSteps_perFupdate;
  }


  /// <summary>
  /// Same reset as scroll-in, but it also stores the cloud speed the upcoming level should reach
  /// and marks the direction as scroll-out.
  /// </summary>
  public void StartScrollOutAnimation(int given_numberOfFupdates_thatOpenOrCloseUIScreenAnimationsLast, int given_horizXPixelSteps_perFupdate_atStartOfUpcomingLevel) {
    // set variables at outset of the animation
    progress0to1_ofCurrentOpenOrCloseUIScreenAnimation = 0;
    numberOfFupdates_thatOpenOrCloseUIScreenAnimationsLast = given_numberOfFupdates_thatOpenOrCloseUIScreenAnimationsLast;
    horizXPixelSteps_perFupdate_atStartOfUpcomingLevel = given_horizXPixelSteps_perFupdate_atStartOfUpcomingLevel;
    passedFupdates_sinceOpenOrCloseUIScreenAnimationStarted = 0;
    openOrCloseUIScreenAnimation_isRunning = true;
    trueMeansScrollIn_falseMeansScrollOut = false;
    horizXPixelSteps_perFupdate_atStartOfOpenOrCloseUIScreenAnimation = main_script.horizXPixelSteps_perFupdate;
  }

  /// <summary>
  /// Does nothing unless an animation is running. Otherwise it overwrites the main script's speed
  /// with start + round(progress × (target − start)).
  /// </summary>
  public virtual void SetCloudSpeed_duringOpenOrCloseUIScreenAnimation() {
    if (openOrCloseUIScreenAnimation_isRunning) {
      if (trueMeansScrollIn_falseMeansScrollOut) {
        // For example, start 2, target 8 and progress 0.5 give 2 + RoundToInt(3) = 5.
        // Mathf.RoundToInt sends halves to the even neighbour, so start 2, target 7 and progress
        // 0.5 give 2 + 2 = 4.
        main_script.horizXPixelSteps_perFupdate = horizXPixelSteps_perFupdate_atStartOfOpenOrCloseUIScreenAnimation + Mathf.RoundToInt(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation * (horizXPixelSteps_perFupdate_duringThisUIScreen - horizXPixelSteps_perFupdate_atStartOfOpenOrCloseUIScreenAnimation));
      } else {
        // Same interpolation, but the target is the speed stored for the upcoming level.
        main_script.horizXPixelSteps_perFupdate = horizXPixelSteps_perFupdate_atStartOfOpenOrCloseUIScreenAnimation + Mathf.RoundToInt(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation * (horizXPixelSteps_perFupdate_atStartOfUpcomingLevel - horizXPixelSteps_perFupdate_atStartOfOpenOrCloseUIScreenAnimation));
      }
    }
  }

  /// <summary>
  /// The flag is passed through to the finish method. When it is false, the cloud speed stays at
  /// whatever SetCloudSpeed last wrote.
  /// </summary>
  public virtual void CheckIfOpenOrCloseUIScreenAnimationFinishes(bool thisFinishesAlsoCloudScrollSpeedTranslation) {
    if (openOrCloseUIScreenAnimation_isRunning && (passedFupdates_sinceOpenOrCloseUIScreenAnimationStarted >= numberOfFupdates_thatOpenOrCloseUIScreenAnimationsLast)) {
      if (trueMeansScrollIn_falseMeansScrollOut) {
        FinishScrollInAnimation(thisFinishesAlsoCloudScrollSpeedTranslation);
      } else {
        FinishScrollOutAnimation(thisFinishesAlsoCloudScrollSpeedTranslation);
      }
    }
  }


  /// <summary>
  /// Advancing does nothing when no animation is running, so calling it every fixed update is
  /// harmless.
  /// </summary>
  public virtual void Ggf_incrementOpenOrCloseUIScreenAnimation() {
    if (openOrCloseUIScreenAnimation_isRunning) {
      passedFupdates_sinceOpenOrCloseUIScreenAnimationStarted = passedFupdates_sinceOpenOrCloseUIScreenAnimationStarted + 1;
      // The multiplier appears in both numerator and denominator, so it cancels and only forces
      // float division. For example, 5 passed of 20 gives 0.25.
      progress0to1_ofCurrentOpenOrCloseUIScreenAnimation = (int_to_float_1multiplier * passedFupdates_sinceOpenOrCloseUIScreenAnimationStarted) / ((int_to_float_1multiplier) * (numberOfFupdates_thatOpenOrCloseUIScreenAnimationsLast));
    }
  }

  /// <summary>
  /// Stops the animation. When the flag is set, it puts the cloud speed exactly on this screen's
  /// value rather than the last rounded interpolation.
  /// </summary>
  public virtual void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation) {
    openOrCloseUIScreenAnimation_isRunning = false;
    if (thisFinishesAlsoCloudScrollSpeedTranslation) {
      main_script.horizXPixelSteps_perFupdate = horizXPixelSteps_perFupdate_duringThisUIScreen;
    }
  }

  /// <summary>
  /// Mirrors FinishScrollInAnimation but lands on the upcoming level's speed.
  /// </summary>
  public virtual void FinishScrollOutAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation) {
    openOrCloseUIScreenAnimation_isRunning = false;
    if (thisFinishesAlsoCloudScrollSpeedTranslation) {
      main_script.horizXPixelSteps_perFupdate = horizXPixelSteps_perFupdate_atStartOfUpcomingLevel;
    }
  }

  /// <summary>
  /// The empty bodies from here on are defaults; calling one on a screen that does not override it
  /// has no effect.
  /// </summary>
  public virtual void OpenScreen() {
  }


  public virtual void ActiveUIScreens_Update() {
  }

  public virtual void ActiveUIScreens_Fupdate() {
  }

  public virtual void CloseScreen() {
  }

  public virtual void Click_buttonOnLevelOverviewPodiums() {
  }

  public virtual void Click_button_PauseRunningGame() {
  }

  public virtual void Click_button_ChangeToLevelOverview() {
  }

  public virtual void Click_button_RestartLevel() {
  }

  public virtual void Click_button_EndPauseAndContinueGame() {
  }

  public virtual void Click_button_goAheadFromLevelFinishedScreen() {
  }

  public virtual void Click_button_replayLevelFromLevelFinishedScreen() {
  }

  public virtual void Click_button_ToResultDetails_fromLevelFinishedScreen() {
  }

  public virtual void Click_button_backFromDetailResultView() {
  }

  public virtual void Click_button_replayLevelFromDetailResultView() {
  }

  public virtual void Click_oneOfThe_openScoreTypeExplanationButtons(DetailResultTable.Columns concernedScoreType) {
  }

  public virtual void Click_button_closeScoreTypeExplanation() {
  }

  public virtual void Click_button_closeScoreCourseExplanation() {
  }

  public virtual void Click_openScoreCourseExplanationButton() {
  }

  public virtual void Click_button_returnFromGameInteruptingExplanationScreen() {
  }

  public virtual void Click_button_backFromBuyLevels() {
  }

  public virtual void Click_button_getFreeCoins_fromBuyLevelScreen() {
  }

  public virtual void Click_button_buyLevelsViaCoins_0meansBuyAll(int concernedLevelpack) {
  }

  public virtual void Click_button_buyLevelsViaMoney_0meansBuyAll(int concernedLevelpack) {
  }

  /// <summary>
  /// Like Go_fromLeveloverview_toEarnedCoinsSinceLastSessionScreen and
  /// RewardFromWatchingVideoForFlagsArrived below, it is an empty hook whose name is not a Click_
  /// handler.
  /// </summary>
  public virtual void UnlockLevels_dueToIAP_0meansUnlockAll(int concernedLevelpack) {
  }

  public virtual void Click_button_buyBird(int concernedBirdSkin, bool trueForCalledAtProgramStart_falseForCalledFromUIScreen) {
  }

  public virtual void Click_button_backFromEarnCoinsForFree() {
  }

  public virtual void Click_button_backFromEarnCoinsForRanks() {
  }

  public virtual void Click_button_invite_fbFriends_fromEarnCoins() {
  }

  public virtual void Click_button_toBuyBirdsScreen_fromLevelOverview() {
  }

  public virtual void Go_fromLeveloverview_toEarnedCoinsSinceLastSessionScreen() {
  }

  public virtual void Click_button_toBuyLevelsScreen_fromLevelOverview() {
  }

  public virtual void Click_button_disableAds() {
  }

  public virtual void Click_button_levelOverview_toOptionsSubmenuGpg() {
  }

  public virtual void Click_button_invite_fbFriends_fromLeveloverview() {
  }

  public virtual void Click_button_toOptionsAndCredits() {
  }

  public virtual void Click_button_toBuyBirdsScreen_fromLevelFinished() {
  }

  public virtual void Click_button_toBuyLevelsScreen_fromLevelFinished() {
  }

  public virtual void Click_button_backFromBuyBirds() {
  }

  public virtual void Click_button_watchVideoForFlags() {
  }

  public virtual void Click_button_buyAllBirdSkins() {
  }

  public virtual void Click_button_backFromEarnedCoinsSinceLastSession() {
  }

  public virtual void RewardFromWatchingVideoForFlagsArrived() {
  }

  /// <summary>
  /// Empty second initialization hook, separate from Init, for screens that override it.
  /// </summary>
  public virtual void Late_Init() {
  }

  public virtual void ClearTheTwoPodiumButtonSymbols_replayAndNext_withNormalPlaySymbol() {
  }


  public virtual void Click_button_backFromOptionsCredits() {
  }

  public virtual void Click_button_options() {
  }

  public virtual void Click_button_achievementsAndLeaderboards() {
  }

  public virtual void Click_button_credits() {
  }

  public virtual void Click_button_privacyTerms() {
  }


  public virtual void Click_button_open_fb_logoutPromt() {
  }

  public virtual void Click_button_logout_from_fb() {
  }


  public virtual void Click_button_backFromBuyDisableAds() {
  }

  public virtual void Click_button_buy_disableAds() {
  }

}
