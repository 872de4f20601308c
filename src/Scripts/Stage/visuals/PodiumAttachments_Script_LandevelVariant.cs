/*
 * Animates player photos and the items attached to them during the level finished screen: coin and
 * flag counts, name and score texts, and coin and flag symbols. It also handles hops of single
 * photos and a flag symbol that rolls onto another rank. Each animation follows the same order: a
 * hand-over or Prepare method captures start positions, sizes and displacement vectors into
 * fields. Per-frame Set methods then take a 0 to 1 progress and recompute positions from those
 * fields, and a Finish method snaps to the end state. Ranks count from 0 for the leader and map to
 * array slot 17 minus rank. Because fields such as currentIndexOfScrolledFoto,
 * scrolledFoto_startingPos, currentPodiumSize and the displacement vectors are shared, each
 * Prepare or hand-over must run before its matching Set and Finish calls.
 */
using UnityEngine;

public partial class PodiumAttachments : MonoBehaviour
{
    /// <summary>
    /// Hands the scrolled slot's attachments over to the overlay copies for the given phase, so the
    /// overlays can animate while the slot's originals are hidden or rewritten. A phase matching
    /// none of the three checks leaves everything untouched.
    /// </summary>
    void GgfHandOverPosSizeAndContentOfFotoAttachments_toOverlayCopies_thenSetOffscreen(LevelFinishedScrollPhase given_levelFinishedScrollPhase)
    {
        // Slot of the photo being scrolled; this method does not set it, so it must already point
        // at the right photo.
        int i = currentIndexOfScrolledFoto;

        // Rank gained: every attachment of the slot is mirrored into its overlay copy (position,
        // scale, text), then the originals are parked, so only the overlay moves with the photo.
        if (given_levelFinishedScrollPhase == LevelFinishedScrollPhase.scrollMainPlayerUpward_caseNewGainedRank)
        {
            coinCountTextMeshObject_overlayForLevelFinishedAnim.transform.position = coinCountTextMeshObjects_array[i].transform.position;
            coinCountTextMeshObject_overlayForLevelFinishedAnim.transform.localScale = coinCountTextMeshObjects_array[i].transform.localScale;
            flagCountTextMeshObject_overlayForLevelFinishedAnim.transform.position = flagCountTextMeshObjects_array[i].transform.position;
            flagCountTextMeshObject_overlayForLevelFinishedAnim.transform.localScale = flagCountTextMeshObjects_array[i].transform.localScale;
            coinCountTextMeshComponent_overlayForLevelFinishedAnim.text = coinCountTextMeshComponents_array[i].text;
            flagCountTextMeshComponent_overlayForLevelFinishedAnim.text = flagCountTextMeshComponents_array[i].text;

            Vector3 coinSymbolPos = coinSymbol_quadTexHolders_array[i].GetCentralPos();
            Vector3 coinSymbolScale = coinSymbol_quadTexHolders_array[i].Get_localScale();
            coinSymbol_overlayForLevelFinishedAnimation_quadTexHolder.SetCentralPos(coinSymbolPos.x, coinSymbolPos.y, coinSymbolPos.z);
            coinSymbol_overlayForLevelFinishedAnimation_quadTexHolder.Set_localScale(coinSymbolScale.x, coinSymbolScale.y, coinSymbolScale.z);

            playerNameTextMeshObject_overlayForLevelFinishedAnim.transform.position = playerNamesAndHighscoreTextMeshObjects_array[i].transform.position;
            playerNameTextMeshObject_overlayForLevelFinishedAnim.transform.localScale = playerNamesAndHighscoreTextMeshObjects_array[i].transform.localScale;
            // The score overlay sits at a fixed offset from the name text, and its scale is the
            // name scale multiplied by debug_correctDifferentFontsizes.
            scoreTextMeshObject_overlayForLevelFinishedAnim.transform.position = playerNamesAndHighscoreTextMeshObjects_array[i].transform.position + vector3_fromPlayerNameToScoreText_forLevelFinishedAnim;
            scoreTextMeshObject_overlayForLevelFinishedAnim.transform.localScale = playerNamesAndHighscoreTextMeshObjects_array[i].transform.localScale * debug_correctDifferentFontsizes;
            // Name and highscore texts always come from player_array[0], whichever slot i is.
            playerNameTextMeshComponent_overlayForLevelFinishedAnim.text = main_script.players.player_array[0].Get_text_nameLimitedTo8Char_withoutHighscore();
            scoreTextMeshComponent_overlayForLevelFinishedAnim.text = main_script.players.player_array[0].Get_text_highscoreWithoutText_forCurrentLevel_doubledFontSize_debug();

            // Parking must come after the copying above; reversing the order would copy the
            // parking position into the overlays.
            coinCountTextMeshObjects_array[i].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
            flagCountTextMeshObjects_array[i].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
            playerNamesAndHighscoreTextMeshObjects_array[i].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
            coinSymbol_quadTexHolders_array[i].SetToParkingPos();
        }

        // No new personal highscore: only the score overlay is used, showing the current score.
        // Its colour and scale are captured here so
        // Set_progressOfFotoScroll_caseNoNewPersonalHighscore can fade and grow it from these
        // values.
        if (given_levelFinishedScrollPhase == LevelFinishedScrollPhase.scrollJumpPlayer_caseNoNewPersonalHighscore)
        {
            scoreTextMeshObject_overlayForLevelFinishedAnim.transform.position = playerNamesAndHighscoreTextMeshObjects_array[i].transform.position + vector3_fromPlayerNameToScoreText_forLevelFinishedAnim;
            scoreTextMeshObject_overlayForLevelFinishedAnim.transform.localScale = playerNamesAndHighscoreTextMeshObjects_array[i].transform.localScale * debug_correctDifferentFontsizes;
            scoreTextMeshComponent_overlayForLevelFinishedAnim.text = main_script.players.player_array[0].Get_text_currentScoreForCurrentLevel_asHighscoreFormattedText_doubledFontSize_debug();
            scoreTextMeshComponent_overlayForLevelFinishedAnim_currentColor = scoreTextMeshComponent_overlayForLevelFinishedAnim.color;
            scoreTextMeshObject_overlayForLevelFinishedAnim_sizeAtScrollstart = scoreTextMeshObject_overlayForLevelFinishedAnim.transform.localScale;
        }

        // New personal highscore without new rank: the overlay shows the new highscore while the
        // slot's own text is rewritten to the previous highscore.
        // FinishFotoScroll_forCaseNoNewRankButNewPersonalHighscore_moveDown later writes the
        // stored highscore back into the slot text.
        if (given_levelFinishedScrollPhase == LevelFinishedScrollPhase.scrollPlayerUp_forCaseNoNewRankButNewPersonalHighscore)
        {
            scoreTextMeshObject_overlayForLevelFinishedAnim.transform.position = playerNamesAndHighscoreTextMeshObjects_array[i].transform.position + vector3_fromPlayerNameToScoreText_forLevelFinishedAnim;
            scoreTextMeshObject_overlayForLevelFinishedAnim.transform.localScale = playerNamesAndHighscoreTextMeshObjects_array[i].transform.localScale * debug_correctDifferentFontsizes;
            scoreTextMeshObject_overlayForLevelFinishedAnim_sizeAtScrollstart = scoreTextMeshObject_overlayForLevelFinishedAnim.transform.localScale;
            scoreTextMeshComponent_overlayForLevelFinishedAnim.text = main_script.players.player_array[0].Get_text_highscoreWithoutText_forCurrentLevel_doubledFontSize_debug();
            playerNamesAndHighscoreTextMeshComponents_array[i].text = main_script.players.player_array[0].Get_text_nameLimitedTo8Char_andPreviousHighscore_forCurrentLevel_butWithCorrectedMinusCa32000Placeholders();
        }
    }

