using UnityEngine;
using UnityEngine.Rendering;

//what you add as a class here doesn't play any role at all in geometry or graphics (it's just what accessed)
public class CloudtrailMesh {

    //vars
    float speedOfLeftShiftRecoveryAfterCollision_asXSpanPerFupdate = 0.0016f;
    /// <summary>
    /// Has no initializer, so it starts at 0; FillUV2ArrayInitially writes it into uv2.x of
    /// vertices 3 and 7 of every bullet trail, while the other eight vertices of each trail get 1
    /// from the three alpha fields further down.
    /// </summary>
    float alphaOfBulletTrailsFront;
    /// <summary>
    /// Vertical UV bands inside the shared atlas, one per channel: uv uses 0.75 to 1 (most), uv3
    /// 0.53515625 to 0.75 (middle), uv4 0.375 to 0.53515625 (least) and the bullet trails 0.25 to
    /// 0.375. Each band's lower edge equals the next band's upper edge, so moving one edge alone
    /// opens a gap or an overlap between neighbouring bands.
    /// </summary>
    float uv_yPos_ofUpperShore_forMostCloudTrail = 1f;
    float uv_yPos_ofLowerShore_forMostCloudTrail = 0.75f;
    float uv_yPos_ofUpperShore_forMiddleCloudTrail = 0.75f;
    float uv_yPos_ofLowerShore_forMiddleCloudTrail = 0.53515625f;
    float uv_yPos_ofUpperShore_forLeastCloudTrail = 0.53515625f;
    float uv_yPos_ofLowerShore_forLeastCloudTrail = 0.375f;
    float uv_yPos_ofUpperShore_forBulletTrails = 0.375f;
    float uv_yPos_ofLowerShore_forBulletTrails = 0.25f;
    /// <summary>
    /// Ten bullet trails of ten vertices and six triangles each. FillTrisArrayInitially, both UV
    /// fills and Set_vticesOfBulletTrail address a trail's vertices by fixed offsets 0 to 9 and
    /// write exactly 18 triangle indices per trail, so numberOfVtices_perBulletTrail and
    /// numberOfTrisPerBulletTrail can only change together with those methods, while
    /// numberOfBulletTrails only scales the number of blocks.
    /// </summary>
    int numberOfBulletTrails = 10;
    int numberOfVtices_perBulletTrail = 10;
    int numberOfTrisPerBulletTrail = 6;
    /// <summary>
    /// uv2.x weights per bullet-trail column: the near-back value goes to vertices 1, 5 and 8, the
    /// near-front value to 2, 6 and 9, and the back value below to 0 and 4.
    /// </summary>
    float alphaOfBulletTrailsMiddleNearFront = 1f;
    float alphaOfBulletTrailsMiddleNearBack = 1f;
    float alphaOfBulletTrailsBack = 1f;
    /// <summary>
    /// Mesh-local x and y written into parked bullet-trail and feather vertices; z is left alone,
    /// so parked feather vertices keep their z offset, and the mesh-movement correction is not
    /// added here.
    /// </summary>
    Vector3 parkingPosForBulletTrailVtices = new Vector3(-0.1f, -0.1f, 0f);
    /// <summary>
    /// All ten vertices of a bullet trail get this one uv.x, so the uv channel samples a single
    /// atlas column along the whole trail and only its y changes between rows.
    /// </summary>
    float uv_xPos_ofBigBulletTrailTex = 0.1328125f;
    /// <summary>
    /// No initializer, so the left end is 0, and Calc_uv3_xPositions_ofInnerVtices turns the two
    /// progress values below into 0 + 0.125 * 0.45 = 0.05625 and 0 + 0.125 * 0.95 = 0.11875 for the
    /// inner left and inner right uv3 columns.
    /// </summary>
    float uv3_xPos_ofSmallBulletTrailTex_leftEnd;
    float uv3_xPos_ofSmallBulletTrailTex_rightEnd = 0.125f;
    float uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnLeft_progress0to1insideBulletTrailTex_from0OnTexAtlasWhichIsAlso0OnBulletTrailTex = 0.45f;
    float uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnRight_progress0to1insideBulletTrailTex_from0OnTexAtlasWhichIsAlso0OnBulletTrailTex = 0.95f;
    /// <summary>
    /// z of every flap-animation and feather vertex, set once in FillVticesArrayInitially; all
    /// later writes to those vertices change only x and y, so the offset stays, while stripe and
    /// bullet vertices sit at z 0.
    /// </summary>
    float zOffset_ofFlapBirds = -0.05f;
    /// <summary>
    /// Three compounds of five quads of four vertices give 60 feather vertices. The feather UV fill
    /// and the two Calc_current... methods use fixed quad indices 0 to 4 and vertex offsets 0, 4,
    /// 8, 12 and 16, so numberOfFeathers_perFeatherCompound and numberOfVticesPerQuad are bound to
    /// that code, while maxNumberOfFeatherCompounds only changes how many compound blocks exist.
    /// </summary>
    int maxNumberOfFeatherCompounds = 3;
    int numberOfFeathers_perFeatherCompound = 5;
    int numberOfVticesPerQuad = 4;
    float damping_ofFeatherCompoundSpeed = 0.025f; //value between 0 and 1, where 1.0 doesn't damp at all
    /// <summary>
    /// Launch speed: Spawn_featherCompound multiplies it with the given direction to form the start
    /// velocity handed to the compound's mechanics object, which then slows it by the damping above
    /// and adds the gravity below every iteration.
    /// </summary>
    float initialSpeed_ofFeatherCompound = 0.004f;
    Vector2 gravityForce_onFeatherCompounds = new Vector2(0f, -0.000006f);
    /// <summary>
    /// Length of the first blow phase in iterations: progress is iterations since spawn divided by
    /// 30, so after 15 iterations it is 0.5; once progress reaches 1 the blow-phase offsets and the
    /// stored progress stop changing.
    /// </summary>
    int duration_ofFeatherCompoundAnims_firstBlowPhase_inIterations = 30;
    /// <summary>
    /// Each factor enters as (factor - 1) times the distance the compound centre has travelled
    /// since spawn: 1.6 moves feather 1 a further 0.6 of that distance along the flight, 0.8 leaves
    /// feather 2 0.2 of it behind, and 1 keeps feather 3 on the centre.
    /// </summary>
    float prolongingFactor_ofFeather1_relToCompoundCentersTravelledDistance_inFirstBlowPhase = 1.6f;
    float prolongingFactor_ofFeather2_relToCompoundCentersTravelledDistance_inFirstBlowPhase = 0.8f;
    float prolongingFactor_ofFeather3_relToCompoundCentersTravelledDistance_inFirstBlowPhase = 1f;
    float prolongingFactor_ofFeather4_relToCompoundCentersTravelledDistance_inFirstBlowPhase = 1.05f;
    float prolongingFactor_ofFeather5_relToCompoundCentersTravelledDistance_inFirstBlowPhase = 0.5f;
    /// <summary>
    /// Extra y offset reached at progress 1 and blended in linearly before that; feather 3 has no
    /// initializer, so its offset is 0 and, with its factor of 1, its blow-phase component stays
    /// (0, 0).
    /// </summary>
    float additionalYOffset_ofFeather1_emergingDuringFirstBlowPhase = 0.022f;
    float additionalYOffset_ofFeather2_emergingDuringFirstBlowPhase = 0.03f;
    float additionalYOffset_ofFeather3_emergingDuringFirstBlowPhase;
    float additionalYOffset_ofFeather4_emergingDuringFirstBlowPhase = -0.02f;
    float additionalYOffset_ofFeather5_emergingDuringFirstBlowPhase = 0.032f;
    /// <summary>
    /// Lower-left corner of a quad relative to its own centre at the end of the blow phase; the
    /// other corners come from sign flips, so a smaller feather is 0.021 wide and 0.007 high and
    /// the big one 0.025 by about 0.0083. Quads 0, 2 and 4 scale these by the blow-phase progress,
    /// while quads 1 and 3 use precomputed corners at full size from spawn on.
    /// </summary>
    Vector2 lowLeft_vtexPos_ofSmallerFeathers_atEndOfFirstBlowPhase = new Vector2(-0.0105f, -0.0035f); //(-0.042f, -0.014f) / 4;
    Vector2 lowLeft_vtexPos_ofBigFeather_atEndOfFirstBlowPhase = new Vector2(-0.0125f, -0.0041666670f); //(-0.05f, -0.0125f) / 4;
    //UVs in relation to atlas that comes with whole texture in unity import
    float uv_xPos_feathers_left = 0.14844f;
    float uv_xPos_feathers_center = 0.33594f;
    float uv_xPos_feathers_right = 0.52344f;
    float uv_yPos_upperTex_top = 0.37125f;
    float uv_yPos_upperTex_bottom = 0.30875f;
    float uv_yPos_lowerTex_top = 0.305f;
    float uv_yPos_lowerTex_bottom = 0.25f;
    /// <summary>
    /// Ggf_setFeatherCompoundOffscreen parks a compound once its centre x or y, taken from the
    /// mechanics position without the mesh-movement correction, drops below -0.1.
    /// </summary>
    Vector2 limits_behindWhich_featherCompoundsWillBeSetOffscreen = new Vector2(-0.1f, -0.1f);
    /// <summary>
    /// Amplitude in degrees and phase speed for quad 2: its angle is 15 times the MyMath curve
    /// evaluated at 0.0015 times the iterations since spawn.
    /// </summary>
    float maxAngleDeg_toRotateBigFeather = 15f; 
    float speedOf_rotation_ofBigFeather = 0.0015f; //in rad
    /// <summary>
    /// Pivot distance of quad 3: its precomputed corners are pushed down by 0.07 and its local
    /// position is lifted by 0.07, which cancel at angle 0; rotating the corners as vectors from
    /// the local origin then swings the quad around a point 0.07 above its centre, by up to 38
    /// times the curve value in degrees.
    /// </summary>
    float rotationRadius_ofFeather4 = 0.07f;
    float max_swingAngleDeg_ofFeather4 = 38f;
    float speedOf_feather4swing = 0.0009f;
    /// <summary>
    /// Multiplied by the iteration count and added to quad 4's local y, so after 100 iterations the
    /// quad has sunk 0.01 below its blow-phase component.
    /// </summary>
    float additional_downwardSpeed_ofFeather5 = -0.0001f;
    float max_swingAmplitude_ofFeather5 = 0.02f; // /4 because texture is shrunk 4u for screen size
    /// <summary>
    /// Also drives quad 4's width through cos of the same argument, so its sideways swing (sin) and
    /// its narrowing (cos) run a quarter cycle apart.
    /// </summary>
    float swingSpeed_ofFeather5 = -0.015f; //in rad
    float max_additionalYPos_throughSwingOf_feather1 = 0.0065f; // /4 because texture is shrunk 4u for screen size
    float speed_ofSwing_ofFeather1 = 0.0015f; //in rad
    /// <summary>
    /// Phase speed of the MyMath curve that varies quad 1's spin increment in
    /// Calc_currentVtexPos_ofCompoundsFeatherQuads.
    /// </summary>
    float swingSpeed_ofFeather2 = -0.003f; //in rad
    /// <summary>
    /// Quad 1's corners are pushed down by 0.015, but unlike quad 3 its local position gets no
    /// matching lift, so at angle 0 it rests 0.015 below its component position and spins about a
    /// point that far above its centre.
    /// </summary>
    float rotationRadius_ofFeather2 = 0.015f;

    //new var
    Line centralLine = new Line();
    /// <summary>
    /// Perpendicular to centralLine at one mounting point; every shore vertex of that pair lies on
    /// this line, displaced from the mounting point by a multiple of one shared vector.
    /// </summary>
    Line crossingLine = new Line();
    /// <summary>
    /// Per-pair scratch offsets from the mounting point, rewritten for every assigned slot in
    /// RecalculatePlayerTrailVtexPositions and then added to vtexPairMountingPointPos_array.
    /// </summary>
    Vector3 upperStripeLowerShoreVtexPos_localToMountingPos = new Vector3(0, 0, 0);
    Vector3 upperStripeUpperShoreVtexPos_localToMountingPos = new Vector3(0, 0, 0);
    Vector3 lowerStripeLowerShoreVtexPos_localToMountingPos = new Vector3(0, 0, 0);
    Vector3 lowerStripeUpperShoreVtexPos_localToMountingPos = new Vector3(0, 0, 0);
    Vector3 mainTrailUpperShoreVtexPos_localToMountingPos = new Vector3(0, 0, 0);
    Vector3 mainTrailLowerShoreVtexPos_localToMountingPos = new Vector3(0, 0, 0);
    /// <summary>
    /// Holds minus the mesh object's x after each Set_XPos; adding it to bullet-trail and feather
    /// vertices cancels the object's horizontal movement, so those effects stay where their own
    /// coordinates put them. Only x is ever assigned, so y stays 0, and
    /// Set_toParkingOffscreenMeaningLevelreset moves the object without updating it.
    /// </summary>
    Vector2 offsetForBulletTrails_toCorrectMovingMeshOrigin = new Vector2(0, 0);
    /// <summary>
    /// Scratch corners for the feather quads, rewritten per compound inside
    /// Calc_currentVtexPos_ofCompoundsFeatherQuads.
    /// </summary>
    Vector2 current_unrotated_lowLeft_vtexPos_ofSmallerFeathers;
    Vector2 current_unrotated_lowLeft_vtexPos_ofBigFeather;
    Vector2 current_rotated_lowLeft_vtexPos_ofBigFeather;
    Vector2 current_rotated_lowRight_vtexPos_ofBigFeather;
    Vector2 current_rotatedVtexPos;

    //public vars
    public GameObject scriptHolder;
    /// <summary>
    /// Values copied from main_script once in the constructor; ints, floats and Vector3 are copied
    /// by value, so later changes on main_script do not reach them, while the per-frame arrays and
    /// counters are read through main_script directly.
    /// </summary>
    public Main_Script_LandeVel main_script;
    public int pixel_per_horizon;
    public float int_to_float_1multiplier;
    public float pixelworld_to_coordworld_multiplier;
    public Vector3 parkingPosAtMinusTen;
    /// <summary>
    /// Created in ConstructMeshComponents and carrying the MeshFilter and MeshRenderer; its
    /// transform is what Set_XPos and Set_toParkingOffscreenMeaningLevelreset move, and all
    /// vertices are local to it.
    /// </summary>
    public GameObject meshObject;
    /// <summary>
    /// Shared vertex buffer with regions in this order, N being numberOfVtexPairsPerWingtipStripe
    /// and M numberOfVtexPairs_thatAreAddedForMainStripe: upper stripe inner shores [0, N), upper
    /// stripe outer shores [N, 2N), lower stripe outer shores [2N, 3N), lower stripe inner shores
    /// [3N, 4N), main trail lower then upper shores (M each), 100 bullet-trail vertices, the
    /// flap-animation quads and the 60 feather vertices.
    /// </summary>
    public Vector3[] vticesArray;
    /// <summary>
    /// uv, uv3 and uv4 carry three separately scrolled samplings of the trail texture bands; uv2
    /// carries a per-vertex weight in x and, for the stripes, a 0 or 1 shore flag in y.
    /// </summary>
    public Vector2[] uvArray;
    
