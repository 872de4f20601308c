/*
 * Lays out the row of top-side buttons on the level overview and level-finished screens, keeps
 * each level's tendency arrow in step with saved game data, and swaps the blinking play-button
 * material when the game mode flips. The button layout is a left-to-right chain: each button's
 * left edge comes from the previous button's right edge plus a gap, and some widths come from the
 * rendered width of text meshes. Every button also stores a larger touch rectangle that reaches up
 * to the screen height. Tendency-arrow visibility and colour live in two main_script arrays that
 * mirror the persisted gd.tais and gd.tas arrays, so Init_tendencyArrows_stateAndIfTheyAreShown
 * must run before the arrows are changed. Side scrolling is blocked by
 * Trigger_blinkingButtonMeshs_forOneBigHubAnimCylce_withColorChangeOnPeak and allowed again by
 * Change_buttonBlinkerColor_andColorOfContainedText.
 */
using UnityEngine;

public partial class PodiumAttachments : MonoBehaviour
{
    /// <summary>
    /// Recomputes every top-side button rectangle in one pass and hands each to MyButtons only as
    /// stored size and position, without showing it. Order matters: each x value depends on the one
    /// computed just before it. For example, with the coin text at x = 10, text extents 1.5,
    /// text-to-assist gap 0.2, assist extents 0.5 and a right margin of 0.3, the assist sits at 10
    /// + 3 + 0.2 = 13.2 and the coin button's right edge is 13.2 + 1 + 0.3 = 14.5. The flag button
    /// then starts at 14.5 plus the button gap.
    /// </summary>
    void Reset_layoutExtentAndPos_ofOverallCoinAndFlagCount_Buttons()
    {
        // Twice the renderer bounds extent is the full width of the text as it is currently
        // rendered. The text content must therefore be set before this runs, or the assist text is
        // placed against a stale width.
        currentPosition_ofOverallCoinCountTextForLevelOverview_assist.x = currentPosition_ofOverallCoinCountTextForLevelOverview.x + 2.0f * overallCoinCountForLevelOverview_textMeshObject.GetComponent<Renderer>().bounds.extents.x + xGap_betweenOverallCoinCountText_andHisTextAssist;
        currentPosition_ofOverallCoinCountTextForLevelOverview_assist.y = currentPosition_ofOverallCoinCountTextForLevelOverview.y + yOffset_fromOverallCoinCountText_toHisAssistText;
        // The coin button's right edge is not fixed: it grows with the widths of both coin texts,
        // so a longer count pushes every later button to the right.
        xPos_markingCurrentRightEdge_ofOverallCoinCountButton = currentPosition_ofOverallCoinCountTextForLevelOverview_assist.x + 2.0f * overallCoinCountForLevelOverview_textMeshObject_assist.GetComponent<Renderer>().bounds.extents.x + xGap_betweenOverallCoinCountTextAssistsRightEnd_andRightEdgeOfAccordingButton;
        currentTopRightPos_ofOverallCoinCountButton.x = xPos_markingCurrentRightEdge_ofOverallCoinCountButton;
        // All top-row buttons share this upper edge. Their lower edges come from the static
        // coin-button low-left y.
        currentTopRightPos_ofOverallCoinCountButton.y = main_script.ui_screens.yPos_ofUpperEdge_ofLevelOverviewTopsideUIButtons;

        // The same rectangle is stored for both the overview variant and the level-finished
        // variant of the coin button, so the two screens stay aligned.
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.toBuyLevelsScreen_fromLevelOverview, main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButton, currentTopRightPos_ofOverallCoinCountButton);
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.toBuyLevelsScreen_fromLevelFinished, main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButton, currentTopRightPos_ofOverallCoinCountButton);

        // The touch rectangle starts as a copy of the visible button and then has its top raised
        // to the full screen height. Its lower-left corner comes from a separate static point, so
        // taps above and around the visible button still count.
        currentTopRightPos_ofOverallCoinCountButton_touchAreaAssist = currentTopRightPos_ofOverallCoinCountButton;
        currentTopRightPos_ofOverallCoinCountButton_touchAreaAssist.y = main_script.yHeight_ofScreen;
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.toBuyLevelsScreen_fromLevelOverview_touchAreaAssist, main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButtons_touchAreaAssist, currentTopRightPos_ofOverallCoinCountButton_touchAreaAssist);
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.toBuyLevelsScreen_fromLevelFinished_touchAreaAssist, main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButtons_touchAreaAssist, currentTopRightPos_ofOverallCoinCountButton_touchAreaAssist);

        // The flag button begins one standard button gap to the right of the coin button's
        // computed right edge.
        xPos_markingCurrentLeftEdge_ofOverallFlagCountButton = xPos_markingCurrentRightEdge_ofOverallCoinCountButton + main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
        currentXPos_markingOverallFlagCountSymbol = xPos_markingCurrentLeftEdge_ofOverallFlagCountButton + xDistance_fromOverallFlagCountButtonsLeftEdge_toOverallFlagCountSymbol;
        currentXPos_markingOverallFlagCountTextsLeftEdge = currentXPos_markingOverallFlagCountSymbol + xDistance_fromOverallFlagCountSymbol_toOverallFlagCountTextsLeftEdge;
        // The flag text reuses the coin text's gap constant, so both count buttons have the same
        // inner spacing.
        currentXPos_markingOverallFlagCountTextsAssistsLeftEdge = currentXPos_markingOverallFlagCountTextsLeftEdge + 2.0f * overallFlagCountForLevelOverview_textMeshObject.GetComponent<Renderer>().bounds.extents.x + xGap_betweenOverallCoinCountText_andHisTextAssist;
        currentLowLeftPos_ofOverallFlagCountButton.x = xPos_markingCurrentLeftEdge_ofOverallFlagCountButton;
        currentLowLeftPos_ofOverallFlagCountButton.y = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButton.y;
        // The flag button's right edge is derived the same way as the coin button's: the assist
        // text's start, plus its full rendered width, plus the shared right margin.
        currentTopRightPos_ofOverallFlagCountButton.x = currentXPos_markingOverallFlagCountTextsAssistsLeftEdge + 2.0f * overallFlagCountForLevelOverview_textMeshObject_assist.GetComponent<Renderer>().bounds.extents.x + xGap_betweenOverallCoinCountTextAssistsRightEnd_andRightEdgeOfAccordingButton;
        currentTopRightPos_ofOverallFlagCountButton.y = main_script.ui_screens.yPos_ofUpperEdge_ofLevelOverviewTopsideUIButtons;
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsFlagsButton, currentLowLeftPos_ofOverallFlagCountButton, currentTopRightPos_ofOverallFlagCountButton);
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.toBuyBirdsScreen_fromLevelFinished, currentLowLeftPos_ofOverallFlagCountButton, currentTopRightPos_ofOverallFlagCountButton);

        // The flag texts take their y from the coin text, and the assist gets the same vertical
        // offset, so both count rows line up.
        currentPosition_ofOverallFlagCountTextForLevelOverview.x = currentXPos_markingOverallFlagCountTextsLeftEdge;
        currentPosition_ofOverallFlagCountTextForLevelOverview.y = currentPosition_ofOverallCoinCountTextForLevelOverview.y;
        currentPosition_ofOverallFlagCountTextForLevelOverview_assist.x = currentXPos_markingOverallFlagCountTextsAssistsLeftEdge;
        currentPosition_ofOverallFlagCountTextForLevelOverview_assist.y = currentPosition_ofOverallFlagCountTextForLevelOverview.y + yOffset_fromOverallCoinCountText_toHisAssistText;

        // The flag touch rectangle keeps the flag button's horizontal span and uses the shared
        // touch-area bottom, with its top at the screen height.
        currentLowLeftPos_ofOverallFlagCountButton_touchAreaAssist.x = xPos_markingCurrentLeftEdge_ofOverallFlagCountButton;
        currentLowLeftPos_ofOverallFlagCountButton_touchAreaAssist.y = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButtons_touchAreaAssist.y;
        currentTopRightPos_ofOverallFlagCountButton_touchAreaAssist.x = currentTopRightPos_ofOverallFlagCountButton.x;
        currentTopRightPos_ofOverallFlagCountButton_touchAreaAssist.y = main_script.yHeight_ofScreen;
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsFlagsButton_touchAreaAssist, currentLowLeftPos_ofOverallFlagCountButton_touchAreaAssist, currentTopRightPos_ofOverallFlagCountButton_touchAreaAssist);
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.toBuyBirdsScreen_fromLevelFinished_touchAreaAssist, currentLowLeftPos_ofOverallFlagCountButton_touchAreaAssist, currentTopRightPos_ofOverallFlagCountButton_touchAreaAssist);

        // The coloured-bird button has a fixed width taken from ui_screens, unlike the two count
        // buttons, which are sized by their text.
        currentLowLeftPos_ofColoredBirdButton.x = currentTopRightPos_ofOverallFlagCountButton.x + main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
        currentLowLeftPos_ofColoredBirdButton.y = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButton.y;
        currentTopRightPos_ofColoredBirdButton.x = currentLowLeftPos_ofColoredBirdButton.x + main_script.ui_screens.xWidth_ofColoredBirdSymbolButton;
        currentTopRightPos_ofColoredBirdButton.y = main_script.ui_screens.yPos_ofUpperEdge_ofLevelOverviewTopsideUIButtons;
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton, currentLowLeftPos_ofColoredBirdButton, currentTopRightPos_ofColoredBirdButton);

        currentLowLeftPos_ofColoredBirdButton_touchAreaAssist.x = currentLowLeftPos_ofColoredBirdButton.x;
        currentLowLeftPos_ofColoredBirdButton_touchAreaAssist.y = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButtons_touchAreaAssist.y;
        currentTopRightPos_ofColoredBirdButton_touchAreaAssist.x = currentTopRightPos_ofColoredBirdButton.x;
        currentTopRightPos_ofColoredBirdButton_touchAreaAssist.y = main_script.yHeight_ofScreen;
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton_touchAreaAssist, currentLowLeftPos_ofColoredBirdButton_touchAreaAssist, currentTopRightPos_ofColoredBirdButton_touchAreaAssist);

        // The disable-ads button follows the coloured-bird button with the same gap and has its
        // own fixed width.
        currentLowLeftPos_ofDisableAdsButton.x = currentTopRightPos_ofColoredBirdButton.x + main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
        currentLowLeftPos_ofDisableAdsButton.y = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButton.y;
        currentTopRightPos_ofDisableAdsButton.x = currentLowLeftPos_ofDisableAdsButton.x + main_script.ui_screens.xWidth_ofDisableAdsButton;
        currentTopRightPos_ofDisableAdsButton.y = main_script.ui_screens.yPos_ofUpperEdge_ofLevelOverviewTopsideUIButtons;
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.disableAds, currentLowLeftPos_ofDisableAdsButton, currentTopRightPos_ofDisableAdsButton);

        currentLowLeftPos_ofDisableAdsButton_touchAreaAssist.x = currentLowLeftPos_ofDisableAdsButton.x;
        currentLowLeftPos_ofDisableAdsButton_touchAreaAssist.y = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButtons_touchAreaAssist.y;
        currentTopRightPos_ofDisableAdsButton_touchAreaAssist.x = currentTopRightPos_ofDisableAdsButton.x;
        currentTopRightPos_ofDisableAdsButton_touchAreaAssist.y = main_script.yHeight_ofScreen;
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.disableAds_touchAreaAssist, currentLowLeftPos_ofDisableAdsButton_touchAreaAssist, currentTopRightPos_ofDisableAdsButton_touchAreaAssist);

        // The right obscuring tile's left wall is set at the coloured-bird button's left edge.
        main_script.ui_screens.Set_levelOverviewsTopsideUIButtons_leftWall_OfRightObscuringTile(currentLowLeftPos_ofColoredBirdButton.x);


        currentLowLeftPos_of_toGpg_fromLevelOverview_Button.x = currentTopRightPos_ofColoredBirdButton.x + main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
        currentTopRightPos_of_toGpg_fromLevelOverview_Button.x = currentLowLeftPos_of_toGpg_fromLevelOverview_Button.x + main_script.ui_screens.xWidth_of_toGpg_fromLevelOverview_Button;


        // The gpg button's left edge is set to x = 2.0 here, replacing the value computed just
        // above. Its right edge is then 2.0 plus its fixed width, independent of the chained
        // buttons.
        currentLowLeftPos_of_toGpg_fromLevelOverview_Button.x = 2.0f;
        currentTopRightPos_of_toGpg_fromLevelOverview_Button.x = currentLowLeftPos_of_toGpg_fromLevelOverview_Button.x + main_script.ui_screens.xWidth_of_toGpg_fromLevelOverview_Button;


        // Its vertical extent matches the rest of the top row.
        currentLowLeftPos_of_toGpg_fromLevelOverview_Button.y = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButton.y;
        currentTopRightPos_of_toGpg_fromLevelOverview_Button.y = main_script.ui_screens.yPos_ofUpperEdge_ofLevelOverviewTopsideUIButtons;
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.toGpg_fromLevelOverview, currentLowLeftPos_of_toGpg_fromLevelOverview_Button, currentTopRightPos_of_toGpg_fromLevelOverview_Button);

        // The gpg touch rectangle follows the same pattern as the others: the button's horizontal
        // span, the shared touch-area bottom and a top at the screen height.
        currentLowLeftPos_of_toGpg_fromLevelOverview_Button_touchAreaAssist.x = currentLowLeftPos_of_toGpg_fromLevelOverview_Button.x;
        currentLowLeftPos_of_toGpg_fromLevelOverview_Button_touchAreaAssist.y = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButtons_touchAreaAssist.y;
        currentTopRightPos_of_toGpg_fromLevelOverview_Button_touchAreaAssist.x = currentTopRightPos_of_toGpg_fromLevelOverview_Button.x;
        currentTopRightPos_of_toGpg_fromLevelOverview_Button_touchAreaAssist.y = main_script.yHeight_ofScreen;
        main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.toGpg_fromLevelOverview_touchAreaAssist, currentLowLeftPos_of_toGpg_fromLevelOverview_Button_touchAreaAssist, currentTopRightPos_of_toGpg_fromLevelOverview_Button_touchAreaAssist);

        main_script.ui_screens.Set_levelOverviewsTopsideUIButtons_leftWall_OfRightObscuringTile(currentLowLeftPos_ofColoredBirdButton.x);
    }

    /// <summary>
    /// Allocates both runtime arrays with one entry per level, then fills them either with defaults
    /// or from the loaded game data. If gd.tais or gd.tas is shorter than numberOfAllLevels on the
    /// loading path, the copy loop throws an IndexOutOfRangeException.
    /// </summary>
    void Init_tendencyArrows_stateAndIfTheyAreShown()
    {
        main_script.tendencyArrowsAreShown_array = new bool[numberOfAllLevels];
        main_script.tendencyArrowsState_trueMeansGreen_falseMeansRed = new bool[numberOfAllLevels];

        // With no saved file at startup, fresh persistent arrays are created. New bool arrays
        // default to false, so every arrow starts hidden and red, and gd.tas is left at those
        // defaults.
        if (!main_script.fileSaverAndLoader_forGameData.localGameDataFileExistedAtProgramStart_meaningIsNotFirstAppLaunchAfterInstall)
        {
            main_script.gd.tais = new bool[numberOfAllLevels];
            main_script.gd.tas = new bool[numberOfAllLevels];
            for (int i = 0; i < numberOfAllLevels; i++)
            {
                // On first launch every arrow is hidden, and gd.tais mirrors that value so it is
                // saved with the game data.
                main_script.tendencyArrowsAreShown_array[i] = false;
                main_script.gd.tais[i] = main_script.tendencyArrowsAreShown_array[i];
            }
        }
        else
        {
            for (int i = 0; i < numberOfAllLevels; i++)
            {
                // On later launches, visibility and colour are copied element by element from the
                // saved data.
                main_script.tendencyArrowsAreShown_array[i] = main_script.gd.tais[i];
                main_script.tendencyArrowsState_trueMeansGreen_falseMeansRed[i] = main_script.gd.tas[i];
            }
        }

        // Applies the directions for all levels once, after both arrays are filled on either path.
        Set_allTendencyArrowsAccording_to_gd();
    }

    /// <summary>
    /// Maps each level's stored flags to an arrow direction: a hidden arrow gets center, a shown
    /// green one gets up and a shown red one gets down.
    /// </summary>
    void Set_allTendencyArrowsAccording_to_gd()
    {
        for (int i = 0; i < numberOfAllLevels; i++)
        {
            if (!main_script.tendencyArrowsAreShown_array[i])
            {
                Set_tendencyArrowDirection(i, Main_Script_LandeVel.side.center);
            }
            else
            {
                if (main_script.tendencyArrowsState_trueMeansGreen_falseMeansRed[i])
                {
                    Set_tendencyArrowDirection(i, Main_Script_LandeVel.side.up);
                }
                else
                {
                    Set_tendencyArrowDirection(i, Main_Script_LandeVel.side.down);
                }
            }
        }
    }

    /// <summary>
    /// Starts the jump state for one level, indexed independently of level packs. The
    /// podium-centered flag is cleared at the same time, so centering is tracked from this point
    /// on.
    /// </summary>
    public void Mark_levelAs_tendencyArrowIsJumping(int concerned_levelpackIndependentLevelIndex)
    {
        main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(concerned_levelpackIndependentLevelIndex).tendencyArrowIsJumping = true;
        main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(concerned_levelpackIndependentLevelIndex).podiumHasBeenInScreenCenter_sinceTendencyArrowStartedJumping = false;
    }

    /// <summary>
    /// Marks the arrow as shown and writes that to gd.tais so it persists. It then swaps the arrow
    /// mesh to the coin-symbol material and zeroes its rotation, which clears any arrow orientation
    /// set by Set_tendencyArrowDirection.
    /// </summary>
    public void Mark_levelAs_useCoinSymbol_insteadOfTendencyArrow(int concerned_levelpackIndependentLevelIndex)
    {
        main_script.tendencyArrowsAreShown_array[concerned_levelpackIndependentLevelIndex] = true;
        main_script.gd.tais[concerned_levelpackIndependentLevelIndex] = main_script.tendencyArrowsAreShown_array[concerned_levelpackIndependentLevelIndex];

        main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(concerned_levelpackIndependentLevelIndex).useCoinSymbol_insteadOfTendencyArrow = true;

        tendencyArrows_array[concerned_levelpackIndependentLevelIndex].Set_material(main_script.stage.materials.coinSymbol_overlay);
        tendencyArrows_array[concerned_levelpackIndependentLevelIndex].SetRotation(0.0f, 0.0f, 0.0f);
    }

    /// <summary>
    /// Clears the jump state, the coin-symbol use, the centered flag and the jump y offset for the
    /// level. The arrow then turns up or down according to the stored colour only; the shown flag
    /// is not consulted here, so center is never chosen.
    /// </summary>
    public void Mark_levelAs_stopJumpingTendencyArrow_andGgfUseArrowSymbolAgainInsteadOfCoinSymbol(int concerned_levelpackIndependentLevelIndex)
    {
        main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(concerned_levelpackIndependentLevelIndex).tendencyArrowIsJumping = false;
        main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(concerned_levelpackIndependentLevelIndex).useCoinSymbol_insteadOfTendencyArrow = false;

        main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(concerned_levelpackIndependentLevelIndex).podiumHasBeenInScreenCenter_sinceTendencyArrowStartedJumping = false;
        main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(concerned_levelpackIndependentLevelIndex).current_yOffset_ofTendencyArrowRespCoinSymbol_duringItsJumpAnim = 0.0f;
        
        if (main_script.tendencyArrowsState_trueMeansGreen_falseMeansRed[concerned_levelpackIndependentLevelIndex])
        {
            Set_tendencyArrowDirection(concerned_levelpackIndependentLevelIndex, Main_Script_LandeVel.side.up);
        }
        else
        {
            Set_tendencyArrowDirection(concerned_levelpackIndependentLevelIndex, Main_Script_LandeVel.side.down);
        }
    }

    /// <summary>
    /// These values are static, so every PodiumAttachments instance shares them.
    /// </summary>
    public static float
    zoomIntensity_ofScrolledFlagSymbol = 2.5f,
    additional_zOffset_ofScrolledFlag = -0.01f;

    /// <summary>
    /// Swaps the blinker material for every level, not only the podiums on screen, then refreshes
    /// the play-button texts and symbols. Finally it sets the flag that allows side scrolling
    /// again.
    /// </summary>
    public void Change_buttonBlinkerColor_andColorOfContainedText(bool trueMeansFlipToNormalModeConfig_falseMeansFlipToEndlessFlowModeConfig)
    {
        if (trueMeansFlipToNormalModeConfig_falseMeansFlipToEndlessFlowModeConfig)
        {
            for (int i = 0; i < numberOfAllLevels; i++)
            {
                // true selects the normal-mode blinker material and false selects the endless-flow
                // one, matching the parameter name.
                blinkingButtonsMeshs_array[i].Set_material(main_script.stage.materials.blinkButtonForLevelOverviewScreen);
            }
        }
        else
        {
            for (int i = 0; i < numberOfAllLevels; i++)
            {
                blinkingButtonsMeshs_array[i].Set_material(main_script.stage.materials.blinkButtonForLevelOverviewScreen_endlessFlowMode);
            }
        }
        SetScalePosAndGgfContentFor_playButtonTextMeshs_andSymbols();
        // This is the only place shown that sets the scroll flag back to true, which ends the
        // block set by Trigger_blinkingButtonMeshs_forOneBigHubAnimCylce_withColorChangeOnPeak.
        main_script.sideScrolling_inLevelOverview_isAllowed_meaningButtonBlinkerAnimAtChangeModes_isNotRunning = true;
    }

    /// <summary>
    /// Blocks side scrolling and clears the peak colour-change flag before queuing one custom blink
    /// cycle on each visible podium. Only the podiums currently on screen receive the cycle.
    /// </summary>
    public void Trigger_blinkingButtonMeshs_forOneBigHubAnimCylce_withColorChangeOnPeak(bool trueMeansFlipToNormalModeColor_falseMeansFlipToEndlessFlowModeColor)
    {
        main_script.sideScrolling_inLevelOverview_isAllowed_meaningButtonBlinkerAnimAtChangeModes_isNotRunning = false;
        colorChangeOfBlinker_atPeakOfCustomCycleAlreadyHappened = false;
        for (int i = 0; i < numberOfPodiumsWithVisibleProfileFotos; i++)
        {
            // A slot value of -1 means no podium is in that slot, so the slot is skipped instead
            // of being used as an array index.
            if (indexesOfCurrentFivePodiums_minusOneMeansNone[i] != -1)
            {
                // The custom cycle carries the target mode flag through to the colour change at
                // its peak.
                blinkingButtonsMeshs_array[indexesOfCurrentFivePodiums_minusOneMeansNone[i]].Insert_oneCycleWithCustomAnimSpecs_andColorChangeOnPeak(1.0f, 6.0f, trueMeansFlipToNormalModeColor_falseMeansFlipToEndlessFlowModeColor);
            }
        }
    }

    /// <summary>
    /// Phases of the level-finished scroll sequence. The first three cover the case of a newly
    /// gained rank. The remaining four cover the case of no new rank, with or without a new
    /// personal highscore, as their suffixes state.
    /// </summary>
    public enum LevelFinishedScrollPhase
    {
        scrollMainPlayerUpward_caseNewGainedRank,
        scrollMainPlayerDownward_caseNewGainedRank,
        scrollOpponents,

        scrollJumpPlayer_caseNoNewPersonalHighscore,
        scrollPlayerUp_forCaseNoNewRankButNewPersonalHighscore,
        scrollText_newPersonalHighscore,
        scrollPlayerDown_forCaseNoNewRankButNewPersonalHighscore
    }
}
