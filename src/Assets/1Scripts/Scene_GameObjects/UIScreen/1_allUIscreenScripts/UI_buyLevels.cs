/*
 * Runs the screen where locked levelpacks are bought with spendable coins or through in-app
 * purchase, drawn on UI camera 4 over a blurred sky. Opening chains two scroll-in runs: the first
 * fades a foreground blur in over whatever was showing, then FinishScrollInAnimation switches the
 * table and texts on behind it and starts a short second run that fades the blur out and enables
 * the buttons. A coin purchase reuses the same scroll-in timer: the coin count flies to the
 * clicked button and back, and past the halfway mark the levelpack is unlocked with exploding
 * podiums, or a denial sound and shake play instead. Closing scrolls out and hands over to another
 * screen, chosen from the recorded origin screen and the clicked button. Origin screen, join flags
 * and coin-animation flags are shared by OpenScreen, the finish handlers and the unlock methods,
 * so the order of these calls matters.
 */
using UnityEngine;

/// <summary>
/// Screen whose lifecycle (Init, Late_Init, OpenScreen, the two update hooks, the scroll finish
/// handlers, CloseScreen) consists of overrides of UIScreen. All of its state lives in the fields
/// below, plus a few statics that other code sets before the screen opens.
/// </summary>
public class UI_buyLevels : UIScreen {

     
    /// <summary>
    /// True from OpenScreen until the first scroll-in run ends. FinishScrollInAnimation uses it to
    /// tell the first opening phase from the second. Set_transparencies_durningScrollInAndOut uses
    /// it to decide whether the foreground blur fades in or out.
    /// </summary>
    bool firstScrollInPhase_whichIsObscuringRunningGame_isRunning;


    /// <summary>
    /// Divider line under the upper text. It is placed in Set_allScreenElementsVisible(true) and
    /// moved offscreen when the elements are hidden.
    /// </summary>
    TextLineDividingLine_forResultTable upperTextDividingLine;

    /// <summary>
    /// Sky backdrop with a viewing slot. Its texture position is reset on every OpenScreen to the
    /// sky skin currently shown in the level overview.
    /// </summary>
    SkyWithViewingSlot skyWithViewingSlot;


    /// <summary>
    /// Set by other code before this screen opens. It is read by both Decide_ methods and cleared
    /// only when leaving through the back button.
    /// </summary>
    public static bool screenWasJoined_byClickingOnAPodiumButtonOfALockedLevel;
    /// <summary>
    /// Set true in OpenScreen only when the previous screen index is 1, and set false when the
    /// levelpack of the displayed sky skin gets unlocked. The back button's routing and the level
    /// overview cursor placement both depend on it.
    /// </summary>
    bool runningLevelThatWasInteruptedForThisScreenHasNotBeenUnlockedMeanwhile;

    /// <summary>
    /// Levelpack-independent level index of the locked podium that led here.
    /// Decide_ifbuyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver maps it to its
    /// levelpack on every opening.
    /// </summary>
    public static int levelpackIndependentLevelIndex_ofLockedPodiumFromWhichThisScreenWasJoined;

   

    /// <summary>
    /// Scroll lengths in horizontal pixels for the base scroll animations. The first phase uses 120
    /// only when opened from screen index 1 and 5 otherwise; the second phase uses 30, and closing
    /// uses 30.
    /// </summary>
    int lenghtOf_firstScrollInPhase_whichIsObscuringRunningGame_inHorizPixels = 120;
    int lenghtOf_secondScrollInPhase_whichIsFadeInVisibleElements_inHorizPixels = 30;
    int lenghtOf_scrollOutPhase_whichIsObscuringVisibleElements_inHorizPixels = 30;

    /// <summary>
    /// Measured from button 57's second text mesh in
    /// Set_spendableCoinReminderTextDisplay_atTopsideUI. They are used to place the upper texts'
    /// second text one width to the left of it.
    /// </summary>
    float currentXPosOfSpendableCoinCount;
    float currentWidthOfSpendableCoinCount;

    /// <summary>
    /// True while a coin purchase or denial animation occupies the scroll-in timer. It makes
    /// FinishScrollInAnimation take its restore branch, and it keeps
    /// Set_transparencies_durningScrollInAndOut from touching the blur.
    /// </summary>
    bool moveSpendableCoinsToClickedButtonAndBackAnim_isRunning;

    /// <summary>
    /// Coin flight lengths: 120 px when the purchase goes through, 100 px for a denial. The chosen
    /// one is copied into currentLenght_ofMoveCoinsAnim_inHorizPixels on each click.
    /// </summary>
    int lenghtOf_moveSpendableCoinsToClickedButtonAndBack_caseEnoughCoins_inHorizPixels = 120;
    int lenghtOf_moveSpendableCoinsToClickedButtonAndBack_caseNotEnouhgCoins_inHorizPixels = 100;


    /// <summary>
    /// Offset from the coin symbol's home position to the flight target. Each frame of the coin
    /// animation it is multiplied by a curve of the progress to place the holding button.
    /// </summary>
    Vector2 vector2_coinSymbolScroll_fromHomePos_toZenitPos;



    /// <summary>
    /// Rectangle of the button that carries the coin symbol. The top right is always the low left
    /// plus (1, 1), and the home rectangle is (0,0)-(1,1).
    /// </summary>
    Vector2 currentLowLeftPosOfSpendableCoinSymbolHoldingButton_vector2 = new Vector2();
    Vector2 currentTopRightPosOfSpendableCoinSymbolHoldingButton_vector2 = new Vector2();
    


    /// <summary>
    /// Centre of the additional image on the clicked buy-via-coins button. It is both the coin
    /// flight target and the origin of the exploding podiums.
    /// </summary>
    Vector2 currentPosOfCoinSymbol_onClickedButton;
    /// <summary>
    /// Pending unlock for the running coin animation. The flag is set on click and cleared on the
    /// first frame past halfway, so UnlockLevelpack runs once per animation.
    /// </summary>
    int levelpackToUnlockDuringCoinScrollAnimation;
    bool levelpackWillBeUnlockedDuringThisCoinScrollAnimation;
    

    /// <summary>
    /// Denied purchases aim 0.05 above the coin image on the button instead of onto it.
    /// </summary>
    Vector2 offset_fromCoinOnButton_toScrollTarget_inCaseOfNotEnoughCoins = new Vector2(0f, 0.05f);

    /// <summary>
    /// Z rotation applied to button 57's second text mesh during the denial shake. The envelope
    /// peaks at 50 degrees, and 24 is the radian factor of the sine phase.
    /// </summary>
    Vector3 currentRotationOfSpendableCoinAmountText = Vector3.zero;
    float maxRotationDeg_ofSpendableCoinText_caseNotEnoughCoinsToBuy = 50f;
    float speed_ofRotationOfCoinText_caseNotEnoughCoinsToBuy = 24f;


    //instance vars for explosions of the podiums icons, that only explode --
    //-- in case the user could afford enough coins to unlock the levelpack
    bool playerHasEnoughSpendableCoinsToBuyLevelpack;
    /// <summary>
    /// Makes the denial sound play only once per animation. It is reset on each coin click.
    /// </summary>
    bool buyLevelDeniedSound_hasAlreadyBeenPlayed;

    /// <summary>
    /// Seven podium meshes burst out of the coin image on a successful coin purchase. Their flight
    /// courses are randomised once in Late_Init, with lengths between 0.1 and 0.24, and the same
    /// courses are reused for every explosion after that.
    /// </summary>
    int numberOfPodiums_forPodiumExplosionAnim = 7;
    PodiumMesh[] podiumExplosionAnim_podiumMeshs;
    Vector2[] flightCourse_ofPodiums_inPodiumExplosionAnim;
    float minLengthOf_flightCourse_ofPodiums_inPodiumExplosionAnim = 0.1f;
    float maxLengthOf_flightCourse_ofPodiums_inPodiumExplosionAnim = 0.24f;
    /// <summary>
    /// Per-frame working values of the explosion. The progress maps the second half of the coin
    /// animation onto 0..1, and the podium size grows towards 0.15 at the end.
    /// </summary>
    float progress0to1_ofPodiumExplosionAnim;
    float distanceProgress0to1_ofExplodingPodiums;
    float sizeGrowthProgress0to1_ofExplodingPodiums;
    float currentSizeOfExplodingPodiums;
    float sizeOfExplodingPodiums_inEndPosOfAnim = 0.15f;
    float angleDeg_betweenTwoExplodingPodiums_withoutVariation;
    /// <summary>
    /// With 7 podiums the base spacing is 360/7 ≈ 51.43 degrees, so a ±20 degree jitter keeps the
    /// angle ranges of neighbours apart. For example, podium 0 gets −20..20 and podium 1 gets
    /// 31.43..71.43.
    /// </summary>
    float halfAngleDeg_variationRangeForPodiumExplosionAngles = 20f;//case for 7 podiums
    float angleDegForCurrentlyConsideredExplodingPodium;
    float angleDeg_ofCurrentlyConsideredPodium_withoutVariation;
    Color currentColorOfExplodingPodiums;

