/*
 * Lays out one podium per level on a virtual circle that VirtualCircleCam samples at precalculated
 * points, turning a fractional "center of screen" podium position into each podium's screen x, y,
 * size extent and z. The constructor reads the level count and int_to_float_1multiplier from the
 * Main_Script_LandeVel on the "scriptHolder" object, derives z spacing, halo-rank z thresholds and
 * circle lengths, and allocates the per-podium arrays. Set_onScreen or Set_podiumPositions
 * recomputes every podium, adds the vertical scroll offset, the level-finished spread and the
 * shrink-in slide, then the batching z offsets. The scroll, progress and flag setters only take
 * effect on the next Set_podiumPositions call.
 */
using UnityEngine;
using UnityEngine.UI;

public class LeveloverviewPodiums
{
  /// <summary>
  /// Number of empty podium slots added to the circle length between the last and the first podium,
  /// so that with N levels the circle is N + 7 podium widths long.
  /// </summary>
  int widthOfGapFromLastToFirstPodium_asNumberOfPodiums = 7;
  /// <summary>
  /// Count of precalculated circle points passed to VirtualCircleCam; a podium's anchor index is
  /// clamped to this value minus one.
  /// </summary>
  int numberOfPrecalculatedPointsOnVirtualCircle = 2000;

  /// <summary>
  /// This and the other relFromPodium fields are set in the constructor as zSpanFromPodiumToPodium
  /// times the matching as0to1TillNextNearerPodium fraction further down.
  /// </summary>
  public float zPos_ofColumnRankHighlights_relFromPodium;

  public float zPos_ofRoundProfileFotos_relFromPodium;
  public float zPos_ofTendencyArrows_relFromPodium;
  public float zPos_ofButtonBlinker_relFromPodium;

  public float zPos_ofDropShadowForPodiums_relFromPodium;
  public float zPos_ofRankColumnForPodiums_relFromPodium;
  public float zPos_ofDropShadowForFotos_relFromPodium;

  /// <summary>
  /// Absolute z thresholds for halo ranks on the left screen side, each nearest_zPos plus a
  /// multiple of zSpanFromPodiumToPodium; with the counts 7 to 17 below they are spaced two podium
  /// spans apart.
  /// </summary>
  public float zPos_behindWhichHalosAreAlwaysDrawnAt1thRank_onLeftScreenside;
  public float zPos_behindWhichHalosAreAlwaysDrawnAt2thRank_onLeftScreenside;
  public float zPos_behindWhichHalosAreAlwaysDrawnAt3thRank_onLeftScreenside;
  public float zPos_behindWhichHalosAreAlwaysDrawnAt4thRank_onLeftScreenside;
  public float zPos_behindWhichHalosAreAlwaysDrawnAt5thRank_onLeftScreenside;
  public float zPos_behindWhichHaloRankForcingStarts_onLeftScreenside;

  /// <summary>
  /// Gaps between neighbouring left-side halo thresholds, computed as differences of the zPos
  /// fields above; with the counts below each equals 2 * zSpanFromPodiumToPodium.
  /// </summary>
  public float zDistance_fromFadeStartAnchorpoint_to5thRankAnchorpoint_forHaloFade_onLeftScreenside;
  public float zDistance_from5thRankAnchorpoint_to4thRankAnchorpoint_forHaloFade_onLeftScreenside;
  public float zDistance_from4thRankAnchorpoint_to3thRankAnchorpoint_forHaloFade_onLeftScreenside;
  public float zDistance_from3thRankAnchorpoint_to2thRankAnchorpoint_forHaloFade_onLeftScreenside;
  public float zDistance_from2thRankAnchorpoint_to1thRankAnchorpoint_forHaloFade_onLeftScreenside;

  /// <summary>
  /// Right-side counterparts of the left halo thresholds, built from the counts 3 to 8, so they lie
  /// nearer to nearest_zPos and one podium span apart.
  /// </summary>
  public float zPos_behindWhichHalosAreAlwaysDrawnAt1thRank_onRightScreenside;
  public float zPos_behindWhichHalosAreAlwaysDrawnAt2thRank_onRightScreenside;
  public float zPos_behindWhichHalosAreAlwaysDrawnAt3thRank_onRightScreenside;
  public float zPos_behindWhichHalosAreAlwaysDrawnAt4thRank_onRightScreenside;
  public float zPos_behindWhichHalosAreAlwaysDrawnAt5thRank_onRightScreenside;
  public float zPos_behindWhichHaloRankForcingStarts_onRightScreenside;

  /// <summary>
  /// Right-side threshold gaps; with the counts below each equals 1 * zSpanFromPodiumToPodium.
  /// </summary>
  public float zDistance_fromFadeStartAnchorpoint_to5thRankAnchorpoint_forHaloFade_onRightScreenside;
  public float zDistance_from5thRankAnchorpoint_to4thRankAnchorpoint_forHaloFade_onRightScreenside;
  public float zDistance_from4thRankAnchorpoint_to3thRankAnchorpoint_forHaloFade_onRightScreenside;
  public float zDistance_from3thRankAnchorpoint_to2thRankAnchorpoint_forHaloFade_onRightScreenside;
  public float zDistance_from2thRankAnchorpoint_to1thRankAnchorpoint_forHaloFade_onRightScreenside;

  /// <summary>
  /// One Level_ID per level in a single flat array, filled levelpack by levelpack by
  /// Fill_levels_intoLevelID_array.
  /// </summary>
  public Level_ID[] allLevel_IDs_array;
  public int numberOfAllLevels;

  /// <summary>
  /// Gates Set_podiumPositions: while false, calls to it change nothing.
  /// </summary>
  bool isOnScreen;