    /// <summary>
    /// Remembers which photo hops and its resting position; SetFotoPos_duringHop and FinishFotoHop
    /// both read these fields. Rank 0 maps to slot 17, rank 5 to slot 12.
    /// </summary>
    public void PrepareOneCentralFotoForHop(int rankOfFotoToHop_0meansLeader)
    {
        currentIndexOfHoppedFoto = 17 - rankOfFotoToHop_0meansLeader;
        posOfHoppedFotoOnGround = roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfHoppedFoto].Get_pos();
    }

    /// <summary>
    /// Sets up a flag symbol flying from the flag of one rank to the coin symbol of another rank on
    /// the central podium.
    /// </summary>
    public void Prepare_theScroll_ofFlagSymbol_toBetterOpponentsCoinSymbol(int rankWhereFlagScrollStarts_0meansLeader, int rankWhereFlagScrollEnds_0meansLeader)
    {
        // Slot 2 of the five current podiums is treated as the central one, and its size scales
        // the flying flag.
        currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize(indexesOfCurrentFivePodiums_minusOneMeansNone[2]);
        currentFlagSymbolSize = currentPodiumSize * sizeFactor_podiumToFlagSymbol;
        scrolledFlagSymbol_quadTexHolder.Set_localScale(currentFlagSymbolSize, currentFlagSymbolSize, 1f);

        scrolledFlagSymbol_startingPos = flagSymbol_quadTexHolders_array[17 - rankWhereFlagScrollStarts_0meansLeader].GetCentralPos();
        // Both ends get the same extra z offset, so the flying flag keeps one depth relative to
        // the symbols for the whole flight.
        scrolledFlagSymbol_startingPos.z += additional_zOffset_ofScrolledFlag;
        scrolledFlagSymbol_finalPos = coinSymbol_quadTexHolders_array[17 - rankWhereFlagScrollEnds_0meansLeader].GetCentralPos();
        scrolledFlagSymbol_finalPos.z += additional_zOffset_ofScrolledFlag;
        // This displacement field is also read by Set_xProgressOfFotoScroll and
        // Set_yProgressOfFotoScroll, so preparing a flag scroll replaces the target of any foto
        // scroll still using it.
        vector3_fromInitialScrollPos_toFinalScrollPos = scrolledFlagSymbol_finalPos - scrolledFlagSymbol_startingPos;

        emphasisingFlagSymbol_duringFlagSymbolroll_quadTexHolder.SetCentralPos(scrolledFlagSymbol_startingPos.x, scrolledFlagSymbol_startingPos.y, scrolledFlagSymbol_startingPos.z);
        // The original flag is parked while the copy flies; its rank is stored so
        // FinishFlagSymbolScroll can put it back.
        flagSymbol_quadTexHolders_array[17 - rankWhereFlagScrollStarts_0meansLeader].SetToParkingPos();
        remembered_rankWhereFlagScrollStarts_0meansLeader = rankWhereFlagScrollStarts_0meansLeader;
    }

    /// <summary>
    /// Stores the displacements from the bird position at the finish line crossing to the target
    /// and to the point near the zoom peak, plus the flag scale at the played level's podium.
    /// </summary>
    public void Prepare_animOfZoomedFlagSymbolFromFinishLine(Vector2 targetPosToGoWithZoomedFlagSymbol)
    {
        vector2_fromZoomedFlagSymbolScrollStartPos_toEndPos = targetPosToGoWithZoomedFlagSymbol - main_script.posOfBirdInMomentOfFinishLineCrossing;
        vector2_fromZoomedFlagSymbolScrollStartPos_toPosWhereFlagSymbolShouldCircaBeAtZoomPeak = posWhereFinishLineAnimFlagSymbolShouldCircaBeAtHisZoomPeak - main_script.posOfBirdInMomentOfFinishLineCrossing;
        // Unlike Prepare_theScroll_ofFlagSymbol_toBetterOpponentsCoinSymbol, the podium size here
        // is looked up by the currently played level index, not by slot 2 of the five current
        // podiums.
        current_globalScaleOfOneFlagSymbolsAtTheCentralPodium = sizeFactor_podiumToFlagSymbol * main_script.stage.leveloverviewPodiums.Get_podiumSize(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex);
    }

    /// <summary>
    /// Moves only x and keeps y as currently set, so the x and y progress can be driven by separate
    /// curves or at separate times. Example: start x 2, displacement x -4 and progress 0.25 give x
    /// 1.
    /// </summary>
    public void Set_xProgressOfFotoScroll(float xProgress_0to1_ofScroll)
    {
        currentPosOfScrolledFoto = roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfScrolledFoto].Get_pos();
        currentPosOfScrolledFoto.x = scrolledFoto_startingPos.x + xProgress_0to1_ofScroll * vector3_fromInitialScrollPos_toFinalScrollPos.x;
        SetScrolledPositionOfFotoAndFotoAttachments();
    }

    public void Set_yProgressOfFotoScroll(float yProgress_0to1_ofScroll)
    {
        // Reading the current position first keeps the x set by Set_xProgressOfFotoScroll.
        currentPosOfScrolledFoto = roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfScrolledFoto].Get_pos();
        currentPosOfScrolledFoto.y = scrolledFoto_startingPos.y + yProgress_0to1_ofScroll * vector3_fromInitialScrollPos_toFinalScrollPos.y;
        SetScrolledPositionOfFotoAndFotoAttachments();
    }

    /// <summary>
    /// Per-frame update for a jump without a new highscore: the photo rises along the jump curve by
    /// the hover displacement, while the score overlay follows, grows and fades.
    /// </summary>
    public void Set_progressOfFotoScroll_caseNoNewPersonalHighscore(float progress_0to1_ofJumpScroll)
    {
        currentPosOfScrolledFoto = roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfScrolledFoto].Get_pos();
        currentPosOfScrolledFoto.y = scrolledFoto_startingPos.y + MyMath.Get_jumpFlyCurve_via2DegParabola(progress_0to1_ofJumpScroll) * vector3_fromFotoPosOnRank_toFotoPosHoveringOverRank.y;
        roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfScrolledFoto].Set_centralPos(currentPosOfScrolledFoto.x, currentPosOfScrolledFoto.y, currentPosOfScrolledFoto.z);

        // Recomputed from the photo position and podium size, so the overlay stays attached to the
        // moving photo.
        scoreTextMeshObject_overlayForLevelFinishedAnim.transform.position = currentPosOfScrolledFoto + currentPodiumSize * vector3_fromFotoToNameAndHighscoreTextMesh + vector3_fromPlayerNameToScoreText_forLevelFinishedAnim;
        // Growth is linear in progress: with an intensity of 0.4 and progress 0.5, the scale is
        // 1.2 times the size captured at scroll start.
        scoreTextMeshObject_overlayForLevelFinishedAnim.transform.localScale = (1f + progress_0to1_ofJumpScroll * scoreTextMagnifyingIntensity_caseNoNewPersonalHighscore) * scoreTextMeshObject_overlayForLevelFinishedAnim_sizeAtScrollstart;

        // Alpha falls linearly from 1 to 0. The colour's other channels come from the value
        // captured in the hand-over, which must therefore run first.
        scoreTextMeshComponent_overlayForLevelFinishedAnim_currentColor.a = 1f - progress_0to1_ofJumpScroll;
        scoreTextMeshComponent_overlayForLevelFinishedAnim.color = scoreTextMeshComponent_overlayForLevelFinishedAnim_currentColor;
    }

    /// <summary>
    /// Rise phase for a new personal highscore without a new rank: one rise value both lifts the
    /// photo and grows the score overlay by the intensity times rise.
    /// </summary>
    public void Set_progressOf_scrollPlayerUp_forCaseNoNewRankButNewPersonalHighscore(float progress_0to1_ofJumpScroll)
    {
        float rise = MyMath.Get_2degParabolicFlateningRise(progress_0to1_ofJumpScroll);

        currentPosOfScrolledFoto = roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfScrolledFoto].Get_pos();
        currentPosOfScrolledFoto.y = scrolledFoto_startingPos.y + rise * vector3_fromFotoPosOnRank_toFotoPosHoveringOverRank.y;
        roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfScrolledFoto].Set_centralPos(currentPosOfScrolledFoto.x, currentPosOfScrolledFoto.y, currentPosOfScrolledFoto.z);

        scoreTextMeshObject_overlayForLevelFinishedAnim.transform.position = currentPosOfScrolledFoto + currentPodiumSize * vector3_fromFotoToNameAndHighscoreTextMesh + vector3_fromPlayerNameToScoreText_forLevelFinishedAnim;
        scoreTextMeshObject_overlayForLevelFinishedAnim.transform.localScale = scoreTextMeshObject_overlayForLevelFinishedAnim_sizeAtScrollstart * (1f + scoreTextMagnifyingIntensity_caseNewPersonalHighscoreButNoNewRank * rise);
    }

    /// <summary>
    /// Middle phase: holds the score at full magnification once past a threshold, and shows the
    /// three words of the personal best banner only inside a progress window.
    /// </summary>
    public void Set_progressOf_scrollTextAnim_forCaseNoNewRankButNewPersonalHighscore(float progress_0to1_ofTextAnimPhase)
    {
        // Clamps the score scale to 1 plus the intensity, the same value that
        // FinishFotoScroll_forCaseNoNewRankButNewPersonalHighscore_textAnim sets.
        if (progress_0to1_ofTextAnimPhase >= progress_0to1_ofPersonalBestTextAnimAtLevelFinished_whereScoreSizeAnimEnds)
        {
            scoreTextMeshObject_overlayForLevelFinishedAnim.transform.localScale = scoreTextMeshObject_overlayForLevelFinishedAnim_sizeAtScrollstart * (1f + scoreTextMagnifyingIntensity_caseNewPersonalHighscoreButNoNewRank);
        }

        // Both bounds are exclusive, so at exactly the start or end progress the else branch hides
        // the words.
        if (progress_0to1_ofTextAnimPhase > progress_0to1_ofPersonalBestTextAnimAtLevelFinished_wherePersonalBestTextStarts
            && progress_0to1_ofTextAnimPhase < progress_0to1_ofPersonalBestTextAnimAtLevelFinished_wherePersonalBestTextEnds)
        {
            // Maps the phase progress into the window by dividing by the window length field.
            // Example: start 0.2, length 0.5 and progress 0.45 give 0.5.
            progress_ofPersonalBestTextAnimAtLevelFinished_mappedTo_0to1_ofPersonalBestTextMeshScroll = (progress_0to1_ofTextAnimPhase - progress_0to1_ofPersonalBestTextAnimAtLevelFinished_wherePersonalBestTextStarts)
                / lenght_0to1_ofPersonalBestTextAnimAtLevelFinished_personalBestTextScroll;

            // One scale drives all three words; the other two copy it.
            wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale = maxSizeOf_newPersonalBest_forLevelFinishedAnim_textMesh * MyMath.Get_jumpFlyCurve_via2DegParabola(progress_ofPersonalBestTextAnimAtLevelFinished_mappedTo_0to1_ofPersonalBestTextMeshScroll);
            wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale = wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale;
            wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale = wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale;

            float currentWordScale = wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale.x;

            // The word Personal travels linearly along the banner path, and the other words and
            // the background are placed relative to it.
            wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position = initialPosOf_newPersonalBest_forLevelFinishedAnim_textMesh + progress_ofPersonalBestTextAnimAtLevelFinished_mappedTo_0to1_ofPersonalBestTextMeshScroll * vector3_fromInitialToFinalPosOf_newPersonalBest_forLevelFinishedAnim_textMesh;
            Vector3 wordPersonalPos = wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position;
            // Offsets are stored unscaled and multiplied by the x scale of the words, so the
            // spacing grows and shrinks with them.
            wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position = wordPersonalPos + vector3_unscaledOffsetFrom_wordPersonal_toWordNew_inNewPersonalBestText * currentWordScale;
            wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position = wordPersonalPos + vector3_unscaledOffsetFrom_wordPersonal_toWordBest_inNewPersonalBestText * currentWordScale;

            // The background's corner and size scale the same way, so it stays matched to the
            // words at every size.
            newPersonalBestBackground_roundedButtonMesh.Set_lowLeftPos(wordPersonalPos + unscaledVector2_fromNewPersonalBestTextCenter_toHisBackgroundButtonsLowLeftPos * currentWordScale);
            newPersonalBestBackground_roundedButtonMesh.Set_size(Vector2.zero, unscaledVector2_fromNewPersonalBest_fromHisBackgroundButtonsLowLeftPos_toTopRightPos * currentWordScale);
        }
        else
        {
            // Outside the window the words move to ten times the parking position and the
            // background goes offscreen, which hides the banner.
            wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position = 10f * Main_Script_LandeVel.parkingPosAtMinusTen;
            wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position = 10f * Main_Script_LandeVel.parkingPosAtMinusTen;
            wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position = 10f * Main_Script_LandeVel.parkingPosAtMinusTen;
            newPersonalBestBackground_roundedButtonMesh.Set_offscreen();
        }
    }

    /// <summary>
    /// Descent phase mirroring the rise method, with the decay curve in place of the rise curve for
    /// both the height and the score magnification.
    /// </summary>
    public void Set_progressOf_scrollPlayerDown_forCaseNoNewRankButNewPersonalHighscore(float progress_0to1_ofJumpScroll)
    {
        float decay = MyMath.Get_2degParabolicSteepeningDecay(progress_0to1_ofJumpScroll);

        currentPosOfScrolledFoto = roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfScrolledFoto].Get_pos();
        currentPosOfScrolledFoto.y = scrolledFoto_startingPos.y + decay * vector3_fromFotoPosOnRank_toFotoPosHoveringOverRank.y;
        roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfScrolledFoto].Set_centralPos(currentPosOfScrolledFoto.x, currentPosOfScrolledFoto.y, currentPosOfScrolledFoto.z);

        scoreTextMeshObject_overlayForLevelFinishedAnim.transform.position = currentPosOfScrolledFoto + currentPodiumSize * vector3_fromFotoToNameAndHighscoreTextMesh + vector3_fromPlayerNameToScoreText_forLevelFinishedAnim;
        scoreTextMeshObject_overlayForLevelFinishedAnim.transform.localScale = scoreTextMeshObject_overlayForLevelFinishedAnim_sizeAtScrollstart * (1f + scoreTextMagnifyingIntensity_caseNewPersonalHighscoreButNoNewRank * decay);
    }

    /// <summary>
    /// Height is the stored ground position plus the scaled jump curve, so each frame is
    /// independent of the previous one.
    /// </summary>
    public void SetFotoPos_duringHop(float progress_0to1_ofHop)
    {
        float hopHeight = heightOfOpponentFotoHop_forLevelFinishedScreen * MyMath.Get_jumpFlyCurve_via2DegParabola(progress_0to1_ofHop);
        roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfHoppedFoto].Set_centralPos(posOfHoppedFotoOnGround.x, posOfHoppedFotoOnGround.y + hopHeight, posOfHoppedFotoOnGround.z);
    }

    /// <summary>
    /// Per-frame flag flight: position is linear in progress along the stored displacement, and
    /// size follows the jump curve times zoomIntensity_ofScrolledFlagSymbol.
    /// </summary>
    public void Set_posOfFlagSymbolScroll(float progress_0to1_ofScroll)
    {
        Vector3 currentFlagPos = scrolledFlagSymbol_startingPos + progress_0to1_ofScroll * vector3_fromInitialScrollPos_toFinalScrollPos;
        scrolledFlagSymbol_quadTexHolder.SetCentralPos(currentFlagPos.x, currentFlagPos.y, currentFlagPos.z);

        float zoomCurve = MyMath.Get_jumpFlyCurve_via2DegParabola(progress_0to1_ofScroll);
        float zoomedFlagSymbolSize = (1f + zoomIntensity_ofScrolledFlagSymbol * zoomCurve) * currentFlagSymbolSize;
        scrolledFlagSymbol_quadTexHolder.Set_localScale(zoomedFlagSymbolSize, zoomedFlagSymbolSize, 1f);

        // The tint is written to a shared material on each call, which changes every object that
        // uses emphasisingFlagSymbol.
        main_script.stage.materials.emphasisingFlagSymbol.color = ephasisingFlagSymbol_tintcolor;
        // The emphasising symbol's zoom uses the curve directly, without
        // zoomIntensity_ofScrolledFlagSymbol, so its growth does not depend on the flying flag's
        // intensity.
        currentEmphasisingFlagSymbolSize = currentFlagSymbolSize * (1f + zoomCurve);
        emphasisingFlagSymbol_duringFlagSymbolroll_quadTexHolder.Set_localScale(currentEmphasisingFlagSymbolSize, currentEmphasisingFlagSymbolSize, 1f);
    }

    /// <summary>
    /// Places the scrolled photo at currentPosOfScrolledFoto and moves its attachments with it,
    /// each offset scaled by currentPodiumSize.
    /// </summary>
    void SetScrolledPositionOfFotoAndFotoAttachments()
    {
        int i = currentIndexOfScrolledFoto;
        roundProfileFotosWithFrame_startingFromLeftScreenside_array[i].Set_centralPos(currentPosOfScrolledFoto.x, currentPosOfScrolledFoto.y, currentPosOfScrolledFoto.z);

        float coinSymbolX = currentPosOfScrolledFoto.x + currentPodiumSize * vector2_fromFotoToCoinSymbol_relToPodiumSize.x;
        float coinSymbolY = currentPosOfScrolledFoto.y + currentPodiumSize * vector2_fromFotoToCoinSymbol_relToPodiumSize.y;

        // In the rank-gained phases the overlay copies follow the photo, because the hand-over
        // parked the slot's originals.
        if (current_levelFinishedScrollPhase == LevelFinishedScrollPhase.scrollMainPlayerUpward_caseNewGainedRank
            || current_levelFinishedScrollPhase == LevelFinishedScrollPhase.scrollMainPlayerDownward_caseNewGainedRank)
        {
            coinCountTextMeshObject_overlayForLevelFinishedAnim.transform.position = currentPosOfScrolledFoto + currentPodiumSize * vector3_fromFotoToCoinAndFlagCountTextMesh;
            flagCountTextMeshObject_overlayForLevelFinishedAnim.transform.position = coinCountTextMeshObject_overlayForLevelFinishedAnim.transform.position;
            playerNameTextMeshObject_overlayForLevelFinishedAnim.transform.position = currentPosOfScrolledFoto + currentPodiumSize * vector3_fromFotoToNameAndHighscoreTextMesh;
            scoreTextMeshObject_overlayForLevelFinishedAnim.transform.position = currentPosOfScrolledFoto + currentPodiumSize * vector3_fromFotoToNameAndHighscoreTextMesh + vector3_fromPlayerNameToScoreText_forLevelFinishedAnim;
            coinSymbol_overlayForLevelFinishedAnimation_quadTexHolder.SetCentralPos(coinSymbolX, coinSymbolY, currentPosOfScrolledFoto.z);
        }

        // While the opponents scroll, the slot's own attachments move; a phase outside these
        // checks moves only the photo and its flag symbol.
        if (current_levelFinishedScrollPhase == LevelFinishedScrollPhase.scrollOpponents)
        {
            coinCountTextMeshObjects_array[i].transform.position = currentPosOfScrolledFoto + currentPodiumSize * vector3_fromFotoToCoinAndFlagCountTextMesh;
            flagCountTextMeshObjects_array[i].transform.position = coinCountTextMeshObjects_array[i].transform.position;
            playerNamesAndHighscoreTextMeshObjects_array[i].transform.position = currentPosOfScrolledFoto + currentPodiumSize * vector3_fromFotoToNameAndHighscoreTextMesh;
            coinSymbol_quadTexHolders_array[i].SetCentralPos(coinSymbolX, coinSymbolY, currentPosOfScrolledFoto.z);
        }

        // The slot's flag symbol follows the photo in every phase.
        flagSymbol_quadTexHolders_array[i].SetCentralPos(currentPosOfScrolledFoto.x + currentPodiumSize * vector2_fromFotoToFlagSymbol_relToPodiumSize.x,
            currentPosOfScrolledFoto.y + currentPodiumSize * vector2_fromFotoToFlagSymbol_relToPodiumSize.y, currentPosOfScrolledFoto.z);
    }

    public void Set_scrolledFlagSymbolOffscreen()
    {
        scrolledFlagSymbol_quadTexHolder.SetToParkingPos();
    }

    public void Set_zoomedFlagSymbolOffscreen()
    {
        zoomedFlagSymbol_quadTexHolder.SetToParkingPos();
    }

    /// <summary>
    /// Sets both axes to full progress, placing the photo and its attachments at the start plus the
    /// full displacement.
    /// </summary>
    public void FinishFotoScroll()
    {
        Set_xProgressOfFotoScroll(1f);
        Set_yProgressOfFotoScroll(1f);
    }

    public void FinishFotoScroll_caseNoNewPersonalHighscore()
    {
        // Returns the photo to its start and parks the score overlay, then restores its alpha to 1
        // so the next use does not begin invisible.
        currentPosOfScrolledFoto = scrolledFoto_startingPos;
        roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfScrolledFoto].Set_centralPos(currentPosOfScrolledFoto.x, currentPosOfScrolledFoto.y, currentPosOfScrolledFoto.z);
        scoreTextMeshObject_overlayForLevelFinishedAnim.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
        scoreTextMeshComponent_overlayForLevelFinishedAnim_currentColor.a = 1f;
        scoreTextMeshComponent_overlayForLevelFinishedAnim.color = scoreTextMeshComponent_overlayForLevelFinishedAnim_currentColor;
    }

    /// <summary>
    /// Snaps the photo to the hover height, where the rise phase ends, and keeps the score overlay
    /// attached to it.
    /// </summary>
    public void FinishFotoScroll_forCaseNoNewRankButNewPersonalHighscore_moveUp()
    {
        currentPosOfScrolledFoto = roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfScrolledFoto].Get_pos();
        currentPosOfScrolledFoto.y = scrolledFoto_startingPos.y + vector3_fromFotoPosOnRank_toFotoPosHoveringOverRank.y;
        roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfScrolledFoto].Set_centralPos(currentPosOfScrolledFoto.x, currentPosOfScrolledFoto.y, currentPosOfScrolledFoto.z);
        scoreTextMeshObject_overlayForLevelFinishedAnim.transform.position = currentPosOfScrolledFoto + currentPodiumSize * vector3_fromFotoToNameAndHighscoreTextMesh + vector3_fromPlayerNameToScoreText_forLevelFinishedAnim;
    }

    /// <summary>
    /// Leaves the score fully magnified and hides the banner words and background, the state in
    /// which the text phase ends.
    /// </summary>
    public void FinishFotoScroll_forCaseNoNewRankButNewPersonalHighscore_textAnim()
    {
        scoreTextMeshObject_overlayForLevelFinishedAnim.transform.localScale = scoreTextMeshObject_overlayForLevelFinishedAnim_sizeAtScrollstart * (1f + scoreTextMagnifyingIntensity_caseNewPersonalHighscoreButNoNewRank);
        wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position = 10f * Main_Script_LandeVel.parkingPosAtMinusTen;
        wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position = 10f * Main_Script_LandeVel.parkingPosAtMinusTen;
        wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position = 10f * Main_Script_LandeVel.parkingPosAtMinusTen;
        newPersonalBestBackground_roundedButtonMesh.Set_offscreen();
    }

    /// <summary>
    /// Lands the photo back on its rank and hides the score overlay. It then rewrites the slot text
    /// with the highscore now stored for the played level, replacing the previous highscore written
    /// in the hand-over.
    /// </summary>
    public void FinishFotoScroll_forCaseNoNewRankButNewPersonalHighscore_moveDown()
    {
        currentPosOfScrolledFoto = roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfScrolledFoto].Get_pos();
        currentPosOfScrolledFoto.y = scrolledFoto_startingPos.y;
        roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfScrolledFoto].Set_centralPos(currentPosOfScrolledFoto.x, currentPosOfScrolledFoto.y, currentPosOfScrolledFoto.z);
        scoreTextMeshObject_overlayForLevelFinishedAnim.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
        playerNamesAndHighscoreTextMeshComponents_array[currentIndexOfScrolledFoto].text = main_script.players.player_array[0].Get_text_nameLimitedTo8Char_andHighscore_byLevelpackIndependentLevelIndex(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex);
    }

    /// <summary>
    /// Ends the flag flight by placing the flying flag at its end and returning the parked flag to
    /// the start position, which still includes the extra z offset. The emphasising symbol is then
    /// parked.
    /// </summary>
    public void FinishFlagSymbolScroll()
    {
        Set_posOfFlagSymbolScroll(1f);
        flagSymbol_quadTexHolders_array[17 - remembered_rankWhereFlagScrollStarts_0meansLeader].SetCentralPos(scrolledFlagSymbol_startingPos.x, scrolledFlagSymbol_startingPos.y, scrolledFlagSymbol_startingPos.z);
        emphasisingFlagSymbol_duringFlagSymbolroll_quadTexHolder.SetToParkingPos();
    }

    /// <summary>
    /// Puts the hopped photo back on the ground position captured in PrepareOneCentralFotoForHop.
    /// </summary>
    public void FinishFotoHop()
    {
        roundProfileFotosWithFrame_startingFromLeftScreenside_array[currentIndexOfHoppedFoto].Set_centralPos(posOfHoppedFotoOnGround.x, posOfHoppedFotoOnGround.y, posOfHoppedFotoOnGround.z);
    }

    /// <summary>
    /// Slot 2, the same index that the flag scroll treats as the central one of the five current
    /// podiums.
    /// </summary>
    public RankColumnMesh Get_currentCentral_RankColumnMesh()
    {
        return rankColumnMesh_array[2];
    }

    /// <summary>
    /// The rank maps to slot 17 minus rank, as in the other rank-based accessors.
    /// </summary>
    public Vector3 Get_currentPosOfOneCoinSymbolAtCentralPodium(int rankOfConcernedPlayer_0meansLeader)
    {
        return coinSymbol_quadTexHolders_array[17 - rankOfConcernedPlayer_0meansLeader].GetCentralPos();
    }

    public Vector3 Get_localScaleOf_OneCoinSymbolAtCentralPodium(int rankOfConcernedPlayer_0meansLeader)
    {
        return coinSymbol_quadTexHolders_array[17 - rankOfConcernedPlayer_0meansLeader].Get_localScale();
    }

    public void Set_sizeOf_OneCoinSymbolAtCentralPodium(int rankOfConcernedPlayer_0meansLeader, float new_xLocalScale, float new_yLocalScale)
    {
        coinSymbol_quadTexHolders_array[17 - rankOfConcernedPlayer_0meansLeader].Set_localScale(new_xLocalScale, new_yLocalScale, 1f);
    }

    /// <summary>
    /// Adds half the flying flag's extra z offset. Each call starts from the current z, so repeated
    /// calls keep adding to the shift.
    /// </summary>
    public void Set_zPosof_OneCoinSymbolAtCentralPodium_closerToScreen_toObscureTexts(int rankOfConcernedPlayer_0meansLeader)
    {
        QuadTextureHolder concernedCoinSymbol = coinSymbol_quadTexHolders_array[17 - rankOfConcernedPlayer_0meansLeader];
        Vector3 coinSymbolPos = concernedCoinSymbol.GetCentralPos();
        concernedCoinSymbol.SetCentralPos(coinSymbolPos.x, coinSymbolPos.y, coinSymbolPos.z + 0.5f * additional_zOffset_ofScrolledFlag);
    }

    /// <summary>
    /// Position of the overlay coin, which follows the main player's photo in the rank-gained
    /// phases.
    /// </summary>
    public Vector3 Get_currentPosOf_overlayCoinForLevelFinishedAnim()
    {
        return coinSymbol_overlayForLevelFinishedAnimation_quadTexHolder.GetCentralPos();
    }
}
