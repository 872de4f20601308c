/*
 * Keeps one UIScreen component per Type value in uiScreenArray, routes every update and button
 * call to the active one, and owns the blurred-sky quads and colors the screens fade. Init runs
 * first: it finds scriptHolder and its Main_Script_LandeVel, derives button rectangles from screen
 * height, creates and initialises the screens in enum order, then creates the QuadTextureHolder
 * quads and sizes three tiles over the level overview's topside buttons. ChangeUIScreen closes the
 * active screen and opens the next by enum index. Other methods show or hide quads by moving them
 * between a working z and a parking position, and fade them by writing alpha into shared materials
 * and colors.
 */
using UnityEngine;

public class UIScreens : MonoBehaviour
{
    /// <summary>
    /// Sets both the length of uiScreenArray and the bound of the Late_Init loop.
    /// Init_theSingleUIScreens fills exactly this many slots, one per Type value from
    /// undefinedAtProgramStart through interuptGameForSwipeToQuickRestartExplanation. Adding a
    /// screen therefore means raising this count, adding the enum value and adding its component at
    /// the matching position.
    /// </summary>
    int numberOfUIScreens = 18;

    /// <summary>
    /// Located by name in Init; every UIScreen and QuadTextureHolder this class creates is added to
    /// this object as a component.
    /// </summary>
    public GameObject scriptHolder;
    /// <summary>
    /// Source of the screen height, stage materials, prefab quad, z positions and buttons. Init
    /// assigns it before any other step because almost every later line reads through it.
    /// </summary>
    public Main_Script_LandeVel main_script;

    //Detail result view
    public float xOffsetOfDetailResultViewObjects_markingLeftEnd;
    public float xOffsetOfDetailResultViewObjects_markingRightEnd;
    /// <summary>
    /// Init overwrites these corner pairs with multiples of main_script.yHeight_ofScreen, so values
    /// entered in the inspector do not survive Init.
    /// </summary>
    public Vector2 lowLeftPos_ofBackFromDetailResultViewButton_atUnscrolledPos; //BackFromDetailResultView-Button
    public Vector2 topRightPos_ofBackFromDetailResultViewButton_atUnscrolledPos;
    public Vector2 lowLeftPos_ofReplayLevelFromDetailResultView_atUnscrolledPos; //ReplayLevelFromDetailResultView.
    public Vector2 topRightPos_ofReplayLevelFromDetailResultView_atUnscrolledPos;
    public Vector2 lowLeftPos_ofSendCoursesFotoToFB_FromDetailResultView_atUnscrolledPos; // SendCoursesFotoToFB-Button
    public Vector2 topRightPos_ofSendCoursesFotoToFB_FromDetailResultView_atUnscrolledPos;
    /// <summary>
    /// Together with the size below, this button spans x 0.087 to 0.387 and y 0.331 to 0.541.
    /// </summary>
    public Vector2 lowLeftPos_of_toDetailResultScreenButton_inLevelFinishedScreen = new Vector2(0.087f, 0.331f); //low left position of DetailResultView-Button in levelFinishedScreen, derived from screen dims (3:5)
    public Vector2 sizeExtent_of_toDetailResultScreenButton_inLevelFinishedScreen = new Vector2(0.300f, 0.21f); //x+y-width
    public DetailResultTable detailResultTable;


    //Level finished screen
    public float yPos_ofLowerEdge_backFromOptionsCreditsButton; //low y pos of ...

    //Options-credits screen
    public float yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingUpperEnd;
    public float yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingLowerEnd;

    public bool trueMeans_pausedGameFromPauseButton_falseMeans_pauseGameFromScreenshotButton;



    //LevelFinished-Screen
    public Vector2 vector2_fromFotoCenterToLowLeftEnd_ofButtonFor_fbSignInFromRoundFoto = new Vector2(-0.05f, -0.05f);
    public float ySpanGap_betweenLeftButtons_inLevelFinishedScreen = 0.015f;
    public float xSpanGap_betweenLeftButtons_inLevelFinishedScreen = 0.015f;
    public float yHeight_ofSmallerLeftButtons_inLevelFinishedScreen = 0.14f;





    //Buy-Levels-Screen variables
    public float yOffsetOfBuyLevelsViewObjects_markingUpperEnd;
    /// <summary>
    /// Init adds this to the scroll length of the buy-levels table to get
    /// yOffsetOfBuyLevelsViewObjects_markingLowerEnd; see the worked example there.
    /// </summary>
    private float yOffsetInBuyLevelsScrollView_fromHighestVisibleLine_toLowestVisibleLine = -0.1f;
    public float yOffsetOfBuyLevelsViewObjects_markingLowerEnd;
    /// <summary>
    /// Together with the minimum below, this bounds a band from y 0.13 to 0.375, which is 0.245
    /// units tall.
    /// </summary>
    public float maxAllowedYPos_forTouchesOnBuyLevelButtons = 0.375f; //do not allow touches on the BuyLevelsScrollTable if its above this line
    public float minAllowedYPos_forTouchesOnBuyLevelButtons = 0.13f;
    public bool scrollingCoinCount_inBuyLevelsScreen_isCurrentlyScrolling_andNotAtHomePos;

    /// <summary>
    /// Private centres and half-extents from which Init builds the public corner pairs below. The
    /// drawn button and its touch area share x 0.383, but the touch area sits 0.019 higher and its
    /// half-extent is twice as large.
    /// </summary>
    private Vector2 centralPos_ofOpenScoreCourseExplanationButton_atUnscrolledPos = new Vector2(0.383f, 0.496f);
    private Vector2 centralPos_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos = new Vector2(0.383f, 0.515f);
    private float halfExtent_ofOpenScoreCourseExplanationButton_atUnscrolledPos = 0.030f;
    private float halfExtent_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos = 0.06f;

    /// <summary>
    /// Init fills these as centre minus and plus half-extent. The button runs from (0.353, 0.466)
    /// to (0.413, 0.526), and the touch area runs from (0.323, 0.455) to (0.443, 0.575). The touch
    /// area therefore fully encloses the drawn button.
    /// </summary>
    public Vector2 lowLeftPos_ofOpenScoreCourseExplanationButton_atUnscrolledPos;
    public Vector2 topRightPos_ofOpenScoreCourseExplanationButton_atUnscrolledPos;
    public Vector2 lowLeftPos_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos;
    public Vector2 topRightPos_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos;

    /// <summary>
    /// Written by Get_levelpackThatsCurrentlyInScreenCentre, so it is only as current as the last
    /// call to that method.
    /// </summary>
    public int levelpackThatsCurrentlyInScreenCentre;


    //Buy-Birds-Screen variables
    public Vector2 posOfSpendableCoinSymbol_inBuyLevelsScreen = new Vector2(0.72f, 0.44f);
    public float spendableCoinText_inBuyLevelsScreen_objectSize = 0.0039f;

    /// <summary>
    /// The upper scroll end has a value here. The lower end is derived in Init from the buy-birds
    /// table's line spacing and count.
    /// </summary>
    public float yOffsetOfBuyBirdsViewObjects_markingUpperEnd = -0.19f;
    /// <summary>
    /// Private extra distance that Init adds when deriving
    /// yOffsetOfBuyBirdsViewObjects_markingLowerEnd.
    /// </summary>
    private float yOffsetInBuyBirdsScrollView_fromHighestVisibleLine_toLowestVisibleLine = -0.2f;
    public float yOffsetOfBuyBirdsViewObjects_markingLowerEnd;

    public float nonAnimScaleSizeOf_explanationTextInBuyBirdsScreen = 0.0039f;

    public Vector2 maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown = new Vector2(0.05f, 0.05f);
    public Vector2 maxAllowedInitialIncrease_ofSwipePosDelta_comparedToPreviousSwipePosDelta_forScrollViews_toPreventUncontrolledFastScrolling = new Vector2(0.03f, 0.03f); //allower super-initial increase of the swip delta pos //it must be big for proper working, because our swipes are slow, but the uncontrollable scrolling is fast, still, it even helps a litte on the slow swipes

    public bool comingFromLevelFinishedRepeatLevelButton;


    public bool smallLeftButtonsAreDisplayed; //small controlled the visibility of the mesh and the texts here

    public BuyLevelsScrollTable buyLevelsScrollTable;
    public BuyBirdsScrollTable buyBirdsScrollTable;


    //Changing IngameInterupting Buttons
    public Vector2 staticLowLeftPos_ofOverallCoinCountButton = new Vector2(0.4637f, 0.490f);
    /// <summary>
    /// The x of staticLowLeftPos_ofOverallCoinCountButton sets where the centre obscuring tile
    /// ends. Its y sets the lower edge of both the centre and right tiles. See the tile sizing in
    /// Init.
    /// </summary>
    public Vector2 staticLowLeftPos_ofOverallCoinCountButtons_touchAreaAssist = new Vector2(0.4637f, 0.480f); //this one is lower, because size.y is bigger

    /// <summary>
    /// Scratch copies used only by SetFadingColorFor_leftSideButtonsOnLevelFinishedScreen. Each is
    /// read back from its text or material, given a new alpha and written back, so the RGB already
    /// there is kept.
    /// </summary>
    Color currentColorOf_overallCoinCountText;
    Color currentColorOf_overallFlagCountText;

    Color currentColorOf_overallCoinCountSymbol;
    Color currentColorOf_overallFlagCountSymbol;





