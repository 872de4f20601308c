/*
 * Runs a side-scrolling flight game in Unity. Start loads saved game data, builds the helper
 * objects and UI components in a fixed order, clips every camera to a 16:9 rectangle and then
 * hides each numbered UI camera. Each FixedUpdate first turns touches or mouse input into button
 * and swipe states. It then advances the world one or more horizontal pixels: the bird's height is
 * integrated from gravity and the fly input, written into 2048-entry ring buffers and mapped onto
 * a sidescrolled index. Update runs stage updates, game-over and finish-line checks and web tasks,
 * and the mechanics run only while processGameMechanics is set, which StartLevel turns on after
 * resetting the level state and replaying the stored top flights.
 */
using System;

using UnityEngine;
using UnityEngine.UI;



public class Main_Script_LandeVel : MonoBehaviour {

	
	/// <summary>
	/// Start deactivates camera_forDebugTextList when this is true; the debug camera steering and
	/// the log channel below run only when it is false or displayDebugLogs is set.
	/// </summary>
	[System.NonSerialized]
	public static bool isRelease = true; //for displaying debug graphs i.e.
	/// <summary>
	/// Also selects 60 fps in Awake instead of the platform default, and gates input: when true the
	/// Jump axis and mouse clicks are ignored, and fly and shoot are released whenever no finger
	/// touches the screen.
	/// </summary>
	[System.NonSerialized]
	public static bool prepareForMobileBuild = true; //sets fullscreen; last main camera is active; sets the other 4 screens to be inactive; 



	/// <summary>
	/// Vertical pixel StartLevel places the bird at; with 1152 pixels of screen height, 950 starts
	/// it in the upper part of the screen.
	/// </summary>
	[System.NonSerialized]
	public int initial_vertPixel_at_levelStart = 950; 

	/// <summary>
	/// Start derives pixelworld_to_coordworld_multiplier = 1/pixel_per_horizon, so one horizon of
	/// 2048 pixels is one world unit of width. current_pixel_horizontal wraps at this value and
	/// indexes the 2048-entry arrays below, so it must not exceed their length.
	/// </summary>
	public int pixel_per_horizon = 2048; //must have LOG2 format, i.e. powerOf2: 32,64,128,256,512,1024,2048,4096,8192,...
	/// <summary>
	/// 2048 / 1152 = 1.777..., the same ratio as clipped_screen_aspect_ratio, so pixel heights and
	/// the 0.5625 world-unit screen height agree.
	/// </summary>
	public int numberOfVertPixelsInsideScreen = 1152; //this screen proportion is 16:9 without any background-panels or letter-boxing
	public float numberOfVertPixelsInsideScreen_asFloat = 1152f;
	
	/// <summary>
	/// Value StartLevel restores into the working duration below.
	/// </summary>
	[System.NonSerialized]
	public int standard_invincibilityDurationAfterEnemyBirdCollision_writtenAsHorizXPixels = 1200;
	/// <summary>
	/// Horizontal pixels a white-ball hit keeps the bird invincible; the continue-after-game-over
	/// case uses 1.3 times this.
	/// </summary>
	[System.NonSerialized]
	public int invincibilityDurationAfterEnemyBirdCollision_writtenAsHorizXPixels = 1200; //heading for immediate winning purpose


	/// <summary>
	/// Value current_pixel_horizontal starts from in Start and in each StartLevel; the standard
	/// player column lies 250 pixels to the right of it.
	/// </summary>
	[System.NonSerialized]
	public int initial_current_pixel_horizontal = 450;

	
	
	/// <summary>
	/// Pixel column the player bird normally flies at; the finish line is placed this far plus the
	/// level length, and recovery pushes the bird forward while it is left of this column.
	/// </summary>
	[System.NonSerialized]
	public int horizXPixelMarkingStandardPlayerPos = 700;
	/// <summary>
	/// Used instead of the standard column when Init_playerLocalXPosRelToMainFlightPos_mechanics
	/// runs in endless-flow mode, giving a larger starting offset.
	/// </summary>
	[System.NonSerialized]
	private int horizXPixelMarkingStandardPlayerPos_inEndlessFlowMode = 1200;
	[System.NonSerialized]
	public bool useTestLevelAsAllLevelpacksFirstLevel = false; // activate to test intenal 2-scorecourse-level, or 3-scorecourse-level
	

    /// <summary>
    /// Ring-buffer index into the height arrays; ProceedOneHorizPixel advances it by one and wraps
    /// it to 0 at pixel_per_horizon.
    /// </summary>
    [System.NonSerialized]
	public int current_pixel_horizontal = 0;
	/// <summary>
	/// Horizontal pixel plus the player's current offset minus the 250-pixel starting offset, so it
	/// equals current_pixel_horizontal while the bird is at its standard place.
	/// </summary>
	[System.NonSerialized]
	public int current_pixel_horizontal_plusLocalXShiftToMainFlightPos = 0;
	/// <summary>
	/// Ring buffer of rounded bird heights, one per horizontal pixel, written at
	/// current_pixel_horizontal; the float array below holds the same heights unrounded.
	/// </summary>
	public int[] vert_values_pixel_array = new int[2048];

	public float current_vertical_posInPixels_asFloat = 0f;
	public float[] vert_values_analog_array = new float[2048];

	/// <summary>
	/// A float 1 used to turn int quantities into floats in products.
	/// </summary>
	public float int_to_float_1multiplier = 1f;
	/// <summary>
	/// Set in Start to 1/pixel_per_horizon (1/2048); multiplying a pixel count by it gives world
	/// units.
	/// </summary>
	public float pixelworld_to_coordworld_multiplier = 0f;
	public float deg_to_rad_multiplier = (2f*Mathf.PI)/360f;

	/// <summary>
	/// Vertical pixels the bird moves per horizontal pixel, i.e. its vertical speed; gravity and
	/// the fly force are added to it every pixel and it is then added to the height.
	/// </summary>
	public float yPixel_analog_diff_during_current_pixeldraw = 0f;
	/// <summary>
	/// Ring buffer of that vertical speed per pixel, written at the same index as the heights.
	/// </summary>
	public float[] yPixel_analog_diff_during_current_pixeldraw_array = new float[2048];

	/// <summary>
	/// Accumulated offset between the static pixel index and the sidescrolled one; grows by
	/// speed_ofSidescrolling_relToPlayerSpeed per pixel and is pulled back by one horizon when it
	/// reaches plus or minus pixel_per_horizon.
	/// </summary>
	public float pixelDistanceStaticSytem_toSidescrolledSystem_asFloat = 0f;
	public int pixelDistanceStaticSytem_toSidescrolledSystem_asInt = 0;

	/// <summary>
	/// current_pixel_horizontal shifted by that offset and wrapped into 0..2047; with the default
	/// speed of -1 both move in step, so this stays constant.
	/// </summary>
	public int current_sidescrolledPixel_horizontal = 0;

	/// <summary>
	/// World-unit height of the clipped screen when its width is 1: 1 / 1.7777778 = 0.5625, set in
	/// Start.
	/// </summary>
	public float yHeight_ofScreen = 0f;

	public bool playerIsInvincible = false;
	private bool playerIsInvincible_atPreviousPixel = false;
	
	private Color current_color_ofBird;

	/// <summary>
	/// Number of ProceedOneHorizPixel steps each FixedUpdate runs; the stage's pixel update and the
	/// physics are applied once per step.
	/// </summary>
	[System.NonSerialized]
	public int horizXPixelSteps_perFupdate = 1;

    /// <summary>
    /// -1/2048 world units, one horizontal pixel at the default pixel_per_horizon; these constants
    /// do not follow changes of that field.
    /// </summary>
    public Vector3 vector3_onePixelTowardsLeft = new Vector3(-0.00048828125f, 0f, 0f);
	/// <summary>
	/// -8/2048, eight pixels at the default horizon width.
	/// </summary>
	public float eightPixelsTowardsLeft = -0.00390625f;
	public Vector2 vector2_onePixelTowardsLeft = (Vector2)new Vector3(-0.00048828125f, 0f);
	public float placeholder_zPosOfFlyingObjects = 9f;


	/// <summary>
	/// Random values in [-1, 1] with a history of three; CalculateGloballyUsableRandomRanges shifts
	/// them once per Update.
	/// </summary>
	public float randomRange_minus1to1_currentCall = 0f;
	public float randomRange_minus1to1_1previousCall = 0f;
	public float randomRange_minus1to1_2previousCall = 0f; 
	public float randomRange_minus1to1_3previousCall = 0f;

	
	
	[System.NonSerialized]
	public float forceImpuls_whenPlayerHitsTwister = -0.0028f;

	[System.NonSerialized]
	public float standardExtentOfBalls = 0.12f;
	/// <summary>
	/// Set in Start to half of standardExtentOfBalls: 0.06 world units.
	/// </summary>
	public float standardRadiusOfBalls;
	/// <summary>
	/// Set in Start to screen height plus or minus ball radius: 0.5625 + 0.06 = 0.6225 and 0.5625 -
	/// 0.06 = 0.5025.
	/// </summary>
	public float yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge;
	public float yPos_centerOfBirdWhoIsJustBelowUpperScreenEdge;



	public PlayerAbilities playerAbilities;


	[System.NonSerialized]
	public int initial_numberOfPlayers = 7;
	
	public GameObject main_camera;
	public GameObject ui_camera;
	public GameObject ui_camera2_detailResultScreen;
	public GameObject ui_camera3_forGameInteruptingTutExplanations;
	public GameObject ui_camera4_buyLevels;
	public GameObject ui_camera5_earnCoinsForNothing;
	public GameObject ui_camera6_earnCoinsForRanks;
	public GameObject ui_camera7_buyBirds;
	public GameObject ui_camera8_earnedCoinsSinceLastSession;
	public GameObject ui_camera9_sharePodiumFoto;
	public GameObject ui_camera10_shareCourseFoto;
	public GameObject ui_camera11_shareInGameFoto;
	public GameObject ui_camera12a_optionsCredits_canvasAndButtons;
	public GameObject ui_camera12b1_options;
	public GameObject ui_camera12b2_credits;
	public GameObject ui_camera12b3_achievementsAndLeaderboards;
	public GameObject ui_camera12b4_fb_logout;
	public GameObject ui_camera12c_optionsCredits_fadingForegroundSky;
	public GameObject ui_camera13_disableAds;
	public GameObject ui_camera14_uiPrompt;
	public GameObject camera_forFillingCinemaBars; 
	public GameObject camera_forDebugTextList;
	public GameObject scriptHolder;
	public GameObject myAudioPlay_object;	
	public GameObject mainSunLight_object;
	public GameObject sunLightAssist0_forBuyBirdsScreen_object;
	public GameObject sunLightAssist1_forBuyBirdsScreen_object;
	public GameObject sunLightAssist2_forBuyBirdsScreen_object;
	public GameObject sunLightAssist3_forBuyBirdsScreen_object;
	public GameObject sunLightAssist4_forBuyBirdsScreen_object;
	

	/// <summary>
	/// When true FixedUpdate skips ProceedOneHorizPixel, so the bird and scrolling stop while the
	/// stage still updates flying objects each pixel step.
	/// </summary>
	public bool stopHorizPixelProgress_proceedOnlyObjectsFlights = false;



	/// <summary>
	/// Set each pixel in ProceedOneHorizPixel to whether the fly force was applied; the
	/// previous-pixel copy lets readers detect a change.
	/// </summary>
	public bool playerBirdFliesUpward = false;
	public bool playerBirdFliesUpward_previousHorizPixel = false;

	/// <summary>
	/// Set by Reset_vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking to 1 + 2 ×
	/// 0.12 = 1.24 world units, two ball extents right of the screen's right edge at x = 1.
	/// </summary>
	public float vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking;

	

	public ScoreRecorders scoreRecorders;

	
	public float current_xOffsetOfDetailResultViewObjects = 0f;
	public float previous_xOffsetOfDetailResultViewObjects = 0f;
	public float current_yOffsetOfBuyLevelsScreen_scrollableObjects = 0f;
	public float previous_yOffsetOfBuyLevelsScreen_scrollableObjects = 0f;
	public float current_yOffsetOfBuyBirdsScreen_scrollableObjects = 0f;
	public float previous_yOffsetOfBuyBirdsScreen_scrollableObjects = 0f;
	public float current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide= 0f;
	public float previous_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide = 0f;
	public float current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide = 0f;
	public float previous_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide = 0f;
	
	[System.NonSerialized]
	public bool endlessFlowModeIsActive = false;
	/// <summary>
	/// StartLevel copies the standard value into the current one; GgfCheckIfGameOver ends the game
	/// when the bird's height falls below the current one.
	/// </summary>
	public float standard_yPosInPixels_asFloat_markingHeightForGameOverOnLowerScreenEdge;
	public float current_yPosInPixels_asFloat_markingHeightForGameOverOnLowerScreenEdge;

	/// <summary>
	/// Pixels above the 1152-pixel screen the bird may rise before game over; StartLevel restores
	/// the standard 80, so the top limit is 1232.
	/// </summary>
	public float numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat;
	public float standard_numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat = 80f;
	
	[System.NonSerialized]
	public bool soundIsEnabled;
	

	
	
	
	
	
	public Light mainSunLight_component;
	public Light[] sunLightAssists_forBuyBirdsScreen_componentsArray; 
	
	public bool interuptGameForWhiteBallExplosionExplanation_screen_hasAlreadyBeenShown = false; 


	/// <summary>
	/// World height of that top limit: (1152 + 80) / 2048 = 0.6015625.
	/// </summary>
	public float yHeight_whereAllowedFlyAreaEnds;

	public Vector2 pixelworld_to_coordworld_multiplier_asAxisVector2;
	
	

	public AudioPlayMagazine audioPlayMagazine; 
	
	public SplashScreen_fadeOut splashScreen_fadeOut;

	public int numberOfPlayers; // number of human players + opponent_avatars
	
	[System.NonSerialized]
	public int initial_currentSpendableCoins = 0;
	[System.NonSerialized]
	public int initial_currentSpendableFlags = 0;

	public int currentSpendableCoins = 0;
	public int currentSpendableFlags = 0;

	public bool[] tendencyArrowsAreShown_array;
	public bool[] tendencyArrowsState_trueMeansGreen_falseMeansRed;