  /// <summary>
  /// Per-podium results of the last Set_podiumPositions call, indexed by flat level index; the Get_
  /// methods read from here.
  /// </summary>
  PosDataOnUICircle[] posDataOnUICircleForEachPodium_array;
  /// <summary>
  /// Scratch values of Calculate_posOnCircle_..., kept as fields and overwritten on every call.
  /// </summary>
  float currentlyCalculated_shiftedPosNotLoopedNotNormed;
  float currentlyCalculated_shiftedPosLoopedButNotNormed;
  float currentlyCalculated_shiftedPosLoopedAndNormed;
  /// <summary>
  /// Circle length in podium units, int_to_float_1multiplier * (numberOfAllLevels + gap).
  /// </summary>
  float lengthOfCircle_includingGap_expressedAsPodiumLengthesAsFloat;

  /// <summary>
  /// Circle length in precalculated-point units, int_to_float_1multiplier * 2000; the ratio of this
  /// to the podium-unit length converts podium positions to point positions.
  /// </summary>
  float circleLenght_expressedAsDistances_fromPrecalculatedCirclePoint_toPrecalculatedCirclePoint;

  VirtualCircleCam virtualCircleCam;

  /// <summary>
  /// Reused by the screen-position getters; as a Vector2 struct it is returned by value, so callers
  /// get their own copy.
  /// </summary>
  Vector2 screenPosToReturn;

  /// <summary>
  /// Stays 0 until ScrollWholePodiumCircle_... is called, so by default the whole
  /// yOffset_forOffscreenScrolling is applied to every podium.
  /// </summary>
  float currentCircleYScrollPos_0isBelowScreen_1isScreencenter;
  /// <summary>
  /// Y shift at scroll position 0; Set_podiumPositions scales it by (1 - scroll position), e.g. 0.5
  /// gives -0.23.
  /// </summary>
  float yOffset_forOffscreenScrolling = -0.46f;

  /// <summary>
  /// Written both by Set_podiumPositions and by
  /// Get_podiumScreenPosForMomentWhenScrollInToLevelFinishedAnimPosWillBeReached, so its value
  /// reflects whichever ran last.
  /// </summary>
  float currentYOffsetForWholeCircle_dueToOffscreenScrolling;

  /// <summary>
  /// Shift of the current level's podium in the level-finished view: x by 0.2 and y by -0.0053; all
  /// other podiums also receive this y shift.
  /// </summary>
  [System.NonSerialized]
  Vector2 offsetOfCentralPodium_whenDisplayedInLevelFinishedView = new Vector2(0.2f, -0.0053f);

  /// <summary>
  /// When set, UpdateQuadPositionsAndSizes moves podiums before the current level one unit left,
  /// the current one by the central offset, and podiums after it one unit right.
  /// </summary>
  public bool podiumsAreSpreadOffscreen_andCentralPodiumIsShiftedToLevelFinishPos;
  /// <summary>
  /// Scratch holder for the current level index in UpdateQuadPositionsAndSizes.
  /// </summary>
  int ii;
  /// <summary>
  /// -1 - 0.2 = -1.2; added together with the central x offset of 0.2 this moves left podiums by
  /// exactly -1.
  /// </summary>
  float xOffsetOfLeftPodiums_whenDisplayedInLevelFinishedView;
  /// <summary>
  /// 1 - 0.2 = 0.8; with the central 0.2 added, right podiums move by exactly +1.
  /// </summary>
  float xOffsetOfRightPodiums_whenDisplayedInLevelFinishedView;

  /// <summary>
  /// When set, UpdateQuadPositionsAndSizes applies the shrink-in slide scaled by
  /// shorteningFactor_0to1_forPodiumHidingOffsetVectors.
  /// </summary>
  public bool specialScrollFromLevelFinishPosTo_DoublePodiumPos_isRunning;
  /// <summary>
  /// Scroll position used only when predicting the current podium's y; with 0.8 the offset is (1 -
  /// 0.8) * -0.46 = -0.092.
  /// </summary>
  public float ySlidein_progress0to1_whereScrollInAtLevelFinishStopsForFotoHopping = 0.8f;
  /// <summary>
  /// 1 minus the slide progress set through
  /// SetProgress0to1_ofSlideFromLeveloverviewPos_to_DoublePodiumPos; starts at 0, which adds no
  /// shrink-in offset.
  /// </summary>
  float shorteningFactor_0to1_forPodiumHidingOffsetVectors;
  /// <summary>
  /// Per-podium expansion vectors, refilled on every shrink-in update from the podium's position at
  /// that moment.
  /// </summary>
  Vector2[] distances_fromNormalPodiumPos_toPodiumPosInExpandedStatePriorToShrinkIn;
  /// <summary>
  /// allowedZSpan of the VirtualCircleCam divided by half the level count, e.g. 40 levels give
  /// allowedZSpan / 20.
  /// </summary>
  public float zSpanFromPodiumToPodium;
  /// <summary>
  /// Point the expansion vectors are measured from: horizontal 0.5 and half of
  /// main_script.yHeight_ofScreen.
  /// </summary>
  Vector2 centerOfShrinkInEffect;

  /// <summary>
  /// Base batching z offsets; Calculate_podiumsZOffset_forBatchOptimisation applies them only to
  /// podiums more than the threshold below away from the screen center position.
  /// </summary>
  float zOffsetForPodiumsThatAreShiftedForBatchOptimisation = 7.2f;
  float zOffsetForFarerPodiumRankHalosThatAreShiftedForBatchOptimisation = 3.6f;
  float zOffseForColumnRankHighlightsThatAreShiftedForBatchOptimisation = 4.8f; 
  float zOffsetForTendencyArrowsThatAreShiftedForBatchOptimisation = 1.2f; 
  /// <summary>
  /// Extra z added to podiums, highlights and arrows whose xPos is below 0.5, so left-side items
  /// get larger offsets than right-side ones.
  /// </summary>
  float zOffsetAdditional_forBatchOptimisation_byShearingLeftAndRightScreenside = 1.2f;