    // Initialization --------------------------------------------------------------------------------------------------------------------------
    //we need assist vars, because its not the gameobject thats associated, its the textcomponent, but the color still needs to be set with colorVars
    public float yPos_ofUpperEdge_ofLevelOverviewTopsideUIButtons = 0.541f;
    /// <summary>
    /// Init adds these three widths and two gaps to size the right obscuring tile. That gives 0.056
    /// + 0.0545 + 0.0545 + 2 × 0.014 = 0.193, plus the 0.003 margin on each side, for a total of
    /// 0.199.
    /// </summary>
    public float xWidth_ofColoredBirdSymbolButton = 0.056f;
    public float xWidth_ofDisableAdsButton = 0.0545f;
    public float xWidth_of_toGpg_fromLevelOverview_Button = 0.0545f;
    public float xWidth_ofCoinSymbolsOn_earnFreeCoinsButton_inBuyLevelsScreen = 0.023f;
    public float xPosOfCoinSymbolsOn_earnFreeCoinsButton_inBuyLevelsScreen_as0to1ofButton = 0.760f;
    /// <summary>
    /// Init uses this gap in three places. It starts the left tile one gap from x = 0. It pulls the
    /// left tile's right edge back by one gap from the options button. It pulls the centre tile's
    /// right edge back by one gap from the coin-count button.
    /// </summary>
    public float xGap_betweenButtons_inTopsideUI_ofLeveloverview = 0.014f;
    public float xPos_leftWall_ofInviteFBFriendsButton_inLevelOverview = 0.240f;
    /// <summary>
    /// This left wall is the boundary between the left and centre obscuring tiles. The left tile
    /// ends one gap before it, and the centre tile starts at it, both widened by the margin.
    /// </summary>
    public float xPos_leftWall_ofOptionsAndCreditsButton_inLevelOverview = 0.175f;

    public float yPosLowerEdge_ofSelectNormalModeButton = 0.48000002f;
    public float yPosUpperEdge_ofSelectEndlessFlowModeButton = 0.500f;
    /// <summary>
    /// Sets the bottom of the left obscuring tile: 0.440 − 0.003 = 0.437. Together with the upper
    /// edge of 0.541 it gives that tile's covered height of 0.101.
    /// </summary>
    public float yPosLowerEdge_ofSelectEndlessFlowModeButton = 0.440f;
    public float widthDifference_betweenNormalModeButton_andEndlessFlowModeButton = 0.012f;
    /// <summary>
    /// Each obscuring tile overhangs the buttons it covers by this margin on every side. Init adds
    /// it twice to each scale and subtracts it once from each low-left position, so every tile is
    /// 0.006 wider and taller than its covered area.
    /// </summary>
    private float width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide = 0.0030f;

    public float xPos_ofLeftEdge_ofButtonsInOptionsCreditsCanvas = 0.0225f;
    public float xPos_ofRightEdge_ofButtonsInOptionsCreditsCanvas = 0.370f;
    public float yGap_betweenButtons_inOptionsCreditsCanvas = 0.0225f;
    public float yHeight_ofButtons_inOptionsCreditsCanvas = 0.069f;




    //Variables
    public Color gameInteruptButtons_primaryColor;
    /// <summary>
    /// Init gives this the same blue as the primary button color. It is a separate field so the
    /// in-game text display has its own Color, although the UICam1 fade writes the same alpha into
    /// both.
    /// </summary>
    public Color gameInteruptText_Color;
    /// <summary>
    /// Neither the declaration nor Init assigns this field. The fade methods overwrite only its
    /// alpha, so its RGB is whatever the inspector supplied.
    /// </summary>
    public Color gameInteruptButtons_secondaryColor;
    public Color levelFinishedScreensLeftButtons_secondaryColor;
    public Color textLevelFinished_color;

    /// <summary>
    /// Init writes this color to its material. Afterwards
    /// SetFadingColorFor_blurredBackground_forUICam1 changes only its alpha and writes it back.
    /// </summary>
    public Color blurredSkyBackgroundForUICam1_currentTintcolor = new Color(1.0f, 1.0f, 1.0f, 1.0f); //"-49-45-176" from backup-structure-vs0.13.1 //this one is now fade able
    public Color blurredSkyBackgroundForUICam3_currentTintcolor = new Color(1.0f, 1.0f, 1.0f, 1.0f); //"-49-45-176" from backup-structure-vs0.13.1
    /// <summary>
    /// Holds the last sped-up button alpha. Both the UICam1 and UICam3 fade methods write it, so it
    /// holds the value from whichever ran last.
    /// </summary>
    private float currentAlpha_forInGameInteruptingButtons;

    /// <summary>
    /// These are the tints for the foreground blur materials. Each Set_transparency…AtUICamN method
    /// changes only .a on its field and assigns the whole Color to the material, so the RGB stays
    /// white. Because Color is a struct, the change reaches the material only through that
    /// assignment.
    /// </summary>
    public Color color_ofBlurredSkyInForeground_obscuringEverythingOnUICam1 = Color.white;
    Color color_ofBlurredSkyInForeground_obscuringEverythingOnUICam2 = Color.white;
    Color color_ofBlurredSkyInForeground_obscuringEverythingOnUICam4 = Color.white;
    Color color_ofBlurredSkyInForeground_obscuringEverythingOnUICam5 = Color.white;
    Color color_ofBlurredSkyInForeground_obscuringEverythingOnUICam6 = Color.white;
    Color color_ofBlurredSkyInForeground_obscuringEverythingOnUICam7 = Color.white;
    Color color_ofBlurredSkyInForeground_obscuringEverythingOnUICam8 = Color.white;
    Color color_ofBlurredSkyInForeground_obscuringEverythingOnUICam12 = Color.white;
    Color color_ofBlurredSkyInForeground_obscuringEverythingOnUICam13 = Color.white;

    /// <summary>
    /// The single color for the one material shared by all three topside obscuring tiles. Its alpha
    /// is the tiles' common fade state.
    /// </summary>
    Color color_ofBlurred_skyTile_forObscuringAndFadeInTopsideUIButtonsAfterLevelFinishedScreen = Color.white;

    public int podiumIndex_thatHasCurrentlyNoButtonBlinkerBecauseItWasJustFinished_minus2meansNone = -2;





    //enum Type
    public enum Type //each screen has an own class, and its located at a different index of the list
    {
        /// <summary>
        /// The values are cast to and from int as indices into uiScreenArray. Their order must
        /// match the order in which Init_theSingleUIScreens adds components. Index 0 is the state
        /// Init starts in.
        /// </summary>
        undefinedAtProgramStart,
        noneIsActive_meaningGameRuns,
        levelOverview,
        gameOver,
        levelFinished,
        pauseRunningGame,
        resultDetailsAtLevelend,
        interuptGameForBulletLossExplanation,
        buyLevels,
        earnCoinsForNothing,
        interuptGameForExplaningRapidFire,
        earnCoinsForRanksExplanation,
        buyBirds,
        earnedCoinsSinceLastSession,
        optionsCredits_canvas,
        interuptGameForWhiteBallExplosionExplanation,
        buyDisableAds,
        interuptGameForSwipeToQuickRestartExplanation,
        /// <summary>
        /// This value is index 18, one past the last slot of the 18-element uiScreenArray, so no
        /// screen component sits at its index.
        /// </summary>
        introduceNewHumanOpponent //not a screen of its own: the prompt (UI_promt) that introduces a new human opponent
    }

    //class variables
    
    public UIScreen[] uiScreenArray; //all uiScreens are on this array, at their specified index
    /// <summary>
    /// This holds (int) of the active Type. Every forwarding method indexes uiScreenArray with it,
    /// so it must name a filled slot before any of them is called.
    /// </summary>
    public int activeUIScreenIndex;
    /// <summary>
    /// ChangeUIScreen sets this to the index that was active before the switch. Only one step of
    /// history is kept.
    /// </summary>
    public int previousUIScreenIndex;



    //Quad- VAR's
    public QuadTextureHolder
    blurredSkyBackground_nonOverlayDrawForUICam1_quadTextureHolder,
    blurredSkyBackground_nonOverlayDrawForUICam3_quadTextureHolder,
    blurredSkyBackground_nonOverlayDrawForUICam4_quadTextureHolder,
    blurredSkyBackground_nonOverlayDrawForUICam5_quadTextureHolder,
    blurredSkyBackground_nonOverlayDrawForUICam6_quadTextureHolder,
    blurredSkyBackground_nonOverlayDrawForUICam7_quadTextureHolder,
    blurredSkyBackground_nonOverlayDrawForUICam8_quadTextureHolder,
    blurredSkyBackground_nonOverlayDrawForUICam12_quadTextureHolder,
    blurredSkyBackground_nonOverlayDrawForUICam13_quadTextureHolder,
    blurredSkyBackground_nonOverlayDrawForUICam14_quadTextureHolder,

    blurredSkyBackground_overlayDrawNonTranspForUICam1_quadTextureHolder, //nonTransp overlay that is blurred, but doesnt fade, but is behind playedGame that it cant cover the game

    blurredSkyBackground_overlayDrawTransp_inForegroundToObscureEverythingForUICam1_quadTextureHolder,
    blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam2_quadTextureHolder,
    blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam4_quadTextureHolder,
    blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam5_quadTextureHolder,
    blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam6_quadTextureHolder,
    blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam7_quadTextureHolder,
    blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam8_quadTextureHolder,
    blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam12_quadTextureHolder,
    blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam13_quadTextureHolder,

    blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2_quadTextureHolder,

    blurredSkyBackground_transp_leftTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder,
    blurredSkyBackground_transp_centerTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder,
    blurredSkyBackground_transp_rightTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder;