	public int playerIndex_ofHumanOpponentWhosNextForRegularFlightRecordFetch;
	public int playerIndex_forWhomToSendHisEarnedCoins_nextTime;
	public DateTime dateTime_ofFirstAppStart;


	/// <summary>
	/// Pixels after level start subtracted before comparing with the score-event segment boundaries
	/// in Ggf_incrementCurrentScoreEventSegment.
	/// </summary>
	public int passedHorizPixelsAfterLevelstart_whenToStartIncrementing_ofScoreEventSegments;
	[System.NonSerialized]
	public int passedHorizPixelsAfterLevelstart_whenUpwardFlyingForceSetsIn = 200;

	public int enableDebugLogs_counter = 0; 


	public bool shootingIsForbidden_becauseFingerStillTouchesScreen_afterPressingContinueInPauseScreen = false; 
	

	public AchievementsAndLeaderboards achievementsAndLeaderboards;

	public Stage stage;
	
	/// <summary>
	/// Gravity actually applied in the current pixel; 0 once the downward speed exceeds the cap.
	/// </summary>
	private float cappedGravityforce = 0;
	/// <summary>
	/// Limit on the size of yPixel_analog_diff_during_current_pixeldraw used by both force caps.
	/// </summary>
	public float maxAllowed_yPixel_analog_diff_during_one_pixeldraw;
	[System.NonSerialized]
	public float standard_recoverVelocityAfterRedbirdCollision = 0.0001f;
	


	/// <summary>
	/// Upward force actually applied; becomes -gravityforce when the upward speed exceeds the cap,
	/// so the two cancel.
	/// </summary>
	private float capped_player_upward_force = 0;
	
	/// <summary>
	/// Applies the fly force as if the button were held, even when playerAbilities.flying is false.
	/// </summary>
	public bool forceFlyUpwards = false;

	/// <summary>
	/// Set once in Start to gravityforce in world units: -0.005 / 2048; SetPhysics does not update
	/// it.
	/// </summary>
	public float gravityforce_usableForFupdateWise_mechanicsIterations = 0f;


	public int passedHorizPixelsSinceStart = 0;
	
	[System.NonSerialized]
	public int passedHorizPixelsSinceLevelstart = 0;
	[System.NonSerialized]
	public int currentScoreEventSegment = 0;

	/// <summary>
	/// Mass mechanics for the bird's horizontal offset from the main flight column, in world units;
	/// AddforceOnNonInvinciblePlayer pushes it and a minimum forward speed pulls it back.
	/// </summary>
	public OneDirectionalMassMechanics playerLocalXPosRelToMainFlightPos_mechanics;

	/// <summary>
	/// That offset rounded to pixels: the mechanics position × 2048.
	/// </summary>
	public int currentXPixelsThatPlayerPosDiffersFromMainFlightPos = 0;

	/// <summary>
	/// Pixels between the standard player column and the initial scroll pixel: 700 - 450 = 250, set
	/// in Start; the float below is the same distance in world units.
	/// </summary>
	public int xPixelDifferenceFromOldToNewMainFlightPos_qnd = 0;
	public float xDistanceFromOldToNewMainFlightPos_qnd =0;

	/// <summary>
	/// Pixel column of the bird in the sidescrolled system: sidescrolled index plus its offset. A
	/// negative value means it left the screen on the left.
	/// </summary>
	public int current_pixel_horizontal_ofPlayer = 0;
	
	/// <summary>
	/// Minimum forward speed that brings the bird back to its column after being pushed back;
	/// starts at the standard value.
	/// </summary>
	public float current_recoverVelocityAfterRedbirdCollision = 0;
	private float current_recoverVelocityAfterRedbirdCollision_consideringAlsoContinueAfterGameover;


	/// <summary>
	/// Invincibility window in pixels and its half; the counter below restarts at 0 each time
	/// invincibility starts, and StartLevel sets it to 10000 so no window is open.
	/// </summary>
	public int horizPixelsThatInvinibilityEndures = 0;
	private int halfHorizPixelsThatInvinibilityEndures = 0;	
	public int horizPixelsPassedSinceInvincibilityStarted = 0;
	
	

	


	/// <summary>
	/// Limits how often the blink effect toggles colors; built with 100.
	/// </summary>
	private CallReducer invincibilityBlinkEffect_callReducer = new CallReducer(100);




	public bool gameOver = false;


	public float gameOverCounter = 0;

	/// <summary>
	/// Screen sides; GgfCheckIfGameOver stores left, up or down as the reason for game over.
	/// </summary>
	public enum side {left,right,up,down,center}

	
	
	public FlightRecorder flightRecorder;
	

	public FlightRecordPlayers flightRecordPlayers;

	
	/// <summary>
	/// Level indexes of the five podiums around the level overview centre, left to right, filled by
	/// FetchThe5CentralPodiumsInLeveloverview; -1 marks a slot outside 0..numberOfAllLevels-1.
	/// </summary>
	public int[] theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds = new int [5];
	
	

	public side reasonForGameOver_meaningSideWhereBirdWentOutOfScreen;

	public UIScreens ui_screens; 

	[System.NonSerialized]
	public Vector3 ui_quad_positon = new Vector3(0.5f, 0.35f, -0.95f);




	private Camera main_camera_component;
	public Camera ui_camera_component; 
	public Camera ui_camera2_detailResultScreen_component;
	public Camera ui_camera3_forGameInteruptingTutExplanations_component;
	public Camera ui_camera4_buyLevels_component;
	public Camera ui_camera5_earnCoinsForNothing_component;
	public Camera ui_camera6_earnCoinsForRanks_component;
	public Camera ui_camera7_buyBirds_component;
	public Camera ui_camera8_earnedCoinsSinceLastSession_component;
	public Camera ui_camera9_sharePodiumFoto_component;
	public Camera ui_camera10_shareCourseFoto_component;
	public Camera ui_camera11_shareInGameFoto_component;
	public Camera ui_camera12a_optionsCredits_canvasAndButtons_component;
	public Camera ui_camera12b1_options_component;
	public Camera ui_camera12b2_credits_component;
	public Camera ui_camera12b3_achievementsAndLeaderboards_component;
	public Camera ui_camera12b4_fb_logout_component;
	public Camera ui_camera12c_optionsCredits_fadingForegroundSky_component;
	public Camera ui_camera13_disableAds_component;
	public Camera ui_camera14_uiPrompt_component;
	
 
	/// <summary>
	/// Pixel size and lower-left corner of the 16:9 rectangle that ClipScreenAndSetCamera cuts out
	/// of the device screen; touch positions are measured from that corner.
	/// </summary>
	private float clipped_screen_height = 0;
	private float clipped_screen_width = 0;
	private Vector2 clipped_screen_lowleft_corner_inPixels;

	private Vector2 clipped_screen_width_n_height_inPixels;

	
	/// <summary>
	/// Counts FixedUpdates at program start; when the reducer built with this count lets a call
	/// through, the level overview screen is shown once.
	/// </summary>
	private CallReducer delayLeveloverviewScrollInAtProgramstart_toPreventStartupJitter_callReducer;
	private int numberOfFupdates_forDelayLeveloverviewScrollInAtProgramstart_toPreventStartupJitter = 20;
	private bool delayLeveloverviewScrollInAtProgramstart_toPreventStartupJitter_isFinished = false;

	/// <summary>
	/// Fractional podium index at the screen centre in the level overview; swipes and the
	/// Horizontal axis move it, and LimitLeveloverviewScrollingAtStartEndEnd clamps it to
	/// 0..numberOfAllLevels-1.
	/// </summary>
	public float current_leveloverviewPodiumPos_thatMarksCenterOfScreen = 0f;
	public float standardAddedOffsetFor_leveloverviewPodiumPos_thatMarksCenterOfScreen_caseScrollTo_DoublePodiumPos = 0.5f;
	public float currentAddedOffsetFor_leveloverviewPodiumPos_thatMarksCenterOfScreen_caseScrollTo_DoublePodiumPos = 0.5f;

	public Players players;

	public bool firstPixelOfRecoveryDidntPassYet = false;

	private Vector2 currentTouchPos = new Vector2();
	private Vector2 currentlyCalcedTouchPos;
	/// <summary>
	/// Converts pixels inside the clipped rectangle to world units: x by 1/width, y by
	/// 0.5625/height, so the clipped screen spans 0..1 by 0..0.5625.
	/// </summary>
	private Vector2 screenPixels_to_coordWorld_multiplier_vector2;

	public MyButtons myButtons;

	public UI_promt ui_promt;

	private Touch currentTouch;
	/// <summary>
	/// Starts at -1, so in the first FixedUpdate the previous count is -1, not 0; a touch on that
	/// very first frame is therefore not treated as following a no-touch phase.
	/// </summary>
	public int currentTouchCount = -1;
	public int previousTouchCount = 0;
	public int successiveFupdatesWhereExactlyOneFingerTouchedScreen=0;
	public int successiveFupdatesWhereExactlyOneFingerTouchedScreen_atPreviousCall =0;
	/// <summary>
	/// True for a one-finger touch whose first frame followed a frame with no touches; only such
	/// touches report a tap or swipe when lifted.
	/// </summary>
	public bool currentTouch_isASingleTouch_andSucceededANoTouch_notAMultiTouch = false;
	
	/// <summary>
	/// Normalised positions where that touch went down and where it is now; their difference is the
	/// swipe distance.
	/// </summary>
	private Vector2 posOnScreen_whereCurrentNoTouchSucceedingSingleTouch_touchedDown;
	private Vector2 posOnScreen_whereCurrentNoTouchSucceedingSingleTouch_isAtTheMoment;
	private Vector2 swipeDistanceSinceTouchDown_forNoTouchSucceedingSingleTouches;

	public bool leveloverviewPodiumSwipeIsTouched = false;
	public bool detailResultViewSwipeIsTouched = false;
	public bool buyLevelsViewSwipeIsTouched = false;
	public bool optionsCreditsCanvasViews_rightVertSwipeIsTouched = false;
	public bool optionsCreditsCanvasViews_leftVertSwipeIsTouched = false;
	public bool buyBirdsViewSwipeIsTouched = false;



	/// <summary>
	/// Inertial scroll speeds for the swipeable views; while a view is not touched its speed is
	/// damped each FixedUpdate and the velocity is added to the matching offset.
	/// </summary>
	public OneDirectionalMassMechanics currentLeveloverviewSidescrollSpeed_mechanics = new OneDirectionalMassMechanics(0f, 0f, 1f, 0.1f);
	
	public OneDirectionalMassMechanics currentDetailResultViewSidescrollSpeed_mechanics = new OneDirectionalMassMechanics(0f, 0f, 1f, 0.1f);
	public OneDirectionalMassMechanics currentBuyLevelsViewSidescrollSpeed_mechanics = new OneDirectionalMassMechanics(0f, 0f, 1f, 0.1f);
	public OneDirectionalMassMechanics currentBuyBirdsViewSidescrollSpeed_mechanics = new OneDirectionalMassMechanics(0f, 0f, 1f, 0.1f);
	public OneDirectionalMassMechanics currentOptionsCreditsViewRightVertscrollSpeed_mechanics = new OneDirectionalMassMechanics(0f, 0f, 1f, 0.1f);
	public OneDirectionalMassMechanics currentOptionsCreditsViewLeftVertscrollSpeed_mechanics = new OneDirectionalMassMechanics(0f, 0f, 1f, 0.1f);

	public bool sideScrolling_inLevelOverview_isAllowed_meaningButtonBlinkerAnimAtChangeModes_isNotRunning = true;

	

	/// <summary>
	/// numberOfAllLevels - 1, set in Start once the podiums exist.
	/// </summary>
	private float maxAllowed_leveloverviewPodiumPos_thatMarksCenterOfScreen;


	/// <summary>
	/// Stage update, game-over and finish-line checks and pixel steps run only while this is true;
	/// StartLevel sets it.
	/// </summary>
	public bool processGameMechanics = false;

	
	
	public Level_ID levelID_ofCentralLevelWhoIsShownInLeveloverviewAtProgramStartup = new Level_ID();


	public PodiumAttachments podiumAttachments;

	public int numberOfProfileFotosOnAFullPodium = 6;

	public ScoreTypeSymbolAtlas_uvSetter scoreTypeSymbolAtlas_uvSetter;

	/// <summary>
	/// Score recorder slot 5 stands for the main player's current flight; slots 0 to 4 replay
	/// stored flights.
	/// </summary>
	public int indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying = 5;

	public AI_flightRecords_original ai_flightRecords_original;

	public AIFlightRecordsToFileSaverAndLoader aiFlightRecordsToFileSaverAndLoader;

	public FileSaverAndLoader_forNonAIPlayers fileSaverAndLoader_forNonAIPlayers;


	
	public WebTrafficSheduler webTrafficSheduler;
	
	
	public PlayerCreaterDeleter playerCreaterDeleter;



	public Iap_handler iap_handler;




	
	[System.NonSerialized]
	public int numberOfColumns_inTableOfResultDetailView = 11; // first 3 columns barely contains fotos/names, and not colored cells
	public int indexOfFirstColumnWithDetailScores_inTableOfResultDetailView_becauseFirstColumnsDontRepresentScores = 3;



	public static string appStoreID = "YOUR_APP_STORE_ID";
	public static string gp_appsReversedDomain = "com.example.sunbirds";
	public static string url_toSunbirdsStoreEntry_forSharing = "http://app-share.example/download";


	/// <summary>
	/// 16:9; ClipScreenAndSetCamera letterboxes or pillarboxes every screen to this ratio.
	/// </summary>
	public  static float clipped_screen_aspect_ratio = 1.7777778f; // = 16f/9f;

	public Vector2 posOfBirdInMomentOfFinishLineCrossing = new Vector2(); 

	/// <summary>
	/// Off-screen position for parked objects; StartLevel moves the finish line quad here.
	/// </summary>
	public static Vector3 parkingPosAtMinusTen = new Vector3(-10f,-10f,-10f);
	
	public static float playerBirdMaterial_metallicValue = 0.22f;
	public static float playerBirdMaterial_glossinessValue = 0.12f;
	