  /// <summary>
  /// Distance in podium positions from the screen center beyond which batching offsets apply; at
  /// exactly 2 the offsets stay zero.
  /// </summary>
  float numberOf_podiumZLengthesFromNearestCirclePoint_behindWhichDrawOrderIsOptimisedForBatching = 2f;

  /// <summary>
  /// Per-podium batching z offsets, rewritten for every podium at the end of each
  /// UpdateQuadPositionsAndSizes call.
  /// </summary>
  public float[] current_zOffsetForPodiumsThatAreShiftedForBatchOptimisation_array;
  public float[] current_zOffsetForFarerPodiumRankHalosThatAreShiftedForBatchOptimisation_array;
  public float[] current_zOffsetForColumnRankHighlightsThatAreShiftedForBatchOptimisation_array;
  public float[] current_zOffsetForTendencyArrowsThatAreShiftedForBatchOptimisation_array;

  /// <summary>
  /// Copied from Main_Script_LandeVel; multiplies level indices and circle lengths so they share
  /// that script's podium-position scale.
  /// </summary>
  float int_to_float_1multiplier;

  /// <summary>
  /// Fractions of zSpanFromPodiumToPodium turned into the relFromPodium fields; positive and
  /// negative values place items on opposite sides of the podium's own z.
  /// </summary>
  float zPos_ofDropShadowForPodiums_as0to1TillNextNearerPodium = 0.05f;
  float zPos_ofDropShadowForFotos_as0to1TillNextNearerPodium = 0.05f;
  float zPos_ofRankColumnForPodiums_as0to1TillNextNearerPodium = - 0.05f;
  float zPos_ofColumnRankHighlights_as0to1TillNextNearerPodium = - 0.1f;

  float zPos_ofRoundProfileFotos_as0to1TillNextNearerPodium = - 0.15f;
  float zPos_ofTendencyArrows_as0to1TillNextNearerPodium = - 0.2f;
  float zPos_ofButtonBlinker_as0to1TillNextNearerPodium = - 0.175f;

  /// <summary>
  /// Left-side halo threshold counts in podium spans from nearest_zPos; they must rise from fade
  /// start to 1st rank so that the threshold gaps stay positive.
  /// </summary>
  float numberOf_podiumZLengthes_whereHaloRankForcingFadesIn_onLeftScreenside = 7;
  float numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt5thRank_onLeftScreenside = 9;
  float numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt4thRank_onLeftScreenside = 11;
  float numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt3thRank_onLeftScreenside = 13;
  float numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt2thRank_onLeftScreenside = 15;
  float numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt1thRank_onLeftScreenside = 17;

  /// <summary>
  /// Right-side halo counts, rising by one per rank from the fade start at 3.
  /// </summary>
  float numberOf_podiumZLengthes_whereHaloRankForcingFadesIn_onRightScreenside = 3;
  float numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt5thRank_onRightScreenside = 4f;
  float numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt4thRank_onRightScreenside = 5;
  float numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt3thRank_onRightScreenside = 6;
  float numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt2thRank_onRightScreenside = 7;
  float numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt1thRank_onRightScreenside = 8;


  /// <summary>
  /// Looked up by name in the constructor; construction fails if no "scriptHolder" object with a
  /// Main_Script_LandeVel exists at that time.
  /// </summary>
  GameObject scriptHolder;
  Main_Script_LandeVel main_script;




