/*
 * Positions, scales and tints the attachments of the level-overview podiums: the fading profile
 * photos and frame rings on the outermost central podiums, the tendency arrows, the low poly
 * podium meshes and distant rank columns, the coin and flag symbols, and the play button text,
 * symbol and rank column of the central podiums. Most of the work is keyed on
 * indexesOfCurrentFivePodiums_minusOneMeansNone, the five podium indexes shown around the screen
 * center, where -1 marks an empty slot. Per-podium screen position, z position and size come from
 * main_script.stage.leveloverviewPodiums and are fetched into shared scratch fields
 * (currentPodiumSize, currentPodiumsPos_vector2/3 and the current rank fields). Each per-podium
 * step must therefore run its fetch-then-use sequence to the end before the next podium overwrites
 * them. Podiums outside the five central slots get low poly meshes and rank columns, while those
 * inside the slots have theirs moved offscreen or to the parking position.
 */
using UnityEngine;

public partial class PodiumAttachments : MonoBehaviour {
  #region /////////////////////////////////////////// changing foto frame ring colors and alphas

  private void SetTransparencyOfFotosOnMostLeftAndMostRightFotoPodium() {
    // Alpha of the leftmost central podium is read from the fade line at x = screen-center podium
    // position minus that podium's index, so x is how many podium steps it lies left of center.
    // For example, with center 7.3 and slot-0 index 5, x is 2.3.
    tintColorForProfileFotosOnMostLeftFotoPodium_forAlphaFade.a = alphaValueOfSideFotoPodiumsAs_functionOfDistanceToScreenCenter_line.GetYatX( 
      main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen - int_to_float_1multiplier * indexesOfCurrentFivePodiums_minusOneMeansNone[0] );
    // The frame rings take the same alpha as the photos so that ring and photo fade together.
    current_tintColorForProfileFotoFrameRingsOnMostLeftFotoPodium.a = tintColorForProfileFotosOnMostLeftFotoPodium_forAlphaFade.a;
    //
    tintColorForProfileFotosOnMostRightFotoPodium_forAlphaFade.a = alphaValueOfSideFotoPodiumsAs_functionOfDistanceToScreenCenter_line.GetYatX( 
      int_to_float_1multiplier * indexesOfCurrentFivePodiums_minusOneMeansNone[4] - main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen );
    current_tintColorForProfileFotoFrameRingsOnMostRightFotoPodium.a = tintColorForProfileFotosOnMostRightFotoPodium_forAlphaFade.a;
    //
    materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[    0].color = current_tintColorForProfileFotoFrameRingsOnMostLeftFotoPodium;
    materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[    2].color = current_tintColorForProfileFotoFrameRingsOnMostRightFotoPodium;
    //
    for (int i=0; i < numberOfProfileFotosOnAFullPodium ; i++) {
      materialsForTheFotos_startingFromLeftScreenside_array[    i].color = tintColorForProfileFotosOnMostLeftFotoPodium_forAlphaFade;
    }
    // The fading drop shadow material takes the left podium's tint.
    main_script.stage.materials.dropShadowForRoundFotos_fading.color = tintColorForProfileFotosOnMostLeftFotoPodium_forAlphaFade;
    // The fifth block, indexes 4n to 5n-1, belongs to the rightmost central podium. For example,
    // with n = 6 this is indexes 24 to 29.
    for (int i=4 * numberOfProfileFotosOnAFullPodium ; i < 5 * numberOfProfileFotosOnAFullPodium ; i++) {
      materialsForTheFotos_startingFromLeftScreenside_array[    i].color = tintColorForProfileFotosOnMostRightFotoPodium_forAlphaFade;
    }
  }
  #endregion ------------------------------------------ changing foto frame ring colors and alphas

  #region /////////////////////////////////////////// changing tendency arrow scale and pos