    //Init-fcts
    public void Init() //not on the top of the file because unity says the statement members must stay at top
    {
        // Init must run before Late_Init, ChangeUIScreen or any forwarding method, because
        // uiScreenArray and the quads are created only here.
        comingFromLevelFinishedRepeatLevelButton = false;

        // Because index 0 is undefinedAtProgramStart, the first ChangeUIScreen call runs
        // CloseScreen on the UI_undefinedAtProgramStart component.
        activeUIScreenIndex = 0; //start with undefinedAtProgramStart, because we can only change from undefinedAtProgramStart to in-game-runningState by pressing button, and we can only return from in-game-runningState via pressing other button
        previousUIScreenIndex = 0;

        // GameObject.Find matches active objects by exact name. If none matches, it returns null
        // and the GetComponent call on the next line throws, so this object must exist in the
        // scene before Init.
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();


        //Results Detail Screen
        lowLeftPos_ofBackFromDetailResultViewButton_atUnscrolledPos = new Vector2(-0.3125f * main_script.yHeight_ofScreen, 0.0625f * main_script.yHeight_ofScreen); // when detailsVar are set here but initClear are done in Levelobjects class then the clear overwrites stuff
        topRightPos_ofBackFromDetailResultViewButton_atUnscrolledPos = new Vector2(-0.0625f * main_script.yHeight_ofScreen, 0.3125f * main_script.yHeight_ofScreen);
        lowLeftPos_ofReplayLevelFromDetailResultView_atUnscrolledPos = new Vector2(-0.3125f * main_script.yHeight_ofScreen, 0.3750f * main_script.yHeight_ofScreen);
        topRightPos_ofReplayLevelFromDetailResultView_atUnscrolledPos = new Vector2(-0.0625f * main_script.yHeight_ofScreen, 0.6250f * main_script.yHeight_ofScreen);
        lowLeftPos_ofSendCoursesFotoToFB_FromDetailResultView_atUnscrolledPos = new Vector2(-0.3125f * main_script.yHeight_ofScreen, 0.6875f * main_script.yHeight_ofScreen);
        topRightPos_ofSendCoursesFotoToFB_FromDetailResultView_atUnscrolledPos = new Vector2(-0.0625f * main_script.yHeight_ofScreen, 0.9375f * main_script.yHeight_ofScreen);

        // This left end scales with the screen height like the buttons, for example 300 when h =
        // 800.
        xOffsetOfDetailResultViewObjects_markingLeftEnd = 0.375f * main_script.yHeight_ofScreen;




        //other
        yPos_ofLowerEdge_backFromOptionsCreditsButton = 0.750f * main_script.yHeight_ofScreen;





        //Opening score course explanation button
        lowLeftPos_ofOpenScoreCourseExplanationButton_atUnscrolledPos = centralPos_ofOpenScoreCourseExplanationButton_atUnscrolledPos + new Vector2(-halfExtent_ofOpenScoreCourseExplanationButton_atUnscrolledPos, -halfExtent_ofOpenScoreCourseExplanationButton_atUnscrolledPos);
        topRightPos_ofOpenScoreCourseExplanationButton_atUnscrolledPos = centralPos_ofOpenScoreCourseExplanationButton_atUnscrolledPos + new Vector2(halfExtent_ofOpenScoreCourseExplanationButton_atUnscrolledPos, halfExtent_ofOpenScoreCourseExplanationButton_atUnscrolledPos);

        // The touch area uses the same centre ± half-extent rule with its own larger values. The
        // result is a rectangle that encloses the drawn button computed just above.
        lowLeftPos_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos = centralPos_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos + new Vector2(-halfExtent_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos, -halfExtent_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos);
        topRightPos_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos = centralPos_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos + new Vector2(halfExtent_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos, halfExtent_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos);


        //colorVars with initial colors // secondaryColor used by the dynamic buttons
        gameInteruptButtons_primaryColor = MyColors.blue_button;
        // The primary button color and the in-game text start as the same blue, and the
        // level-finished text starts as a darker blue. The fade methods later change only their
        // alpha, so these RGB values persist.
        gameInteruptText_Color = MyColors.blue_button;
        textLevelFinished_color = MyColors.blue_buttonDarker;



        // The screens are created and initialised before any quad exists. ChangeUIScreen,
        // Late_Init and all forwarding methods depend on the array this call fills.
        Init_theSingleUIScreens();


        // Each quad is a QuadTextureHolder added to scriptHolder and initialised with a 1 × 1
        // scale, a material, the shared quad prefab and a string. Only the two UICam1 backgrounds
        // and the three topside tiles are positioned in Init. The others stay where Init leaves
        // them until their SwitchOn call.
        blurredSkyBackground_nonOverlayDrawForUICam1_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>(); //between layers blur and game
        blurredSkyBackground_nonOverlayDrawForUICam1_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_nonOverlayForUICam1_skyBackground, main_script.stage.prefabs.quad, "notInLoverview_onlyIngameFades");
        // Assigning the tint right after creation makes the material's color equal to
        // blurredSkyBackgroundForUICam1_currentTintcolor, so later alpha-only fades start from
        // that value.
        main_script.stage.materials.blurred_nonOverlayForUICam1_skyBackground.color = blurredSkyBackgroundForUICam1_currentTintcolor; //seems initial-alpha can not be set here
        blurredSkyBackground_nonOverlayDrawForUICam1_quadTextureHolder.SetLowLeftPos(0.0f, 0.0f, main_script.stage.zPos_blurSkyBackground);