  /// <summary>
  /// Must run after the stage levels in Main_Script_LandeVel are set up, since the level count
  /// sizes every array and fixes zSpanFromPodiumToPodium, both of which stay unchanged afterwards.
  /// </summary>
  public LeveloverviewPodiums()
  {
    scriptHolder = GameObject.Find("scriptHolder");
    main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
    int_to_float_1multiplier = main_script.int_to_float_1multiplier;

    // Set before any position pass because UpdateQuadPositionsAndSizes adds these offsets every
    // frame the spread flag is on.
    xOffsetOfLeftPodiums_whenDisplayedInLevelFinishedView = -1f - offsetOfCentralPodium_whenDisplayedInLevelFinishedView.x;
    xOffsetOfRightPodiums_whenDisplayedInLevelFinishedView = 1f - offsetOfCentralPodium_whenDisplayedInLevelFinishedView.x;

    virtualCircleCam = new VirtualCircleCam(numberOfPrecalculatedPointsOnVirtualCircle);

    // Level count fixed here; later changes to the level list are not reflected in the array
    // sizes.
    numberOfAllLevels = main_script.stage.levels.Get_levelpackIndependentLevelIndex_count();

    // Half the levels fill the allowed z span, so a podium span is allowedZSpan / (N / 2).
    zSpanFromPodiumToPodium = virtualCircleCam.allowedZSpan / (0.5f * numberOfAllLevels);

    zPos_ofColumnRankHighlights_relFromPodium = zSpanFromPodiumToPodium * zPos_ofColumnRankHighlights_as0to1TillNextNearerPodium;

    zPos_ofDropShadowForPodiums_relFromPodium = zSpanFromPodiumToPodium * zPos_ofDropShadowForPodiums_as0to1TillNextNearerPodium;
    zPos_ofRankColumnForPodiums_relFromPodium = zSpanFromPodiumToPodium * zPos_ofRankColumnForPodiums_as0to1TillNextNearerPodium;
    zPos_ofDropShadowForFotos_relFromPodium = zSpanFromPodiumToPodium * zPos_ofDropShadowForFotos_as0to1TillNextNearerPodium;
    zPos_ofRoundProfileFotos_relFromPodium = zSpanFromPodiumToPodium * zPos_ofRoundProfileFotos_as0to1TillNextNearerPodium;
    zPos_ofTendencyArrows_relFromPodium = zSpanFromPodiumToPodium * zPos_ofTendencyArrows_as0to1TillNextNearerPodium;
    zPos_ofButtonBlinker_relFromPodium = zSpanFromPodiumToPodium * zPos_ofButtonBlinker_as0to1TillNextNearerPodium;
    //========================================================

    zPos_behindWhichHalosAreAlwaysDrawnAt1thRank_onLeftScreenside = virtualCircleCam.nearest_zPos + zSpanFromPodiumToPodium * numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt1thRank_onLeftScreenside;
    zPos_behindWhichHalosAreAlwaysDrawnAt2thRank_onLeftScreenside = virtualCircleCam.nearest_zPos + zSpanFromPodiumToPodium * numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt2thRank_onLeftScreenside;
    zPos_behindWhichHalosAreAlwaysDrawnAt3thRank_onLeftScreenside = virtualCircleCam.nearest_zPos + zSpanFromPodiumToPodium * numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt3thRank_onLeftScreenside;
    zPos_behindWhichHalosAreAlwaysDrawnAt4thRank_onLeftScreenside = virtualCircleCam.nearest_zPos + zSpanFromPodiumToPodium * numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt4thRank_onLeftScreenside;
    zPos_behindWhichHalosAreAlwaysDrawnAt5thRank_onLeftScreenside = virtualCircleCam.nearest_zPos + zSpanFromPodiumToPodium * numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt5thRank_onLeftScreenside;
    zPos_behindWhichHaloRankForcingStarts_onLeftScreenside = virtualCircleCam.nearest_zPos + zSpanFromPodiumToPodium * numberOf_podiumZLengthes_whereHaloRankForcingFadesIn_onLeftScreenside;

    // Each gap is the next threshold minus the previous one, ordered fade start, 5th, 4th, 3rd,
    // 2nd, 1st rank.
    zDistance_fromFadeStartAnchorpoint_to5thRankAnchorpoint_forHaloFade_onLeftScreenside = zPos_behindWhichHalosAreAlwaysDrawnAt5thRank_onLeftScreenside - zPos_behindWhichHaloRankForcingStarts_onLeftScreenside;
    zDistance_from5thRankAnchorpoint_to4thRankAnchorpoint_forHaloFade_onLeftScreenside = zPos_behindWhichHalosAreAlwaysDrawnAt4thRank_onLeftScreenside - zPos_behindWhichHalosAreAlwaysDrawnAt5thRank_onLeftScreenside;
    zDistance_from4thRankAnchorpoint_to3thRankAnchorpoint_forHaloFade_onLeftScreenside = zPos_behindWhichHalosAreAlwaysDrawnAt3thRank_onLeftScreenside - zPos_behindWhichHalosAreAlwaysDrawnAt4thRank_onLeftScreenside;
    zDistance_from3thRankAnchorpoint_to2thRankAnchorpoint_forHaloFade_onLeftScreenside = zPos_behindWhichHalosAreAlwaysDrawnAt2thRank_onLeftScreenside - zPos_behindWhichHalosAreAlwaysDrawnAt3thRank_onLeftScreenside;
    zDistance_from2thRankAnchorpoint_to1thRankAnchorpoint_forHaloFade_onLeftScreenside = zPos_behindWhichHalosAreAlwaysDrawnAt1thRank_onLeftScreenside - zPos_behindWhichHalosAreAlwaysDrawnAt2thRank_onLeftScreenside;

    //========================================================

    zPos_behindWhichHalosAreAlwaysDrawnAt1thRank_onRightScreenside = virtualCircleCam.nearest_zPos + zSpanFromPodiumToPodium * numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt1thRank_onRightScreenside;
    zPos_behindWhichHalosAreAlwaysDrawnAt2thRank_onRightScreenside = virtualCircleCam.nearest_zPos + zSpanFromPodiumToPodium * numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt2thRank_onRightScreenside;
    zPos_behindWhichHalosAreAlwaysDrawnAt3thRank_onRightScreenside = virtualCircleCam.nearest_zPos + zSpanFromPodiumToPodium * numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt3thRank_onRightScreenside;
    zPos_behindWhichHalosAreAlwaysDrawnAt4thRank_onRightScreenside = virtualCircleCam.nearest_zPos + zSpanFromPodiumToPodium * numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt4thRank_onRightScreenside;
    zPos_behindWhichHalosAreAlwaysDrawnAt5thRank_onRightScreenside = virtualCircleCam.nearest_zPos + zSpanFromPodiumToPodium * numberOf_podiumZLengthes_whereHalosAreAlwaysDrawnAt5thRank_onRightScreenside;
    zPos_behindWhichHaloRankForcingStarts_onRightScreenside = virtualCircleCam.nearest_zPos + zSpanFromPodiumToPodium * numberOf_podiumZLengthes_whereHaloRankForcingFadesIn_onRightScreenside;

    // Same differences for the right side, each one podium span.
    zDistance_fromFadeStartAnchorpoint_to5thRankAnchorpoint_forHaloFade_onRightScreenside = zPos_behindWhichHalosAreAlwaysDrawnAt5thRank_onRightScreenside - zPos_behindWhichHaloRankForcingStarts_onRightScreenside;
    zDistance_from5thRankAnchorpoint_to4thRankAnchorpoint_forHaloFade_onRightScreenside = zPos_behindWhichHalosAreAlwaysDrawnAt4thRank_onRightScreenside - zPos_behindWhichHalosAreAlwaysDrawnAt5thRank_onRightScreenside;
    zDistance_from4thRankAnchorpoint_to3thRankAnchorpoint_forHaloFade_onRightScreenside = zPos_behindWhichHalosAreAlwaysDrawnAt3thRank_onRightScreenside - zPos_behindWhichHalosAreAlwaysDrawnAt4thRank_onRightScreenside;
    zDistance_from3thRankAnchorpoint_to2thRankAnchorpoint_forHaloFade_onRightScreenside = zPos_behindWhichHalosAreAlwaysDrawnAt2thRank_onRightScreenside - zPos_behindWhichHalosAreAlwaysDrawnAt3thRank_onRightScreenside;
    zDistance_from2thRankAnchorpoint_to1thRankAnchorpoint_forHaloFade_onRightScreenside = zPos_behindWhichHalosAreAlwaysDrawnAt1thRank_onRightScreenside - zPos_behindWhichHalosAreAlwaysDrawnAt2thRank_onRightScreenside;

    //========================================================
    lengthOfCircle_includingGap_expressedAsPodiumLengthesAsFloat = int_to_float_1multiplier * (numberOfAllLevels + widthOfGapFromLastToFirstPodium_asNumberOfPodiums);
    circleLenght_expressedAsDistances_fromPrecalculatedCirclePoint_toPrecalculatedCirclePoint = int_to_float_1multiplier * numberOfPrecalculatedPointsOnVirtualCircle;

    // Arrays are indexed by flat level index 0 to N - 1, like
    // posDataOnUICircleForEachPodium_array.
    distances_fromNormalPodiumPos_toPodiumPosInExpandedStatePriorToShrinkIn = new Vector2[numberOfAllLevels];
    centerOfShrinkInEffect = new Vector2(0.5f, 0.5f * main_script.yHeight_ofScreen);

    current_zOffsetForFarerPodiumRankHalosThatAreShiftedForBatchOptimisation_array = new float[numberOfAllLevels];
    current_zOffsetForPodiumsThatAreShiftedForBatchOptimisation_array = new float[numberOfAllLevels];
    current_zOffsetForColumnRankHighlightsThatAreShiftedForBatchOptimisation_array = new float[numberOfAllLevels];
    current_zOffsetForTendencyArrowsThatAreShiftedForBatchOptimisation_array = new float[numberOfAllLevels];

    allLevel_IDs_array = new Level_ID[numberOfAllLevels];
    // Needs allLevel_IDs_array allocated first.
    Fill_levels_intoLevelID_array();

    Init_posDataOnUICircleForEachPodium_array();

    // Starts hidden, so Set_podiumPositions does nothing until Set_onScreen(true, ...) is called.
    isOnScreen = false;
  }