  /// <summary>
  /// Every level is handled: an arrow that is shown gets a scale and position derived from its
  /// podium, and any other arrow is parked.
  /// </summary>
  private void SetScaleAndPosOfTendencyArrows() {
    for(int i=0; i < numberOfAllLevels; i++) {
      if( main_script.tendencyArrowsAreShown_array[i] ) {
        currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize( i );
        //
        currentSizeFactor_fromPodiumToTendencyArrow_makingArrowBiggerInDistance 
          = MyMath.GetInverseDecay_startingAt_x0_y1_nearing_customY_for_xHigh( 
            currentPodiumSize + 0.015f,  sizeFactor_fromPodiumToTendencyArrow_atNearestPodium, 50f );
        currentSizeOfTendencyArrow = currentSizeFactor_fromPodiumToTendencyArrow_makingArrowBiggerInDistance * currentPodiumSize;
        //
        currentPodiumsPos_vector3.z = main_script.stage.leveloverviewPodiums.Get_podiumZPos( i );
        currentPodiumsPos_vector2                            = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos(      i );
        // The main player's rank on that podium selects the anchor in
        // posOfTendencyArrows_localToPodium_index0meansLeader.
        currentRankOrAnchorpointWhereHaloIsDisplayed_index0meansLeader = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(i).currentPodiumRankOfMainPlayer_0meansLeader;
        // The weight is computed from 2.1 * size - 0.022. It scales the anchor offset below, so
        // the arrow moves between a plain podium-center position (plus yOffsetAbs) and the rank
        // anchor position on the podium.
        current_weight_howMuchTendencyArrowPos_isShiftedFromPosInDistance_toPosInCloseview 
          = MyMath.GetInverseFlateningRise_startingAt_x0y0_crossing_x1y1(
            2.1f * currentPodiumSize - 0.022f,  50f );
        //
        tendencyArrows_array[    i].Set_localScale(            currentSizeOfTendencyArrow, currentSizeOfTendencyArrow, currentSizeOfTendencyArrow );
        // x and y are the podium screen position plus size * weight * rank anchor. y also adds the
        // fixed distance offset and the level's current jump-animation offset. z is the podium z
        // plus the arrow z offset plus this level's batch-optimisation shift.
        tendencyArrows_array[    i].SetCentralPos(             
          currentPodiumsPos_vector2.x +       currentPodiumSize*current_weight_howMuchTendencyArrowPos_isShiftedFromPosInDistance_toPosInCloseview * posOfTendencyArrows_localToPodium_index0meansLeader[    currentRankOrAnchorpointWhereHaloIsDisplayed_index0meansLeader].x,
          currentPodiumsPos_vector2.y + yOffsetAbs_ofTendencyArrowsInDistanceFromPodiumCenter + currentPodiumSize*current_weight_howMuchTendencyArrowPos_isShiftedFromPosInDistance_toPosInCloseview * posOfTendencyArrows_localToPodium_index0meansLeader[    currentRankOrAnchorpointWhereHaloIsDisplayed_index0meansLeader].y + main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(i).current_yOffset_ofTendencyArrowRespCoinSymbol_duringItsJumpAnim,
          currentPodiumsPos_vector3.z + main_script.stage.leveloverviewPodiums.zPos_ofTendencyArrows_relFromPodium + main_script.stage.leveloverviewPodiums.current_zOffsetForTendencyArrowsThatAreShiftedForBatchOptimisation_array[i]);
      }
      else {
        tendencyArrows_array[    i].SetToParkingPos();
      }
    }
  }
  /// <summary>
  /// Updates only the y of arrows whose level reports a jumping arrow. x and z are taken from the
  /// arrow's current position, and scale is left unchanged, so an earlier
  /// SetScaleAndPosOfTendencyArrows must have placed these arrows. The y formula repeats the one in
  /// SetScaleAndPosOfTendencyArrows and has to be kept identical to it.
  /// </summary>
  public void Update_jumpingTendencyArrowPositions_ifPodiumCirclePosHasNotBeenUpdated() {
    for(int i=0; i < numberOfAllLevels; i++) {
      if( main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(i).tendencyArrowIsJumping ) {
        currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize( i );
        currentPodiumsPos_vector2                            = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos(      i );
        currentRankOrAnchorpointWhereHaloIsDisplayed_index0meansLeader = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(i).currentPodiumRankOfMainPlayer_0meansLeader;
        current_weight_howMuchTendencyArrowPos_isShiftedFromPosInDistance_toPosInCloseview 
          = MyMath.GetInverseFlateningRise_startingAt_x0y0_crossing_x1y1(
            2.1f * currentPodiumSize - 0.022f,  50f );
        //
        tendencyArrows_array[    i].SetCentralPos(             
          tendencyArrows_array[i].GetCentralPos().x,    // no x-movement here, since this method is only called if FPS suffers by moving the camera
          currentPodiumsPos_vector2.y + yOffsetAbs_ofTendencyArrowsInDistanceFromPodiumCenter + currentPodiumSize*current_weight_howMuchTendencyArrowPos_isShiftedFromPosInDistance_toPosInCloseview * posOfTendencyArrows_localToPodium_index0meansLeader[    currentRankOrAnchorpointWhereHaloIsDisplayed_index0meansLeader].y + main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(i).current_yOffset_ofTendencyArrowRespCoinSymbol_duringItsJumpAnim,
          tendencyArrows_array[i].GetCentralPos().z);
      }
    }
  }
  #endregion ------------------------------------------ changing tendency arrow scale and pos

  #region /////////////////////////////////////////// changing low poly podium positions and scales