    //instance vars for shake animation of coin count, if not enough coins are available
    Vector3 currentSizeOfSpendableCoinsTextObject_vector3;
    /// <summary>
    /// Shake progress for the denial case. The count text is scaled to its base size × 4 × the
    /// curve value.
    /// </summary>
    float progress0to1_ofShakeSpendableCoinCountIfTooLowAnim;
    float sizeMagnifyingFactor_forSpendableCoins_ifTooLowAnim = 4;

    /// <summary>
    /// Screen index recorded on opening; index 11 is skipped, so returning from it keeps the
    /// earlier origin. The back click and FinishScrollOutAnimation route on this value and handle
    /// 1, 2 and 4.
    /// </summary>
    int index_ofUIScreen_fromWhichThisScreenWasJoined_whenEarnCoinsScreensAreIgnored;

    /// <summary>
    /// Whether the buy-via-money buttons are shown. It is decided on every opening and passed to
    /// each scroll table refresh and to the buy-button interactibility.
    /// </summary>
    bool buyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver = true;

    /// <summary>
    /// Static, so other code can read it. It is recomputed on opening and set false once every
    /// levelpack is unlocked.
    /// </summary>
    public static bool buyALLLevelsButtonIsStillAvailable = true;


    /// <summary>
    /// Highlights: one around the buy-via-coins button of the displayed sky skin's levelpack, and
    /// one around a fixed earn-coins explanation area that appears after a denied purchase.
    /// </summary>
    BlinkingButtonMesh blinkingButtonMesh_forBuyViaCoinsButton;
    BlinkingButtonMesh blinkingButtonMesh_forEarnCoinsExplanationButton;


    /// <summary>
    /// Length of the running coin animation, either 120 or 100 px.
    /// </summary>
    int currentLenght_ofMoveCoinsAnim_inHorizPixels;
    /// <summary>
    /// Decided on each opening. When false, the back button is kept inactive and non-interactable,
    /// whatever the callers request.
    /// </summary>
    bool backFromThisScreenButton_isDisplayed;

    /// <summary>
    /// Second static join flag, also cleared on leaving via back. It can keep the money buttons
    /// visible in Decide_ifbuyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver.
    /// </summary>
    public static bool screenWasJoined_fromFadeOverFromEndlessFlowInALockedLevel;


    /// <summary>
    /// Levelpack of the podium level that led here, computed on every opening.
    /// </summary>
    int index_ofLevelpackOfPodiumFromWhichScreenWasJoined;

    /// <summary>
    /// is false by default, so player is "fully leaded" alias "witheld" if "scoving is incomplete" (sound effect could be played)
    /// </summary>
    bool playerHasAlreadyBeenForceLead_toEarnCoinsExplanationScreen_sinceApplaunch;
    /// <summary>
    /// Cap on forced visits: the back button is withheld only while the stored count is below 3.
    /// </summary>
    int maxNumberOfTimes_howOftenPlayerIsForceLead_toEarnCoinsExplanationScreen_sinceFirstApplaunch = 3;
    /// <summary>
    /// is zero per default and is incremented once per app session (this number is stored in gd.nfe)
    /// </summary>
    public static int numberOfTimes_howOftenPlayerWasForceLead_toEarnCoinsExplanationScreen_sinceFirstApplaunch;

    

    /// <summary>
    /// Creates the divider line and the sky object. Both are placed later, in
    /// Set_allScreenElementsVisible.
    /// </summary>
    public override void Init () { 
        base.Init ();

        //instance vars for first and second phases
        //-------------------------------------------
        upperTextDividingLine = new TextLineDividingLine_forResultTable(0f, 0.67f, 0.05f, 0.001f, true);
        upperTextDividingLine.Set_material(main_script.stage.materials.textDividingLine_inBuyLevelsScreen);

        skyWithViewingSlot = new SkyWithViewingSlot();

    }//end of Init()

   

    /// <summary>
    /// Builds objects that need the stage's materials and z positions: the two highlight meshes and
    /// the explosion podiums together with their random flight courses.
    /// </summary>
    public override void Late_Init()
    {
        // The coin-button highlight starts with an empty rectangle. Its area is set from the
        // table's button positions when the first opening phase ends, and then again every frame.
        blinkingButtonMesh_forBuyViaCoinsButton = new BlinkingButtonMesh(
            main_script.stage.materials.blinkButtonForBuyLevelsScreen,
            new Vector2(),
            new Vector2(),
            0f,
            main_script.stage.zPos_buttonsBehindOfDivider_forUICam4 + 0.05f,
            0.014f);

        // Fixed area in units of the screen height. For example, with a height of 10 it spans
        // (2.9, 7.5) to (5, 9.6).
        blinkingButtonMesh_forEarnCoinsExplanationButton = new BlinkingButtonMesh(
            main_script.stage.materials.blinkButtonForBuyLevelsScreen,
            new Vector2(0.29f * main_script.yHeight_ofScreen, 0.75f * main_script.yHeight_ofScreen),
            new Vector2(0.5f * main_script.yHeight_ofScreen, 0.96f * main_script.yHeight_ofScreen),
            0.006f,
            main_script.stage.zPos_buttonsInFrontOfDivider_forUICam4 + 0.05f,
            0.014f);


        //this part here runs only while screen constructions
        //--------------------------------------------------------        
        podiumExplosionAnim_podiumMeshs = new PodiumMesh[numberOfPodiums_forPodiumExplosionAnim];
        flightCourse_ofPodiums_inPodiumExplosionAnim = new Vector2[numberOfPodiums_forPodiumExplosionAnim];
        // Base angle step between podiums: 360/7 ≈ 51.43 degrees.
        angleDeg_betweenTwoExplodingPodiums_withoutVariation = (360f / (float)(1f * (float)numberOfPodiums_forPodiumExplosionAnim));


        for (int i = 0; i < numberOfPodiums_forPodiumExplosionAnim; i++)
        {
            // All podiums share one material, so a colour set on that material recolours all seven
            // at once.
            podiumExplosionAnim_podiumMeshs[i] = new PodiumMesh(
                                                                    main_script.stage.materials.podiumWithOutline_forBuyLevelpackAnim,
                                                                    Main_Script_LandeVel.side.up
                                                                );


            // Each course starts as a vector along +x with a random length in [0.1, 0.24] and is
            // then rotated to its jittered angle. For example, podium 3 ends up pointing somewhere
            // in 134.29..174.29 degrees.
            flightCourse_ofPodiums_inPodiumExplosionAnim[i] = Vector2.zero;
            flightCourse_ofPodiums_inPodiumExplosionAnim[i].x = Random.Range(minLengthOf_flightCourse_ofPodiums_inPodiumExplosionAnim, maxLengthOf_flightCourse_ofPodiums_inPodiumExplosionAnim);

            angleDeg_ofCurrentlyConsideredPodium_withoutVariation = angleDeg_betweenTwoExplodingPodiums_withoutVariation * i;
            angleDegForCurrentlyConsideredExplodingPodium = Random.Range(
                                                                            angleDeg_ofCurrentlyConsideredPodium_withoutVariation - halfAngleDeg_variationRangeForPodiumExplosionAngles,
                                                                            angleDeg_ofCurrentlyConsideredPodium_withoutVariation + halfAngleDeg_variationRangeForPodiumExplosionAngles
                                                                            );

            flightCourse_ofPodiums_inPodiumExplosionAnim[i] = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(flightCourse_ofPodiums_inPodiumExplosionAnim[i], angleDegForCurrentlyConsideredExplodingPodium);
        }

    }//end of Late_Init()


    
    /// <summary>
    /// Order matters here. The origin must be noted and both display decisions made before the
    /// first scroll-in starts, because the visibility setup and the finish handler read their
    /// results.
    /// </summary>
    public override void OpenScreen () {

        // The backdrop is aligned to the sky skin currently shown in the level overview.
        skyWithViewingSlot.Reset_uvPos_accordingToSkyPosOnTexAtlas(main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes);

        // Recomputed on every opening so that the buy-all option disappears once nothing is left
        // to buy.
        buyALLLevelsButtonIsStillAvailable = !main_script.stage.levels.Check_ifAllLevelpacksAreUnlocked();

        GgfNoteTheUIScreen_fromWhichThisScreenWasJoined();

        Decide_ifBackFromThisScreenButton_isDisplayed();

        Decide_ifbuyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver();

        // When coming from index 1, game mechanics keep running during the first scroll phase
        // behind the growing blur. They are stopped when that phase ends.
        if (main_script.ui_screens.previousUIScreenIndex == 1)
        {
            runningLevelThatWasInteruptedForThisScreenHasNotBeenUnlockedMeanwhile = true;
            main_script.processGameMechanics = true;
        }

        // When coming from index 2, the in-game graphics are switched to the current sky skin
        // before the screen appears.
        if (main_script.ui_screens.previousUIScreenIndex == 2)
        {
            main_script.stage.GgfChangeAllInGameGraphicsToCurrentSkySkin();
        }


        // Cleared so that the first FinishScrollInAnimation takes the first-phase branch instead
        // of the coin-animation branch.
        moveSpendableCoinsToClickedButtonAndBackAnim_isRunning = false;

        main_script.ui_camera4_buyLevels.SetActive(true);

        // The foreground blur starts fully transparent, and
        // Set_transparencies_durningScrollInAndOut then raises it along with the scroll progress.
        main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam4();
        main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam4(0f);


        
        firstScrollInPhase_whichIsObscuringRunningGame_isRunning = true;

        // A long 120 px first phase runs only when coming from index 1. From any other screen, a 5
        // px phase makes the switch almost immediate.
        if (main_script.ui_screens.previousUIScreenIndex == 1)
        {
            StartScrollInAnimation(lenghtOf_firstScrollInPhase_whichIsObscuringRunningGame_inHorizPixels);
        }
        else
        {
            StartScrollInAnimation(5);
        }

        
        
        // The earn-coins highlight stays hidden until a denied coin purchase finishes.
        blinkingButtonMesh_forEarnCoinsExplanationButton.Set_offscreen();
        

    }//end of OpenScreen()


    