  /// <summary>
  /// Walks levelpacks in order and their levels in order, giving each a Level_ID with its pack and
  /// in-pack index; the running index must not exceed the array length, so the per-pack level
  /// counts must sum to numberOfAllLevels.
  /// </summary>
  void Fill_levels_intoLevelID_array()
  {
    int loopPartOfAllLevel_index = 0;

    for (int levelpackIndex = 0; levelpackIndex < Levels.numberOfLevelpacks; levelpackIndex++)
    {
      for (int levelIndex = 0; levelIndex < main_script.stage.levels.levelpackArray[levelpackIndex].numberOfLevels; levelIndex++)
      {
        allLevel_IDs_array[loopPartOfAllLevel_index] = new Level_ID();
        allLevel_IDs_array[loopPartOfAllLevel_index].levelpack_index = levelpackIndex;
        allLevel_IDs_array[loopPartOfAllLevel_index].level_index = levelIndex;
        loopPartOfAllLevel_index++;
      }
    }
  }

  /// <summary>
  /// Creates one empty PosDataOnUICircle per level so the position pass can write into them.
  /// </summary>
  void Init_posDataOnUICircleForEachPodium_array()
  {
    posDataOnUICircleForEachPodium_array = new PosDataOnUICircle[numberOfAllLevels];

    for (int levelIndex = 0; levelIndex < numberOfAllLevels; levelIndex++)
    {
      posDataOnUICircleForEachPodium_array[levelIndex] = new PosDataOnUICircle();
    }
  }

  /// <summary>
  /// Sets the visibility flag first because Set_podiumPositions checks it; showing computes
  /// positions for the given center position, hiding moves the sky mesh offscreen.
  /// </summary>
  public void Set_onScreen(bool shouldItBeOnScreen, float leveloverviewPodiumPos_thatMarksCenterOfScreen)
  {
    isOnScreen = shouldItBeOnScreen;

    if (isOnScreen)
    {
      Set_podiumPositions(leveloverviewPodiumPos_thatMarksCenterOfScreen);
    }
    else
    {
      SetAllPodiumsToParkingPos();
    }
  }

  /// <summary>
  /// Only the podium-obscuring sky mesh is moved; the podium positions in the array are left
  /// unchanged.
  /// </summary>
  void SetAllPodiumsToParkingPos()
  {
    main_script.podiumAttachments.podiumObscuringSkyMesh.Set_offscreen();


  }