  private void SetScaleAndPosOfLowPolyPodiumMeshs() {
    // When slot 0 is -1 this loop does not run.
    for(int i=0; i < indexesOfCurrentFivePodiums_minusOneMeansNone[0] ; i++) {		// set scale and pos of all podiums that are to the left of the currently most left of the five central podiums
      SetScaleAndPosOfLowPolyPodiumMesh( i );
    }
    // When slot 0 is -1, i starts at -1, which the guard below skips.
    for(int i=indexesOfCurrentFivePodiums_minusOneMeansNone[0]; i <= indexesOfCurrentFivePodiums_minusOneMeansNone[4]; i++) {	// hide the low poly podiums of the currently five central ones.
      if(i!=-1)  {     podiumMeshs_lowPoly_array[i].Set_offscreen();     }
    }
    // rest: all podiums to the right of the right of the currently five central podiums.
    if( indexesOfCurrentFivePodiums_minusOneMeansNone[4] != -1) { // -1 is used as "no podium here" dummy index
      for(int i= indexesOfCurrentFivePodiums_minusOneMeansNone[4]+1; i < numberOfAllLevels; i++) {
        SetScaleAndPosOfLowPolyPodiumMesh( i );
      }
    }
    // in case of large button swipe to the far right, the quad-textures would be visible, if it was not for the slide animation, which is scaling them to invisibile in the last moment [since they are placed behind the high poly podiums and would really look quite bad if visible]
    // (the slide animation is overwriting everything they do, since it calls "UpdateThatCoincidesWithMostRecentCirclePosSet")
    ManuallyHideMostRightLowPolyPodiums_caseFastSidescrollToRightCircleEnd();
  }
  /// <summary>
  /// Applies only when the middle slot shows the last level. It needs at least three levels, since
  /// the indexes below would otherwise be negative.
  /// </summary>
  private void ManuallyHideMostRightLowPolyPodiums_caseFastSidescrollToRightCircleEnd() {
    // NOTE: for now, hiding these three podiums on a much earlier screenposition, because they overlap with the high poly podium meshs at circle end, if the circle like circumstances are hiding the circles end
    if( indexesOfCurrentFivePodiums_minusOneMeansNone[   2] == numberOfAllLevels - 1) {
      podiumMeshs_lowPoly_array[   numberOfAllLevels-1].Set_offscreen();
      podiumMeshs_lowPoly_array[   numberOfAllLevels-2].Set_offscreen();
      podiumMeshs_lowPoly_array[   numberOfAllLevels-3].Set_offscreen();
    }
  }
  /// <summary>
  /// The mesh is scaled by podium size in x and y only. It is placed at the podium's screen
  /// position, with its z shifted by this podium's batch-optimisation offset.
  /// </summary>
  private void SetScaleAndPosOfLowPolyPodiumMesh(int i) {
    currentPodiumSize  = main_script.stage.leveloverviewPodiums.Get_podiumSize( i );
    currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos( i );
    podiumMeshs_lowPoly_array[i].Set_localScale(   currentPodiumSize, currentPodiumSize, 1f );
    podiumMeshs_lowPoly_array[i].SetCentralPos(    currentPodiumsPos_vector2.x, currentPodiumsPos_vector2.y, 
      main_script.stage.leveloverviewPodiums.Get_podiumZPos(i) + main_script.stage.leveloverviewPodiums.current_zOffsetForPodiumsThatAreShiftedForBatchOptimisation_array[i]);
  }

  #endregion ------------------------------------------ changing low poly podium positions and scales

  
  #region ////////////////////////////// rank columns for distance view