    /// <summary>
    /// Per-frame visual update that reads the progress advanced in ActiveUIScreens_Fupdate. The
    /// scroll table refresh runs before the highlight reads button positions, so the highlight
    /// follows the current scroll offset.
    /// </summary>
    public override void ActiveUIScreens_Update()
    {
        Set_transparencies_durningScrollInAndOut();

        GgfResetVertscrolledPosOfAllObjects();
        blinkingButtonMesh_forBuyViaCoinsButton.UpdateVticesAccordingToCurrentAnimProgress();
        blinkingButtonMesh_forEarnCoinsExplanationButton.UpdateVticesAccordingToCurrentAnimProgress();
        Ggf_scrollSpendableCoinSymbol();



    }//end of ActiveUIScreens_Update()


    /// <summary>
    /// Advances the shared open/close progress, which also times the coin animation, and then
    /// checks whether the run has ended. Both highlight meshes are animated here as well.
    /// </summary>
    public override void ActiveUIScreens_Fupdate()
    {
        Ggf_incrementOpenOrCloseUIScreenAnimation();
        CheckIfOpenOrCloseUIScreenAnimationFinishes(false);
        blinkingButtonMesh_forBuyViaCoinsButton.IterateAnimation();
        blinkingButtonMesh_forEarnCoinsExplanationButton.IterateAnimation();
    }//end of ActiveUIScreens_Fupdate()


    /// <summary>
    /// One handler for three kinds of scroll-in run, chosen by shared flags. The coin animation is
    /// checked first, since it can run while the screen is fully open; next comes the first opening
    /// phase, and anything else is the second opening phase.
    /// </summary>
    public override void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
    {

        if (moveSpendableCoinsToClickedButtonAndBackAnim_isRunning)
        {

            // Restore after a purchase or denial: re-enable the buttons, zero the text rotation,
            // bring the coin holder home and re-measure the coin count text.
            moveSpendableCoinsToClickedButtonAndBackAnim_isRunning = false;

            Set_interactibilityOfAllButtonsInScreen(true);

            currentRotationOfSpendableCoinAmountText.z = 0f;
            main_script.myButtons.button_array[57].optional2ndTextMesh_object.transform.eulerAngles = currentRotationOfSpendableCoinAmountText;


            Set_currentSpendableCoinSymbolToItsHomePos();

            Set_spendableCoinReminderTextDisplay_atTopsideUI(true);


            // Puts the current table offset back to the value recorded in the previous frame.
            main_script.current_yOffsetOfBuyLevelsScreen_scrollableObjects = main_script.previous_yOffsetOfBuyLevelsScreen_scrollableObjects;

            for (int i = 0; i < numberOfPodiums_forPodiumExplosionAnim; i++)
            {
                podiumExplosionAnim_podiumMeshs[i].Set_offscreen();
            }


            // Only a denial makes the earn-coins explanation area start blinking.
            if (!playerHasEnoughSpendableCoinsToBuyLevelpack)
            {
                
                blinkingButtonMesh_forEarnCoinsExplanationButton.Set_onScreen();
            }

        }//end of "if the coin move animation finished"

        else if (firstScrollInPhase_whichIsObscuringRunningGame_isRunning)
        {
            // End of the first phase. The blur is now fully opaque, so the table and texts are
            // switched on unseen, while buttons stay disabled until the second phase ends.
            base.FinishScrollInAnimation(true);

            main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam4(1f);

            
            Set_allScreenElementsVisible(true);


            Set_interactibilityOfAllButtonsInScreen(false);

            main_script.ui_camera6_earnCoinsForRanks.SetActive(false);
            main_script.main_camera.SetActive(false);//for optimisation and also, because short before game ended, some invisible ingame objects are still moving, and they should not appear in this UIScreen in any case
            // Counterpart to OpenScreen, which set this true when coming from index 1.
            main_script.processGameMechanics = false;
            

            // The upper text reports whether the displayed sky skin's levelpack is already
            // unlocked.
            if (main_script.stage.levels.levelpackArray[
                main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes
                ].isUnlocked)
            {
                main_script.myButtons.SetText
                    (
                    ""
                    + main_script.stage.levels.levelpackArray[
                               main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes
                           ].text_nameOfLevelpackForBuyLevelsScreen
                    + " levels " 
                    + "are already unlocked."
                    ,
                    MyButtons.Buttons.buyLevelsScreenUpperTexts);
            }
            else
            {

                main_script.myButtons.SetText(
                    ""
                    + main_script.stage.levels.levelpackArray[
                               main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes
                           ].text_nameOfLevelpackForBuyLevelsScreen
                    +" levels "
                    +"aren't unlocked yet."
                    , MyButtons.Buttons.buyLevelsScreenUpperTexts);
            }

            // Update the count text first, move the coin holder to its home rectangle, and only
            // then measure and place the text, so that the measurement is taken at the home
            // position.
            Set_spendableCoinReminderTextDisplay_atTopsideUI(false);
            Set_currentSpendableCoinSymbolToItsHomePos();
            Set_spendableCoinReminderTextDisplay_atTopsideUI(true);

            



            // Cleared before the next run starts, so that the following finish lands in the final
            // branch.
            firstScrollInPhase_whichIsObscuringRunningGame_isRunning = false;

            // Highlight the buy-via-coins button of the displayed levelpack if that pack is still
            // locked or the back button is withheld. The non-short-circuit | evaluates both
            // operands.
            if(
                !main_script.stage.levels.levelpackArray[
                    main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes
                    ].isUnlocked
                |
                !backFromThisScreenButton_isDisplayed
                )
            {
                blinkingButtonMesh_forBuyViaCoinsButton.Set_areaOfHighlightedButton(
                   main_script.myButtons.Get_lowLeftPos(
                        main_script.ui_screens.buyLevelsScrollTable.Get_buyViaCoinsButtonIndex_byLevelpackIndex(
                            main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes
                            )

                        ),
                   main_script.myButtons.Get_topRightPos(
                       main_script.ui_screens.buyLevelsScrollTable.Get_buyViaCoinsButtonIndex_byLevelpackIndex(
                            main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes
                            )
                            )
                   );

                blinkingButtonMesh_forBuyViaCoinsButton.Set_radiusOfRoundCorners(
                    main_script.myButtons.Get_radiusForCornersOfRoundedButtonMesh(
                       main_script.ui_screens.buyLevelsScrollTable.Get_buyViaCoinsButtonIndex_byLevelpackIndex(
                            main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes
                            )
                       )
                    );

                blinkingButtonMesh_forBuyViaCoinsButton.Set_onScreen();
            }


            //--------------------------------
            StartScrollInAnimation(
                (int)lenghtOf_secondScrollInPhase_whichIsFadeInVisibleElements_inHorizPixels
                );
            
            
        }//end of "if this was the first run of the scroll in animation phase"


        else
        {
            // End of the second phase: the blur has faded out and the screen becomes usable.
            base.FinishScrollInAnimation(true);


            main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam4();

            Set_interactibilityOfAllButtonsInScreen(true);

            
        }//end of "if this was the 2nd run of the scroll in animation phase"




    }//end of FinishScrollInAnimation()

