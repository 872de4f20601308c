/*
 * Builds every touch button of the game as MyButton components added to the scriptHolder object,
 * keeps them in button_array, and routes touch reports to them. Init fills the array in a fixed
 * layout: one slot per Buttons enum value in enum order, then one scrolling buy-birds button per
 * bird skin, then a coin and a money buy-levels button per levelpack, and last three start-level
 * buttons. Late_Init only works once Init has filled the array. While a prompt is active, touches
 * and lifts go to the prompt and no button sees them. Most other methods pass a setter or getter
 * to one slot, chosen by enum value or raw index, and the podium and buy-levels helpers find their
 * slots by counting back from the end of the array.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public class MyButtons : MonoBehaviour
{
	/// <summary>
	/// Each value is used as an index into button_array, so the order here must match the order of
	/// the AddComponent calls in Init. The number of values (125, from pauseRunningGame at 0 to
	/// creditsText_toOpenWebsite2 at 124) must equal numberOfButtonsInEnum, because every block
	/// after the enum slots starts at that count.
	/// </summary>
	public enum Buttons
	{
		/// <summary>
		/// Index 0. The index comments along the right side are only markers; the compiler numbers
		/// the values by their position, so inserting a value shifts every later index and every
		/// array slot it names.
		/// </summary>
		pauseRunningGame,								//0
		restartLevel,
		toLeveloverview,
		continueFromPauseScreen,
		shootIngame,
		flyUpwardIngame,
		sidescrollLeveloverview_touchfieldButton,
		textDisplay_duringInGameInteruptingUI,
		textDisplay_levelFinished,
		goAheadFromLevelFinishedScreen,
		toResultDetails_fromLevelFinishedScreen,		//10
		sidescrollDetailResultView_touchfieldButton,	//11
		backFromDetailResultView,						//12
		scoreTypeExplanation,
		openScoreTypeExplanation_collGlassBall,
		openScoreTypeExplanation_collWhiteBall,
		openScoreTypeExplanation_shootDistance,
		openScoreTypeExplanation_distanceGlassBallWhiteBall,
		openScoreTypeExplanation_shootWhiteBallsInRow,	//18
		openScoreTypeExplanation_shootGlass,
		openScoreTypeExplanation_shootWhiteThatCameFromGlass,
		openScoreTypeExplanation_shootNowhere,			//21
		unlockAllLevelsDebug,                           //22
		replayLevelFromDetailResultView,				//23
		sendCoursesFotoToFB_FromDetailResultView,		//24
		replayLevelFromLevelFinishedScreen,
		inviteFBFriends_fromLevelFinishedScreen,		//26
		sendPodiumFotoToFB_fromLevelFinishedScreen,		//27
		fb_signInFromRoundFotoTouch_fromDetailResultScreen,
		fb_signInFromRoundFotoTouch_fromLevelFinishedScreen,
		fb_signInFromRoundFotoTouch_fromLeveloverviewLeftPodium, //30
		fb_signInFromRoundFotoTouch_fromLeveloverviewCentralPodium, //31 it is ESSENTIAL that "leftPodium" and "centralPodium" and "rightPodium" are numbered in that ascending order (starting with "leftPodium")
		fb_signInFromRoundFotoTouch_fromLeveloverviewRightPodium,//32
		fb_2ndSignInFromRoundFotoTouch_fromDetailResultScreen,   //33 This is if no fb-sign-in yet
        interuptGameForBulletLossExplanation,					//34
		interuptGameForBulletLossExplanation_assist,			//35
		backFromBuyLevels,										//36
		getFreeCoins_fromBuyLevelScreen,						//37
		getFreeCoins_fromBuyLevelScreen_assist,			        //38
		buyLevelsScreenUpperTexts,						        //39
		vertScroll_inBuyLevelsScreen,                           //40
		unlockAllLevelsDebug2,                                  //41
		assignFlightRecordToPlayer2_debug,                      //42
		assignFlightRecordToPlayer3_debug,                      //43
		assignFlightRecordToPlayer4_debug,                      //44
		assignFlightRecordToPlayer5_debug,                      //45
		assignFlightRecordToPlayer6_debug,                      //46
		explanationText_inEarnCoinsForFreeScreen,               //47
		backFromEarnCoinsForFree,								//48
		invite_fbFriends_fromEarnCoins,							//49
		interuptGameForRapidfireExplanation,					//50
		interuptGameForRapidfireExplanation_assist1,            //51
		interuptGameForRapidfireExplanation_assist2,            //52
		interuptGameForRapidfireExplanation_assist3,            //53
		openScoreCourseExplanation,                             //54
		openScoreCourseExplanation_assist,						//55
		scoreCourseExplanation,									//56
		buyLevelsScreenUpperTexts_scrollAssist,					//57
		backFromEarnCoinsForRanks,								//58
		explanationText_inEarnCoinsForRanksScreen,				//59
		toBuyBirdsScreen_fromLevelOverviewsFlagsButton,			//60
		toBuyBirdsScreen_fromLevelOverviewsFlagsButton_touchAreaAssist,	//61
		backFromBuyBirds,										//62
		vertScroll_inBuyBirdsScreen,                            //63
		buyBirdsScreenExplanationTexts,                         //64
		watchVideoForFlags,                                     //65
		buyAllBirdSkins,                                        //66
		toBuyLevelsScreen_fromLevelOverview,					//67
		toBuyLevelsScreen_fromLevelOverview_touchAreaAssist,	//68
		toBuyLevelsScreen_fromLevelFinished,					//69
		toBuyLevelsScreen_fromLevelFinished_touchAreaAssist,	//70
		toBuyBirdsScreen_fromLevelFinished,						//71
		toBuyBirdsScreen_fromLevelFinished_touchAreaAssist,		//72
		toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton,	//73
		toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton_touchAreaAssist, //74
		backFromEarnedCoinsSinceLastSession,					//75
		explanationText_inEarnedCoinsSinceLastSessionScreen,	//76
		explanationText_inEarnedCoinsSinceLastSessionScreen_assist, //77
		inGameScreenshot,                                       //78
		toOptionsAndCredits,									//79
		toOptionsAndCredits_touchAreaAssist,					//80
		disableAds,												//81
		disableAds_touchAreaAssist,								//82
		invite_fbFriends_fromLeveloverview,						//83
		invite_fbFriends_fromLeveloverview_touchAreaAssist,		//84
		selectNormalMode,										//85
		selectEndlessFlowMode,									//86
		selectModes_touchAssist,								//87
		vertScrollOfRightSide_inOptionsCreditsScreen,			//88
		backFromOptionsCredits,									//89
		options,												//90
        credits,												//91
		privacyTerms,											//92
		open_fb_logoutPromt,									//93
		optionsCredits_subscreenArea,							//94
		soundOption_text,										//95
		soundOption_state,										//96
		logout_from_fb,											//97
		creditsText,											//98
		privacyTermsText,										//99
		rate_fromLevelFinishedScreen,							//100
		rate_fromLevelFinishedScreen_assist,					//101
		vertScrollOfLeftSide_inOptionsCreditsScreen,            //102
		likeOnFacebook,											//103
		followOnTwitter,										//104
		interuptGameForWhiteBallExplosionExplanation,			//105
		watchVideoForFlagsLocked,								//106
		buy_disableAds,											//107
		backFromBuyDisableAds,                                  //108
		privacyPolicy,                                          //109
		restorePurchases,                                       //110
		option_introductionScreen_text,                         //111
		option_introductionScreen_state,                        //112
		swipeToQuickRestart,                                    //113
		interuptGameForSwipeRestartExplanation,					//114
		interuptGameForSwipeRestartExplanation_assist,			//115
		creditsText_toOpenWebsite,                              //116
		creditsText_toSendMail,									//117
		toGpg_fromLevelOverview,                                //118
        toGpg_fromLevelOverview_touchAreaAssist,                //119
        achievementsAndLeaderboards,                            //120
        signIn_toAchievementsAndLeaderboards,                   //121
        openAchievements,                                       //122
        openLeaderboards,                                       //123
		creditsText_toOpenWebsite2,								//124
    }

    /// <summary>
    /// Must equal the number of Buttons values. Init writes the enum-ordered components to slots 0
    /// to 124 and starts the buy-birds block right after, so a mismatch moves the later blocks
    /// against the enum indices or overruns the array.
    /// </summary>
    int numberOfButtonsInEnum = 125;
    /// <summary>
    /// Two per levelpack, because Init creates a coin button and a money button for each pack, in
    /// that order.
    /// </summary>
    int numberOfButtonsForBuyLevels;
	int numberOfButtonsForBuyBirds;
    /// <summary>
    /// These three start-level buttons are the last three slots; the podium methods reach them as
    /// overallNumberOfButtons - 1, - 2 and - 3.
    /// </summary>
    public int numberOfButtonsForStartLevel = 3;
    /// <summary>
    /// Set in Init to the sum of the four block sizes; with, say, 4 levelpacks and 10 bird skins it
    /// would be 125 + 8 + 3 + 10 = 146.
    /// </summary>
    public int overallNumberOfButtons;

    /// <summary>
    /// Layout after Init: [0, 125) enum buttons, then numberOfButtonsForBuyBirds buy-birds buttons,
    /// then numberOfButtonsForBuyLevels buy-levels buttons alternating coin and money, then
    /// numberOfButtonsForStartLevel start-level buttons.
    /// </summary>
    public MyButton[] button_array;
    /// <summary>
    /// Cleared at the start of every ReportTouch call, so it only holds what the button checks of
    /// the latest reported touch leave in it.
    /// </summary>
    public bool pauseButtonIsTouchedDuringThis_buttonCheckCycle = false; //Needed for reasons explained in the script "Script_positionShootButton" near the line with fingerId = -17. I.e. SinglebuttonunTouch
    public static bool currentTouchStarted_onSwipeArea = false;

    /// <summary>
    /// Result of CheckIf_right_fbSignInFromPlayerFotoButton_isBehindCentralPodium; true parks the
    /// right podium's sign-in button off screen.
    /// </summary>
    bool right_fbSignInFromPlayerFotoButton_isBehindCentralPodium = false; //The one that is in leveloverview at the center of the screen
    /// <summary>
    /// Fractional offset of the level overview position from its rounded value, recomputed on every
    /// check.
    /// </summary>
    float current_deviation_fromCentralPodium_toScreenCenter;
    /// <summary>
    /// Rank read from the right central podium (index 3); -1 keeps the button hidden in every band
    /// of the check.
    /// </summary>
    int currentPlayersRankOnTheRightPodium;

    /// <summary>
    /// Scratch values used only while the buy-levels loop in Init builds each button pair; they
    /// carry no meaning after Init.
    /// </summary>
    float customZPosForInit;
    string customTextForInit;
    string customText2ForInit;
    float customTextObjectSize;

    /// <summary>
    /// -1 is the starting value; the four flags below are cleared by
    /// PreTouchesProcessing_operations at the start of each touch cycle.
    /// </summary>
    public int fingerId_ofCurrentFlyUpwardButtonTouch = -1;
    public bool oneFingerIsOnFlyButton = false;
    public bool oneFingerIsOnScreen_butNotOnFlyButton = false;

    public int fingerId_ofCurrentShootButtonTouch = -1;
    public bool oneFingerIsOnShootButton = false;
    public bool oneFingerIsOnScreen_butNotOnShootButton = false;

    /// <summary>
    /// Flipped after every buy-levels slot in Set_interactibilityOfBuyLevelsButtons; it starts
    /// false because each pair begins with the coin button, so it is true exactly on the money
    /// buttons.
    /// </summary>
    bool thisIsABuyViaMoneyButton_notABuyViaCoinsButton;

    public Vector2 lowLeftPosOfPodiumButton_relToPodiumCenter_inPodiumSizes = new Vector2(-0.5f, -0.5f);
    public float widthOfPodiumButton_inPodiumSizes = 1.0f;
    public float heightOfPodiumButton_inPodiumSizes = 0.22f;
    /// <summary>
    /// In Update_fbSignInButtonsAtPodiums this factor scales both corner offsets equally, so the
    /// button stays centred on the photo and only its size changes.
    /// </summary>
    float sizeFactor_toAdjust_fbSignInButtonsSizeToCurrentPodiumSizes = 2.1f; //I make this one smaller so the buttons are placed closer to the foto. My code elsewhere calculates the button size based on the sides that run from the foto-center to the edges of the podium. This factor shrinks it.

    public float yHeightOfTheLowerOfTheTwoBig_buyBirdsScreenButtons_relToScreenHeight = 0.168f;
    public float yGapBetweenTheTwoBig_buyBirdsScreenButtons_abs = 0.02f;

    /// <summary>
    /// Both references are filled by Init; every other method relies on main_script, so nothing
    /// else may run before Init.
    /// </summary>
    GameObject scriptHolder;
    Main_Script_LandeVel main_script;

    /// <summary>
    /// Creates all buttons in the slot order described at button_array and calls each one's Init
    /// right after adding it, so a button is never in the array uninitialised.
    /// </summary>
    public void Init()
    {
        // GameObject.Find returns null if no active object has this name, and the following
        // GetComponent would then throw.
        scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel> ();

		// The block sizes must be known before the array is allocated, so Levels and BirdSkins
		// must already hold their counts.
		numberOfButtonsForBuyLevels = Levels.numberOfLevelpacks * 2;
		numberOfButtonsForBuyBirds = BirdSkins.numberOfBirdSkins;
        overallNumberOfButtons = numberOfButtonsInEnum + numberOfButtonsForBuyLevels + numberOfButtonsForStartLevel + numberOfButtonsForBuyBirds;
        button_array = new MyButton[overallNumberOfButtons];

        // Running slot index; each line below writes slot i and then advances it, so the order of
        // lines is the mapping from enum value to component.
        int i = 0;
        //Main buttons:
        button_array[i] = scriptHolder.AddComponent<Button_pauseRunningGame>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_restartLevel>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toLeveloverview>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_continueFromPauseScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_shootIngame>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_flyUpwardIngame>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_sidescrollLeveloverview>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_textDisplay_duringInGameInteruptingUI>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_textDisplay_levelFinished>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_goAheadFromLevelFinishedScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toResultDetails_fromLevelFinishedScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_sidescrollDetailResultView>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_backFromDetailResultView>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_scoreTypeExplanation>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_openScoreTypeExplanation_collGlassBall>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_openScoreTypeExplanation_collWhiteBall>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_openScoreTypeExplanation_shootDistance>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_openScoreTypeExplanation_distanceGlassBallWhiteBall>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_openScoreTypeExplanation_shootWhiteBallsInRow>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_openScoreTypeExplanation_shootGlass>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_openScoreTypeExplanation_shootWhiteThatCameFromGlass>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_openScoreTypeExplanation_shootNowhere>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_unlockAllLevels_debug>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_replayLevelFromDetailResultView>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_sendCoursesFotoToFB_FromDetailResultView>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_replayLevelFromLevelFinishedScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_inviteFBFriends_fromLevelFinishedScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_sendPodiumFotoToFB_fromLevelFinishedScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_fb_signInFromRoundFotoTouch_fromDetailResultScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_fb_signInFromRoundFotoTouch_fromLevelFinishedScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_fb_signInFromRoundFotoTouch_fromLeveloverviewLeftPodium>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_fb_signInFromRoundFotoTouch_fromLeveloverviewCentralPodium>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_fb_signInFromRoundFotoTouch_fromLeveloverviewRightPodium>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_fb_2ndSignInFromRoundFotoTouch_fromDetailResultScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_interuptGameForBulletLossExplanation>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_interuptGameForBulletLossExplanation_assist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_backFromBuyLevels>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_getFreeCoins_fromBuyLevelScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_getFreeCoins_fromBuyLevelScreen_assist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_buyLevelsScreenUpperTexts>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_vertScroll_inBuyLevelsScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_unlockAllLevels_debug2>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_assignFlightRecordToPlayer2_debug>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_assignFlightRecordToPlayer3_debug>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_assignFlightRecordToPlayer4_debug>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_assignFlightRecordToPlayer5_debug>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_assignFlightRecordToPlayer6_debug>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_explanationText_inEarnCoinsForFreeScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_backFromEarnCoinsForFree>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_invite_fbFriends_fromEarnCoins>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_interuptGameForRapidfireExplanation>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_interuptGameForRapidfireExplanation_assist1>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_interuptGameForRapidfireExplanation_assist2>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_interuptGameForRapidfireExplanation_assist3>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_openScoreCourseExplanation>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_openScoreCourseExplanation_assist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_scoreCourseExplanation>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_buyLevelsScreenUpperTexts_scrollAssist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_backFromEarnCoinsForRanks>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_explanationText_inEarnCoinsForRanksScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toBuyBirdsScreen_fromLevelOverview>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toBuyBirdsScreen_fromLevelOverview_touchAreaAssist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_backFromBuyBirds>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_vertScroll_inBuyBirdsScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_buyBirdsScreenExplanationTexts>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_watchVideoForFlags>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_buyAllBirdSkins>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toBuyLevelsScreen_fromLevelOverview>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toBuyLevelsScreen_fromLevelOverview_touchAreaAssist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toBuyLevelsScreen_fromLevelFinished>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toBuyLevelsScreen_fromLevelFinished_touchAreaAssist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toBuyBirdsScreen_fromLevelFinished>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toBuyBirdsScreen_fromLevelFinished_touchAreaAssist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton_touchAreaAssist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_backFromEarnedCoinsSinceLastSession>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_explanationText_inEarnedCoinsSinceLastSessionScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_explanationText_inEarnedCoinsSinceLastSessionScreen_assist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_inGameScreenshot>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toOptionsAndCredits>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toOptionsAndCredits_touchAreaAssist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_disableAds>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_disableAds_touchAreaAssist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_invite_fbFriends_fromLeveloverview>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_invite_fbFriends_fromLeveloverview_touchAreaAssist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_selectNormalMode>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_selectEndlessFlowMode>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_selectModes_touchAssist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_vertScrollOfRightSide_inOptionsCreditsScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_backFromOptionsCredits>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_options>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_credits>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_privacyTerms>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_open_fb_logoutPromt>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_optionsCredits_subscreenArea>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_soundOption_text>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_soundOption_state>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_logout_from_fb>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_creditsText>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_privacyTermsText>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_rate_fromLevelFinishedScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_rate_fromLevelFinishedScreen_assist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_vertScrollOfLeftSide_inOptionsCreditsScreen>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_likeOnFacebook>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_followOnTwitter>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_interuptGameForWhiteBallExplosionExplanation>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_watchVideoForFlagsLocked>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_buy_disableAds>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_backFromBuyDisableAds>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_privacyPolicy>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_restorePurchases>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_option_introductionScreen_text>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_option_introductionScreen_state>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_swipeToQuickRestart>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_interuptGameForSwipeRestartExplanation>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_interuptGameForSwipeRestartExplanation_assist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_creditsText_toOpenWebsite>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_creditsText_toSendMail>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toGpg_fromLevelOverview>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_toGpg_fromLevelOverview_touchAreaAssist>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_achievementsAndLeaderboards>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_signIn_toAchievementsAndLeaderboards>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_openAchievements>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_openLeaderboards>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_creditsText_toOpenWebsite2>(); button_array[i].Init(); i++;

		// Buy-birds block, starting at slot numberOfButtonsInEnum (125). All these buttons share
		// one type and differ only by the skin index stored in each.
		for (int b = 0; b < numberOfButtonsForBuyBirds; b++) 
		{
			button_array [i] = scriptHolder.AddComponent<Button_scrollingBuyBirdButton>(); 
			// The z-depth overload of Init places these buttons at the depth given for UI camera
			// 7.
			button_array [i].Init (main_script.stage.zPos_buttons_forUICam7);
			// Each buy-birds button remembers which bird skin it sells; b runs from 0 to
			// numberOfBirdSkins - 1.
			button_array [i].indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone = b;
			i++;
		}

        //Buy-Levels-Buttons
        for (int b = 0; b < Levels.numberOfLevelpacks; b++)
        {
            // Pack 0 is the buy-all pair: its buttons sit in front of the divider, show the
            // whole-game price and use a smaller text size than the per-pack buttons behind the
            // divider.
            if (b == 0)
            {
                customZPosForInit = main_script.stage.zPos_buttonsInFrontOfDivider_forUICam4;
                customTextForInit = "Unlock ALL for";
                // Concatenating with an empty string turns the numeric coin cost into the text
                // shown as the second line.
                customText2ForInit = "" + main_script.stage.levels.coinCost_forBuyAllLevels;
                customTextObjectSize = 0.00335f;
            }
            else
            {
                customZPosForInit = main_script.stage.zPos_buttonsBehindOfDivider_forUICam4;
                customTextForInit = "Unlock for";
                customText2ForInit = "" + main_script.stage.levels.levelpackArray[b].coinCost_forThisLevelpack;
                customTextObjectSize = 0.0043f;
            }
            // Coin button of the pair; both of its texts get the same object size.
            button_array[i] = scriptHolder.AddComponent<Button_buyLevelsViaCoins>(); button_array[i].Init(customZPosForInit); button_array[i].indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone = b; button_array[i].SetText(customTextForInit); button_array[i].SetTextOf2ndText(customText2ForInit); button_array[i].SetTextObjectSize(customTextObjectSize); button_array[i].SetTextObjectSizeOf2ndText(customTextObjectSize); i++;
            
            // The money button reuses customZPosForInit from the block above, so both buttons of a
            // pair sit at the same depth.
            if (b == 0)
            {
                // For money buttons the second text is set empty; only the first text and size
                // differ between pack 0 and the others.
                customTextForInit = "Unlock ALL for         Euro";
                customText2ForInit = "";
                customTextObjectSize = 0.003f;
            }
            else
            {
                customTextForInit = "Unlock for         Euro";
                customText2ForInit = "";
                customTextObjectSize = 0.0036f;
            }
            // Money button of the pair, storing the same levelpack index b as the coin button just
            // before it.
            button_array[i] = scriptHolder.AddComponent<Button_buyLevelsViaMoney>(); button_array[i].Init(customZPosForInit); button_array[i].indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone = b; button_array[i].SetText(customTextForInit); button_array[i].SetTextOf2ndText(customText2ForInit); button_array[i].SetTextObjectSize(customTextObjectSize); button_array[i].SetTextObjectSizeOf2ndText(customTextObjectSize); i++;            
        }

        //Start-Level-Buttons:
        button_array[i] = scriptHolder.AddComponent<Button_startLevel_fromOverview>(); button_array[i].Init(); i++;
        // All three start-level buttons share one type and one plain Init;
        // UpdateLevelstartButtonsAtPodiums later gives each its podium and position.
        button_array[i] = scriptHolder.AddComponent<Button_startLevel_fromOverview>(); button_array[i].Init(); i++;
        button_array[i] = scriptHolder.AddComponent<Button_startLevel_fromOverview>(); button_array[i].Init(); i++;
    }

    /// <summary>
    /// Runs every button's own Late_Init over all slots, so it needs button_array from Init and
    /// must not be called before it.
    /// </summary>
    public void Late_Init()
    {
        for (int i = 0; i < overallNumberOfButtons; i++)
        {
            button_array[i].Late_Init();
        }
    }

    /// <summary>
    /// Clears the four finger flags so that each one, for this touch cycle, can only come out true
    /// from touches reported after this call.
    /// </summary>
    public void PreTouchesProcessing_operations() //instead of "oneFingerIsOnFlyButton = false;" in the OnGUI method, i now reset it at the beginning of the script... Similar things apply to oneFingerIsOnShootButton
    {
        oneFingerIsOnFlyButton = false;
        oneFingerIsOnScreen_butNotOnFlyButton = false;

        oneFingerIsOnShootButton = false;
        oneFingerIsOnScreen_butNotOnShootButton = false;
    }

    /// <summary>
    /// Passes one touch position and finger id either to the active prompt or to every button in
    /// slot order.
    /// </summary>
    public void ReportTouch(Vector2 posWhereTouchHappened, int fingerId_ofReportedTouch)
	{
        // Reset per reported touch, not per cycle, so the flag is true afterwards only if the
        // checks of this touch set it.
        pauseButtonIsTouchedDuringThis_buttonCheckCycle = false;

        if(main_script.ui_promt.Check_ifPromptIsActive()) main_script.ui_promt.CheckIfTouchHitsButtons(posWhereTouchHappened, fingerId_ofReportedTouch); //CALL-ORDER!!! The promt-checks must be called before buttonChecks!!! Otherwhise the "..hitsButton = true" in here will be overwritten by later statements in buttonCheck...
        else
        {
            // Every slot is checked, including hidden ones; whether a button reacts is left to its
            // own CheckIfTouchHitsButton.
            for (int i = 0; i < overallNumberOfButtons; i++)
            {
                button_array[i].CheckIfTouchHitsButton(posWhereTouchHappened, fingerId_ofReportedTouch);
            }
        }
    }

    /// <summary>
    /// Same routing as ReportTouch for a lifted finger; the swipe distance from touch-down to lift
    /// is handed on unchanged so buttons can tell a tap from a swipe.
    /// </summary>
    public void ReportSingleTouchLift(Vector2 posWhereTouchWasLifted, Vector2 swipeDistance_fromTouchDown_toLift)
    {
        // With a prompt active, no button receives the lift, just as in ReportTouch.
        if (main_script.ui_promt.Check_ifPromptIsActive()) main_script.ui_promt.CheckIfTouchLiftHappenedOnButtons(posWhereTouchWasLifted, swipeDistance_fromTouchDown_toLift);
        else
        {
            for (int i = 0; i < overallNumberOfButtons; i++)
            {
                button_array[i].CheckIfTouchLiftHappenedOnButton(posWhereTouchWasLifted, swipeDistance_fromTouchDown_toLift);
            }
        }
    }

    /// <summary>
    /// Only the fly and shoot buttons get this call; the other buttons have no cycle-end step here.
    /// </summary>
    public void PostTouchesProcessing_operations()
    {
        //Since i skip buttonChecks if no touches are currently recorded, we cant leave things to bool==false in, and therefore need postOps...:
        button_array[(int)Buttons.flyUpwardIngame].PostTouchesProcessing_operations();
        button_array[(int)Buttons.shootIngame].PostTouchesProcessing_operations();
    }

    /// <summary>
    /// Enum overload for the 125 named slots; the int overload below also reaches the buy-birds,
    /// buy-levels and start-level blocks.
    /// </summary>
    public void SetButtonActive(bool shouldBeActive, Buttons concernedButton)
	{
		button_array [(int)concernedButton].SetButtonActive (shouldBeActive);
	}

    public void SetButtonActive(bool shouldBeActive, int concernedButton)
    {
        button_array[concernedButton].SetButtonActive(shouldBeActive);
    }

    /// <summary>
    /// The last three slots are the start-level buttons on the three central podiums; they are
    /// switched together.
    /// </summary>
    public void SetPodiumButtonsActive(bool shouldBeActive)
    {
        button_array[overallNumberOfButtons - 1].SetButtonActive(shouldBeActive);
        button_array[overallNumberOfButtons - 2].SetButtonActive(shouldBeActive);
        button_array[overallNumberOfButtons - 3].SetButtonActive(shouldBeActive);
    }

    /// <summary>
    /// Same three last slots as SetPodiumButtonsActive, but only toggles whether they accept
    /// touches.
    /// </summary>
    public void Set_interactibilityOfPodiumButtons(bool shouldBeInteractible)
    {
        button_array[overallNumberOfButtons - 1].Set_Interactibility_OnOrOff(shouldBeInteractible);
        button_array[overallNumberOfButtons - 2].Set_Interactibility_OnOrOff(shouldBeInteractible);
        button_array[overallNumberOfButtons - 3].Set_Interactibility_OnOrOff(shouldBeInteractible);
    }

    /// <summary>
    /// Walks the buy-levels block pair by pair. A button of an already unlocked pack is always
    /// switched off. When the second flag is false, money buttons stay off whatever
    /// shouldBeInteractible says, and only coin buttons follow it.
    /// </summary>
    public void Set_interactibilityOfBuyLevelsButtons(bool shouldBeInteractible, bool trueMeansToggleForBuyViaCoinsAndViaMoneyButtons_falseMeansOnlyViaCoinsButtonsDueToHideMoneyButtonsAtBeginning)
    {
        // Must start false because the first slot of the block is a coin button.
        thisIsABuyViaMoneyButton_notABuyViaCoinsButton = false;

        // With, say, 146 slots, 3 start buttons and 8 buy-levels buttons the loop covers slots 135
        // to 142: 135 and 136 are pack 0's coin and money buttons, 137 and 138 pack 1's, and so
        // on.
        for (int i = (overallNumberOfButtons - numberOfButtonsForStartLevel - numberOfButtonsForBuyLevels); i < (overallNumberOfButtons - numberOfButtonsForStartLevel); i++)
        {
            //First we check if this button is already doing its job, which it would be for those levelepacks that are already unlocked:
            if (!main_script.stage.levels.levelpackArray[button_array[i].indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone].isUnlocked)
            {
                // A money button stays off when the second flag is false, even if its pack is
                // still locked.
                if ((thisIsABuyViaMoneyButton_notABuyViaCoinsButton) & (!trueMeansToggleForBuyViaCoinsAndViaMoneyButtons_falseMeansOnlyViaCoinsButtonsDueToHideMoneyButtonsAtBeginning)) button_array[i].Set_Interactibility_OnOrOff(false);
                else button_array[i].Set_Interactibility_OnOrOff(shouldBeInteractible);
            }
            else button_array[i].Set_Interactibility_OnOrOff(false);
            //If its the buyALL-Button:
            if ((i == (overallNumberOfButtons - numberOfButtonsForStartLevel - numberOfButtonsForBuyLevels)) | (i == (overallNumberOfButtons - numberOfButtonsForStartLevel - numberOfButtonsForBuyLevels + 1))) //Second is a disabledViaMoneyButton
            {
                // Handles the buy-all pair (the block's first two slots) and overrides the
                // decision made above for them: their state depends on whether buy-all is still
                // offered, not on whether pack 0 is unlocked.
                if (UI_buyLevels.buyALLLevelsButtonIsStillAvailable)
                {
                    // The second slot of the pair is the buy-all money button, so it follows the
                    // same money-button rule as the loop above.
                    if ((i == (overallNumberOfButtons - numberOfButtonsForStartLevel - numberOfButtonsForBuyLevels + 1)) & (!trueMeansToggleForBuyViaCoinsAndViaMoneyButtons_falseMeansOnlyViaCoinsButtonsDueToHideMoneyButtonsAtBeginning)) button_array[i].Set_Interactibility_OnOrOff(false);
                    else button_array[i].Set_Interactibility_OnOrOff(shouldBeInteractible);
                }
                else button_array[i].Set_Interactibility_OnOrOff(false);
            }

            // Flips after every slot so coin and money buttons alternate, matching the order Init
            // created them in.
            thisIsABuyViaMoneyButton_notABuyViaCoinsButton = !thisIsABuyViaMoneyButton_notABuyViaCoinsButton;
        }
    }

    /// <summary>
    /// Raw index, so it also reaches slots beyond the enum range.
    /// </summary>
    public void Set_material_ofRoundedButtonMesh(int concernedButton, Material newMaterial)
    {
        button_array[concernedButton].Set_material_ofRoundedButtonMesh(newMaterial);
    }

    /// <summary>
    /// Covers only the buy-birds block, which ends where the buy-levels block begins.
    /// </summary>
    public void Set_interactibilityOfBuyBirdsButtons(bool shouldBeInteractible)
    {
        for (int i = (overallNumberOfButtons - numberOfButtonsForStartLevel - numberOfButtonsForBuyLevels - numberOfButtonsForBuyBirds); i < (overallNumberOfButtons - numberOfButtonsForStartLevel - numberOfButtonsForBuyLevels); i++)
        {
            button_array[i].Set_Interactibility_OnOrOff(shouldBeInteractible);

        }
    }

    /// <summary>
    /// This and the following enum-only forwarders reach just the 125 named slots; buy-birds,
    /// buy-levels and start-level buttons need one of the int overloads or a direct slot method.
    /// </summary>
    public void SetText(string newText, Buttons concernedButton)
	{
		button_array [(int)concernedButton].SetText (newText);
	}

    public void Set2ndText(string newText, Buttons concernedButton)
    {
        button_array[(int)concernedButton].SetTextOf2ndText(newText);
    }

    public void SetTextAnchorHeight(float newHeightValue, Buttons concernedButton)
	{
		button_array [(int)concernedButton].SetTextAnchorHeight (newHeightValue);
	}

	public void SetEverythingExceptMainButtonImageOffscreen(Buttons concernedButton)
	{
		button_array [(int)concernedButton].SetEverythingExceptMainButtonImageOffscreen ();
	}

    public void Set_additionalImageOffscreen(Buttons concernedButton)
    {
        button_array[(int)concernedButton].Set_additionalImageOffscreen();
    }

    /// <summary>
    /// Applies the new corners at once; the Save variants below only store them until the button is
    /// next set on screen.
    /// </summary>
    public void SetNewSizeAndPos(Buttons concernedButton, Vector2 new_lowLeftPos, Vector2 new_topRightPos)
	{
		button_array [(int)concernedButton].SetNewSizeAndPos(new_lowLeftPos, new_topRightPos);
	}

    public void SetNewSizeAndPos(int concernedButton, Vector2 new_lowLeftPos, Vector2 new_topRightPos)
    {
        button_array[concernedButton].SetNewSizeAndPos(new_lowLeftPos, new_topRightPos);
    }

    /// <summary>
    /// Stores the corners for the next time the button is put on screen without moving it now.
    /// </summary>
    public void SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(Buttons concernedButton, Vector2 new_lowLeftPos, Vector2 new_topRightPos)
    {
        button_array[(int)concernedButton].SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(new_lowLeftPos, new_topRightPos);
    }

    public void SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(int concernedButton, Vector2 new_lowLeftPos, Vector2 new_topRightPos)
    {
        button_array[concernedButton].SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(new_lowLeftPos, new_topRightPos);
    }

    /// <summary>
    /// Makes the button's images and texts take on sizes calculated earlier; the method name says a
    /// hidden button is left unchanged.
    /// </summary>
    public void Update_sizeAndPos_ofButtonImagesAndTexts_toPrecalcedNewSizes_butOnlyIfButtonIsCurrentlyVisible(Buttons concernedButton)
    {
        button_array[(int)concernedButton].Update_sizeAndPos_ofButtonImagesAndTexts_toPrecalcedNewSizes_butOnlyIfButtonIsCurrentlyVisible();
    }

    public void Update_sizeAndPos_ofButtonImagesAndTexts_toPrecalcedNewSizes_butOnlyIfButtonIsCurrentlyVisible(int concernedButton)
    {
        button_array[concernedButton].Update_sizeAndPos_ofButtonImagesAndTexts_toPrecalcedNewSizes_butOnlyIfButtonIsCurrentlyVisible();
    }

    public void UpdateTextColor(Color newColor, Buttons concernedButton)
	{
		button_array [(int)concernedButton].UpdateTextColor (newColor);
	}

    public void Update2ndTextColor(Color newColor, Buttons concernedButton)
    {
        button_array[(int)concernedButton].Update2ndTextColor(newColor);
    }

    public void Set_TextMeshs_fontSize(int newFontSize, Buttons concernedButton)
	{
		button_array [(int)concernedButton].Set_TextMeshs_fontSize (newFontSize);
	}

    public void Set_2ndTextMeshs_fontSize(int newFontSize, Buttons concernedButton)
    {
        button_array[(int)concernedButton].Set_2ndTextMeshs_fontSize(newFontSize);
    }

    /// <summary>
    /// Relative x of the second text, as opposed to the global x set by
    /// Set_2ndTextMeshs_globalXPos.
    /// </summary>
    public void Set_2ndTextMeshs_relXPos(float newRelXPos, Buttons concernedButton)
    {
        button_array[(int)concernedButton].Set_2ndTextMeshs_relXPos(newRelXPos);
    }

    public void Set_1stTextMeshs_relXPos(float newRelXPos, Buttons concernedButton)
    {
        button_array[(int)concernedButton].Set_1stTextMeshs_relXPos(newRelXPos);
    }

    public void Set_2ndTextMeshs_globalXPos(float newGlobalXPos, Buttons concernedButton)
    {
        button_array[(int)concernedButton].Set_2ndTextMeshs_globalXPos(newGlobalXPos);
    }

    /// <summary>
    /// Of the five central podium indexes, starting with the leftmost at 0, only 1, 2 and 3 get a
    /// start button; the outer two have none. An index of -1 marks a podium outside the level range
    /// and is passed on as is.
    /// </summary>
    public void UpdateLevelstartButtonsAtPodiums()
	{
		// The last slot serves the left podium, the one before it the centre and the third from
		// last the right.
		button_array [overallNumberOfButtons - 1].ResizeAndRepos_buttonForLeveloverviewPodium (main_script.theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[1], Main_Script_LandeVel.side.left);
		button_array [overallNumberOfButtons - 2].ResizeAndRepos_buttonForLeveloverviewPodium (main_script.theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[2], Main_Script_LandeVel.side.center);
		button_array [overallNumberOfButtons - 3].ResizeAndRepos_buttonForLeveloverviewPodium (main_script.theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[3], Main_Script_LandeVel.side.right);
	}

    /// <summary>
    /// Each sign-in button is a rectangle centred on the main player's photo: the low-left corner
    /// is photo position + offset and the top-right corner is photo position - offset, with offset
    /// = 2.1 * podium size * the preset photo-to-corner vector. Example: photo at (0.5, 0.4), size
    /// 0.1, vector (-0.1, -0.1) give offset (-0.021, -0.021), so the corners are (0.479, 0.379) and
    /// (0.521, 0.421).
    /// </summary>
    public void Update_fbSignInButtonsAtPodiums()
    {
        button_array[(int)Buttons.fb_signInFromRoundFotoTouch_fromLeveloverviewLeftPodium].SetNewSizeAndPos(main_script.podiumAttachments.Get_posOfMainPlayersFoto_ofOneOfTheCentralPodiums_asVector2(1) + sizeFactor_toAdjust_fbSignInButtonsSizeToCurrentPodiumSizes * main_script.podiumAttachments.Get_sizeOfOneOfTheCentralPodiums(1) * main_script.ui_screens.vector2_fromFotoCenterToLowLeftEnd_ofButtonFor_fbSignInFromRoundFoto,
            main_script.podiumAttachments.Get_posOfMainPlayersFoto_ofOneOfTheCentralPodiums_asVector2(1) - sizeFactor_toAdjust_fbSignInButtonsSizeToCurrentPodiumSizes * main_script.podiumAttachments.Get_sizeOfOneOfTheCentralPodiums(1) * main_script.ui_screens.vector2_fromFotoCenterToLowLeftEnd_ofButtonFor_fbSignInFromRoundFoto);
        button_array[(int)Buttons.fb_signInFromRoundFotoTouch_fromLeveloverviewCentralPodium].SetNewSizeAndPos(main_script.podiumAttachments.Get_posOfMainPlayersFoto_ofOneOfTheCentralPodiums_asVector2(2) + sizeFactor_toAdjust_fbSignInButtonsSizeToCurrentPodiumSizes * main_script.podiumAttachments.Get_sizeOfOneOfTheCentralPodiums(2) * main_script.ui_screens.vector2_fromFotoCenterToLowLeftEnd_ofButtonFor_fbSignInFromRoundFoto,
            main_script.podiumAttachments.Get_posOfMainPlayersFoto_ofOneOfTheCentralPodiums_asVector2(2) - sizeFactor_toAdjust_fbSignInButtonsSizeToCurrentPodiumSizes * main_script.podiumAttachments.Get_sizeOfOneOfTheCentralPodiums(2) * main_script.ui_screens.vector2_fromFotoCenterToLowLeftEnd_ofButtonFor_fbSignInFromRoundFoto);

        // Must run before the right button is placed, because it sets the flag read on the next
        // line.
        CheckIf_right_fbSignInFromPlayerFotoButton_isBehindCentralPodium();
        // A hidden right button is moved to the parking position with both corners equal, so it
        // has no area to touch.
        if (right_fbSignInFromPlayerFotoButton_isBehindCentralPodium) button_array[(int)Buttons.fb_signInFromRoundFotoTouch_fromLeveloverviewRightPodium].SetNewSizeAndPos(Main_Script_LandeVel.parkingPosAtMinusTen, Main_Script_LandeVel.parkingPosAtMinusTen);
        else button_array[(int)Buttons.fb_signInFromRoundFotoTouch_fromLeveloverviewRightPodium].SetNewSizeAndPos(main_script.podiumAttachments.Get_posOfMainPlayersFoto_ofOneOfTheCentralPodiums_asVector2(3) + sizeFactor_toAdjust_fbSignInButtonsSizeToCurrentPodiumSizes * main_script.podiumAttachments.Get_sizeOfOneOfTheCentralPodiums(3) * main_script.ui_screens.vector2_fromFotoCenterToLowLeftEnd_ofButtonFor_fbSignInFromRoundFoto,
            main_script.podiumAttachments.Get_posOfMainPlayersFoto_ofOneOfTheCentralPodiums_asVector2(3) - sizeFactor_toAdjust_fbSignInButtonsSizeToCurrentPodiumSizes * main_script.podiumAttachments.Get_sizeOfOneOfTheCentralPodiums(3) * main_script.ui_screens.vector2_fromFotoCenterToLowLeftEnd_ofButtonFor_fbSignInFromRoundFoto);
    }

    public void Set_Interactibility_OnOrOff(Buttons concernedButton, bool shouldBeInteractable)
    {
        button_array[(int)concernedButton].Set_Interactibility_OnOrOff(shouldBeInteractable);
    }

    public void SetTextObjectSize(Buttons concernedButton, float newSize)
    {
        button_array[(int)concernedButton].SetTextObjectSize(newSize);
    }

    public void SetTextObjectSizeOf2ndText(Buttons concernedButton, float newSize)
    {
        button_array[(int)concernedButton].SetTextObjectSizeOf2ndText(newSize);
    }

    /// <summary>
    /// Vector2 is a struct, so these getters return a copy; changing the result does not move the
    /// button.
    /// </summary>
    public Vector2 Get_lowLeftPos(Buttons concernedButton)
    {
        return button_array[(int)concernedButton].lowLeftPos;
    }

    public Vector2 Get_lowLeftPos(int concernedButton)
    {
        return button_array[concernedButton].lowLeftPos;
    }

    public Vector2 Get_topRightPos(Buttons concernedButton)
    {
        return button_array[(int)concernedButton].topRightPos;
    }

    public Vector2 Get_topRightPos(int concernedButton)
    {
        return button_array[concernedButton].topRightPos;
    }

    public float Get_zPos(Buttons concernedButton)
    {
        return button_array[(int)concernedButton].current_zPos;
    }

    public float Get_zPos(int concernedButton)
    {
        return button_array[concernedButton].current_zPos;
    }

    public float Get_radiusForCornersOfRoundedButtonMesh(MyButtons.Buttons concernedButton)
    {
        return button_array[(int)concernedButton].radiusForCornersOfRoundedButtonMesh;
    }

    public float Get_radiusForCornersOfRoundedButtonMesh(int concernedButton)
    {
        return button_array[concernedButton].radiusForCornersOfRoundedButtonMesh;
    }

    public Vector2 Get_centralPosOfAdditionalImage_asVector2(Buttons concernedButton)
    {
        return (button_array[(int)concernedButton].Get_centralPosOfAdditionalImage_asVector2());
    }

    public Vector2 Get_centralPosOfAdditionalImage_asVector2(int concernedButton)
    {
        return (button_array[concernedButton].Get_centralPosOfAdditionalImage_asVector2());
    }

    /// <summary>
    /// Decides whether the right podium's photo button is covered by the central podium. It starts
    /// as covered and each band below uncovers it for a range of deviation and a set of ranks;
    /// ranks allowed widen as the deviation grows, and outside all bands it stays covered.
    /// </summary>
    void CheckIf_right_fbSignInFromPlayerFotoButton_isBehindCentralPodium()
    {
        // Default is covered; it stays so for deviations below -0.5 and for any rank not listed in
        // the matching band.
        right_fbSignInFromPlayerFotoButton_isBehindCentralPodium = true;
        // If int_to_float_1multiplier is 1, a position of 4.8 rounds to 5 and gives a deviation of
        // -0.2. Mathf.RoundToInt rounds halves to the even integer, so with a multiplier of 1 the
        // deviation stays between -0.5 and 0.5, both ends included.
        current_deviation_fromCentralPodium_toScreenCenter = (main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen - (main_script.int_to_float_1multiplier * Mathf.RoundToInt(main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen)));
        // Rank of the main player on podium 3, the right one of the three central podiums.
        currentPlayersRankOnTheRightPodium = main_script.podiumAttachments.Get_mainPlayersRank_onOneOfOneOfTheCentralPodiums (3);
        // Deviation in [-0.5, -0.3): only ranks 0 and 1 are uncovered.
        if ((current_deviation_fromCentralPodium_toScreenCenter >= -0.5f) & (current_deviation_fromCentralPodium_toScreenCenter < -0.3f) & ((currentPlayersRankOnTheRightPodium == 0) | (currentPlayersRankOnTheRightPodium == 1)))
        { 
            right_fbSignInFromPlayerFotoButton_isBehindCentralPodium = false;            
        }
        // Deviation in [-0.3, -0.15): ranks 0 to 2 are uncovered; in the 4.8 example (deviation
        // -0.2) rank 2 shows and rank 3 stays covered.
        if ((current_deviation_fromCentralPodium_toScreenCenter >= -0.3f) & (current_deviation_fromCentralPodium_toScreenCenter < -0.15f) & ((currentPlayersRankOnTheRightPodium == 0) | (currentPlayersRankOnTheRightPodium == 1) | (currentPlayersRankOnTheRightPodium == 2)))
        {
            right_fbSignInFromPlayerFotoButton_isBehindCentralPodium = false;
        }
        // Deviation in [-0.15, 0): ranks 0 to 3 are uncovered.
        if ((current_deviation_fromCentralPodium_toScreenCenter >= -0.15f) & (current_deviation_fromCentralPodium_toScreenCenter < -0f) & ((currentPlayersRankOnTheRightPodium == 0) | (currentPlayersRankOnTheRightPodium == 1) | (currentPlayersRankOnTheRightPodium == 2) | (currentPlayersRankOnTheRightPodium == 3)))
        {
            right_fbSignInFromPlayerFotoButton_isBehindCentralPodium = false;
        }
        // Deviation in [0, 0.15): ranks 0 to 4 are uncovered.
        if ((current_deviation_fromCentralPodium_toScreenCenter >= -0f) & (current_deviation_fromCentralPodium_toScreenCenter < 0.15f) & ((currentPlayersRankOnTheRightPodium == 0) | (currentPlayersRankOnTheRightPodium == 1) | (currentPlayersRankOnTheRightPodium == 2) | (currentPlayersRankOnTheRightPodium == 3) | (currentPlayersRankOnTheRightPodium == 4)))
        {
            right_fbSignInFromPlayerFotoButton_isBehindCentralPodium = false;
        }
        // Deviation of 0.15 or more: any rank except -1 is uncovered.
        if ((current_deviation_fromCentralPodium_toScreenCenter >= 0.15f) & (currentPlayersRankOnTheRightPodium != -1))
        {
            right_fbSignInFromPlayerFotoButton_isBehindCentralPodium = false;
        }
    }

    /// <summary>
    /// Recolours both texts of the first two buy-levels slots, which are the buy-all coin and money
    /// buttons built for pack 0.
    /// </summary>
    public void UpdateTextColorsFor_staticNonScrolling_buyAllLevelsButtons(Color newColor)
    {
        button_array[overallNumberOfButtons - numberOfButtonsForStartLevel - numberOfButtonsForBuyLevels].UpdateTextColor(newColor);
        button_array[overallNumberOfButtons - numberOfButtonsForStartLevel - numberOfButtonsForBuyLevels].Update2ndTextColor(newColor);
        button_array[overallNumberOfButtons - numberOfButtonsForStartLevel - numberOfButtonsForBuyLevels + 1].UpdateTextColor(newColor);
        button_array[overallNumberOfButtons - numberOfButtonsForStartLevel - numberOfButtonsForBuyLevels + 1].Update2ndTextColor(newColor);
    }

    /// <summary>
    /// Raw slot index, meant for buttons inside the buy-levels block; both texts get the same
    /// colour.
    /// </summary>
    public void Set_textColors_forBuyLevelsButtons(int concernedButton, Color newColor)
    {
        button_array[concernedButton].UpdateTextColor(newColor);
        button_array[concernedButton].Update2ndTextColor(newColor);
    }

    /// <summary>
    /// Gives the normal-mode button its selected look: full width between the left gap and the
    /// options button, font size 54, text centred and drawn further off the button. Like the three
    /// methods after it, it only writes the button's fields and calls nothing to redraw it.
    /// </summary>
    public void Set_buttonApperancOfNormalModeButton_toNormalMode()
    {
        button_array[(int)Buttons.selectNormalMode].lowLeftPos.x = main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
        button_array[(int)Buttons.selectNormalMode].lowLeftPos.y = main_script.ui_screens.yPosLowerEdge_ofSelectNormalModeButton;
        button_array[(int)Buttons.selectNormalMode].topRightPos.x = main_script.ui_screens.xPos_leftWall_ofOptionsAndCreditsButton_inLevelOverview - main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
        button_array[(int)Buttons.selectNormalMode].topRightPos.y = main_script.ui_screens.yPos_ofUpperEdge_ofLevelOverviewTopsideUIButtons;
        // 54 against 38 in the unselected look; the other three appearance methods use the same
        // contrast.
        button_array[(int)Buttons.selectNormalMode].fontSize = 54;
        button_array[(int)Buttons.selectNormalMode].textAnchor = TextAnchor.MiddleCenter;
        button_array[(int)Buttons.selectNormalMode].height_0to1_ofTextAnchor = 0.5f;
        button_array[(int)Buttons.selectNormalMode].xPos_0to1_ofTextAnchor = 0.5f;
        button_array[(int)Buttons.selectNormalMode].additional_zOffset_ofTexts = -0.1f;
        // -15.15 for the selected mode button against -15.09 for the other one; the text offset
        // follows the same split, -0.1 against -0.01.
        button_array[(int)Buttons.selectNormalMode].current_zPos = -15.15f;
    }

    /// <summary>
    /// Unselected look of the endless-flow button while normal mode is chosen: inset by
    /// widthDifference_betweenNormalModeButton_andEndlessFlowModeButton on both sides, smaller font
    /// and lower text anchor.
    /// </summary>
    public void Set_buttonApperancOfEndlessFlowModeButton_toNormalMode()
    {
        button_array[(int)Buttons.selectEndlessFlowMode].lowLeftPos.x = main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview + main_script.ui_screens.widthDifference_betweenNormalModeButton_andEndlessFlowModeButton;
        button_array[(int)Buttons.selectEndlessFlowMode].lowLeftPos.y = main_script.ui_screens.yPosLowerEdge_ofSelectEndlessFlowModeButton;
        button_array[(int)Buttons.selectEndlessFlowMode].topRightPos.x = main_script.ui_screens.xPos_leftWall_ofOptionsAndCreditsButton_inLevelOverview - main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview - main_script.ui_screens.widthDifference_betweenNormalModeButton_andEndlessFlowModeButton;
        button_array[(int)Buttons.selectEndlessFlowMode].topRightPos.y = main_script.ui_screens.yPosUpperEdge_ofSelectEndlessFlowModeButton;
        button_array[(int)Buttons.selectEndlessFlowMode].fontSize = 38;
        button_array[(int)Buttons.selectEndlessFlowMode].textAnchor = TextAnchor.MiddleCenter;
        button_array[(int)Buttons.selectEndlessFlowMode].height_0to1_ofTextAnchor = 0.345f;
        button_array[(int)Buttons.selectEndlessFlowMode].xPos_0to1_ofTextAnchor = 0.5f;
        button_array[(int)Buttons.selectEndlessFlowMode].additional_zOffset_ofTexts = -0.01f;
        button_array[(int)Buttons.selectEndlessFlowMode].current_zPos = -15.09f;
    }

    /// <summary>
    /// Mirror of Set_buttonApperancOfEndlessFlowModeButton_toNormalMode for the normal-mode button:
    /// inset on both sides, font 38 and the text anchor at 0.67 of the height.
    /// </summary>
    public void Set_buttonApperancOfNormalModeButton_toEndlessFlowMode()
    {
        button_array[(int)Buttons.selectNormalMode].lowLeftPos.x = main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview + main_script.ui_screens.widthDifference_betweenNormalModeButton_andEndlessFlowModeButton;
        button_array[(int)Buttons.selectNormalMode].lowLeftPos.y = main_script.ui_screens.yPosLowerEdge_ofSelectNormalModeButton;
        button_array[(int)Buttons.selectNormalMode].topRightPos.x = main_script.ui_screens.xPos_leftWall_ofOptionsAndCreditsButton_inLevelOverview - main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview - main_script.ui_screens.widthDifference_betweenNormalModeButton_andEndlessFlowModeButton;
        button_array[(int)Buttons.selectNormalMode].topRightPos.y = main_script.ui_screens.yPos_ofUpperEdge_ofLevelOverviewTopsideUIButtons;
        button_array[(int)Buttons.selectNormalMode].fontSize = 38;
        button_array[(int)Buttons.selectNormalMode].textAnchor = TextAnchor.MiddleCenter;
        button_array[(int)Buttons.selectNormalMode].height_0to1_ofTextAnchor = 0.67f;
        button_array[(int)Buttons.selectNormalMode].xPos_0to1_ofTextAnchor = 0.5f;
        button_array[(int)Buttons.selectNormalMode].additional_zOffset_ofTexts = -0.01f;
        button_array[(int)Buttons.selectNormalMode].current_zPos = -15.09f;
    }

    /// <summary>
    /// Selected look of the endless-flow button, using the same full width as the selected
    /// normal-mode button but its own vertical edges, font 48 and text anchor height 0.513.
    /// </summary>
    public void Set_buttonApperancOfEndlessFlowModeButton_toEndlessFlowMode()
    {
        button_array[(int)Buttons.selectEndlessFlowMode].lowLeftPos.x = main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
        button_array[(int)Buttons.selectEndlessFlowMode].lowLeftPos.y = main_script.ui_screens.yPosLowerEdge_ofSelectEndlessFlowModeButton;
        button_array[(int)Buttons.selectEndlessFlowMode].topRightPos.x = main_script.ui_screens.xPos_leftWall_ofOptionsAndCreditsButton_inLevelOverview - main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
        button_array[(int)Buttons.selectEndlessFlowMode].topRightPos.y = main_script.ui_screens.yPosUpperEdge_ofSelectEndlessFlowModeButton;
        button_array[(int)Buttons.selectEndlessFlowMode].fontSize = 48;
        button_array[(int)Buttons.selectEndlessFlowMode].textAnchor = TextAnchor.MiddleCenter;
        button_array[(int)Buttons.selectEndlessFlowMode].height_0to1_ofTextAnchor = 0.513f;
        button_array[(int)Buttons.selectEndlessFlowMode].xPos_0to1_ofTextAnchor = 0.5f;
        button_array[(int)Buttons.selectEndlessFlowMode].additional_zOffset_ofTexts = -0.1f;
        button_array[(int)Buttons.selectEndlessFlowMode].current_zPos = -15.15f;
    }

    /// <summary>
    /// Enum overload only; the button rebuilds its size, position and content from the specs it
    /// currently holds, such as those written by the appearance methods above.
    /// </summary>
    public void Reset_buttonsSizePosContent_accordingToHisCurrentSpecs(MyButtons.Buttons concernedButton)
    {
        button_array[(int)concernedButton].Reset_buttonsSizePosContent_accordingToHisCurrentSpecs();
    }
}