        blurredSkyBackground_nonOverlayDrawForUICam4_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        // The UICam4, 5, 6, 7, 8, 12, 13 and 14 backgrounds all get this one material and
        // therefore share its color. None of them has a fade setter in this class. UICam1 and
        // UICam3 each have their own material and a fade setter.
        blurredSkyBackground_nonOverlayDrawForUICam4_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse, main_script.stage.prefabs.quad, "notFadeable_backroundForUI4"); //all other uicams should reference to here, because we dont need different colors

        blurredSkyBackground_nonOverlayDrawForUICam5_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_nonOverlayDrawForUICam5_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse, main_script.stage.prefabs.quad, "notFadeable_backroundForUI5");

        blurredSkyBackground_nonOverlayDrawForUICam6_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_nonOverlayDrawForUICam6_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse, main_script.stage.prefabs.quad, "notFadeable_backroundForUI6");

        blurredSkyBackground_nonOverlayDrawForUICam7_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_nonOverlayDrawForUICam7_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse, main_script.stage.prefabs.quad, "notFadeable_backroundForUI7");

        blurredSkyBackground_nonOverlayDrawForUICam8_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_nonOverlayDrawForUICam8_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse, main_script.stage.prefabs.quad, "notFadeable_backroundForUI8");

        blurredSkyBackground_nonOverlayDrawForUICam12_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_nonOverlayDrawForUICam12_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse, main_script.stage.prefabs.quad, "notFadeable_backroundForUI12");

        blurredSkyBackground_nonOverlayDrawForUICam13_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_nonOverlayDrawForUICam13_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse, main_script.stage.prefabs.quad, "notFadeable_backroundForUI13");

        blurredSkyBackground_nonOverlayDrawForUICam14_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_nonOverlayDrawForUICam14_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse, main_script.stage.prefabs.quad, "notFadeable_backroundForUI14");

        blurredSkyBackground_nonOverlayDrawForUICam3_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>(); //the in-game-interupting UI
        blurredSkyBackground_nonOverlayDrawForUICam3_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_nonOverlayForUICam3_skyBackground, main_script.stage.prefabs.quad, "forUICam3");
        main_script.stage.materials.blurred_nonOverlayForUICam3_skyBackground.color = blurredSkyBackgroundForUICam3_currentTintcolor; //seems initial-alpha can not be set here


        // Overlay variables
        blurredSkyBackground_overlayDrawNonTranspForUICam1_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        // Init places this quad at zPos_blurSkyBackground, the same z as the non-overlay UICam1
        // quad. Its SwitchOn method later uses that z plus 0.1 instead.
        blurredSkyBackground_overlayDrawNonTranspForUICam1_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_overlay_skyBackground_nonTransp, main_script.stage.prefabs.quad, "notFadeable_backgroundForLoverview_UI1");
        blurredSkyBackground_overlayDrawNonTranspForUICam1_quadTextureHolder.SetLowLeftPos(0.0f, 0.0f, main_script.stage.zPos_blurSkyBackground);


        //UI-Cams blurred foregrounds
        blurredSkyBackground_overlayDrawTransp_inForegroundToObscureEverythingForUICam1_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        // Each foreground obscuring quad, for UICam1, 2, 4–8, 12 and 13, gets its own transparent
        // material. That lets each camera's foreground be faded independently by its
        // Set_transparency… method.
        blurredSkyBackground_overlayDrawTransp_inForegroundToObscureEverythingForUICam1_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_overlay_skyBackground_transpInForegroundToObscureEverythingOnUICam1, main_script.stage.prefabs.quad, "foreground_loverview_ui1");

        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam2_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam2_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam2, main_script.stage.prefabs.quad, "foreground_detailResView_ui2");

        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam4_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam4_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam4, main_script.stage.prefabs.quad, "foreground_ui4");

        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam5_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam5_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam5, main_script.stage.prefabs.quad, "foreground_ui5");

        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam6_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam6_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam6, main_script.stage.prefabs.quad, "foreground_ui6");

        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam7_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam7_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam7, main_script.stage.prefabs.quad, "foreground_ui7");

        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam8_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam8_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam8, main_script.stage.prefabs.quad, "foreground_ui8");

        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam12_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam12_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam12, main_script.stage.prefabs.quad, "foreground_ui12");

        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam13_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam13_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam13, main_script.stage.prefabs.quad, "foreground_ui13");




        //these blurred-not-fadable-foregrounds act as background for details
        blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        // This non-transparent detail-result background is only switched on or off by its pair of
        // methods further down; no alpha setter exists for it.
        blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2, main_script.stage.prefabs.quad, "notFadeable_backgroundDetailResultView_ui2");


        //Topside buttons
        blurredSkyBackground_transp_leftTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        // All three topside tiles share one material, so one alpha write in
        // Set_fadingAlpha_ofObscuringTilesOfLevelOverviewsTopsideUIButtons fades all of them
        // together.
        blurredSkyBackground_transp_leftTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_skyTile_forObscuringAndFadeInTopsideUIButtonsAfterLevelFinishedScreen, main_script.stage.prefabs.quad, "topsideButtons fadeObscurer left"); //seems initial-alpha can not be set here
        // Left tile width is 0.175 − 2 × 0.014 + 2 × 0.003 = 0.153. Its height is (0.541 − 0.440)
        // + 0.006 = 0.107.
        blurredSkyBackground_transp_leftTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_localScale(xPos_leftWall_ofOptionsAndCreditsButton_inLevelOverview - (2.0f * xGap_betweenButtons_inTopsideUI_ofLeveloverview) + (2.0f * width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide), (yPos_ofUpperEdge_ofLevelOverviewTopsideUIButtons - yPosLowerEdge_ofSelectEndlessFlowModeButton) + (2.0f * width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide), 1.0f);
        // The low-left corner is (0.014 − 0.003, 0.440 − 0.003) = (0.011, 0.437). The tile
        // therefore spans x 0.011 to 0.164 and y 0.437 to 0.544. Its right edge 0.164 equals the
        // options button's left wall minus one gap plus the margin.
        blurredSkyBackground_transp_leftTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.SetLowLeftPos((xGap_betweenButtons_inTopsideUI_ofLeveloverview - width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide), (yPosLowerEdge_ofSelectEndlessFlowModeButton - width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide), main_script.stage.zPos_ofLevelOverviewsTopsideButtons_obscuringTiles);
        // This UV update follows every placement of a tile in this class.
        // Set_levelOverviewsTopsideUIButtons_leftWall_OfRightObscuringTile repeats it after moving
        // the right tile.
        blurredSkyBackground_transp_leftTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_all_uvPos_toGlobalVtexPos_butCorrectTheShiftedBlurredSkyTexAtlas_includingMeshsUVUpdate();

        blurredSkyBackground_transp_centerTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_transp_centerTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_skyTile_forObscuringAndFadeInTopsideUIButtonsAfterLevelFinishedScreen, main_script.stage.prefabs.quad, "topsideButtons fadeObscurer center"); //seems initial-alpha can not be set here
        // Centre tile width is (0.4637 − 0.014 − 0.175) + 0.006 = 0.2807. Its height is (0.541 −
        // 0.490) + 0.006 = 0.057. It is shorter than the left tile because its lower edge is the
        // coin-count button's y, not the endless-flow button's lower edge.
        blurredSkyBackground_transp_centerTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_localScale((staticLowLeftPos_ofOverallCoinCountButton.x - xGap_betweenButtons_inTopsideUI_ofLeveloverview - xPos_leftWall_ofOptionsAndCreditsButton_inLevelOverview) + (2.0f * width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide), (yPos_ofUpperEdge_ofLevelOverviewTopsideUIButtons - staticLowLeftPos_ofOverallCoinCountButton.y) + (2.0f * width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide), 1.0f);
        // The low-left corner is (0.175 − 0.003, 0.490 − 0.003) = (0.172, 0.487), so the tile ends
        // at x 0.4527. That is the coin-count button's x minus one gap plus the margin.
        blurredSkyBackground_transp_centerTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.SetLowLeftPos((xPos_leftWall_ofOptionsAndCreditsButton_inLevelOverview - width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide), (staticLowLeftPos_ofOverallCoinCountButton.y - width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide), main_script.stage.zPos_ofLevelOverviewsTopsideButtons_obscuringTiles);
        blurredSkyBackground_transp_centerTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_all_uvPos_toGlobalVtexPos_butCorrectTheShiftedBlurredSkyTexAtlas_includingMeshsUVUpdate();


        blurredSkyBackground_transp_rightTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        blurredSkyBackground_transp_rightTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurred_skyTile_forObscuringAndFadeInTopsideUIButtonsAfterLevelFinishedScreen, main_script.stage.prefabs.quad, "topsideButtons fadeObscurer right"); //seems initial-alpha can not be set here
        // Right tile width is 0.056 + 0.0545 + 0.0545 + 2 × 0.014 + 0.006 = 0.199. Its height of
        // 0.057 matches the centre tile.
        blurredSkyBackground_transp_rightTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_localScale((xWidth_ofColoredBirdSymbolButton + xWidth_ofDisableAdsButton + xWidth_of_toGpg_fromLevelOverview_Button + (2.0f * xGap_betweenButtons_inTopsideUI_ofLeveloverview)) + (2.0f * width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide), (yPos_ofUpperEdge_ofLevelOverviewTopsideUIButtons - staticLowLeftPos_ofOverallCoinCountButton.y) + (2.0f * width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide), 1.0f);
        // The x of 1.0 is only a start value, and unlike the later repositioning no margin is
        // subtracted here. Set_levelOverviewsTopsideUIButtons_leftWall_OfRightObscuringTile moves
        // the tile to its working x.
        blurredSkyBackground_transp_rightTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.SetLowLeftPos(1.0f, (staticLowLeftPos_ofOverallCoinCountButton.y - width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide), main_script.stage.zPos_ofLevelOverviewsTopsideButtons_obscuringTiles);
        blurredSkyBackground_transp_rightTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_all_uvPos_toGlobalVtexPos_butCorrectTheShiftedBlurredSkyTexAtlas_includingMeshsUVUpdate();




        //switch off obscuring tiles initially, so they are not covering or catching the Input
        Set_visibilityOf_obscuringTilesOfLevelOverviewsTopsideUIButtons(false);



        // The scroll tables are created last, and their line spacing and count give the scroll
        // lengths. For buy levels the lower end is ySpan × (lines − 1) − 0.1; with ySpan 0.1 and 5
        // lines it is 0.3.
        buyLevelsScrollTable = new BuyLevelsScrollTable();
        yOffsetOfBuyLevelsViewObjects_markingLowerEnd = ((buyLevelsScrollTable.ySpan_betweenLines * (buyLevelsScrollTable.numberOfScrollingLines - 1)) + yOffsetInBuyLevelsScrollView_fromHighestVisibleLine_toLowestVisibleLine);

        buyBirdsScrollTable = new BuyBirdsScrollTable();
        // For buy birds the product is negated before the 0.2 is subtracted. With ySpan 0.1 and 5
        // lines the lower end is −0.4 − 0.2 = −0.6, below the preset upper end of −0.19.
        yOffsetOfBuyBirdsViewObjects_markingLowerEnd = -buyBirdsScrollTable.ySpan_betweenLines * (buyBirdsScrollTable.numberOfScrollingLines - 1) + yOffsetInBuyBirdsScrollView_fromHighestVisibleLine_toLowestVisibleLine;
    }



    private void Init_theSingleUIScreens()
    {
        // The eighteen AddComponent blocks below must stay in step with numberOfUIScreens.
        // Late_Init visits every slot up to that count and calls a method on each one.
        uiScreenArray = new UIScreen[numberOfUIScreens]; //before we have fingerScreen, detailsResView, pauseInGame

        //we must be dynamically adding the components to fit with prefab-independent components
            //but we SHOULD also make prefabs out of it
        //Init-() must be called immediately, because screens checks its variable surely in the init. But nearly every Init() is not dependend on Init_Objects() being run yet

        int a = 0;

        // The index a starts at 0 and increments after each block, so each component lands at the
        // index equal to its Type value. Reordering these blocks without reordering the enum would
        // make ChangeUIScreen open a different screen than the one named. Each Init runs right
        // after its AddComponent, before the next screen exists.
        uiScreenArray[a] = scriptHolder.AddComponent<UI_undefinedAtProgramStart>(); //not used in game
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_noneIsActive_meaningGameRuns>(); //not actuall a uiScreen, so called none
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_levelOverview>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_gameOver>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_levelFinished>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_pauseRunningGame>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_resultDetailsAtLevelend>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_interuptGameForBulletLossExplanation>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_buyLevels>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_earnCoinsForNothing>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_interuptGameForExplaningRapidFire>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_earnCoinsForRanksExplanation>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_buyBirds>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_earnedCoinsSinceLastSession>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_optionsCredits_canvas>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_interuptGameForWhiteBallExplosionExplanation>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_buyDisableAds>();
        uiScreenArray[a].Init();
        a++;

        uiScreenArray[a] = scriptHolder.AddComponent<UI_interuptGameForSwipeToQuickRestartExplanation>();
        uiScreenArray[a].Init();
        a++;

    }



    //ChangeUIScreen-fcts
    public void ChangeUIScreen(Type nextUIScreen)
    {
        // The log runs before the index changes, so Get_type_ofActive_uiScreen still reports the
        // outgoing screen here.
        DebugGraphs.Log("change ui-screen from " + Get_type_ofActive_uiScreen() + " to " + nextUIScreen + "   // passedHorizPixelsSinceLevelstart: " + main_script.passedHorizPixelsSinceLevelstart);

        // Saved first, so during both CloseScreen and OpenScreen the previous index already names
        // the screen being left.
        previousUIScreenIndex = activeUIScreenIndex;

        // The order matters. CloseScreen runs while the index still points at the old screen, and
        // OpenScreen runs only after it points at the new one. Passing the Type that is already
        // active closes and then reopens the same component.
        uiScreenArray[activeUIScreenIndex].CloseScreen();
        activeUIScreenIndex = (int)nextUIScreen;
        uiScreenArray[activeUIScreenIndex].OpenScreen();
    }
    public Type Get_type_ofActive_uiScreen() //up cast
    {
        // The cast back is the inverse of the one in ChangeUIScreen; it relies on the enum order
        // matching the array order.
        return (Type)activeUIScreenIndex;
    }
    /// <summary>
    /// Compares the given Type with the active index cast to Type. Returns true only when they are
    /// equal.
    /// </summary>
    public bool Check_ifThisIsTheActive_uiScreen(Type type)
    {
        if(type == Get_type_ofActive_uiScreen())
        {
            return true;
        }
        return false;
    }




    //---- Ingame-UI-calls Interface ----
    public void ActiveUIScreens_Update()
    {
        // This and every method down to RewardFromWatchingVideoForFlagsArrived pass the call to
        // the active screen's method of the same name. Only the active screen receives it;
        // inactive screens get nothing, so the effect of a click depends on which screen is active
        // at that moment.
        uiScreenArray[activeUIScreenIndex].ActiveUIScreens_Update();
    }
    /// <summary>
    /// The physics-step counterpart of ActiveUIScreens_Update is forwarded to the same single
    /// active screen.
    /// </summary>
    public void ActiveUIScreens_Fupdate()
    {
        uiScreenArray[activeUIScreenIndex].ActiveUIScreens_Fupdate();
    }
    public void Click_buttonOnLevelOverviewPodiums()
    {
        uiScreenArray[activeUIScreenIndex].Click_buttonOnLevelOverviewPodiums();
    }
    public void Click_button_PauseRunningGame()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_PauseRunningGame();
    }
    public void Click_button_ChangeToLevelOverview()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_ChangeToLevelOverview();
    }
    public void Click_button_RestartLevel()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_RestartLevel();
    }
    public void Click_button_EndPauseAndContinueGame() //Click-fcts
    {
        uiScreenArray[activeUIScreenIndex].Click_button_EndPauseAndContinueGame();
    }
    public void Click_button_goAheadFromLevelFinishedScreen()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_goAheadFromLevelFinishedScreen();
    }
    public void Click_button_replayLevelFromLevelFinishedScreen()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_replayLevelFromLevelFinishedScreen();
    }
    public void Click_button_ToResultDetails_fromLevelFinishedScreen()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_ToResultDetails_fromLevelFinishedScreen();
    }
    public void Click_button_backFromDetailResultView()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_backFromDetailResultView();
    }
    public void Click_button_replayLevelFromDetailResultView()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_replayLevelFromDetailResultView();
    }
    public void Click_oneOfThe_openScoreTypeExplanationButtons(DetailResultTable.Columns concernedScoreType)
    {
        uiScreenArray[activeUIScreenIndex].Click_oneOfThe_openScoreTypeExplanationButtons(concernedScoreType);
    }
    public void Click_button_closeScoreTypeExplanation()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_closeScoreTypeExplanation();
    }
    public void Click_button_closeScoreCourseExplanation()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_closeScoreCourseExplanation();
    }
    public void Click_openScoreCourseExplanationButton()
    {
        uiScreenArray[activeUIScreenIndex].Click_openScoreCourseExplanationButton();
    }
    public void Click_button_returnFromGameInteruptingExplanationScreen()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_returnFromGameInteruptingExplanationScreen();
    }
    public void Click_button_backFromOptionsCredits()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_backFromOptionsCredits();
    }
    public void Click_button_options()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_options();
    }
    public void Click_button_achievementsAndLeaderboards()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_achievementsAndLeaderboards();
    }
    public void Click_button_credits()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_credits();
    }
    public void Click_button_privacyTerms()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_privacyTerms();
    }
    public void Click_button_open_fb_logoutPromt()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_open_fb_logoutPromt();
    }
    public void Click_button_logout_from_fb()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_logout_from_fb();
    }
    public void Click_button_backFromBuyDisableAds()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_backFromBuyDisableAds();
    }
    public void Click_button_buy_disableAds()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_buy_disableAds();
    }
    public void Click_button_backFromBuyLevels()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_backFromBuyLevels();
    }
    public void Click_button_getFreeCoins_fromBuyLevelScreen()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_getFreeCoins_fromBuyLevelScreen();
    }
    /// <summary>
    /// The level pack number is passed through unchanged; by the parameter name, 0 stands for all
    /// packs.
    /// </summary>
    public void Click_button_buyLevelsViaCoins_0meansBuyAll(int concernedLevelpack)
    {
        uiScreenArray[activeUIScreenIndex].Click_button_buyLevelsViaCoins_0meansBuyAll(concernedLevelpack);
    }
    /// <summary>
    /// Forwarded like the coin purchase; the active screen receives the same pack number, where 0
    /// stands for all packs.
    /// </summary>
    public void Click_button_buyLevelsViaMoney_0meansBuyAll(int concernedLevelpack)
    {
        uiScreenArray[activeUIScreenIndex].Click_button_buyLevelsViaMoney_0meansBuyAll(concernedLevelpack);
    }
    /// <summary>
    /// Forwarded to the screen active when the unlock arrives, which need not be the screen that
    /// started the purchase.
    /// </summary>
    public void UnlockLevels_dueToIAP_0meansUnlockAll(int concernedLevelpack)
    {
        uiScreenArray[activeUIScreenIndex].UnlockLevels_dueToIAP_0meansUnlockAll(concernedLevelpack);
    }
    /// <summary>
    /// Both arguments are passed through unchanged, including the flag telling the screen whether
    /// the call comes at program start or from a screen.
    /// </summary>
    public void Click_button_buyBird(int concernedBirdSkin, bool trueForCalledAtProgramStart_falseForCalledFromUIScreen)
    {
        uiScreenArray[activeUIScreenIndex].Click_button_buyBird(concernedBirdSkin, trueForCalledAtProgramStart_falseForCalledFromUIScreen);
    }
    public void Click_button_backFromEarnCoinsForFree()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_backFromEarnCoinsForFree();
    }
    public void Click_button_backFromEarnCoinsForRanks()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_backFromEarnCoinsForRanks();
    }
    public void Click_button_invite_fbFriends_fromEarnCoins()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_invite_fbFriends_fromEarnCoins();
    }
    public void Click_button_toBuyBirdsScreen_fromLevelOverview()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_toBuyBirdsScreen_fromLevelOverview();
    }
    public void Click_button_toBuyLevelsScreen_fromLevelOverview()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_toBuyLevelsScreen_fromLevelOverview();
    }
    public void Click_button_disableAds()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_disableAds();
    }
    public void Click_button_levelOverview_toOptionsSubmenuGpg()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_levelOverview_toOptionsSubmenuGpg();
    }
    public void Click_button_invite_fbFriends_fromLeveloverview()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_invite_fbFriends_fromLeveloverview();
    }
    public void Click_button_toOptionsAndCredits()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_toOptionsAndCredits();
    }
    /// <summary>
    /// Named Go_ rather than Click_, but routed to the active screen in the same way as the clicks.
    /// </summary>
    public void Go_fromLeveloverview_toEarnedCoinsSinceLastSessionScreen()
    {
        uiScreenArray[activeUIScreenIndex].Go_fromLeveloverview_toEarnedCoinsSinceLastSessionScreen();
    }
    public void Click_button_toBuyBirdsScreen_fromLevelFinished()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_toBuyBirdsScreen_fromLevelFinished();
    }
    public void Click_button_toBuyLevelsScreen_fromLevelFinished()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_toBuyLevelsScreen_fromLevelFinished();
    }
    public void Click_button_backFromBuyBirds()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_backFromBuyBirds();
    }
    public void Click_button_watchVideoForFlags()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_watchVideoForFlags();
    }
    public void Click_button_buyAllBirdSkins()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_buyAllBirdSkins();
    }
    public void ClearTheTwoPodiumButtonSymbols_replayAndNext_withNormalPlaySymbol()
    {
        uiScreenArray[activeUIScreenIndex].ClearTheTwoPodiumButtonSymbols_replayAndNext_withNormalPlaySymbol();
    }
    public void Click_button_backFromEarnedCoinsSinceLastSession()
    {
        uiScreenArray[activeUIScreenIndex].Click_button_backFromEarnedCoinsSinceLastSession();
    }
    public void RewardFromWatchingVideoForFlagsArrived()
    {
        // The reward call goes to whichever screen is active when it arrives, not to the screen
        // that started the video.
        uiScreenArray[activeUIScreenIndex].RewardFromWatchingVideoForFlagsArrived();
    }
    public void Late_Init()
    {
        // Unlike the forwarding methods, this visits all 18 slots regardless of which screen is
        // active. It must run after Init has filled the array.
        for (int a = 0; a < numberOfUIScreens; a++)
        {
            uiScreenArray[a].Late_Init();
        }
    }





    //Manipulators
    public void SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam1()
    {
        // Switching on places the quad at low-left (0, 0) with this camera's z, and switching off
        // calls SetToParkingPos. Visibility depends only on position; alpha is set separately
        // through the transparency method.
        blurredSkyBackground_overlayDrawTransp_inForegroundToObscureEverythingForUICam1_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyInForeground_obscuringEverythingOnUICam1);
    }
    public void SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam1()
    {
        blurredSkyBackground_overlayDrawTransp_inForegroundToObscureEverythingForUICam1_quadTextureHolder.SetToParkingPos();
    }
    public void Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam1(float newAlpha)
    {
        // Only the alpha changes. The material sees the new value only through the whole-Color
        // assignment on the next line.
        color_ofBlurredSkyInForeground_obscuringEverythingOnUICam1.a = newAlpha;

        main_script.stage.materials.blurred_overlay_skyBackground_transpInForegroundToObscureEverythingOnUICam1.color = color_ofBlurredSkyInForeground_obscuringEverythingOnUICam1;
    }


    /// <summary>
    /// UICam2 has both a foreground quad and, further down, a separate detail-result background
    /// quad; each has its own switch pair.
    /// </summary>
    public void SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam2()
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam2_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyInForeground_obscuringEverythingOnUICam2);
    }
    public void SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam2()
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam2_quadTextureHolder.SetToParkingPos();
    }
    public void Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2(float newAlpha)
    {
        // Same alpha-only pattern as UICam1, using UICam2's own cached color and material.
        color_ofBlurredSkyInForeground_obscuringEverythingOnUICam2.a = newAlpha;

        main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam2.color = color_ofBlurredSkyInForeground_obscuringEverythingOnUICam2;
    }


    public void SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam4() //the detailResview and the levelFinished screen
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam4_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyInForeground_obscuringEverythingOnUICam4);
    }
    public void SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam4() //the detailResview and the levelFinished screen
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam4_quadTextureHolder.SetToParkingPos();
    }

    public void SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam5() //the detailResview and the levelFinished screen
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam5_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyInForeground_obscuringEverythingOnUICam5);
    }
    public void SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam5() //the detailResview and the levelFinished screen
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam5_quadTextureHolder.SetToParkingPos();
    }

    public void SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam6() //the detailResview and the levelFinished screen
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam6_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyInForeground_obscuringEverythingOnUICam6);
    }
    public void SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam6() //the detailResview and the levelFinished screen
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam6_quadTextureHolder.SetToParkingPos();
    }

    public void SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam7() //the detailResview and the levelFinished screen
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam7_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyInForeground_obscuringEverythingOnUICam7);
    }
    public void SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam7() //the detailResview and the levelFinished screen
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam7_quadTextureHolder.SetToParkingPos();
    }

    public void SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam8() //the detailResview and the levelFinished screen
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam8_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyInForeground_obscuringEverythingOnUICam8);
    }
    public void SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam8() //the detailResview and the levelFinished screen
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam8_quadTextureHolder.SetToParkingPos();
    }

    public void SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam12()
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam12_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyInForeground_obscuringEverythingOnUICam12);
    }
    public void SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam12() //the detailResview and the levelFinished screen
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam12_quadTextureHolder.SetToParkingPos();
    }

    public void SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam13()
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam13_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyInForeground_obscuringEverythingOnUICam13);
    }
    public void SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam13()
    {
        blurredSkyBackground_transp_inForegroundToObscureEverythingForUICam13_quadTextureHolder.SetToParkingPos();
    }

    /// <summary>
    /// The setters for UICam4 through UICam13 follow the same pattern, each with its own cached
    /// color and material. They do not move the quads, so a quad faded to zero still sits at its
    /// working z until its SwitchOff method runs.
    /// </summary>
    public void Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam4(float newAlpha) //the detailResview and the levelFinished screen
    {
        color_ofBlurredSkyInForeground_obscuringEverythingOnUICam4.a = newAlpha;

        main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam4.color = color_ofBlurredSkyInForeground_obscuringEverythingOnUICam4;
    }
    public void Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam5(float newAlpha) //the detailResview and the levelFinished screen
    {
        color_ofBlurredSkyInForeground_obscuringEverythingOnUICam5.a = newAlpha;

        main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam5.color = color_ofBlurredSkyInForeground_obscuringEverythingOnUICam5;
    }
    public void Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam6(float newAlpha) //the detailResview and the levelFinished screen
    {
        color_ofBlurredSkyInForeground_obscuringEverythingOnUICam6.a = newAlpha;

        main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam6.color = color_ofBlurredSkyInForeground_obscuringEverythingOnUICam6;
    }
    public void Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam7(float newAlpha) //the detailResview and the levelFinished screen
    {
        color_ofBlurredSkyInForeground_obscuringEverythingOnUICam7.a = newAlpha;

        main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam7.color = color_ofBlurredSkyInForeground_obscuringEverythingOnUICam7;
    }
    public void Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam8(float newAlpha) //the detailResview and the levelFinished screen
    {
        color_ofBlurredSkyInForeground_obscuringEverythingOnUICam8.a = newAlpha;

        main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam8.color = color_ofBlurredSkyInForeground_obscuringEverythingOnUICam8;
    }
    public void Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam12(float newAlpha) //the detailResview and the levelFinished screen
    {
        color_ofBlurredSkyInForeground_obscuringEverythingOnUICam12.a = newAlpha;

        main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam12.color = color_ofBlurredSkyInForeground_obscuringEverythingOnUICam12;
    }
    public void Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam13(float newAlpha)
    {
        color_ofBlurredSkyInForeground_obscuringEverythingOnUICam13.a = newAlpha;

        main_script.stage.materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam13.color = color_ofBlurredSkyInForeground_obscuringEverythingOnUICam13;
    }







    /// <summary>
    /// Places the non-transparent detail-result background at its own stage z; SwitchOff returns it
    /// to the parking position.
    /// </summary>
    public void SwitchOn_blurredSky_actingAsDetailResultsBackgroundAtUICam2()
    {
        blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurredSky_actingAsDetailResultsBackgroundAtUICam2);
    }
    public void SwitchOff_blurredSky_actingAsDetailResultsBackgroundAtUICam2()
    {
        blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2_quadTextureHolder.SetToParkingPos();
    }




    







    public void SwitchOn_blurredSkyBackground_overlayDraw_butBehindObjects_forUICam1() //the detailResview and the levelFinished screen
    {
        // This uses zPos_blurSkyBackground + 0.1, while Init placed the quad at
        // zPos_blurSkyBackground without the offset. The non-overlay UICam1 quad uses the
        // unshifted z, so when both are on they do not share a depth.
        blurredSkyBackground_overlayDrawNonTranspForUICam1_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyBackground + 0.1f);
    }
    public void SwitchOff_blurredSkyBackground_overlayDraw_butBehindObjects_forUICam1() //the detailResview and the levelFinished screen
    {
        blurredSkyBackground_overlayDrawNonTranspForUICam1_quadTextureHolder.SetToParkingPos();
    }




    /// <summary>
    /// This returns the non-overlay UICam1 background to the same z that Init gave it.
    /// </summary>
    public void SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam1()
    {
        blurredSkyBackground_nonOverlayDrawForUICam1_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyBackground);
    }
    public void SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam1()
    {
        blurredSkyBackground_nonOverlayDrawForUICam1_quadTextureHolder.SetToParkingPos();
    }



    /// <summary>
    /// The UICam4 to UICam14 backgrounds each have their own z field on stage but share one
    /// material. Their positions can be switched per camera, but their tint is common to all.
    /// </summary>
    public void SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam4()
    {
        blurredSkyBackground_nonOverlayDrawForUICam4_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyBackground_forUICam4);
    }
    public void SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam4()
    {
        blurredSkyBackground_nonOverlayDrawForUICam4_quadTextureHolder.SetToParkingPos();
    }


    public void SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam5()
    {
        blurredSkyBackground_nonOverlayDrawForUICam5_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyBackground_forUICam5);
    }
    public void SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam5()
    {
        blurredSkyBackground_nonOverlayDrawForUICam5_quadTextureHolder.SetToParkingPos();
    }


    public void SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam6()
    {
        blurredSkyBackground_nonOverlayDrawForUICam6_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyBackground_forUICam6);
    }
    public void SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam6()
    {
        blurredSkyBackground_nonOverlayDrawForUICam6_quadTextureHolder.SetToParkingPos();
    }


    public void SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam7()
    {
        blurredSkyBackground_nonOverlayDrawForUICam7_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyBackground_forUICam7);
    }
    public void SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam7()
    {
        blurredSkyBackground_nonOverlayDrawForUICam7_quadTextureHolder.SetToParkingPos();
    }


    public void SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam8()
    {
        blurredSkyBackground_nonOverlayDrawForUICam8_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyBackground_forUICam8);
    }
    public void SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam8()
    {
        blurredSkyBackground_nonOverlayDrawForUICam8_quadTextureHolder.SetToParkingPos();
    }

    public void SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam12()
    {
        blurredSkyBackground_nonOverlayDrawForUICam12_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyBackground_forUICam12);
    }
    public void SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam12()
    {
        blurredSkyBackground_nonOverlayDrawForUICam12_quadTextureHolder.SetToParkingPos();
    }



    /// <summary>
    /// Unlike the backgrounds after UICam1, the UICam3 background has its own material, faded by
    /// SetFadingColorFor_blurredBackground_forUICam3.
    /// </summary>
    public void SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam3()
    {
        blurredSkyBackground_nonOverlayDrawForUICam3_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyBackground_forUICam3);
    }
    public void SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam3()
    {
        blurredSkyBackground_nonOverlayDrawForUICam3_quadTextureHolder.SetToParkingPos();
    }


    public void SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam13()
    {
        blurredSkyBackground_nonOverlayDrawForUICam13_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyBackground_forUICam13);
    }
    public void SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam13()
    {
        blurredSkyBackground_nonOverlayDrawForUICam13_quadTextureHolder.SetToParkingPos();
    }


    public void SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam14()
    {
        blurredSkyBackground_nonOverlayDrawForUICam14_quadTextureHolder.SetLowLeftPos(0, 0, main_script.stage.zPos_blurSkyBackground_forUICam14);
    }
    public void SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam14()
    {
        blurredSkyBackground_nonOverlayDrawForUICam14_quadTextureHolder.SetToParkingPos();
    }



    //only call with fadingAlpha of Blur! because it also computes the fastAlpha
    public void SetFadingColorFor_blurredBackground_forUICam1(float currentAlpha_ofBlur)
    {
        // Only the alpha is replaced, and the RGB from the field initialiser stays. Writing the
        // whole Color back is what updates the material.
        blurredSkyBackgroundForUICam1_currentTintcolor.a = currentAlpha_ofBlur;
        main_script.stage.materials.blurred_nonOverlayForUICam1_skyBackground.color = blurredSkyBackgroundForUICam1_currentTintcolor;
    }
    public void SetFadingColorFor_blurredBackground_forUICam3(float currentAlpha_ofBlur)
    {
        blurredSkyBackgroundForUICam3_currentTintcolor.a = currentAlpha_ofBlur;
        main_script.stage.materials.blurred_nonOverlayForUICam3_skyBackground.color = blurredSkyBackgroundForUICam3_currentTintcolor;
    }
    /// <summary>
    /// Both text slots of the level-finished display get the same color, which keeps the darker
    /// blue from Init and takes the given alpha.
    /// </summary>
    public void SetFadingColorFor_textLevelFinished(float currentAlpha_textLevelFinished)
    {
        textLevelFinished_color.a = currentAlpha_textLevelFinished;

        main_script.myButtons.UpdateTextColor(textLevelFinished_color, MyButtons.Buttons.textDisplay_levelFinished);
        main_script.myButtons.Update2ndTextColor(textLevelFinished_color, MyButtons.Buttons.textDisplay_levelFinished);
    }

    /// <summary>
    /// Applies one alpha to the score-type and score-course explanation elements, without the
    /// speed-up used by the in-game fades.
    /// </summary>
    public void  Set_transparencyOf_scoreTypeAndCourseExplanationButton(float currentAlpha)
    {
        // Both colors get the same alpha. The primary color goes to the rounded button mesh; the
        // secondary goes to the stripe overlay, symbols and both texts of each explanation. The
        // alpha stays in these shared fields, which other fade methods also write.
        gameInteruptButtons_primaryColor.a = currentAlpha;
        main_script.stage.materials.roundedMesh_ofScoreTypeExplanationButton.color = gameInteruptButtons_primaryColor;

        gameInteruptButtons_secondaryColor.a = currentAlpha;

        main_script.stage.materials.uiButton_horizStripe_overlay.color = gameInteruptButtons_secondaryColor;
        main_script.stage.materials.scoreTypeSymbol_forExplanationWindowAtResultTable.color = gameInteruptButtons_secondaryColor;
        main_script.stage.materials.finishLineSymbol_forScoreCourseExplanation.color = gameInteruptButtons_secondaryColor;

        main_script.myButtons.UpdateTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.scoreTypeExplanation);
        main_script.myButtons.Update2ndTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.scoreTypeExplanation); // option var
        main_script.myButtons.UpdateTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.scoreCourseExplanation);
        main_script.myButtons.Update2ndTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.scoreCourseExplanation); // option var
    }


    //only call with fadingAlpha of Blur! because it also computes the fastAlpha
    public void SetFadingColorFor_blurredBackground_forUICam1_andInGameInteruptingButtonsWithTexts(float currentAlpha_ofBlur, float speedUpFactorForButtons_fasterThanBlur, bool trueForFadingToVisible_falseForFadingToInvisible)
    {
        // The blur is faded with the raw alpha. The buttons then get a sped-up alpha so their fade
        // finishes before the blur's fade does.
        SetFadingColorFor_blurredBackground_forUICam1(currentAlpha_ofBlur);

        //speed-up alphaValue
        if (trueForFadingToVisible_falseForFadingToInvisible)
        {
            // When fading in, the button alpha is blur × k. With k = 2, blur 0.25 gives 0.5, blur
            // 0.5 already gives 1.0, and blur 0.75 gives 1.5. The value is not clamped here.
            currentAlpha_forInGameInteruptingButtons = currentAlpha_ofBlur * speedUpFactorForButtons_fasterThanBlur;
        }
        else
        {
            // When fading out, the button alpha is blur × k − (k − 1). With k = 2, blur 1.0 gives
            // 1.0, 0.75 gives 0.5, 0.5 gives 0 and 0.25 gives −0.5. The buttons are gone while the
            // blur is still half visible. With k = 1 both branches return the blur alpha
            // unchanged.
            currentAlpha_forInGameInteruptingButtons = (currentAlpha_ofBlur * speedUpFactorForButtons_fasterThanBlur) - (speedUpFactorForButtons_fasterThanBlur - 1.0f); //cut out the lower part of the alpha
        }



        // The secondary color feeds the three button symbols, the stripe overlay and the three
        // button texts. The primary color feeds the shared in-game button mesh material.
        gameInteruptButtons_secondaryColor.a = currentAlpha_forInGameInteruptingButtons;
        main_script.stage.materials.playButtonSymbol_forInGameInteruptingUI.color = gameInteruptButtons_secondaryColor;
        main_script.stage.materials.replayButtonSymbol_forIngameInteruptingUI.color = gameInteruptButtons_secondaryColor;
        main_script.stage.materials.threePodiumsButtonSymbol.color = gameInteruptButtons_secondaryColor;
        main_script.stage.materials.uiButton_horizStripe_overlay.color = gameInteruptButtons_secondaryColor;

        gameInteruptButtons_primaryColor.a = currentAlpha_forInGameInteruptingButtons;
        // The text display gets its own color field with the same sped-up alpha, so its RGB is
        // kept apart from the buttons' colors.
        gameInteruptText_Color.a = currentAlpha_forInGameInteruptingButtons;
        main_script.stage.materials.inGameInteruptingButtonMeshs.color = gameInteruptButtons_primaryColor;
        main_script.myButtons.UpdateTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.continueFromPauseScreen);
        main_script.myButtons.UpdateTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.toLeveloverview);
        main_script.myButtons.UpdateTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.restartLevel);
        main_script.myButtons.UpdateTextColor(gameInteruptText_Color, MyButtons.Buttons.textDisplay_duringInGameInteruptingUI);
    }


    //only call with fadingAlpha of Blur! because it also computes the fastAlpha
    public void SetFadingColorFor_blurredBackground_forUICam3_andInGameInteruptingButtonWithText(float currentAlpha_ofBlur, float speedUpFactorForButtons_fasterThanBlur, bool trueForFadingToVisible_falseForFadingToInvisible)
    {
        SetFadingColorFor_blurredBackground_forUICam3(currentAlpha_ofBlur);

        //speed-up alphaValue
        if (trueForFadingToVisible_falseForFadingToInvisible)
        {
            // This uses the same speed-up as the UICam1 variant: blur × k when fading in, and blur
            // × k − (k − 1) when fading out.
            currentAlpha_forInGameInteruptingButtons = currentAlpha_ofBlur * speedUpFactorForButtons_fasterThanBlur;
        }
        else
        {
            currentAlpha_forInGameInteruptingButtons = (currentAlpha_ofBlur * speedUpFactorForButtons_fasterThanBlur) - (speedUpFactorForButtons_fasterThanBlur - 1.0f); //cut out the lower part of the alpha
        }



        // Unlike the UICam1 variant, this writes uiButton_horizStripe rather than its overlay
        // material. It covers the bullet-loss, swipe-restart and rapid-fire tutorial symbols and
        // texts, all with one alpha.
        gameInteruptButtons_secondaryColor.a = currentAlpha_forInGameInteruptingButtons;
        main_script.stage.materials.bulletTutSymbols.color = gameInteruptButtons_secondaryColor;
        main_script.stage.materials.uiButton_horizStripe.color = gameInteruptButtons_secondaryColor;

        main_script.stage.materials.slowTappingTutFinger_forRapidFireTut.color = gameInteruptButtons_secondaryColor;
        main_script.stage.materials.fastTappingTutFinger_forRapidFireTut.color = gameInteruptButtons_secondaryColor;
        main_script.stage.materials.bigBirdSilouhette_forRapidFireTut.color = gameInteruptButtons_secondaryColor;
        main_script.stage.materials.longDistanceBirdBulletsSilouhettes_forRapidFireTut.color = gameInteruptButtons_secondaryColor;
        main_script.stage.materials.shortDistanceBirdBulletsSilouhettes_forRapidFireTut.color = gameInteruptButtons_secondaryColor;


        // Here the primary color reaches only the bullet tutorial's mesh button material; every
        // other element above uses the secondary color.
        gameInteruptButtons_primaryColor.a = currentAlpha_forInGameInteruptingButtons;
        main_script.stage.materials.bulletTut_meshButton.color = gameInteruptButtons_primaryColor;
        main_script.myButtons.UpdateTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.interuptGameForBulletLossExplanation);
        main_script.myButtons.Update2ndTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.interuptGameForBulletLossExplanation); // option var
        main_script.myButtons.Update2ndTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.interuptGameForBulletLossExplanation_assist);
        main_script.myButtons.UpdateTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.interuptGameForSwipeRestartExplanation);
        main_script.myButtons.Update2ndTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.interuptGameForSwipeRestartExplanation); // option var
        main_script.myButtons.Update2ndTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.interuptGameForSwipeRestartExplanation_assist);

        main_script.myButtons.UpdateTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.interuptGameForRapidfireExplanation);
        main_script.myButtons.Update2ndTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.interuptGameForRapidfireExplanation); // option var
        main_script.myButtons.Update2ndTextColor(gameInteruptButtons_secondaryColor, MyButtons.Buttons.interuptGameForRapidfireExplanation_assist1);
    }


    //this also fades the PodiumsScoreCourse
    public void SetFadingColorFor_leftSideButtonsOnLevelFinishedScreen(float currentAlpha_ofBlur, bool alsoFadeOverallCoinAndFlagCount)
    {
        // There is no speed-up here; every element gets the blur alpha directly.
        levelFinishedScreensLeftButtons_secondaryColor.a = currentAlpha_ofBlur;
        main_script.stage.materials.magnifierUISymbol.color = levelFinishedScreensLeftButtons_secondaryColor;
        main_script.stage.materials.levelFinishedScreensLeftButtons_horizStripe.color = levelFinishedScreensLeftButtons_secondaryColor;
        main_script.stage.materials.replayButtonSymbol_inLevelFinishedScreen.color = levelFinishedScreensLeftButtons_secondaryColor;
        main_script.stage.materials.inviteFBFriendsToPodiumSymbol_inLevelFinishedScreen.color = levelFinishedScreensLeftButtons_secondaryColor;
        main_script.stage.materials.sendPodiumFotoToFB_inLevelFinishedScreen.color = levelFinishedScreensLeftButtons_secondaryColor;
        main_script.stage.materials.starSymbolsForRateApp_inLevelFinishedScreen.color = levelFinishedScreensLeftButtons_secondaryColor;

        // The alpha is written into gameInteruptButtons_primaryColor, the same field the in-game
        // and explanation fades use. After this runs, that field carries the level-finished alpha
        // until another fade writes it.
        gameInteruptButtons_primaryColor.a = currentAlpha_ofBlur; //secondaryColor needed for symbols
        main_script.stage.materials.roundedMesh_ofLeftButtons_inLevelFinishedScreen.color = gameInteruptButtons_primaryColor;
        main_script.stage.materials.roundedMesh_ofTopRightButtons_inLevelFinishedScreen.color = gameInteruptButtons_primaryColor;
        main_script.myButtons.UpdateTextColor(levelFinishedScreensLeftButtons_secondaryColor, MyButtons.Buttons.toResultDetails_fromLevelFinishedScreen);
        main_script.myButtons.UpdateTextColor(levelFinishedScreensLeftButtons_secondaryColor, MyButtons.Buttons.sendPodiumFotoToFB_fromLevelFinishedScreen);
        main_script.myButtons.UpdateTextColor(levelFinishedScreensLeftButtons_secondaryColor, MyButtons.Buttons.inviteFBFriends_fromLevelFinishedScreen);
        main_script.myButtons.UpdateTextColor(levelFinishedScreensLeftButtons_secondaryColor, MyButtons.Buttons.replayLevelFromLevelFinishedScreen);
        main_script.myButtons.UpdateTextColor(levelFinishedScreensLeftButtons_secondaryColor, MyButtons.Buttons.rate_fromLevelFinishedScreen);

        main_script.stage.scoreCourseMeshs.SetTransparencyOfAllObjects(currentAlpha_ofBlur);

        // When the flag is false, the coin and flag counts keep whatever alpha they had. When
        // true, each color is first read back from its text or material so only the alpha changes.
        // Each assist text receives the main text's full color, RGB included.
        if (alsoFadeOverallCoinAndFlagCount)
        {
            currentColorOf_overallCoinCountText = main_script.podiumAttachments.overallCoinCountForLevelOverview_textMeshComponent.color;
            currentColorOf_overallCoinCountText.a = currentAlpha_ofBlur;
            main_script.podiumAttachments.overallCoinCountForLevelOverview_textMeshComponent.color = currentColorOf_overallCoinCountText;
            main_script.podiumAttachments.overallCoinCountForLevelOverview_textMeshComponent_assist.color = currentColorOf_overallCoinCountText;

            currentColorOf_overallFlagCountText = main_script.podiumAttachments.overallFlagCountForLevelOverview_textMeshComponent.color;
            currentColorOf_overallFlagCountText.a = currentAlpha_ofBlur;
            main_script.podiumAttachments.overallFlagCountForLevelOverview_textMeshComponent.color = currentColorOf_overallFlagCountText;
            main_script.podiumAttachments.overallFlagCountForLevelOverview_textMeshComponent_assist.color = currentColorOf_overallFlagCountText;

            currentColorOf_overallCoinCountSymbol = main_script.stage.materials.overallCoinCountSymbol.color;
            currentColorOf_overallCoinCountSymbol.a = currentAlpha_ofBlur;
            main_script.stage.materials.overallCoinCountSymbol.color = currentColorOf_overallCoinCountSymbol;

            currentColorOf_overallFlagCountSymbol = main_script.stage.materials.overallFlagCountSymbol.color;
            currentColorOf_overallFlagCountSymbol.a = currentAlpha_ofBlur;
            main_script.stage.materials.overallFlagCountSymbol.color = currentColorOf_overallFlagCountSymbol;
        }
    }



    //Buttons(and with them: textMeshs) activation-deactivation
    public void Deactivate_inGameInterupting_buttonsAndTexts() //called at s_changeToLevelOverview
    {
        // These are the four buttons whose text colors the UICam1 fade changes. Deactivating them
        // here leaves those colors as they were.
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.textDisplay_duringInGameInteruptingUI);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toLeveloverview);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.restartLevel);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.continueFromPauseScreen);
    }

    /// <summary>
    /// Maps the level overview's centre podium position to a level pack and caches the result in
    /// levelpackThatsCurrentlyInScreenCentre.
    /// </summary>
    public int Get_levelpackThatsCurrentlyInScreenCentre()
    {
        //randomized levels are only units of one levelpack, and levels beyond the last game-defined levelpack-level, are all of the special levelpack-level-type, with id=0, and they are special
        levelpackThatsCurrentlyInScreenCentre = main_script.stage.levels.Get_levelpack_forGivenLevelpackIndependentLevelIndex(Mathf.RoundToInt(main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen + 0.01f)); //because we dont want to fetch badRounded-0.99999 from 2.5 to 2 instead of wanted 2.5f get maxed to 3
        return levelpackThatsCurrentlyInScreenCentre; //like in Strider we dont support randoms and soon levelpacks in one levelpack, but instead only one levelpack: the randoms of levelpack-1
    }


    public void Set_levelOverviewsTopsideUIButtons_leftWall_OfRightObscuringTile(float newXPos)
    {
        // Saves the tile's current z before SetLowLeftPos below sets it to the visible
        // obscuring-tile z.
        float alpha_tillTheTilesGotLastAlphaset = blurredSkyBackground_transp_rightTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Get_zPos();

        // The x includes the 0.003 margin, so newXPos 0.55 puts the tile's left edge at 0.547. The
        // y matches the centre tile's lower edge, 0.490 − 0.003 = 0.487.
        blurredSkyBackground_transp_rightTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.SetLowLeftPos(
            newXPos - width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide,
            staticLowLeftPos_ofOverallCoinCountButton.y - width_howMuch_levelOverviewsTopsideUIButtonsObscurer_areBiggerThanAccordingButtons_onEachSide,  main_script.stage.zPos_ofLevelOverviewsTopsideButtons_obscuringTiles);
        // UVs are recomputed after the move and before the z is restored, as Init does after
        // placing each tile.
        blurredSkyBackground_transp_rightTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_all_uvPos_toGlobalVtexPos_butCorrectTheShiftedBlurredSkyTexAtlas_includingMeshsUVUpdate();

        // Restoring the saved z keeps the tile's visibility unchanged. A tile parked by
        // Set_visibilityOf_obscuringTilesOfLevelOverviewsTopsideUIButtons stays parked while its x
        // moves.
        blurredSkyBackground_transp_rightTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_zPos(alpha_tillTheTilesGotLastAlphaset);
    }

    public void Set_visibilityOf_obscuringTilesOfLevelOverviewsTopsideUIButtons(bool shouldBeVisible)
    {
        // Visibility depends on z alone. Visible tiles sit at the obscuring-tile z and hidden ones
        // at the parking z. X, y and alpha are left alone, so showing the tiles again restores
        // their last layout.
        if(shouldBeVisible)
        {
            blurredSkyBackground_transp_leftTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_zPos(main_script.stage.zPos_ofLevelOverviewsTopsideButtons_obscuringTiles);
            blurredSkyBackground_transp_centerTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_zPos(main_script.stage.zPos_ofLevelOverviewsTopsideButtons_obscuringTiles);
            blurredSkyBackground_transp_rightTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_zPos(main_script.stage.zPos_ofLevelOverviewsTopsideButtons_obscuringTiles);
        }
        else
        {
            blurredSkyBackground_transp_leftTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_zPos(main_script.stage.zPos_meaningOffscreen_meaningParkingPos_butInCameraLine);
            blurredSkyBackground_transp_centerTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_zPos(main_script.stage.zPos_meaningOffscreen_meaningParkingPos_butInCameraLine);
            blurredSkyBackground_transp_rightTile_forFadeInOfTopsideUIButtons_afterLevelFinishedScreen_quadTextureHolder.Set_zPos(main_script.stage.zPos_meaningOffscreen_meaningParkingPos_butInCameraLine);
        }
    }

    public void Set_fadingAlpha_ofObscuringTilesOfLevelOverviewsTopsideUIButtons(float newAlpha)
    {
        // All three tiles use one material, so this single write fades them together. The RGB
        // stays white from the field's initialiser.
        color_ofBlurred_skyTile_forObscuringAndFadeInTopsideUIButtonsAfterLevelFinishedScreen.a = newAlpha;
        main_script.stage.materials.blurred_skyTile_forObscuringAndFadeInTopsideUIButtonsAfterLevelFinishedScreen.color = color_ofBlurred_skyTile_forObscuringAndFadeInTopsideUIButtonsAfterLevelFinishedScreen;
    }


















    public UIScreen Get_active_uiScreen()
    {
        // Returns the component itself rather than its Type. It is valid only after Init has
        // filled the array.
        return uiScreenArray[activeUIScreenIndex];
    }
}