  /// <summary>
  /// The rounded center position decides which podiums count as left-side ones when the z
  /// thresholds are picked. Mathf.RoundToInt rounds .5 to the even integer, so both 7.4 and 6.5
  /// give 6.
  /// </summary>
  private void SetScaleAndPosOf_lowPolyForDistanceRankColumns() {
    index_ofCurrentCentralPodium = Mathf.RoundToInt( main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen );
    for(int i=0; i < indexesOfCurrentFivePodiums_minusOneMeansNone[0] ; i++) {		// set scale and pos of all rank columns that are to the left of the currently most left of the five central podiums
      SetScaleAndPosOf_lowPolyForDistanceRankColumn( i );
    }
    for(int i=indexesOfCurrentFivePodiums_minusOneMeansNone[0]; i <= indexesOfCurrentFivePodiums_minusOneMeansNone[4]; i++) {	// hide the low poly rank columns of the currently five central podiums.
      // The rank columns of the central podiums are parked rather than set offscreen as the meshes
      // are.
      if(i!=-1)  {     rankColumnsLowPolyForDistantView_quadTexHolders_array[i].SetToParkingPos();     }
    }
    // rest: all podiums to the right of the right of the currently five central podiums.
    if( indexesOfCurrentFivePodiums_minusOneMeansNone[4] != -1) { // -1 is used as "no podium here" dummy index
      for(int i= indexesOfCurrentFivePodiums_minusOneMeansNone[4]+1; i < numberOfAllLevels; i++) {
        SetScaleAndPosOf_lowPolyForDistanceRankColumn( i );
      }
    }
    // in case of large button swipe to the far right, the quad-textures would be visible, if it was not for the slide animation, which is scaling them to invisibile in the last moment [since they are placed behind the high poly podiums and would really look quite bad if visible]
    // (the slide animation is overwriting everything they do, since it calls "UpdateThatCoincidesWithMostRecentCirclePosSet")
    ManuallyHideMostRightRankColumns_caseFastSidescrollToRightCircleEnd();
  }
  /// <summary>
  /// Mirrors the low poly podium case: when the middle slot is the last level, the last three rank
  /// columns are parked. This needs at least three levels.
  /// </summary>
  private void ManuallyHideMostRightRankColumns_caseFastSidescrollToRightCircleEnd() {
    // NOTE: for now, hiding these three podiums on a much earlier screenposition, because they overlap with the high poly podium meshs at circle end, if the circle like circumstances are hiding the circles end
    if( indexesOfCurrentFivePodiums_minusOneMeansNone[   2] == numberOfAllLevels - 1) {
      rankColumnsLowPolyForDistantView_quadTexHolders_array[   numberOfAllLevels-1].SetToParkingPos();
      rankColumnsLowPolyForDistantView_quadTexHolders_array[   numberOfAllLevels-2].SetToParkingPos();
      rankColumnsLowPolyForDistantView_quadTexHolders_array[   numberOfAllLevels-3].SetToParkingPos();
    }
  }
  /// <summary>
  /// The order matters here. The position and z must be set before the anchor rank calculation,
  /// which compares the z against thresholds. That calculation sets the anchor and progress used by
  /// the position and height steps after it.
  /// </summary>
  private void SetScaleAndPosOf_lowPolyForDistanceRankColumn(int i) {
    currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos(     i);
    currentPodiumsPos_vector3.x=currentPodiumsPos_vector2.x;
    currentPodiumsPos_vector3.y=currentPodiumsPos_vector2.y;
    currentPodiumsPos_vector3.z=main_script.stage.leveloverviewPodiums.Get_podiumZPos(i);
    // The highlight z is computed before the batch offset, which is only added when the position
    // is set.
    currentZPosOfRankHighlight = currentPodiumsPos_vector3.z + main_script.stage.leveloverviewPodiums.zPos_ofColumnRankHighlights_relFromPodium;
    currentPodiumSize          = main_script.stage.leveloverviewPodiums.Get_podiumSize(i);
    Calculate_currentAnchorRankAndRankLerpProgressWhereHaloIsDisplayed( i );
    Calculate_currentRankHighlightPos_atRankOrGgfLerpedBetweenRanks();
    // Width is simply proportional to podium size, while height depends on the rank and the fade
    // progress.
    currentRankHighlightWidth = currentPodiumSize * sizeFactor_podiumToRankHighlightWidth;
    Fetch_current_yExtent_ofRankColumn();
    currentRankHighlightHeight = current_yExtent_ofRankColumn * currentPodiumSize;
    rankColumnsLowPolyForDistantView_quadTexHolders_array[    i].Set_localScale(    
      currentRankHighlightWidth,  currentRankHighlightHeight,  1f);
    // The column is placed by its lower-left corner, so its height grows upward from the rank
    // position.
    rankColumnsLowPolyForDistantView_quadTexHolders_array[    i].SetLowLeftPos( 
      currentPodiumsPos_vector3.x + current_vector2_fromPodiumCenterToRankHighlightLowLeft.x,  
      currentPodiumsPos_vector3.y + current_vector2_fromPodiumCenterToRankHighlightLowLeft.y, 
      currentZPosOfRankHighlight + main_script.stage.leveloverviewPodiums.current_zOffsetForColumnRankHighlightsThatAreShiftedForBatchOptimisation_array[i]);
  }
  /// <summary>
  /// Between ranks, the extent shrinks by progress times one rank's y span. For example, an extent
  /// of 3.0, progress 0.4 and span 0.5 give 2.8. At progress 0 the anchor rank's full extent is
  /// used.
  /// </summary>
  private void Fetch_current_yExtent_ofRankColumn() {
    if( currentHaloIsDrawnBetweenRankPositions ) {
      current_yExtent_ofRankColumn = yExtents_ofDistantRankColumns_index0IsRank6_array[currentRankOrAnchorpointWhereHaloIsDisplayed_index0IsRank6] - progress1to0_howFarPodiumHasNearedNextHaloForceAnchorPoint * ySpan_ofEachRank_forThePodiumMeshs;  }
    else {
      current_yExtent_ofRankColumn = yExtents_ofDistantRankColumns_index0IsRank6_array[currentRankOrAnchorpointWhereHaloIsDisplayed_index0IsRank6];
    }
  }
  /// <summary>
  /// Between ranks, the lower-left offset is size * (anchor position + progress * one-rank-lower
  /// vector). At progress 1 this equals the position one rank below the anchor, which matches where
  /// the previous band ends at progress 0, so the column moves without a jump when crossing a band
  /// border.
  /// </summary>
  private void Calculate_currentRankHighlightPos_atRankOrGgfLerpedBetweenRanks() {
    // calculate the rankHighlights pos
    if( currentHaloIsDrawnBetweenRankPositions ) {  // podium near nextRank, close to halo at same rank
      current_vector2_fromPodiumCenterToRankHighlightLowLeft = currentPodiumSize * (
        posLowLeft_ofDistantRankColumnHighlights_localToPodium_index0IsRank6[                       currentRankOrAnchorpointWhereHaloIsDisplayed_index0IsRank6] // using pos from anchorpoint rank, since the rank itself does not vary, its just the column object, that has moved and shrunk, to fit the new positions
          + progress1to0_howFarPodiumHasNearedNextHaloForceAnchorPoint * vector2_fromOneRank_toOneRankLower );
    }
    else {
      // Otherwise the column sits at the anchor rank's own lower-left position, scaled by podium
      // size.
      current_vector2_fromPodiumCenterToRankHighlightLowLeft = currentPodiumSize * posLowLeft_ofDistantRankColumnHighlights_localToPodium_index0IsRank6[                       currentRankOrAnchorpointWhereHaloIsDisplayed_index0IsRank6]; 
    }
  }
  /// <summary>
  /// Derives the anchor index (counting with 0 as rank 6) and whether the highlight is drawn
  /// between two ranks, based on how deep the podium's z is. The anchor index is the number of
  /// photos minus 1 minus the player's rank. For example, if that first value is 5, the leader
  /// (rank 0) gives 5 and rank 5 gives 0.
  /// </summary>
  private void Calculate_currentAnchorRankAndRankLerpProgressWhereHaloIsDisplayed(int i) {
    currentRankOrAnchorpointWhereHaloIsDisplayed_index0IsRank6 = numberOfProfileFotosOnAFullPodium_minus1 - main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(i).currentPodiumRankOfMainPlayer_0meansLeader;
    currentHaloIsDrawnBetweenRankPositions = false;
    //
    Fetch_currentZPositionsForAnchorPoints_dependingOnScreenside( i );
    //
    if( currentPodiumsPos_vector3.z >  current_zPos_behindWhichHaloRankForcingStarts
      & currentPodiumsPos_vector3.z < current_zPos_behindWhichHalosAreAlwaysDrawnAt5thRank) {
      Prepare_forceHaloPosTo_inBetweenRanks(1, current_zPos_behindWhichHaloRankForcingStarts,   current_zDistance_fromFadeStartAnchorpoint_to5thRankAnchorpoint_forHaloFade);
    }
    if( currentPodiumsPos_vector3.z >  current_zPos_behindWhichHalosAreAlwaysDrawnAt5thRank
      & currentPodiumsPos_vector3.z < current_zPos_behindWhichHalosAreAlwaysDrawnAt4thRank) {
      Prepare_forceHaloPosTo_inBetweenRanks(2, current_zPos_behindWhichHalosAreAlwaysDrawnAt5thRank, current_zDistance_from5thRankAnchorpoint_to4thRankAnchorpoint_forHaloFade);
    }
    if( currentPodiumsPos_vector3.z >  current_zPos_behindWhichHalosAreAlwaysDrawnAt4thRank
      & currentPodiumsPos_vector3.z < current_zPos_behindWhichHalosAreAlwaysDrawnAt3thRank) {
      Prepare_forceHaloPosTo_inBetweenRanks(3, current_zPos_behindWhichHalosAreAlwaysDrawnAt4thRank, current_zDistance_from4thRankAnchorpoint_to3thRankAnchorpoint_forHaloFade);
    }
    if( currentPodiumsPos_vector3.z >  current_zPos_behindWhichHalosAreAlwaysDrawnAt3thRank
      & currentPodiumsPos_vector3.z < current_zPos_behindWhichHalosAreAlwaysDrawnAt2thRank) {
      Prepare_forceHaloPosTo_inBetweenRanks(4, current_zPos_behindWhichHalosAreAlwaysDrawnAt3thRank, current_zDistance_from3thRankAnchorpoint_to2thRankAnchorpoint_forHaloFade);
    }
    if( currentPodiumsPos_vector3.z >  current_zPos_behindWhichHalosAreAlwaysDrawnAt2thRank
      & currentPodiumsPos_vector3.z < current_zPos_behindWhichHalosAreAlwaysDrawnAt1thRank) {
      Prepare_forceHaloPosTo_inBetweenRanks(5, current_zPos_behindWhichHalosAreAlwaysDrawnAt2thRank, current_zDistance_from2thRankAnchorpoint_to1thRankAnchorpoint_forHaloFade);
    }
    //
    if( currentPodiumsPos_vector3.z >  current_zPos_behindWhichHalosAreAlwaysDrawnAt1thRank) {
      currentRankOrAnchorpointWhereHaloIsDisplayed_index0IsRank6 = 5;
      currentHaloIsDrawnBetweenRankPositions = false;
    }
  }
  /// <summary>
  /// Only raises the anchor. If the player's own index is already at or above the band's anchor,
  /// nothing changes and no lerp is used. For example, own index 3 in band 2 stays 3, while own
  /// index 0 in band 2 becomes 2 and is drawn between ranks.
  /// </summary>
  private void Prepare_forceHaloPosTo_inBetweenRanks(int rankThatIsAnchorPointForAttachedFadeVector_index0IsRank6, float zPosOfNextNearerAnchorPointThan_thisSegmentsAnchorPoint, float zDistanceFrom_nextNearerAnchorpoint_toCurrentlyUsedAnchorPoint) {
    if( currentRankOrAnchorpointWhereHaloIsDisplayed_index0IsRank6 < rankThatIsAnchorPointForAttachedFadeVector_index0IsRank6) {
      currentRankOrAnchorpointWhereHaloIsDisplayed_index0IsRank6 = rankThatIsAnchorPointForAttachedFadeVector_index0IsRank6;
      currentHaloIsDrawnBetweenRankPositions = true;
      Calculate_progress1to0_howFarPodiumHasNearedNextHaloForceAnchorPoint(zPosOfNextNearerAnchorPointThan_thisSegmentsAnchorPoint, zDistanceFrom_nextNearerAnchorpoint_toCurrentlyUsedAnchorPoint );
    }
  }
  /// <summary>
  /// Progress is 1 minus the fraction of the band already crossed. For example, with a near border
  /// at z 10 and a band length of 4, a podium at z 11 gives 1 - 1/4 = 0.75. Progress is 1 at the
  /// near border and 0 at the far border.
  /// </summary>
  private void Calculate_progress1to0_howFarPodiumHasNearedNextHaloForceAnchorPoint(float zPosWhereFadeSpanBeginsAtNearEnd, float zDistance_fromSegmentsNearBorder_toFarBorder) {
    zDistance_thatPodiumHasInvadedHaloRankFadeSegment = currentPodiumsPos_vector3.z - zPosWhereFadeSpanBeginsAtNearEnd;
    progress1to0_howFarPodiumHasNearedNextHaloForceAnchorPoint = 1f -
      zDistance_thatPodiumHasInvadedHaloRankFadeSegment /
        zDistance_fromSegmentsNearBorder_toFarBorder;
  }
  private void Fetch_currentZPositionsForAnchorPoints_dependingOnScreenside(int i) {
    // Podiums with a lower index than the rounded center use the left-side thresholds. The central
    // podium and all podiums to its right use the right-side thresholds.
    if( i < index_ofCurrentCentralPodium ) {
      current_zPos_behindWhichHalosAreAlwaysDrawnAt5thRank    = main_script.stage.leveloverviewPodiums.zPos_behindWhichHalosAreAlwaysDrawnAt5thRank_onLeftScreenside;
      current_zPos_behindWhichHalosAreAlwaysDrawnAt4thRank    = main_script.stage.leveloverviewPodiums.zPos_behindWhichHalosAreAlwaysDrawnAt4thRank_onLeftScreenside;
      current_zPos_behindWhichHalosAreAlwaysDrawnAt3thRank    = main_script.stage.leveloverviewPodiums.zPos_behindWhichHalosAreAlwaysDrawnAt3thRank_onLeftScreenside;
      current_zPos_behindWhichHalosAreAlwaysDrawnAt2thRank    = main_script.stage.leveloverviewPodiums.zPos_behindWhichHalosAreAlwaysDrawnAt2thRank_onLeftScreenside;
      current_zPos_behindWhichHalosAreAlwaysDrawnAt1thRank    = main_script.stage.leveloverviewPodiums.zPos_behindWhichHalosAreAlwaysDrawnAt1thRank_onLeftScreenside;
      current_zPos_behindWhichHaloRankForcingStarts           = main_script.stage.leveloverviewPodiums.zPos_behindWhichHaloRankForcingStarts_onLeftScreenside;
      current_zDistance_fromFadeStartAnchorpoint_to5thRankAnchorpoint_forHaloFade = main_script.stage.leveloverviewPodiums.zDistance_fromFadeStartAnchorpoint_to5thRankAnchorpoint_forHaloFade_onLeftScreenside;
      current_zDistance_from5thRankAnchorpoint_to4thRankAnchorpoint_forHaloFade = main_script.stage.leveloverviewPodiums.zDistance_from5thRankAnchorpoint_to4thRankAnchorpoint_forHaloFade_onLeftScreenside;
      current_zDistance_from4thRankAnchorpoint_to3thRankAnchorpoint_forHaloFade = main_script.stage.leveloverviewPodiums.zDistance_from4thRankAnchorpoint_to3thRankAnchorpoint_forHaloFade_onLeftScreenside;
      current_zDistance_from3thRankAnchorpoint_to2thRankAnchorpoint_forHaloFade = main_script.stage.leveloverviewPodiums.zDistance_from3thRankAnchorpoint_to2thRankAnchorpoint_forHaloFade_onLeftScreenside;
      current_zDistance_from2thRankAnchorpoint_to1thRankAnchorpoint_forHaloFade = main_script.stage.leveloverviewPodiums.zDistance_from2thRankAnchorpoint_to1thRankAnchorpoint_forHaloFade_onLeftScreenside;
    } else {
      current_zPos_behindWhichHalosAreAlwaysDrawnAt5thRank    = main_script.stage.leveloverviewPodiums.zPos_behindWhichHalosAreAlwaysDrawnAt5thRank_onRightScreenside;
      current_zPos_behindWhichHalosAreAlwaysDrawnAt4thRank    = main_script.stage.leveloverviewPodiums.zPos_behindWhichHalosAreAlwaysDrawnAt4thRank_onRightScreenside;
      current_zPos_behindWhichHalosAreAlwaysDrawnAt3thRank    = main_script.stage.leveloverviewPodiums.zPos_behindWhichHalosAreAlwaysDrawnAt3thRank_onRightScreenside;
      current_zPos_behindWhichHalosAreAlwaysDrawnAt2thRank    = main_script.stage.leveloverviewPodiums.zPos_behindWhichHalosAreAlwaysDrawnAt2thRank_onRightScreenside;
      current_zPos_behindWhichHalosAreAlwaysDrawnAt1thRank    = main_script.stage.leveloverviewPodiums.zPos_behindWhichHalosAreAlwaysDrawnAt1thRank_onRightScreenside;
      current_zPos_behindWhichHaloRankForcingStarts           = main_script.stage.leveloverviewPodiums.zPos_behindWhichHaloRankForcingStarts_onRightScreenside;
      current_zDistance_fromFadeStartAnchorpoint_to5thRankAnchorpoint_forHaloFade = main_script.stage.leveloverviewPodiums.zDistance_fromFadeStartAnchorpoint_to5thRankAnchorpoint_forHaloFade_onRightScreenside;
      current_zDistance_from5thRankAnchorpoint_to4thRankAnchorpoint_forHaloFade = main_script.stage.leveloverviewPodiums.zDistance_from5thRankAnchorpoint_to4thRankAnchorpoint_forHaloFade_onRightScreenside;
      current_zDistance_from4thRankAnchorpoint_to3thRankAnchorpoint_forHaloFade = main_script.stage.leveloverviewPodiums.zDistance_from4thRankAnchorpoint_to3thRankAnchorpoint_forHaloFade_onRightScreenside;
      current_zDistance_from3thRankAnchorpoint_to2thRankAnchorpoint_forHaloFade = main_script.stage.leveloverviewPodiums.zDistance_from3thRankAnchorpoint_to2thRankAnchorpoint_forHaloFade_onRightScreenside;
      current_zDistance_from2thRankAnchorpoint_to1thRankAnchorpoint_forHaloFade = main_script.stage.leveloverviewPodiums.zDistance_from2thRankAnchorpoint_to1thRankAnchorpoint_forHaloFade_onRightScreenside;
    }
  }
  #endregion ///////////////////////////// rank columns for distance view