  /// <summary>
  /// sets position of the podiums, starting from the last, closest to the camera, counterclockwise
  /// </summary>
  public void Set_podiumPositions(float positionInPodiumCascade_markingTheCenterOfTheScreen_whileOneLevelCountsOneFloat)
  {
    // Does nothing while hidden, leaving earlier results in place.
    if (isOnScreen)
    {
      for (int i = 0; i < numberOfAllLevels; i++)
      {
        // Position in precalculated-point units; a podium whose scaled index equals the center
        // position gets 0, the start of the circle.
        posDataOnUICircleForEachPodium_array[i].posOnCircle_startingAtCameraNearestPointCounterclockwise_expressedAsDistances_fromPrecalCirclePoint_toPrecalCirclePoint
        = Calculate_posOnCircle_startingAtCameraNearestPointCounterclockwise_expressedAsDistances_fromPrecalCirclePoint_toPrecalCirclePoint
        (
        positionInPodiumCascade_markingTheCenterOfTheScreen_whileOneLevelCountsOneFloat,
        i
          );

        // Whole part picks the anchor point, e.g. 1234.6 gives anchor 1234.
        posDataOnUICircleForEachPodium_array[i].index_ofPrecalculatedPointThatsUsedAsAnchor
          = Mathf.FloorToInt(posDataOnUICircleForEachPodium_array[i].posOnCircle_startingAtCameraNearestPointCounterclockwise_expressedAsDistances_fromPrecalCirclePoint_toPrecalCirclePoint);

        // Clamp keeps the anchor inside the point table when the position reaches the circle end;
        // then the progress below can be 1 or more.
        if (posDataOnUICircleForEachPodium_array[i].index_ofPrecalculatedPointThatsUsedAsAnchor >= numberOfPrecalculatedPointsOnVirtualCircle)
        {
          posDataOnUICircleForEachPodium_array[i].index_ofPrecalculatedPointThatsUsedAsAnchor
          = numberOfPrecalculatedPointsOnVirtualCircle - 1;
        }

        // Fractional part, e.g. 1234.6 - 1234 = 0.6, used by VirtualCircleCam to interpolate
        // toward the next point.
        posDataOnUICircleForEachPodium_array[i].progress0to1_fromAnchorPointToNextPrecalculatedCirclePoint
          = posDataOnUICircleForEachPodium_array[i].posOnCircle_startingAtCameraNearestPointCounterclockwise_expressedAsDistances_fromPrecalCirclePoint_toPrecalCirclePoint - posDataOnUICircleForEachPodium_array[i].index_ofPrecalculatedPointThatsUsedAsAnchor;

        //enough to have x, y pos: we will always look orthogonally amongst z axis... thats why we look at objects positions in quasi orthogonal mode
        posDataOnUICircleForEachPodium_array[i].sizeExtent
          = virtualCircleCam.Get_sizeExtent(
          posDataOnUICircleForEachPodium_array[i].index_ofPrecalculatedPointThatsUsedAsAnchor,
          posDataOnUICircleForEachPodium_array[i].progress0to1_fromAnchorPointToNextPrecalculatedCirclePoint);

        posDataOnUICircleForEachPodium_array[i].xPos
          = virtualCircleCam.Get_xPos(
          posDataOnUICircleForEachPodium_array[i].index_ofPrecalculatedPointThatsUsedAsAnchor,
          posDataOnUICircleForEachPodium_array[i].progress0to1_fromAnchorPointToNextPrecalculatedCirclePoint);

        posDataOnUICircleForEachPodium_array[i].zPos
          = virtualCircleCam.Get_zPos(
          posDataOnUICircleForEachPodium_array[i].index_ofPrecalculatedPointThatsUsedAsAnchor,
          posDataOnUICircleForEachPodium_array[i].progress0to1_fromAnchorPointToNextPrecalculatedCirclePoint);
      }

      // Below 1 the circle is partly scrolled down: the offset is (1 - scroll) * -0.46, so scroll
      // 0.25 shifts every podium by -0.345.
      if (currentCircleYScrollPos_0isBelowScreen_1isScreencenter < 1)
      {
        currentYOffsetForWholeCircle_dueToOffscreenScrolling = (1 - currentCircleYScrollPos_0isBelowScreen_1isScreencenter) * yOffset_forOffscreenScrolling;

        for (int i = 0; i < numberOfAllLevels; i++)
        {
          posDataOnUICircleForEachPodium_array[i].yPos
            = virtualCircleCam.Get_yPos(
            posDataOnUICircleForEachPodium_array[i].index_ofPrecalculatedPointThatsUsedAsAnchor,
            posDataOnUICircleForEachPodium_array[i].progress0to1_fromAnchorPointToNextPrecalculatedCirclePoint)
           + currentYOffsetForWholeCircle_dueToOffscreenScrolling;
        }
      }
      else
      {
        // Fully scrolled in: plain circle y, and only in this branch is the sky mesh put back at
        // its central position using the stage z.
        for (int i = 0; i < numberOfAllLevels; i++)
        {
          posDataOnUICircleForEachPodium_array[i].yPos
            = virtualCircleCam.Get_yPos(
            posDataOnUICircleForEachPodium_array[i].index_ofPrecalculatedPointThatsUsedAsAnchor,
            posDataOnUICircleForEachPodium_array[i].progress0to1_fromAnchorPointToNextPrecalculatedCirclePoint);
        }

        main_script.podiumAttachments.podiumObscuringSkyMesh.SetCentralPos(0, 0, main_script.stage.zPos_ofPodiumObscuringSkyMesh);
      }
      //<AdditionalMoves>

      //SPECIAL X-OFFSETTING FUXES
      UpdateQuadPositionsAndSizes();
      //</AdditionalMoves>
    }
  }