    /// <summary>
    /// Routes onward by the clicked button. For back, &amp; binds tighter than |, so the first test
    /// reads (origin 1 and still locked) or origin 2, which leads to the level overview. Origin 1
    /// with the pack now unlocked resets the flying objects and resumes the game; origin 4 leads to
    /// the level finished screen. Any other origin makes no screen change here.
    /// </summary>
    public override void FinishScrollOutAnimation (bool thisFinishesAlsoCloudScrollSpeedTranslation) {

        base.FinishScrollOutAnimation (true);


        if (clickedButton == MyButtons.Buttons.backFromBuyLevels) {
            // The join flags are consumed on leaving, so the next opening does not inherit them.
            screenWasJoined_byClickingOnAPodiumButtonOfALockedLevel = false;
            screenWasJoined_fromFadeOverFromEndlessFlowInALockedLevel = false;
            if (index_ofUIScreen_fromWhichThisScreenWasJoined_whenEarnCoinsScreensAreIgnored == 1 & runningLevelThatWasInteruptedForThisScreenHasNotBeenUnlockedMeanwhile |
                index_ofUIScreen_fromWhichThisScreenWasJoined_whenEarnCoinsScreensAreIgnored == 2)
            {
                main_script.ui_screens.ChangeUIScreen(UIScreens.Type.levelOverview);
            }
            if (index_ofUIScreen_fromWhichThisScreenWasJoined_whenEarnCoinsScreensAreIgnored == 1 & !runningLevelThatWasInteruptedForThisScreenHasNotBeenUnlockedMeanwhile)
            {
                main_script.stage.SetAllFlyingObjectsToLevelStart();
                main_script.ui_screens.ChangeUIScreen(UIScreens.Type.noneIsActive_meaningGameRuns);
            }

            if(index_ofUIScreen_fromWhichThisScreenWasJoined_whenEarnCoinsScreensAreIgnored == 4)
            {
                main_script.ui_screens.ChangeUIScreen(UIScreens.Type.levelFinished);
            }
        }

        // The free-coins button always leads to the earn-coins screen after the scroll-out.
        if (clickedButton == MyButtons.Buttons.getFreeCoins_fromBuyLevelScreen) {
            main_script.ui_screens.ChangeUIScreen(UIScreens.Type.earnCoinsForNothing);
        }


    }//end of FinishScrollOutAnimation()


    /// <summary>
    /// Prepares the close. It records the button for FinishScrollOutAnimation, hides both
    /// highlights, and fades the blur back in during the scroll-out.
    /// </summary>
    public override void Click_button_backFromBuyLevels()
    {


        // A free test flight phase still at questionMark advances to countingDown when the player
        // leaves.
        if (main_script.stage.levels.freeTestFlightPhase == Levels.FreeTestFlightPhase.questionMark)
        {
            main_script.stage.levels.Set_new_freeTestFlightPhase(Levels.FreeTestFlightPhase.countingDown);
        }
        clickedButton = MyButtons.Buttons.backFromBuyLevels;



        blinkingButtonMesh_forBuyViaCoinsButton.Set_offscreen();

        blinkingButtonMesh_forEarnCoinsExplanationButton.Set_offscreen();

        main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam4();
        main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam4(0f);


        ////-------------
        if (index_ofUIScreen_fromWhichThisScreenWasJoined_whenEarnCoinsScreensAreIgnored == 1 & runningLevelThatWasInteruptedForThisScreenHasNotBeenUnlockedMeanwhile)
        {
            //here the the level overview view must not be enough adjusted, so that the cursors' horiz position --
            //-- is on the concerned podium, in case the buy level screen was joined -- 
            //-- through "the first bounce in" (the first scroll in anim)
            //--
            //if second bounce via podium button click is the reason for joining this level, it follows the same logic

            
            main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen = 1f * main_script.stage.levels.Get_currentLevel().levelpackIndependentLevelIndex;


        }
        //-------------------


        Set_interactibilityOfAllButtonsInScreen(false);

        // Scroll-out of 30 px. The second argument is the current level's
        // thisLevels_horizXPixelSteps_perFupdate.
        StartScrollOutAnimation
            (
             lenghtOf_scrollOutPhase_whichIsObscuringVisibleElements_inHorizPixels,
             main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate
            );

    }//end of Click_button_backFromBuyLevels()


    /// <summary>
    /// Same close preparation as the back button, without the test flight and overview cursor
    /// steps.
    /// </summary>
    public override void Click_button_getFreeCoins_fromBuyLevelScreen()
    {
        clickedButton = MyButtons.Buttons.getFreeCoins_fromBuyLevelScreen;

        blinkingButtonMesh_forBuyViaCoinsButton.Set_offscreen();
        blinkingButtonMesh_forEarnCoinsExplanationButton.Set_offscreen();

        main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam4();
        main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam4(0f);


        Set_interactibilityOfAllButtonsInScreen(false);

        StartScrollOutAnimation
            (
            lenghtOf_scrollOutPhase_whichIsObscuringVisibleElements_inHorizPixels,
            main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate
            );

    }//end of Click_button_getFreeCoins_fromBuyLevelScreen()


    /// <summary>
    /// 0 stands for all levelpacks. Buying all with enough coins unlocks everything at once, with
    /// no coin animation. Every other case goes through the animated path, including buy-all
    /// without enough coins, and there 0 always ends in the denial branch.
    /// </summary>
    public override void Click_button_buyLevelsViaCoins_0meansBuyAll(int concernedLevelpack)
    {


        if (
                concernedLevelpack == 0
                & main_script.currentSpendableCoins >= main_script.stage.levels.coinCost_forBuyAllLevels
               )
        {
            UnlockAllLevelpacks_viaPurchasedAllAtOnce(true);
        }
        else
        {
            Click_button_buyLevelsViaCoins_forGgfStartingPurchaseOrDenialViaCoinScrollAnim_0meansBuyAll(concernedLevelpack);
        }



    }//end of Click_button_buyLevelsViaCoins()