	/// <summary>
	/// Normalised rectangle of the fly touch area, the right half of the screen; Start scales its
	/// top to 0.8 × 0.5625 = 0.45 world units.
	/// </summary>
	public Vector2 standard_lowLeftPos_forControlFlyButton = new Vector2(0.51f,0f);
	public Vector2 standard_topRightPos_forControlFlyButton = new Vector2(1f,0.80f); 
	/// <summary>
	/// Smaller tutorial rectangle, copied in Start from the stage's touch-finger background corner
	/// and size.
	/// </summary>
	public Vector2 smallerForTut_lowLeftPos_forControlFlyButton;
	public Vector2 smallerForTut_topRightPos_forControlFlyButton;



	

	public Gd gd;


	public FileSaverAndLoader_forGameData fileSaverAndLoader_forGameData;
	
	
	public ShareStudio_podiumFoto shareStudio_podiumFoto;
	public ShareStudio_courseFoto shareStudio_courseFoto;
	public ShareStudio_inGameScreenshot shareStudio_inGameScreenshot;
	
	public FotoSharer fotoSharer;


	

	/// <summary>
	/// Set after the first and after the second Update; OnApplicationFocus waits for the first.
	/// </summary>
	public bool firstUpdateCallAfterAppLaunch_isFinished = false;
	public bool secondUpdateCallAfterAppLaunch_isFinished = false;



	/// <summary>
	/// Button states set and cleared through the enable and disable methods; the release checks and
	/// the no-touch reset clear them.
	/// </summary>
	public bool flyButtonPressed_QND = false;
	public bool shootButtonPressed_QND = false;
	/// <summary>
	/// Shoot state as it was before this FixedUpdate's touches are processed.
	/// </summary>
	public bool shootButtonPressed_QND_duringPreviousCall = false;



	[System.NonSerialized]
	public bool logMessagesForDebugOfScoreCounting = false; 


	/// <summary>
	/// Set on the first quick restart; the time of the latest one is kept below and also written to
	/// gd.dtq.
	/// </summary>
	public bool quickRestartViaSwipe_hasBeenUsed_sinceApplaunch = false; 
	public DateTime dateTime_whenQuickRestartViaSwipe_wasUsedTheLastTime; 


	public bool reportScores = true;

    /// <summary>
    /// -1 lets the platform use its default frame rate; mobile builds ask for 60.
    /// </summary>
    void Awake()
    {
        

        if (prepareForMobileBuild) {
        	Application.targetFrameRate = 60;
        }
        else {
        	Application.targetFrameRate = -1;
        }
        
    }
	
    /// <summary>
    /// Order matters: game data is loaded first so its values are in place before anything below
    /// reads them; camera components must be fetched and yHeight_ofScreen set before
    /// ClipScreenAndSetCamera; the stage, UI screens, buttons and players are created before the
    /// score courses, rankings and late inits that use them.
    /// </summary>
    void Start()
    {
	
		fileSaverAndLoader_forGameData = new FileSaverAndLoader_forGameData();
		fileSaverAndLoader_forGameData.Check_iflocalGameDataFileExistedAtProgramStart_meaningIsNotFirstAppLaunchAfterInstall(); 
		fileSaverAndLoader_forGameData.LoadOrCreate_gameDataClass();
		fileSaverAndLoader_forGameData.Load_variables_fromLoadedRespNewlyCreatedClass_toUsedInGameVariables_ifTheyAreMembersOfMainScriptOrStatic();


	
	

	


		// Start-of-program scroll state; StartLevel repeats these resets for each level.
		current_pixel_horizontal = initial_current_pixel_horizontal;
		playerLocalXPosRelToMainFlightPos_mechanics = new OneDirectionalMassMechanics(0f, 0f, 0f, 0f);
		playerAbilities = new PlayerAbilities();
		
		Reset_vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking();

	
		
		levelID_ofCentralLevelWhoIsShownInLeveloverviewAtProgramStartup.levelpack_index = 0;
		levelID_ofCentralLevelWhoIsShownInLeveloverviewAtProgramStartup.level_index = 0;

		// With 2048 pixels per horizon: 1/2048, about 0.000488.
		pixelworld_to_coordworld_multiplier = 1f / pixel_per_horizon;
		pixelworld_to_coordworld_multiplier_asAxisVector2 = new Vector2(pixelworld_to_coordworld_multiplier,0f);
		standardRadiusOfBalls = 0.5f * standardExtentOfBalls;

		numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat = standard_numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat;
		
		current_recoverVelocityAfterRedbirdCollision = standard_recoverVelocityAfterRedbirdCollision;

		// 700 - 450 = 250 pixels, 250/2048 ≈ 0.122 world units; later code subtracts this to
		// measure progress from the player column.
		xPixelDifferenceFromOldToNewMainFlightPos_qnd = horizXPixelMarkingStandardPlayerPos - initial_current_pixel_horizontal;
		xDistanceFromOldToNewMainFlightPos_qnd = xPixelDifferenceFromOldToNewMainFlightPos_qnd * pixelworld_to_coordworld_multiplier;



		delayLeveloverviewScrollInAtProgramstart_toPreventStartupJitter_callReducer =  new CallReducer(numberOfFupdates_forDelayLeveloverviewScrollInAtProgramstart_toPreventStartupJitter);
		
		achievementsAndLeaderboards = new AchievementsAndLeaderboards();



		flightRecorder = new FlightRecorder();
		scoreRecorders = new ScoreRecorders();
		flightRecordPlayers = new FlightRecordPlayers();
		scoreTypeSymbolAtlas_uvSetter = new ScoreTypeSymbolAtlas_uvSetter();



		
		// Five helper lights for the buy-birds screen, indexed 0 to 4.
		mainSunLight_component = mainSunLight_object.GetComponent<Light>();
		sunLightAssists_forBuyBirdsScreen_componentsArray = new Light[5];
		sunLightAssists_forBuyBirdsScreen_componentsArray[0] = sunLightAssist0_forBuyBirdsScreen_object.GetComponent<Light>();
		sunLightAssists_forBuyBirdsScreen_componentsArray[1] = sunLightAssist1_forBuyBirdsScreen_object.GetComponent<Light>();
		sunLightAssists_forBuyBirdsScreen_componentsArray[2] = sunLightAssist2_forBuyBirdsScreen_object.GetComponent<Light>();
		sunLightAssists_forBuyBirdsScreen_componentsArray[3] = sunLightAssist3_forBuyBirdsScreen_object.GetComponent<Light>();
		sunLightAssists_forBuyBirdsScreen_componentsArray[4] = sunLightAssist4_forBuyBirdsScreen_object.GetComponent<Light>();
		
		
		
		ai_flightRecords_original = scriptHolder.GetComponent<AI_flightRecords_original>();
		aiFlightRecordsToFileSaverAndLoader = new AIFlightRecordsToFileSaverAndLoader();
		fileSaverAndLoader_forNonAIPlayers = new FileSaverAndLoader_forNonAIPlayers();



		webTrafficSheduler = new WebTrafficSheduler();
				

		playerCreaterDeleter = new PlayerCreaterDeleter();


		iap_handler = scriptHolder.GetComponent<Iap_handler>();	
		iap_handler.Init();

		
		fotoSharer = new FotoSharer();


		// (1152 + 80) × 1/2048 = 0.6015625; must follow the multiplier and the allowance set
		// above.
		yHeight_whereAllowedFlyAreaEnds = pixelworld_to_coordworld_multiplier * (numberOfVertPixelsInsideScreen_asFloat + numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat);

		currentAddedOffsetFor_leveloverviewPodiumPos_thatMarksCenterOfScreen_caseScrollTo_DoublePodiumPos = standardAddedOffsetFor_leveloverviewPodiumPos_thatMarksCenterOfScreen_caseScrollTo_DoublePodiumPos;

		// Uses the field initializer of gravityforce (-0.005), since SetPhysics has not run yet.
		gravityforce_usableForFupdateWise_mechanicsIterations = this.gravityforce * pixelworld_to_coordworld_multiplier;

		splashScreen_fadeOut = scriptHolder.GetComponent<SplashScreen_fadeOut>();


		// 0.5625 world units; needed by the bird positions below and by ClipScreenAndSetCamera.
		yHeight_ofScreen = 1f /clipped_screen_aspect_ratio;
		

		yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge = yHeight_ofScreen + standardRadiusOfBalls;
		yPos_centerOfBirdWhoIsJustBelowUpperScreenEdge = yHeight_ofScreen - standardRadiusOfBalls;
		
		

		audioPlayMagazine = myAudioPlay_object.GetComponent<AudioPlayMagazine>();
		audioPlayMagazine.Init();


		// AddComponent attaches fresh components to scriptHolder, and each Init runs right after
		// so later inits can use them.
		stage = scriptHolder.AddComponent<Stage>(); 
		stage.Init();


		ui_screens = scriptHolder.AddComponent<UIScreens>();
		ui_screens.Init();

		

		ui_promt = scriptHolder.AddComponent<UI_promt>();
		ui_promt.Init();



		

		myButtons = scriptHolder.AddComponent<MyButtons>();
		myButtons.Init();


			
		podiumAttachments = scriptHolder.AddComponent<PodiumAttachments>(); 
		podiumAttachments.Init();

	
		main_camera_component = main_camera.GetComponent<Camera> ();
		ui_camera_component = ui_camera.GetComponent<Camera>();
		ui_camera2_detailResultScreen_component = ui_camera2_detailResultScreen.GetComponent<Camera>();
		ui_camera3_forGameInteruptingTutExplanations_component = ui_camera3_forGameInteruptingTutExplanations.GetComponent<Camera>();
		ui_camera4_buyLevels_component = ui_camera4_buyLevels.GetComponent<Camera>();
		ui_camera5_earnCoinsForNothing_component = ui_camera5_earnCoinsForNothing.GetComponent<Camera>();
		ui_camera6_earnCoinsForRanks_component = ui_camera6_earnCoinsForRanks.GetComponent<Camera>();
		ui_camera7_buyBirds_component = ui_camera7_buyBirds.GetComponent<Camera>();
		ui_camera8_earnedCoinsSinceLastSession_component = ui_camera8_earnedCoinsSinceLastSession.GetComponent<Camera>();
		ui_camera9_sharePodiumFoto_component = ui_camera9_sharePodiumFoto.GetComponent<Camera>();
		ui_camera10_shareCourseFoto_component = ui_camera10_shareCourseFoto.GetComponent<Camera>();
		ui_camera11_shareInGameFoto_component = ui_camera11_shareInGameFoto.GetComponent<Camera>();
		ui_camera12a_optionsCredits_canvasAndButtons_component = ui_camera12a_optionsCredits_canvasAndButtons.GetComponent<Camera>();
		ui_camera12b1_options_component = ui_camera12b1_options.GetComponent<Camera>();
		ui_camera12b2_credits_component = ui_camera12b2_credits.GetComponent<Camera>();
		ui_camera12b3_achievementsAndLeaderboards_component = ui_camera12b3_achievementsAndLeaderboards.GetComponent<Camera>();
		ui_camera12b4_fb_logout_component = ui_camera12b4_fb_logout.GetComponent<Camera>();
		ui_camera12c_optionsCredits_fadingForegroundSky_component = ui_camera12c_optionsCredits_fadingForegroundSky.GetComponent<Camera>();
		ui_camera13_disableAds_component = ui_camera13_disableAds.GetComponent<Camera>();
		ui_camera14_uiPrompt_component = ui_camera14_uiPrompt.GetComponent<Camera>();
		
		// 1.25 until SetPhysics applies the stage's time scale.
		Time.timeScale = speed_left_to_right_atZeroSidescrolling;
		
		// Needs the camera components fetched just above.
		ClipScreenAndSetCamera();


		ui_camera2_detailResultScreen.SetActive(false);


		shareStudio_inGameScreenshot = scriptHolder.AddComponent<ShareStudio_inGameScreenshot>();
		shareStudio_inGameScreenshot.Init();


		// 0.8 × 0.5625 = 0.45: the fly area's top sits at 80% of the screen height.
		standard_topRightPos_forControlFlyButton.y = 0.80f * yHeight_ofScreen;


		smallerForTut_lowLeftPos_forControlFlyButton = stage.lowLeftCorner_ofUITouchFingerBackground_caseOnRightScreenSide;
		smallerForTut_topRightPos_forControlFlyButton = stage.lowLeftCorner_ofUITouchFingerBackground_caseOnRightScreenSide + stage.sizeExtent_ofUITouchFingerBackground;


		players = scriptHolder.AddComponent<Players>(); 
		players.Init();

		
		// Score courses are added after players exist; rankings for all levels are then computed
		// before the overview's maximum position is taken from the podium count.
		stage.AddScoreCourses(); 
		stage.scoreCourseMeshs.CreateAndInitObjects();


		stage.levels.Calculate_playerRankingArrays_forAllLevels(false);

		// For example, 30 levels give a maximum centre position of 29.
		maxAllowed_leveloverviewPodiumPos_thatMarksCenterOfScreen = int_to_float_1multiplier * (stage.leveloverviewPodiums.numberOfAllLevels -1);

		
		ui_screens.Late_Init();


		stage.Set_skySkin_soThatItMatchesSplashScreen();


		ui_screens.buyLevelsScrollTable.ButtonLinesLateInit();
		ui_screens.buyBirdsScrollTable.BirdSkinLinesLateInit();
		


		stage.nearScrollclouds_mesh.LateInit();


		stage.GgfChangeAllInGameGraphicsToCurrentSkySkin();


		stage.birdSkins.Color_usedBird_forIngameAndShareStudios_accordingToSavedCurrentSkin();
		stage.ChangeBirdColorsAccordingTo_currentBirdSkin();
		


		// Every numbered UI camera starts inactive; the level overview is opened later by the
		// startup delay in FixedUpdate.
		ui_camera2_detailResultScreen.SetActive(false);
		ui_camera3_forGameInteruptingTutExplanations.SetActive(false);
		ui_camera4_buyLevels.SetActive(false);
		ui_camera5_earnCoinsForNothing.SetActive(false);
		ui_camera6_earnCoinsForRanks.SetActive(false);
		ui_camera7_buyBirds.SetActive(false);
		ui_camera8_earnedCoinsSinceLastSession.SetActive(false);
		ui_camera9_sharePodiumFoto.SetActive(false);
		ui_camera10_shareCourseFoto.SetActive(false);
		ui_camera11_shareInGameFoto.SetActive(false);
		ui_camera12a_optionsCredits_canvasAndButtons.SetActive(false);
		ui_camera12b1_options.SetActive(false);
		ui_camera12b2_credits.SetActive(false);
		ui_camera12b3_achievementsAndLeaderboards.SetActive(false);
		ui_camera12b4_fb_logout.SetActive(false);
		ui_camera12c_optionsCredits_fadingForegroundSky.SetActive(false);
		ui_camera13_disableAds.SetActive(false);
		ui_camera14_uiPrompt.SetActive(false);

		if (isRelease) {
			camera_forDebugTextList.SetActive(false);
		}

		UI_levelFinished.numberOfFinishedFlights_sinceAppGainedFocus = 0;


		stage.levels.LateInit();
		 
		myButtons.Late_Init();
		


		// Unity may raise this event from threads other than the main thread.
		Application.logMessageReceivedThreaded += Debug_channel_systemLogMessages_toMyDebugGraphsOnScreenTextList;



		// Writes the game data file only on the first launch after install.
		fileSaverAndLoader_forGameData.SaveToLocalFile_ifItWasTheFirstProgramStart(); 
		


		Save_files_thatShouldHaveBeenSavedDuringInit_butPreventedToDelay_fileAccessDeniedExceptions();



		if (numberOfPlayers > Players.index_thatMarksBeginningOfHumanOpponents) { 
			Fastlane_toFetchEarnedCoinsAfterGamepauses_forQuickDisplayOfEarnedCoinsSinceLastSessionScreen(); // in case a new human has pleaded to all 13 ai-flight-records
		}

		


	}