  #region ////////////////////////////////////////// pos and scale coin and flag symbols

  /// <summary>
  /// i_currentFoto walks the photo arrays in blocks of numberOfProfileFotosOnAFullPodium per slot.
  /// Photo index = slot * n + k, and it is advanced for empty slots too, so every block stays
  /// aligned with its slot.
  /// </summary>
  public void SetScaleAndPosOfCoinAndFlagSymbols() {
    i_currentFoto = 0;
    for(int j=0; j <  numberOfPodiumsWithVisibleProfileFotos; j++) { // out of sync with podiums in 9x9 level, but not at this function, only later shown ones ("Hide...Buttons...") read from "levelpackIndependentLevelIndex of reference" 
      // Podium data is fetched once per slot and reused for all photos on that podium.
      if( indexesOfCurrentFivePodiums_minusOneMeansNone[j] != -1) {
        currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos(     indexesOfCurrentFivePodiums_minusOneMeansNone[j]);   
        currentPodiumsPos_vector3.x = currentPodiumsPos_vector2.x;
        currentPodiumsPos_vector3.y = currentPodiumsPos_vector2.y;
        currentPodiumsPos_vector3.z =      main_script.stage.leveloverviewPodiums.Get_podiumZPos(      indexesOfCurrentFivePodiums_minusOneMeansNone[j])
                                         + main_script.stage.leveloverviewPodiums.zPos_ofRoundProfileFotos_relFromPodium;
        currentPodiumSize           = main_script.stage.leveloverviewPodiums.Get_podiumSize(          indexesOfCurrentFivePodiums_minusOneMeansNone[j]);
        // Symbol sizes and offsets from the photo scale linearly with podium size.
        currentCoinSymbolSize       = currentPodiumSize * sizeFactor_podiumToCoinSymbol;
        currentFlagSymbolSize       = currentPodiumSize * sizeFactor_podiumToFlagSymbol;
        current_vector2_fromFotoToCoinSymbol_relToPodiumSize = vector2_fromFotoToCoinSymbol_relToPodiumSize * currentPodiumSize;
        current_vector2_fromFotoToFlagSymbol_relToPodiumSize = vector2_fromFotoToFlagSymbol_relToPodiumSize * currentPodiumSize;
      }

      for(int k=0; k < numberOfProfileFotosOnAFullPodium; k++) {
        if( indexesOfCurrentFivePodiums_minusOneMeansNone[j] != -1) {
          // Coin and flag positions are relative to each photo's current position, so the photos
          // must already be placed for this frame. All symbols of a podium share the photo z.
          coinSymbol_quadTexHolders_array[    i_currentFoto].SetCentralPos(roundProfileFotosWithFrame_startingFromLeftScreenside_array[    i_currentFoto].Get_pos().x + current_vector2_fromFotoToCoinSymbol_relToPodiumSize.x, roundProfileFotosWithFrame_startingFromLeftScreenside_array[    i_currentFoto].Get_pos().y + current_vector2_fromFotoToCoinSymbol_relToPodiumSize.y, currentPodiumsPos_vector3.z);
          coinSymbol_quadTexHolders_array[    i_currentFoto].Set_localScale(      currentCoinSymbolSize, currentCoinSymbolSize, 1);
          //
          flagSymbol_quadTexHolders_array[    i_currentFoto].SetCentralPos(roundProfileFotosWithFrame_startingFromLeftScreenside_array[    i_currentFoto].Get_pos().x + current_vector2_fromFotoToFlagSymbol_relToPodiumSize.x, roundProfileFotosWithFrame_startingFromLeftScreenside_array[    i_currentFoto].Get_pos().y + current_vector2_fromFotoToFlagSymbol_relToPodiumSize.y, currentPodiumsPos_vector3.z);
          flagSymbol_quadTexHolders_array[    i_currentFoto].Set_localScale(      currentFlagSymbolSize, currentFlagSymbolSize, 1);
        }
        else {
          // Symbols of empty slots are parked, but their index is still advanced below.
          coinSymbol_quadTexHolders_array[    i_currentFoto].SetToParkingPos();
          flagSymbol_quadTexHolders_array[    i_currentFoto].SetToParkingPos();
        }
        i_currentFoto = i_currentFoto + 1;
      }
    }
  }
	#endregion ////////////////////////////////////// pos and scale coin and flag symbols