    /// <summary>
    /// Starts the coin flight from the count to the clicked button and decides on click whether it
    /// ends in a purchase. The unlock itself happens halfway through, in
    /// Ggf_scrollSpendableCoinSymbol.
    /// </summary>
    void Click_button_buyLevelsViaCoins_forGgfStartingPurchaseOrDenialViaCoinScrollAnim_0meansBuyAll(int concernedLevelpack)
    {

        currentPosOfCoinSymbol_onClickedButton = main_script.myButtons.Get_centralPosOfAdditionalImage_asVector2(
                    main_script.ui_screens.buyLevelsScrollTable.Get_buyViaCoinsButtonIndex_byLevelpackIndex(concernedLevelpack)
                    );


        // Reset on every click so that flags from an earlier animation cannot carry into this one.
        levelpackWillBeUnlockedDuringThisCoinScrollAnimation = false;
        playerHasEnoughSpendableCoinsToBuyLevelpack = false;
        buyLevelDeniedSound_hasAlreadyBeenPlayed = false;


        // A purchase needs a single pack, enough coins and a pack that is still locked; an already
        // unlocked pack takes the denial branch. & on bools evaluates all three operands.
        if (
            !(concernedLevelpack == 0)
            & main_script.currentSpendableCoins >= main_script.stage.levels.levelpackArray[concernedLevelpack].coinCost_forThisLevelpack
            & !main_script.stage.levels.levelpackArray[concernedLevelpack].isUnlocked
            )
        {

            //unlock the concerned levelpack and deduct the amout of coins from the players's coinCount ...
            //--
            //.... This has to happen automatically after the coin scroll animation, --
            //-- that moved the coin symbol respectively its parent onto the appropriate purchase button.


            levelpackToUnlockDuringCoinScrollAnimation = concernedLevelpack;
            levelpackWillBeUnlockedDuringThisCoinScrollAnimation = true;

            playerHasEnoughSpendableCoinsToBuyLevelpack = true;

                       
            // On a purchase, the flight target is the coin image itself.
            vector2_coinSymbolScroll_fromHomePos_toZenitPos = currentPosOfCoinSymbol_onClickedButton - main_script.ui_screens.posOfSpendableCoinSymbol_inBuyLevelsScreen;

            if (concernedLevelpack == main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes)
            {
                currentColorOfExplodingPodiums = main_script.stage.levels.levelpackArray[concernedLevelpack].explodingPodiumsInBuyLevelsScreenAnim_color;
            }
            else
            {
                //in this case the color is a bit brighter, because we will not see the podium --
                //-- through the blur and because the buy-button was highlighted in higher intensity
                currentColorOfExplodingPodiums = main_script.stage.levels.levelpackArray[concernedLevelpack].podiumAndButtonColor;
            }



            // The colour goes onto the shared material, so all seven podiums take it. Its alpha is
            // overwritten every frame of the explosion.
            main_script.stage.materials.podiumWithOutline_forBuyLevelpackAnim.color = currentColorOfExplodingPodiums;

            // For example, a pack costing 500 bought with 600 coins gets the 120 px animation, and
            // the unlock at halfway leaves 100 coins.
            currentLenght_ofMoveCoinsAnim_inHorizPixels = lenghtOf_moveSpendableCoinsToClickedButtonAndBack_caseEnoughCoins_inHorizPixels;

            DebugGraphs.Log("Bought levelpack " + concernedLevelpack + " via coins.");
        }

        else
        {
            // If the denied pack is the displayed one, its highlight is turned off.
            if (concernedLevelpack == main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes)
            {
                blinkingButtonMesh_forBuyViaCoinsButton.Set_offscreen();
            }
            // On a denial, the target sits 0.05 above the coin image.
            vector2_coinSymbolScroll_fromHomePos_toZenitPos =
                currentPosOfCoinSymbol_onClickedButton + offset_fromCoinOnButton_toScrollTarget_inCaseOfNotEnoughCoins - main_script.ui_screens.posOfSpendableCoinSymbol_inBuyLevelsScreen;
            currentLenght_ofMoveCoinsAnim_inHorizPixels = lenghtOf_moveSpendableCoinsToClickedButtonAndBack_caseNotEnouhgCoins_inHorizPixels;

            DebugGraphs.Log("not enough coins to buy levelpack " + concernedLevelpack);


        }

        // Buttons stay disabled until the restore branch of FinishScrollInAnimation runs.
        moveSpendableCoinsToClickedButtonAndBackAnim_isRunning = true;

        Set_interactibilityOfAllButtonsInScreen(false);
        StartScrollInAnimation(currentLenght_ofMoveCoinsAnim_inHorizPixels);

    }//end of Click_button_buyLevelsViaCoins_forGgfStartingPurchaseOrDenialViaCoinScrollAnim_0meansBuyAll()


    


    /// <summary>
    /// 0 stands for all levelpacks. With the bypass flag set, the product is unlocked straight
    /// away. Otherwise it is bought only if the handler reports it available; if not, a prompt
    /// explains that buying is unavailable.
    /// </summary>
    public override void Click_button_buyLevelsViaMoney_0meansBuyAll(int concernedLevelpack )
    {

        
        if (concernedLevelpack == 0)
        {
            if (Iap_handler.bypassPurchase_andImmediatelyUnlockFunctionalityOnButtonClick)
            {
                main_script.iap_handler.Unlock_product(Iap_handler.productID_alllevels);
            }
            else
            {
                if (main_script.iap_handler.Check_ifProductIsAvailable(Iap_handler.productID_alllevels))
                {
                    main_script.iap_handler.Buy_product(Iap_handler.productID_alllevels);
                }
                else
                {
                    main_script.ui_promt.Open();
                    main_script.ui_promt.Setup_pageLayoutForStandardMessageWithBackButton("I'm sorry." + "\nBuying levels via money is currently not available." + "\nMaybe there is no internet connection." + "\n\nPlease try again later.");
                }

            }
        }

        //here now the code for buying a single levelpack
        else
        {
            // Single pack: the product ID comes from the levelpack's nameOf_IapHandlers_productID.
            if (Iap_handler.bypassPurchase_andImmediatelyUnlockFunctionalityOnButtonClick)
            {
                main_script.iap_handler.Unlock_product(
                   main_script.stage.levels.levelpackArray[concernedLevelpack].nameOf_IapHandlers_productID
                   );
            }
            else
            {
                if (main_script.iap_handler.Check_ifProductIsAvailable(
                                       main_script.stage.levels.levelpackArray[concernedLevelpack].nameOf_IapHandlers_productID
                                       )
                                   )
                {
                    main_script.iap_handler.Buy_product(
                        main_script.stage.levels.levelpackArray[concernedLevelpack].nameOf_IapHandlers_productID
                        );
                }
                else
                {
                    main_script.ui_promt.Open();
                    main_script.ui_promt.Setup_pageLayoutForStandardMessageWithBackButton("I'm sorry." + "\nBuying levels via money is currently not available." + "\nMaybe there is no internet connection." + "\n\nPlease try again later.");
                    
                }

            }
        }




    }//end of Click_button_buyLevelsViaMoney()


    /// <summary>
    /// Unlock path for in-app purchases: false means no coins are deducted, and 0 unlocks every
    /// levelpack.
    /// </summary>
    public override void UnlockLevels_dueToIAP_0meansUnlockAll(int concernedLevelpack)
    {
        
        if (concernedLevelpack == 0)
        {
            UnlockAllLevelpacks_viaPurchasedAllAtOnce(false);
        }

        //here the coude for unlocking just a single levelpack
        else
        {
            UnlockLevelpack(concernedLevelpack, false);
        }
    }//end of "public void UnlockLevels_dueToIAP"


    /// <summary>
    /// Takes down everything the screen put up: explosion podiums, foreground blur, its camera and
    /// all elements.
    /// </summary>
    public override void  CloseScreen () {
		
        for (int i = 0; i < numberOfPodiums_forPodiumExplosionAnim; i++)
        {
            podiumExplosionAnim_podiumMeshs[i].Set_offscreen();
        }

        
        main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam4();

        main_script.ui_camera4_buyLevels.SetActive (false);

        Set_allScreenElementsVisible (false);
	}//end of CloseScreen()