	/// <summary>
	/// Writes player 0's flight record to a local file unless flightRecorder reports it already
	/// saved.
	/// </summary>
	void Save_files_thatShouldHaveBeenSavedDuringInit_butPreventedToDelay_fileAccessDeniedExceptions() {

		if (flightRecorder.hasFlightRecordLocallySaved == false) {
		fileSaverAndLoader_forNonAIPlayers.SaveCurrentFlightRecord_ofOnePlayer_toLocalFile(0); 
		}

	}


    
    /// <summary>
    /// Once per rendered frame: scroll clouds, then, while mechanics run, the stage update followed
    /// by the game-over and finish-line checks, then UI screens, random values and web tasks.
    /// </summary>
    void Update()
    {	

    	stage.UpdatePrecalculatedScrollCloudsPos(); 
    	


    	if (processGameMechanics) {

	    	stage.UpdateStage();

	    	GgfCheckIfGameOver();

	    	CheckIfFinishLineIsReached();

    	}

    	ui_screens.ActiveUIScreens_Update();




    	CalculateGloballyUsableRandomRanges(); 
    	

    	// Web tasks, player creation and deletion tasks and the purchase reinit run only while the
    	// scheduler reports an allowed UI screen.
    	if (webTrafficSheduler.Check_if_gameIsIn_allowedUIScreen_forProcessingWebTasks()) { 
    		webTrafficSheduler.Ggf_startOrAutofinish_task();
    		playerCreaterDeleter.GgfShedule_ongoingWebtasks_whichArentTriggeredByButtons();
			iap_handler.Ggf_reinitPurchasing();
    	}

    	






    	Debug_setDebugGraphs_textListCameraPos();

		
		
		// On the first Update only the first flag is set; the second flag becomes true from the
		// second Update on.
		if (firstUpdateCallAfterAppLaunch_isFinished) {
			secondUpdateCallAfterAppLaunch_isFinished = true;
		}
		
		firstUpdateCallAfterAppLaunch_isFinished = true;





    }



    
    /// <summary>
    /// Input is processed first so the fly and shoot states are current before the bird moves. Then
    /// horizXPixelSteps_perFupdate steps follow; each step scrolls clouds and, while mechanics run,
    /// moves the bird one pixel unless stopped, updates the stage per pixel and applies the physics
    /// the stage computed for that pixel.
    /// </summary>
    void FixedUpdate()
    {	

    	ProcessTouches();



    	// Must run before this FixedUpdate's pixel steps begin.
    	stage.Note_ifThereAreBulletsLeft_inTheMoment_beforeCurrentStageFupdateSalveStarts();

		for (int i = 0; i < horizXPixelSteps_perFupdate; i++) {


			stage.FupdateScrollClouds();
				


			if (processGameMechanics)
			{
					
				if (!stopHorizPixelProgress_proceedOnlyObjectsFlights) {
					
						ProceedOneHorizPixel(); 
						
				}

				

				stage.FupdateStage_pixelwise(); 
				// The physics chosen here take effect from the next pixel step.
				SetPhysics(stage.CalculateCurrentPhysics()); 
				


			}
		}


		

		if (processGameMechanics) {
			// Coarser stage update once per FixedUpdate, after all pixel steps.
			stage.FupdateStage_8pixelwise();
		}



		ui_screens.ActiveUIScreens_Fupdate();


		GgfDelayLeveloverviewScrollInAtProgramstart_toPreventStartupJitter();
        




        // Incremented once per FixedUpdate, regardless of how many pixel steps ran.
        Button_inGameScreenshot.horizPixels_sinceInGamePhaseStarted = Button_inGameScreenshot.horizPixels_sinceInGamePhaseStarted + 1;
    }


    /// <summary>
    /// Advances the world one horizontal pixel: updates the bird's vertical speed and height,
    /// counters, the finish-line distance and invincibility, stores the height in the ring buffers,
    /// then updates the sidescroll index and the player's horizontal offset. Fly input counts when
    /// the Jump axis is pressed on non-mobile builds or the fly button is held, provided the bird
    /// can fly; forceFlyUpwards overrides both.
    /// </summary>
    public void ProceedOneHorizPixel() { 
    
    	if ((((Input.GetAxis("Jump")>0f && prepareForMobileBuild == false) || (flyButtonPressed_QND)) && playerAbilities.flying) ||  forceFlyUpwards)  		
    	{          	
    		// Once the override window after a continue has passed, fly input moves the recorded
    		// game-over pixel to -2 × the forced-horizontal length; the check below then passes
    		// for every non-negative pixel count, ending forced horizontal flight.
    		if (passedHorizPixelsSinceLevelstart > UI_gameOver.horizPixel_whereGameOverHappened + UI_gameOver.horizPixels_afterContinueAfterGamover_afterWhichForceFlyHorizontal_canBeOverridenByFlyTouch) {
        		UI_gameOver.horizPixel_whereGameOverHappened = - UI_gameOver.maxHorizPixels_toForceFlyHorizontal_afterContinueViaVideo - UI_gameOver.maxHorizPixels_toForceFlyHorizontal_afterContinueViaVideo;
        	}

    		gravity_reduceFactor_forShortMomentAfter_continueAfterGameover = 1f;
    		
    	}

    	


		



    	// Physics apply only while the bird is not being pushed backward (offset speed of 0 or
    	// more) and the forced-horizontal window after a continue is over; otherwise the vertical
    	// speed is held at 0.001, almost level flight.
    	if (playerLocalXPosRelToMainFlightPos_mechanics.GetVelocity() >= 0f && passedHorizPixelsSinceLevelstart > UI_gameOver.horizPixel_whereGameOverHappened + UI_gameOver.maxHorizPixels_toForceFlyHorizontal_afterContinueViaVideo)
    	{

    		// The gravity cap is decided from the speed before this pixel's forces are added.
    		CalculateCappedGravityForce();
			yPixel_analog_diff_during_current_pixeldraw = yPixel_analog_diff_during_current_pixeldraw + cappedGravityforce * gravity_reduceFactor_forShortMomentAfter_continueAfterGameover;


			playerBirdFliesUpward_previousHorizPixel = playerBirdFliesUpward;

			
    		// With defaults, gravity -0.005 plus upward 0.01 change the speed by +0.005 per pixel
    		// while flying, and by -0.005 otherwise.
    		if (((( Input.GetAxis("Jump")>0f && prepareForMobileBuild==false || (flyButtonPressed_QND) )&& playerAbilities.flying) ) || forceFlyUpwards)
    		{
    				
    				CalculateCappedPlayerUpwardForce();

    				yPixel_analog_diff_during_current_pixeldraw = yPixel_analog_diff_during_current_pixeldraw + capped_player_upward_force;


    				playerBirdFliesUpward = true;
    		}
    		else {
    			playerBirdFliesUpward = false;
    		}
    	}
    	else {
			yPixel_analog_diff_during_current_pixeldraw = 0.001f;
    	}

    	current_pixel_horizontal = current_pixel_horizontal + 1;
    	current_vertical_posInPixels_asFloat = current_vertical_posInPixels_asFloat + yPixel_analog_diff_during_current_pixeldraw;
    	// Wind pitch rises with vertical speed in either direction: a speed of 1.7 gives 0.1 +
    	// 0.102 = 0.202.
    	audioPlayMagazine.wind.pitch = 0.1f + MyMath.Abs(0.06f * yPixel_analog_diff_during_current_pixeldraw);
    	
    	passedHorizPixelsSinceStart = passedHorizPixelsSinceStart + 1;
    	passedHorizPixelsSinceLevelstart = passedHorizPixelsSinceLevelstart + 1;
    	
    	Ggf_incrementCurrentScoreEventSegment();


		
    	
    	
    	// Distance to the finish line shrinks by one each pixel.
    	stage.currentHorizXPixelOfFinishLine = stage.currentHorizXPixelOfFinishLine -1;

    	

    	IncrementInvincibilityCounterAndBlinkeffect();




		
			// Wraps before writing so the index stays in 0..pixel_per_horizon-1; for example 2047
			// + 1 = 2048 becomes 0.
			if (current_pixel_horizontal == pixel_per_horizon) {
				current_pixel_horizontal = 0;
			}

			vert_values_analog_array[current_pixel_horizontal] = current_vertical_posInPixels_asFloat;
			vert_values_pixel_array[current_pixel_horizontal] = Mathf.RoundToInt(current_vertical_posInPixels_asFloat);

			yPixel_analog_diff_during_current_pixeldraw_array[current_pixel_horizontal] = yPixel_analog_diff_during_current_pixeldraw;

				
			


			// Must follow the wrap, since it adds the sidescroll offset to the new index.
			CalculateSidescrolling();

			
			// Uses current_sidescrolledPixel_horizontal just computed.
			Process_current_pixel_horizontal_ofPlayer();

		

	}

















 