  #region ///////////////////////////////////// play button text and flag, and rank column, fetching from references
  
  public void Refill_thePodiumButtonContentReferences_forThe5CentralPodiums() {  // in level overview mode, once a circle slide has ended, we need to set the content references of the podium button [ in play mode, this is only done once - a reloading is ofcource done when a level is loaded first time via gfx menu, to see all text displayed: loading once is not enough to fill all references]
    // Levels are addressed through the slot's level index, and empty slots are skipped.
    for(int j=0; j <  numberOfPodiumsWithVisibleProfileFotos; j++) { // out of sync with podiums in 9x9 level, but not at this function, only later shown ones ("Hide...Buttons...") read from "levelpackIndependentLevelIndex of reference" 
      if( indexesOfCurrentFivePodiums_minusOneMeansNone[j] != -1) {
        main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(    indexesOfCurrentFivePodiums_minusOneMeansNone[j]).Set_podiumButtonContentReferences_toPlayLevel_orGgfToFreeTestFlight();
      }
    }
  }
  public void FetchFromReferencesAndSetThem_forButtonTextAndSymbol_andRankColumn_forAll5CentralPodiums() {
    // For each non-empty slot, the references are applied first and the endless-flow override runs
    // afterwards, so anything it changes wins.
    for(int j=0; j <  numberOfPodiumsWithVisibleProfileFotos; j++) { // out of sync with podiums in 9x9 level, but not at this function, only later shown ones ("Hide...Buttons...") read from "levelpackIndependentLevelIndex of reference" 
      if( indexesOfCurrentFivePodiums_minusOneMeansNone[j] != -1) {
        FetchFromReferencesAndSetThem_forButtonTextAndSymbol_andRankColumn(     j );
        Ggf_overwrite_posAndContent_ofPodiumButton_duringEndlessFlowMode( j );
      }
    }
  }
  /// <summary>
  /// The slot number indexes the button arrays, while the level is looked up through that slot's
  /// entry in indexesOfCurrentFivePodiums_minusOneMeansNone. Text and symbol both take the
  /// rank-specific highlight color of the player's current rank on that level.
  /// </summary>
  private void FetchFromReferencesAndSetThem_forButtonTextAndSymbol_andRankColumn(int concernedPodium_countingThe5CentralPodiums) {
    playButtonTextMeshComponents_array[    concernedPodium_countingThe5CentralPodiums].fontSize = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(    indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]).podiumButtonText_fontSize;
    playButtonTextMeshComponents_array[    concernedPodium_countingThe5CentralPodiums].text     = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(    indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]).text_currentTextForPodiumButton;
    playButtonTextMeshComponents_array[    concernedPodium_countingThe5CentralPodiums].color    = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[    main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(    indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]).currentPodiumRankOfMainPlayer_0meansLeader];
    buttonSymbolsMaterials_array[    concernedPodium_countingThe5CentralPodiums].mainTexture      = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(    indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]).Get_current_podiumButtonSymbolImage();
    // The color is first stored in currentButtonSymbolColors_array so that its alpha can be
    // adjusted before it is assigned to the material. Assigning it before the adjustment would
    // skip the alpha change.
    currentButtonSymbolColors_array[    concernedPodium_countingThe5CentralPodiums]    =    main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[    main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(    indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]).currentPodiumRankOfMainPlayer_0meansLeader];
    Set_buttonSymbolColorsAlpha_forGgfHideSymbolInCaseOfNoSymbolToDisplay( concernedPodium_countingThe5CentralPodiums );
    buttonSymbolsMaterials_array[    concernedPodium_countingThe5CentralPodiums].color      = currentButtonSymbolColors_array[    concernedPodium_countingThe5CentralPodiums];
    // The rank column mesh gets the level's material and then has its vertex positions reset for
    // the player's current rank.
    rankColumnMesh_array[    concernedPodium_countingThe5CentralPodiums].Set_material(main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(    indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]).materialFor_rankColumnAtPodium);
    rankColumnMesh_array[    concernedPodium_countingThe5CentralPodiums].Reset_vtexPositions(    main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(    indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]).currentPodiumRankOfMainPlayer_0meansLeader   ,   1f  , true);
  }
	#endregion ////////////////////////////////// play button text and flag, fetching from references
}