    /// <summary>
    /// Drives the foreground blur from the scroll progress, except during the coin animation. The
    /// first phase goes 0→1 (covering), the second goes 1→0 (revealing), and scroll-out goes 0→1
    /// again. For example, a progress of 0.25 gives 0.25, 0.75 and 0.25 respectively.
    /// </summary>
    private void Set_transparencies_durningScrollInAndOut()
    {
        bool trueMeansUserIsCurrentlySupposedToSeePurchaseButtonsAndImages = true;

        if (
            openOrCloseUIScreenAnimation_isRunning &
            !moveSpendableCoinsToClickedButtonAndBackAnim_isRunning
           )
        {

            // == binds tighter than &, and the local is always true, so this tests for a scroll-in
            // during the first phase.
            if (trueMeansScrollIn_falseMeansScrollOut & firstScrollInPhase_whichIsObscuringRunningGame_isRunning == trueMeansUserIsCurrentlySupposedToSeePurchaseButtonsAndImages)
            {
                main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam4(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
            }

            if (trueMeansScrollIn_falseMeansScrollOut & !firstScrollInPhase_whichIsObscuringRunningGame_isRunning)
            {
                main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam4((1f - progress0to1_ofCurrentOpenOrCloseUIScreenAnimation));
            }


            if (!trueMeansScrollIn_falseMeansScrollOut)
            {
                main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam4(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
            }
        }

    }//end of Set_transparencies_durningScrollInAndOut()


    /// <summary>
    /// Keeps the table and the coin-button highlight in step with vertical scrolling. The table is
    /// rebuilt only when the offset has changed since the last frame and no open/close run is
    /// active, while the highlight area is refreshed every frame.
    /// </summary>
    void GgfResetVertscrolledPosOfAllObjects()
    {

        //in the following if header the !openOrCloseUIScreenAnimation_isRunning is important 
        //-- in order to update the new colors for the color of the button's background quads
        if (!openOrCloseUIScreenAnimation_isRunning & main_script.current_yOffsetOfBuyLevelsScreen_scrollableObjects != main_script.previous_yOffsetOfBuyLevelsScreen_scrollableObjects)
        {
            main_script.ui_screens.buyLevelsScrollTable.Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState(buyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver);
        }//end of "if y-axes-offset changed in the current frame"


        blinkingButtonMesh_forBuyViaCoinsButton.Set_areaOfHighlightedButton(
            main_script.myButtons.Get_lowLeftPos(
                main_script.ui_screens.buyLevelsScrollTable.Get_buyViaCoinsButtonIndex_byLevelpackIndex(
                     main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes
                     )
                ),
              main_script.myButtons.Get_topRightPos(
                  main_script.ui_screens.buyLevelsScrollTable.Get_buyViaCoinsButtonIndex_byLevelpackIndex(
                         main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes
                     )
                    )
              
            );




        // Storing the current offset as previous is what the next frame's change test compares
        // against.
        main_script.previous_yOffsetOfBuyLevelsScreen_scrollableObjects = main_script.current_yOffsetOfBuyLevelsScreen_scrollableObjects;


    }//end of GgfResetVertscrolledPosOfAllObjects()


    /// <summary>
    /// Writes the coin count as the second text of the scroll-assist button. With true, it also
    /// reads button 57's second text mesh position and rendered width and places the upper texts'
    /// second text one width to its left. For example, x 2.0 with a half-extent of 0.3 gives a
    /// width of 0.6 and a target x of 1.4.
    /// </summary>
    void Set_spendableCoinReminderTextDisplay_atTopsideUI(bool notOnlySetTextContent_butAlsoSetScreenPos)
    {
        main_script.myButtons.Set2ndText(
            string.Empty
            + main_script.currentSpendableCoins,
            MyButtons.Buttons.buyLevelsScreenUpperTexts_scrollAssist
            );


        if (notOnlySetTextContent_butAlsoSetScreenPos)
        {
            currentXPosOfSpendableCoinCount = main_script.myButtons.button_array[
                57
                ].optional2ndTextMesh_object.transform.position.x;

            currentWidthOfSpendableCoinCount = main_script.myButtons.button_array[
                57
                ].optional2ndTextMesh_object.GetComponent<Renderer>().bounds.extents.x*2f;

            main_script.myButtons.Set_2ndTextMeshs_globalXPos(currentXPosOfSpendableCoinCount - currentWidthOfSpendableCoinCount, MyButtons.Buttons.buyLevelsScreenUpperTexts);
        }


    }//end of Set_spendableCoinReminderTextDisplay_atTopsideUI()


    /// <summary>
    /// Skipping index 11 keeps the earlier origin when coming back from that screen, so back
    /// routing still sees the original one.
    /// </summary>
    void GgfNoteTheUIScreen_fromWhichThisScreenWasJoined()
    {
        //remark: Over "buy levels screen" -> "earn coins to rank up screen" would be 13-> 11 . '

        if (main_script.ui_screens.previousUIScreenIndex != 11)
        {
            index_ofUIScreen_fromWhichThisScreenWasJoined_whenEarnCoinsScreensAreIgnored = main_script.ui_screens.previousUIScreenIndex;
        }


    }//end of GgfNoteTheUIScreen_fromWhichThisScreenWasJoined()

    /// <summary>
    /// Shows or hides every element. Showing also derives the vertical offset from the displayed
    /// levelpack as ySpan × (index − 1), then clamps it with Limit_yOffsetOfBuyLevelsView. For
    /// example, index 3 gives 2 × ySpan and index 1 gives 0.
    /// </summary>
    void Set_allScreenElementsVisible(bool shouldBeVisible)
    {

        // A withheld back button stays inactive even when the other elements are shown.
        if (backFromThisScreenButton_isDisplayed)
        {
            main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.backFromBuyLevels);
        }
        else
        {
            main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.backFromBuyLevels);
        }
        main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.getFreeCoins_fromBuyLevelScreen);