	/// <summary>
	/// Fits the largest 16:9 rectangle into the screen and centres it. A screen narrower than 16:9
	/// keeps its width with bars above and below: 1024×768 gives 1024×576 starting at y = 96. A
	/// wider one keeps its height with bars left and right: 2400×1080 gives 1920×1080 starting at x
	/// = 240. The main camera and each UI camera except the three share cameras get this rect; then
	/// the pixel-to-world multipliers are set.
	/// </summary>
	private void ClipScreenAndSetCamera() {
		 
		if ( (1f * Screen.width / Screen.height) < clipped_screen_aspect_ratio ){
		clipped_screen_width = Screen.width;
		clipped_screen_height = clipped_screen_width / clipped_screen_aspect_ratio;
		
		
		clipped_screen_lowleft_corner_inPixels = new Vector2 (0, 0.5f *(Screen.height - clipped_screen_height)) ;
		clipped_screen_width_n_height_inPixels = new Vector2(clipped_screen_width, clipped_screen_height);

     
     	main_camera_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);


		ui_camera_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
 		ui_camera2_detailResultScreen_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera3_forGameInteruptingTutExplanations_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera4_buyLevels_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera5_earnCoinsForNothing_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera6_earnCoinsForRanks_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera7_buyBirds_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera8_earnedCoinsSinceLastSession_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera12a_optionsCredits_canvasAndButtons_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera12b1_options_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera12b2_credits_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera12b3_achievementsAndLeaderboards_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera12b4_fb_logout_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera12c_optionsCredits_fadingForegroundSky_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera13_disableAds_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera14_uiPrompt_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);


		
		
		}	
		
		else{
		clipped_screen_height = Screen.height;
		clipped_screen_width = clipped_screen_height * clipped_screen_aspect_ratio;
		
	
		
		clipped_screen_lowleft_corner_inPixels = new Vector2(0.5f *(Screen.width - clipped_screen_width),0);
		clipped_screen_width_n_height_inPixels = new Vector2(clipped_screen_width, clipped_screen_height);

     
     	main_camera_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);


		ui_camera_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
 		ui_camera2_detailResultScreen_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera3_forGameInteruptingTutExplanations_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera4_buyLevels_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera5_earnCoinsForNothing_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera6_earnCoinsForRanks_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera7_buyBirds_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera8_earnedCoinsSinceLastSession_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera12a_optionsCredits_canvasAndButtons_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera12b1_options_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera12b2_credits_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera12b3_achievementsAndLeaderboards_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera12b4_fb_logout_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera12c_optionsCredits_fadingForegroundSky_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera13_disableAds_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		ui_camera14_uiPrompt_component.pixelRect = new Rect (clipped_screen_lowleft_corner_inPixels, clipped_screen_width_n_height_inPixels);
		

		}

		// With 1920×1080: x × 1/1920 and y × 0.5625/1080, so the rect's top-right corner maps to
		// (1, 0.5625).
		screenPixels_to_coordWorld_multiplier_vector2.x = 1f /clipped_screen_width_n_height_inPixels.x;
		screenPixels_to_coordWorld_multiplier_vector2.y = yHeight_ofScreen /clipped_screen_width_n_height_inPixels.y;



	}



	/// <summary>
	/// Wraps an index into 0..array_length-1 by adding or subtracting at most one length, so the
	/// input must lie within one length of that range: (-5, 2048) gives 2043 and (2050, 2048) gives
	/// 2, but (4100, 2048) gives 2052.
	/// </summary>
	public int LoopArrayIndex (int given_index, int array_length) 
	{
		int ret = given_index; 
		
		if (given_index < 0 ) {
			ret = given_index + array_length;
		}

		if (given_index > (array_length -1) ) {
			ret = given_index - array_length;
		}

		return ret;
	}

	/// <summary>
	/// Copies the stage's per-pixel physics into gravity, upward force, Time.timeScale and
	/// sidescroll speed; FixedUpdate calls it after every pixel step.
	/// </summary>
	public void SetPhysics (PhysicsSet givenPhysics) {
		this.gravityforce = givenPhysics.gravityforce;
		this.player_upward_force = givenPhysics.player_upward_force;


		Time.timeScale = givenPhysics.speed_left_to_right_atZeroSidescrolling;

		this.speed_ofSidescrolling_relToPlayerSpeed = givenPhysics.speed_ofSidescrolling_relToPlayerSpeed;
	}

	

	public void SetGravity (float given_gravityForce) {
		this.gravityforce = given_gravityForce;
	}

	public void SetPlayerUpwardForce (float given_playerUpwardForce) {
		player_upward_force = given_playerUpwardForce;
	}
 

	/// <summary>
	/// Per-pixel forces in vertical pixels, replaced by SetPhysics each pixel step while mechanics
	/// run; gravity is added to the vertical speed every pixel and the upward force only while
	/// flying.
	/// </summary>
	public float gravityforce = -0.005f;
	public float player_upward_force = 0.01f;

	/// <summary>
	/// Used as Time.timeScale in Start; SetPhysics later replaces the time scale with the stage's
	/// value.
	/// </summary>
	private float speed_left_to_right_atZeroSidescrolling = 1.25f; 
	/// <summary>
	/// Pixels the sidescrolled system shifts per horizontal pixel; -1 cancels the +1 of
	/// current_pixel_horizontal so the sidescrolled index stands still.
	/// </summary>
	[System.NonSerialized]
	public float speed_ofSidescrolling_relToPlayerSpeed = -1f;

	
		
	/// <summary>
	/// The offset grows by the sidescroll speed per pixel, is rounded, pulled back into the range
	/// -2048..2048 and added to the static index. With speed -1, index 451 and offset -1 give 450,
	/// the same as the pixel before. The sum lies between -2048 and 4095, within the single wrap
	/// LoopArrayIndex performs.
	/// </summary>
	void CalculateSidescrolling() {
		pixelDistanceStaticSytem_toSidescrolledSystem_asFloat = pixelDistanceStaticSytem_toSidescrolledSystem_asFloat + speed_ofSidescrolling_relToPlayerSpeed;	
		pixelDistanceStaticSytem_toSidescrolledSystem_asInt = Mathf.RoundToInt(pixelDistanceStaticSytem_toSidescrolledSystem_asFloat);
		GgfResetSidescrolledDistanceToZero();
		
		current_sidescrolledPixel_horizontal = LoopArrayIndex(current_pixel_horizontal + pixelDistanceStaticSytem_toSidescrolledSystem_asInt ,pixel_per_horizon);
	}

	/// <summary>
	/// Subtracts or adds one horizon when the rounded offset reaches plus or minus
	/// pixel_per_horizon, keeping the int and float in step; only the side matching the speed's
	/// sign is checked.
	/// </summary>
	void GgfResetSidescrolledDistanceToZero() {
		if (speed_ofSidescrolling_relToPlayerSpeed >0 && pixelDistanceStaticSytem_toSidescrolledSystem_asInt >= pixel_per_horizon)	{
			pixelDistanceStaticSytem_toSidescrolledSystem_asInt = pixelDistanceStaticSytem_toSidescrolledSystem_asInt - pixel_per_horizon;
			pixelDistanceStaticSytem_toSidescrolledSystem_asFloat = pixelDistanceStaticSytem_toSidescrolledSystem_asFloat - int_to_float_1multiplier * pixel_per_horizon;
		}
		if (speed_ofSidescrolling_relToPlayerSpeed <0 && pixelDistanceStaticSytem_toSidescrolledSystem_asInt <= -pixel_per_horizon)	{
			pixelDistanceStaticSytem_toSidescrolledSystem_asInt = pixelDistanceStaticSytem_toSidescrolledSystem_asInt + pixel_per_horizon;
			pixelDistanceStaticSytem_toSidescrolledSystem_asFloat = pixelDistanceStaticSytem_toSidescrolledSystem_asFloat + int_to_float_1multiplier * pixel_per_horizon;
		}
		
	}


	



	/// <summary>
	/// Sets the bird's horizontal offset mechanics back to the starting offset: (700 - 450)/2048 ≈
	/// 0.122 world units, or (1200 - 450)/2048 ≈ 0.366 in endless-flow mode.
	/// </summary>
	public void Init_playerLocalXPosRelToMainFlightPos_mechanics () {
		if (endlessFlowModeIsActive == false) {
			playerLocalXPosRelToMainFlightPos_mechanics.Reinit(pixelworld_to_coordworld_multiplier * (horizXPixelMarkingStandardPlayerPos - initial_current_pixel_horizontal), 0f,1f,0.01f);
		} else {
			playerLocalXPosRelToMainFlightPos_mechanics.Reinit(pixelworld_to_coordworld_multiplier * (horizXPixelMarkingStandardPlayerPos_inEndlessFlowMode - initial_current_pixel_horizontal), 0f,1f,0.01f);
		}
	}


	/// <summary>
	/// Steps the offset mechanics once per pixel and turns the offset into pixels: 0.122 × 2048 =
	/// 250, so with the sidescrolled index at 450 the player column is 700. If the bird is left of
	/// that column and slower than the recovery speed, its speed is raised to that speed, which
	/// carries it back.
	/// </summary>
	private void Process_current_pixel_horizontal_ofPlayer() { 
		
		playerLocalXPosRelToMainFlightPos_mechanics.IterateOneTimestep();


		currentXPixelsThatPlayerPosDiffersFromMainFlightPos = Mathf.RoundToInt(playerLocalXPosRelToMainFlightPos_mechanics.GetPos() / pixelworld_to_coordworld_multiplier);
		
			current_pixel_horizontal_ofPlayer = current_sidescrolledPixel_horizontal + currentXPixelsThatPlayerPosDiffersFromMainFlightPos;
			current_pixel_horizontal_plusLocalXShiftToMainFlightPos = current_pixel_horizontal + currentXPixelsThatPlayerPosDiffersFromMainFlightPos - xPixelDifferenceFromOldToNewMainFlightPos_qnd;
			


		// During recovery after a continue, the speed is the standard value times the recovery
		// factor instead of the current value.
		if (UI_gameOver.birdIsInRecoveryPhase_afterContinueAfterGameover) {
			current_recoverVelocityAfterRedbirdCollision_consideringAlsoContinueAfterGameover = UI_gameOver.birdRecoverySpeedUpFactor_afterContinueAfterGameover * standard_recoverVelocityAfterRedbirdCollision;
		} else {
			current_recoverVelocityAfterRedbirdCollision_consideringAlsoContinueAfterGameover = current_recoverVelocityAfterRedbirdCollision;
		}
		
		if (current_pixel_horizontal_ofPlayer < horizXPixelMarkingStandardPlayerPos 
			& Mathf.Abs(playerLocalXPosRelToMainFlightPos_mechanics.GetVelocity()) < current_recoverVelocityAfterRedbirdCollision_consideringAlsoContinueAfterGameover  
			) 
		{
			playerLocalXPosRelToMainFlightPos_mechanics.SetVelocity(current_recoverVelocityAfterRedbirdCollision_consideringAlsoContinueAfterGameover);
			// Reports the turning point to the cloud trail only on the first recovering pixel
			// while firstPixelOfRecoveryDidntPassYet is set, then clears it.
			if (firstPixelOfRecoveryDidntPassYet) {
				stage.cloudtrailMesh.ReportThatLeftImpulsHasReachedTurningPoint();
				firstPixelOfRecoveryDidntPassYet = false;
			}
		}
			
		
	}


	

	/// <summary>
	/// 1.3 × 1200 = 1560 pixels of invincibility, half 780; the counter restarts at 0.
	/// </summary>
	public void MakePlayerInvincible_afterContinueAfterGameover() { 
		playerIsInvincible = true;
		horizPixelsPassedSinceInvincibilityStarted = 0;
		horizPixelsThatInvinibilityEndures = Mathf.RoundToInt(1.3f * invincibilityDurationAfterEnemyBirdCollision_writtenAsHorizXPixels);	
		halfHorizPixelsThatInvinibilityEndures = Mathf.RoundToInt( 0.5f * horizPixelsThatInvinibilityEndures);
	}
	

	/// <summary>
	/// 1200 pixels of invincibility, half 600; the counter restarts at 0.
	/// </summary>
	public void MakePlayerInvincibleForGivenDistance_afterWhiteBallCollision() { 
		playerIsInvincible = true;
		horizPixelsPassedSinceInvincibilityStarted = 0;
		horizPixelsThatInvinibilityEndures = invincibilityDurationAfterEnemyBirdCollision_writtenAsHorizXPixels;	
		halfHorizPixelsThatInvinibilityEndures = Mathf.RoundToInt( 0.5f * horizPixelsThatInvinibilityEndures);
	}





	/// <summary>
	/// Applies a push only after half the invincibility window has passed: 601 pixels into a
	/// 1200-pixel window, not 600. After StartLevel the counter is 10000, so pushes apply at once.
	/// </summary>
	public void AddforceOnNonInvinciblePlayer (float addedForce) {
		if (horizPixelsPassedSinceInvincibilityStarted > halfHorizPixelsThatInvinibilityEndures) {
			playerLocalXPosRelToMainFlightPos_mechanics.AddForce(addedForce);
		}
	}

	public void Flybutton_QND_enable()  
	{
		flyButtonPressed_QND = true;
	}

	public void Flybutton_QND_disable()  
	{
		flyButtonPressed_QND = false;
	}

	public void Shootbutton_QND_enable()  
	{
		shootButtonPressed_QND = true;
	}

	public void Shootbutton_QND_disable()   
	{
		shootButtonPressed_QND = false;
	}



	
	/// <summary>
	/// Checks only while UI screen index 1 is active. Left exit: player column below 0; the column
	/// is then set to 4000 so the left test cannot fire again. Vertical exit: below the current
	/// lower limit or above 1152 + 80 = 1232 pixels, with side down for negative heights and up
	/// otherwise. On game over the skin's tint replaces any blink color before the sound and the
	/// game-over screen.
	/// </summary>
	private void GgfCheckIfGameOver()
	{
		if(ui_screens.activeUIScreenIndex == 1)
				{
				if (current_pixel_horizontal_ofPlayer < 0f) {

					reasonForGameOver_meaningSideWhereBirdWentOutOfScreen = side.left;

					gameOver = true;
					current_pixel_horizontal_ofPlayer = 4000;

				}

				

				if (current_vertical_posInPixels_asFloat < current_yPosInPixels_asFloat_markingHeightForGameOverOnLowerScreenEdge ||
					current_vertical_posInPixels_asFloat > (numberOfVertPixelsInsideScreen_asFloat + numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat) )
				{
					gameOver = true;

					
					
						if (current_vertical_posInPixels_asFloat < 0) {
							reasonForGameOver_meaningSideWhereBirdWentOutOfScreen = side.down;
						} else {
							reasonForGameOver_meaningSideWhereBirdWentOutOfScreen = side.up;
						}


				}
    

			    if (gameOver){ 
			   
			      current_color_ofBird = stage.levels.levelpackArray[stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].birdSkinColors_array[stage.birdSkins.currentlyActiveBirdSkinIndex].playerBird_tint;
			      stage.SetPlayerbirdColor(current_color_ofBird);


						audioPlayMagazine.Play_gameOver();
						ui_screens.ChangeUIScreen(UIScreens.Type.gameOver);

			    }
			}

	}




	
	/// <summary>
	/// Resets the per-level state before play. Order matters: the level is defined before the
	/// finish line and score courses read it, score recorders and players are zeroed before the
	/// stored flights replay and report their scores, and the start height is written into the ring
	/// buffers at the start pixel so readers find it before the first step.
	/// </summary>
	public void StartLevel() {

		playerIsInvincible = false;
		processGameMechanics = true;
		firstPixelOfRecoveryDidntPassYet = false;

		numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat = standard_numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat;
		current_yPosInPixels_asFloat_markingHeightForGameOverOnLowerScreenEdge = standard_yPosInPixels_asFloat_markingHeightForGameOverOnLowerScreenEdge;

		forceFlyUpwards = false;

		flyButtonPressed_QND = false;
		shootButtonPressed_QND = false;
	
		passedHorizPixelsSinceLevelstart = 0;
		// The segment counter starts at this level's first global score-event segment.
		currentScoreEventSegment = stage.levels.Get_currentLevel().indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel; 
		yPixel_analog_diff_during_current_pixeldraw = 0f;
		current_pixel_horizontal_ofPlayer = 0;
		Init_playerLocalXPosRelToMainFlightPos_mechanics();
		current_vertical_posInPixels_asFloat = initial_vertPixel_at_levelStart;
		invincibilityDurationAfterEnemyBirdCollision_writtenAsHorizXPixels = standard_invincibilityDurationAfterEnemyBirdCollision_writtenAsHorizXPixels;
		// 10000 exceeds the 1200 and 1560-pixel windows, so the first step ends invincibility and
		// pushes apply.
		horizPixelsPassedSinceInvincibilityStarted = 10000;

        
		stage.levels.DefineLevel_andRestartItsSpawnFormationAndScorecounting();
        
        
		gravity_reduceFactor_forShortMomentAfter_continueAfterGameover = 1f; 

		current_pixel_horizontal = initial_current_pixel_horizontal;




		stage.currentHorizXPixelOfFinishLine = horizXPixelMarkingStandardPlayerPos + stage.levels.Get_horizXPixelsTillFinishLineOfCurrentLevel();


		stage.finishLine_quadTextureHolder.SetCentralPos(parkingPosAtMinusTen.x, parkingPosAtMinusTen.y, parkingPosAtMinusTen.z);


		
		stage.scoreCourseMeshs.Init_forLevelstart();
		
		
		scoreRecorders.ReinitToZero_allScoreRecorders();
		players.Reset_currentLevelsCurrentScoreToZero_forAllPlayers();

		Reinit_flightRecordPlayers_andLetThemReportTheirScores_tillLevelend();


		flightRecorder.Init_forLevelstart();





		stage.scoreCourseMeshs.Set_levelHighscoresOfPreFlightRanks();

		current_sidescrolledPixel_horizontal = 0;
		pixelDistanceStaticSytem_toSidescrolledSystem_asFloat = 0f;

		vert_values_analog_array[current_pixel_horizontal] = current_vertical_posInPixels_asFloat;
		vert_values_pixel_array[current_pixel_horizontal] = Mathf.RoundToInt(current_vertical_posInPixels_asFloat);


		stage.FuerPraesentationQNDSceneReset();


		stage.SetAllFlyingObjectsToLevelStart();
		stage.additionalFlappingBirdsInsideGlassBalls.Reinit_atLevelstart();


		shootingIsForbidden_becauseFingerStillTouchesScreen_afterPressingContinueInPauseScreen = false;

		
		DebugGraphs.Log("STARTLEVEL for levelpack/level "+ stage.levels.currentLevelpackIndex + " / " + stage.levels.currentLevelIndex_insideCurrentLevelpack + " the scoreEventSegements are (first/last/all): "+ stage.levels.Get_currentLevel().indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel + " / " + stage.levels.Get_currentLevel().indexOfGlobalScoreEventSegment_thatMarksLastSegmentOfThisLevel + " / "+stage.levels.Get_currentLevel().numberOfScoreEventSegments);
		
		
	}

	
	
	
	/// <summary>
	/// Counts pixels since invincibility started; while below the window the bird is invincible and
	/// blinks. On the pixel where it ends, the blink reducer is reset and the skin's tint restored,
	/// so the bird never stays in the blink color.
	/// </summary>
	private void IncrementInvincibilityCounterAndBlinkeffect() {

    	horizPixelsPassedSinceInvincibilityStarted = (horizPixelsPassedSinceInvincibilityStarted +1);


    	if (horizPixelsPassedSinceInvincibilityStarted < horizPixelsThatInvinibilityEndures) {
    		playerIsInvincible = true;
    		DoBlinkeffectOfPlayerbird();
    	} else {
    		playerIsInvincible = false;
    	}

    	if (playerIsInvincible_atPreviousPixel && playerIsInvincible == false) {
    		invincibilityBlinkEffect_callReducer.ResetCallcountToZero();
    		current_color_ofBird = stage.levels.levelpackArray[stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].birdSkinColors_array[stage.birdSkins.currentlyActiveBirdSkinIndex].playerBird_tint;
      		stage.SetPlayerbirdColor(current_color_ofBird);
    	}

    	playerIsInvincible_atPreviousPixel = playerIsInvincible;
    }

    /// <summary>
    /// Toggles the bird between the skin's tint and its blink color on the calls the reducer lets
    /// through; comparing the current color with the blink color decides the direction.
    /// </summary>
    private void DoBlinkeffectOfPlayerbird() {
    	
    	invincibilityBlinkEffect_callReducer.Call();
    	if (invincibilityBlinkEffect_callReducer.Get_currentCallWillBeExecuted()) {

    		if (current_color_ofBird == stage.levels.levelpackArray[stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].birdSkinColors_array[stage.birdSkins.currentlyActiveBirdSkinIndex].invincibilityBlink) {
    			current_color_ofBird = stage.levels.levelpackArray[stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].birdSkinColors_array[stage.birdSkins.currentlyActiveBirdSkinIndex].playerBird_tint;
    		} else {
    			current_color_ofBird = stage.levels.levelpackArray[stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].birdSkinColors_array[stage.birdSkins.currentlyActiveBirdSkinIndex].invincibilityBlink;
    		} 
    		
    		stage.SetPlayerbirdColor(current_color_ofBird);
    	}
    }




    /// <summary>
    /// Shifts the history one place, dropping the oldest value, then draws a new one in [-1, 1];
    /// runs once per Update.
    /// </summary>
    private void CalculateGloballyUsableRandomRanges() {
			randomRange_minus1to1_3previousCall = randomRange_minus1to1_2previousCall;
			randomRange_minus1to1_2previousCall = randomRange_minus1to1_1previousCall;
			randomRange_minus1to1_1previousCall = randomRange_minus1to1_currentCall;

			randomRange_minus1to1_currentCall = UnityEngine.Random.Range(-1f,1f); 	
	}




	
	/// <summary>
	/// Distance flown is pixels since level start minus the 250-pixel start offset plus the current
	/// offset, so at the standard column it equals the pixel count; once it exceeds the level's
	/// distance the finished screen opens. Not checked on screens 3, 4 and 5 or in endless-flow
	/// mode.
	/// </summary>
	private void CheckIfFinishLineIsReached() {

		if ( (passedHorizPixelsSinceLevelstart - xPixelDifferenceFromOldToNewMainFlightPos_qnd + currentXPixelsThatPlayerPosDiffersFromMainFlightPos) > stage.levels.Get_currentLevel().horizXPixelsTillFinishingLine 
			&& !(ui_screens.activeUIScreenIndex == 4) && !(ui_screens.activeUIScreenIndex == 3)&& !(ui_screens.activeUIScreenIndex == 5) 
			&& !endlessFlowModeIsActive)
		{

			posOfBirdInMomentOfFinishLineCrossing = stage.currentPlayerBirdPos_vector2;

			audioPlayMagazine.Play_finishLine();
			ui_screens.ChangeUIScreen(UIScreens.Type.levelFinished);
			

		}
	}







	public float maxAllowed_yPixel_analog_diff_during_one_pixeldraw_atLevelstarts = 1.7f;
	/// <summary>
	/// Multiplies gravity in ProceedOneHorizPixel; StartLevel and any fly input set it back to 1.
	/// </summary>
	public float gravity_reduceFactor_forShortMomentAfter_continueAfterGameover = 1f;

	/// <summary>
	/// Stops adding gravity once the bird falls faster than the cap, for example a speed of -1.8
	/// against a cap of 1.7.
	/// </summary>
	private void CalculateCappedGravityForce() {
		
		if (yPixel_analog_diff_during_current_pixeldraw < - maxAllowed_yPixel_analog_diff_during_one_pixeldraw) 
		{
			cappedGravityforce = 0f;
		}
		else {
			cappedGravityforce = this.gravityforce * 1f;
		}
	}


	/// <summary>
	/// Above the cap the upward force equals -gravityforce, so the pair cancels and the rising
	/// speed stops growing.
	/// </summary>
	private void CalculateCappedPlayerUpwardForce() {
		
		if (yPixel_analog_diff_during_current_pixeldraw > maxAllowed_yPixel_analog_diff_during_one_pixeldraw)  
		{
			capped_player_upward_force =   - gravityforce;
		}

		else {
			capped_player_upward_force = player_upward_force * 1f;
		}
	}




	 
	 public void Reset_vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking() {
	 	vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 1f + 2* standardExtentOfBalls;
	 } 




	

	/// <summary>
	/// Counts FixedUpdates through the reducer; on the call it lets through, the level overview
	/// opens once and the flag stops further counting.
	/// </summary>
	private void GgfDelayLeveloverviewScrollInAtProgramstart_toPreventStartupJitter() {
		if (delayLeveloverviewScrollInAtProgramstart_toPreventStartupJitter_isFinished == false) {
			delayLeveloverviewScrollInAtProgramstart_toPreventStartupJitter_callReducer.Call();
			if (delayLeveloverviewScrollInAtProgramstart_toPreventStartupJitter_callReducer.Get_currentCallWillBeExecuted()) {
				ui_screens.ChangeUIScreen(UIScreens.Type.levelOverview);
				delayLeveloverviewScrollInAtProgramstart_toPreventStartupJitter_isFinished = true;
			}
		}
	}






	/// <summary>
	/// Input is handled first and the inertial views after, so swipe flags set while touches are
	/// reported are seen by the repositioning in the same FixedUpdate.
	/// </summary>
	private void ProcessTouches() {	

			ConvertMouseClicksToTouches_thenReportToches();
			Report_ggfExistingTochesToMyButtons_andToButtonReleaseChecker();
			GgfRepositionSwipedLeveloverview();
			GgfRepositionSwipedDetailResultView();
			GgfReposition_VertSwipeViews();
			

	}








	/// <summary>
	/// Desktop input when not building for mobile: a Fire1 press is reported to MyButtons as a
	/// touch at the mouse position, normalised like real touches. At full deflection the Horizontal
	/// axis moves the level overview by 0.7 podiums and the detail view by 0.025 per FixedUpdate;
	/// the Vertical axis moves the vertical scroll views.
	/// </summary>
	private void ConvertMouseClicksToTouches_thenReportToches() {
		if (prepareForMobileBuild == false) { 
					
		        if (Input.GetButtonDown("Fire1")) { 
		        	Vector2 mousePosition;
		        	
		        	mousePosition.x = Input.mousePosition.x;
		        	mousePosition.y = Input.mousePosition.y;


		        	currentTouchPos = mousePosition - clipped_screen_lowleft_corner_inPixels;

		        	currentTouchPos.x = currentTouchPos.x * screenPixels_to_coordWorld_multiplier_vector2.x;
		        	currentTouchPos.y = currentTouchPos.y * screenPixels_to_coordWorld_multiplier_vector2.y;


		  

		  			myButtons.ReportTouch(currentTouchPos, currentTouch.fingerId);
		        }

		        if (Input.GetAxis("Horizontal") != 0) {

 					if (sideScrolling_inLevelOverview_isAllowed_meaningButtonBlinkerAnimAtChangeModes_isNotRunning) {
						current_leveloverviewPodiumPos_thatMarksCenterOfScreen = current_leveloverviewPodiumPos_thatMarksCenterOfScreen + 0.7f * (Input.GetAxis("Horizontal"));
					}	


					current_xOffsetOfDetailResultViewObjects = current_xOffsetOfDetailResultViewObjects - 0.025f * (Input.GetAxis("Horizontal"));
		        	
		        }

		        if (Input.GetAxis("Vertical") != 0 ) {
		        	current_yOffsetOfBuyLevelsScreen_scrollableObjects = current_yOffsetOfBuyLevelsScreen_scrollableObjects - 0.025f * (Input.GetAxis("Vertical"));
		        	current_yOffsetOfBuyBirdsScreen_scrollableObjects = current_yOffsetOfBuyBirdsScreen_scrollableObjects - 0.025f * (Input.GetAxis("Vertical"));
		        	current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide = current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide - 0.025f * (Input.GetAxis("Vertical"));
		        	current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide = current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide - 0.018f * (Input.GetAxis("Vertical"));
		        }
		        
		        
		      }
	}


	/// <summary>
	/// Per FixedUpdate: shift the touch counts, release buttons when nothing touches, update
	/// single-touch tracking, then report every touch to MyButtons between its pre- and
	/// post-processing and check fly and shoot releases. The lift check after the loop looks at the
	/// last touch of the loop.
	/// </summary>
	private void Report_ggfExistingTochesToMyButtons_andToButtonReleaseChecker() {

			previousTouchCount = currentTouchCount; 
			currentTouchCount = Input.touchCount;








	        SafetyResetButtons_duringNoTouchPhases();


			IncrementAndGgfReset_successiveFupdatesWhereExactlyOneFingerTouchedScreen();

			shootButtonPressed_QND_duringPreviousCall = shootButtonPressed_QND;
			

			myButtons.PreTouchesProcessing_operations();

			for (int i = 0; i < currentTouchCount; i++) {


  				currentTouch = Input.GetTouch(i); 

	         	currentTouchPos = Get_screenPosNormedTo_leftToRight_is0to1(currentTouch); 


		 
		  			myButtons.ReportTouch(currentTouchPos, currentTouch.fingerId); 
		         	
		        CheckIfFlyButtonWasReleased(currentTouch);


		        CheckIfShootButtonWasReleased(currentTouch); 
		    }

		    CheckIfSingleTouchWasLifted();

		    myButtons.PostTouchesProcessing_operations();

	}





	/// <summary>
	/// Only on mobile builds: with no finger down, fly and shoot are released and the pause-screen
	/// shooting block and the swipe-area flag are cleared.
	/// </summary>
	private void SafetyResetButtons_duringNoTouchPhases() {
		if (currentTouchCount == 0 && prepareForMobileBuild) {
			
			Flybutton_QND_disable();
			Shootbutton_QND_disable();
			shootingIsForbidden_becauseFingerStillTouchesScreen_afterPressingContinueInPauseScreen = false;
			MyButtons.currentTouchStarted_onSwipeArea = false;

		}
	}







	/// <summary>
	/// Level overview (screen index 2): when not touched, the scroll speed decays with damping 0.06
	/// while faster than 0.1 and 0.1 when slower; the speed is added to the centre position unless
	/// a mode-change animation runs, then the position is clamped.
	/// </summary>
	private void GgfRepositionSwipedLeveloverview() {

		if (ui_screens.activeUIScreenIndex == 2) {

				if (leveloverviewPodiumSwipeIsTouched == false) {

						if (Mathf.Abs(currentLeveloverviewSidescrollSpeed_mechanics.GetVelocity()) > 0.1f ) {
							currentLeveloverviewSidescrollSpeed_mechanics.SetDamping(0.06f);
						} else {
							currentLeveloverviewSidescrollSpeed_mechanics.SetDamping(0.1f);
						}
						
						currentLeveloverviewSidescrollSpeed_mechanics.IterateOneTimestep();
				}

				if (sideScrolling_inLevelOverview_isAllowed_meaningButtonBlinkerAnimAtChangeModes_isNotRunning) {
					current_leveloverviewPodiumPos_thatMarksCenterOfScreen = current_leveloverviewPodiumPos_thatMarksCenterOfScreen + currentLeveloverviewSidescrollSpeed_mechanics.GetVelocity();
				}

				LimitLeveloverviewScrollingAtStartEndEnd();


				
	  	}
	}

	/// <summary>
	/// Detail result view (screen index 6): the same inertial scroll with damping 0.1, then
	/// clamped.
	/// </summary>
	private void GgfRepositionSwipedDetailResultView() {
		if (ui_screens.activeUIScreenIndex == 6) {

				if (detailResultViewSwipeIsTouched == false) {

						currentDetailResultViewSidescrollSpeed_mechanics.SetDamping(0.1f);
						currentDetailResultViewSidescrollSpeed_mechanics.IterateOneTimestep();
				}

				current_xOffsetOfDetailResultViewObjects = current_xOffsetOfDetailResultViewObjects + currentDetailResultViewSidescrollSpeed_mechanics.GetVelocity();

				Limit_xOffsetOfDetailResultView();
		  }
	}

	/// <summary>
	/// Vertical scroll views: buy levels (8), buy birds (12) and the options/credits screen (14),
	/// whose left and right columns scroll independently.
	/// </summary>
	private void GgfReposition_VertSwipeViews() { 
		
		if (ui_screens.activeUIScreenIndex == 8) {

				if (buyLevelsViewSwipeIsTouched == false) {

						currentBuyLevelsViewSidescrollSpeed_mechanics.SetDamping(0.1f);
						currentBuyLevelsViewSidescrollSpeed_mechanics.IterateOneTimestep();
				}

				current_yOffsetOfBuyLevelsScreen_scrollableObjects = current_yOffsetOfBuyLevelsScreen_scrollableObjects + currentBuyLevelsViewSidescrollSpeed_mechanics.GetVelocity();

				
				Limit_yOffsetOfBuyLevelsView();
		}

		if (ui_screens.activeUIScreenIndex == 12) {

				if (buyBirdsViewSwipeIsTouched == false) {

						currentBuyBirdsViewSidescrollSpeed_mechanics.SetDamping(0.1f);
						currentBuyBirdsViewSidescrollSpeed_mechanics.IterateOneTimestep();
				}

				current_yOffsetOfBuyBirdsScreen_scrollableObjects = current_yOffsetOfBuyBirdsScreen_scrollableObjects + currentBuyBirdsViewSidescrollSpeed_mechanics.GetVelocity();

				
				Limit_yOffsetOfBuyBirdsView();
		}

		if (ui_screens.activeUIScreenIndex == 14) {

				if (optionsCreditsCanvasViews_rightVertSwipeIsTouched == false) {

						currentOptionsCreditsViewRightVertscrollSpeed_mechanics.SetDamping(0.1f);
						currentOptionsCreditsViewRightVertscrollSpeed_mechanics.IterateOneTimestep();
				}

				current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide = current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide + currentOptionsCreditsViewRightVertscrollSpeed_mechanics.GetVelocity();

				
				Limit_yOffsetOfOptionsCreditsViewsRightSide();



				if (optionsCreditsCanvasViews_leftVertSwipeIsTouched == false) {

						currentOptionsCreditsViewLeftVertscrollSpeed_mechanics.SetDamping(0.1f);
						currentOptionsCreditsViewLeftVertscrollSpeed_mechanics.IterateOneTimestep();
				}

				current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide = current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide + currentOptionsCreditsViewLeftVertscrollSpeed_mechanics.GetVelocity();

				
				Limit_yOffsetOfOptionsCreditsViewsLeftSide();


				
		}
		
		
	}



	/// <summary>
	/// markingRightEnd serves as the minimum offset and markingLeftEnd as the maximum.
	/// </summary>
	private void Limit_xOffsetOfDetailResultView() { 
		if (current_xOffsetOfDetailResultViewObjects < ui_screens.xOffsetOfDetailResultViewObjects_markingRightEnd) {
			current_xOffsetOfDetailResultViewObjects = ui_screens.xOffsetOfDetailResultViewObjects_markingRightEnd;
		}

		if (current_xOffsetOfDetailResultViewObjects > ui_screens.xOffsetOfDetailResultViewObjects_markingLeftEnd) {
			current_xOffsetOfDetailResultViewObjects = ui_screens.xOffsetOfDetailResultViewObjects_markingLeftEnd;
		}
	}

	/// <summary>
	/// markingUpperEnd serves as the minimum offset and markingLowerEnd as the maximum.
	/// </summary>
	public void Limit_yOffsetOfBuyLevelsView() { 
		if (current_yOffsetOfBuyLevelsScreen_scrollableObjects < ui_screens.yOffsetOfBuyLevelsViewObjects_markingUpperEnd) {
			current_yOffsetOfBuyLevelsScreen_scrollableObjects = ui_screens.yOffsetOfBuyLevelsViewObjects_markingUpperEnd;
		}

		if (current_yOffsetOfBuyLevelsScreen_scrollableObjects > ui_screens.yOffsetOfBuyLevelsViewObjects_markingLowerEnd) {
			current_yOffsetOfBuyLevelsScreen_scrollableObjects = ui_screens.yOffsetOfBuyLevelsViewObjects_markingLowerEnd;
		}
	}

	public void Limit_yOffsetOfOptionsCreditsViewsRightSide() { 
		if (current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide < ui_screens.yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingUpperEnd) {
			current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide = ui_screens.yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingUpperEnd;
		}

		if (current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide > ui_screens.yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingLowerEnd) {
			current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide = ui_screens.yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingLowerEnd;
			// Reaching the lower end of the right column sets the credits' scrolled-to-end flag,
			// which is not cleared here.
			if(!UISubscreen_credits.scrolledTillLowerEnd){ 
				UISubscreen_credits.scrolledTillLowerEnd = true;
			}
		}
	}


	public void Limit_yOffsetOfOptionsCreditsViewsLeftSide() { 
		if (current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide < UI_optionsCredits_canvas.yOffset_ofleftScrollableObjects_markingUpperEnd) {
			current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide = UI_optionsCredits_canvas.yOffset_ofleftScrollableObjects_markingUpperEnd;
		}

		if (current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide > UI_optionsCredits_canvas.yOffset_ofleftScrollableObjects_markingLowerEnd) {
			current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide = UI_optionsCredits_canvas.yOffset_ofleftScrollableObjects_markingLowerEnd;
		}
	}


	/// <summary>
	/// Same clamp for the buy-birds view, logging each hit of an end.
	/// </summary>
	public void Limit_yOffsetOfBuyBirdsView() { 
		if (current_yOffsetOfBuyBirdsScreen_scrollableObjects < ui_screens.yOffsetOfBuyBirdsViewObjects_markingUpperEnd) {
			DebugGraphs.Log("upper end, weil " + current_yOffsetOfBuyBirdsScreen_scrollableObjects);
			current_yOffsetOfBuyBirdsScreen_scrollableObjects = ui_screens.yOffsetOfBuyBirdsViewObjects_markingUpperEnd;
		}

		if (current_yOffsetOfBuyBirdsScreen_scrollableObjects > ui_screens.yOffsetOfBuyBirdsViewObjects_markingLowerEnd) {
			DebugGraphs.Log("lower end, weil " + current_yOffsetOfBuyBirdsScreen_scrollableObjects);
			current_yOffsetOfBuyBirdsScreen_scrollableObjects = ui_screens.yOffsetOfBuyBirdsViewObjects_markingLowerEnd;
		}
	}


	
	
	

	/// <summary>
	/// Clamps the overview centre into 0..numberOfAllLevels-1.
	/// </summary>
	private void LimitLeveloverviewScrollingAtStartEndEnd() {
		if (current_leveloverviewPodiumPos_thatMarksCenterOfScreen < 0f) {
			current_leveloverviewPodiumPos_thatMarksCenterOfScreen = 0f;
		}

		if (current_leveloverviewPodiumPos_thatMarksCenterOfScreen > maxAllowed_leveloverviewPodiumPos_thatMarksCenterOfScreen) {
			current_leveloverviewPodiumPos_thatMarksCenterOfScreen = maxAllowed_leveloverviewPodiumPos_thatMarksCenterOfScreen;
		}	
	}



	/// <summary>
	/// Counts consecutive FixedUpdates with exactly one finger. On the first such frame the touch
	/// counts as a fresh single touch only if the frame before had no touch; going from two fingers
	/// to one gives false, so a leftover finger never reports a tap. While it lasts its current
	/// position is updated. Any other count zeroes the counter and clears every swipe-touched flag,
	/// letting the views coast again.
	/// </summary>
	private void IncrementAndGgfReset_successiveFupdatesWhereExactlyOneFingerTouchedScreen() {
		successiveFupdatesWhereExactlyOneFingerTouchedScreen_atPreviousCall = successiveFupdatesWhereExactlyOneFingerTouchedScreen;

		if (currentTouchCount == 1) {
			successiveFupdatesWhereExactlyOneFingerTouchedScreen = successiveFupdatesWhereExactlyOneFingerTouchedScreen +1;


			

			if (successiveFupdatesWhereExactlyOneFingerTouchedScreen_atPreviousCall == 0) {
				if (previousTouchCount == 0) {
					
					currentTouch_isASingleTouch_andSucceededANoTouch_notAMultiTouch = true;

					posOnScreen_whereCurrentNoTouchSucceedingSingleTouch_touchedDown = Get_screenPosNormedTo_leftToRight_is0to1(Input.GetTouch(0));
					posOnScreen_whereCurrentNoTouchSucceedingSingleTouch_isAtTheMoment = posOnScreen_whereCurrentNoTouchSucceedingSingleTouch_touchedDown;

				}
				else {
					currentTouch_isASingleTouch_andSucceededANoTouch_notAMultiTouch = false;
				}	
			}
			else {
				if (currentTouch_isASingleTouch_andSucceededANoTouch_notAMultiTouch) {
					posOnScreen_whereCurrentNoTouchSucceedingSingleTouch_isAtTheMoment = Get_screenPosNormedTo_leftToRight_is0to1(Input.GetTouch(0));
				}
				
			}

		}
		else {
			successiveFupdatesWhereExactlyOneFingerTouchedScreen = 0;	
			
			leveloverviewPodiumSwipeIsTouched = false;
		 	detailResultViewSwipeIsTouched = false;
		 	buyLevelsViewSwipeIsTouched = false;
		 	buyBirdsViewSwipeIsTouched = false;
		 	optionsCreditsCanvasViews_rightVertSwipeIsTouched = false;
		 	optionsCreditsCanvasViews_leftVertSwipeIsTouched = false;

		 	currentTouch_isASingleTouch_andSucceededANoTouch_notAMultiTouch = false;
		 	Button_swipeToQuickRestart.currentSwipe_startedAndStayedOnSwipeButton = false;
			
		}	
	}














	/// <summary>
	/// Releases fly only for the finger that pressed it, when that finger ends or is cancelled; -1
	/// then marks that no finger holds it.
	/// </summary>
	private void CheckIfFlyButtonWasReleased(Touch currentTouch) {
		if( (flyButtonPressed_QND == true) && (currentTouch.fingerId == myButtons.fingerId_ofCurrentFlyUpwardButtonTouch)  &&  ((currentTouch.phase == TouchPhase.Ended) | (currentTouch.phase == TouchPhase.Canceled))  ){
			Flybutton_QND_disable();
			myButtons.fingerId_ofCurrentFlyUpwardButtonTouch = -1;
		}
	}

	private void CheckIfShootButtonWasReleased(Touch currentTouch) {
		if( (shootButtonPressed_QND == true) && (currentTouch.fingerId == myButtons.fingerId_ofCurrentShootButtonTouch)  && ((currentTouch.phase == TouchPhase.Ended) | (currentTouch.phase == TouchPhase.Canceled))  ){
			Shootbutton_QND_disable();
			myButtons.fingerId_ofCurrentShootButtonTouch = -1;
		}
	}

	/// <summary>
	/// Because the single-touch flag is cleared whenever the count is not 1, a lift is reported
	/// only if its Ended or Canceled phase arrives while exactly one touch is counted; MyButtons
	/// receives the lift position and the swipe distance since touch-down.
	/// </summary>
	private void CheckIfSingleTouchWasLifted() {
		if( currentTouch_isASingleTouch_andSucceededANoTouch_notAMultiTouch && (currentTouch.phase == TouchPhase.Ended  || currentTouch.phase == TouchPhase.Canceled) ){

				swipeDistanceSinceTouchDown_forNoTouchSucceedingSingleTouches = Get_swipedDeltaPos_ofCurrent_noTouchSucceedingSingleTouch_sinceTouchDown();
				myButtons.ReportSingleTouchLift(currentTouchPos, swipeDistanceSinceTouchDown_forNoTouchSucceedingSingleTouches);

			currentTouch_isASingleTouch_andSucceededANoTouch_notAMultiTouch = false;
		}
	}

	/// <summary>
	/// Current minus touch-down position, in normalised screen units.
	/// </summary>
	public Vector2 Get_swipedDeltaPos_ofCurrent_noTouchSucceedingSingleTouch_sinceTouchDown() {
		return posOnScreen_whereCurrentNoTouchSucceedingSingleTouch_isAtTheMoment - posOnScreen_whereCurrentNoTouchSucceedingSingleTouch_touchedDown;	
	}



	
	/// <summary>
	/// Rounds the centre position and takes two podiums on each side: 3.6 gives 4 and indexes 2 to
	/// 6; 0.2 gives 0 and -1, -1, 0, 1, 2. Mathf.RoundToInt rounds halves to even, so 2.5 gives 2.
	/// </summary>
	public void FetchThe5CentralPodiumsInLeveloverview() {
		theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[2] = Mathf.RoundToInt(current_leveloverviewPodiumPos_thatMarksCenterOfScreen);

		theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[0] = theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[2] - 2;
		theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[1] = theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[2] - 1;

		theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[3] = theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[2] + 1;
		theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[4] = theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[2] + 2;

		for (int i = 0; i < 5; i++) {
			if ( theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[i] < 0 || theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[i] >= stage.leveloverviewPodiums.numberOfAllLevels)
			{
				theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[i] = -1;
			}
		
		}
	}






	/// <summary>
	/// Fills score recorder slots 0 to 4 with the players whose stored flights replay, adds the
	/// main player if needed, then replays them; each step reads the slots the previous one wrote.
	/// </summary>
	private void Reinit_flightRecordPlayers_andLetThemReportTheirScores_tillLevelend() { 
		Fetch_playerIndexesOfCurrentLevelsTop5FlightRecords_toBePlaybackedInNowStartingLevel(); 
		GgfOverwritePlayerOnRank5WithMainPlayer_toPreventMainPlayerWhoHasFinishedFlightButTooBadForTop5_fromNotBeingPlaybacked();
		RunFlightRecordPlayers_toReportAllScoresTilllLevelend();
	}

	/// <summary>
	/// Copies the current level's top-5 ranking into slots 0 to 4. If a slot holds the main player
	/// (index 0) while he has no finished flight on this level, the sixth-ranked player takes it,
	/// so the ranking array needs at least six entries.
	/// </summary>
	private void Fetch_playerIndexesOfCurrentLevelsTop5FlightRecords_toBePlaybackedInNowStartingLevel() { 
		for (int i = 0; i < 5; i++) {
				scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[i] = stage.levels.Get_currentLevel().currentPlayerRanking_IndexArray_0meansLeader[i]; 

				if (scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[i] == 0 && //if we are on the very first playing of level
					players.player_array[0].Get_currentLevelsHighscore() == FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet) 
				{
					scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[i] = stage.levels.Get_currentLevel().currentPlayerRanking_IndexArray_0meansLeader[5];
				}
		}

	}

	private int Get_indexOfAnAIPlayer_whoIsNotInCurrentLevelsTop5_andNotOnCandiateListForNowStartingFlightRecordPlaybacking(int onlyCheckSlotsBelowThisIndex_inCandiateListForNowStartingFlightRecordPlaybacking) {



		int index_ofAIPlayer_whoLikelyExistsAndIsTheOnlyAllowedChoice = Players.index_thatMarksBeginningOfHumanOpponents -1;  

		for (int i = 2; i < (Players.index_thatMarksBeginningOfHumanOpponents); i++) { 
			if (Check_ifPlayerIsCandiateListForNowStartingFlightRecordPlaybacking(i, onlyCheckSlotsBelowThisIndex_inCandiateListForNowStartingFlightRecordPlaybacking) == false  && Check_ifPlayerIsInCurrentLevelsTop5(i) == false)
			{
				DebugGraphs.Display_textOnScreenAsList("check identified ai-p" + index_ofAIPlayer_whoLikelyExistsAndIsTheOnlyAllowedChoice + " eindeutig, d.h. nicht durch preset", MyColors.gold_button);
				index_ofAIPlayer_whoLikelyExistsAndIsTheOnlyAllowedChoice = i;
				i = Players.index_thatMarksBeginningOfHumanOpponents;
			}
		}



		DebugGraphs.Display_textOnScreenAsList("wenn das hier kommt, ohne davor 'check identified aipx eindeutig...', dann codeFehler", MyColors.gold_button);


		return index_ofAIPlayer_whoLikelyExistsAndIsTheOnlyAllowedChoice;
	}

	private bool Check_ifPlayerIsInCurrentLevelsTop5(int indexOfConcernedPlayer) {
		bool ret = false;

			for (int i = 0; i < 5; i++) {
				if (stage.levels.Get_currentLevel().currentPlayerRanking_IndexArray_0meansLeader[i] == indexOfConcernedPlayer) {
					ret = true;
					i = 5;
				}
			}

		return ret;
	}

	private bool Check_ifPlayerIsCandiateListForNowStartingFlightRecordPlaybacking(int indexOfConcernedPlayer, int onlyCheckSlotsBelowThisIndex_inCandiateListForNowStartingFlightRecordPlaybacking) {
		bool ret = false;

		for (int i = 0; i < onlyCheckSlotsBelowThisIndex_inCandiateListForNowStartingFlightRecordPlaybacking; i++) {
		 	if (scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[i] == indexOfConcernedPlayer) 
			  {
			  	ret = true;
			  	i = onlyCheckSlotsBelowThisIndex_inCandiateListForNowStartingFlightRecordPlaybacking;
			  }
		}     

		return ret;
	}




	/// <summary>
	/// When the main player has a finished flight on this level (his f.k entry is not the no-flight
	/// marker) but is absent from slots 0 to 4, slot 4 is overwritten with him so his past flight
	/// is replayed.
	/// </summary>
	private void GgfOverwritePlayerOnRank5WithMainPlayer_toPreventMainPlayerWhoHasFinishedFlightButTooBadForTop5_fromNotBeingPlaybacked() {


		if (players.player_array[0].f.k[stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] != FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet) {
			bool mainPlayerIsAlreadyInPreflightlist = false;

			for (int i = 0; i < 5; i++) {
				if ( scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[i] == 0) {
						mainPlayerIsAlreadyInPreflightlist = true;
						DebugGraphs.Display_textOnScreenAsList("NO 2nd mainPlayer overwrites into preRaceList dueTo: is already in TOP5", MyColors.gold_button);
				}	
			}

				if (mainPlayerIsAlreadyInPreflightlist == false) {
					scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[4] = 0;
					DebugGraphs.Display_textOnScreenAsList("write mainPlayer to vorletzem Rank of into preRaceList.", MyColors.gold_button);
				}
		} else {

			DebugGraphs.Display_textOnScreenAsList("NO 2nd mainPlayer overwrites into preRaceList due to hasNoFinishedFlightYet.", MyColors.gold_button);

		}
		
	}




	/// <summary>
	/// Assigns each of slots 0 to 4 to a flight-record player, which reports all score-event
	/// segments and detail scores of the level. The slot replaying the main player's past flight
	/// and his pre-race highscore are noted; -1 means no slot does.
	/// </summary>
	private void RunFlightRecordPlayers_toReportAllScoresTilllLevelend() { 
		scoreRecorders.index_ofScoreRecorder_thatCurrentlyRepresents_mainPlayersPastHighscoreFlight_minus1MeansNone = -1;

		for (int i = 0; i < 5; i++) {
			
			flightRecordPlayers.flightRecordPlayer_array[i].AssignPlayer_andReinit_forLevelstart (scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[i]   );
			if (scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[i] == 0) { //case its mainPlayerswhose past flight ist still in iteration
				flightRecordPlayers.flightRecordPlayer_array[i].Report_allScoreEventSegments_ofOneLevel(stage.levels.Get_currentLevel().levelpackIndependentLevelIndex, false); 										//but don't add his record-score to flightrecorder highscores!
			} else {
				flightRecordPlayers.flightRecordPlayer_array[i].Report_allScoreEventSegments_ofOneLevel(stage.levels.Get_currentLevel().levelpackIndependentLevelIndex, false);
			}
			flightRecordPlayers.flightRecordPlayer_array[i].Report_detailScores(stage.levels.Get_currentLevel().levelpackIndependentLevelIndex);

			if (scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[i] == 0) {
				scoreRecorders.index_ofScoreRecorder_thatCurrentlyRepresents_mainPlayersPastHighscoreFlight_minus1MeansNone = i;
				scoreRecorders.mainPlayersPreRaceLevelHighscore = players.player_array[0].Get_currentLevelsHighscore(); 
			}
		}

	}








	/// <summary>
	/// Subtracts the clipped rect's corner and scales: on a 2400×1080 screen a touch at (1200, 540)
	/// becomes (960, 540) and then (0.5, 0.28125). Touches in the bars give values outside 0..1 or
	/// 0..0.5625.
	/// </summary>
	private Vector2 Get_screenPosNormedTo_leftToRight_is0to1(UnityEngine.Touch touch) { 
	

			currentlyCalcedTouchPos = touch.position - clipped_screen_lowleft_corner_inPixels;

		    currentlyCalcedTouchPos.x = currentlyCalcedTouchPos.x * screenPixels_to_coordWorld_multiplier_vector2.x;
		    currentlyCalcedTouchPos.y = currentlyCalcedTouchPos.y * screenPixels_to_coordWorld_multiplier_vector2.y;

		    

		   	return currentlyCalcedTouchPos;



	}


	/// <summary>
	/// Advances at most one segment per pixel: when the pixels since level start, minus the start
	/// delay, reach the right vertex of the current segment (indexed relative to the level's first
	/// segment) and the segment is not the level's last. With a boundary of 300 and delay 0,
	/// segment 0 moves to 1 at pixel 300.
	/// </summary>
	private void Ggf_incrementCurrentScoreEventSegment() {
		if (passedHorizPixelsSinceLevelstart - passedHorizPixelsAfterLevelstart_whenToStartIncrementing_ofScoreEventSegments >= stage.levels.passedPixelsSinceLevelstart_markingMostRightVtex_ofEachScoreEventSegment[currentScoreEventSegment - stage.levels.Get_currentLevel().indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel] 
			&& currentScoreEventSegment < stage.levels.Get_currentLevel().indexOfGlobalScoreEventSegment_thatMarksLastSegmentOfThisLevel) { 
			currentScoreEventSegment = currentScoreEventSegment +1;
		
		}
	}




	/// <summary>
	/// Resets the per-focus finished-flight count on every focus change; the fastlane runs only
	/// when focus is gained after the first Update has finished, so a focus event before that does
	/// nothing here.
	/// </summary>
	void OnApplicationFocus(bool appSwitchedFromNonFocus_toFocus) {
		UI_levelFinished.numberOfFinishedFlights_sinceAppGainedFocus = 0;
		 
			if (firstUpdateCallAfterAppLaunch_isFinished && appSwitchedFromNonFocus_toFocus) {
				Fastlane_toFetchEarnedCoinsAfterGamepauses_forQuickDisplayOfEarnedCoinsSinceLastSessionScreen(); 
        	
			}
		
	}


	/// <summary>
	/// Clears the earned-coins screen state and queues a waiting task of 2.1 seconds (TimeSpan of 2
	/// s and 100 ms) at the end of the web task list.
	/// </summary>
	private void Fastlane_toFetchEarnedCoinsAfterGamepauses_forQuickDisplayOfEarnedCoinsSinceLastSessionScreen() {
		if (numberOfPlayers > Players.index_thatMarksBeginningOfHumanOpponents) { // in case a new human has pleaded to all 13 ai-flight-records
					DebugGraphs.Log("now sheduling fastLane to earndCoinsSinceLastSessionScreen:");

					UI_levelOverview.show_earnedCoinsSinceLastSessionScreen_atNextOpportunity = false;
					UI_earnedCoinsSinceLastSession.numberOfEarnedCoinsToDisplayIn_earnedCoinsSinceLastSession_screen = 0;
					webTrafficSheduler.Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks(WebTrafficSheduler.DoNothing_asWaitingPause, true, new TimeSpan(0,0,0,2,100));
          		}
	}


	/// <summary>
	/// Moves the on-screen debug list camera by finger count: 4 up, 5 down, 2 right, 3 left at 0.85
	/// × the speed, and 6 back to (0.5, 0.29).
	/// </summary>
	private void Debug_setDebugGraphs_textListCameraPos() {

		if ( isRelease == false || displayDebugLogs == true ) { 
        	if (Input.touchCount == 4) {
					camera_forDebugTextList.transform.position = new Vector3(camera_forDebugTextList.transform.position.x,camera_forDebugTextList.transform.position.y + DebugGraphs.speed_ofTextListCamera, camera_forDebugTextList.transform.position.z) ;
        	}

        	if (Input.touchCount == 5) {
					camera_forDebugTextList.transform.position = new Vector3(camera_forDebugTextList.transform.position.x,camera_forDebugTextList.transform.position.y - DebugGraphs.speed_ofTextListCamera, camera_forDebugTextList.transform.position.z) ;
        	}

        	if (Input.touchCount == 2) {
					camera_forDebugTextList.transform.position = new Vector3(camera_forDebugTextList.transform.position.x + 0.85f * DebugGraphs.speed_ofTextListCamera,camera_forDebugTextList.transform.position.y, camera_forDebugTextList.transform.position.z) ;
        	}

        	if (Input.touchCount == 3) {
					camera_forDebugTextList.transform.position = new Vector3(camera_forDebugTextList.transform.position.x - 0.85f * DebugGraphs.speed_ofTextListCamera,camera_forDebugTextList.transform.position.y, camera_forDebugTextList.transform.position.z) ;
        	}

        	if (Input.touchCount == 6) {
					camera_forDebugTextList.transform.position = new Vector3(0.5f, 0.29f, camera_forDebugTextList.transform.position.z) ;
        	}

        }
	}
	 


	/// <summary>
	/// Shows errors and exceptions in red and every other log type in the default color.
	/// </summary>
	void Debug_channel_systemLogMessages_toMyDebugGraphsOnScreenTextList(string logString, string stackTrace, LogType type) { 
		
		
		if ( isRelease == false || displayDebugLogs == true ) { 
			
		    if (type ==  LogType.Error) {
        		DebugGraphs.Display_textOnScreenAsList(string.Empty + type.ToString() + ": " + logString , Color.red);
       		}

       		if (type == LogType.Exception) {
        		DebugGraphs.Display_textOnScreenAsList(string.Empty + type.ToString() + ": " + logString , Color.red);
       		}

       		if (type != LogType.Error && type != LogType.Exception) {
        		DebugGraphs.Display_textOnScreenAsList(string.Empty + type.ToString() + ": " + logString);
       		}


       	} 


    }



   


	/// <summary>
	/// Acts only outside endless-flow mode, after all three tutorial levels, while the game runs.
	/// While the explanation has never been shown, a swipe can only open it, once past the level's
	/// allowed pixel and if the level permits it; after that each swipe restarts the level and
	/// stores the time, also as DateTime.ToBinary in gd.dtq.
	/// </summary>
	public void QuickRestartLevel_dueToInGameSwipe_orShowAccordingExplanationScreen() {
		if (endlessFlowModeIsActive == false
			&& Levels.levelTut1_hasBeenPlayed && Levels.levelTut2_hasBeenPlayed && Levels.levelTut3_hasBeenPlayed 
			&& ui_screens.Check_ifThisIsTheActive_uiScreen(UIScreens.Type.noneIsActive_meaningGameRuns) ) {

					if (UI_interuptGameForSwipeToQuickRestartExplanation.numberOfTimes_howOftenScreenWasAlreadyDisplayed == 0) {
						if (passedHorizPixelsSinceLevelstart > stage.levels.horizPixelSinceLevelStart_afterWhich_swipeToRestartExplanationScreen_isAllowed 
							&& stage.levels.Get_currentLevel().swipeRestartExplanationScreen_isAllowedInThisLevel)
						{
							ui_screens.ChangeUIScreen(UIScreens.Type.interuptGameForSwipeToQuickRestartExplanation);
						}
					}
					else {
							dateTime_whenQuickRestartViaSwipe_wasUsedTheLastTime = System.DateTime.Now;
							gd.dtq = dateTime_whenQuickRestartViaSwipe_wasUsedTheLastTime.ToBinary();

							quickRestartViaSwipe_hasBeenUsed_sinceApplaunch = true;
							stage.SetAllFlyingObjectsToLevelStart();
							StartLevel();
					}

		}
	}

	/// <summary>
	/// Activates the debug camera, sets displayDebugLogs so the release-build checks pass, and
	/// moves the camera to (5000, 100).
	/// </summary>
	public void EnableOnscrenDebugLogs() {
			
			camera_forDebugTextList.SetActive(true);
			displayDebugLogs = true;
			camera_forDebugTextList.transform.position = new Vector3(5000f, 100f, camera_forDebugTextList.transform.position.z);
			DebugGraphs.Display_textOnScreenAsList("ONSCREEN LOGS ENABLED", MyColors.greenForest);
	}
	/// <summary>
	/// Lets the debug camera steering and log channel run in release builds; set by
	/// EnableOnscrenDebugLogs.
	/// </summary>
	public	static bool displayDebugLogs = false; 

}