    //private vars
    Mesh mesh;
    MeshFilter meshFilter;
    int[] trisArray;
    Vector3[] normalsArray;
    Vector2[] uv2Array;
    Vector2[] uv3Array;
    /// <summary>
    /// Public like vticesArray and uvArray; its x values for the stripes are rewritten every frame,
    /// and UpdateMesh re-sends it each call.
    /// </summary>
    public Vector2[] uv4Array;
    /// <summary>
    /// Total vertex and triangle counts, fixed at construction; every array is allocated from them,
    /// so the mesh never changes size afterwards.
    /// </summary>
    int numberOfVtices;
    int numberOfTris;
    float uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnLeft;
    float uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnRight;
    int numberOfVtexPairsPerWingtipStripe;
    int currentVtexPairInFirstWingtipStripe_index;
    int currentVtexPair_zeroMarksFirstInMainTrail_index;
    /// <summary>
    /// Sentinel 2N + 1 marking a horizontal pixel slot without a vertex pair; it is larger than any
    /// wingtip pair index, so it cannot be mistaken for one. With N = 34 it is 69.
    /// </summary>
    int vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex;
    /// <summary>
    /// One entry per horizontal pixel of the condensation stripe, counted from its left end: the
    /// wingtip pair mounted on that pixel, or the sentinel. RecalculatePlayerTrailVtexPositions
    /// walks it so each pair is updated from the pixel it sits on and empty pixels cost only a
    /// comparison.
    /// </summary>
    int[] vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array;
    /// <summary>
    /// Same for the main trail, counted leftwards from the stripe's left end: slot k holds the
    /// main-trail pair whose mounting x lies k pixels further left, or the sentinel.
    /// </summary>
    int[] vtexPairIndexesZeroIsFirstOfMainTrail_assignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToLeftEndOfMainTrail_array;
    Bounds bounds;
    /// <summary>
    /// Pixels between neighbouring pairs, (span - 1) / (N - 1), so pair 0 sits on pixel 0 and pair
    /// N - 1 on the last pixel span - 1; span 100 and N 34 give 99 / 33 = 3.
    /// </summary>
    float horizPixels_perVtexPair_asFloat;
    int horizPixelSpanOfTheCondensStripe;
    float halfMaxStripeWidth;
    float pixelDistance_mainCloudTrailAttachPoint_toTwoCondensTrailMeshesDontIntersectAnymorePoint_asFloat; //when parallel stripes have same length the trails intersections will be straight verticals 
    /// <summary>
    /// Count of leading wingtip pairs whose inner-shore UV y is blended between band middle and
    /// band edge, taken as the ceiling of the crossing-point pixel distance over pixels per pair,
    /// computed once with the unangled wingspan; 16.67 pixels at 3 pixels per pair give 6.
    /// </summary>
    int firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight;
    /// <summary>
    /// Mounting point per vertex pair, wingtip pairs first and main-trail pairs after them; x is
    /// fixed at construction, y is rewritten each frame from main_script's vertical value array, z
    /// stays 0.
    /// </summary>
    Vector3[] vtexPairMountingPointPos_array;
    /// <summary>
    /// Signed distances along the crossing line from the main trail centre to each of the four
    /// stripe shores; upper and lower values are exact negatives of each other.
    /// </summary>
    float distance_centerOfMainCloudtrail_toUpperStripeLowerShore;
    float distance_centerOfMainCloudtrail_toUpperStripeUpperShore;
    float distance_centerOfMainCloudtrail_toLowerStripeUpperShore;
    float distance_centerOfMainCloudtrail_toLowerStripeLowerShore;
    float distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe;
    float distance_centerOfMainCloudTrail_toMainStripeUpperShore;
    float distance_centerOfCondensstripe_toUpperShore;
    float procentualProgress0to1_ofCurrentVtexPair_fromLeftToRightWingtipStripe;
    /// <summary>
    /// Fraction of the stripe length, counted from the join, below which the two inner shores would
    /// cross each other; pairs below it get both inner shores pinned to the mounting point.
    /// </summary>
    float procentualProgress_fromMainCloudtrailAttachPoint_toHunter_whereTheTwoCondensTrailMeshesDontIntersectAnymore;
    float wingspan_atZeroAngled;
    float alphaAtWingtip;
    float percentageOfCondensstripeThatsAlphaFaded;
    /// <summary>
    /// First wingtip pair whose uv2.x fades toward alphaAtWingtip; pairs before it keep weight 1.
    /// </summary>
    int mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted;
    int nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays;
    float distanceMultiplier_fromUpperStripeUpperShore_toUpperStripeLowerShore;
    float distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeLowerShore;
    float distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeUpperShore;
    float zPos;
    /// <summary>
    /// Region sizes and start offsets from ConstructMeshComponents: one stripe holds 2N vertices,
    /// 3N is where the lower stripe's inner shores begin, and the wingtip triangle count is 4N - 4.
    /// </summary>
    int numberOfVtexesPerWingtipStripe;
    int numberOfVtexesPerWingtipStripe_plus_numberOfVtexPairsPerWingtipStripe;
    int quarterNumberOfTris_onlyForWingtipStripes;
    int halfNumberOfTris_onlyForWingtipStripes;
    int indexOfFirstVtexOfMainStripe;
    int numberOfVtices_onlyForUpperAndLowerPlayerStripes_withoutPlayersUnitedMainStripe;
    int numberOfTris_onlyForWingtipStripes;
    int horizPixelSpanOfMainTrail;
    /// <summary>
    /// Horizontal shift of the whole mesh object after a collision. It is created only in
    /// Set_toParkingOffscreenMeaningLevelreset, so that method has to run before
    /// RecalculatePlayerTrailVtexPositions or ReportContinueAfterGameOver reach it.
    /// </summary>
    OneDirectionalMassMechanics leftShiftForHidingStiffCondensStripeAfterCollision_oneDirMechanics;
    /// <summary>
    /// With pauseMeshCalculationDuringLeftImpuls this forms three states: normal (both false),
    /// sliding left (paused: stripe vertices frozen, shift decreases per Recalculate call) and
    /// recovering (vertices updated again, shift climbs back to 0, and Set_XPos clears this flag
    /// once the shift is exactly 0).
    /// </summary>
    bool stripePosIsRecoveringAfterCollision = false;
    int indexOfVtexMarkingUpperWingtip;
    int indexOfVtexMarkingLowerWingtip;
    Vector2 returnedVector2;
    public bool pauseMeshCalculationDuringLeftImpuls = false;
    /// <summary>
    /// Pixels per texture repeat for uv, uv3 and uv4, set to 1, 0.45 and 0.1 times
    /// pixel_per_horizon; with 300 that is 300, 135 and 30 pixels, so the three layers scroll past
    /// at different scales.
    /// </summary>
    float uvStretchingOf_mostCloudTrail;
    float uvStretchingOf_middleCloudTrail;
    float uvStretchingOf_leastCloudTrail;
    /// <summary>
    /// Heights of the three UV bands, used when blending inner-shore y between band middle and band
    /// edge; 0.25, 0.21484375 and 0.16015625 with the values above.
    /// </summary>
    float uv_yDistance_fromMostLower_toMostUpperShore;
    float uv_yDistance_fromMiddleLower_toMiddleUpperShore;
    float uv_yDistance_fromLeastLower_toLeastUpperShore;
    int numberOfVtices_forPlayersStripes_upperLowerAndMain;
    int indexThatMarksFirstVtexOfBulletTrails;
    int numberOfTris_onlyForPlayersTrails_upperLowerAndMain;
    int numberOfTris_forBulletTrails;
    int indexInTriArray_markingFirstVtexOfBulletTrails;
    int numberOfVtices_forBulletTrails;
    /// <summary>
    /// One object per ten-vertex block; its isOnscreen flag decides which blocks are iterated and
    /// written each frame.
    /// </summary>
    BulletTrail[] bulletTrails;
    int indexOfFirstVtex_ofThisBulletTrail;
    /// <summary>
    /// Hands out the next trail slot on each spawn; it is built with numberOfBulletTrails.
    /// </summary>
    public IndexLooper nextToBeSpawnedBulletTrail_indexLooper;
    float uv_yPos_betweenLowerAndUpperShore_forBulletTrails;
    int numberOfQuads_forFlapBirdAnims;
    int numberOfVtices_forFlapBirdAnims;
    /// <summary>
    /// Start of the flap-animation quads in the shared arrays; this class only sets their z,
    /// triangles and uv2.x, and their positions and UVs stay at zero here until written through the
    /// public arrays.
    /// </summary>
    public int indexThatMarksFirstVtexOfFlapBirdAnims;
    int numberOfTris_forFlapAnims;
    int indexInTriArray_markingFirstVtexOfFlapAnims;
    int numberOfVtexPairs_thatAreAddedForMainStripe;
    int indexThatMarksFirstVtexOfFeatherCompounds;
    int numberOfVtices_forAllFeatherCompounds;
    int numberOfVtices_perFeatherCompound;
    int numberOfQuads_forFeathers;
    int indexOfFirstVtexOfCurrentlyFilledCompound;
    /// <summary>
    /// Per-compound state, all indexed by compound: the on-screen flag doubles as the free marker
    /// Spawn_featherCompound looks for.
    /// </summary>
    bool[] featherCompound_isOnScreen;
    /// <summary>
    /// Turns true once a compound's blow-phase progress reaches 1; from then on its blow-phase
    /// components and stored progress stay frozen until the next spawn in that slot.
    /// </summary>
    bool[] final_localFeatherPositons_atEndOfFirstBlowPhase_haveAlreadyBeenCalculated;
    float[] progress0to1_ofFirstBlowPhase;
    Vector2[] spawnPos_ofFeatherCompound;
    TwoDirectionalMassMechanics[] currentCentralPos_mechanics_ofFeatherCompound;
    Vector2[][] currentLocalPos_ofFeatherCompounds_featherQuads; //quads relative to compound center
    /// <summary>
    /// Per-quad offset that grows with the travelled distance during the blow phase and is then
    /// kept; the idle motions are added on top of it in
    /// Calc_currentLocalPos_ofFeatherCompounds_featherQuads.
    /// </summary>
    Vector2[][] posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity;
    Vector2[][][] localVtexPos_ofFeatherCompounds_featerQuads_quadVtices; //vertices relative to quad center
    /// <summary>
    /// Incremented once per Iterate_featherCompound and read by every phase and curve formula, so
    /// the animation speed follows the number of Iterate calls rather than of vertex writes.
    /// </summary>
    int[] iterations_sinceFeatherCompoundsSpawn;
    Vector2 travelledDistance_ofCompoundCenter_sinceSpawn_duringFirstBlowPhase;
    int numberOfTris_forFeatherCompounds;
    int currently_concerned_vtexIndex;
    float currentRotAngleDeg;
    /// <summary>
    /// Spin angle of quad 1 in degrees per compound, reset to 0 on spawn and increased on every
    /// vertex calculation without any wrap-around.
    /// </summary>
    float[] currentRotAngleDeg_ofFeather2;
    Vector2 unrotated_lowLeft_vtexPos_ofFeather2;
    Vector2 unrotated_topRight_vtexPos_ofFeather2;
    Vector2 unrotated_lowRight_vtexPos_ofFeather2;
    Vector2 unrotated_topLeft_vtexPos_ofFeather2;
    Vector2 unrotated_lowLeft_vtexPos_ofFeather4;
    Vector2 unrotated_topRight_vtexPos_ofFeather4;
    Vector2 unrotated_lowRight_vtexPos_ofFeather4;
    Vector2 unrotated_topLeft_vtexPos_ofFeather4;
    float current_swingAmplitude_ofFeather5;
    float current_xContraction_ofFeather5;
    bool flipYShearingToOtherSide_forFeather5;
    /// <summary>
    /// Pixel count subtracted from passedHorizPixelsSinceLevelstart in endless flow mode;
    /// Iterate_bulletTrailsAndFeathers moves it up to the current count whenever it lags by a full
    /// repeat length, so the uv x values stay small.
    /// </summary>
    int uv_pixelOffset_forEndlessFlowMode_forMostAndLeastTrail;
    int uv_pixelOffset_forEndlessFlowMode_forMiddleTrail;

    //constructor
    public CloudtrailMesh(int numberOfVtexPairsPerWingtipStripeThatTheScenesFullHorizontalMeshlineHas_undoubledForScreensideTransition, 
                          int given_horizPixelSpanOfTheCondensStripe,
                          float given_wingspan_atZeroAngled,
                          float given_maxStripeWidth,
                          float given_alphaAtWingtip,
                          float given_percentageOfCondensstripeThatsAlphaFaded,
                          Material material,
                          float given_zPos,
                          int given_numberOfVtexPairs_thatAreAddedForMainStripe) {


        //multiples so that everyone here knows the next one in the hierarchy - so that we don't need to init for every instance of just one class
        //and this is necessary since all of the classes are not derived from monobehaviour
        //the one reason why this approach is used instead of monobehaviour is because CloudtrailMesh should change it's size when CloudtrailSpawner.horizPixelSpanOfCondensstripe
        //changes it's size while the game is running, which is an advantage to the Instantiate() approach since monobehaviour doesn't support instantiation of classes (just of gameObjects that bear classes)
        //so the exact analog to monobehaviour would include destroying a meshObject that has a CloudtrailMesh.cs attached, and instantiating cloneObjects at all times, this is alot of hassle compared to
        //just write this constructor and choose numberOfVtexPairs_thatAreAddedForMainStripe as a public variableo for each stage, to fit the one trail that won't interfere with the others.
        //A further reason would be that it's more readable and less clunky to write main_script.pixel_per_horizon then.
        scriptHolder = GameObject.Find("scriptHolder");
        // Looks up the Main_Script_LandeVel on the scene object named scriptHolder, so the
        // constructor needs that object and component to exist when it runs.
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        pixel_per_horizon = main_script.pixel_per_horizon;
        int_to_float_1multiplier = main_script.int_to_float_1multiplier;
        pixelworld_to_coordworld_multiplier = main_script.pixelworld_to_coordworld_multiplier;
        parkingPosAtMinusTen = Main_Script_LandeVel.parkingPosAtMinusTen;
        uvStretchingOf_mostCloudTrail = 1f * pixel_per_horizon;
        uvStretchingOf_middleCloudTrail = 0.45f * pixel_per_horizon;
        uvStretchingOf_leastCloudTrail = 0.1f * pixel_per_horizon;
        numberOfVtexPairs_thatAreAddedForMainStripe = given_numberOfVtexPairs_thatAreAddedForMainStripe;

        //public var assignments
        horizPixelSpanOfTheCondensStripe = given_horizPixelSpanOfTheCondensStripe;
        // Scales the pair count given for a whole horizon by the share of the horizon the stripe
        // covers; the float multiplier stands on both sides of the fraction and only makes the
        // division fractional. 102 pairs, a 100-pixel stripe and 300 pixels per horizon give
        // RoundToInt(102 * 100 / 300) = 34 pairs.
        numberOfVtexPairsPerWingtipStripe = (Mathf.RoundToInt(numberOfVtexPairsPerWingtipStripeThatTheScenesFullHorizontalMeshlineHas_undoubledForScreensideTransition 
                                                              * ((int_to_float_1multiplier) * (horizPixelSpanOfTheCondensStripe) / ((int_to_float_1multiplier) * pixel_per_horizon))));
        vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex = (numberOfVtexPairsPerWingtipStripe * 2) + 1;
        vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array = new int[horizPixelSpanOfTheCondensStripe];
        // With span 100 and N 34 this is 99 / 33 = 3 pixels per pair; with N = 1 the divisor is 0
        // and the float result is infinite.
        horizPixels_perVtexPair_asFloat = ((int_to_float_1multiplier) * (horizPixelSpanOfTheCondensStripe - 1)) / ((int_to_float_1multiplier)*(numberOfVtexPairsPerWingtipStripe - 1));
        wingspan_atZeroAngled = given_wingspan_atZeroAngled;
        halfMaxStripeWidth = 0.5f * given_maxStripeWidth;
        alphaAtWingtip = given_alphaAtWingtip;
        percentageOfCondensstripeThatsAlphaFaded = given_percentageOfCondensstripeThatsAlphaFaded;
        zPos = given_zPos;
        // The main trail spans its M pairs plus one spacing: M = 5 at 3 pixels per pair gives
        // RoundToInt(18) = 18 slots, of which 3, 6, 9, 12 and 15 get pairs.
        horizPixelSpanOfMainTrail = Mathf.RoundToInt((numberOfVtexPairs_thatAreAddedForMainStripe + 1) * horizPixels_perVtexPair_asFloat);
        vtexPairIndexesZeroIsFirstOfMainTrail_assignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToLeftEndOfMainTrail_array = new int[horizPixelSpanOfMainTrail];


        // The order matters: ConstructMeshComponents sizes every array and region offset the fills
        // index with, the UV fill computes the uv3 inner columns before copying them,
        // ConfigureMeshInitially uploads the filled arrays, and the slot maps, mounting points,
        // bullet trails and feather state must exist before the first per-frame call.
        ConstructMeshComponents();
        FillMeshArraysInitially();
        ConfigureMeshInitially(material);
        Refill_vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array();
        Fill_vtexPairMountingPointPos_array_initially();
        Init_bulletTrails();
        Init_featherCompounds();
    }

    //many meshes get updated every iteration because the mesh is here an integrated part of the game itself  -  not a visual guidance!
    public void UpdateMesh() {
        // Only these four arrays are re-sent; triangles, normals and uv2 were uploaded once in
        // ConfigureMeshInitially, so later edits to those arrays do not reach the mesh.
        mesh.vertices = vticesArray;
        mesh.uv = uvArray;
        mesh.uv3 = uv3Array;
        mesh.uv4 = uv4Array;
    }

    //when the cloudtrails art is supposed to snap away and temporarily hide at the crossing of an obstackle level
    public void ReportCollisionWithEnemyBird_forHidingStiffStripePhase() {
        // Freezes the stripe vertices: while this flag is set RecalculatePlayerTrailVtexPositions
        // only moves the shift further left, and Set_XPos adds that shift to the object's x.
        pauseMeshCalculationDuringLeftImpuls = true;
    }
    /// <summary>
    /// Ends the slide and starts recovery: vertex recalculation resumes and every Recalculate call
    /// moves the shift back toward 0.
    /// </summary>
    public void ReportThatLeftImpulsHasReachedTurningPoint() {
        stripePosIsRecoveringAfterCollision = true;
        pauseMeshCalculationDuringLeftImpuls = false;
    }
    public void ReportContinueAfterGameOver(float xOffset_ofTrail_toHideTrailTemporarily) {
        // Enters recovery directly from the given shift: a value below -0.0016 is walked back in
        // steps of 0.0016, anything at or above -0.0016 is set straight to 0 on the next
        // Recalculate call.
        stripePosIsRecoveringAfterCollision = true;
        pauseMeshCalculationDuringLeftImpuls = false;
        leftShiftForHidingStiffCondensStripeAfterCollision_oneDirMechanics.SetPos(xOffset_ofTrail_toHideTrailTemporarily);
    }
    /// <summary>
    /// Runs once per RecalculatePlayerTrailVtexPositions while paused and moves the shift 0.0016
    /// further left each time with no lower bound, so 50 paused calls give -0.08.
    /// </summary>
    void Iterate_leftShiftForHidingStiffCondensStripeAfterCollision() {
        leftShiftForHidingStiffCondensStripeAfterCollision_oneDirMechanics.SetPos(leftShiftForHidingStiffCondensStripeAfterCollision_oneDirMechanics.GetPos() - speedOfLeftShiftRecoveryAfterCollision_asXSpanPerFupdate);
    }
    /// <summary>
    /// Steps the shift back by 0.0016 while it is below -0.0016 and otherwise sets it to exactly 0,
    /// which is what lets the equality test in Set_XPos end recovery: -0.005 becomes -0.0034,
    /// -0.0018, -0.0002 and then 0. It runs on every non-paused Recalculate call, so in the normal
    /// state it keeps writing 0.
    /// </summary>
    void Iterate_leftShiftForHidingStiffCondensStripeAfterCollision_recovery() {
        if(leftShiftForHidingStiffCondensStripeAfterCollision_oneDirMechanics.GetPos() < -speedOfLeftShiftRecoveryAfterCollision_asXSpanPerFupdate) {
            leftShiftForHidingStiffCondensStripeAfterCollision_oneDirMechanics.SetPos(leftShiftForHidingStiffCondensStripeAfterCollision_oneDirMechanics.GetPos() + speedOfLeftShiftRecoveryAfterCollision_asXSpanPerFupdate);
        }
        else leftShiftForHidingStiffCondensStripeAfterCollision_oneDirMechanics.SetPos(0);
    }