        main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.getFreeCoins_fromBuyLevelScreen_assist);

        main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.buyLevelsScreenUpperTexts);

        main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.buyLevelsScreenUpperTexts_scrollAssist);

        main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.vertScroll_inBuyLevelsScreen);

        if (shouldBeVisible)
        {
            main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam4();

            upperTextDividingLine.SetCentralLeftPos(
            0.3f,
            0.48f,
            main_script.stage.zPos_buttonsInFrontOfDivider_forUICam4
            );

            skyWithViewingSlot.Set_posOnscreen(main_script.stage.zPos_blurSkyDividerForFadeEffect_forUICam4);


            // The offset is set before the table goes on screen, so the table appears already
            // scrolled.
            main_script.current_yOffsetOfBuyLevelsScreen_scrollableObjects = main_script.ui_screens.buyLevelsScrollTable.ySpan_betweenLines
                   * (main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes - 1);


            main_script.Limit_yOffsetOfBuyLevelsView();

            main_script.ui_screens.buyLevelsScrollTable.Set_onScreen(buyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver);
            main_script.ui_screens.buyLevelsScrollTable.Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState(buyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver);
            
        }


        else
        {
            main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam4();

            upperTextDividingLine.Set_posOffscreen();
            skyWithViewingSlot.Set_posOffscreen();

            main_script.ui_screens.buyLevelsScrollTable.Set_offScreen();

        }


    }//end of Set_allScreenElementsVisible()


    /// <summary>
    /// Toggles every button on the screen. The back button is forced off while it is withheld, and
    /// the buy buttons also take into account whether money buttons are displayable.
    /// </summary>
    void Set_interactibilityOfAllButtonsInScreen(bool shouldBeInteractible)
    {




        if (backFromThisScreenButton_isDisplayed)
        {
            main_script.myButtons.Set_Interactibility_OnOrOff(
                MyButtons.Buttons.backFromBuyLevels,
                shouldBeInteractible);
        }
        else
        {
            main_script.myButtons.Set_Interactibility_OnOrOff(
                MyButtons.Buttons.backFromBuyLevels,
                false);
        }


        main_script.myButtons.Set_Interactibility_OnOrOff(
            MyButtons.Buttons.getFreeCoins_fromBuyLevelScreen,
            shouldBeInteractible);

        main_script.myButtons.Set_Interactibility_OnOrOff(
            MyButtons.Buttons.getFreeCoins_fromBuyLevelScreen_assist,
            shouldBeInteractible);

        main_script.myButtons.Set_Interactibility_OnOrOff(
            MyButtons.Buttons.buyLevelsScreenUpperTexts,
            shouldBeInteractible);

        main_script.myButtons.Set_Interactibility_OnOrOff(
            MyButtons.Buttons.buyLevelsScreenUpperTexts_scrollAssist,
            shouldBeInteractible);

        main_script.myButtons.Set_Interactibility_OnOrOff(
            MyButtons.Buttons.vertScroll_inBuyLevelsScreen,
            shouldBeInteractible);





        main_script.myButtons.Set_interactibilityOfBuyLevelsButtons(shouldBeInteractible, buyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver);






    }//end of Set_interactibilityOfAllButtonsInScreen()

    /// <summary>
    /// Runs only during the coin animation. The position is the home-to-target offset scaled by a
    /// curve of the progress. Past halfway (progress &gt; 0.5), one of two outcomes plays: a
    /// purchase (one unlock, then exploding podiums) or a denial (one sound, then a rotation and
    /// scale shake of the count text).
    /// </summary>
    void Ggf_scrollSpendableCoinSymbol()
    {

        if (moveSpendableCoinsToClickedButtonAndBackAnim_isRunning)
        {
            currentLowLeftPosOfSpendableCoinSymbolHoldingButton_vector2 = vector2_coinSymbolScroll_fromHomePos_toZenitPos * MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
            currentTopRightPosOfSpendableCoinSymbolHoldingButton_vector2.x = currentLowLeftPosOfSpendableCoinSymbolHoldingButton_vector2.x + 1;
            currentTopRightPosOfSpendableCoinSymbolHoldingButton_vector2.y = currentLowLeftPosOfSpendableCoinSymbolHoldingButton_vector2.y + 1;

            main_script.ui_screens.scrollingCoinCount_inBuyLevelsScreen_isCurrentlyScrolling_andNotAtHomePos = true;
            main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.buyLevelsScreenUpperTexts_scrollAssist, currentLowLeftPosOfSpendableCoinSymbolHoldingButton_vector2, currentTopRightPosOfSpendableCoinSymbolHoldingButton_vector2);



            //here the exploding podiums stuff starts -----------------------------       
            if (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation > 0.5f & levelpackWillBeUnlockedDuringThisCoinScrollAnimation)
            {
                //this is the code for unlocking the levelpack during the coin scroll animation
                //-----------------------
                main_script.audioPlayMagazine.Play_bulletShotOffscreen();

                // true marks a coin purchase, so the cost is deducted inside. Clearing the flag on
                // the next line keeps this to a single unlock.
                UnlockLevelpack(levelpackToUnlockDuringCoinScrollAnimation, true);
                levelpackWillBeUnlockedDuringThisCoinScrollAnimation = false;
            }

            if (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation > 0.5f & !playerHasEnoughSpendableCoinsToBuyLevelpack & !buyLevelDeniedSound_hasAlreadyBeenPlayed)
            {
                main_script.audioPlayMagazine.Play_gameOver();
                buyLevelDeniedSound_hasAlreadyBeenPlayed = true;
            }


            if (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation > 0.5f & playerHasEnoughSpendableCoinsToBuyLevelpack)
            {
                // The second half is remapped to 0..1: a screen progress of 0.75 gives 0.5, and
                // 1.0 gives 1.
                progress0to1_ofPodiumExplosionAnim = 2f * (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation - 0.5f);
                distanceProgress0to1_ofExplodingPodiums = MyMath.Get_2degParabolicFlateningRise(progress0to1_ofPodiumExplosionAnim);
                sizeGrowthProgress0to1_ofExplodingPodiums = distanceProgress0to1_ofExplodingPodiums;
                // The size follows the distance curve and reaches 0.15 at the end.
                currentSizeOfExplodingPodiums = sizeOfExplodingPodiums_inEndPosOfAnim * sizeGrowthProgress0to1_ofExplodingPodiums;

                for (int i = 0; i < numberOfPodiums_forPodiumExplosionAnim; i++)
                {
                    // Each podium moves from the coin image along its fixed course, scaled by the
                    // distance curve. For example, a course of (0.2, 0) at a curve value of 0.5
                    // sits 0.1 to the right of the coin.
                    podiumExplosionAnim_podiumMeshs[i].SetCentralPos(
                        currentPosOfCoinSymbol_onClickedButton.x + flightCourse_ofPodiums_inPodiumExplosionAnim[i].x * distanceProgress0to1_ofExplodingPodiums,
                        currentPosOfCoinSymbol_onClickedButton.y + flightCourse_ofPodiums_inPodiumExplosionAnim[i].y * distanceProgress0to1_ofExplodingPodiums,
                        main_script.stage.zPos_explodingPodiums_forSuccesfulBuyLevelpackAnim
                        );
                    podiumExplosionAnim_podiumMeshs[i].Set_localScale(currentSizeOfExplodingPodiums, currentSizeOfExplodingPodiums, 1f);
                }

                // The fade is done through the alpha of the shared material.
                currentColorOfExplodingPodiums.a = MyMath.Get_2degParabolicSteepeningDecay(progress0to1_ofPodiumExplosionAnim);
                main_script.stage.materials.podiumWithOutline_forBuyLevelpackAnim.color = currentColorOfExplodingPodiums;
            }

            if (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation > 0.5f & !playerHasEnoughSpendableCoinsToBuyLevelpack)
            {

                // Damped oscillation. The amplitude 50·2(1−p) shrinks from 50 at p = 0.5 to 0 at p
                // = 1, while the phase (p−0.5)·24 runs from 0 to 12 radians. For example, p = 0.75
                // gives −50·0.5·sin 6 ≈ +7.0 degrees.
                currentRotationOfSpendableCoinAmountText.z =
                    -//this minus makes the sign compatible with the derivations at fancyLineCurve_orCourse
                    maxRotationDeg_ofSpendableCoinText_caseNotEnoughCoinsToBuy *
                    (2 * (1f - progress0to1_ofCurrentOpenOrCloseUIScreenAnimation))
                    * Mathf.Sin((progress0to1_ofCurrentOpenOrCloseUIScreenAnimation - 0.5f) * speed_ofRotationOfCoinText_caseNotEnoughCoinsToBuy);

                main_script.myButtons.button_array[57].optional2ndTextMesh_object.transform.eulerAngles = currentRotationOfSpendableCoinAmountText;




                // The scale uses the same remap of the second half, with x and y equal and z at 1.
                progress0to1_ofShakeSpendableCoinCountIfTooLowAnim = 2f * (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation - 0.5f);
                currentSizeOfSpendableCoinsTextObject_vector3.x = main_script.ui_screens.spendableCoinText_inBuyLevelsScreen_objectSize * sizeMagnifyingFactor_forSpendableCoins_ifTooLowAnim * MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_ofShakeSpendableCoinCountIfTooLowAnim);
                currentSizeOfSpendableCoinsTextObject_vector3.y = currentSizeOfSpendableCoinsTextObject_vector3.x;
                currentSizeOfSpendableCoinsTextObject_vector3.z = 1f;

                main_script.myButtons.button_array[57].optional2ndTextMesh_object.transform.localScale = currentSizeOfSpendableCoinsTextObject_vector3;
            }
            //here the exploding podiums stuff ends ---------------------------------
        }


    }//end of Ggf_ScrollSpendableCoinSymbl()


    /// <summary>
    /// Unlocks one levelpack and refreshes everything that depends on it: saved data, the coin
    /// count for coin purchases, the table, the top UI sizes and the upper text. The coin balance
    /// is checked in the caller before the animation, not here.
    /// </summary>
    void UnlockLevelpack(int concernedLevelpack, bool trueForBoughtViaCoins_falseForViaMoney)
    {
        main_script.stage.levels.levelpackArray[concernedLevelpack].isUnlocked = true;
        // The unlock flag is mirrored into gd.lpu before gd is saved below.
        main_script.gd.lpu[concernedLevelpack] = main_script.stage.levels.levelpackArray[concernedLevelpack].isUnlocked;


        if (trueForBoughtViaCoins_falseForViaMoney)
        {
            // For example, 600 coins and a cost of 500 leave 100. The new count is written into gd
            // before the save.
            main_script.currentSpendableCoins = main_script.currentSpendableCoins - main_script.stage.levels.levelpackArray[concernedLevelpack].coinCost_forThisLevelpack;
            main_script.fileSaverAndLoader_forGameData.Convert_currentSpendableCoinCount_andWriteItTo_gd();
        }
        main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();


        if (main_script.stage.levels.Check_ifAllLevelpacksAreUnlocked())
        {
            buyALLLevelsButtonIsStillAvailable = false;
        }


        //refreshing the top quads and texts, because coin symbol onto the bought shop button -----------
        main_script.ui_screens.buyLevelsScrollTable.Set_offScreen();
        // The table is taken off screen and put back on, which rebuilds it with the new unlock
        // state.
        main_script.ui_screens.buyLevelsScrollTable.Set_onScreen(buyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver);
        main_script.ui_screens.buyLevelsScrollTable.Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState(buyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver);
        // ------------------------------------------


        if (trueForBoughtViaCoins_falseForViaMoney)
        {
            // During a coin purchase, the buttons stay disabled and only the text of the coin
            // count is updated, without re-measuring, while the animation continues.
            Set_interactibilityOfAllButtonsInScreen(false);
            Set_spendableCoinReminderTextDisplay_atTopsideUI(false);
        }
        

        // The lowest locked price is recomputed first because the top UI sizes are derived from
        // it; 0 means all packs are unlocked.
        main_script.stage.levels.Calc_coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked();
        main_script.podiumAttachments.Set_overAllCoinCountForLeveloverview_andRecalcNewTopsideUIButtonSizesForNextSetButtonsActive(main_script.currentSpendableCoins, main_script.stage.levels.coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked);

        // Unlocking the displayed pack removes its highlight and clears the flag. With origin
        // index 1, back then resets the flying objects and resumes the game instead of opening the
        // level overview.
        if (concernedLevelpack == main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes)
        {
            blinkingButtonMesh_forBuyViaCoinsButton.Set_offscreen();
            runningLevelThatWasInteruptedForThisScreenHasNotBeenUnlockedMeanwhile = false;
        }

        if(
            main_script.stage.levels.levelpackArray[
                main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes
                ].isUnlocked
          )
        {
            main_script.myButtons.SetText(
                    ""
                     + main_script.stage.levels.levelpackArray[
                            main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes
                            ].text_nameOfLevelpackForBuyLevelsScreen
                    + " levels "
                   
                    + "are now unlocked."
                    , MyButtons.Buttons.buyLevelsScreenUpperTexts);
        }



        // Any unlock moves the free test flight phase to readyToTestflight.
        main_script.stage.levels.Set_new_freeTestFlightPhase(Levels.FreeTestFlightPhase.readyToTestflight);



        // When the active screen index is 8, the back button is activated even if it was withheld.
        if (main_script.ui_screens.activeUIScreenIndex == 8)
        {
            main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.backFromBuyLevels);
        }


        // Reported once for this levelpack index.
        main_script.achievementsAndLeaderboards.ReportAchievementFor_unlockedLevelpack(concernedLevelpack);


    }//end of UnlockLevelpack()

    /// <summary>
    /// Same steps as UnlockLevelpack for all levelpacks at once, with the buy-all cost deducted for
    /// coin purchases. Buttons are not disabled here, since no coin animation follows this path.
    /// </summary>
    void UnlockAllLevelpacks_viaPurchasedAllAtOnce(bool trueForBoughtViaCoins_falseForViaMoney)
    {

        // Unlocks indexes 0 through numberOfLevelpacks − 1, while the achievements below are
        // reported from index 1 onward.
        for (int i = 0; i < Levels.numberOfLevelpacks; i++)
        {
            main_script.stage.levels.levelpackArray[i].isUnlocked = true;

            main_script.gd.lpu[i] = main_script.stage.levels.levelpackArray[i].isUnlocked;
        }

        if (trueForBoughtViaCoins_falseForViaMoney)
        {
            main_script.currentSpendableCoins = main_script.currentSpendableCoins - main_script.stage.levels.coinCost_forBuyAllLevels;
            main_script.fileSaverAndLoader_forGameData.Convert_currentSpendableCoinCount_andWriteItTo_gd();
        }
        main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();


        buyALLLevelsButtonIsStillAvailable = false;


        //refreshing the top quads and texts, because coin symbol onto the bought shop button -----------
        main_script.ui_screens.buyLevelsScrollTable.Set_offScreen();
        main_script.ui_screens.buyLevelsScrollTable.Set_onScreen(buyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver);
        main_script.ui_screens.buyLevelsScrollTable.Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState(buyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver);
        // ------------------------------------------


        if (trueForBoughtViaCoins_falseForViaMoney)
        {
            Set_spendableCoinReminderTextDisplay_atTopsideUI(false);
        }


        main_script.stage.levels.Calc_coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked();
        main_script.podiumAttachments.Set_overAllCoinCountForLeveloverview_andRecalcNewTopsideUIButtonSizesForNextSetButtonsActive(main_script.currentSpendableCoins, main_script.stage.levels.coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked);

        blinkingButtonMesh_forBuyViaCoinsButton.Set_offscreen();
        runningLevelThatWasInteruptedForThisScreenHasNotBeenUnlockedMeanwhile = false;


        main_script.myButtons.SetText
            (
             ""
            + "All levels "
            + "are now unlocked."
            , MyButtons.Buttons.buyLevelsScreenUpperTexts);

        main_script.stage.levels.Set_new_freeTestFlightPhase(Levels.FreeTestFlightPhase.readyToTestflight);



        if (main_script.ui_screens.activeUIScreenIndex == 8)
        {
            main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.backFromBuyLevels);
        }

        // Reports one achievement per levelpack index from 1 up to numberOfLevelpacks − 1.
        for (int i = 1; i < Levels.numberOfLevelpacks; i++)
        {
            main_script.achievementsAndLeaderboards.ReportAchievementFor_unlockedLevelpack(i);
        }


    }//end of UnlockAllLevelpacks_viaPurchasedAllAtOnce()



    /// <summary>
    /// Puts the coin holder back on its home rectangle (0,0)-(1,1) and clears the scrolling flag on
    /// ui_screens.
    /// </summary>
    void Set_currentSpendableCoinSymbolToItsHomePos()
    {
        main_script.ui_screens.scrollingCoinCount_inBuyLevelsScreen_isCurrentlyScrolling_andNotAtHomePos = false;

        currentLowLeftPosOfSpendableCoinSymbolHoldingButton_vector2.x = 0;
        currentLowLeftPosOfSpendableCoinSymbolHoldingButton_vector2.y = 0;
        currentTopRightPosOfSpendableCoinSymbolHoldingButton_vector2.x = 1;
        currentTopRightPosOfSpendableCoinSymbolHoldingButton_vector2.y = 1;
        main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.buyLevelsScreenUpperTexts_scrollAssist, currentLowLeftPosOfSpendableCoinSymbolHoldingButton_vector2, currentTopRightPosOfSpendableCoinSymbolHoldingButton_vector2);

    }//end of Set_currentSpendableCoinSymbolToItsHomePos()


    /// <summary>
    /// Decides the back button on each opening. It is shown when coming from index 11 or when the
    /// displayed sky skin index is 0. Otherwise it is withheld only when all of these hold: coins
    /// are below the lowest locked price, there has been no multiplayer login since first launch,
    /// it has not yet been withheld by this instance, the screen was joined by clicking a locked
    /// podium, and fewer than 3 forced visits have been counted.
    /// </summary>
    void Decide_ifBackFromThisScreenButton_isDisplayed()
    {
        if (
            main_script.ui_screens.previousUIScreenIndex == 11
            |
            main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes == 0)
        {
            backFromThisScreenButton_isDisplayed = true;
        }
        else if
            (
                main_script.currentSpendableCoins < main_script.stage.levels.coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked
                    &&
                !UI_promt.playerHasSuccessfullyLoggedInToMultiplayer_sinceFirstAppLaunch
                    &&
                !playerHasAlreadyBeenForceLead_toEarnCoinsExplanationScreen_sinceApplaunch
                    &&
                 screenWasJoined_byClickingOnAPodiumButtonOfALockedLevel
                    &&
                 numberOfTimes_howOftenPlayerWasForceLead_toEarnCoinsExplanationScreen_sinceFirstApplaunch
                    <
                 maxNumberOfTimes_howOftenPlayerIsForceLead_toEarnCoinsExplanationScreen_sinceFirstApplaunch
             )
        {
            playerHasAlreadyBeenForceLead_toEarnCoinsExplanationScreen_sinceApplaunch = true;

            numberOfTimes_howOftenPlayerWasForceLead_toEarnCoinsExplanationScreen_sinceFirstApplaunch++;
            // Each withholding raises the count, which is copied into gd.nfe and saved
            // immediately.
            main_script.gd.nfe = numberOfTimes_howOftenPlayerWasForceLead_toEarnCoinsExplanationScreen_sinceFirstApplaunch;
            main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();

            backFromThisScreenButton_isDisplayed = false;

        }
        else
        {
            backFromThisScreenButton_isDisplayed = true;
        }
    }//end of Decide_ifBackFromThisScreenButton_isDisplayed


    /// <summary>
    /// Money buttons are hidden when the screen was joined from a locked podium or the fade-over
    /// and that podium's levelpack is 1 or 2. The exception is joining via the fade-over with coins
    /// below the lowest locked price. In every other case they are shown; for example, fade-over,
    /// pack 2, 100 coins and a lowest price of 500 gives shown.
    /// </summary>
    void Decide_ifbuyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver()
    {

        // The lookup runs on every opening, using the static level index as it was last set.
        index_ofLevelpackOfPodiumFromWhichScreenWasJoined = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(levelpackIndependentLevelIndex_ofLockedPodiumFromWhichThisScreenWasJoined).indexOfLevelpackThisLevelIsIn;

        if ((screenWasJoined_byClickingOnAPodiumButtonOfALockedLevel | screenWasJoined_fromFadeOverFromEndlessFlowInALockedLevel) &
            (index_ofLevelpackOfPodiumFromWhichScreenWasJoined == 1 | index_ofLevelpackOfPodiumFromWhichScreenWasJoined == 2)
           )
        {
            buyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver = false;
            if (screenWasJoined_fromFadeOverFromEndlessFlowInALockedLevel &
                main_script.currentSpendableCoins < main_script.stage.levels.coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked)
            {
                buyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver = true;
            }
        }
        else
        {
            buyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver = true;
        }
    }//end of Decide_ifbuyViaMoneyButtons_areDisplayable_becauseHidingForNewPlayersIsOver()




}//end of script
