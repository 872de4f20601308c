/*
 * Holds the layout state for everything drawn on top of the level-overview podiums: podium meshes
 * with drop shadows, rank columns, profile fotos, button texts and symbols, coin and flag counts,
 * tendency arrows, and the overlays of the level-finished animation. Init caches values from the
 * Main_Script_LandeVel on the scriptHolder object, precalculates rank positions, then instantiates
 * materials, fotos, text meshes and symbols. RepositionAllAttachmentsDuringLeveloverview is the
 * repeated layout pass. It fetches which podiums fill the visible slots, lays out each attachment
 * type for them, and ends by copying the current slot and foto assignments into the previous
 * arrays, so the next pass can detect changes. Slots that hold -1 get no podium data and are
 * parked off screen.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class PodiumAttachments : MonoBehaviour
{

  private GameObject scriptHolder;
  /// <summary>
  /// Cached in Init from the scriptHolder object; the layout loop reads podium screen positions,
  /// sizes and z positions through its stage.leveloverviewPodiums.
  /// </summary>
  private Main_Script_LandeVel main_script;
  /// <summary>
  /// Copied from main_script in Init, together with the foto counts, before any helper method runs.
  /// </summary>
  private float int_to_float_1multiplier;

  private int numberOfProfileFotos;
  /// <summary>
  /// Upper bound of the slot loop that places podium meshes.
  /// indexesOfCurrentFivePodiums_minusOneMeansNone and the podium mesh, rank column and podium
  /// shadow arrays must each hold at least this many entries, or the loop indexes past their end.
  /// </summary>
  public int numberOfPodiumsWithVisibleProfileFotos = 5;
  /// <summary>
  /// Used as a multiplier: a podium of size 0.4 gives a foto of 0.4 × 0.13 = 0.052.
  /// </summary>
  public float sizeFactor_fromPodiumSize_toFotoSize = 0.13f; // in relation to the height of podiums


  private int numberOfDropShadowsForFotos = 15;
  private RoundProfileFotoWithFrame[] roundProfileFotosWithFrame_startingFromLeftScreenside_array;
  private QuadTextureHolder[] dropShadows_forRoundFotos_array;
  private Material[] materialsForTheFotos_startingFromLeftScreenside_array;
  public Material[] materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array;
  private int[] currentIndexOfPlayerWhoIsAssignedToFotos_array; // Starting with index0=most left foto or furthest rank
  /// <summary>
  /// Snapshot of the assignments from the previous pass.
  /// RepositionAllAttachmentsDuringLeveloverview copies the current array into it at the end of
  /// each pass, so the foto refill check compares against the pass before.
  /// </summary>
  private int[] previousIndexOfPlayerWhoIsAssignedToFotos_array;
  private Level levelOfCurrentlyInvestigatedPodium;
  private int i_currentFoto;
  private int numberOfProfileFotosOnAFullPodium;
  /// <summary>
  /// Cached once in Init so loops can use the last valid foto index without recomputing it.
  /// </summary>
  private int numberOfProfileFotosOnAFullPodium_minus1;
  private float currentFotoSize;
  private Vector2 currentPodiumsPos_vector2;
  private Vector3 currentPodiumsPos_vector3;

  /// <summary>
  /// Index 0 is the lowest rank, rank 6, and each later entry is one rank higher. The
  /// _index0meansLeader arrays count the other way, so over six ranks entry i here matches entry 5
  /// − i there.
  /// </summary>
  public Vector2[] posOfFotos_localToPodium_index0IsRank6; // These are positions of fotos on podiums, which depict ranks, not the other way round
  private Vector2[] posLowLeft_ofDistantRankColumnHighlights_localToPodium_index0IsRank6;
  private float yPosOfFotoOnLowestRank_localToPodium = -0.022f;// here are the consts which decide about the foto position and size
  private float xPosOfFotoOnLowestRank_localToPodium = -0.419f;
  /// <summary>
  /// The rank highlights start at the podium's left edge, x = −0.5 in podium-local units, and each
  /// rank takes 1/6 of the width. Rank 6 therefore spans −0.5 to about −0.333, and rank 1 ends at
  /// 0.5.
  /// </summary>
  private float xPosLowLeft_ofRankHighlightOnLowestRank_localToPodium = -0.5f;
  private float xSpanOfEachRank_localToPodium = 1f / 6f;


  private float currentPodiumFotosZPos_relToPodium;
  private bool currentPodiumIndexIsOutOfBounds;
  private float currentPodiumSize;
  private GameObject[] playButtonTextMeshObjects_array;
  private TextMesh[] playButtonTextMeshComponents_array;
  private QuadTextureHolder[] buttonSymbol_array;
  private Material[] buttonSymbolsMaterials_array;
  /// <summary>
  /// Given relative to the podium size, the same on all three axes.
  /// </summary>
  private Vector3 playButtonTextSize_relToPodium = new Vector3(0.00889f, 0.00889f, 0.00889f);
  /// <summary>
  /// Holds, per visible slot, the index of the podium it shows. A value of -1 leaves the slot
  /// empty, and the layout loop then parks that slot's podium mesh, rank column and shadow instead
  /// of querying podium data for it.
  /// </summary>
  public int[] indexesOfCurrentFivePodiums_minusOneMeansNone;
  /// <summary>
  /// Written at the end of RepositionAllAttachmentsDuringLeveloverview from the current slot
  /// indexes.
  /// </summary>
  private int[] indexesOfPreviousFivePodiums;
  private GameObject[] playerNamesAndHighscoreTextMeshObjects_array;
  private TextMesh[] playerNamesAndHighscoreTextMeshComponents_array;
  public Vector3 nameTextSize_relToPodium = new Vector3(0.01f, 0.01f, 0.01f);
  public Vector3 vector3_fromFotoToNameAndHighscoreTextMesh = new Vector3(0f, -0.08f, 0f);
  public Vector3 vector3_fromFotoToCoinAndFlagCountTextMesh = new Vector3(0.022f, -0.175f, 0f);
  /// <summary>
  /// Coin and flag symbols share x −0.028, and the flag sits 0.045 lower (−0.245 against −0.2). The
  /// count text offset above uses x 0.022, to the right of both symbols.
  /// </summary>
  public Vector2 vector2_fromFotoToCoinSymbol_relToPodiumSize = new Vector2(-0.028f, -0.2f);
  public Vector2 vector2_fromFotoToFlagSymbol_relToPodiumSize = new Vector2(-0.028f, -0.245f);


  private GameObject playerNameTextMeshObject_overlayForLevelFinishedAnim;
  private TextMesh playerNameTextMeshComponent_overlayForLevelFinishedAnim;
  private GameObject scoreTextMeshObject_overlayForLevelFinishedAnim;
  private TextMesh scoreTextMeshComponent_overlayForLevelFinishedAnim;
  private GameObject[] coinCountTextMeshObjects_array;
  private TextMesh[] coinCountTextMeshComponents_array;
  private GameObject[] flagCountTextMeshObjects_array;
  private TextMesh[] flagCountTextMeshComponents_array;
  private GameObject coinCountTextMeshObject_overlayForLevelFinishedAnim;
  private TextMesh coinCountTextMeshComponent_overlayForLevelFinishedAnim;
  private GameObject flagCountTextMeshObject_overlayForLevelFinishedAnim;
  private TextMesh flagCountTextMeshComponent_overlayForLevelFinishedAnim;


  private GameObject overallCoinCountForLevelOverview_textMeshObject;
  private GameObject overallCoinCountForLevelOverview_textMeshObject_assist;
  public TextMesh overallCoinCountForLevelOverview_textMeshComponent;
  public TextMesh overallCoinCountForLevelOverview_textMeshComponent_assist;
  private GameObject overallFlagCountForLevelOverview_textMeshObject;
  private GameObject overallFlagCountForLevelOverview_textMeshObject_assist;
  public TextMesh overallFlagCountForLevelOverview_textMeshComponent;
  public TextMesh overallFlagCountForLevelOverview_textMeshComponent_assist;
  private int sizeOfOverallCoinAndFlagCount_forLevelOverview_textFont = 80;
  /// <summary>
  /// The assist text uses a smaller font, 50 against 80, than the overall count it accompanies.
  /// </summary>
  private int sizeOfOverallCoinAndFlagCount_assist_forLevelOverview_textFont = 50;
  public int sizeOfPlayerNamesAndHighscore_textFont = 30;
  int sizeOfZoomableHighscoreInLevelFinishedAnim_textFont = 90;
  public int sizeOfcoinAndFlagCount_textFont = 40;
  float xPos_markingCurrentRightEdge_ofOverallCoinCountButton;
  float xPos_markingCurrentLeftEdge_ofOverallFlagCountButton;
  private Vector3 currentPosition_ofOverallCoinCountTextForLevelOverview_assist;
  private Vector3 currentPosition_ofOverallFlagCountTextForLevelOverview_assist;


  float currentXPos_markingOverallFlagCountSymbol;
  float currentXPos_markingOverallFlagCountTextsLeftEdge;
  float currentXPos_markingOverallFlagCountTextsAssistsLeftEdge;


  private GameObject wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject;
  private TextMesh wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent;
  private GameObject wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject;
  private TextMesh wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent;
  private GameObject wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject;
  private TextMesh wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent;
  int sizeOf_newPersonalBest_TextFont = 100;


  private QuadTextureHolder[] coinSymbol_quadTexHolders_array; // this is for all podiums in leveloverview
  private QuadTextureHolder[] flagSymbol_quadTexHolders_array;
  private QuadTextureHolder[] dropShadowsOfPodiums_quadTexHolders_array;
  private QuadTextureHolder coinSymbol_overlayForLevelFinishedAnimation_quadTexHolder;
  private QuadTextureHolder coinSymbolForOverallCoinCoutnInLeveloverview_quadTexHolders;// For overall counts
  private QuadTextureHolder flagSymbolForOverallFlagCoutnInLeveloverview_quadTexHolders;
  /// <summary>
  /// Both symbols use the factor 0.0275, so a podium of 0.4 gives symbols of 0.011.
  /// </summary>
  public float sizeFactor_podiumToCoinSymbol = 0.0275f;
  public float sizeFactor_podiumToFlagSymbol = 0.0275f;
  private float currentCoinSymbolSize;
  private float currentFlagSymbolSize;
  private float currentEmphasisingFlagSymbolSize;
  public PodiumMesh[] podiumMeshs_highpoly_array;
  private Vector2 current_vector2_fromFotoToCoinSymbol_relToPodiumSize;
  private Vector2 current_vector2_fromFotoToFlagSymbol_relToPodiumSize;

  int numberOfAllLevels;


  /// <summary>
  /// Slightly wider than one rank span: 0.17 against 1/6 ≈ 0.1667.
  /// </summary>
  private float sizeFactor_podiumToRankHighlightWidth = 0.17f;
  private float currentRankHighlightWidth;
  /// <summary>
  /// Index 0 is rank 6 here; the field of the same name ending in _index0meansLeader holds the same
  /// position counted from the leader.
  /// </summary>
  private int currentRankOrAnchorpointWhereHaloIsDisplayed_index0IsRank6;
  private int index_ofCurrentCentralPodium;

  /// <summary>
  /// Five z thresholds, from the 5th rank to the 1st. Together with the z distances between
  /// consecutive anchor points on the next line, they let the halo fade between rank positions as a
  /// podium moves in depth.
  /// </summary>
  private float current_zPos_behindWhichHalosAreAlwaysDrawnAt5thRank, current_zPos_behindWhichHalosAreAlwaysDrawnAt4thRank, current_zPos_behindWhichHalosAreAlwaysDrawnAt3thRank, current_zPos_behindWhichHalosAreAlwaysDrawnAt2thRank, current_zPos_behindWhichHalosAreAlwaysDrawnAt1thRank;
  private float current_zDistance_fromFadeStartAnchorpoint_to5thRankAnchorpoint_forHaloFade, current_zDistance_from5thRankAnchorpoint_to4thRankAnchorpoint_forHaloFade, current_zDistance_from4thRankAnchorpoint_to3thRankAnchorpoint_forHaloFade, current_zDistance_from3thRankAnchorpoint_to2thRankAnchorpoint_forHaloFade, current_zDistance_from2thRankAnchorpoint_to1thRankAnchorpoint_forHaloFade;
  private float current_zPos_behindWhichHaloRankForcingStarts;
  private bool currentHaloIsDrawnBetweenRankPositions;
  /// <summary>
  /// Runs from 1 down to 0 as the podium nears the next anchor point, the reverse of the 0-to-1
  /// progress values used elsewhere.
  /// </summary>
  private float progress1to0_howFarPodiumHasNearedNextHaloForceAnchorPoint;
  private float zDistance_thatPodiumHasInvadedHaloRankFadeSegment;
  private Vector2 vector2_fromFotoLowCentralPosToTendencyArrowPos = new Vector2(-0.046f, 0.033f); //negative x = left, positive y = up
  private Vector2 vector2_fromOneRank_toOneRankLower;
  public QuadTextureHolder[] tendencyArrows_array;
  private PodiumMesh[] podiumMeshs_lowPoly_array;
  /// <summary>
  /// Factor at the nearest podium; the current factor further down grows the arrow for distant
  /// podiums.
  /// </summary>
  private float sizeFactor_fromPodiumToTendencyArrow_atNearestPodium = 0.002f;
  private float currentSizeOfTendencyArrow;
  private float currentSizeFactor_fromPodiumToTendencyArrow_makingArrowBiggerInDistance;
  public QuadTextureHolder[] rankColumnsLowPolyForDistantView_quadTexHolders_array;
  private float currentZPosOfRankHighlight;
  private Vector2 current_vector2_fromPodiumCenterToRankHighlightLowLeft;
  private float currentRankHighlightHeight;
  /// <summary>
  /// Jump height is counted in multiples of the arrow's own size, so an arrow of size 0.001 jumps
  /// at most 0.003.
  /// </summary>
  public float maxJumpHeightOfTendencyArrows_relToHisSize = 3f;
  public float speedOfTendencyArrowJumpAnim = 0.02f;
  /// <summary>
  /// Counted in jump cycles, not in time: each level shifts the arrow's jump phase by −0.08 of a
  /// cycle, which staggers neighbouring levels into a wave.
  /// </summary>
  private float offsetOfJumpingTendencyArrows_fromLevelToLevel_producingLaolaEffect_expressedAsJumpAnimCycles = -0.08f;


  /// <summary>
  /// The value -2 keeps placeholder players apart from -1, which the slot arrays use for no podium.
  /// </summary>
  private int indexOfPlayer_thatIsFilledAsPlaceholderInOutOfBoundsPodiums = -2;
  private float current_buttonSymbolSize;
  private float current_podiumDropShadowSize;
  private float current_fotoDropShadowSize;
  private float currentFotoDropShadowZPos_relToPodium;
  private Vector2 podiumPos_toButtonSymbolPos = new Vector2(-0.41f, -0.38f);
  private float sizeFactor_podiumToButtonSymbol = 0.12f;
  private float sizeFactor_podiumToPodiumDropShadow = 1.15f;
  private float yOffset_podiumToPodiumDropShadow_relToPodiumSize = -0.09f;
  /// <summary>
  /// Used as a multiplier: a foto of 0.052 gets a shadow of 0.052 × 2.15 ≈ 0.112.
  /// </summary>
  private float sizeFactor_fromRoundFoto_toRoundFotoDropShadow = 2.15f;
  public RankColumnMesh[] rankColumnMesh_array;
  private float[] yExtents_ofDistantRankColumns_index0IsRank6_array;
  public float radiusOfRoundCorners_forThePodiumMeshs = 0.01f;
  public float yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge = 0.047f;
  public float yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge = 0.415f;
  /// <summary>
  /// Each rank step adds 0.0888 in podium reference-square units, the same units as the rank-6
  /// height of 0.415 above. Five steps add 0.444.
  /// </summary>
  public float ySpan_ofEachRank_forThePodiumMeshs = 0.0888f;
  /// <summary>
  /// Holds the same 1/6 as the private xSpanOfEachRank_localToPodium; changing one leaves the other
  /// as it is.
  /// </summary>
  public float xSpan_ofEachRank = 1f / 6f;
  public float yHeightOf_lowerEdge_ofHorizLineOverButton_overPodiumsRefSquaresBottomEdge = 0.19f;


  private Vector2[] posOfTendencyArrows_localToPodium_index0meansLeader;
  /// <summary>
  /// Lifts a foto 0.17 upward from its resting position on the rank.
  /// </summary>
  private Vector3 vector3_fromFotoPosOnRank_toFotoPosHoveringOverRank = new Vector3(0f, 0.17f, 0f);
  float current_yExtent_ofRankColumn;
  int currentRankOrAnchorpointWhereHaloIsDisplayed_index0meansLeader;
  private float current_weight_howMuchTendencyArrowPos_isShiftedFromPosInDistance_toPosInCloseview;
  public PodiumObscuringSkyMesh podiumObscuringSkyMesh;

  public float heightOfOpponentFotoHop_forLevelFinishedScreen = 0.025f;
  private Vector2 vector2_fromPodiumCenter_toGoAheadArrowPos_relToPodiumSize = new Vector2(0f, -0.32f);
  private Vector2 vector2_fromPodiumCenter_toButtonSymbolAndTextObscuringQuad_relToPodiumSize = new Vector2(0f, -0.395f);
  /// <summary>
  /// The obscuring quad spans the full podium width (1) and 0.16 of its height, placed 0.395 below
  /// the podium centre.
  /// </summary>
  private Vector2 sizeExtentOfButtonSymbolAndTextObscuringQuad_relToPodiumSize = new Vector2(1f, 0.16f);


  private Color tintColorForProfileFotosOnMostLeftFotoPodium_forAlphaFade = Color.white;
  private Color current_tintColorForProfileFotoFrameRingsOnMostLeftFotoPodium = MyColors.grey_frameForRoundFotos;
  private Color tintColorForProfileFotosOnMostRightFotoPodium_forAlphaFade = Color.white;
  private Color current_tintColorForProfileFotoFrameRingsOnMostRightFotoPodium = MyColors.grey_frameForRoundFotos;
  /// <summary>
  /// Maps distance to alpha along the line through (1.5, 1) and (2.5, 0): fully opaque at 1.5, gone
  /// at 2.5, and 0.5 at 2.0.
  /// </summary>
  private Line alphaValueOfSideFotoPodiumsAs_functionOfDistanceToScreenCenter_line = MyMath.Create_line_throughTwoPoints(new Vector2(1.5f, 1f), new Vector2(2.5f, 0f));
  public Color buttonSymbolAndTextObscuring_quad_color = MyColors.blue_button;
  /// <summary>
  /// One button symbol colour per rank, six in all.
  /// </summary>
  private Color[] currentButtonSymbolColors_array = new Color[6];
  private Color current_fotoFrameRingColor = Color.white;
  private Color current_tintColorForProfileFotoFrameRingsOnCentralFotoPodiums = Color.white;
  private Vector2 wantedPos;


  public void Init()
  {
    // GameObject.Find returns null when no active object has this name, and GetComponent on null
    // then throws. The scriptHolder object must therefore exist and be active before Init runs.
    scriptHolder = GameObject.Find("scriptHolder");
    main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
    // These values are cached before any helper call below, so the helpers can read them.
    int_to_float_1multiplier = main_script.int_to_float_1multiplier;
    numberOfProfileFotosOnAFullPodium = main_script.numberOfProfileFotosOnAFullPodium;
    numberOfProfileFotosOnAFullPodium_minus1 = numberOfProfileFotosOnAFullPodium - 1;

    // Rank positions are precalculated before any object is instantiated.
    Precalculate_rankPositions();
    Init_objectsArrays();
    InstantiateMaterials();
    InstantiateProfileFotosWithFrame();
    InstantiatePlayButtonTextMeshs();
    InstantiateButtonSymbols();
    Instantiate_overallCoinAndFlagCount_textMeshs_forLevelOverview();
    InstantiatePlayerNamesAndHighscoreTextMeshs();
    InstantiateCoinAndFlagCountTextMeshs();
    Instantiate_newPersonalBestForLevelFinishedAnim_TextMeshs();
  }


  public void RepositionAllAttachmentsDuringLeveloverview()
  {
    // Must come first: every later step reads the visible slot indexes this call fills.
    Fetch_indexesOfCurrentFivePodiums_minusOneMeansNone();
    FetchCurrentCentralPodiumsAndTheirRanks();
    SetScaleAndPosOfHighPolyPodiumMeshs_withShadows_andWithRankColumns();
    // Runs before the fotos are scaled and placed, so they are laid out with their refilled
    // materials.
    CheckForChangesSinceLastCall_andGgfRefillFotosIntoMaterial();
    SetScaleAndPosForAllFotos_withDropShadows();
    SetTransparencyOfFotosOnMostLeftAndMostRightFotoPodium();
    SetScalePosAndGgfContentFor_playButtonTextMeshs_andSymbols();
    SetScalePosAndGgfContentFor_podiumRankTextMeshs();
    SetScaleAndPosOfCoinAndFlagSymbols();
    SetScaleAndPosOf_lowPolyForDistanceRankColumns();
    SetScaleAndPosOfTendencyArrows();
    SetScaleAndPosOfLowPolyPodiumMeshs();
    GgfSet_CoinAndFlagCountDisplayInLevelOverview();
    // Both copies come last, so the change checks of the next pass compare against the state this
    // pass used.
    Copy_currentIndexOfPlayerWhosAssignedToFotos_toPrevious_forNextCall();
    Copy_indexesOfCurrentFivePodiums_minusOneMeansNone_toPrevious_forNextCall();
  }


  private void SetScaleAndPosOfHighPolyPodiumMeshs_withShadows_andWithRankColumns()
  {

    // One iteration per visible slot. Slot i drives element i of each mesh array, whichever podium
    // index it shows.
    for (int i_podiumShownInLeveloverview = 0; i_podiumShownInLeveloverview < numberOfPodiumsWithVisibleProfileFotos; i_podiumShownInLeveloverview++)
    {

      if (indexesOfCurrentFivePodiums_minusOneMeansNone[i_podiumShownInLeveloverview] != -1)
      {

        // PODIUM MESH:
        currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos(indexesOfCurrentFivePodiums_minusOneMeansNone[i_podiumShownInLeveloverview]); // vector2_only
        currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize(indexesOfCurrentFivePodiums_minusOneMeansNone[i_podiumShownInLeveloverview]);
        // Only z is taken into the vector3; x and y come from the 2D screen position above.
        currentPodiumsPos_vector3.z = main_script.stage.leveloverviewPodiums.Get_podiumZPos(indexesOfCurrentFivePodiums_minusOneMeansNone[i_podiumShownInLeveloverview]);


        // Podium meshes scale in x and y with the podium size and keep a z scale of 1.
        podiumMeshs_highpoly_array[i_podiumShownInLeveloverview].Set_localScale(currentPodiumSize, currentPodiumSize, 1f);
        podiumMeshs_highpoly_array[i_podiumShownInLeveloverview].SetCentralPos(currentPodiumsPos_vector2.x, currentPodiumsPos_vector2.y, currentPodiumsPos_vector3.z);

        // RANK HIGHLIGHT MESH:
        rankColumnMesh_array[i_podiumShownInLeveloverview].Set_localScale(currentPodiumSize, currentPodiumSize, 1f);
        // The rank column shares the podium's centre and scale and sits at a fixed z offset from
        // it.
        rankColumnMesh_array[i_podiumShownInLeveloverview].SetCentralPos(currentPodiumsPos_vector2.x, currentPodiumsPos_vector2.y, currentPodiumsPos_vector3.z + main_script.stage.leveloverviewPodiums.zPos_ofRankColumnForPodiums_relFromPodium);


        // PODIUM DROP SHADOW
        current_podiumDropShadowSize = sizeFactor_podiumToPodiumDropShadow * currentPodiumSize;
        // For a podium of size 0.4, the shadow is 1.15 × 0.4 = 0.46 wide and placed 0.09 × 0.4 =
        // 0.036 below the podium centre.
        dropShadowsOfPodiums_quadTexHolders_array[i_podiumShownInLeveloverview].Set_localScale(current_podiumDropShadowSize, current_podiumDropShadowSize, 1f);
        dropShadowsOfPodiums_quadTexHolders_array[i_podiumShownInLeveloverview].SetCentralPos(currentPodiumsPos_vector2.x, currentPodiumsPos_vector2.y + yOffset_podiumToPodiumDropShadow_relToPodiumSize * currentPodiumSize, currentPodiumsPos_vector3.z + main_script.stage.leveloverviewPodiums.zPos_ofDropShadowForPodiums_relFromPodium);
      }
      else
      {
        // This podium is not shown, so park away:
        podiumMeshs_highpoly_array[i_podiumShownInLeveloverview].Set_offscreen();
        // Empty slots are moved away rather than updated, since there is no podium index to query.
        rankColumnMesh_array[i_podiumShownInLeveloverview].Set_offscreen();
        dropShadowsOfPodiums_quadTexHolders_array[i_podiumShownInLeveloverview].SetToParkingPos();
      }

    } // End of for-over-visible-podiums-loop
  } // enf of function SetScaleAndPosOfHighPolyPodiumMeshs_withShadows_andWithRankColumns


  private int currentIndexOfScrolledFoto;
  private Vector3 vector3_fromInitialScrollPos_toFinalScrollPos;
  private Vector3 currentPosOfScrolledFoto;
  private Vector3 scrolledFlagSymbol_finalPos;
  private Vector3 scrolledFlagSymbol_startingPos;
  private QuadTextureHolder scrolledFlagSymbol_quadTexHolder;
  private QuadTextureHolder zoomedFlagSymbol_quadTexHolder;
  private QuadTextureHolder zoomedSmileySymbol_quadTexHolder;
  private QuadTextureHolder emphasisingFlagSymbol_duringFlagSymbolroll_quadTexHolder;
  private QuadTextureHolder goAheadArrow_inLevelFinishedScreen_quadTexHolder;
  private QuadTextureHolder buttonSymbolAndTextObscuring_quadTexHolder;
  private int currentIndexOfHoppedFoto;
  private Vector3 posOfHoppedFotoOnGround;



  private int remembered_rankWhereFlagScrollStarts_0meansLeader;
  /// <summary>
  /// An absolute offset, not scaled by podium size.
  /// </summary>
  private float yOffsetAbs_ofTendencyArrowsInDistanceFromPodiumCenter = -0.0015f;


  bool overallCoinAndFlagCount_textMeshs_forLevelOverview_isActive;
  private float xOffsetFrom_overallCoinsText_toOverallCoinsSymbol = -0.02f;
  private Vector3 currentPosition_ofOverallCoinCountTextForLevelOverview = new Vector3(0.512f, 0.5155f, 0f);
  private Vector3 currentPosition_ofOverallFlagCountTextForLevelOverview;
  private float xGap_betweenOverallCoinCountText_andHisTextAssist = 0.006f;
  float xGap_betweenOverallCoinCountTextAssistsRightEnd_andRightEdgeOfAccordingButton = 0.013f;
  float xDistance_fromOverallFlagCountButtonsLeftEdge_toOverallFlagCountSymbol = 0.03f;
  float xDistance_fromOverallFlagCountSymbol_toOverallFlagCountTextsLeftEdge = 0.025f;
  private float yOffset_fromOverallCoinCountText_toHisAssistText = -0.0044f;
  private float sizeFactorForOverallCoinAndFlagCountInLeveloverview_symbol = 0.02f;
  /// <summary>
  /// Uniform scale for the overall count text meshes.
  /// </summary>
  private float sizeOf_overallCoinAndFlagCountInLeveloverview_textMeshObjects = 0.004f;

  private Vector2 currentTopRightPos_ofOverallCoinCountButton;
  private Vector2 currentTopRightPos_ofOverallCoinCountButton_touchAreaAssist;
  private Vector2 currentLowLeftPos_ofOverallFlagCountButton;
  private Vector2 currentTopRightPos_ofOverallFlagCountButton;
  private Vector2 currentLowLeftPos_ofOverallFlagCountButton_touchAreaAssist;
  private Vector2 currentTopRightPos_ofOverallFlagCountButton_touchAreaAssist;
  private Vector2 currentLowLeftPos_ofColoredBirdButton;
  private Vector2 currentTopRightPos_ofColoredBirdButton;
  private Vector2 currentLowLeftPos_ofColoredBirdButton_touchAreaAssist;
  private Vector2 currentTopRightPos_ofColoredBirdButton_touchAreaAssist;
  private Vector2 currentLowLeftPos_ofDisableAdsButton;
  private Vector2 currentTopRightPos_ofDisableAdsButton;
  private Vector2 currentLowLeftPos_ofDisableAdsButton_touchAreaAssist;
  private Vector2 currentTopRightPos_ofDisableAdsButton_touchAreaAssist;
  private Vector2 currentLowLeftPos_of_toGpg_fromLevelOverview_Button;
  private Vector2 currentTopRightPos_of_toGpg_fromLevelOverview_Button;
  private Vector2 currentLowLeftPos_of_toGpg_fromLevelOverview_Button_touchAreaAssist;
  private Vector2 currentTopRightPos_of_toGpg_fromLevelOverview_Button_touchAreaAssist;


  private Vector3 currentPlayButtonTextMeshPositon;
  private Color scoreTextMeshComponent_overlayForLevelFinishedAnim_currentColor;
  private Vector3 scoreTextMeshObject_overlayForLevelFinishedAnim_sizeAtScrollstart;
  private LevelFinishedScrollPhase current_levelFinishedScrollPhase;
  private float progress_0to1_ofPersonalBestTextAnimAtLevelFinished_whereScoreSizeAnimEnds;
  private float progress_0to1_ofPersonalBestTextAnimAtLevelFinished_wherePersonalBestTextStarts;
  private float progress_0to1_ofPersonalBestTextAnimAtLevelFinished_wherePersonalBestTextEnds;
  private float lenght_0to1_ofPersonalBestTextAnimAtLevelFinished_personalBestTextScroll;
  private float progress_ofPersonalBestTextAnimAtLevelFinished_mappedTo_0to1_ofPersonalBestTextMeshScroll;
  private Vector3 initialPosOf_newPersonalBest_forLevelFinishedAnim_textMesh;
  private Vector3 vector3_fromInitialToFinalPosOf_newPersonalBest_forLevelFinishedAnim_textMesh;
  private RoundedButtonMesh newPersonalBestBackground_roundedButtonMesh;
  private int concernedPodiumRank;


  float currentScaleOfZoomedFlagSymbol;
  float current_globalScaleOfOneFlagSymbolsAtTheCentralPodium;


  private Vector3 vector3_fromPlayerNameToScoreText_forLevelFinishedAnim = new Vector3(0f, -0.0167f, 0f);
  /// <summary>
  /// The score text swells more without a new personal best (4) than with a new best that gains no
  /// rank (2).
  /// </summary>
  private float scoreTextMagnifyingIntensity_caseNoNewPersonalHighscore = 4f;
  private float scoreTextMagnifyingIntensity_caseNewPersonalHighscoreButNoNewRank = 2f;
  private Vector3 maxSizeOf_newPersonalBest_forLevelFinishedAnim_textMesh = new Vector3(0.005f, 0.005f, 1f);
  private float debug_correctDifferentFontsizes = 0.5f; // This should compensate for the fact that font sizes at scaling by ourselves also behaves different then scaling by scale transform!!!

  /// <summary>
  /// Before scaling, New sits 6.465 above Personal and Best sits 10.395 below it, stacking the
  /// three words.
  /// </summary>
  private Vector3 vector3_unscaledOffsetFrom_wordPersonal_toWordNew_inNewPersonalBestText = new Vector3(0f, 6.465f, 0f);
  private Vector3 vector3_unscaledOffsetFrom_wordPersonal_toWordBest_inNewPersonalBestText = new Vector3(0f, -10.395f, 0f);
  /// <summary>
  /// With the extent below, the background box runs from (−15.5, −18) to (15.5, 13.6) around the
  /// text centre before scaling.
  /// </summary>
  private Vector3 unscaledVector2_fromNewPersonalBestTextCenter_toHisBackgroundButtonsLowLeftPos = new Vector3(-15.5f, -18f, 0f);
  private Vector3 unscaledVector2_fromNewPersonalBest_fromHisBackgroundButtonsLowLeftPos_toTopRightPos = new Vector3(31f, 31.6f, 0f);


  private Vector2 podiumCenterToLowLeftCorner_vector2;
  private Vector2 podiumCenterToTopRightCornerOfButtonsVisualArea_vector2;

  float maxSizeOfZoomedFlagSymbol = 0.3f;
  private Vector2 vector2_fromZoomedFlagSymbolScrollStartPos_toEndPos;
  private Vector2 currentPos_ofZoomedFlagSymbol;
  private Vector2 posWhereFinishLineAnimFlagSymbolShouldCircaBeAtHisZoomPeak = new Vector2(0.3f, 0f);
  private Vector2 vector2_fromZoomedFlagSymbolScrollStartPos_toPosWhereFlagSymbolShouldCircaBeAtZoomPeak;


  // Player text mesh in level finish anim:
  private Vector3 scrolledFoto_finalPos;
  private Vector3 scrolledFoto_startingPos;


  private Color[] currentMixedColor_textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_0meansLeader_array = new Color[6];
  private Color[] currentMixedColor_textsOnPodiumsWithRankColumnBackground_forCoinCount_0meansLeader_array = new Color[6];
  /// <summary>
  /// Marks which of the six rank colours are already mixed in the current pass, so each is computed
  /// only once per pass.
  /// </summary>
  private bool[] mixedColorForTextsOnThisPodiumRankColumnHasAlreadyBeenCalculatedDuringThisCall_array_0meansLeader = new bool[6];
  private Color currentMixedColor_textsOnPodiumsForOpponents_forNameScoreAndFlagCount;
  private Color currentMixedColor_textsOnPodiumsForOpponents_forCoinCount;


  private int currentMainPlayersRankOnConsideredPodium_0meansLeader;


  private int currentlyConsideredPodium;
  private int previousMainPlayersRankOnConsideredPodium_0meansLeader;


  private Color ephasisingFlagSymbol_tintcolor = Color.white;


  public bool colorChangeOfBlinker_atPeakOfCustomCycleAlreadyHappened = true;
  private BlinkingButtonMeshWithHole[] blinkingButtonsMeshs_array;
  float currentShorteningFactor_forButtonBlinkers;

  Color currentColorToFillIn;

  public bool[] refillPodiumButtonContent_afterEndlessFlowModeEnded;
  private bool concernedPodiumButtonText_isOneOfThe_playTutFirstTexts;
  private Color current_endlessFlowModeTextOnPodiums_fadingColor;
  private string endlessFlowMode_textOnPodium = "ENDLESS FLOW MODE";
  /// <summary>
  /// Same height as the button symbol offset (−0.38) but further left, −0.453 against −0.41.
  /// </summary>
  private Vector3 vector3_fromPodiumCenter_to_buttonTextMesh_caseEndlessFlowModeText = new Vector3(-0.453f, -0.38f, 0f);

}