  /// <summary>
  /// Adds the level-finished spread, then the shrink-in slide, then refreshes batching offsets;
  /// both offset blocks can run in one call, and the second measures its vectors from positions
  /// already shifted by the first.
  /// </summary>
  void UpdateQuadPositionsAndSizes()
  {
    if (podiumsAreSpreadOffscreen_andCentralPodiumIsShiftedToLevelFinishPos)
    {
      // Podiums before the current level: net x change 0.2 + (-1.2) = -1, one unit to the left.
      for (int i = 0; i < main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex; i++)
      {
        posDataOnUICircleForEachPodium_array[i].xPos += offsetOfCentralPodium_whenDisplayedInLevelFinishedView.x + xOffsetOfLeftPodiums_whenDisplayedInLevelFinishedView;
        posDataOnUICircleForEachPodium_array[i].yPos += offsetOfCentralPodium_whenDisplayedInLevelFinishedView.y;
      }

      // Current level index is used directly as array index, so it must lie in 0 to N - 1.
      ii = main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex;
      posDataOnUICircleForEachPodium_array[ii].xPos += offsetOfCentralPodium_whenDisplayedInLevelFinishedView.x;
      posDataOnUICircleForEachPodium_array[ii].yPos += offsetOfCentralPodium_whenDisplayedInLevelFinishedView.y;

      // Podiums after the current level: net x change 0.2 + 0.8 = +1.
      for (int i = main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex + 1; i < numberOfAllLevels; i++)
      {
        posDataOnUICircleForEachPodium_array[i].xPos += offsetOfCentralPodium_whenDisplayedInLevelFinishedView.x + xOffsetOfRightPodiums_whenDisplayedInLevelFinishedView;
        posDataOnUICircleForEachPodium_array[i].yPos += offsetOfCentralPodium_whenDisplayedInLevelFinishedView.y;
      }
    }

    if (specialScrollFromLevelFinishPosTo_DoublePodiumPos_isRunning)
    {
      // Each vector is the podium's distance from the shrink center, scaled by 1.55 horizontally
      // and 1.15 vertically.
      for (int i = 0; i < numberOfAllLevels; i++)
      {
        distances_fromNormalPodiumPos_toPodiumPosInExpandedStatePriorToShrinkIn[i].x = 1.55f * (posDataOnUICircleForEachPodium_array[i].xPos - centerOfShrinkInEffect.x);
        distances_fromNormalPodiumPos_toPodiumPosInExpandedStatePriorToShrinkIn[i].y = 1.15f * (posDataOnUICircleForEachPodium_array[i].yPos - centerOfShrinkInEffect.y);
      }

      // With factor f, a podium moves by f times the central offset plus its vector; at f = 1, x =
      // 0.7 gains 0.2 + 1.55 * 0.2 = 0.51 to become 1.21, and at f = 0 nothing changes.
      for (int i = 0; i < main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex; i++)
      {
        posDataOnUICircleForEachPodium_array[i].xPos
          += shorteningFactor_0to1_forPodiumHidingOffsetVectors * offsetOfCentralPodium_whenDisplayedInLevelFinishedView.x + shorteningFactor_0to1_forPodiumHidingOffsetVectors * distances_fromNormalPodiumPos_toPodiumPosInExpandedStatePriorToShrinkIn[i].x;
        posDataOnUICircleForEachPodium_array[i].yPos
          += shorteningFactor_0to1_forPodiumHidingOffsetVectors * offsetOfCentralPodium_whenDisplayedInLevelFinishedView.y + shorteningFactor_0to1_forPodiumHidingOffsetVectors * distances_fromNormalPodiumPos_toPodiumPosInExpandedStatePriorToShrinkIn[i].y;
      }

      // The current podium gets only the central offset, not an expansion vector, so it stays near
      // the center while others spread out.
      ii = main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex;
      posDataOnUICircleForEachPodium_array[ii].xPos += shorteningFactor_0to1_forPodiumHidingOffsetVectors * offsetOfCentralPodium_whenDisplayedInLevelFinishedView.x;
      posDataOnUICircleForEachPodium_array[ii].yPos += shorteningFactor_0to1_forPodiumHidingOffsetVectors * offsetOfCentralPodium_whenDisplayedInLevelFinishedView.y;

      for (int i = main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex + 1; i < numberOfAllLevels; i++)
      {
        posDataOnUICircleForEachPodium_array[i].xPos
          += shorteningFactor_0to1_forPodiumHidingOffsetVectors * offsetOfCentralPodium_whenDisplayedInLevelFinishedView.x + shorteningFactor_0to1_forPodiumHidingOffsetVectors * distances_fromNormalPodiumPos_toPodiumPosInExpandedStatePriorToShrinkIn[i].x;
        posDataOnUICircleForEachPodium_array[i].yPos
          += shorteningFactor_0to1_forPodiumHidingOffsetVectors * offsetOfCentralPodium_whenDisplayedInLevelFinishedView.y + shorteningFactor_0to1_forPodiumHidingOffsetVectors * distances_fromNormalPodiumPos_toPodiumPosInExpandedStatePriorToShrinkIn[i].y;
      }
    }

    // Runs for every podium on every call, whichever flags are set.
    for (int i = 0; i < numberOfAllLevels; i++)
    {
      Calculate_podiumsZOffset_forBatchOptimisation(i);
    }
  }

  /// <summary>
  /// Uses the center position stored in Main_Script_LandeVel, not the value passed to
  /// Set_podiumPositions, so both should match.
  /// </summary>
  void Calculate_podiumsZOffset_forBatchOptimisation(int i)
  {
    // Far podiums get offsets, near ones zero; e.g. center 10 and podium 13 (with multiplier 1)
    // differ by 3 > 2, so it counts as far.
    if (Mathf.Abs(main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen - int_to_float_1multiplier * i) > numberOf_podiumZLengthesFromNearestCirclePoint_behindWhichDrawOrderIsOptimisedForBatching)
    {
      // Far halos get 3.6 - 100 = -96.4, the same on both screen sides.
      current_zOffsetForFarerPodiumRankHalosThatAreShiftedForBatchOptimisation_array[i] = zOffsetForFarerPodiumRankHalosThatAreShiftedForBatchOptimisation - 100f;

      // Left half adds the shear: podium 8.4, highlights 6.0, arrows 2.4; right half keeps 7.2,
      // 4.8, 1.2.
      if (posDataOnUICircleForEachPodium_array[i].xPos < 0.5f)
      {
        current_zOffsetForPodiumsThatAreShiftedForBatchOptimisation_array[i] = zOffsetForPodiumsThatAreShiftedForBatchOptimisation + zOffsetAdditional_forBatchOptimisation_byShearingLeftAndRightScreenside;
        current_zOffsetForColumnRankHighlightsThatAreShiftedForBatchOptimisation_array[i] = zOffseForColumnRankHighlightsThatAreShiftedForBatchOptimisation + zOffsetAdditional_forBatchOptimisation_byShearingLeftAndRightScreenside;
        current_zOffsetForTendencyArrowsThatAreShiftedForBatchOptimisation_array[i] = zOffsetForTendencyArrowsThatAreShiftedForBatchOptimisation + zOffsetAdditional_forBatchOptimisation_byShearingLeftAndRightScreenside;
      }
      else
      {
        current_zOffsetForPodiumsThatAreShiftedForBatchOptimisation_array[i] = zOffsetForPodiumsThatAreShiftedForBatchOptimisation;
        current_zOffsetForColumnRankHighlightsThatAreShiftedForBatchOptimisation_array[i] = zOffseForColumnRankHighlightsThatAreShiftedForBatchOptimisation;
        current_zOffsetForTendencyArrowsThatAreShiftedForBatchOptimisation_array[i] = zOffsetForTendencyArrowsThatAreShiftedForBatchOptimisation;
      }
    }
    else
    {
      // Near the center every offset is reset to zero, so earlier far values do not linger.
      current_zOffsetForPodiumsThatAreShiftedForBatchOptimisation_array[i] = 0f;
      current_zOffsetForFarerPodiumRankHalosThatAreShiftedForBatchOptimisation_array[i] = 0f;
      current_zOffsetForColumnRankHighlightsThatAreShiftedForBatchOptimisation_array[i] = 0f;
      current_zOffsetForTendencyArrowsThatAreShiftedForBatchOptimisation_array[i] = 0f;
    }
  }