    //source for movement of the meshObject
    public void Set_XPos(float newXPos) {

        // The shift only counts while sliding or recovering; recovery ends here on the first call
        // that finds the shift at exactly 0, and the position set on that call already carries no
        // shift.
        if(stripePosIsRecoveringAfterCollision || pauseMeshCalculationDuringLeftImpuls) {
            meshObject.transform.position = new Vector3(newXPos + leftShiftForHidingStiffCondensStripeAfterCollision_oneDirMechanics.GetPos(), 0, zPos);
            if (leftShiftForHidingStiffCondensStripeAfterCollision_oneDirMechanics.GetPos() == 0 && stripePosIsRecoveringAfterCollision)
                stripePosIsRecoveringAfterCollision = false;
        }
        else meshObject.transform.position = new Vector3(newXPos, 0, zPos);
        // Read by every bullet-trail and feather vertex write, so Set_XPos should run before those
        // writes in a frame for them to use this frame's position.
        offsetForBulletTrails_toCorrectMovingMeshOrigin.x = -meshObject.transform.position.x;

    }

    public void Set_toParkingOffscreenMeaningLevelreset() {
        // Parks the object, replaces the shift mechanics with a fresh one at 0, clears both flags
        // and parks every bullet trail and feather compound; this is also where the shift object
        // is first created.
        meshObject.transform.position = parkingPosAtMinusTen;
        leftShiftForHidingStiffCondensStripeAfterCollision_oneDirMechanics = new OneDirectionalMassMechanics(0, 0, 1f, 0);
        stripePosIsRecoveringAfterCollision = false;
        pauseMeshCalculationDuringLeftImpuls = false;
        Set_allBulletTrailsOffscreen();
        Set_allFeathersOffscreen();
    }

    void UnifyCrossingLineExtremesToPreventFlickeringArtefact() {
        // Any crossing slope steeper than 15 up or down is replaced by 500 or -500, so every steep
        // crossing line collapses to one of two fixed near-vertical slopes; only the wingtip pass
        // calls this, the main-trail pass uses the raw perpendicular slope.
        if (crossingLine.m > 15f) crossingLine.m = 500f;
        if (crossingLine.m < -15f) crossingLine.m = -500f;
    }

    //main method of setting vtex positions
    public void RecalculatePlayerTrailVtexPositions(float[] halfWingspanArray) {

        // Wingtip pass, then main-trail pass; each reads main_script's vertical value and slope
        // arrays at the pixel a slot sits on and writes that pair's shore vertices and uv x
        // values. While paused neither pass runs, so the stripes keep their last shape and only
        // slide.
        if (!pauseMeshCalculationDuringLeftImpuls) {

            Iterate_leftShiftForHidingStiffCondensStripeAfterCollision_recovery();
            for (int i = 0; i < horizPixelSpanOfTheCondensStripe; i++) {
                // Slots without a pair hold the sentinel and are skipped, so only pixels that
                // carry a vertex pair do any work.
                currentVtexPairInFirstWingtipStripe_index = vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array[i];
                if (currentVtexPairInFirstWingtipStripe_index != vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex) {
                    // Slot i lies i pixels right of the stripe's left end, which is
                    // horizPixelSpanOfTheCondensStripe pixels behind
                    // main_script.current_pixel_horizontal; this raw index is passed to
                    // LoopArrayIndex with pixel_per_horizon before each array read.
                    nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays = (main_script.current_pixel_horizontal - horizPixelSpanOfTheCondensStripe + i);
                    // Only y is rewritten; x was fixed once by
                    // Fill_vtexPairMountingPointPos_array_initially.
                    vtexPairMountingPointPos_array[currentVtexPairInFirstWingtipStripe_index].y = (float)((pixelworld_to_coordworld_multiplier) * main_script.vert_values_analog_array[main_script.LoopArrayIndex(
                                                                                  nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays, pixel_per_horizon)]);
                    // Slope of the centre line at this pixel; the stripes spread along its
                    // perpendicular, the crossing line.
                    centralLine.m = main_script.yPixel_analog_diff_during_current_pixeldraw_array[main_script.LoopArrayIndex(
                                                                                  nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays, pixel_per_horizon)];
                    crossingLine.m = centralLine.Get_perpendicularM();
                    UnifyCrossingLineExtremesToPreventFlickeringArtefact();
                    crossingLine.CalculateAngleRad_fromM();

                    // p runs from 0 at the join to (span - 1) / span at the wingtip end. With half
                    // wingspan 0.1, half stripe width 0.02 and p = 0.5, the stripe centre is 0.05
                    // from the trail centre and the half width is 0.01, so the shores lie at 0.06
                    // and 0.04 above and -0.04 and -0.06 below.
                    procentualProgress0to1_ofCurrentVtexPair_fromLeftToRightWingtipStripe = (int_to_float_1multiplier) * i / ((int_to_float_1multiplier) * horizPixelSpanOfTheCondensStripe);
                    distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe = procentualProgress0to1_ofCurrentVtexPair_fromLeftToRightWingtipStripe * halfWingspanArray[main_script.LoopArrayIndex(
                                                                                   nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays, pixel_per_horizon)];
                    // Each stripe narrows linearly from halfMaxStripeWidth at the join to nearly 0
                    // at the wingtip end while its centre moves outward with p times the half
                    // wingspan.
                    distance_centerOfCondensstripe_toUpperShore = (1 - procentualProgress0to1_ofCurrentVtexPair_fromLeftToRightWingtipStripe) * halfMaxStripeWidth;
                    distance_centerOfMainCloudtrail_toUpperStripeUpperShore = distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe + distance_centerOfCondensstripe_toUpperShore;
                    distance_centerOfMainCloudtrail_toUpperStripeLowerShore = distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe - distance_centerOfCondensstripe_toUpperShore;
                    distance_centerOfMainCloudtrail_toLowerStripeUpperShore = -distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe + distance_centerOfCondensstripe_toUpperShore;
                    distance_centerOfMainCloudtrail_toLowerStripeLowerShore = -distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe - distance_centerOfCondensstripe_toUpperShore;

                    //calculate of the distance from mountingpoint of current horizonpixel to upper stripe upper shore vtex pos
                    if (centralLine.m > 0) {
                        // The upper stripe's outer shore is placed on the crossing line: its x is
                        // cos of the crossing line's angle times the shore distance, its y follows
                        // from the slope, and the sign of x flips with the sign of the centre
                        // slope.
                        upperStripeUpperShoreVtexPos_localToMountingPos.x = Mathf.Cos(crossingLine.GetAngleRad()) * -distance_centerOfMainCloudtrail_toUpperStripeUpperShore; //local translate of the upperstripeUpperShore towards the upper wingtip
                    }
                    else upperStripeUpperShoreVtexPos_localToMountingPos.x = Mathf.Cos(crossingLine.GetAngleRad()) * distance_centerOfMainCloudtrail_toUpperStripeUpperShore;
                    upperStripeUpperShoreVtexPos_localToMountingPos.y = upperStripeUpperShoreVtexPos_localToMountingPos.x * crossingLine.m;


                    // The other shores are scalar multiples of that one vector, each scaled by its
                    // distance over the outer-shore distance; for the lower outer shore the ratio
                    // (-d - w) / (d + w) is -1, so it is the exact mirror through the mounting
                    // point.
                    Calculate_lowerStripeLowerShoreVtexPos_localToMountingPos_viaLengthRelations();

                    // Recomputed per slot with this pixel's half wingspan, because the crossing
                    // point moves as the wingspan changes along the stripe.
                    Calculate_pointWhereTheTwoCondensTrailMeshesDontIntersectAnymore(halfWingspanArray[main_script.LoopArrayIndex(nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays, pixel_per_horizon)]);

                    //join first mutual vtex and build upper and lower mesh exactly from here
                    if (procentualProgress0to1_ofCurrentVtexPair_fromLeftToRightWingtipStripe < procentualProgress_fromMainCloudtrailAttachPoint_toHunter_whereTheTwoCondensTrailMeshesDontIntersectAnymore) {
                        upperStripeLowerShoreVtexPos_localToMountingPos.x = 0;
                        upperStripeLowerShoreVtexPos_localToMountingPos.y = 0;
                        lowerStripeUpperShoreVtexPos_localToMountingPos.x = 0;
                        lowerStripeUpperShoreVtexPos_localToMountingPos.y = 0;
                        //doesnt matter that that's just the same position for the two concerned vtices anymore, since the fliggering to the right doesn't happen as much as to left
                    }
                    //don't join
                    else {

                        Calculate_upperStripeLowerShoreVtexPos_localToMountingPos_viaLengthRelations();
                        Calculate_lowerStripeUpperShoreVtexPos_localToMountingPos_viaLengthRelations();

                    }

                    //refilling full array of the current vticesArray
                    vticesArray[currentVtexPairInFirstWingtipStripe_index] = vtexPairMountingPointPos_array[currentVtexPairInFirstWingtipStripe_index] + upperStripeLowerShoreVtexPos_localToMountingPos;
                    vticesArray[currentVtexPairInFirstWingtipStripe_index + numberOfVtexPairsPerWingtipStripe] = vtexPairMountingPointPos_array[currentVtexPairInFirstWingtipStripe_index] + upperStripeUpperShoreVtexPos_localToMountingPos;
                    vticesArray[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe] = vtexPairMountingPointPos_array[currentVtexPairInFirstWingtipStripe_index] + lowerStripeLowerShoreVtexPos_localToMountingPos;
                    vticesArray[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe_plus_numberOfVtexPairsPerWingtipStripe] = vtexPairMountingPointPos_array[currentVtexPairInFirstWingtipStripe_index] + lowerStripeUpperShoreVtexPos_localToMountingPos;

                    //UV and UV3 and UV4 xPositions (but not yPositions for UV pos)

                    //normal texture is assigned to the first trail
                    if (main_script.endlessFlowModeIsActive) {
                        // In endless flow mode the pixel count is taken relative to an offset that
                        // advances in whole repeat lengths, keeping the uv x values bounded;
                        // otherwise the raw count since level start is used. Each channel divides
                        // by its own repeat length, so the three layers scroll at different
                        // scales.
                        uvArray[currentVtexPairInFirstWingtipStripe_index].x = (int_to_float_1multiplier) * (main_script.passedHorizPixelsSinceLevelstart - uv_pixelOffset_forEndlessFlowMode_forMostAndLeastTrail + i) / uvStretchingOf_mostCloudTrail;
                        uvArray[currentVtexPairInFirstWingtipStripe_index + numberOfVtexPairsPerWingtipStripe].x = uvArray[currentVtexPairInFirstWingtipStripe_index].x;
                        uv3Array[currentVtexPairInFirstWingtipStripe_index].x = (int_to_float_1multiplier) * (main_script.passedHorizPixelsSinceLevelstart - uv_pixelOffset_forEndlessFlowMode_forMiddleTrail + i) / uvStretchingOf_middleCloudTrail;
                        uv3Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexPairsPerWingtipStripe].x = uv3Array[currentVtexPairInFirstWingtipStripe_index].x;
                        uv4Array[currentVtexPairInFirstWingtipStripe_index].x = (int_to_float_1multiplier) * (main_script.passedHorizPixelsSinceLevelstart - uv_pixelOffset_forEndlessFlowMode_forMostAndLeastTrail + i) / uvStretchingOf_leastCloudTrail;
                        uv4Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexPairsPerWingtipStripe].x = uv4Array[currentVtexPairInFirstWingtipStripe_index].x;
                    }
                    else {
                        uvArray[currentVtexPairInFirstWingtipStripe_index].x = (int_to_float_1multiplier) * (main_script.passedHorizPixelsSinceLevelstart + i) / uvStretchingOf_mostCloudTrail;
                        uvArray[currentVtexPairInFirstWingtipStripe_index + numberOfVtexPairsPerWingtipStripe].x = uvArray[currentVtexPairInFirstWingtipStripe_index].x;
                        uv3Array[currentVtexPairInFirstWingtipStripe_index].x = (int_to_float_1multiplier) * (main_script.passedHorizPixelsSinceLevelstart + i) / uvStretchingOf_middleCloudTrail;
                        uv3Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexPairsPerWingtipStripe].x = uv3Array[currentVtexPairInFirstWingtipStripe_index].x;
                        uv4Array[currentVtexPairInFirstWingtipStripe_index].x = (int_to_float_1multiplier) * (main_script.passedHorizPixelsSinceLevelstart + i) / uvStretchingOf_leastCloudTrail;
                        uv4Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexPairsPerWingtipStripe].x = uv4Array[currentVtexPairInFirstWingtipStripe_index].x;
                    }