  /// <summary>
  /// Stores the inverse: progress 0.25 gives factor 0.75; it is applied on the next position pass.
  /// </summary>
  public void SetProgress0to1_ofSlideFromLeveloverviewPos_to_DoublePodiumPos(float newProgress)
  {
    shorteningFactor_0to1_forPodiumHidingOffsetVectors = 1f - newProgress;
  }

  /// <summary>
  /// Returns the size extent from the last position pass; the index is the flat level index.
  /// </summary>
  public float Get_podiumSize(int indexOfMeantPodium)
  {
    return posDataOnUICircleForEachPodium_array[indexOfMeantPodium].sizeExtent;
  }

  /// <summary>
  /// Reads x and y from the last pass, with spread and slide offsets already included.
  /// </summary>
  public Vector2 Get_podiumScreenPos(int indexOfMeantPodium)
  {
    screenPosToReturn.x = posDataOnUICircleForEachPodium_array[indexOfMeantPodium].xPos;
    screenPosToReturn.y = posDataOnUICircleForEachPodium_array[indexOfMeantPodium].yPos;

    return screenPosToReturn;
  }

  /// <summary>
  /// Predicts the current podium's y at the point where the level-finished scroll-in stops: circle
  /// y at the current anchor, plus (1 - 0.8) * -0.46 = -0.092, plus the central y offset -0.0053; x
  /// is taken from the last pass as is.
  /// </summary>
  public Vector2 Get_podiumScreenPosForMomentWhenScrollInToLevelFinishedAnimPosWillBeReached()
  {
    screenPosToReturn.x = posDataOnUICircleForEachPodium_array[main_script.stage.levels.Get_currentLevel().levelpackIndependentLevelIndex].xPos;

    // Overwrites the shared scroll offset field as a side effect.
    currentYOffsetForWholeCircle_dueToOffscreenScrolling = (1 - ySlidein_progress0to1_whereScrollInAtLevelFinishStopsForFotoHopping) * yOffset_forOffscreenScrolling;

    screenPosToReturn.y =
      virtualCircleCam.Get_yPos(
          posDataOnUICircleForEachPodium_array[main_script.stage.levels.Get_currentLevel().levelpackIndependentLevelIndex].index_ofPrecalculatedPointThatsUsedAsAnchor,
          posDataOnUICircleForEachPodium_array[main_script.stage.levels.Get_currentLevel().levelpackIndependentLevelIndex].progress0to1_fromAnchorPointToNextPrecalculatedCirclePoint)
         + currentYOffsetForWholeCircle_dueToOffscreenScrolling
         + offsetOfCentralPodium_whenDisplayedInLevelFinishedView.y;

    return screenPosToReturn;
  }

  public float Get_podiumZPos(int indexOfMeantPodium)
  {
    return posDataOnUICircleForEachPodium_array[indexOfMeantPodium].zPos;
  }


  /// <summary>
  /// Shifts the level's scaled index by the center position, wraps it with MyMath by the circle
  /// length including the gap, then converts podium units to point units by the ratio of the two
  /// circle lengths.
  /// </summary>
  float Calculate_posOnCircle_startingAtCameraNearestPointCounterclockwise_expressedAsDistances_fromPrecalCirclePoint_toPrecalCirclePoint(
    float positionInPodiumCascade_markingTheCenterOfTheScreen_whileOneLevelCountsOneFloat,
    int levelIndex_toCalculatePosFor)
  {
    // Level index and center position lie within one circle length of each other, which the wrap
    // helper requires, e.g. index 0 and center 30 give -30 against a length of 50 for 43 levels.
    currentlyCalculated_shiftedPosNotLoopedNotNormed
      = int_to_float_1multiplier * levelIndex_toCalculatePosFor
      - positionInPodiumCascade_markingTheCenterOfTheScreen_whileOneLevelCountsOneFloat;

    currentlyCalculated_shiftedPosLoopedButNotNormed
      = MyMath.LoopFloat_worksOnlyForValuesNotFarerThanOneLoopspanAway(currentlyCalculated_shiftedPosNotLoopedNotNormed, lengthOfCircle_includingGap_expressedAsPodiumLengthesAsFloat);

    // Example with 43 levels: wrapped value 12.5 times 2000 / 50 gives point position 500.
    currentlyCalculated_shiftedPosLoopedAndNormed
      = currentlyCalculated_shiftedPosLoopedButNotNormed
      * (circleLenght_expressedAsDistances_fromPrecalculatedCirclePoint_toPrecalculatedCirclePoint / lengthOfCircle_includingGap_expressedAsPodiumLengthesAsFloat);

    return currentlyCalculated_shiftedPosLoopedAndNormed;
  }

  /// <summary>
  /// Only stores the value; podium y positions change on the next Set_podiumPositions call.
  /// </summary>
  public void ScrollWholePodiumCircle_0isBelowScreen_1isScreencenter(float newCircleYPos_0to1)
  {
    currentCircleYScrollPos_0isBelowScreen_1isScreencenter = newCircleYPos_0to1;
  }
}