                    // The lower stripe copies the upper stripe's x values, so both stripes show
                    // the same texture position at each pixel.
                    uvArray[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe].x = uvArray[currentVtexPairInFirstWingtipStripe_index].x;
                    uvArray[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe_plus_numberOfVtexPairsPerWingtipStripe].x = uvArray[currentVtexPairInFirstWingtipStripe_index].x;
                    uv3Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe].x = uv3Array[currentVtexPairInFirstWingtipStripe_index].x;
                    uv3Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe_plus_numberOfVtexPairsPerWingtipStripe].x = uv3Array[currentVtexPairInFirstWingtipStripe_index].x;
                    uv4Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe].x = uv4Array[currentVtexPairInFirstWingtipStripe_index].x;
                    uv4Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe_plus_numberOfVtexPairsPerWingtipStripe].x = uv4Array[currentVtexPairInFirstWingtipStripe_index].x;

                }
            }
            // Slot i of the main trail lies i pixels left of the stripe's left end, so its pixel
            // index is current - span - i and its uv x uses the count minus i; at i = 0 both
            // passes would give the same pixel and uv value, which keeps the texture continuous
            // across the join.
            for (int i = 0; i < horizPixelSpanOfMainTrail; i++) {
                currentVtexPair_zeroMarksFirstInMainTrail_index = vtexPairIndexesZeroIsFirstOfMainTrail_assignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToLeftEndOfMainTrail_array[i];
                if (currentVtexPair_zeroMarksFirstInMainTrail_index != vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex) {
                    nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays = (main_script.current_pixel_horizontal - horizPixelSpanOfTheCondensStripe - i);
                    vtexPairMountingPointPos_array[numberOfVtexPairsPerWingtipStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].y = (float)((pixelworld_to_coordworld_multiplier) * main_script.vert_values_analog_array[main_script.LoopArrayIndex(nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays, pixel_per_horizon)]);
                    centralLine.m = main_script.yPixel_analog_diff_during_current_pixeldraw_array[main_script.LoopArrayIndex(nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays, pixel_per_horizon)];
                    crossingLine.m = centralLine.Get_perpendicularM();
                    crossingLine.CalculateAngleRad_fromM();

                    // The main trail keeps a constant half width, equal to the stripes' half width
                    // at the join, and its lower shore is the point mirror of the upper one.
                    distance_centerOfMainCloudTrail_toMainStripeUpperShore = halfMaxStripeWidth;
                    if (centralLine.m > 0) {
                        mainTrailUpperShoreVtexPos_localToMountingPos.x = Mathf.Cos(crossingLine.GetAngleRad()) * -distance_centerOfMainCloudTrail_toMainStripeUpperShore;
                    }
                    else {
                        mainTrailUpperShoreVtexPos_localToMountingPos.x = Mathf.Cos(crossingLine.GetAngleRad()) * distance_centerOfMainCloudTrail_toMainStripeUpperShore;
                    }
                    mainTrailUpperShoreVtexPos_localToMountingPos.y = mainTrailUpperShoreVtexPos_localToMountingPos.x * crossingLine.m;

                    Calculate_mainTrailLowerShoreVtexPos_localToMountingPos_viaLengthRelations();

                    //refilling full array of the current vticesArray (main stripe)
                    vticesArray[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index] =
                        vtexPairMountingPointPos_array[numberOfVtexPairsPerWingtipStripe + currentVtexPair_zeroMarksFirstInMainTrail_index] + mainTrailLowerShoreVtexPos_localToMountingPos;
                    // Upper shores of the main trail sit M vertices after its lower shores.
                    vticesArray[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index + numberOfVtexPairs_thatAreAddedForMainStripe] =
                        vtexPairMountingPointPos_array[numberOfVtexPairsPerWingtipStripe + currentVtexPair_zeroMarksFirstInMainTrail_index] + mainTrailUpperShoreVtexPos_localToMountingPos;

                    //refilling UV-array (main trail)
                    if(main_script.endlessFlowModeIsActive) {
                        uvArray[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x = (int_to_float_1multiplier) * (main_script.passedHorizPixelsSinceLevelstart 
                                                                        - uv_pixelOffset_forEndlessFlowMode_forMostAndLeastTrail - i) / uvStretchingOf_mostCloudTrail;
                        uv3Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x = (int_to_float_1multiplier) * (main_script.passedHorizPixelsSinceLevelstart 
                                                                        - uv_pixelOffset_forEndlessFlowMode_forMiddleTrail - i) / uvStretchingOf_middleCloudTrail;
                        uv4Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x = (int_to_float_1multiplier) * (main_script.passedHorizPixelsSinceLevelstart 
                                                                        - uv_pixelOffset_forEndlessFlowMode_forMostAndLeastTrail - i) / uvStretchingOf_leastCloudTrail;
                    }
                    else {
                        uvArray[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x = (int_to_float_1multiplier) * (main_script.passedHorizPixelsSinceLevelstart - i) / uvStretchingOf_mostCloudTrail;
                        uv3Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x = (int_to_float_1multiplier) * (main_script.passedHorizPixelsSinceLevelstart - i) / uvStretchingOf_middleCloudTrail;
                        uv4Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x = (int_to_float_1multiplier) * (main_script.passedHorizPixelsSinceLevelstart - i) / uvStretchingOf_leastCloudTrail;
                    }
                    uvArray[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index + numberOfVtexPairs_thatAreAddedForMainStripe].x = uvArray[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x;
                    uv3Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index + numberOfVtexPairs_thatAreAddedForMainStripe].x = uv3Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x;
                    uv4Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index + numberOfVtexPairs_thatAreAddedForMainStripe].x = uv4Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x;
                }
            }
        }else {
            // Paused: vertices stay as they are and only the left shift grows.
            Iterate_leftShiftForHidingStiffCondensStripeAfterCollision();
        }
    }

    public void Reset_uvXPos_toZero_atLevelStart_toPreventGraficsArtefacts() {
        // Restarts the endless-flow offsets so uv x starts again from the plain pixel count at
        // level start.
        uv_pixelOffset_forEndlessFlowMode_forMostAndLeastTrail = 0;
        uv_pixelOffset_forEndlessFlowMode_forMiddleTrail = 0;
    }

    //bullet trails (bullet trails gethelp hierarchically from their superobjects since they are part of CloudtrailMesh array indexes)
    public void Set_vticesAndUVs_forBulletTrails() {
        // Only vertex positions change here; bullet-trail UVs stay as filled at construction. A
        // trail whose animation has finished is parked right after its last write, before any
        // UpdateMesh sees it.
        for (int i = 0; i < numberOfBulletTrails; i++) {
            if (bulletTrails[i].isOnscreen) {
                Set_vticesOfBulletTrail(i);
                CheckBulletTrailIfItShouldBeSetOffscreen(i);
            }
        }
    }

    //feather compounds
    public void Set_vticesForFeathers_toPrecalcPos() {

        //generically for all FeatherCompounds
        for (int i = 0; i < maxNumberOfFeatherCompounds; i++) {
            // Per visible compound: local quad offsets first, then corner offsets, then absolute
            // vertices as centre + quad offset + corner; x also gets the mesh-movement correction,
            // y does not, since the mesh object's y stays 0.
            if (featherCompound_isOnScreen[i]) {

                Calc_currentLocalPos_ofFeatherCompounds_featherQuads(i);
                Calc_currentVtexPos_ofCompoundsFeatherQuads(i);

                //generically for all FeatherQuads
                for (int j = 0; j < numberOfFeathers_perFeatherCompound; j++) {
                    for (int h = 0; h < numberOfVticesPerQuad; h++) {
                        vticesArray[indexThatMarksFirstVtexOfFeatherCompounds + (numberOfVtices_perFeatherCompound * i) + (numberOfVticesPerQuad * j) + h].x =
                                            currentCentralPos_mechanics_ofFeatherCompound[i].GetPos().x + currentLocalPos_ofFeatherCompounds_featherQuads[i][j].x
                                            + localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[i][j][h].x + offsetForBulletTrails_toCorrectMovingMeshOrigin.x;
                        vticesArray[indexThatMarksFirstVtexOfFeatherCompounds + (numberOfVtices_perFeatherCompound * i) + (numberOfVticesPerQuad * j) + h].y =
                                            currentCentralPos_mechanics_ofFeatherCompound[i].GetPos().y + currentLocalPos_ofFeatherCompounds_featherQuads[i][j].y
                                            + localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[i][j][h].y;
                    }
                }

                // Parking overwrites the vertices just written, so a compound past the limit does
                // not show at that position.
                Ggf_setFeatherCompoundOffscreen(i);
            }
        }
    }

    /// <summary>
    /// Advances animation state without writing vertices; the Set_... methods read this state.
    /// Bullet trails and feather compounds are only advanced while on screen.
    /// </summary>
    public void Iterate_bulletTrailsAndFeathers() {

        //for BulletTrails
        for (int i = 0; i < numberOfBulletTrails; i++) {
            if (bulletTrails[i].isOnscreen) {
                bulletTrails[i].Iterate();
            }
        }

        //for featherCompounds
        for (int i = 0; i < maxNumberOfFeatherCompounds; i++) {
            if (featherCompound_isOnScreen[i]) {
                Iterate_featherCompound(i);
            }
        }

        // The offset jumps to the current count once the count is a whole repeat length ahead:
        // with 300 pixels per horizon the uv x of the most layer then drops by exactly 1 and uv4
        // by exactly 10 (300 / 30), both whole texture widths; the middle layer steps by
        // RoundToInt(0.45 * 300) = 135 pixels, which is 1 in its uv3 units.
        if (main_script.endlessFlowModeIsActive) {
            //horizontal offset to already position stripe slightly further back for imminent trail texture scrolling
            if (main_script.passedHorizPixelsSinceLevelstart >= uv_pixelOffset_forEndlessFlowMode_forMostAndLeastTrail + main_script.pixel_per_horizon) {
                uv_pixelOffset_forEndlessFlowMode_forMostAndLeastTrail = main_script.passedHorizPixelsSinceLevelstart;
            }
            if (main_script.passedHorizPixelsSinceLevelstart >= uv_pixelOffset_forEndlessFlowMode_forMiddleTrail + Mathf.RoundToInt(0.45f * main_script.pixel_per_horizon)) {
                uv_pixelOffset_forEndlessFlowMode_forMiddleTrail = main_script.passedHorizPixelsSinceLevelstart;
            }

        }
    }

    //gethelp
    public Vector2 Get_birdCenterToLowerWingtip_asVector2() {
        // x is the stored mesh-local x of vertex 4N - 1, the last pair of the lower stripe's inner
        // shores, and y is measured from the last wingtip mounting point; both getters fill the
        // same field, and since Vector2 is a struct each caller gets its own copy.
        returnedVector2.x = vticesArray[indexOfVtexMarkingLowerWingtip].x;
        returnedVector2.y = vticesArray[indexOfVtexMarkingLowerWingtip].y - vtexPairMountingPointPos_array[numberOfVtexPairsPerWingtipStripe - 1].y;
        return returnedVector2;
    }
    /// <summary>
    /// Same for vertex 2N - 1, the last pair of the upper stripe's outer shores.
    /// </summary>
    public Vector2 Get_birdCenterToUpperWingtip_asVector2() {
        returnedVector2.x = vticesArray[indexOfVtexMarkingUpperWingtip].x;
        returnedVector2.y = vticesArray[indexOfVtexMarkingUpperWingtip].y - vtexPairMountingPointPos_array[numberOfVtexPairsPerWingtipStripe - 1].y;
        return returnedVector2;
    }

    //methods for Set_vticesOfWingtipCondensTrailArtAdaption()
    void ConstructMeshComponents() {

        // Derives each region size and start offset from N, M, the stage's flap-animation count
        // and the fixed bullet and feather counts, then allocates matching arrays. With N = 34, M
        // = 5 and 2 flap quads: stripes take 136 vertices, the main trail 10, bullets start at 146
        // (100), flap quads at 246 (8), feathers at 254 (60), 314 in all.
        meshObject = new GameObject("cloudtrail mesh");
        mesh = new Mesh();

        //num of vtices              
        numberOfVtices_onlyForUpperAndLowerPlayerStripes_withoutPlayersUnitedMainStripe =
                                        (numberOfVtexPairsPerWingtipStripe * 2) * 2; //for upper and lower strap
        indexOfFirstVtexOfMainStripe = numberOfVtices_onlyForUpperAndLowerPlayerStripes_withoutPlayersUnitedMainStripe;
        numberOfVtices_forPlayersStripes_upperLowerAndMain = numberOfVtices_onlyForUpperAndLowerPlayerStripes_withoutPlayersUnitedMainStripe + 2 * (numberOfVtexPairs_thatAreAddedForMainStripe);
        indexThatMarksFirstVtexOfBulletTrails = numberOfVtices_forPlayersStripes_upperLowerAndMain;
        numberOfVtices_forBulletTrails = numberOfVtices_perBulletTrail * numberOfBulletTrails;
        numberOfQuads_forFlapBirdAnims = main_script.stage.numberOfFlapBirdAnims;
        numberOfVtices_forFlapBirdAnims = numberOfVticesPerQuad * numberOfQuads_forFlapBirdAnims;
        indexThatMarksFirstVtexOfFlapBirdAnims = numberOfVtices_forPlayersStripes_upperLowerAndMain + numberOfVtices_forBulletTrails;
        indexThatMarksFirstVtexOfFeatherCompounds = indexThatMarksFirstVtexOfFlapBirdAnims + numberOfVtices_forFlapBirdAnims;
        numberOfQuads_forFeathers = maxNumberOfFeatherCompounds * numberOfFeathers_perFeatherCompound;
        numberOfVtices_perFeatherCompound = numberOfFeathers_perFeatherCompound * numberOfVticesPerQuad;
        numberOfVtices_forAllFeatherCompounds = numberOfQuads_forFeathers * numberOfVticesPerQuad;
        numberOfVtices = indexThatMarksFirstVtexOfFeatherCompounds + numberOfVtices_forAllFeatherCompounds;


        //var-assignments for readability
        numberOfVtexesPerWingtipStripe = numberOfVtexPairsPerWingtipStripe * 2;
        numberOfVtexesPerWingtipStripe_plus_numberOfVtexPairsPerWingtipStripe = numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe;
        // The last vertex of the upper stripe's outer shores and of the lower stripe's inner
        // shores mark the two wingtips for the getters.
        indexOfVtexMarkingUpperWingtip = numberOfVtexesPerWingtipStripe - 1;
        indexOfVtexMarkingLowerWingtip = 2 * numberOfVtexesPerWingtipStripe - 1;

        vticesArray = new Vector3[numberOfVtices];
        normalsArray = new Vector3[numberOfVtices];
        uvArray = new Vector2[numberOfVtices];
        uv2Array = new Vector2[numberOfVtices];
        uv3Array = new Vector2[numberOfVtices];
        uv4Array = new Vector2[numberOfVtices];
        // For N = 34 this gives 4 * 34 - 4 = 132 stripe triangles; the main trail adds 2M, the
        // bullets 60, each flap quad 2 and the feathers 30.
        numberOfTris_onlyForWingtipStripes = numberOfVtices_onlyForUpperAndLowerPlayerStripes_withoutPlayersUnitedMainStripe - 2 - 2; //-2: upper wingtip strap is just a dummy to connect upper and lower wingtipstrap, -2: lower strap also a dummy
        numberOfTris_onlyForPlayersTrails_upperLowerAndMain = numberOfTris_onlyForWingtipStripes + (2*(numberOfVtexPairs_thatAreAddedForMainStripe));
        numberOfTris_forBulletTrails = numberOfTrisPerBulletTrail * numberOfBulletTrails;
        numberOfTris_forFlapAnims = 2 * numberOfQuads_forFlapBirdAnims;
        numberOfTris_forFeatherCompounds = 2 * numberOfQuads_forFeathers;
        numberOfTris = numberOfTris_onlyForPlayersTrails_upperLowerAndMain + numberOfTris_forBulletTrails + numberOfTris_forFlapAnims + numberOfTris_forFeatherCompounds;
        // Start positions in trisArray, three indices per triangle, of the bullet and flap
        // regions; the feather quads follow the flap quads in the same loop and need no start
        // index of their own.
        indexInTriArray_markingFirstVtexOfBulletTrails = 3 * numberOfTris_onlyForPlayersTrails_upperLowerAndMain;
        indexInTriArray_markingFirstVtexOfFlapAnims = (3 * (numberOfTris_onlyForPlayersTrails_upperLowerAndMain + numberOfTris_forBulletTrails));
        trisArray = new int[3 * numberOfTris]; //*3 because of how tris work


    }

    void FillMeshArraysInitially() {
        FillVticesArrayInitially();
        FillTrisArrayInitially();
        FillNormalsArrayInitially();
        FillUVArrayInitially();
        FillUV2ArrayInitially();
    }
    void FillVticesArrayInitially() {

        //entire vticesArray has vertices with starting values (makes exception errors disappear)
        for (int i = 0; i < numberOfVtices; i++) {
            vticesArray[i] = new Vector3(0, 0, 0); 
        }
        // This range covers the flap quads and the feather compounds, which lie directly after one
        // another.
        for (int i = indexThatMarksFirstVtexOfFlapBirdAnims; i < indexThatMarksFirstVtexOfFlapBirdAnims + numberOfVtices_forFlapBirdAnims + numberOfVtices_forAllFeatherCompounds; i++) {
            vticesArray[i].z = zOffset_ofFlapBirds;
        }

    }

    void FillTrisArrayInitially() {

        // With 4N - 4 stripe triangles the quarter is N - 1, the number of quads between N pairs;
        // each loop step writes one quad as two triangles, six indices.
        quarterNumberOfTris_onlyForWingtipStripes = Mathf.RoundToInt(0.25f * numberOfTris_onlyForWingtipStripes);
        halfNumberOfTris_onlyForWingtipStripes = Mathf.RoundToInt(0.5f * numberOfTris_onlyForWingtipStripes);

        //upper wingtip
        for (int i = 0; i < quarterNumberOfTris_onlyForWingtipStripes; i++) {
            // Quad between pairs i and i + 1 of the upper stripe, built from inner shore i and
            // outer shore N + i.
            trisArray[i * 6] = i;
            trisArray[1 + i * 6] = numberOfVtexPairsPerWingtipStripe + i;
            trisArray[2 + i * 6] = 1 + i;
            trisArray[3 + i * 6] = 1 + i;
            trisArray[4 + i * 6] = numberOfVtexPairsPerWingtipStripe + i; //both same but carrery on trising the next higher vtex of upper stripe
            trisArray[5 + i * 6] = numberOfVtexPairsPerWingtipStripe + 1 + i;
        }

        //lower wingtip
        for (int i = quarterNumberOfTris_onlyForWingtipStripes; i < halfNumberOfTris_onlyForWingtipStripes; i++) {
            // Same for the lower stripe with j = i - (N - 1), using outer shore 2N + j and inner
            // shore 3N + j.
            trisArray[i * 6] = numberOfVtexesPerWingtipStripe + i - quarterNumberOfTris_onlyForWingtipStripes;
            trisArray[1 + i * 6] = numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe + i - quarterNumberOfTris_onlyForWingtipStripes;
            trisArray[2 + i * 6] = numberOfVtexesPerWingtipStripe + 1 + i - quarterNumberOfTris_onlyForWingtipStripes;
            trisArray[3 + i * 6] = numberOfVtexesPerWingtipStripe + 1 + i - quarterNumberOfTris_onlyForWingtipStripes;
            trisArray[4 + i * 6] = numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe + i - quarterNumberOfTris_onlyForWingtipStripes; //both same but carrery on trising the next higher vtex of upper stripe
            trisArray[5 + i * 6] = numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe + 1 + i - quarterNumberOfTris_onlyForWingtipStripes;
        }

        //unitedMainStripe first tri
        trisArray[(halfNumberOfTris_onlyForWingtipStripes * 6)] = indexOfFirstVtexOfMainStripe;
        // Joins the first main-trail pair (lower 4N, upper 4N + M) to the outer shores of wingtip
        // pair 0 (N above, 2N below), bridging the two stripes' outer edges at the join.
        trisArray[1 + (halfNumberOfTris_onlyForWingtipStripes * 6)] = numberOfVtexPairsPerWingtipStripe;
        trisArray[2 + (halfNumberOfTris_onlyForWingtipStripes * 6)] = numberOfVtexesPerWingtipStripe;
        trisArray[3 + (halfNumberOfTris_onlyForWingtipStripes * 6)] = indexOfFirstVtexOfMainStripe;
        trisArray[4 + (halfNumberOfTris_onlyForWingtipStripes * 6)] = indexOfFirstVtexOfMainStripe + numberOfVtexPairs_thatAreAddedForMainStripe;
        trisArray[5 + (halfNumberOfTris_onlyForWingtipStripes * 6)] = numberOfVtexPairsPerWingtipStripe;

        //unitedMainStripe is next crucial trianglestrip of the mesh to be constructed
        for (int i = 1; i < numberOfVtexPairs_thatAreAddedForMainStripe; i++) {
            // Quad between main-trail pairs i - 1 and i, lower shores at 4N + i - 1 and 4N + i and
            // upper shores M higher.
            trisArray[(halfNumberOfTris_onlyForWingtipStripes * 6) + (i * 6)] = indexOfFirstVtexOfMainStripe + i;
            trisArray[1 + (halfNumberOfTris_onlyForWingtipStripes * 6) + (i * 6)] = indexOfFirstVtexOfMainStripe + i + (numberOfVtexPairs_thatAreAddedForMainStripe - 1);
            trisArray[2 + (halfNumberOfTris_onlyForWingtipStripes * 6) + (i * 6)] = indexOfFirstVtexOfMainStripe + i - 1;
            trisArray[3 + (halfNumberOfTris_onlyForWingtipStripes * 6) + (i * 6)] = indexOfFirstVtexOfMainStripe + i;
            trisArray[4 + (halfNumberOfTris_onlyForWingtipStripes * 6) + (i * 6)] = indexOfFirstVtexOfMainStripe + i + (numberOfVtexPairs_thatAreAddedForMainStripe);
            trisArray[5 + (halfNumberOfTris_onlyForWingtipStripes * 6) + (i * 6)] = indexOfFirstVtexOfMainStripe + i + (numberOfVtexPairs_thatAreAddedForMainStripe - 1);
        }


        //tris for bullettrails
        for (int i = 0; i < numberOfBulletTrails; i++) {
            // Six triangles per trail over its vertex layout (0-3 lower row left to right, 4-7
            // upper row, 8 and 9 inner points): (0, 8, 1) and (4, 5, 8) at the left end, (1, 6, 2)
            // and (1, 5, 6) across the middle, (2, 9, 3) and (9, 6, 7) at the right end.
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail)] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i);
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 1] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 8;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 2] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 1;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 3] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 4;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 4] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 5;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 5] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 8;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 6] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 1;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 7] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 6;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 8] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 2;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 9] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 1;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 10] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 5;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 11] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 6;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 12] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 2;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 13] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 9;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 14] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 3;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 15] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 9;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 16] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 6;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + (i * 3 * numberOfTrisPerBulletTrail) + 17] = indexThatMarksFirstVtexOfBulletTrails + (numberOfVtices_perBulletTrail * i) + 7;

        }

        //tris for playerFlapAnimQuads AND the quads for the featherCompounds  //'twere dumb to make an own indicesArray for featherCompounds because they shouldn't overlap with the flapBird AnimQuads //and outsourcing them to their own mesh isn't good for batching
        for (int i = 0; i < numberOfQuads_forFlapBirdAnims + numberOfQuads_forFeathers; i++)
        {
            // Each quad has corners 0 low-left, 1 top-right, 2 low-right and 3 top-left and is
            // split along the 0-1 diagonal into (0, 1, 2) and (0, 3, 1).
            trisArray[indexInTriArray_markingFirstVtexOfFlapAnims + i * 6] = indexThatMarksFirstVtexOfFlapBirdAnims + numberOfVticesPerQuad * i;
            trisArray[indexInTriArray_markingFirstVtexOfFlapAnims + 1 + i * 6] = indexThatMarksFirstVtexOfFlapBirdAnims + numberOfVticesPerQuad * i + 1;
            trisArray[indexInTriArray_markingFirstVtexOfFlapAnims + 2 + i * 6] = indexThatMarksFirstVtexOfFlapBirdAnims + numberOfVticesPerQuad * i + 2;
            trisArray[indexInTriArray_markingFirstVtexOfFlapAnims + 3 + i * 6] = indexThatMarksFirstVtexOfFlapBirdAnims + numberOfVticesPerQuad * i;
            trisArray[indexInTriArray_markingFirstVtexOfFlapAnims + 4 + i * 6] = indexThatMarksFirstVtexOfFlapBirdAnims + numberOfVticesPerQuad * i + 3;
            trisArray[indexInTriArray_markingFirstVtexOfFlapAnims + 5 + i * 6] = indexThatMarksFirstVtexOfFlapBirdAnims + numberOfVticesPerQuad * i + 1;
        }
    }

    void FillNormalsArrayInitially() {

        for (int i = 0; i < numberOfVtices; i++) {
            normalsArray[i] = new Vector3(0, 0, -1);
        }
    }

    void FillUVArrayInitially() {

        //wingtips
        //uv - recalc once
        Calculate_pointWhereTheTwoCondensTrailMeshesDontIntersectAnymore(wingspan_atZeroAngled);
        // Uses wingspan_atZeroAngled as the half wingspan; 16.67 crossing pixels at 3 pixels per
        // pair give ceil(5.56) = 6 blended pairs.
        firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight = Mathf.CeilToInt(
            pixelDistance_mainCloudTrailAttachPoint_toTwoCondensTrailMeshesDontIntersectAnymorePoint_asFloat / horizPixels_perVtexPair_asFloat);
        uv_yDistance_fromMostLower_toMostUpperShore = uv_yPos_ofUpperShore_forMostCloudTrail - uv_yPos_ofLowerShore_forMostCloudTrail;
        uv_yDistance_fromMiddleLower_toMiddleUpperShore = uv_yPos_ofUpperShore_forMiddleCloudTrail - uv_yPos_ofLowerShore_forMiddleCloudTrail;
        uv_yDistance_fromLeastLower_toLeastUpperShore = uv_yPos_ofUpperShore_forLeastCloudTrail - uv_yPos_ofLowerShore_forLeastCloudTrail;
        // Stripe UVs: x starts at 0 and is rewritten every frame, y is fixed here. Outer shores
        // take the band edges; inner shores of the first f pairs blend from the band middle at
        // pair 0 to the band edge at pair f, so at the join both stripes together map one full
        // band like the main trail, and farther out each stripe maps a whole band of its own.
        for (int i = 0; i < (numberOfVtexPairsPerWingtipStripe); i++) {
            //left verts of trailart
            uvArray[i].x = 0f;
            uvArray[i + numberOfVtexPairsPerWingtipStripe].x = 0f;
            

            //first/lower top
            if(i < firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight) {
                // For the most band (0.75 to 1) and f = 6: pair 0 gets 0.875, pair 3 gets 0.8125,
                // and pairs from 6 on get 0.75; with f = 0 this branch never runs, so its division
                // is never reached.
                uvArray[i].y = uv_yPos_ofLowerShore_forMostCloudTrail + uv_yDistance_fromMostLower_toMostUpperShore *
                    (0.5f - 0.5f * ((int_to_float_1multiplier) * (i))
                    / ((int_to_float_1multiplier) * (firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)));
                uv3Array[i].y = uv_yPos_ofLowerShore_forMiddleCloudTrail + uv_yDistance_fromMiddleLower_toMiddleUpperShore *
                    (0.5f - 0.5f * ((int_to_float_1multiplier) * (i))
                    / ((int_to_float_1multiplier) * (firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)));
                uv4Array[i].y = uv_yPos_ofLowerShore_forLeastCloudTrail + uv_yDistance_fromLeastLower_toLeastUpperShore *
                    (0.5f - 0.5f * ((int_to_float_1multiplier) * (i))
                    / ((int_to_float_1multiplier) * (firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)));
            }
            else {
                // Past the blended pairs the upper stripe's inner shore sits on the band's lower
                // edge.
                uvArray[i].y = uv_yPos_ofLowerShore_forMostCloudTrail;
                uv3Array[i].y = uv_yPos_ofLowerShore_forMiddleCloudTrail;
                uv4Array[i].y = uv_yPos_ofLowerShore_forLeastCloudTrail;
            }

            //first/upper top
            uvArray[i + numberOfVtexPairsPerWingtipStripe].y = uv_yPos_ofUpperShore_forMostCloudTrail;
            uv3Array[i + numberOfVtexPairsPerWingtipStripe].y = uv_yPos_ofUpperShore_forMiddleCloudTrail;
            uv4Array[i + numberOfVtexPairsPerWingtipStripe].y = uv_yPos_ofUpperShore_forLeastCloudTrail;

            //second/lower bottom
            if (i < firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight) {
                //most
                uvArray[i + numberOfVtexPairsPerWingtipStripe + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofLowerShore_forMostCloudTrail + uv_yDistance_fromMostLower_toMostUpperShore *
                    (0.5f + 0.5f * ((int_to_float_1multiplier) * (i))
                    / ((int_to_float_1multiplier) * (firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)));
                //middle
                uv3Array[i + numberOfVtexPairsPerWingtipStripe + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofLowerShore_forMiddleCloudTrail + uv_yDistance_fromMiddleLower_toMiddleUpperShore *
                    (0.5f + 0.5f * ((int_to_float_1multiplier) * (i))
                    / ((int_to_float_1multiplier) * (firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)));
                //least
                uv4Array[i + numberOfVtexPairsPerWingtipStripe + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofLowerShore_forLeastCloudTrail + uv_yDistance_fromLeastLower_toLeastUpperShore *
                    (0.5f + 0.5f * ((int_to_float_1multiplier) * (i))
                    / ((int_to_float_1multiplier) * (firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)));
            }
            else {
                // Past the blended pairs the lower stripe's inner shore sits on the band's upper
                // edge, completing a full band for that stripe.
                uvArray[i + numberOfVtexPairsPerWingtipStripe + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofUpperShore_forMostCloudTrail;
                uv3Array[i + numberOfVtexPairsPerWingtipStripe + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofUpperShore_forMiddleCloudTrail;
                uv4Array[i + numberOfVtexPairsPerWingtipStripe + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofUpperShore_forLeastCloudTrail;
            }

            //second/lower top
            uvArray[i + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofLowerShore_forMostCloudTrail;
            // The lower stripe's outer shore stays on the band's lower edge along its whole
            // length.
            uv3Array[i + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofLowerShore_forMiddleCloudTrail;
            uv4Array[i + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofLowerShore_forLeastCloudTrail;
        }

        //uv4 of unitedStripe recalculated for each iteration
        for (int i = indexOfFirstVtexOfMainStripe; i < (indexOfFirstVtexOfMainStripe + numberOfVtexPairs_thatAreAddedForMainStripe); i++) {
            //bottom
            uvArray[i].y = uv_yPos_ofLowerShore_forMostCloudTrail;
            // The main trail maps each full band from its lower shore to its upper shore.
            uv3Array[i].y = uv_yPos_ofLowerShore_forMiddleCloudTrail;
            uv4Array[i].y = uv_yPos_ofLowerShore_forLeastCloudTrail;
            //top
            uvArray[i + numberOfVtexPairs_thatAreAddedForMainStripe].y = uv_yPos_ofUpperShore_forMostCloudTrail;
            uv3Array[i + numberOfVtexPairs_thatAreAddedForMainStripe].y = uv_yPos_ofUpperShore_forMiddleCloudTrail;
            uv4Array[i + numberOfVtexPairs_thatAreAddedForMainStripe].y = uv_yPos_ofUpperShore_forLeastCloudTrail;
        }

        //bulletTrails
        //uvArray - xPositions
        for (int i = indexThatMarksFirstVtexOfBulletTrails; i < (indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_forBulletTrails); i++) {
            uvArray[i].x = 0f;
        }

        //for bigBulletTrailTex
        //UV - calc once
        uv_yPos_betweenLowerAndUpperShore_forBulletTrails = 0.5f * (uv_yPos_ofLowerShore_forBulletTrails + uv_yPos_ofUpperShore_forBulletTrails);
        // Must run before the loop below, which copies the inner uv3 columns it computes.
        Calc_uv3_xPositions_ofInnerVtices();
        //-uv for bigBulletTrailTex
        for (int i = 0; i < numberOfBulletTrails; i++) {
            // uv and uv3 y give the lower row the band's lower edge, the upper row its upper edge
            // and the inner points 8 and 9 its middle, 0.3125.
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail)].x = uv_xPos_ofBigBulletTrailTex;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 1].x = uv_xPos_ofBigBulletTrailTex;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 2].x = uv_xPos_ofBigBulletTrailTex;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 3].x = uv_xPos_ofBigBulletTrailTex;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 4].x = uv_xPos_ofBigBulletTrailTex;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 5].x = uv_xPos_ofBigBulletTrailTex;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 6].x = uv_xPos_ofBigBulletTrailTex;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 7].x = uv_xPos_ofBigBulletTrailTex;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 8].x = uv_xPos_ofBigBulletTrailTex;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 9].x = uv_xPos_ofBigBulletTrailTex;
            //for smallerBulletTrailTex
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail)].x = uv3_xPos_ofSmallBulletTrailTex_leftEnd;
            // uv3 spreads the small texture across the trail: outer columns at 0 and 0.125, inner
            // columns at 0.05625 and 0.11875, with points 8 and 9 sharing the inner columns.
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 1].x = uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnLeft;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 2].x = uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnRight;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 3].x = uv3_xPos_ofSmallBulletTrailTex_rightEnd;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 4].x = uv3_xPos_ofSmallBulletTrailTex_leftEnd;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 5].x = uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnLeft;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 6].x = uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnRight;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 7].x = uv3_xPos_ofSmallBulletTrailTex_rightEnd;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 8].x = uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnLeft;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 9].x = uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnRight;

            //uvArray - yPositions
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail)].y = uv_yPos_ofLowerShore_forBulletTrails;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 1].y = uv_yPos_ofLowerShore_forBulletTrails;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 2].y = uv_yPos_ofLowerShore_forBulletTrails;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 3].y = uv_yPos_ofLowerShore_forBulletTrails;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 4].y = uv_yPos_ofUpperShore_forBulletTrails;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 5].y = uv_yPos_ofUpperShore_forBulletTrails;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 6].y = uv_yPos_ofUpperShore_forBulletTrails;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 7].y = uv_yPos_ofUpperShore_forBulletTrails;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 8].y = uv_yPos_betweenLowerAndUpperShore_forBulletTrails;
            uvArray[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 9].y = uv_yPos_betweenLowerAndUpperShore_forBulletTrails;
            //uv3Array - yPositions
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail)].y = uv_yPos_ofLowerShore_forBulletTrails;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 1].y = uv_yPos_ofLowerShore_forBulletTrails;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 2].y = uv_yPos_ofLowerShore_forBulletTrails;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 3].y = uv_yPos_ofLowerShore_forBulletTrails;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 4].y = uv_yPos_ofUpperShore_forBulletTrails;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 5].y = uv_yPos_ofUpperShore_forBulletTrails;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 6].y = uv_yPos_ofUpperShore_forBulletTrails;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 7].y = uv_yPos_ofUpperShore_forBulletTrails;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 8].y = uv_yPos_betweenLowerAndUpperShore_forBulletTrails;
            uv3Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 9].y = uv_yPos_betweenLowerAndUpperShore_forBulletTrails;
        }

        //playerAnimQuads and FeatherCompoundsQuads
        for(int i = 0; i < maxNumberOfFeatherCompounds; i++) {
            // Per compound the five quads sit at vertex offsets 0, 4, 8, 12 and 16, and each gets
            // a rectangle in uv, uv3 and uv4; reversed x columns mirror an image horizontally,
            // reversed rows mirror it vertically, and a channel filled with zeros maps all four
            // corners to (0, 0).
            indexOfFirstVtexOfCurrentlyFilledCompound = indexThatMarksFirstVtexOfFeatherCompounds + (numberOfVtices_perFeatherCompound * i);

            //upper texture half
            //feather1
            uvArray[indexOfFirstVtexOfCurrentlyFilledCompound].x = uv_xPos_feathers_left;
            uvArray[indexOfFirstVtexOfCurrentlyFilledCompound].y = uv_yPos_upperTex_bottom;
            uvArray[indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = uv_xPos_feathers_center;
            uvArray[indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = uv_yPos_upperTex_top;
            uvArray[indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = uv_xPos_feathers_center;
            uvArray[indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = uv_yPos_upperTex_bottom;
            uvArray[indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = uv_xPos_feathers_left;
            uvArray[indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = uv_yPos_upperTex_top;
            //feather2
            uv3Array[indexOfFirstVtexOfCurrentlyFilledCompound].x = uv_xPos_feathers_center;
            // Quad 0 takes a second image from the centre-right column through uv3, next to the
            // left-centre image in uv and uv4.
            uv3Array[indexOfFirstVtexOfCurrentlyFilledCompound].y = uv_yPos_upperTex_bottom;
            uv3Array[indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = uv_xPos_feathers_right;
            uv3Array[indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = uv_yPos_upperTex_top;
            uv3Array[indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = uv_xPos_feathers_right;
            uv3Array[indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = uv_yPos_upperTex_bottom;
            uv3Array[indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = uv_xPos_feathers_center;
            uv3Array[indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = uv_yPos_upperTex_top;

            //lower texture half
            //feather1
            uv4Array[indexOfFirstVtexOfCurrentlyFilledCompound].x = uv_xPos_feathers_left;
            uv4Array[indexOfFirstVtexOfCurrentlyFilledCompound].y = uv_yPos_lowerTex_bottom;
            uv4Array[indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = uv_xPos_feathers_center;
            uv4Array[indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = uv_yPos_lowerTex_top;
            uv4Array[indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = uv_xPos_feathers_center;
            uv4Array[indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = uv_yPos_lowerTex_bottom;
            uv4Array[indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = uv_xPos_feathers_left;
            uv4Array[indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = uv_yPos_lowerTex_top;


            //feather4
            uvArray[4 + indexOfFirstVtexOfCurrentlyFilledCompound].x = uv_xPos_feathers_left;
            uvArray[4 + indexOfFirstVtexOfCurrentlyFilledCompound].y = uv_yPos_upperTex_bottom;
            uvArray[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = uv_xPos_feathers_center;
            uvArray[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = uv_yPos_upperTex_top;
            uvArray[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = uv_xPos_feathers_center;
            uvArray[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = uv_yPos_upperTex_bottom;
            uvArray[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = uv_xPos_feathers_left;
            uvArray[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = uv_yPos_upperTex_top;
            //no uv3
            uv3Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound].x = 0;
            // Quad 1 has no uv3 image: all four corners map to (0, 0).
            uv3Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound].y = 0;
            uv3Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = 0;
            uv3Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = 0;
            uv3Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = 0;
            uv3Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = 0;
            uv3Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = 0;
            uv3Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = 0;
            //feather4Mirroried - tex same as before with added delta to follow vertical symmetry axis
            uv4Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound].x = uv_xPos_feathers_center;
            // Quad 1's uv4 uses the centre-right column with top and bottom rows swapped, a
            // vertically mirrored image.
            uv4Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound].y = uv_yPos_lowerTex_top;
            uv4Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = uv_xPos_feathers_right;
            uv4Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = uv_yPos_lowerTex_bottom;
            uv4Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = uv_xPos_feathers_right;
            uv4Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = uv_yPos_lowerTex_top;
            uv4Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = uv_xPos_feathers_center;
            uv4Array[4 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = uv_yPos_lowerTex_bottom;


            //feather5 
            uvArray[8 + indexOfFirstVtexOfCurrentlyFilledCompound].x = uv_xPos_feathers_center;
            // Quad 2 runs the left-centre column from centre to left, a horizontally mirrored
            // image, and its uv3 and uv4 below are mirrored the same way.
            uvArray[8 + indexOfFirstVtexOfCurrentlyFilledCompound].y = uv_yPos_upperTex_bottom;
            uvArray[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = uv_xPos_feathers_left;
            uvArray[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = uv_yPos_upperTex_top;
            uvArray[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = uv_xPos_feathers_left;
            uvArray[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = uv_yPos_upperTex_bottom;
            uvArray[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = uv_xPos_feathers_center;
            uvArray[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = uv_yPos_upperTex_top;

            uv3Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound].x = uv_xPos_feathers_right;
            uv3Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound].y = uv_yPos_upperTex_bottom;
            uv3Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = uv_xPos_feathers_center;
            uv3Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = uv_yPos_upperTex_top;
            uv3Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = uv_xPos_feathers_center;
            uv3Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = uv_yPos_upperTex_bottom;
            uv3Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = uv_xPos_feathers_right;
            uv3Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = uv_yPos_upperTex_top;

            uv4Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound].x = uv_xPos_feathers_center;
            uv4Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound].y = uv_yPos_lowerTex_bottom;
            uv4Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = uv_xPos_feathers_left;
            uv4Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = uv_yPos_lowerTex_top;
            uv4Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = uv_xPos_feathers_left;
            uv4Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = uv_yPos_lowerTex_bottom;
            uv4Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = uv_xPos_feathers_center;
            uv4Array[8 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = uv_yPos_lowerTex_top;

            //cool mutations of texture manipulations will be performed by using the uv4Array of the prtMesh in the featherCompounds attached animMesh,
            //since the uv4Array refers to the fifth trail art
            uvArray[12 + indexOfFirstVtexOfCurrentlyFilledCompound].x = 0;
            // Quad 3 has no uv image; its uv3 and uv4 use the horizontally mirrored left-centre
            // column.
            uvArray[12 + indexOfFirstVtexOfCurrentlyFilledCompound].y = 0;
            uvArray[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = 0;
            uvArray[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = 0;
            uvArray[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = 0;
            uvArray[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = 0;
            uvArray[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = 0;
            uvArray[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = 0;

            uv3Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound].x = uv_xPos_feathers_center;
            uv3Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound].y = uv_yPos_upperTex_bottom;
            uv3Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = uv_xPos_feathers_left;
            uv3Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = uv_yPos_upperTex_top;
            uv3Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = uv_xPos_feathers_left;
            uv3Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = uv_yPos_upperTex_bottom;
            uv3Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = uv_xPos_feathers_center;
            uv3Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = uv_yPos_upperTex_top;

            uv4Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound].x = uv_xPos_feathers_center;
            uv4Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound].y = uv_yPos_lowerTex_bottom;
            uv4Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = uv_xPos_feathers_left;
            uv4Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = uv_yPos_lowerTex_top;
            uv4Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = uv_xPos_feathers_left;
            uv4Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = uv_yPos_lowerTex_bottom;
            uv4Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = uv_xPos_feathers_center;
            uv4Array[12 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = uv_yPos_lowerTex_top;

            //shear variants of feather1 with base at 0 and the tip at x (towards lower and upper wingtip)
            //copypaste of feather1 uvs from uv: upper texture half
            //shear feather1_plus
            uvArray[16 + indexOfFirstVtexOfCurrentlyFilledCompound].x = uv_xPos_feathers_center;
            // Quad 4 uses the mirrored left-centre column in uv and uv4 and has no uv3 image.
            uvArray[16 + indexOfFirstVtexOfCurrentlyFilledCompound].y = uv_yPos_upperTex_bottom;
            uvArray[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = uv_xPos_feathers_left;
            uvArray[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = uv_yPos_upperTex_top;
            uvArray[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = uv_xPos_feathers_left;
            uvArray[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = uv_yPos_upperTex_bottom;
            uvArray[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = uv_xPos_feathers_center;
            uvArray[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = uv_yPos_upperTex_top;
            //shear feather1_minus
            uv3Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound].x = 0;
            uv3Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound].y = 0;
            uv3Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = 0;
            uv3Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = 0;
            uv3Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = 0;
            uv3Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = 0;
            uv3Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = 0;
            uv3Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = 0;

            //lower texture half 
            //shear feather1_plus
            uv4Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound].x = uv_xPos_feathers_center;
            uv4Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound].y = uv_yPos_lowerTex_bottom;
            uv4Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].x = uv_xPos_feathers_left;
            uv4Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 1].y = uv_yPos_lowerTex_top;
            uv4Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].x = uv_xPos_feathers_left;
            uv4Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 2].y = uv_yPos_lowerTex_bottom;
            uv4Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].x = uv_xPos_feathers_center;
            uv4Array[16 + indexOfFirstVtexOfCurrentlyFilledCompound + 3].y = uv_yPos_lowerTex_top;

        }
    }
    void FillUV2ArrayInitially() {

        //bullet trail calculations
        mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted = Mathf.RoundToInt((1f - percentageOfCondensstripeThatsAlphaFaded) * numberOfVtexPairsPerWingtipStripe);

        //system to split top and bottom wingtipStripe in a similar way by "reflecting" them - this is called fillUV2Array here


        float uvWeight_ofConcernedFlickeringStripe;
        // The +1 keeps the last pair above alphaAtWingtip and makes the first faded pair already
        // below 1.
        int denominatorOfFormulaToDemonstrateByHowMuchTheFlickeringStripesAreMoreFadedAtTheWingtip = numberOfVtexPairsPerWingtipStripe - mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted + 1;
        float progressOfCurrentlyAssignedIndex_from0to1;
        // Pairs left of the fade start keep weight 1 in all four stripe regions, and y runs 0, 1,
        // 0, 1 over those regions.
        for (int i = 0; i < (mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted); i++) {
            uv2Array[i].x = 1f; //for unfaded stripe at left side
            uv2Array[i].y = 0; //lower stripe bottom vtex
            uv2Array[i + numberOfVtexPairsPerWingtipStripe].x = 1f; //for unfaded stripe at left side
            uv2Array[i + numberOfVtexPairsPerWingtipStripe].y = 1f; //lower stripe above bottom
            uv2Array[i + numberOfVtexesPerWingtipStripe].x = 1f;//for unfaded stripe at left side
            uv2Array[i + numberOfVtexesPerWingtipStripe].y = 0; //uppper stripe bottom
            uv2Array[i + numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe].x = 1f; //for unfaded stripe at left side
            uv2Array[i + numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe].y = 1f; //upper stripe above bottom
        }
        for (int i = (mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted); i < (numberOfVtexPairsPerWingtipStripe); i++) {
            progressOfCurrentlyAssignedIndex_from0to1 = ((int_to_float_1multiplier) * (1 + i - mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted)
                                                                                               / ((int_to_float_1multiplier) * (denominatorOfFormulaToDemonstrateByHowMuchTheFlickeringStripesAreMoreFadedAtTheWingtip)));
            // With N = 34 and 30 percent faded: start RoundToInt(0.7 * 34) = 24 and denominator
            // 11, so pair 24 gets 1 - (1 - a) / 11 and pair 33 gets 1 - (1 - a) * 10 / 11; for a =
            // 0.2 that is about 0.927 and 0.273, so for a below 1 the last pair stays above
            // alphaAtWingtip.
            uvWeight_ofConcernedFlickeringStripe = 1f - (1f - alphaAtWingtip) * progressOfCurrentlyAssignedIndex_from0to1;
            uv2Array[i].x = uvWeight_ofConcernedFlickeringStripe; //for faded stripes
            uv2Array[i].y = 0; //lower stripe bottom vtex
            uv2Array[i + numberOfVtexPairsPerWingtipStripe].x = uvWeight_ofConcernedFlickeringStripe;
            uv2Array[i + numberOfVtexPairsPerWingtipStripe].y = 1f; //lower stripe above bottom
            uv2Array[i + numberOfVtexesPerWingtipStripe].x = uvWeight_ofConcernedFlickeringStripe;
            uv2Array[i + numberOfVtexesPerWingtipStripe].y = 0; //uppper stripe bottom
            uv2Array[i + numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe].x = uvWeight_ofConcernedFlickeringStripe;
            uv2Array[i + numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe].y = 1f; //upper stripe above bottom
        }
        // The main trail is unfaded, weight 1 on both shores.
        for (int i = indexOfFirstVtexOfMainStripe; i < (indexOfFirstVtexOfMainStripe + numberOfVtexPairs_thatAreAddedForMainStripe); i++) {
            uv2Array[i].x = 1f;
            uv2Array[i].y = 0;
            uv2Array[i + numberOfVtexPairs_thatAreAddedForMainStripe].x = 1f;
            uv2Array[i + numberOfVtexPairs_thatAreAddedForMainStripe].y = 1f;
        }

        //bulletTrails
        for (int i = 0; i < numberOfBulletTrails; i++) {
            // Bullet uv2 carries the per-column weights in x and band rows in y, with the inner
            // points 8 and 9 using the upper edge rather than the band middle.
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail)].x               = alphaOfBulletTrailsBack;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 1].x           = alphaOfBulletTrailsMiddleNearBack;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 2].x           = alphaOfBulletTrailsMiddleNearFront;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 3].x           = alphaOfBulletTrailsFront;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 4].x           = alphaOfBulletTrailsBack;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 5].x           = alphaOfBulletTrailsMiddleNearBack;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 6].x           = alphaOfBulletTrailsMiddleNearFront;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 7].x           = alphaOfBulletTrailsFront;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 8].x           = alphaOfBulletTrailsMiddleNearBack;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 9].x           = alphaOfBulletTrailsMiddleNearFront;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail)].y               = uv_yPos_ofLowerShore_forBulletTrails;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 1].y           = uv_yPos_ofLowerShore_forBulletTrails;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 2].y           = uv_yPos_ofLowerShore_forBulletTrails;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 3].y           = uv_yPos_ofLowerShore_forBulletTrails;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 4].y           = uv_yPos_ofUpperShore_forBulletTrails;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 5].y           = uv_yPos_ofUpperShore_forBulletTrails;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 6].y           = uv_yPos_ofUpperShore_forBulletTrails;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 7].y           = uv_yPos_ofUpperShore_forBulletTrails;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 8].y           = uv_yPos_ofUpperShore_forBulletTrails;
            uv2Array[indexThatMarksFirstVtexOfBulletTrails + (i * numberOfVtices_perBulletTrail) + 9].y           = uv_yPos_ofUpperShore_forBulletTrails;
        }


        //playerAnimQuads and FeatherCompoundsQuads
        for (int i = 0; i < numberOfQuads_forFlapBirdAnims + numberOfQuads_forFeathers; i++) {
            // Flap and feather quads get weight 1 in uv2.x and keep y at 0.
            uv2Array[indexThatMarksFirstVtexOfFlapBirdAnims + i * numberOfVticesPerQuad].x = 1f;
            uv2Array[indexThatMarksFirstVtexOfFlapBirdAnims + 1 + i * numberOfVticesPerQuad].x = 1f;
            uv2Array[indexThatMarksFirstVtexOfFlapBirdAnims + 2 + i * numberOfVticesPerQuad].x = 1f;
            uv2Array[indexThatMarksFirstVtexOfFlapBirdAnims + 3 + i * numberOfVticesPerQuad].x = 1f;
        }
    }

    void ConfigureMeshInitially(Material material) {

        mesh.MarkDynamic(); //if one is to work intesively with data of a given mesh it should be a marked dynamic mesh
        // First and only upload of triangles, normals and uv2; at this point all vertices are at 0
        // except the flap and feather z offset.
        mesh.vertices = vticesArray;
        mesh.triangles = trisArray;
        mesh.normals = normalsArray;
        mesh.uv = uvArray;
        mesh.uv2 = uv2Array;
        mesh.uv3 = uv3Array;
        mesh.uv4 = uv4Array;
        // Keeps the centre Unity computed for the start vertices and replaces the size with a
        // fixed 3.1 by 1.1 box, so the culling volume does not depend on those collapsed start
        // positions.
        bounds = mesh.bounds;
        bounds.size = new Vector3(3.1f, 1.1f, 0.0001f);
        mesh.bounds = bounds;

        //sets the trails offScreenOnStartup
        meshObject.transform.position = parkingPosAtMinusTen;

        // The renderer gets the given material with shadow casting and receiving switched off, and
        // the filter gets the dynamic mesh.
        meshObject.AddComponent<MeshFilter>();
        meshObject.AddComponent<MeshRenderer>();
        meshObject.GetComponent<MeshRenderer>().material = material;
        meshObject.GetComponent<MeshRenderer>().shadowCastingMode = ShadowCastingMode.Off;
        meshObject.GetComponent<MeshRenderer>().receiveShadows = false;
        meshFilter = meshObject.GetComponent<MeshFilter>();
        meshFilter.mesh = mesh;
    }

    /// <summary>
    /// Rebuilds both slot maps: every slot is cleared to the sentinel and then each pair's index is
    /// written at its rounded pixel. When pairs outnumber pixels, two pairs can round to the same
    /// slot; the later one wins and the earlier pair gets no per-frame updates.
    /// </summary>
    void Refill_vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array() {

        FillWholeArrayWith_noAssignedVtex();
        OverwriteSlotsThatHaveAssignedVtex();
    }
    void FillWholeArrayWith_noAssignedVtex() {
        for (int i = 0; i < horizPixelSpanOfTheCondensStripe; i++) {
            vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array[i] = vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex;
        }
        for (int i = 0; i < horizPixelSpanOfMainTrail; i++) {
            vtexPairIndexesZeroIsFirstOfMainTrail_assignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToLeftEndOfMainTrail_array[i] = vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex;
        }
    }
    void OverwriteSlotsThatHaveAssignedVtex() {
        int potentialSlotToOverwrite_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird;
        for (int i = 0; i < numberOfVtexPairsPerWingtipStripe; i++) {
            // Pair i sits on pixel RoundToInt(i * 3) for 3 pixels per pair: 0, 3, ..., 99 on a
            // 100-pixel stripe.
            potentialSlotToOverwrite_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird = Mathf.RoundToInt(horizPixels_perVtexPair_asFloat * i);
            vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array[potentialSlotToOverwrite_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird] = i;
        }
        for (int i = 0; i < numberOfVtexPairs_thatAreAddedForMainStripe; i++) {
            // Main-trail pair i sits one spacing further out, RoundToInt((i + 1) * spacing) pixels
            // left of the stripe's left end, matching its mounting x.
            potentialSlotToOverwrite_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird = Mathf.RoundToInt(horizPixels_perVtexPair_asFloat * (i + 1));
            vtexPairIndexesZeroIsFirstOfMainTrail_assignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToLeftEndOfMainTrail_array[potentialSlotToOverwrite_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird] = i;
        }
    }

    void Calculate_pointWhereTheTwoCondensTrailMeshesDontIntersectAnymore(float given_halfWingspan) {
        // The inner shores meet the centre where p times the half wingspan h equals (1 - p) times
        // the half stripe width w, so p = w / (w + h), which is span * w / (w + h) in pixels; w =
        // 0.02 and h = 0.1 on 100 pixels give 16.67 pixels and p ≈ 0.167.
        pixelDistance_mainCloudTrailAttachPoint_toTwoCondensTrailMeshesDontIntersectAnymorePoint_asFloat = int_to_float_1multiplier * horizPixelSpanOfTheCondensStripe
                                                                                                          * (halfMaxStripeWidth / (halfMaxStripeWidth + given_halfWingspan));
        // The pixelworld multiplier stands on both sides of the fraction and cancels, leaving
        // pixel distance over span.
        procentualProgress_fromMainCloudtrailAttachPoint_toHunter_whereTheTwoCondensTrailMeshesDontIntersectAnymore = pixelworld_to_coordworld_multiplier *
            pixelDistance_mainCloudTrailAttachPoint_toTwoCondensTrailMeshesDontIntersectAnymorePoint_asFloat / (pixelworld_to_coordworld_multiplier * horizPixelSpanOfTheCondensStripe);
    }

    void Fill_vtexPairMountingPointPos_array_initially() {
        // Wingtip pair i sits at (-span + i * spacing) pixels scaled by
        // pixelworld_to_coordworld_multiplier, so with span 100 and spacing 3 pair 0 is at -100
        // and the last pair at -1 pixel from the mesh origin.
        vtexPairMountingPointPos_array = new Vector3[numberOfVtexPairsPerWingtipStripe + numberOfVtexPairs_thatAreAddedForMainStripe];
        for (int i = 0; i < numberOfVtexPairsPerWingtipStripe; i++) {
            //for the wingtip cloud stripes
            vtexPairMountingPointPos_array[i].x = pixelworld_to_coordworld_multiplier * (-horizPixelSpanOfTheCondensStripe + horizPixels_perVtexPair_asFloat * i); //operator existing because of floats due to mutliple vtexpairs mounted on one horizon pixel
            vtexPairMountingPointPos_array[i].y = 0;
            vtexPairMountingPointPos_array[i].z = 0;
        }
        // Main-trail pair k sits at -(span + (k + 1) * spacing) pixels, so pair 0 is at -103 with
        // the numbers above, one spacing left of the wingtip stripes' left end.
        for (int i = numberOfVtexPairsPerWingtipStripe; i < numberOfVtexPairsPerWingtipStripe + numberOfVtexPairs_thatAreAddedForMainStripe; i++) {
            //for the mainCloudStripes
            vtexPairMountingPointPos_array[i].x = pixelworld_to_coordworld_multiplier * (-horizPixelSpanOfTheCondensStripe - horizPixels_perVtexPair_asFloat * (i - numberOfVtexPairsPerWingtipStripe + 1));
            vtexPairMountingPointPos_array[i].y = 0;
            vtexPairMountingPointPos_array[i].z = 0;
        }
    }

    void Calculate_lowerStripeLowerShoreVtexPos_localToMountingPos_viaLengthRelations() {
        //distance calculations
        distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeLowerShore = distance_centerOfMainCloudtrail_toLowerStripeLowerShore / distance_centerOfMainCloudtrail_toUpperStripeUpperShore;
        lowerStripeLowerShoreVtexPos_localToMountingPos.x = upperStripeUpperShoreVtexPos_localToMountingPos.x * distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeLowerShore;
        lowerStripeLowerShoreVtexPos_localToMountingPos.y = upperStripeUpperShoreVtexPos_localToMountingPos.y * distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeLowerShore;
    }
    void Calculate_upperStripeLowerShoreVtexPos_localToMountingPos_viaLengthRelations() {
        // Ratio (d - w) / (d + w); it is only used at or beyond the crossing point, where d ≥ w,
        // so it is 0 or positive there.
        distanceMultiplier_fromUpperStripeUpperShore_toUpperStripeLowerShore = distance_centerOfMainCloudtrail_toUpperStripeLowerShore / distance_centerOfMainCloudtrail_toUpperStripeUpperShore;
        upperStripeLowerShoreVtexPos_localToMountingPos.x = upperStripeUpperShoreVtexPos_localToMountingPos.x * distanceMultiplier_fromUpperStripeUpperShore_toUpperStripeLowerShore;
        upperStripeLowerShoreVtexPos_localToMountingPos.y = upperStripeUpperShoreVtexPos_localToMountingPos.y * distanceMultiplier_fromUpperStripeUpperShore_toUpperStripeLowerShore;
    }
    void Calculate_lowerStripeUpperShoreVtexPos_localToMountingPos_viaLengthRelations() {
        // Ratio (w - d) / (d + w): 0 at the crossing point and negative beyond it, which puts the
        // lower stripe's inner shore below the centre.
        distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeUpperShore = distance_centerOfMainCloudtrail_toLowerStripeUpperShore / distance_centerOfMainCloudtrail_toUpperStripeUpperShore;
        lowerStripeUpperShoreVtexPos_localToMountingPos.x =
             upperStripeUpperShoreVtexPos_localToMountingPos.x * distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeUpperShore;
        lowerStripeUpperShoreVtexPos_localToMountingPos.y = 
             upperStripeUpperShoreVtexPos_localToMountingPos.y * distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeUpperShore;
    }
    void Calculate_mainTrailLowerShoreVtexPos_localToMountingPos_viaLengthRelations() {
        // Point mirror through the mounting point, so the main trail is symmetric about its centre
        // line.
        mainTrailLowerShoreVtexPos_localToMountingPos.x = -mainTrailUpperShoreVtexPos_localToMountingPos.x;
        mainTrailLowerShoreVtexPos_localToMountingPos.y = -mainTrailUpperShoreVtexPos_localToMountingPos.y;
    }

    void Set_allBulletTrailsOffscreen() {
        for (int i = 0; i < numberOfBulletTrails; i++) {
            Set_bulletTrailOffscreen(i);
        }
    }
    /// <summary>
    /// Parks the ten vertices of one trail at (-0.1, -0.1) in mesh-local coordinates, without the
    /// movement correction, and marks the trail off screen so the per-frame loops skip it.
    /// </summary>
    void Set_bulletTrailOffscreen(int concernedBulletTrail) {
        for (int i = 0; i < numberOfVtices_perBulletTrail; i++) {
            vticesArray[indexThatMarksFirstVtexOfBulletTrails + (concernedBulletTrail * numberOfVtices_perBulletTrail) + i].x = parkingPosForBulletTrailVtices.x;
            vticesArray[indexThatMarksFirstVtexOfBulletTrails + (concernedBulletTrail * numberOfVtices_perBulletTrail) + i].y = parkingPosForBulletTrailVtices.y;
        }
        bulletTrails[concernedBulletTrail].isOnscreen = false;
    }
    void Set_allFeathersOffscreen() {
        for (int i = 0; i < maxNumberOfFeatherCompounds; i++) {
            Set_featherCompoundOffscreen(i);
        }
    }
    void Set_featherCompoundOffscreen(int index_ofConcernedFeatherCompound) {
        for (int j = 0; j < numberOfFeathers_perFeatherCompound; j++) {
            for (int h = 0; h < numberOfVticesPerQuad; h++) {
                // Vertex index of corner h of quad j in the given compound; a compound covers 20
                // consecutive vertices.
                currently_concerned_vtexIndex = indexThatMarksFirstVtexOfFeatherCompounds + (numberOfVtices_perFeatherCompound * index_ofConcernedFeatherCompound) + (numberOfVticesPerQuad * j) + h;
                vticesArray[currently_concerned_vtexIndex].x = parkingPosForBulletTrailVtices.x;
                vticesArray[currently_concerned_vtexIndex].y = parkingPosForBulletTrailVtices.y;
            }
        }
        // Marks the slot free again for Spawn_featherCompound.
        featherCompound_isOnScreen[index_ofConcernedFeatherCompound] = false;
    }

    //bullet trails
    void Init_bulletTrails() {
        // Each BulletTrail gets its own index at construction, matching the ten-vertex block it
        // fills.
        bulletTrails = new BulletTrail[numberOfBulletTrails];
        for (int i = 0; i < numberOfBulletTrails; i++) {
            bulletTrails[i] = new BulletTrail(i);
        }
        nextToBeSpawnedBulletTrail_indexLooper = new IndexLooper(numberOfBulletTrails);
    }

    public void Spawn_bulletTrail(Vector2 bulletBirdsPos_inMomentOfSpawn, Vector2 initialVelocityOfBulletBird) {
        if (!main_script.stage.levels.hideBulletTrailsDuringSlowedDownShootTut) {
             // The looper hands out the next trail whether or not that trail is still on screen,
             // so a new shot can restart a running trail; nothing is spawned while the stage's
             // level flag for hiding bullet trails is set.
             bulletTrails[nextToBeSpawnedBulletTrail_indexLooper.Get_currentIndex_andThenIncrementAndGgfLoopIndex()].Spawn(bulletBirdsPos_inMomentOfSpawn, initialVelocityOfBulletBird);
        }
    }
    void Set_vticesOfBulletTrail(int concernedBulletTrail) {
        // Start of this trail's ten-vertex block.
        indexOfFirstVtex_ofThisBulletTrail = indexThatMarksFirstVtexOfBulletTrails + (concernedBulletTrail * numberOfVtices_perBulletTrail);
        // The trail first updates its own corner fields, which are then copied into the block with
        // the movement correction added; each sum is a Vector2, so the stored vertices get z 0.
        bulletTrails[concernedBulletTrail].Calc_currentVtexPositions();
        vticesArray[indexOfFirstVtex_ofThisBulletTrail] = bulletTrails[concernedBulletTrail].currentPos_ofLowerLeftEdgeVtex + offsetForBulletTrails_toCorrectMovingMeshOrigin;
        vticesArray[indexOfFirstVtex_ofThisBulletTrail + 1] = bulletTrails[concernedBulletTrail].currentPos_ofLowerLeftMiddleVtex + offsetForBulletTrails_toCorrectMovingMeshOrigin;
        vticesArray[indexOfFirstVtex_ofThisBulletTrail + 2] = bulletTrails[concernedBulletTrail].currentPos_ofLowerRightMiddleVtex + offsetForBulletTrails_toCorrectMovingMeshOrigin;
        vticesArray[indexOfFirstVtex_ofThisBulletTrail + 3] = bulletTrails[concernedBulletTrail].currentPos_ofLowerRightEdgeVtex + offsetForBulletTrails_toCorrectMovingMeshOrigin;
        vticesArray[indexOfFirstVtex_ofThisBulletTrail + 4] = bulletTrails[concernedBulletTrail].currentPos_ofUpperLeftEdgeVtex + offsetForBulletTrails_toCorrectMovingMeshOrigin;
        vticesArray[indexOfFirstVtex_ofThisBulletTrail + 5] = bulletTrails[concernedBulletTrail].currentPos_ofUpperLeftMiddleVtex + offsetForBulletTrails_toCorrectMovingMeshOrigin;
        vticesArray[indexOfFirstVtex_ofThisBulletTrail + 6] = bulletTrails[concernedBulletTrail].currentPos_ofUpperRightMiddleVtex + offsetForBulletTrails_toCorrectMovingMeshOrigin;
        vticesArray[indexOfFirstVtex_ofThisBulletTrail + 7] = bulletTrails[concernedBulletTrail].currentPos_ofUpperRightEdgeVtex + offsetForBulletTrails_toCorrectMovingMeshOrigin;
        vticesArray[indexOfFirstVtex_ofThisBulletTrail + 8] = bulletTrails[concernedBulletTrail].currentPos_ofVtexWhoIsInsideTheMeshOnTheLeftSide + offsetForBulletTrails_toCorrectMovingMeshOrigin;
        vticesArray[indexOfFirstVtex_ofThisBulletTrail + 9] = bulletTrails[concernedBulletTrail].currentPos_ofVtexWhoIsInsideTheMeshOnTheRightSide + offsetForBulletTrails_toCorrectMovingMeshOrigin;
    }
    void CheckBulletTrailIfItShouldBeSetOffscreen(int concernedBulletTrail) {
        // Checked after the vertex write, so a finishing trail's last positions are replaced by
        // the parking position before the next upload.
        if (bulletTrails[concernedBulletTrail].GetTrue_ifBulletTrailAnimHasFinishedHisCycle()) {
            Set_bulletTrailOffscreen(concernedBulletTrail);
        }
    }
    public void FreezeSpearheadOfBulletTrail(int concernedBulletTrail) {
        bulletTrails[concernedBulletTrail].FreezeSpearhead();
    }
    void Calc_uv3_xPositions_ofInnerVtices() { //this method reduces insanely much of processing costs due to moving it out of the boundaries of "if(isOnscreen)" in the main loop
        // With a left end of 0 and a right end of 0.125 this gives 0.05625 and 0.11875, used as
        // the fixed inner uv3 columns of every bullet trail.
        uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnLeft = uv3_xPos_ofSmallBulletTrailTex_leftEnd + uv3_xPos_ofSmallBulletTrailTex_rightEnd * uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnLeft_progress0to1insideBulletTrailTex_from0OnTexAtlasWhichIsAlso0OnBulletTrailTex;
        uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnRight = uv3_xPos_ofSmallBulletTrailTex_leftEnd + uv3_xPos_ofSmallBulletTrailTex_rightEnd * uv3_initialXPos_ofInnerVticesOfSmallBulletTrailTexOnRight_progress0to1insideBulletTrailTex_from0OnTexAtlasWhichIsAlso0OnBulletTrailTex;
    }

    //feather compounds
    void Init_featherCompounds() {
        // All per-compound state is allocated once here; spawning only resets values inside these
        // arrays.
        featherCompound_isOnScreen = new bool[maxNumberOfFeatherCompounds]; //default false
        final_localFeatherPositons_atEndOfFirstBlowPhase_haveAlreadyBeenCalculated = new bool[maxNumberOfFeatherCompounds];
        progress0to1_ofFirstBlowPhase = new float[maxNumberOfFeatherCompounds];
        spawnPos_ofFeatherCompound = new Vector2[maxNumberOfFeatherCompounds];
        currentCentralPos_mechanics_ofFeatherCompound = new TwoDirectionalMassMechanics[maxNumberOfFeatherCompounds];

        currentLocalPos_ofFeatherCompounds_featherQuads = new Vector2[maxNumberOfFeatherCompounds][];
        posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity = new Vector2[maxNumberOfFeatherCompounds][];
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices = new Vector2[maxNumberOfFeatherCompounds][][];
        iterations_sinceFeatherCompoundsSpawn = new int[maxNumberOfFeatherCompounds];
        currentRotAngleDeg_ofFeather2 = new float[maxNumberOfFeatherCompounds];
        for (int i = 0; i < maxNumberOfFeatherCompounds; i++) {
            //generally
            featherCompound_isOnScreen[i] = false;
            // One mechanics object per compound, created at rest here and reinitialised on every
            // spawn in that slot.
            currentCentralPos_mechanics_ofFeatherCompound[i] = new TwoDirectionalMassMechanics(Vector2.zero, Vector2.zero, 1f, damping_ofFeatherCompoundSpeed);
            currentLocalPos_ofFeatherCompounds_featherQuads[i] = new Vector2[numberOfFeathers_perFeatherCompound];
            posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity[i] = new Vector2[numberOfFeathers_perFeatherCompound];
            localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[i] = new Vector2[numberOfFeathers_perFeatherCompound][];
            for (int j = 0; j < numberOfFeathers_perFeatherCompound; j++) { //refresher - this condition is not about looping the vtices of the whole mesh, no rather of all that pertain to just one featherCompound (since the loop goes over the indices of each)
                posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity[i][j] = Vector2.zero;
                localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[i][j] = new Vector2[numberOfVticesPerQuad];
                for (int k = 0; k < numberOfVticesPerQuad; k++) { //these do have to 0-4 because it's not a loop of the whole, no rather just inside the FeatherCompounds (which are in this case comparable to their own object)
                    localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[i][j][k] = Vector2.zero;
                }
            }
        }

        //current positions to ease calculations (since they keep converging towards the mounting point) - rotated versions of them for the feathers with rotation in them are also calculated here once for reducing cpu costs
        unrotated_lowLeft_vtexPos_ofFeather2 = lowLeft_vtexPos_ofSmallerFeathers_atEndOfFirstBlowPhase + new Vector2(0, -rotationRadius_ofFeather2);
        // The corners of the two rotating quads are precomputed once at full size and pushed down
        // by their rotation radius; lowRight and topLeft come from MyMath mirroring the lowLeft
        // corner and its negative.
        unrotated_topRight_vtexPos_ofFeather2 = -lowLeft_vtexPos_ofSmallerFeathers_atEndOfFirstBlowPhase + new Vector2(0, -rotationRadius_ofFeather2);
        unrotated_lowRight_vtexPos_ofFeather2 = MyMath.Create_vector2_mirroredOnYAxisThroughMountingPoint_cpuCheap(lowLeft_vtexPos_ofSmallerFeathers_atEndOfFirstBlowPhase) + new Vector2(0, -rotationRadius_ofFeather2);
        unrotated_topLeft_vtexPos_ofFeather2 = MyMath.Create_vector2_mirroredOnYAxisThroughMountingPoint_cpuCheap(-lowLeft_vtexPos_ofSmallerFeathers_atEndOfFirstBlowPhase) + new Vector2(0, -rotationRadius_ofFeather2);
        // Quad 3's corners are pushed down by 0.07, matched by the 0.07 lift of its local
        // position.
        unrotated_lowLeft_vtexPos_ofFeather4 = lowLeft_vtexPos_ofSmallerFeathers_atEndOfFirstBlowPhase + new Vector2(0, -rotationRadius_ofFeather4);
        unrotated_topRight_vtexPos_ofFeather4 = -lowLeft_vtexPos_ofSmallerFeathers_atEndOfFirstBlowPhase + new Vector2(0f, -rotationRadius_ofFeather4);
        unrotated_lowRight_vtexPos_ofFeather4 = MyMath.Create_vector2_mirroredOnYAxisThroughMountingPoint_cpuCheap(lowLeft_vtexPos_ofSmallerFeathers_atEndOfFirstBlowPhase) + new Vector2(0, -rotationRadius_ofFeather4);
        unrotated_topLeft_vtexPos_ofFeather4 = MyMath.Create_vector2_mirroredOnYAxisThroughMountingPoint_cpuCheap(-lowLeft_vtexPos_ofSmallerFeathers_atEndOfFirstBlowPhase) + new Vector2(0, -rotationRadius_ofFeather4);
    }

    public void Spawn_featherCompound(Vector2 given_pos_ofPlayerBirdsMouth, Vector2 given_normalized_directionOfShot) {
        for (int i = 0; i < maxNumberOfFeatherCompounds; i++) {
            if (!featherCompound_isOnScreen[i]) {
                //generally
                spawnPos_ofFeatherCompound[i] = given_pos_ofPlayerBirdsMouth;
                // Takes the first free compound and resets its phase flag, progress, spin and
                // counter; if all three compounds are on screen the request is dropped.
                final_localFeatherPositons_atEndOfFirstBlowPhase_haveAlreadyBeenCalculated[i] = false;
                progress0to1_ofFirstBlowPhase[i] = 0;
                currentRotAngleDeg_ofFeather2[i] = 0;
                // The mechanics restart from the spawn position with
                // initialSpeed_ofFeatherCompound times the given direction.
                currentCentralPos_mechanics_ofFeatherCompound[i].Reinit(spawnPos_ofFeatherCompound[i], initialSpeed_ofFeatherCompound * given_normalized_directionOfShot, 1f, damping_ofFeatherCompoundSpeed);
                iterations_sinceFeatherCompoundsSpawn[i] = 0;
                featherCompound_isOnScreen[i] = true;

                // Setting i to the bound ends the loop right after the first free slot has been
                // used.
                i = maxNumberOfFeatherCompounds;
            }
        }
        
    }
    void Iterate_featherCompound(int indexOfConcernedFeatherCompound) {
        //general translate of the featherCompound center
        currentCentralPos_mechanics_ofFeatherCompound[indexOfConcernedFeatherCompound].IterateOneTimestep();
        // Gravity is added after the step, so it acts from the next IterateOneTimestep on.
        currentCentralPos_mechanics_ofFeatherCompound[indexOfConcernedFeatherCompound].AddForce(gravityForce_onFeatherCompounds);
        // Each iteration the centre is also shifted by minus
        // main_script.pixelworld_to_coordworld_multiplier_asAxisVector2, passed through the
        // mechanics method meant for offsets outside the damping.
        currentCentralPos_mechanics_ofFeatherCompound[indexOfConcernedFeatherCompound].Add_posOffsetOnTheFly_nonAffectedByDamping(-main_script.pixelworld_to_coordworld_multiplier_asAxisVector2);
        //counter - important for formulas in feather Quad translate calcFuns
        iterations_sinceFeatherCompoundsSpawn[indexOfConcernedFeatherCompound] = iterations_sinceFeatherCompoundsSpawn[indexOfConcernedFeatherCompound] + 1;
    }
    /// <summary>
    /// Sets each quad's offset from the compound centre: a blow-phase component that grows with the
    /// travelled distance and then freezes, plus idle motion on top; quad 0 bobs vertically by up
    /// to 0.0065 times the MyMath curve, quad 3 is lifted by its pivot radius, and quad 4 swings
    /// sideways and sinks. It reads the counter that Iterate_featherCompound advances.
    /// </summary>
    void Calc_currentLocalPos_ofFeatherCompounds_featherQuads(int indexOfConcernedFeatherCompound) {

        //while still in the cools expansion phase (since because of the origins of featherCompoundsDevelopment the cool expansion phase exists a bit)
        if (!final_localFeatherPositons_atEndOfFirstBlowPhase_haveAlreadyBeenCalculated[indexOfConcernedFeatherCompound]) {
            // Travel since spawn, used to spread the quads apart in proportion to how far the
            // centre has flown.
            travelledDistance_ofCompoundCenter_sinceSpawn_duringFirstBlowPhase = currentCentralPos_mechanics_ofFeatherCompound[indexOfConcernedFeatherCompound].GetPos() - spawnPos_ofFeatherCompound[indexOfConcernedFeatherCompound];
            // Iterations since spawn over 30; the int-to-float multiplier on both sides only makes
            // the division fractional.
            progress0to1_ofFirstBlowPhase[indexOfConcernedFeatherCompound] = MyMath.int_to_float_1multiplier * iterations_sinceFeatherCompoundsSpawn[indexOfConcernedFeatherCompound] / (MyMath.int_to_float_1multiplier * duration_ofFeatherCompoundAnims_firstBlowPhase_inIterations);
            // Feather 1 with travel (0.05, 0) at progress 0.5 gets (0.6 * 0.05, 0.022 * 0.5) =
            // (0.03, 0.011).
            posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity[indexOfConcernedFeatherCompound][0] = travelledDistance_ofCompoundCenter_sinceSpawn_duringFirstBlowPhase * (prolongingFactor_ofFeather1_relToCompoundCentersTravelledDistance_inFirstBlowPhase - 1) 
                                                                                                                            + new Vector2(0, additionalYOffset_ofFeather1_emergingDuringFirstBlowPhase * progress0to1_ofFirstBlowPhase[indexOfConcernedFeatherCompound]);
            posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity[indexOfConcernedFeatherCompound][1] = travelledDistance_ofCompoundCenter_sinceSpawn_duringFirstBlowPhase * (prolongingFactor_ofFeather2_relToCompoundCentersTravelledDistance_inFirstBlowPhase - 1) 
                                                                                                                            + new Vector2(0, additionalYOffset_ofFeather2_emergingDuringFirstBlowPhase * progress0to1_ofFirstBlowPhase[indexOfConcernedFeatherCompound]);
            posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity[indexOfConcernedFeatherCompound][2] = travelledDistance_ofCompoundCenter_sinceSpawn_duringFirstBlowPhase * (prolongingFactor_ofFeather3_relToCompoundCentersTravelledDistance_inFirstBlowPhase - 1) 
                                                                                                                            + new Vector2(0, additionalYOffset_ofFeather3_emergingDuringFirstBlowPhase * progress0to1_ofFirstBlowPhase[indexOfConcernedFeatherCompound]);
            posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity[indexOfConcernedFeatherCompound][3] = travelledDistance_ofCompoundCenter_sinceSpawn_duringFirstBlowPhase * (prolongingFactor_ofFeather4_relToCompoundCentersTravelledDistance_inFirstBlowPhase - 1) 
                                                                                                                            + new Vector2(0, additionalYOffset_ofFeather4_emergingDuringFirstBlowPhase * progress0to1_ofFirstBlowPhase[indexOfConcernedFeatherCompound]);
            posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity[indexOfConcernedFeatherCompound][4] = travelledDistance_ofCompoundCenter_sinceSpawn_duringFirstBlowPhase * (prolongingFactor_ofFeather5_relToCompoundCentersTravelledDistance_inFirstBlowPhase - 1) 
                                                                                                                            + new Vector2(0, additionalYOffset_ofFeather5_emergingDuringFirstBlowPhase * progress0to1_ofFirstBlowPhase[indexOfConcernedFeatherCompound]);
            // The freeze comes after this call's values were written, so the stored progress is
            // the first value at or above 1, which is exactly 1 when this runs once per iteration.
            if (progress0to1_ofFirstBlowPhase[indexOfConcernedFeatherCompound] >= 1) {
                final_localFeatherPositons_atEndOfFirstBlowPhase_haveAlreadyBeenCalculated[indexOfConcernedFeatherCompound] = true; //after this the cool expansion phase hasn't to be calculated anymore    
            }
        }
        
        //still in the expansion phase, but after that finishing it adds the relative position that the featherquad shall have in the second idleAnimationPhase to the posComponenet of the variable with which the first phase onlywasCalculated
        currentLocalPos_ofFeatherCompounds_featherQuads[indexOfConcernedFeatherCompound][0] = posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity[indexOfConcernedFeatherCompound][0]
            + new Vector2(0, max_additionalYPos_throughSwingOf_feather1 * MyMath.Get_SimilarShapeAsSine_butMadeOf_2degParabolas_loopingCyclesOutside_x1
            (speed_ofSwing_ofFeather1 * iterations_sinceFeatherCompoundsSpawn[indexOfConcernedFeatherCompound]));
        // Quads 1 and 2 get no idle offset; their motion comes only from the corner rotations in
        // Calc_currentVtexPos_ofCompoundsFeatherQuads.
        currentLocalPos_ofFeatherCompounds_featherQuads[indexOfConcernedFeatherCompound][1] =
            posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity[indexOfConcernedFeatherCompound][1];
        currentLocalPos_ofFeatherCompounds_featherQuads[indexOfConcernedFeatherCompound][2] =
            posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity[indexOfConcernedFeatherCompound][2];
        // The 0.07 lift puts quad 3's rotation pivot above its centre.
        currentLocalPos_ofFeatherCompounds_featherQuads[indexOfConcernedFeatherCompound][3] =
            posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity[indexOfConcernedFeatherCompound][3] + new Vector2(0, rotationRadius_ofFeather4);
        // Sideways swing of quad 4, up to 0.02 either way.
        current_swingAmplitude_ofFeather5 = max_swingAmplitude_ofFeather5 * Mathf.Sin(swingSpeed_ofFeather5 * iterations_sinceFeatherCompoundsSpawn[indexOfConcernedFeatherCompound]);
        // The linear downward term grows without bound, so quad 4 keeps sinking relative to the
        // centre for the compound's whole life.
        currentLocalPos_ofFeatherCompounds_featherQuads[indexOfConcernedFeatherCompound][4] =
            posComponent_ofSingleFeatherQuads_thatVariesTheFirstBlowPhaseIntensity[indexOfConcernedFeatherCompound][4]
            + new Vector2(current_swingAmplitude_ofFeather5, additional_downwardSpeed_ofFeather5 * iterations_sinceFeatherCompoundsSpawn[indexOfConcernedFeatherCompound]);

    }
    /// <summary>
    /// Builds each quad's four corner offsets relative to its own centre. Quads 0, 2 and 4 grow
    /// from zero size with the blow-phase progress; quads 1 and 3 use the precomputed full-size
    /// corners and only rotate. Opposite corners are point reflections of each other, so quad 2
    /// needs only two rotation calls.
    /// </summary>
    void Calc_currentVtexPos_ofCompoundsFeatherQuads(int indexOfConcernedFeatherCompound)
    {

        //the simple vertices (not rotated, quad stays rectangular) are calculated direct - the rotated ones are calculated in RAM-friendly highspeed from further up from cached past calcs

            //simple calc (non-rotated feathers)
        current_unrotated_lowLeft_vtexPos_ofSmallerFeathers = lowLeft_vtexPos_ofSmallerFeathers_atEndOfFirstBlowPhase * progress0to1_ofFirstBlowPhase[indexOfConcernedFeatherCompound];
            //featherQuad1
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][0][0].x = current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.x;
        // Quad 0 is an axis-aligned rectangle of the scaled corner and its sign flips; at progress
        // 0.5 the corner is (-0.00525, -0.00175), so the quad is 0.0105 wide and 0.0035 high.
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][0][0].y = current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.y;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][0][1].x = -current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.x;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][0][1].y = -current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.y;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][0][2].x = -current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.x;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][0][2].y = current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.y;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][0][3].x = current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.x;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][0][3].y = -current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.y;

        // The spin angle grows per call by 2.8 degrees plus 4 times the MyMath curve, so quad 1
        // keeps turning at a varying rate and its angle is not wrapped.
        currentRotAngleDeg_ofFeather2[indexOfConcernedFeatherCompound] = currentRotAngleDeg_ofFeather2[indexOfConcernedFeatherCompound] + 2.8f
                                                                            + 4 * MyMath.Get_SimilarShapeAsSineSqrt_butMadeOf_2degParabolas_loopingCyclesOutside_x1(swingSpeed_ofFeather2 * iterations_sinceFeatherCompoundsSpawn[indexOfConcernedFeatherCompound]);
            // featherQuad2
        current_rotatedVtexPos = MyMath.Create_rotatedVector2_viaIntersectingLines_giveAngleAsRadAndAsMForMoreCheapness(unrotated_lowLeft_vtexPos_ofFeather2, 
                                                                                   currentRotAngleDeg_ofFeather2[indexOfConcernedFeatherCompound] / MyMath.rad_to_deg_multiplier_precalc);
        // Each corner is rotated on its own through the MyMath helper, with the degree angle
        // divided by MyMath.rad_to_deg_multiplier_precalc.
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][1][0].x = current_rotatedVtexPos.x;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][1][0].y = current_rotatedVtexPos.y;
        current_rotatedVtexPos = MyMath.Create_rotatedVector2_viaIntersectingLines_giveAngleAsRadAndAsMForMoreCheapness(unrotated_topRight_vtexPos_ofFeather2,    
                                                                                   currentRotAngleDeg_ofFeather2[indexOfConcernedFeatherCompound] / MyMath.rad_to_deg_multiplier_precalc);
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][1][1].x = current_rotatedVtexPos.x;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][1][1].y = current_rotatedVtexPos.y;
        current_rotatedVtexPos = MyMath.Create_rotatedVector2_viaIntersectingLines_giveAngleAsRadAndAsMForMoreCheapness(unrotated_lowRight_vtexPos_ofFeather2,   
                                                                                   currentRotAngleDeg_ofFeather2[indexOfConcernedFeatherCompound] / MyMath.rad_to_deg_multiplier_precalc);
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][1][2].x = current_rotatedVtexPos.x;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][1][2].y = current_rotatedVtexPos.y;
        current_rotatedVtexPos = MyMath.Create_rotatedVector2_viaIntersectingLines_giveAngleAsRadAndAsMForMoreCheapness(unrotated_topLeft_vtexPos_ofFeather2, 
                                                                                   currentRotAngleDeg_ofFeather2[indexOfConcernedFeatherCompound] / MyMath.rad_to_deg_multiplier_precalc);
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][1][3].x = current_rotatedVtexPos.x;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][1][3].y = current_rotatedVtexPos.y;


        
                // Quad 2 scales the big corner by progress and tilts it by up to 15 degrees times
                // the MyMath curve, using the quaternion-based MyMath rotation.
                current_unrotated_lowLeft_vtexPos_ofBigFeather = lowLeft_vtexPos_ofBigFeather_atEndOfFirstBlowPhase * progress0to1_ofFirstBlowPhase[indexOfConcernedFeatherCompound];
                currentRotAngleDeg = maxAngleDeg_toRotateBigFeather * MyMath.Get_SimilarShapeAsSine_butMadeOf_2degParabolas_loopingCyclesOutside_x1(speedOf_rotation_ofBigFeather * iterations_sinceFeatherCompoundsSpawn[indexOfConcernedFeatherCompound]);
                current_rotated_lowLeft_vtexPos_ofBigFeather = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(current_unrotated_lowLeft_vtexPos_ofBigFeather, currentRotAngleDeg);
                current_rotated_lowRight_vtexPos_ofBigFeather = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(MyMath.Create_vector2_mirroredOnYAxisThroughMountingPoint_cpuCheap(current_unrotated_lowLeft_vtexPos_ofBigFeather), currentRotAngleDeg);
                //featherQuad3
                localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][2][0].x = current_rotated_lowLeft_vtexPos_ofBigFeather.x;
                // Corners 1 and 3 are the negatives of corners 0 and 2, which keeps the rotated
                // quad a rectangle centred on its local origin.
                localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][2][0].y = current_rotated_lowLeft_vtexPos_ofBigFeather.y;
                localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][2][1].x = -current_rotated_lowLeft_vtexPos_ofBigFeather.x;
                localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][2][1].y = -current_rotated_lowLeft_vtexPos_ofBigFeather.y;
                localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][2][2].x = current_rotated_lowRight_vtexPos_ofBigFeather.x;
                localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][2][2].y = current_rotated_lowRight_vtexPos_ofBigFeather.y;
                localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][2][3].x = -current_rotated_lowRight_vtexPos_ofBigFeather.x;
                localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][2][3].y = -current_rotated_lowRight_vtexPos_ofBigFeather.y;


        //featherQuad4 //big swingy back and forth feather
        currentRotAngleDeg = max_swingAngleDeg_ofFeather4 * MyMath.Get_SimilarShapeAsSine_butMadeOf_2degParabolas_loopingCyclesOutside_x1(speedOf_feather4swing * iterations_sinceFeatherCompoundsSpawn[indexOfConcernedFeatherCompound]);
        // Quad 3 rotates all four precomputed corners by up to 38 degrees times the MyMath curve
        // about the local origin, 0.07 above its centre.
        current_rotatedVtexPos = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(unrotated_lowLeft_vtexPos_ofFeather4, currentRotAngleDeg);
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][3][0].x = current_rotatedVtexPos.x;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][3][0].y = current_rotatedVtexPos.y;
        current_rotatedVtexPos = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(unrotated_topRight_vtexPos_ofFeather4, currentRotAngleDeg);
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][3][1].x = current_rotatedVtexPos.x;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][3][1].y = current_rotatedVtexPos.y;
        current_rotatedVtexPos = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(unrotated_lowRight_vtexPos_ofFeather4, currentRotAngleDeg);
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][3][2].x = current_rotatedVtexPos.x;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][3][2].y = current_rotatedVtexPos.y;
        current_rotatedVtexPos = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(unrotated_topLeft_vtexPos_ofFeather4, currentRotAngleDeg);
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][3][3].x = current_rotatedVtexPos.x;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][3][3].y = current_rotatedVtexPos.y;

        //featherQuad5  //shear feather
        current_xContraction_ofFeather5 = current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.x * Mathf.Cos(swingSpeed_ofFeather5 * iterations_sinceFeatherCompoundsSpawn[indexOfConcernedFeatherCompound]);
        // The half width is the magnitude of lowLeft.x times cos(swingSpeed * iterations), so quad
        // 4 narrows to zero twice per cycle, and the sign of the product picks which bottom corner
        // is sheared.
        if (current_xContraction_ofFeather5 > 0) {
            flipYShearingToOtherSide_forFeather5 = false;
        }
        else {
            current_xContraction_ofFeather5 = -current_xContraction_ofFeather5;
            flipYShearingToOtherSide_forFeather5 = true;
        }
        //feather5Minus
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][4][0].x = -current_xContraction_ofFeather5;
        // Corners 0 and 3 go left, 1 and 2 right, by the same half width.
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][4][1].x = current_xContraction_ofFeather5;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][4][2].x = current_xContraction_ofFeather5;
        localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][4][3].x = -current_xContraction_ofFeather5;
        if (flipYShearingToOtherSide_forFeather5) {
            // One bottom corner takes lowLeft.x as its y, -0.0105 at full progress instead of
            // -0.0035, pulling it further down; when flipped that is corner 0 on the left,
            // otherwise corner 2 on the right.
            localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][4][0].y = current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.x;
            localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][4][1].y = -current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.y;
            localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][4][2].y = current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.y;
            localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][4][3].y = -current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.y;
        }
        else {
            localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][4][0].y = current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.y;
            localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][4][1].y = -current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.y;
            localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][4][2].y = current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.x;
            localVtexPos_ofFeatherCompounds_featerQuads_quadVtices[indexOfConcernedFeatherCompound][4][3].y = -current_unrotated_lowLeft_vtexPos_ofSmallerFeathers.y;
        }
    }


    void Ggf_setFeatherCompoundOffscreen(int indexOfConcernedFeatherCompound) {
        // Both limits are tested against the raw mechanics position, so a compound is parked once
        // it leaves past the left or bottom edge.
        if (currentCentralPos_mechanics_ofFeatherCompound[indexOfConcernedFeatherCompound].GetPos().x < limits_behindWhich_featherCompoundsWillBeSetOffscreen.x
            || currentCentralPos_mechanics_ofFeatherCompound[indexOfConcernedFeatherCompound].GetPos().y < limits_behindWhich_featherCompoundsWillBeSetOffscreen.y) {
            Set_featherCompoundOffscreen(indexOfConcernedFeatherCompound);
        }
    }
}
