/*
 * Builds and animates one dynamic Unity mesh. It holds a fixed stock of four-vertex quads for
 * flying objects, then a two-quad level progress bar, a pause symbol and a camera symbol. Quad
 * indices are cut into consecutive ranges (normal enemies, big enemies, flap birds, friend glass
 * balls, splash assists, splash drops, white bursts, half shells), and the constructor's running
 * totals decide which branch each method takes for an index. Spawn methods claim a free slot, the
 * Iterate methods advance mass mechanics, and the Ggf_setNewPos methods turn that state into
 * vertices. UpdateMesh then uploads the arrays; some ranges write into the coating and cloud-trail
 * meshes instead.
 */
using UnityEngine;

/// <summary>
/// Each quad q owns vertices 4*q to 4*q+3 in the order lower-left, top-right, bottom-right,
/// top-left. Its triangles (0,1,2) and (0,3,1) are built once, so moving or hiding a quad only
/// rewrites those four vertex slots. Vertex, triangle and UV array sizes are fixed in the
/// constructor, so no range can grow later without rebuilding the mesh.
/// </summary>
public class FlyingObjects_QuadMagazineMesh {
/// <summary>
/// Per-assist tables indexed 0 to 4, one entry per assisting glass ball of a splash. An assist's
/// half extent is the start value plus the diff times the splash's size factor. Its position offset
/// is also multiplied by that size factor, so the assists spread out as the splash grows.
/// </summary>
private float[] initial_halfExtentOf_splashAnimGlassBallAssists;
private float[] halfExtentDiff_ofSplashAnimGlassBallAssists_duringSplashAnim;
private Vector2[] posOffset_ofSplashAssistingGlasBalls_insideSplashArea;

private GameObject scriptHolder;
/// <summary>
/// Supplies the stage meshes, gravity force, random values, level progress counters and angle
/// conversion that the methods below read each time they run.
/// </summary>
private Main_Script_LandeVel main_script;

/// <summary>
/// Set in ConfigureMeshInitially to (-0.5*width, -0.5*height, zPos). Progress bar positions
/// subtract this transform position to reach local space. The symbol vertices add half a quad size
/// back to cancel the offset.
/// </summary>
public GameObject meshObject;
private Mesh mesh;
private MeshFilter meshFilter;
/// <summary>
/// Public working copy of the vertex positions. UpdateMesh assigns it to the mesh, so edits made
/// here show only after that call.
/// </summary>
public Vector3[] vticesArray;
private int[] trisArray;
private Vector3[] normalsArray;
private Bounds bounds;
private Vector2[] uvArray;

private int numberOfFlapBirdAnims;
private int numberOfQuadsForNormalSizeEnemies;
private int numberOfQuadsForBigSizeEnemyBirds;
private int numberOfQuads_glassballsHardwiredToFriends;
private int numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex;
/// <summary>
/// Total vertices: four per quad up to the end of the progress bar, then 28 pause symbol vertices,
/// 16 camera outline vertices and 24 circle vertices.
/// </summary>
private int numberOfVtices; //used for vertices array
private int numberOfTris; //numberOfTrisOfQuads plus numberOfVticesForThePauseSymbol and tcamera symbol
private float widthOfQuads;
private float heightOfQuads;
private float halfWidthOfQuads;
private float halfHeightOfQuads;
private float halfHeightOfProgressBar;
private float extentOfFlapBirdAnim;
private float halfExtentOfFlapBirdAnim;
private float zPos;

/// <summary>
/// One flag per quad up to the end of the half shells; the progress bar and symbols have no entry.
/// A true flag means the quad is shown, and spawn searches treat a false flag as a free slot.
/// GgfSetZPosOfQuad uses the change from false to true to write a quad's depth only once.
/// </summary>
public bool[] quadIsOnScreen_array; //static, is not written into meshArrays

private Vector2 newCentralPos;
/// <summary>
/// Built with fupdatesForOneFlapAnimationStep. IterateAnimationCounter advances the flap frames
/// only on calls this reducer reports as executed.
/// </summary>
private CallReducer flapAnimationProgressPerFupdate_callReducer;

/// <summary>
/// Current flap frame 0 to 7, indexed by quad index. Only the flap-bird range is filled; the enemy
/// entries below it stay 0 and are never read.
/// </summary>
private int[] currentFlapAnimationFrame_array;

/// <summary>
/// First vertex of the two progress-bar quads, which come directly after the last half-shell quad.
/// </summary>
private int indexThatMarksFirstVtexOfProgressBar;
/// <summary>
/// First of the 28 pause symbol vertices, which come directly after the 8 progress bar vertices.
/// </summary>
private int indexThatMarksFirstVtexOfPauseSymbol;

private Vector2 lowLeftPos_ofProgressbar;
private Vector2 topRightPos_ofProgressbar;
/// <summary>
/// Lower-left corner of the left pause bar before the half-quad shift that Set_vtexesForPauseSymbol
/// adds at its end.
/// </summary>
private Vector2 lowLeftPos_ofPauseSymbol = new Vector2(0.966f, 0.5159f);

/// <summary>
/// Two bars of 14 vertices each. Every bar is a fan around its first vertex, with rounded caps at
/// the top and bottom.
/// </summary>
private int numberOfVtexesForPauseSymbol = 28;
private int numberOfVtexesForHalfPauseSymbol;
/// <summary>
/// Depths for glass-ball quads (friends, assists, splash drops) and half shells. GgfSetZPosOfQuad
/// writes them when a quad becomes visible again.
/// </summary>
private float zOffset_ofGlassBalls = -0.05f;
private float zOffset_ofHalfShells = -0.07f;
/// <summary>
/// Progress bar height and width in local units. With 0.0015 the bar is centred on the score
/// display by subtracting and adding half of it, 0.00075.
/// </summary>
private float heightOfProgressBar = 0.0015f;
private float initialWidthOfProgressBar = 0.15f;
private float xDistance_fromFirstToSecondPauseSymbolLine = 0.01125f;
private float yHeightExtentOfPauseSymbol = 0.0255f;
/// <summary>
/// Half the bar width, set in the constructor: 0.5*0.001875 = 0.0009375. The rounded caps are arcs
/// with this radius.
/// </summary>
private float radiusOfPauseSymbolLineEnding;
private float xWidthOfPauseSymbolLine = 0.001875f;
/// <summary>
/// Offsets of the cap's arc points from a bar corner, computed from 30 degree steps in
/// Calculate_curveDistances_forPauseSymbol.
/// </summary>
private float absXDistanceAtPauseSymbol_fromStraightCirclePoint_toCloserPointOnCurve;
private float absXDistanceAtPauseSymbol_fromStraightCirclePoint_toFarerPointOnCurve;
private float absYDistanceAtPauseSymbol_fromStraightCirclePoint_toCloserPointOnCurve;
private float absYDistanceAtPauseSymbol_fromStraightCirclePoint_toFarerPointOnCurve;
/// <summary>
/// 26 triangles are reserved, split into halves of 13 for the left and right bar; the fan loops
/// fill them from firstTriOfPauseSymbolsLeftLine on.
/// </summary>
private int numberOfTrisForPauseSymbol = 26;
private int halfNumberOfTrisForPauseSymbol;
private int firstTriOfPauseSymbolsLeftLine;
private int lastTriOfPauseSymbolsRightLine;
private int lastTriOfPauseSymbolsLeftLine;
private int firstTriOfPauseSymbolsRightLine;
private int numberOfTrisForQuads;

private float fixedRightEndPos_ofProgressBar;
private float movingLeftEndPos_ofProgressBar;
private float currentWidthOfProgressBar;

/// <summary>
/// Single texel positions. Every vertex of the bar, pause symbol or camera symbol gets the same UV,
/// so each part samples one solid colour from the texture.
/// </summary>
private Vector2 uvPosMarkingTheColorFor_fullProgressBar = new Vector2(0.015625f, 0.296875f);
private Vector2 uvPosMarkingTheColorFor_halfProgressBar = new Vector2(0.015625f, 0.328125f);
private Vector2 uvPosMarkingTheColorFor_pauseSymbol = new Vector2(0.015625f, 0.359375f);
private Vector2 uvPosMarkingTheColorFor_cameraSymbol = new Vector2(0.015625f, 0.390625f);

private int numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies;
private int numberOfQuadsFor_enemies_andFlapBirds;
private int numberOfQuadsFor_enemies_andFlapBirds_andHardwiredFriends;
private int numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends;
private int numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;
/// <summary>
/// Two quads: a background spanning the full bar width and a fill quad whose right edge follows the
/// level progress.
/// </summary>
private int numberOfQuadsForLevelProgressBar = 2;

/// <summary>
/// Hidden quads put all four vertices on this one point, so their triangles have zero area and draw
/// nothing.
/// </summary>
private Vector3 vtexParkingPos = new Vector3(0, 0, 0);
/// <summary>
/// Passed to the flap call reducer as the step count for one flap frame.
/// </summary>
private int fupdatesForOneFlapAnimationStep = 17;


    private float extentOfSplashAnim;
    private float halfExtentOfSplashAnim_thatMatchesStandardOtherBallSize;
    private Vector2 vector2_fromCameraSymbolsLowLeftCornerOutside_toLowLeftCornerInside;

    private float angleRad_ofCameraSymbolsBump;
    private float height_ofCameraSymbolsBump;
    /// <summary>
    /// The splash quad's full extent is widthOfQuads*2.3*0.7 = 1.61 widths, worked out in the
    /// constructor.
    /// </summary>
    private float sizeFactor_fromGlassBall_toSplashingGlassBall = 2.3f;
    /// <summary>
    /// Starting values for the size mechanics of a splash. Its position is read as the size factor
    /// that scales the splash half extent and the assist offsets and sizes.
    /// </summary>
    private float initial_splashAnim_sizeFactor = 0.1f;
    private float initial_splashSizeGrowthSpeed = 0.03f;
    /// <summary>
    /// Ten splash-drop quads and ten assist quads. With five assists per splash, two splashes can
    /// be fully assisted at once; a third gets -1 entries for assists it could not claim.
    /// </summary>
    private int numberOfQuads_forMultiDropTex = 10;
    private int numberOfQuads_forSingleGlassDropSplashAssists = 10;
    /// <summary>
    /// Damping of the size mechanics while the size factor is below
    /// sizeFactorOfSplashOverWhichDampingIsReduced (1.0), and the lower damping used from 1.0 on.
    /// </summary>
    private float splashSizeDamping_atAnimStart = 0.028f;
    private float splashSizeDamping_atAnimEnd = 0.001f;
    private float sizeFactorOfSplashOverWhichDampingIsReduced = 1.0f;
    private int numberOf_assistingGlassBalls_perSplash = 5;
    /// <summary>
    /// Scales the splash extent, the assist start sizes, their size changes and their offsets
    /// together.
    /// </summary>
    private float scaleWholeSplashAnim = 0.7f;
    /// <summary>
    /// Iterations since spawn per white-burst slot. It chooses the burst frame and, below 160, the
    /// growth of the burst quad.
    /// </summary>
    private int[] passedIterationsSinceSpawnOfBurstTex;
    /// <summary>
    /// Fifteen burst slots. Each owns two half-shell quads, which gives 30 shell quads directly
    /// after the burst range.
    /// </summary>
    private int numberOfQuadsFor_whiteBurstTexes = 15;
    /// <summary>
    /// The burst quad starts at 0.92 of the standard quad's half width and half height.
    /// </summary>
    private float sizeFactor_fromEnemy_toBurstTexEnemy =0.92f;
    /// <summary>
    /// Length of the burst growth phase. The frame thresholds are fractions of it: frames 2 to 8
    /// start at 10, 20, 30, 40, 50, 60 and 70 iterations.
    /// </summary>
    private int numberOfIterations_burstAnimLasts = 160;
    /// <summary>
    /// Multiplies the rotation mechanics position to give the shell rotation in degrees.
    /// </summary>
    private float halfShellsRotSpeed = 125f;
    /// <summary>
    /// Height of the rotation point above the upper shell's lower edge, as a fraction of the ball
    /// radius. For radius r the upper shell spans -0.285r to 0.715r around it.
    /// </summary>
    private float heightOfRotCenter_0to1withinUpperHalfShell = 0.285f;
    private int passedIterations_tillFrame2_ofWhiteBurstAnimIsShown;
    private int passedIterations_tillFrame3_ofWhiteBurstAnimIsShown;
    private int passedIterations_tillFrame4_ofWhiteBurstAnimIsShown;
    private int passedIterations_tillFrame5_ofWhiteBurstAnimIsShown;
    private int passedIterations_tillFrame6_ofWhiteBurstAnimIsShown;
    private int passedIterations_tillFrame7_ofWhiteBurstAnimIsShown;
    private int passedIterations_tillFrame8_ofWhiteBurstAnimIsShown;
    private float initial_halfWidthOfBurstTexQuads;
    private float initial_halfHeightOfBurstTexQuads;
    private float[] current_halfWidthesOfBurstTexQuads;
    private float[] current_halfHeightsOfBurstTexQuads;
    private bool[] burstAnimReachedFrame8;
    private int numberOfFramesForFlapBirdAnimation = 8;
    private int numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads;
    private int numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads_andProgressbar;

    /// <summary>
    /// Mechanics for drift from the launch speed, one per splash or burst slot. The arrays are
    /// sized to the end of the burst range, but only the splash-drop and burst indices get objects;
    /// the other entries stay null.
    /// </summary>
    private TwoDirectionalMassMechanics[] additionalLocalPos_dueToInitialSpeed_forSplashsAndBurstTexes_2dMechanics;
    private Vector2[] spawnPosOfSplashAnimAndBurstTex;
    private Vector2[] currentPosOfSplashAnimsAndBurstTexes;
    /// <summary>
    /// Local position and rotation mechanics of the half shells, indexed by shell quad index and
    /// created only for the shell range.
    /// </summary>
    private TwoDirectionalMassMechanics[] localPosOfHalfShells_twoDimMechanics;
    /// <summary>
    /// Per slot, the vertical fall added to a splash or burst position. Bursts add twice the
    /// gravity force per step.
    /// </summary>
    private OneDirectionalMassMechanics[] splashAndWhiteburst_gravity_mechanics;
    private OneDirectionalMassMechanics[] splashSize_mechanics;
    private OneDirectionalMassMechanics[] rotOfHalfShells_oneDimMechanics;
    private float[] current_halfExtentOfSplashAnim;
    /// <summary>
    /// Shared link table. A splash-drop index maps to its five claimed assist quad indices (or -1);
    /// a burst index maps to its upper and lower half-shell quad indices.
    /// </summary>
    private int[][] indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells;
    /// <summary>
    /// Marks an assist slot that could not be claimed because all assist quads were busy.
    /// Positioning and hiding skip such entries.
    /// </summary>
    private int index_thatStandsForASplashAssistingGlassBallThatIsNotDisplayed = -1;
    /// <summary>
    /// Holds the search result of Get_indexOfNextFree_splashAssistingGlassBall between the loop and
    /// the return.
    /// </summary>
    private int indexToReturn;
    /// <summary>
    /// Current world positions of the assist quads of a splash, or of the two shells of a burst,
    /// indexed by parent slot and then by assist or shell number.
    /// </summary>
    private Vector2[][] currentPosOfSplashAnimsAndBurstTexess_assistingQuads;
    private float[][] current_halfExtentOfSplashAnims_glassBallAssists;

    private int numberOfQuadsFor_burstingWhiteBallHalfShells;
    private int numberOf_halfShellsPerWhiteBurst = 2;
    /// <summary>
    /// Rotated corner offsets of each shell relative to its centre, indexed by shell quad index.
    /// Ggf_setNewPosAndAnimProgress_ofBurstTexes fills them before Set_centralPosOfOneQuad places
    /// the shell.
    /// </summary>
    private Vector2[] current_localPos_ofTopRightVtex_ofHalfShell;
    private Vector2[] current_localPos_ofBottomRightVtex_ofHalfShell;
    private Vector2[] current_localPos_ofTopLeftVtex_ofHalfShell;
    private Vector2[] current_localPos_ofBottomLeftVtex_ofHalfShell;
    private float current_rotDeg_ofHalfShell;

/// <summary>
/// Working field reused by every method that looks up a flap bird's first vertex in the cloud-trail
/// mesh.
/// </summary>
private int index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh;
private int indexThatMarksFirstVtexOfCameraSymbols_outerLine;
private int indexThatMarksFirstVtexOfCameraSymbols_Circle;


/// <summary>
/// The camera outline has 8 outer and 8 inner points. The circle has 12 outer and 12 inner points.
/// Each ring closes on itself, so each triangle count equals its vertex count.
/// </summary>
private int numberOfVtexes_forCameraSymbols_outerLine = 16;
private int numberOfVtexes_forCameraSymbols_Circle = 24;
private int numberOfTris_forCameraSymbols_outerLine = 16;
private int numberOfTris_forCameraSymbols_Circle = 24;

/// <summary>
/// Centre of the lower edge of the camera symbol's rectangle before the bump, in coordinates before
/// the half-quad shift.
/// </summary>
private Vector2 posOfLowerLineCenter_ofUnbumpedCameraSymbolSquare = new Vector2(0.035f, 0.5159f);
private float width_ofCameraSymbol = 0.036f;
private float width_ofLines_ofCameraSymbol =0.001875f;
private float halfWidth_ofCameraSymbol;

private float height_ofCameraSymbol_withoutBump = 0.02f;
private float height_ofCameraSymbol_withBump = 0.0255f;
private float halfHeight_ofCameraSymbol_withoutBump;
/// <summary>
/// Bottom and top widths of the trapezoid bump on the camera symbol's upper edge, measured on the
/// outside of the line.
/// </summary>
private float width_ofCameraSymbolBump_atHisLowerSide_atOutsideOfLine = 0.022f;

private float halfWidth_ofCameraSymbolBump_atHisLowerSide_atOutsideOfLine;
private float width_ofCameraSymbolBump_atHisUpperSide_atOutsideOfLine = 0.015f;
private float halfWidth_ofCameraSymbolBump_atHisUpperSide_atOutsideOfLine;
private float xSpan_fromOuterToInnerVtex_insideAVtexPair_atTheSteepPart_ofTheCameraSymbol;

/// <summary>
/// The lens circle sits 0.0023 above the rectangle's centre. Its outer radius is 0.0065, and the
/// inner radius is that minus the line width: 0.004625.
/// </summary>
private float yOffset_ofCircle_fromUnbumpedCameraSquareCenter = 0.0023f;
private float radius_ofCirclesOuterLine_ofCameraSymbol = 0.0065f;
private float radius_ofCirclesInnerLine_ofCameraSymbol;

private Vector2 centerOf_cameraSymbolsCircle;

private int halfNumberOfVticesFor_cameraSymbolsCircle;
private float current_angleRad;
private float current_cos;
private float current_sin;

private int halfNumberOfTris_forCameraSymbolsOuterLine;
private int firstTriOfCameraSymbolsOuterLine;

private int firstTriOfCameraSymbolsCircle;

private int halfNumberOfVticesFor_cameraSymbolsOuterLine;


/// <summary>
/// Set when UV data of this mesh changes. UpdateMesh uploads uvArray only while it is true and then
/// clears it.
/// </summary>
bool visibleAnimationProceededSinceLast_updateMesh = true;

/// <summary>
/// Public and not set in the constructor. It must be assigned before any flap-bird quad is placed,
/// hidden or animated, and before ResetAllQuadsToParkingPos, because those paths dereference it.
/// </summary>
public CloudtrailMesh currentlyUsed_cloudTrailMesh;

private Vector2 centralPos_ofUnbumpedCameraSymbolSquare;
/// <summary>
/// Heights inside frame 8's texture region where the image meets the quad centre's vertical
/// neighbours. They give stretch factors 2*(0.5825-0.5) = 0.165 above the centre and 2*(0.5-0.0825)
/// = 0.835 below it.
/// </summary>
float height0to1_whereBurstTexFrame8_hasBeenCutAndStrechedOnUpperSide = 0.5825f;
float height0to1_whereBurstTexFrame8_hasBeenCutAndStrechedOnLowerSide = 0.0825f;

/// <summary>
/// Working values that Spawn_twoHalfShellsMechanics overwrites for every burst before re-seeding
/// the two shells' mechanics.
/// </summary>
private Vector2 initialLocalPos_ofUpperHalfShell;
private Vector2 initialLocalPos_ofLowerHalfShell;
private Vector2 initialSpeed_ofUpperHalfShell;
private Vector2 initialSpeed_ofLowerHalfShell;

/// <summary>
/// Shell corners relative to the rotation point, computed once from the stage's ball radius. The
/// lower shell's corners mirror the upper ones in y.
/// </summary>
private Vector2 unrotatedLocalPos_ofTopRightVtex_ofUpperHalfShell;
private Vector2 unrotatedLocalPos_ofTopLeftVtex_ofUpperHalfShell;
private Vector2 unrotatedLocalPos_ofBottomRightVtex_ofUpperHalfShell;
private Vector2 unrotatedLocalPos_ofBottomLeftVtex_ofUpperHalfShell;
private Vector2 unrotatedLocalPos_ofTopRightVtex_ofLowerHalfShell;
private Vector2 unrotatedLocalPos_ofTopLeftVtex_ofLowerHalfShell;
private Vector2 unrotatedLocalPos_ofBottomRightVtex_ofLowerHalfShell;
private Vector2 unrotatedLocalPos_ofBottomLeftVtex_ofLowerHalfShell;

float burstAnimQuad_vertStretchFactorForFrame8_upperSide;
float burstAnimQuad_vertStretchFactorForFrame8_lowerSide;





/// <summary>
/// Copied from main_script. Multiplying integers by it makes the divisions in this class floating
/// point.
/// </summary>
float int_to_float_1multiplier;
/// <summary>
/// The body runs in a fixed order: stage lookup, shell geometry, range totals, derived sizes, mesh
/// construction, visibility flags, then animation state. Later steps read values set by earlier
/// ones.
/// </summary>
public FlyingObjects_QuadMagazineMesh (
    int given_numberOfQuadsForEnemyBirds,
    int given_numberOfQuadsForBigSizeEnemyBirds,
    int given_numberOfFlapBirdAnims,
    int given_numberOfQuadsForFriendBirds,
    Material given_material,
    float given_widthOfQuads, float given_heightOfQuads
    , float given_extentOfFlapBirdAnim,
    float given_zPos)
    {
        // Requires a scene object named scriptHolder that carries Main_Script_LandeVel. Without it
        // the next line throws and the mesh is never built.
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel> ();
        int_to_float_1multiplier = main_script.int_to_float_1multiplier;

        // Reads main_script.stage, so it must follow the lookup above. It also comes before the
        // range totals.
        CalculateUnrotatedVtexPositionsOfHalfShells(); //has to be called before quadNums-initiation

        // Two shells per burst times 15 bursts gives 30 shell quads.
        numberOfQuadsFor_burstingWhiteBallHalfShells = numberOf_halfShellsPerWhiteBurst * numberOfQuadsFor_whiteBurstTexes;

        numberOfQuadsForNormalSizeEnemies = given_numberOfQuadsForEnemyBirds;
        numberOfQuadsForBigSizeEnemyBirds = given_numberOfQuadsForBigSizeEnemyBirds;
        numberOfFlapBirdAnims = given_numberOfFlapBirdAnims;
        numberOfQuads_glassballsHardwiredToFriends = given_numberOfQuadsForFriendBirds; 


        // Running totals mark where each range ends. Example with 20 enemies, 5 big enemies, 6
        // flap birds and 8 friends: 25, 31, 39, 49, 59, 74, then 104 after the shells and 106
        // after the progress bar.
        numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies =
            numberOfQuadsForNormalSizeEnemies +
            numberOfQuadsForBigSizeEnemyBirds;

        numberOfQuadsFor_enemies_andFlapBirds =
            numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies +
            numberOfFlapBirdAnims;

        numberOfQuadsFor_enemies_andFlapBirds_andHardwiredFriends =
            numberOfQuadsFor_enemies_andFlapBirds +
            numberOfQuads_glassballsHardwiredToFriends;

        numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends = 
            numberOfQuadsFor_enemies_andFlapBirds_andHardwiredFriends +
            numberOfQuads_forSingleGlassDropSplashAssists;

        numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex = 
            numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends +
            numberOfQuads_forMultiDropTex;
            
        numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex = 
            numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex +
             numberOfQuadsFor_whiteBurstTexes;


         numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex + numberOfQuadsFor_burstingWhiteBallHalfShells ;

         numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads_andProgressbar =
            numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads +
            numberOfQuadsForLevelProgressBar;

        // With 0.5825 and 0.0825 the factors are 0.165 and 0.835. Frame 8's quad then reaches
        // 0.165 half heights above its centre and 0.835 below it.
        burstAnimQuad_vertStretchFactorForFrame8_upperSide = 2.0f*(height0to1_whereBurstTexFrame8_hasBeenCutAndStrechedOnUpperSide-0.5f);
        burstAnimQuad_vertStretchFactorForFrame8_lowerSide = 2.0f*(0.5f-height0to1_whereBurstTexFrame8_hasBeenCutAndStrechedOnLowerSide);

        widthOfQuads = given_widthOfQuads;
        heightOfQuads = given_heightOfQuads;

        halfWidthOfQuads = 0.5f*widthOfQuads;
        halfHeightOfQuads = 0.5f*heightOfQuads;
        halfHeightOfProgressBar = 0.5f*heightOfProgressBar;

        // 28 and 26 halve exactly to 14 vertices and 13 triangles per pause bar.
        numberOfVtexesForHalfPauseSymbol = Mathf.RoundToInt(0.5f*numberOfVtexesForPauseSymbol);  //14
        halfNumberOfTrisForPauseSymbol = Mathf.RoundToInt(0.5f*numberOfTrisForPauseSymbol);    //13

        // For a 0.1 wide quad, the burst starts with half width 0.05*0.92 = 0.046.
        initial_halfWidthOfBurstTexQuads = halfWidthOfQuads*sizeFactor_fromEnemy_toBurstTexEnemy;
        initial_halfHeightOfBurstTexQuads = halfHeightOfQuads*sizeFactor_fromEnemy_toBurstTexEnemy;

        zPos = given_zPos;

        extentOfFlapBirdAnim = given_extentOfFlapBirdAnim;
        halfExtentOfFlapBirdAnim = 0.5f*extentOfFlapBirdAnim; 

        // Example with widthOfQuads 0.1: 0.1*2.3*0.7 = 0.161, and a half extent of 0.0805 at size
        // factor 1.
        extentOfSplashAnim = widthOfQuads*sizeFactor_fromGlassBall_toSplashingGlassBall*scaleWholeSplashAnim;
        halfExtentOfSplashAnim_thatMatchesStandardOtherBallSize = 0.5f*extentOfSplashAnim;

        radiusOfPauseSymbolLineEnding = 0.5f*xWidthOfPauseSymbolLine;
        // Needs radiusOfPauseSymbolLineEnding from the line above.
        Calculate_curveDistances_forPauseSymbol();

        // Construction sets sizes and index marks, filling writes the arrays, and configuring
        // hands them to the mesh. quadIsOnScreen_array is created only afterwards, so none of
        // these steps may call a method that reads it.
        ConstructMeshComponents();
        FillMeshArraysInitially();
        ConfigureMeshInitially(given_material);

        // One flag per quad up to the end of the half shells. The progress bar and symbols have no
        // flag.
        quadIsOnScreen_array = new bool[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads];

        flapAnimationProgressPerFupdate_callReducer = new CallReducer(fupdatesForOneFlapAnimationStep);

        // Init_splashAnim allocates the slot arrays that Init_burstTexes_andHalfShells then fills
        // for the burst range, so their order matters.
        Fill_currentFlapAnimationFrame_array_initially();
        Init_splashAnim();
        Init_burstTexes_andHalfShells();

    }








/// <summary>
/// Hides every quad up to the end of the half shells, including the parts kept in the coating and
/// cloud-trail meshes. It restarts the flap timing and pushes those two meshes. This mesh's own
/// vertices reach the GPU only at the next UpdateMesh.
/// </summary>
public virtual void ResetAllQuadsToParkingPos()
{
    //virtual so that game will recognize its overwritten version
    for (int i = 0; i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads; i++)
    {
        Set_oneQuadOffscreen(i);
    }

    // Restarts the call count, so the next flap frame step comes a full interval after the reset.
    flapAnimationProgressPerFupdate_callReducer.ResetCallcountToZero();
    // Set_oneQuadOffscreen edited the vertex arrays of these two meshes for normal enemies and
    // flap birds, so they are uploaded here.
    main_script.stage.whiteballCoatingAnim_mesh.UpdateMesh();
    this.currentlyUsed_cloudTrailMesh.UpdateMesh();
}

/// <summary>
/// newPos is the lower-left corner of a standard-size quad, and most branches use its centre
/// newPos+half size. The ranges are tested one by one and at most one matches. The dynamic-assist
/// range matches none of them and gets only the flag and depth update; its vertices come from
/// Set_centralPosOfOne_splashAnimAssistantGlassBallQuad.
/// </summary>
public void Set_centralPosOfOneQuad(Vector2 newPos, int indexOfQuad)
{
    // Marks the quad as shown and, when it was off screen, writes its depth before the x and y
    // below.
    GgfSetZPosOfQuad(indexOfQuad);

    // Normal enemies are drawn in the white-ball coating mesh at the same quad index and vertex
    // order. Their slot in this mesh stays parked.
    if (indexOfQuad < numberOfQuadsForNormalSizeEnemies)
    {
        main_script.stage.whiteballCoatingAnim_mesh.vticesArray[4 * indexOfQuad].x = newPos.x;
        main_script.stage.whiteballCoatingAnim_mesh.vticesArray[4 * indexOfQuad].y = newPos.y;
        main_script.stage.whiteballCoatingAnim_mesh.vticesArray[4 * indexOfQuad + 1].x = newPos.x + widthOfQuads;
        main_script.stage.whiteballCoatingAnim_mesh.vticesArray[4 * indexOfQuad + 1].y = newPos.y + heightOfQuads;
        main_script.stage.whiteballCoatingAnim_mesh.vticesArray[4 * indexOfQuad + 2].x = main_script.stage.whiteballCoatingAnim_mesh.vticesArray[4 * indexOfQuad + 1].x;
        main_script.stage.whiteballCoatingAnim_mesh.vticesArray[4 * indexOfQuad + 2].y = newPos.y;
        main_script.stage.whiteballCoatingAnim_mesh.vticesArray[4 * indexOfQuad + 3].x = newPos.x;
        main_script.stage.whiteballCoatingAnim_mesh.vticesArray[4 * indexOfQuad + 3].y = main_script.stage.whiteballCoatingAnim_mesh.vticesArray[4 * indexOfQuad + 1].y;
    }

    // Big enemies keep the standard centre and scale the size. Example: width 0.1, factor 1.5, x
    // 2.0 gives left 2.0+0.05-0.075 = 1.975 and right 1.975+0.15 = 2.125.
    if (indexOfQuad >= numberOfQuadsForNormalSizeEnemies
        & indexOfQuad < numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies)
    {
        vticesArray[4 * indexOfQuad].x = newPos.x + halfWidthOfQuads - main_script.stage.bigSizeFactor_forFlyingObjects * halfWidthOfQuads;
        vticesArray[4 * indexOfQuad].y = newPos.y + halfHeightOfQuads - main_script.stage.bigSizeFactor_forFlyingObjects * halfHeightOfQuads;
        vticesArray[4 * indexOfQuad + 1].x = vticesArray[4 * indexOfQuad].x + main_script.stage.bigSizeFactor_forFlyingObjects * widthOfQuads;
        vticesArray[4 * indexOfQuad + 1].y = vticesArray[4 * indexOfQuad].y + main_script.stage.bigSizeFactor_forFlyingObjects * heightOfQuads;
        vticesArray[4 * indexOfQuad + 2].x = vticesArray[4 * indexOfQuad].x + main_script.stage.bigSizeFactor_forFlyingObjects * widthOfQuads;
        vticesArray[4 * indexOfQuad + 2].y = vticesArray[4 * indexOfQuad].y;
        vticesArray[4 * indexOfQuad + 3].x = vticesArray[4 * indexOfQuad].x;
        vticesArray[4 * indexOfQuad + 3].y = vticesArray[4 * indexOfQuad].y + main_script.stage.bigSizeFactor_forFlyingObjects * heightOfQuads;
    }


    if (indexOfQuad >= numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies
    & indexOfQuad < numberOfQuadsFor_enemies_andFlapBirds)
    {
        // Converts into the cloud-trail mesh's local space by adding the difference of the two
        // mesh objects' positions, then centres a square of side extentOfFlapBirdAnim there.
        newCentralPos.x = newPos.x + (meshObject.transform.position.x - currentlyUsed_cloudTrailMesh.meshObject.transform.position.x) + halfWidthOfQuads;
        newCentralPos.y = newPos.y + (meshObject.transform.position.y - currentlyUsed_cloudTrailMesh.meshObject.transform.position.y) + halfHeightOfQuads;


        // Flap birds are drawn only in the cloud-trail mesh. This mesh's vertices for them stay
        // parked.
        index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh = Get_index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh(indexOfQuad);

        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh].x = newCentralPos.x - halfExtentOfFlapBirdAnim;
        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh].y = newCentralPos.y - halfExtentOfFlapBirdAnim;

        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1].x = newCentralPos.x + halfExtentOfFlapBirdAnim;
        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1].y = newCentralPos.y + halfExtentOfFlapBirdAnim;

        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2].x = currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1].x;
        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2].y = currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh].y;

        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3].x = currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh].x;
        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3].y = currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1].y;
    }

    // Friend glass balls are plain standard quads with their lower-left corner at newPos.
    if (indexOfQuad >= numberOfQuadsFor_enemies_andFlapBirds
        & indexOfQuad < numberOfQuadsFor_enemies_andFlapBirds_andHardwiredFriends)
    {
        vticesArray[4 * indexOfQuad].x = newPos.x;
        vticesArray[4 * indexOfQuad].y = newPos.y;
        vticesArray[4 * indexOfQuad + 1].x = newPos.x + widthOfQuads;
        vticesArray[4 * indexOfQuad + 1].y = newPos.y + heightOfQuads;
        vticesArray[4 * indexOfQuad + 2].x = vticesArray[4 * indexOfQuad + 1].x;
        vticesArray[4 * indexOfQuad + 2].y = newPos.y;
        vticesArray[4 * indexOfQuad + 3].x = newPos.x;
        vticesArray[4 * indexOfQuad + 3].y = vticesArray[4 * indexOfQuad + 1].y;
    }

    // Splash drops form a diamond: bottom, top, right and left tips at the current half extent
    // from the centre. Triangles (0,1,2) and (0,3,1) then cover the right and left halves.
    if (indexOfQuad >= numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends
        & indexOfQuad < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex)
        {
        newCentralPos.x = newPos.x + halfWidthOfQuads;
        newCentralPos.y = newPos.y + halfHeightOfQuads;

        vticesArray[4 * indexOfQuad].x = newCentralPos.x ;
        vticesArray[4 * indexOfQuad].y = newCentralPos.y - current_halfExtentOfSplashAnim[indexOfQuad];

        vticesArray[4 * indexOfQuad + 1].x = newCentralPos.x;
        vticesArray[4 * indexOfQuad + 1].y = newCentralPos.y + current_halfExtentOfSplashAnim[indexOfQuad];

        vticesArray[4 * indexOfQuad + 2].x = newCentralPos.x + current_halfExtentOfSplashAnim[indexOfQuad];
        vticesArray[4 * indexOfQuad + 2].y = newCentralPos.y ;

        vticesArray[4 * indexOfQuad + 3].x = newCentralPos.x - current_halfExtentOfSplashAnim[indexOfQuad];
        vticesArray[4 * indexOfQuad + 3].y = newCentralPos.y ;
    }

    // Burst quads grow around the centre with the half sizes that
    // Ggf_setNewPosAndAnimProgress_ofBurstTexes updates.
    if (indexOfQuad >= numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex
        & indexOfQuad < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex)
    {
        newCentralPos.x = newPos.x + halfWidthOfQuads;
        newCentralPos.y = newPos.y + halfHeightOfQuads;

        vticesArray[4 * indexOfQuad].x = newCentralPos.x - current_halfWidthesOfBurstTexQuads[indexOfQuad];
        vticesArray[4 * indexOfQuad].y = newCentralPos.y - current_halfHeightsOfBurstTexQuads[indexOfQuad];

        vticesArray[4 * indexOfQuad + 1].x = newCentralPos.x + current_halfWidthesOfBurstTexQuads[indexOfQuad];
        vticesArray[4 * indexOfQuad + 1].y = newCentralPos.y + current_halfHeightsOfBurstTexQuads[indexOfQuad];

        // From frame 8 on, the vertical span changes to 0.835 half heights below and 0.165 above
        // the centre, so the quad is one half height tall instead of two.
        if (burstAnimReachedFrame8[indexOfQuad])
        {
            vticesArray[4 * indexOfQuad].y = newCentralPos.y - burstAnimQuad_vertStretchFactorForFrame8_lowerSide* current_halfHeightsOfBurstTexQuads[indexOfQuad]; //takes height between lines into account and that only half of the balls overlaps with lowwer line
            vticesArray[4 * indexOfQuad + 1].y = newCentralPos.y + burstAnimQuad_vertStretchFactorForFrame8_upperSide * current_halfHeightsOfBurstTexQuads[indexOfQuad];
        }

        vticesArray[4 * indexOfQuad + 2].x = vticesArray[4 * indexOfQuad + 1].x;
        vticesArray[4 * indexOfQuad + 2].y = vticesArray[4 * indexOfQuad].y;

        vticesArray[4 * indexOfQuad + 3].x = vticesArray[4 * indexOfQuad].x;
        vticesArray[4 * indexOfQuad + 3].y = vticesArray[4 * indexOfQuad + 1].y;
    }

    // Shell corners are the centre plus the rotated offsets from the current_localPos arrays.
    // Those arrays must be filled first, or the shell stays at the offsets of its last update.
    if (indexOfQuad >= numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex
        & indexOfQuad < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads)
    {
        newCentralPos.x = newPos.x + halfWidthOfQuads;
        newCentralPos.y = newPos.y + halfHeightOfQuads;

        vticesArray[4 * indexOfQuad] = newCentralPos + current_localPos_ofBottomLeftVtex_ofHalfShell[indexOfQuad];
        vticesArray[4 * indexOfQuad + 1] =  newCentralPos + current_localPos_ofTopRightVtex_ofHalfShell[indexOfQuad];

        vticesArray[4 * indexOfQuad + 2] = newCentralPos + current_localPos_ofBottomRightVtex_ofHalfShell[indexOfQuad];
        vticesArray[4 * indexOfQuad + 3] = newCentralPos + current_localPos_ofTopLeftVtex_ofHalfShell[indexOfQuad];
    }
}   

/// <summary>
/// Places one assist ball as a square around newPos plus half a quad. Its half extent comes from
/// the parent splash's table, indexed by splash-drop index and assist number 0 to 4. Indices
/// outside the assist range get only the flag and depth update.
/// </summary>
public void Set_centralPosOfOne_splashAnimAssistantGlassBallQuad(Vector2 newPos, int indexOfQuad, int indexOfQuadThatIsTheMultiDropTexOfThisSplash, int numberOfAssistThatThisQuadIsWithinTheSplashCompound_countingFrom0)
{
    GgfSetZPosOfQuad(indexOfQuad);

    if (indexOfQuad >= numberOfQuadsFor_enemies_andFlapBirds_andHardwiredFriends &
    indexOfQuad < numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends)
    {
        newCentralPos.x = newPos.x + halfWidthOfQuads;
        newCentralPos.y = newPos.y + halfHeightOfQuads;

        vticesArray[4 * indexOfQuad].x = newCentralPos.x - current_halfExtentOfSplashAnims_glassBallAssists[indexOfQuadThatIsTheMultiDropTexOfThisSplash][numberOfAssistThatThisQuadIsWithinTheSplashCompound_countingFrom0];
        vticesArray[4 * indexOfQuad].y = newCentralPos.y - current_halfExtentOfSplashAnims_glassBallAssists[indexOfQuadThatIsTheMultiDropTexOfThisSplash][numberOfAssistThatThisQuadIsWithinTheSplashCompound_countingFrom0];

        vticesArray[4 * indexOfQuad + 1].x = newCentralPos.x + current_halfExtentOfSplashAnims_glassBallAssists[indexOfQuadThatIsTheMultiDropTexOfThisSplash][numberOfAssistThatThisQuadIsWithinTheSplashCompound_countingFrom0];
        vticesArray[4 * indexOfQuad + 1].y = newCentralPos.y + current_halfExtentOfSplashAnims_glassBallAssists[indexOfQuadThatIsTheMultiDropTexOfThisSplash][numberOfAssistThatThisQuadIsWithinTheSplashCompound_countingFrom0];

        vticesArray[4 * indexOfQuad + 2].x = newCentralPos.x + current_halfExtentOfSplashAnims_glassBallAssists[indexOfQuadThatIsTheMultiDropTexOfThisSplash][numberOfAssistThatThisQuadIsWithinTheSplashCompound_countingFrom0];
        vticesArray[4 * indexOfQuad + 2].y = newCentralPos.y - current_halfExtentOfSplashAnims_glassBallAssists[indexOfQuadThatIsTheMultiDropTexOfThisSplash][numberOfAssistThatThisQuadIsWithinTheSplashCompound_countingFrom0];

        vticesArray[4 * indexOfQuad + 3].x = newCentralPos.x - current_halfExtentOfSplashAnims_glassBallAssists[indexOfQuadThatIsTheMultiDropTexOfThisSplash][numberOfAssistThatThisQuadIsWithinTheSplashCompound_countingFrom0];
        vticesArray[4 * indexOfQuad + 3].y = newCentralPos.y + current_halfExtentOfSplashAnims_glassBallAssists[indexOfQuadThatIsTheMultiDropTexOfThisSplash][numberOfAssistThatThisQuadIsWithinTheSplashCompound_countingFrom0];
    }
}

/// <summary>
/// Acts only when the quad was flagged off screen, so the depth is written once per visible period.
/// Hiding writes z = 0 through the parking position, which is why it must be written again after
/// each hide.
/// </summary>
private void GgfSetZPosOfQuad(int indexOfQuad)
{
    if (!quadIsOnScreen_array[indexOfQuad])
    {
        quadIsOnScreen_array[indexOfQuad] = true;

        if (indexOfQuad >= numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex
            & indexOfQuad < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex)
        {
            // Burst quads sit at local z 0.1, behind the glass balls and shells, which have
            // negative offsets.
            vticesArray[4 * indexOfQuad].z = 0.1f;
            vticesArray[4 * indexOfQuad + 1].z = 0.1f;
            vticesArray[4 * indexOfQuad + 2].z = 0.1f;
            vticesArray[4 * indexOfQuad + 3].z = 0.1f;
        }

        // This range covers friends, splash assists and splash drops.
        if (indexOfQuad >= numberOfQuadsFor_enemies_andFlapBirds
            & indexOfQuad < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex)
        {
            vticesArray[4 * indexOfQuad].z = zOffset_ofGlassBalls;
            vticesArray[4 * indexOfQuad + 1].z = zOffset_ofGlassBalls;
            vticesArray[4 * indexOfQuad + 2].z = zOffset_ofGlassBalls;
            vticesArray[4 * indexOfQuad + 3].z = zOffset_ofGlassBalls;
        }


        // Half-shell quads get zOffset_ofHalfShells (-0.07), the nearest depth of the three.
        if (indexOfQuad >= numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex
            & indexOfQuad < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads)
        {
            vticesArray[4 * indexOfQuad].z = zOffset_ofHalfShells;
            vticesArray[4 * indexOfQuad + 1].z = zOffset_ofHalfShells;
            vticesArray[4 * indexOfQuad + 2].z = zOffset_ofHalfShells;
            vticesArray[4 * indexOfQuad + 3].z = zOffset_ofHalfShells;
        }
    }
}


/// <summary>
/// Frees the slot for spawn searches and parks its vertices. For normal enemies and flap birds it
/// also parks the matching quad in the coating or cloud-trail mesh.
/// </summary>
public void Set_oneQuadOffscreen(int indexOfQuad) {
    quadIsOnScreen_array[indexOfQuad] = false;

    Hide_oneQuad_withoutSettingOffscreen(indexOfQuad);
    Ggf_alsoSetAssignedWhiteBallCoatingOffscreen(indexOfQuad);
    Ggf_alsoSetAssignedFlapBirdAnimOffscreen(indexOfQuad);
}

/// <summary>
/// The flag stays set, so the slot stays reserved. A later Set_centralPosOfOneQuad then skips the
/// depth write, and the quad keeps the parking z of 0 until it goes through Set_oneQuadOffscreen.
/// </summary>
public void Hide_oneQuad_withoutSettingOffscreen(int indexOfQuad) {
    vticesArray[4 * indexOfQuad] = vtexParkingPos;
    vticesArray[4 * indexOfQuad + 1] = vtexParkingPos;
    vticesArray[4 * indexOfQuad + 2] = vtexParkingPos;
    vticesArray[4 * indexOfQuad + 3] = vtexParkingPos;
}

/// <summary>
/// Only normal enemies have a partner quad in the coating mesh, at the same index.
/// </summary>
private void Ggf_alsoSetAssignedWhiteBallCoatingOffscreen(int indexOfQuad)
{
    if (indexOfQuad < numberOfQuadsForNormalSizeEnemies)
    {
        main_script.stage.whiteballCoatingAnim_mesh.Set_oneQuadOffscreen(indexOfQuad);
    }
}


/// <summary>
/// Flap birds map to their cloud-trail quad through
/// Get_index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh.
/// </summary>
private void Ggf_alsoSetAssignedFlapBirdAnimOffscreen(int indexOfQuad)
{
    if (indexOfQuad >= numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies
       & indexOfQuad < numberOfQuadsFor_enemies_andFlapBirds)
    {
        index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh = Get_index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh(indexOfQuad);

        // Only x and y are parked; the cloud-trail vertices keep their z.
        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh].x = vtexParkingPos.x;
        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1].x = vtexParkingPos.x;
        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2].x = vtexParkingPos.x;
        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3].x = vtexParkingPos.x;
        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh].y = vtexParkingPos.y;
        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1].y = vtexParkingPos.y;
        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2].y = vtexParkingPos.y;
        currentlyUsed_cloudTrailMesh.vticesArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3].y = vtexParkingPos.y;
    }
}

// note UpdateMesh is not supposed to be done when, let's say, a random ball is touched, but only after the animIteration(die via External-BallsManager)
public void UpdateMesh()
{
    if (main_script.endlessFlowModeIsActive)
    {
        // In endless flow mode the bar is parked instead of updated, so its eight vertices
        // collapse to the parking point.
        Set_progressBar_offscreen();
    } else
    {
        // When the stage moved the bar's start x, the anchor and fixed vertices are recomputed
        // before the fill edge. Otherwise only the fill edge moves.
        if(main_script.stage.current_xPos_whereProgressBarBegins != main_script.stage.previous_xPos_whereProgressBarBegins)
        {
            Fetch_lowLeftPosAndSizeOfProgressbar();
            Set_staticVticesAtProgressbar();
            Set_dynamicVticesAtProgressbar(Get_currentLevelProgress_0to1());
        } else
        {
            Set_dynamicVticesAtProgressbar(Get_currentLevelProgress_0to1());
        }
    }
    
    // Assigning the array sends the whole vertex set to the mesh each call. Vertex changes made
    // between calls become visible only here.
    mesh.vertices = vticesArray;



    // The flag is set by burst frame changes and flap frame steps. Static frames then cost no UV
    // upload.
    if (visibleAnimationProceededSinceLast_updateMesh)
    {
        mesh.uv = uvArray;
        visibleAnimationProceededSinceLast_updateMesh = false;
    }
    
    
}

/// <summary>
/// Steps one flap bird to the next of the 8 frames through main_script.LoopArrayIndex and writes
/// that frame's UVs into the cloud-trail mesh.
/// </summary>
void IterateFlapBirdAnimationFrame(int indexOfConcernedQuad)
{
    currentFlapAnimationFrame_array[indexOfConcernedQuad] = main_script.LoopArrayIndex(currentFlapAnimationFrame_array[indexOfConcernedQuad] + 1, numberOfFramesForFlapBirdAnimation);
    SetUVsForFlapBirdAnimationFrame(indexOfConcernedQuad, currentFlapAnimationFrame_array[indexOfConcernedQuad]);
}

    /// <summary>
    /// The frames form a grid of 0.125-sized cells: frames 0 to 3 lie in the row v 0.125 to 0.25
    /// and frames 4 to 7 in the row v 0 to 0.125, stepping u by 0.125. uv4 uses the same cells
    /// shifted 0.5 in u. Any other frame number leaves the UVs unchanged.
    /// </summary>
    void SetUVsForFlapBirdAnimationFrame(int indexOfConcernedQuad, int newAnimationFrame)
{   
    index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh = Get_index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh(indexOfConcernedQuad);

    if (newAnimationFrame == 0)
    {
        // Vertex order matches the quad layout: lower-left, top-right, bottom-right, top-left.
        // Frame 0 is the cell u 0 to 0.125, v 0.125 to 0.25.
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0, 0.125f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.125f, 0.25f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.125f, 0.125f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0, 0.25f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.5f, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.625f, 0.25f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.625f, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.5f, 0.25f);
    }

    if (newAnimationFrame == 1)
    {
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.125f, 0.125f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.25f, 0.25f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.25f, 0.125f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.125f, 0.25f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.625f, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.75f, 0.25f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.75f, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.625f, 0.25f);
    }

    if (newAnimationFrame == 2)
    {
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.25f, 0.125f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.375f, 0.25f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.375f, 0.125f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.25f, 0.25f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.75f, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.875f, 0.25f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.875f, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.75f, 0.25f);
    }

    if (newAnimationFrame == 3)
    {
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.375f, 0.125f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.5f, 0.25f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.5f, 0.125f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.375f, 0.25f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.875f, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(1, 0.25f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(1, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.875f, 0.25f);
    }

    if (newAnimationFrame == 4)
    {
        // Frame 4 starts the lower row, v 0 to 0.125, back at u 0.
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0, 0);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.125f, 0.125f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.125f, 0);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.5f, 0);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.625f, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.625f, 0);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.5f, 0.125f);
    }

    if (newAnimationFrame == 5)
    {
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.125f, 0);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.25f, 0.125f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.25f, 0);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.125f, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.625f, 0);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.75f, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.75f, 0);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.625f, 0.125f);
    }

    if (newAnimationFrame == 6)
    {
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.25f, 0);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.375f, 0.125f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.375f, 0);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.25f, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.75f, 0);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.875f, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.875f, 0);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.75f, 0.125f);
    }

    if (newAnimationFrame == 7)
    {
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.375f, 0);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(0.5f, 0.125f);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(0.5f, 0);
        currentlyUsed_cloudTrailMesh.uvArray[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.375f, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh] = new Vector2(0.875f, 0);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 1] = new Vector2(1, 0.125f);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 2] = new Vector2(1, 0);
        currentlyUsed_cloudTrailMesh.uv4Array[index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh + 3] = new Vector2(0.875f, 0.125f);
    }
}

/// <summary>
/// Advances the splash, burst and shell mechanics by one step and steps the flap frames when the
/// reducer fires. It writes vertices only where a burst enters frame 8; the other positions follow
/// in Ggf_setNewPosAndAnimProgress_ofSplashAnimsAndBurstTexes.
/// </summary>
public void IterateAnimationCounter()
{
    IterateSplashAnims();
    IterateBurstingBallAnims();
    IterateHalfShellsAnims();

    // flapBirdAnim
    flapAnimationProgressPerFupdate_callReducer.Call();

    if (flapAnimationProgressPerFupdate_callReducer.Get_currentCallWillBeExecuted())
    {
            for (int i = numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies;
            i < numberOfQuadsFor_enemies_andFlapBirds; i++)
        {
           // Only visible flap birds advance. Hidden ones keep their frame until they show again.
           if (quadIsOnScreen_array[i])
            {
                IterateFlapBirdAnimationFrame(i);
                visibleAnimationProceededSinceLast_updateMesh = true;
            }
        }
    }
}



        /// <summary>
        /// Lays out the vertex and triangle index marks and allocates the arrays. The progress bar,
        /// pause symbol and camera symbol sit in that order after the quad ranges.
        /// </summary>
        private void ConstructMeshComponents()
        {
            meshObject = new GameObject("FlyingObjects_QuadMagazineMesh");
            mesh = new Mesh();

            // Example with 104 quads before the bar: the bar starts at vertex 416, the pause
            // symbol at 424, the camera outline at 452 and the circle at 468, which gives 492
            // vertices.
            indexThatMarksFirstVtexOfProgressBar = 4*numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads;
            indexThatMarksFirstVtexOfPauseSymbol = 4*numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads_andProgressbar;

            indexThatMarksFirstVtexOfCameraSymbols_outerLine = indexThatMarksFirstVtexOfPauseSymbol + numberOfVtexesForPauseSymbol;
            

            indexThatMarksFirstVtexOfCameraSymbols_Circle = indexThatMarksFirstVtexOfCameraSymbols_outerLine + numberOfVtexes_forCameraSymbols_outerLine;


            numberOfVtices =
            indexThatMarksFirstVtexOfCameraSymbols_Circle +
            numberOfVtexes_forCameraSymbols_Circle;

            // Two triangles per quad, including the two bar quads. With 106 quads that is 212,
            // plus 26+16+24 for the symbols, giving 278 triangles and 834 indices.
            numberOfTrisForQuads = 2 * numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads_andProgressbar;

            numberOfTris =
            numberOfTrisForQuads +
            numberOfTrisForPauseSymbol +
            numberOfTris_forCameraSymbols_outerLine +
            numberOfTris_forCameraSymbols_Circle;


            vticesArray = new Vector3[numberOfVtices];
            normalsArray = new Vector3[numberOfVtices];
            uvArray = new Vector2[numberOfVtices];
            trisArray = new int[3 * numberOfTris];


            // Symbol triangles follow the quad triangles. With 106 quads the left pause bar spans
            // 212 to 224, the right bar 225 to 237, the camera outline starts at 238 and the
            // circle at 254.
            firstTriOfPauseSymbolsLeftLine = 2* numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads_andProgressbar;
            lastTriOfPauseSymbolsLeftLine = firstTriOfPauseSymbolsLeftLine + halfNumberOfTrisForPauseSymbol-1;
            firstTriOfPauseSymbolsRightLine = firstTriOfPauseSymbolsLeftLine + halfNumberOfTrisForPauseSymbol;
            lastTriOfPauseSymbolsRightLine = firstTriOfPauseSymbolsLeftLine + numberOfTrisForPauseSymbol-1;

            firstTriOfCameraSymbolsOuterLine = lastTriOfPauseSymbolsRightLine + 1;

            firstTriOfCameraSymbolsCircle = firstTriOfCameraSymbolsOuterLine + numberOfTris_forCameraSymbols_outerLine;
        }

        /// <summary>
        /// Vertices, triangles, normals and UVs are filled before ConfigureMeshInitially hands them
        /// to the mesh.
        /// </summary>
        private void FillMeshArraysInitially()
        {
            FillVticesArrayInitially();
            FillTrisArrayInitially();
            FillNormalsArrayInitially();
            FillUVArrayInitially();
        }

        /// <summary>
        /// Only the quad ranges are parked here. The bar and symbol vertices are computed right
        /// after.
        /// </summary>
        private void FillVticesArrayInitially()
        {
           //  so that vertixes which are not used yet are not displayed somewhere where they will overlap with real vertixes 
            for (int i = 0; i < indexThatMarksFirstVtexOfProgressBar; i++)
            {
                vticesArray[i].x = vtexParkingPos.x;
                vticesArray[i].y = vtexParkingPos.y;
                vticesArray[i].z = vtexParkingPos.z;
            }

            // Fetch derives the bar width from topRightPos_ofProgressbar, which only the public
            // Set_topRightPosOfProgressBar writes. With progress 0 the fill quad starts with zero
            // width.
            Fetch_lowLeftPosAndSizeOfProgressbar();
            Set_zValueOfVticesForPosOfProgressbar();
            Set_staticVticesAtProgressbar();
            Set_dynamicVticesAtProgressbar(0);
            
            

            Set_zValueOfVticesForPosOfPauseAndCameraSymbol();
            Set_vtexesForPauseSymbol();
            Set_vtexesForCameraSymbol();
        }

    /// <summary>
    /// The transform adds zPos back, so these vertices end up 0.005 beyond the stage's in-game text
    /// z in world space.
    /// </summary>
    private void Set_zValueOfVticesForPosOfProgressbar()
    {
        for (int i = indexThatMarksFirstVtexOfProgressBar; i < indexThatMarksFirstVtexOfProgressBar +8; i++)
        {
            vticesArray[i].z = -zPos+main_script.stage.zPos_ofInGameTexts+0.005f;
        }
    }

    /// <summary>
    /// Writes the bar's y values and the background's right x, which change only when the bar's
    /// anchor moves.
    /// </summary>
    private void Set_staticVticesAtProgressbar()
    {
        vticesArray[indexThatMarksFirstVtexOfProgressBar].y = lowLeftPos_ofProgressbar.y;
        vticesArray[indexThatMarksFirstVtexOfProgressBar + 1].x = topRightPos_ofProgressbar.x;
        vticesArray[indexThatMarksFirstVtexOfProgressBar + 1].y = topRightPos_ofProgressbar.y;
        vticesArray[indexThatMarksFirstVtexOfProgressBar + 2].x = topRightPos_ofProgressbar.x;
        vticesArray[indexThatMarksFirstVtexOfProgressBar + 2].y = lowLeftPos_ofProgressbar.y;
        
        vticesArray[indexThatMarksFirstVtexOfProgressBar + 3].y = topRightPos_ofProgressbar.y;
        
        vticesArray[indexThatMarksFirstVtexOfProgressBar + 4].y = lowLeftPos_ofProgressbar.y;
        vticesArray[indexThatMarksFirstVtexOfProgressBar + 5].y = topRightPos_ofProgressbar.y;
        vticesArray[indexThatMarksFirstVtexOfProgressBar + 6].y = lowLeftPos_ofProgressbar.y;
        vticesArray[indexThatMarksFirstVtexOfProgressBar + 7].y = topRightPos_ofProgressbar.y;
    }

    /// <summary>
    /// Fill edge x = left + progress*width. Example: left 0.2, width 0.15, progress 0.4 gives 0.26
    /// for vertices 5 and 6.
    /// </summary>
    private void Set_dynamicVticesAtProgressbar(float levelProgress_0to1)
    {
        vticesArray[indexThatMarksFirstVtexOfProgressBar].x = lowLeftPos_ofProgressbar.x;
        
        vticesArray[indexThatMarksFirstVtexOfProgressBar+3].x = lowLeftPos_ofProgressbar.x;
        vticesArray[indexThatMarksFirstVtexOfProgressBar + 4].x = lowLeftPos_ofProgressbar.x;
       
        vticesArray[indexThatMarksFirstVtexOfProgressBar + 7].x = lowLeftPos_ofProgressbar.x;
        vticesArray[indexThatMarksFirstVtexOfProgressBar + 5].x = lowLeftPos_ofProgressbar.x + levelProgress_0to1* currentWidthOfProgressBar;
        vticesArray[indexThatMarksFirstVtexOfProgressBar + 6].x = lowLeftPos_ofProgressbar.x + levelProgress_0to1 * currentWidthOfProgressBar;
    }

    /// <summary>
    /// Covers every vertex from the pause symbol to the end, so the camera symbol shares the depth.
    /// </summary>
    private void Set_zValueOfVticesForPosOfPauseAndCameraSymbol()
    {
        for (int i = indexThatMarksFirstVtexOfPauseSymbol; i < numberOfVtices; i++)
        {
            
            vticesArray[i].z = -zPos+main_script.stage.zPos_ofInGameTexts+0.005f;
        }
    }

    /// <summary>
    /// Outlines one bar for a fan around vertex 0: left edge, rounded top cap from vertex 2 to 6
    /// peaking at vertex 4 (one cap radius above the top), right edge, then the mirrored bottom cap
    /// from vertex 9 to 13.
    /// </summary>
    private void Set_vtexesForPauseSymbol()
    {
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol].x = lowLeftPos_ofPauseSymbol.x;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol].y = lowLeftPos_ofPauseSymbol.y;

        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 1].x = lowLeftPos_ofPauseSymbol.x;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 1].y = lowLeftPos_ofPauseSymbol.y + yHeightExtentOfPauseSymbol;

        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 2].x = lowLeftPos_ofPauseSymbol.x + absXDistanceAtPauseSymbol_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 2].y = lowLeftPos_ofPauseSymbol.y + yHeightExtentOfPauseSymbol + absYDistanceAtPauseSymbol_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 3].x = lowLeftPos_ofPauseSymbol.x + radiusOfPauseSymbolLineEnding - absXDistanceAtPauseSymbol_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 3].y = lowLeftPos_ofPauseSymbol.y + yHeightExtentOfPauseSymbol + radiusOfPauseSymbolLineEnding - absYDistanceAtPauseSymbol_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 4].x = lowLeftPos_ofPauseSymbol.x + radiusOfPauseSymbolLineEnding;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 4].y = lowLeftPos_ofPauseSymbol.y + yHeightExtentOfPauseSymbol + radiusOfPauseSymbolLineEnding;

        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 5].x = lowLeftPos_ofPauseSymbol.x + radiusOfPauseSymbolLineEnding + absXDistanceAtPauseSymbol_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 5].y = lowLeftPos_ofPauseSymbol.y + yHeightExtentOfPauseSymbol + radiusOfPauseSymbolLineEnding - absYDistanceAtPauseSymbol_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 6].x = lowLeftPos_ofPauseSymbol.x + xWidthOfPauseSymbolLine - absXDistanceAtPauseSymbol_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 6].y = lowLeftPos_ofPauseSymbol.y + yHeightExtentOfPauseSymbol + absYDistanceAtPauseSymbol_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 7].x = lowLeftPos_ofPauseSymbol.x + xWidthOfPauseSymbolLine;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 7].y = lowLeftPos_ofPauseSymbol.y + yHeightExtentOfPauseSymbol;

        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 8].x = lowLeftPos_ofPauseSymbol.x + xWidthOfPauseSymbolLine;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 8].y = lowLeftPos_ofPauseSymbol.y;

        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 9].x = lowLeftPos_ofPauseSymbol.x + xWidthOfPauseSymbolLine - absXDistanceAtPauseSymbol_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 9].y = lowLeftPos_ofPauseSymbol.y - absYDistanceAtPauseSymbol_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 10].x = lowLeftPos_ofPauseSymbol.x + radiusOfPauseSymbolLineEnding + absXDistanceAtPauseSymbol_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 10].y = lowLeftPos_ofPauseSymbol.y - radiusOfPauseSymbolLineEnding + absYDistanceAtPauseSymbol_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 11].x = lowLeftPos_ofPauseSymbol.x + radiusOfPauseSymbolLineEnding;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 11].y = lowLeftPos_ofPauseSymbol.y - radiusOfPauseSymbolLineEnding;

        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 12].x = lowLeftPos_ofPauseSymbol.x + radiusOfPauseSymbolLineEnding - absXDistanceAtPauseSymbol_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 12].y = lowLeftPos_ofPauseSymbol.y - radiusOfPauseSymbolLineEnding + absYDistanceAtPauseSymbol_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 13].x = lowLeftPos_ofPauseSymbol.x + absXDistanceAtPauseSymbol_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[indexThatMarksFirstVtexOfPauseSymbol + 13].y = lowLeftPos_ofPauseSymbol.y - absYDistanceAtPauseSymbol_fromStraightCirclePoint_toFarerPointOnCurve;

        // The right bar copies the 14 left-bar vertices shifted 0.01125 in x.
        for (int i = 0; i < numberOfVtexesForHalfPauseSymbol; i++)
        {
            vticesArray[indexThatMarksFirstVtexOfPauseSymbol + numberOfVtexesForHalfPauseSymbol+i].x = vticesArray[indexThatMarksFirstVtexOfPauseSymbol + i].x + xDistance_fromFirstToSecondPauseSymbolLine;
            vticesArray[indexThatMarksFirstVtexOfPauseSymbol + numberOfVtexesForHalfPauseSymbol+i].y = vticesArray[indexThatMarksFirstVtexOfPauseSymbol + i].y;
        }

        // Adds half a quad size to cancel the mesh object's transform offset, so the symbol lands
        // at its listed coordinates.
        for (int i = indexThatMarksFirstVtexOfPauseSymbol; i < indexThatMarksFirstVtexOfPauseSymbol+ numberOfVtexesForPauseSymbol; i++)
        {
            vticesArray[i].x = vticesArray[i].x + 0.5f*widthOfQuads;
            vticesArray[i].y = vticesArray[i].y + 0.5f*heightOfQuads;
        }
    }

    /// <summary>
    /// Outline points run bottom-left, top-left, bump foot, bump top, bump top, bump foot,
    /// top-right, bottom-right. Each inner partner sits 8 indices later, moved in by the line
    /// width. The circle rings are added after them, and then the same half-quad shift as the pause
    /// symbol.
    /// </summary>
    void Set_vtexesForCameraSymbol()
    {
        halfWidth_ofCameraSymbol = 0.5f * width_ofCameraSymbol;
        halfHeight_ofCameraSymbol_withoutBump = 0.5f * height_ofCameraSymbol_withoutBump;

        centralPos_ofUnbumpedCameraSymbolSquare = posOfLowerLineCenter_ofUnbumpedCameraSymbolSquare;
        centralPos_ofUnbumpedCameraSymbolSquare.y = centralPos_ofUnbumpedCameraSymbolSquare.y + halfHeight_ofCameraSymbol_withoutBump;

        vector2_fromCameraSymbolsLowLeftCornerOutside_toLowLeftCornerInside = new Vector2(width_ofLines_ofCameraSymbol, width_ofLines_ofCameraSymbol);

        halfWidth_ofCameraSymbolBump_atHisLowerSide_atOutsideOfLine = 0.5f * width_ofCameraSymbolBump_atHisLowerSide_atOutsideOfLine;
        halfWidth_ofCameraSymbolBump_atHisUpperSide_atOutsideOfLine = 0.5f * width_ofCameraSymbolBump_atHisUpperSide_atOutsideOfLine;

        // Slope of the bump's slanted side: rise 0.0255-0.02 = 0.0055 over run 0.5*(0.022-0.015) =
        // 0.0035.
        angleRad_ofCameraSymbolsBump = MyMath.Get_AngleRadFromM((height_ofCameraSymbol_withBump - height_ofCameraSymbol_withoutBump) / (0.5f * (width_ofCameraSymbolBump_atHisLowerSide_atOutsideOfLine - width_ofCameraSymbolBump_atHisUpperSide_atOutsideOfLine)));

        // On the slanted sides the inner partner is moved in x by line width times the cosine of
        // that angle rather than the full width.
        xSpan_fromOuterToInnerVtex_insideAVtexPair_atTheSteepPart_ofTheCameraSymbol = width_ofLines_ofCameraSymbol * Mathf.Cos(angleRad_ofCameraSymbolsBump);

        height_ofCameraSymbolsBump = height_ofCameraSymbol_withBump - height_ofCameraSymbol_withoutBump;

        centerOf_cameraSymbolsCircle = centralPos_ofUnbumpedCameraSymbolSquare;
        centerOf_cameraSymbolsCircle.y = centerOf_cameraSymbolsCircle.y + yOffset_ofCircle_fromUnbumpedCameraSquareCenter;

        radius_ofCirclesInnerLine_ofCameraSymbol = radius_ofCirclesOuterLine_ofCameraSymbol - width_ofLines_ofCameraSymbol;


        // 24 and 16 halve to 12 circle points per ring and 8 outline points per ring. The inner
        // ring's index offset comes from these halves.
        halfNumberOfVticesFor_cameraSymbolsCircle = Mathf.RoundToInt(0.5f * numberOfVtexes_forCameraSymbols_Circle);
        halfNumberOfVticesFor_cameraSymbolsOuterLine = Mathf.RoundToInt(0.5f * numberOfVtexes_forCameraSymbols_outerLine);

        //LEFT SIDE OF CAMERA-SYMBOL
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine].x = centralPos_ofUnbumpedCameraSymbolSquare.x - halfWidth_ofCameraSymbol;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine].y = centralPos_ofUnbumpedCameraSymbolSquare.y - halfHeight_ofCameraSymbol_withoutBump;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine].x = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine].x + vector2_fromCameraSymbolsLowLeftCornerOutside_toLowLeftCornerInside.x;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine].y + vector2_fromCameraSymbolsLowLeftCornerOutside_toLowLeftCornerInside.y;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 1].x = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine].x;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 1].y = centralPos_ofUnbumpedCameraSymbolSquare.y + halfHeight_ofCameraSymbol_withoutBump;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 1].x = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine].x;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 1].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 1].y - vector2_fromCameraSymbolsLowLeftCornerOutside_toLowLeftCornerInside.y;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 2].x = centralPos_ofUnbumpedCameraSymbolSquare.x - halfWidth_ofCameraSymbolBump_atHisLowerSide_atOutsideOfLine;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 2].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 1].y;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 2].x = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 2].x + xSpan_fromOuterToInnerVtex_insideAVtexPair_atTheSteepPart_ofTheCameraSymbol;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 2].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 1].y;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 3].x = centralPos_ofUnbumpedCameraSymbolSquare.x - halfWidth_ofCameraSymbolBump_atHisUpperSide_atOutsideOfLine;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 3].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 2].y + height_ofCameraSymbolsBump;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 3].x = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 3].x + xSpan_fromOuterToInnerVtex_insideAVtexPair_atTheSteepPart_ofTheCameraSymbol;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 3].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 3].y - width_ofLines_ofCameraSymbol;

        //RIGHT SIDE OF CAMERA-SYMBOL
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 4].x = centralPos_ofUnbumpedCameraSymbolSquare.x + halfWidth_ofCameraSymbolBump_atHisUpperSide_atOutsideOfLine;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 4].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 3].y;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 4].x = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 4].x - xSpan_fromOuterToInnerVtex_insideAVtexPair_atTheSteepPart_ofTheCameraSymbol;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 4].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 3].y;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 5].x = centralPos_ofUnbumpedCameraSymbolSquare.x + halfWidth_ofCameraSymbolBump_atHisLowerSide_atOutsideOfLine;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 5].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 2].y;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 5].x = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 5].x - xSpan_fromOuterToInnerVtex_insideAVtexPair_atTheSteepPart_ofTheCameraSymbol;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 5].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 1].y;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 6].x = centralPos_ofUnbumpedCameraSymbolSquare.x + halfWidth_ofCameraSymbol;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 6].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 1].y;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 6].x = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 6].x - vector2_fromCameraSymbolsLowLeftCornerOutside_toLowLeftCornerInside.x;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 6].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 1].y;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 7].x = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 6].x;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + 7].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine].y;

        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 7].x = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 6].x;
        vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine + 7].y = vticesArray[indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfVticesFor_cameraSymbolsOuterLine].y;

        // Consecutive indices step the angle by 2π/12, or 30 degrees, so each ring has 12 evenly
        // spaced points. Each outer point and its inner partner share one angle.
        for (int i = indexThatMarksFirstVtexOfCameraSymbols_Circle;
            i < indexThatMarksFirstVtexOfCameraSymbols_Circle + halfNumberOfVticesFor_cameraSymbolsCircle;
            i++)
        {
            current_angleRad = 2 * Mathf.PI * (MyMath.int_to_float_1multiplier * (i) / (MyMath.int_to_float_1multiplier * halfNumberOfVticesFor_cameraSymbolsCircle));
            current_cos = Mathf.Cos(current_angleRad); //( --done runTime: putting this in extra thing did not help at all
            current_sin = Mathf.Sin(current_angleRad);

            vticesArray[i].x = centerOf_cameraSymbolsCircle.x + radius_ofCirclesOuterLine_ofCameraSymbol * current_cos; //( --done runTime: took u and v out of this, 18.4.24:no significant improvement
            vticesArray[i].y = centerOf_cameraSymbolsCircle.y + radius_ofCirclesOuterLine_ofCameraSymbol * current_sin;

            vticesArray[i + halfNumberOfVticesFor_cameraSymbolsCircle].x = centerOf_cameraSymbolsCircle.x + radius_ofCirclesInnerLine_ofCameraSymbol * current_cos;
            vticesArray[i + halfNumberOfVticesFor_cameraSymbolsCircle].y = centerOf_cameraSymbolsCircle.y + radius_ofCirclesInnerLine_ofCameraSymbol * current_sin;
        }

        // transformation to lowerLeftOriginPosOn the quad
        for (int i = indexThatMarksFirstVtexOfCameraSymbols_outerLine; i < numberOfVtices; i++)
        {
            vticesArray[i].x = vticesArray[i].x + 0.5f * widthOfQuads;
            vticesArray[i].y = vticesArray[i].y + 0.5f * heightOfQuads;
        }
    }

    /// <summary>
    /// Writes quad triangles for every quad including the progress bar, then the pause fans, the
    /// camera outline band and the circle band.
    /// </summary>
    private void FillTrisArrayInitially()
        {
            for (int i = 0; i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads_andProgressbar; i++)
            {   // unity (and therefore arrays) use clockwise triangles as inner side
                // lowerleft triangle
                trisArray[i * 6] = 4 * i;
                trisArray[1 + i * 6] = 4 * i + 1;
                trisArray[2 + i * 6] = 4 * i + 2;

                // upper right
                trisArray[3 + i * 6] = 4 * i;
                trisArray[4 + i * 6] = 4 * i + 3;
                trisArray[5 + i * 6] = 4 * i + 1;
            }

            // Fan around each bar's first vertex: triangle k uses vertices 0, k+1 and k+2 of that
            // bar.
            for (int i = firstTriOfPauseSymbolsLeftLine; i < lastTriOfPauseSymbolsLeftLine; i++)
            {
                trisArray[3 * i] = indexThatMarksFirstVtexOfPauseSymbol;
                trisArray[1 + 3 * i] = indexThatMarksFirstVtexOfPauseSymbol + (i - firstTriOfPauseSymbolsLeftLine) + 1;
                trisArray[2 + 3 * i] = indexThatMarksFirstVtexOfPauseSymbol + (i - firstTriOfPauseSymbolsLeftLine) + 2;
            }

            for (int i = firstTriOfPauseSymbolsRightLine; i < lastTriOfPauseSymbolsRightLine; i++)
            {
                trisArray[3 * i] = indexThatMarksFirstVtexOfPauseSymbol + numberOfVtexesForHalfPauseSymbol;
                trisArray[1 + 3 * i] = indexThatMarksFirstVtexOfPauseSymbol + numberOfVtexesForHalfPauseSymbol + (i - firstTriOfPauseSymbolsRightLine) + 1;
                trisArray[2 + 3 * i] = indexThatMarksFirstVtexOfPauseSymbol + numberOfVtexesForHalfPauseSymbol + (i - firstTriOfPauseSymbolsRightLine) + 2;
            }

            // 8, which also serves below as the index distance from an outer outline point to its
            // inner partner. The outline's vertex and triangle counts must therefore stay equal.
            halfNumberOfTris_forCameraSymbolsOuterLine = Mathf.RoundToInt(0.5f * numberOfTris_forCameraSymbols_outerLine);

            // Each step joins outer points k and k+1 with inner point k, and inner k, outer k+1
            // and inner k+1. The last step wraps to outer 0 and inner 0 to close the outline band.
            for (int i = firstTriOfCameraSymbolsOuterLine;
                i < firstTriOfCameraSymbolsOuterLine + halfNumberOfTris_forCameraSymbolsOuterLine; i++)
            {
                if (i == firstTriOfCameraSymbolsOuterLine + halfNumberOfTris_forCameraSymbolsOuterLine - 1)
                {
                    trisArray[3 * i] = indexThatMarksFirstVtexOfCameraSymbols_outerLine + i - firstTriOfCameraSymbolsOuterLine;
                    trisArray[1 + 3 * i] = indexThatMarksFirstVtexOfCameraSymbols_outerLine;
                    trisArray[2 + 3 * i] = indexThatMarksFirstVtexOfCameraSymbols_outerLine + i - firstTriOfCameraSymbolsOuterLine + halfNumberOfTris_forCameraSymbolsOuterLine;

                    trisArray[3 * (i + halfNumberOfTris_forCameraSymbolsOuterLine)] = indexThatMarksFirstVtexOfCameraSymbols_outerLine + i - firstTriOfCameraSymbolsOuterLine + halfNumberOfTris_forCameraSymbolsOuterLine;
                    trisArray[1 + 3 * (i + halfNumberOfTris_forCameraSymbolsOuterLine)] = indexThatMarksFirstVtexOfCameraSymbols_outerLine;
                    trisArray[2 + 3 * (i + halfNumberOfTris_forCameraSymbolsOuterLine)] = indexThatMarksFirstVtexOfCameraSymbols_outerLine + halfNumberOfTris_forCameraSymbolsOuterLine;
                }
                else
                {
                    trisArray[3 * i] = indexThatMarksFirstVtexOfCameraSymbols_outerLine + i - firstTriOfCameraSymbolsOuterLine;
                    trisArray[1 + 3 * i] = indexThatMarksFirstVtexOfCameraSymbols_outerLine + i - firstTriOfCameraSymbolsOuterLine + 1;
                    trisArray[2 + 3 * i] = indexThatMarksFirstVtexOfCameraSymbols_outerLine + i - firstTriOfCameraSymbolsOuterLine + halfNumberOfTris_forCameraSymbolsOuterLine;

                    trisArray[3 * (i + halfNumberOfTris_forCameraSymbolsOuterLine)] = indexThatMarksFirstVtexOfCameraSymbols_outerLine + i - firstTriOfCameraSymbolsOuterLine + halfNumberOfTris_forCameraSymbolsOuterLine;
                    trisArray[1 + 3 * (i + halfNumberOfTris_forCameraSymbolsOuterLine)] = indexThatMarksFirstVtexOfCameraSymbols_outerLine + i - firstTriOfCameraSymbolsOuterLine + 1;
                    trisArray[2 + 3 * (i + halfNumberOfTris_forCameraSymbolsOuterLine)] = indexThatMarksFirstVtexOfCameraSymbols_outerLine + i - firstTriOfCameraSymbolsOuterLine + halfNumberOfTris_forCameraSymbolsOuterLine + 1;
                }
            }

            // Same band pattern between the 12 outer and 12 inner circle points, with the last
            // step wrapping back to index 0 of both rings.
            for (int i = firstTriOfCameraSymbolsCircle;
                i < firstTriOfCameraSymbolsCircle + halfNumberOfVticesFor_cameraSymbolsCircle; i++)
            {
                if (i == firstTriOfCameraSymbolsCircle + halfNumberOfVticesFor_cameraSymbolsCircle - 1)
                {
                    trisArray[3 * i] = indexThatMarksFirstVtexOfCameraSymbols_Circle + i - firstTriOfCameraSymbolsCircle;
                    trisArray[1 + 3 * i] = indexThatMarksFirstVtexOfCameraSymbols_Circle + i - firstTriOfCameraSymbolsCircle + halfNumberOfVticesFor_cameraSymbolsCircle;
                    trisArray[2 + 3 * i] = indexThatMarksFirstVtexOfCameraSymbols_Circle;

                    trisArray[3 * (i + halfNumberOfVticesFor_cameraSymbolsCircle)] = indexThatMarksFirstVtexOfCameraSymbols_Circle + i - firstTriOfCameraSymbolsCircle + halfNumberOfVticesFor_cameraSymbolsCircle;
                    trisArray[1 + 3 * (i + halfNumberOfVticesFor_cameraSymbolsCircle)] = indexThatMarksFirstVtexOfCameraSymbols_Circle + halfNumberOfVticesFor_cameraSymbolsCircle;
                    trisArray[2 + 3 * (i + halfNumberOfVticesFor_cameraSymbolsCircle)] = indexThatMarksFirstVtexOfCameraSymbols_Circle;
                }
                else
                {
                    trisArray[3 * i] = indexThatMarksFirstVtexOfCameraSymbols_Circle + i - firstTriOfCameraSymbolsCircle;
                    trisArray[1 + 3 * i] = indexThatMarksFirstVtexOfCameraSymbols_Circle + i - firstTriOfCameraSymbolsCircle + halfNumberOfVticesFor_cameraSymbolsCircle;
                    trisArray[2 + 3 * i] = indexThatMarksFirstVtexOfCameraSymbols_Circle + i - firstTriOfCameraSymbolsCircle + 1;

                    trisArray[3 * (i + halfNumberOfVticesFor_cameraSymbolsCircle)] = indexThatMarksFirstVtexOfCameraSymbols_Circle + i - firstTriOfCameraSymbolsCircle + halfNumberOfVticesFor_cameraSymbolsCircle;
                    trisArray[1 + 3 * (i + halfNumberOfVticesFor_cameraSymbolsCircle)] = indexThatMarksFirstVtexOfCameraSymbols_Circle + i - firstTriOfCameraSymbolsCircle + halfNumberOfVticesFor_cameraSymbolsCircle + 1;
                    trisArray[2 + 3 * (i + halfNumberOfVticesFor_cameraSymbolsCircle)] = indexThatMarksFirstVtexOfCameraSymbols_Circle + i - firstTriOfCameraSymbolsCircle + 1;
                }
            }
        }

        private void FillNormalsArrayInitially()
        {
            // Every normal points toward -z, as the mesh is a flat sheet in the xy plane.
            for (int i = 0; i < numberOfVtices; i++)
            {
                normalsArray[i] = new Vector3(0, 0, -1);
            }
        }

        /// <summary>
        /// Assigns each range its texture region. Enemies get (0,0) at every corner, and the burst
        /// range stays at (0,0) until Set_burstAnimFrame writes a frame at spawn.
        /// </summary>
        private void FillUVArrayInitially()
        {
            for (int i = 0; i < numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies; i++)
            {
                uvArray[4 * i] = new Vector2(0, 0);
                uvArray[4 * i + 1] = new Vector2(0, 0);
                uvArray[4 * i + 2] = new Vector2(0, 0);
                uvArray[4 * i + 3] = new Vector2(0, 0);
            }

            for (int i = numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies; i < numberOfQuadsFor_enemies_andFlapBirds; i++)
            {
                //first "uv" is lower left corner of anim-frame
                uvArray[4 * i] = new Vector2(0, 0.375f);
                uvArray[4 * i + 1] = new Vector2(0.125f, 0.5f);
                uvArray[4 * i + 2] = new Vector2(0.125f, 0.375f);
                uvArray[4 * i + 3] = new Vector2(0, 0.5f);
            }

            // Friends and dynamic assists share the region u 0.25 to 0.5, v 0 to 0.25.
            for (int i = numberOfQuadsFor_enemies_andFlapBirds; i < numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends; i++)
            {
                uvArray[4 * i] = new Vector2(0.25f, 0);
                uvArray[4 * i + 1] = new Vector2(0.5f, 0.25f);
                uvArray[4 * i + 2] = new Vector2(0.5f, 0);
                uvArray[4 * i + 3] = new Vector2(0.25f, 0.25f);
            }

            //start: glassDropMultiUpVtex, end: glassDropMultiEmpVtex
            for (int i = numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends;
                i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;
                i++)
            {
                uvArray[4 * i] = new Vector2(0.5f, 0f);
                uvArray[4 * i + 1] = new Vector2(1f, 0.5f);
                uvArray[4 * i + 2] = new Vector2(1f, 0);
                uvArray[4 * i + 3] = new Vector2(0.5f, 0.5f);
            }

            //upper half shells
            for (int i = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex;
                i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex + numberOfQuadsFor_whiteBurstTexes;
                i++)
            {
                uvArray[4 * i] = new Vector2(0.75f, 0.625f);
                uvArray[4 * i + 1] = new Vector2(1f, 0.75f);
                uvArray[4 * i + 2] = new Vector2(1f, 0.625f);
                uvArray[4 * i + 3] = new Vector2(0.75f, 0.75f);
            }

            //lower half shells
            for (int i = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex + numberOfQuadsFor_whiteBurstTexes;
                i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads;
                i++)
            {
                uvArray[4 * i] = new Vector2(0.75f, 0.5f);
                uvArray[4 * i + 1] = new Vector2(1f, 0.625f);
                uvArray[4 * i + 2] = new Vector2(1f, 0.5f);
                uvArray[4 * i + 3] = new Vector2(0.75f, 0.625f);
            }

            // The background quad samples the half-bar colour and the fill quad samples the
            // full-bar colour.
            for (int i = indexThatMarksFirstVtexOfProgressBar;
                i < indexThatMarksFirstVtexOfProgressBar+4;
                i++)
            {
                uvArray[i] = uvPosMarkingTheColorFor_halfProgressBar;
            }

            for (int i = indexThatMarksFirstVtexOfProgressBar + 4;
                i < indexThatMarksFirstVtexOfProgressBar + 8;
                i++)
            {
                uvArray[i] = uvPosMarkingTheColorFor_fullProgressBar;
            }

            for (int i = indexThatMarksFirstVtexOfPauseSymbol;
                i < indexThatMarksFirstVtexOfPauseSymbol+ numberOfVtexesForPauseSymbol;
                i++)
            {
                uvArray[i] = uvPosMarkingTheColorFor_pauseSymbol;
            }

            for (int i = indexThatMarksFirstVtexOfCameraSymbols_outerLine;
                i < numberOfVtices;
                i++)
            {
                uvArray[i] = uvPosMarkingTheColorFor_cameraSymbol;
            }
        }

        private void ConfigureMeshInitially(Material given_material)
        {
            // Marks the mesh for frequent updates, since vertices are reassigned every UpdateMesh.
            mesh.MarkDynamic();
            mesh.vertices = vticesArray;
            mesh.triangles = trisArray;
            mesh.normals = normalsArray;
            mesh.uv = uvArray;
            bounds = mesh.bounds;
            // Keeps the centre from the initial vertices but forces a 1 by 1 by 1 box. Later
            // vertex uploads do not change the bounds used for culling.
            bounds.size = new Vector3(1f, 1f, 1f);
            mesh.bounds = bounds;

            // Shifts the mesh by half a quad, so a standard quad whose lower-left corner is newPos
            // appears centred on that point in world space.
            meshObject.transform.position = new Vector3(-0.5f * widthOfQuads, -0.5f * heightOfQuads, zPos);
            meshObject.AddComponent<MeshFilter>();
            meshObject.AddComponent<MeshRenderer>();

            meshObject.GetComponent<MeshRenderer>().material = given_material;
            meshObject.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
            meshObject.GetComponent<MeshRenderer>().receiveShadows = false;
            meshFilter = meshObject.GetComponent<MeshFilter>();
            meshFilter.mesh = mesh;

        }

        /// <summary>
        /// Starts each flap bird on a random frame so the birds do not flap in step.
        /// </summary>
        private void Fill_currentFlapAnimationFrame_array_initially()
        {
            currentFlapAnimationFrame_array = new int[numberOfQuadsFor_enemies_andFlapBirds];
            for (int i = numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies; i < numberOfQuadsFor_enemies_andFlapBirds; i++)
            {
                // Rounding a value from -0.4 to 7.4 yields frames 0 to 7. Each inner frame covers
                // about one unit of the range, and frames 0 and 7 about 0.9.
                currentFlapAnimationFrame_array[i] = Mathf.RoundToInt(UnityEngine.Random.Range(-0.4f, 7.4f));
            }
        }

        /// <summary>
        /// Converts the stage's bar start into local space by subtracting the mesh object's
        /// position, and centres the bar vertically on the score display. The width is taken from
        /// the current topRightPos_ofProgressbar.
        /// </summary>
        private void Fetch_lowLeftPosAndSizeOfProgressbar()
        {
            lowLeftPos_ofProgressbar.x = main_script.stage.current_xPos_whereProgressBarBegins - meshObject.transform.position.x;
            lowLeftPos_ofProgressbar.y = main_script.stage.yPosOfCurrentScoreDisplay - halfHeightOfProgressBar - meshObject.transform.position.y; //2024-04: the "halfHeightOfProgressBar" is to center the progressbar,
            
            currentWidthOfProgressBar = topRightPos_ofProgressbar.x-lowLeftPos_ofProgressbar.x;
        }

        /// <summary>
        /// Sets the right end at the bar start plus 0.15 in local space. Call it before any
        /// Fetch_lowLeftPosAndSizeOfProgressbar that should use the new width.
        /// </summary>
        public void Set_topRightPosOfProgressBar()
        {
            topRightPos_ofProgressbar.x = main_script.stage.current_xPos_whereProgressBarBegins + (initialWidthOfProgressBar)-meshObject.transform.position.x;
            topRightPos_ofProgressbar.y = (main_script.stage.yPosOfCurrentScoreDisplay + halfHeightOfProgressBar)-meshObject.transform.position.y;
        }


        /// <summary>
        /// Example: 300 pixels passed of 1200 to the finish gives 0.25. The ratio is not clamped
        /// here.
        /// </summary>
        float Get_currentLevelProgress_0to1()
        {           
            return int_to_float_1multiplier * main_script.passedHorizPixelsSinceLevelstart/(int_to_float_1multiplier * main_script.stage.levels.Get_currentLevel().horizXPixelsTillFinishingLine);
        }

       /// <summary>
       /// With cap radius r = 0.0009375: the closer distance is r - r*cos 30° ≈ 0.000126 and the
       /// farther one is r*sin 30° = 0.00046875. The y distances reuse the x values.
       /// </summary>
       private void Calculate_curveDistances_forPauseSymbol()
        {
            absXDistanceAtPauseSymbol_fromStraightCirclePoint_toCloserPointOnCurve = radiusOfPauseSymbolLineEnding - radiusOfPauseSymbolLineEnding * Mathf.Cos(30 * main_script.deg_to_rad_multiplier);
            absXDistanceAtPauseSymbol_fromStraightCirclePoint_toFarerPointOnCurve = radiusOfPauseSymbolLineEnding * Mathf.Sin(30 * main_script.deg_to_rad_multiplier);
            absYDistanceAtPauseSymbol_fromStraightCirclePoint_toCloserPointOnCurve = absXDistanceAtPauseSymbol_fromStraightCirclePoint_toCloserPointOnCurve;
            absYDistanceAtPauseSymbol_fromStraightCirclePoint_toFarerPointOnCurve = absXDistanceAtPauseSymbol_fromStraightCirclePoint_toFarerPointOnCurve;
        }

        /// <summary>
        /// Returns the first assist quad whose flag is false, or -1 when all ten are busy. The
        /// found quad is flagged at once, so repeated calls within one spawn get different quads.
        /// </summary>
        int Get_indexOfNextFree_splashAssistingGlassBall()
        {
            //standard value will be returned when all assitGlassBalls are in use, defined over static variable because is used in more than one function                        
            indexToReturn = index_thatStandsForASplashAssistingGlassBallThatIsNotDisplayed; 
            for (int i = numberOfQuadsFor_enemies_andFlapBirds_andHardwiredFriends; 
            i < numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends; 
            i++)
            {
                if (!quadIsOnScreen_array[i])
                {
                    indexToReturn = i;
                    quadIsOnScreen_array[i] = true;
                    // Setting i to the loop bound ends the search after the first hit.
                    i = numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends;
                }
            }

            return indexToReturn;
        }

        /// <summary>
        /// Allocates the per-slot splash and burst arrays up to the end of the burst range, then
        /// creates mechanics and per-assist arrays only for the splash-drop indices.
        /// </summary>
        void Init_splashAnim()
        {
            passedIterationsSinceSpawnOfBurstTex = new int[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex];
            additionalLocalPos_dueToInitialSpeed_forSplashsAndBurstTexes_2dMechanics = new TwoDirectionalMassMechanics[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex];
            spawnPosOfSplashAnimAndBurstTex = new Vector2[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex];
            currentPosOfSplashAnimsAndBurstTexes = new Vector2[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex];
            current_halfExtentOfSplashAnim = new float[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex];
            splashAndWhiteburst_gravity_mechanics = new OneDirectionalMassMechanics[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex];
            splashSize_mechanics = new OneDirectionalMassMechanics[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex];
            indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells = new int[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex][];
            currentPosOfSplashAnimsAndBurstTexess_assistingQuads = new Vector2[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex][];
            current_halfExtentOfSplashAnims_glassBallAssists = new float[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex][];

            //fill splashAnim mechanics
            for (int i = numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends;
                i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;
                i++)
            {
                splashAndWhiteburst_gravity_mechanics[i] = new OneDirectionalMassMechanics(0f, 0f, 1f, 0f);
                splashSize_mechanics[i] = new OneDirectionalMassMechanics(initial_splashAnim_sizeFactor, initial_splashSizeGrowthSpeed, 1f, splashSizeDamping_atAnimStart);
                indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i] = new int[numberOf_assistingGlassBalls_perSplash];
                currentPosOfSplashAnimsAndBurstTexess_assistingQuads[i] = new Vector2[numberOf_assistingGlassBalls_perSplash];
                current_halfExtentOfSplashAnims_glassBallAssists[i] = new float[numberOf_assistingGlassBalls_perSplash];
                additionalLocalPos_dueToInitialSpeed_forSplashsAndBurstTexes_2dMechanics[i] = new TwoDirectionalMassMechanics(Vector2.zero, Vector2.zero, 1f, 0f);
            }

            //fill "splashAssisting"-glassBall's ranges' arrays
             initial_halfExtentOf_splashAnimGlassBallAssists = new float[numberOf_assistingGlassBalls_perSplash];
             halfExtentDiff_ofSplashAnimGlassBallAssists_duringSplashAnim = new float[numberOf_assistingGlassBalls_perSplash];
             posOffset_ofSplashAssistingGlasBalls_insideSplashArea = new Vector2[numberOf_assistingGlassBalls_perSplash];

            // Worked values with scale 0.7: assist 0 starts at half extent 0.028 and changes by
            // -0.0091 per unit of size factor, so it is 0.0189 at size factor 1.
            initial_halfExtentOf_splashAnimGlassBallAssists[0] = 0.04f*scaleWholeSplashAnim;
            initial_halfExtentOf_splashAnimGlassBallAssists[1] = 0.05f*scaleWholeSplashAnim;
            initial_halfExtentOf_splashAnimGlassBallAssists[2] = 0.05f*scaleWholeSplashAnim;
            initial_halfExtentOf_splashAnimGlassBallAssists[3] = 0.051f*scaleWholeSplashAnim;
            initial_halfExtentOf_splashAnimGlassBallAssists[4] = 0.042f*scaleWholeSplashAnim;

            halfExtentDiff_ofSplashAnimGlassBallAssists_duringSplashAnim[0] = -0.013f * scaleWholeSplashAnim;
            halfExtentDiff_ofSplashAnimGlassBallAssists_duringSplashAnim[1] = -0.013f * scaleWholeSplashAnim;
            halfExtentDiff_ofSplashAnimGlassBallAssists_duringSplashAnim[2] = -0.019f * scaleWholeSplashAnim;
            halfExtentDiff_ofSplashAnimGlassBallAssists_duringSplashAnim[3] = -0.016f * scaleWholeSplashAnim;
            halfExtentDiff_ofSplashAnimGlassBallAssists_duringSplashAnim[4] = -0.008f * scaleWholeSplashAnim;

            posOffset_ofSplashAssistingGlasBalls_insideSplashArea[0] = new Vector2(-0.085f, 0.07f)*scaleWholeSplashAnim;
            posOffset_ofSplashAssistingGlasBalls_insideSplashArea[1] = new Vector2(0.099f, 0.046f) * scaleWholeSplashAnim;
            posOffset_ofSplashAssistingGlasBalls_insideSplashArea[2] = new Vector2(-0.013f, 0.083f) * scaleWholeSplashAnim;
            posOffset_ofSplashAssistingGlasBalls_insideSplashArea[3] = new Vector2(-0.037f, -0.03f) * scaleWholeSplashAnim;
            posOffset_ofSplashAssistingGlasBalls_insideSplashArea[4] = new Vector2(0.017f, 0.017f) * scaleWholeSplashAnim;
        }

        /// <summary>
        /// Claims the first free splash-drop slot; when all ten are busy the call does nothing.
        /// Each new splash tries to claim five assist quads, places itself and its assists, and is
        /// stepped ahead by horizXPixelSteps_perFupdate.
        /// </summary>
        public void Spawn_splashAnim(Vector2 spawnPos, Vector2 spawnSpeedOfParentBall_inMomentOfBurst)
        {
            for (int i = numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends;
                i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;
                i++)
            {
                if (!quadIsOnScreen_array[i])
                {
                    // Both mechanics are re-seeded because the slot may hold state from an earlier
                    // splash.
                    splashAndWhiteburst_gravity_mechanics[i].Reinit(0f, 0f, 1f, 0f);

                    splashSize_mechanics[i].Reinit(initial_splashAnim_sizeFactor, initial_splashSizeGrowthSpeed, 1f, splashSizeDamping_atAnimStart);
                    // Gives the slot's half extent a value before Set_centralPosOfOneQuad builds
                    // the diamond from it.
                    current_halfExtentOfSplashAnim[i] = halfExtentOfSplashAnim_thatMatchesStandardOtherBallSize * splashSize_mechanics[i].GetPos();

                    spawnPosOfSplashAnimAndBurstTex[i] = spawnPos;
                    Set_centralPosOfOneQuad(spawnPosOfSplashAnimAndBurstTex[i], i);

                    additionalLocalPos_dueToInitialSpeed_forSplashsAndBurstTexes_2dMechanics[i].Reinit(Vector2.zero, spawnSpeedOfParentBall_inMomentOfBurst, 1f, 0f);

                    for (int k = 0; k < numberOf_assistingGlassBalls_perSplash; k++)
                    {
                        // Entries that got -1 here stay unused for this splash's whole life, even
                        // after other splashes free their assists.
                        indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k] = Get_indexOfNextFree_splashAssistingGlassBall();
                    }

                    quadIsOnScreen_array[i] = true;

                    // Builds vertices for every active splash, not only the new one.
                    Ggf_setNewPosAndAnimProgress_ofSplashAnims(); //fix for 1stFupdate-mesh

                    //fix for 1st-glassDropVanishingOvershoot-fupdate
                    for (int a = 0; a < main_script.horizXPixelSteps_perFupdate; a++)
                    {
                        IterateSplashAnims();
                    }

                    i = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;
                }
            }
        }

        /// <summary>
        /// Advances launch drift, gravity fall and size for each visible splash drop. The size
        /// damping is chosen before each step.
        /// </summary>
        void IterateSplashAnims()
        {
            for (int i = numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends;
                i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;
                i++)
            {
                if (quadIsOnScreen_array[i])
                {
                    additionalLocalPos_dueToInitialSpeed_forSplashsAndBurstTexes_2dMechanics[i].IterateOneTimestep();

                    splashAndWhiteburst_gravity_mechanics[i].AddForce(main_script.gravityforce_usableForFupdateWise_mechanicsIterations);
                    splashAndWhiteburst_gravity_mechanics[i].IterateOneTimestep();

                    // Below size factor 1.0 the growth is damped with 0.028; from 1.0 on with
                    // 0.001.
                    if(splashSize_mechanics[i].GetPos()< sizeFactorOfSplashOverWhichDampingIsReduced)
                    {
                        splashSize_mechanics[i].SetDamping(splashSizeDamping_atAnimStart);
                    } else
                    {
                        splashSize_mechanics[i].SetDamping(splashSizeDamping_atAnimEnd);
                    }
                    splashSize_mechanics[i].IterateOneTimestep();
                }
            }
        }

        /// <summary>
        /// Public entry that turns the current splash and burst mechanics into vertices. The
        /// Iterate methods only step the mechanics.
        /// </summary>
        public void Ggf_setNewPosAndAnimProgress_ofSplashAnimsAndBurstTexes() {
            Ggf_setNewPosAndAnimProgress_ofSplashAnims();
            Ggf_setNewPosAndAnimProgress_ofBurstTexes();
        }

        /// <summary>
        /// For each visible splash: derive half extent and position from the mechanics, size and
        /// place the five assists, place the drop, and free the splash with its assists once it has
        /// fallen out of range.
        /// </summary>
        void Ggf_setNewPosAndAnimProgress_ofSplashAnims()
        {
             for (int i = numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends;
                i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;
                i++)
            {
                if (quadIsOnScreen_array[i])
                {
                    
                   current_halfExtentOfSplashAnim[i] = halfExtentOfSplashAnim_thatMatchesStandardOtherBallSize * splashSize_mechanics[i].GetPos();

                    // Position = spawn point + drift from launch speed, with the gravity fall
                    // added to y.
                    currentPosOfSplashAnimsAndBurstTexes[i] = spawnPosOfSplashAnimAndBurstTex[i] + additionalLocalPos_dueToInitialSpeed_forSplashsAndBurstTexes_2dMechanics[i].GetPos();
                    currentPosOfSplashAnimsAndBurstTexes[i].y = currentPosOfSplashAnimsAndBurstTexes[i].y + splashAndWhiteburst_gravity_mechanics[i].GetPos();

                    for (int k = 0; k < numberOf_assistingGlassBalls_perSplash; k++)
                    {
                        // Assist half extent = start + diff*size factor. It shrinks as the splash
                        // grows, since all diffs are negative.
                        current_halfExtentOfSplashAnims_glassBallAssists[i][k] = initial_halfExtentOf_splashAnimGlassBallAssists[k] + halfExtentDiff_ofSplashAnimGlassBallAssists_duringSplashAnim[k]*splashSize_mechanics[i].GetPos();
                    }

                    for (int k = 0; k < numberOf_assistingGlassBalls_perSplash; k++)
                    {
                        // Example: assist 0's offset (-0.085, 0.07)*0.7 = (-0.0595, 0.049) at size
                        // factor 1, and twice that at size factor 2.
                        currentPosOfSplashAnimsAndBurstTexess_assistingQuads[i][k] = currentPosOfSplashAnimsAndBurstTexes[i] + posOffset_ofSplashAssistingGlasBalls_insideSplashArea[k]* splashSize_mechanics[i].GetPos(); //final Pos = transform.pos + localQuadPositioning
                    }
                    
                    Set_centralPosOfOneQuad(currentPosOfSplashAnimsAndBurstTexes[i], i);              
                    
                    for (int k = 0; k < numberOf_assistingGlassBalls_perSplash; k++)
                    {
                        if(indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k] != index_thatStandsForASplashAssistingGlassBallThatIsNotDisplayed) {
                            Set_centralPosOfOne_splashAnimAssistantGlassBallQuad(currentPosOfSplashAnimsAndBurstTexess_assistingQuads[i][k], indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k], i, k);
                        }
                    } 

                   // The check holds once the diamond's top tip, centre y plus half extent, is
                   // below local y 0. Then the drop and its claimed assists are freed for reuse.
                   if (currentPosOfSplashAnimsAndBurstTexes[i].y < -current_halfExtentOfSplashAnim[i])
                    {
                        Set_oneQuadOffscreen(i);
                        for (int j = 0; j < numberOf_assistingGlassBalls_perSplash; j++)
                        {
                          if(indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][j] != index_thatStandsForASplashAssistingGlassBallThatIsNotDisplayed) {
                                Set_oneQuadOffscreen(indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][j]);
                          }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Allocates burst sizes and the frame-8 flags, links every burst slot to its two shells,
        /// creates the shell mechanics, and turns the frame fractions into iteration counts.
        /// </summary>
        void Init_burstTexes_andHalfShells()
        {
            current_halfWidthesOfBurstTexQuads = new float[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex];
            current_halfHeightsOfBurstTexQuads = new float[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex];
            burstAnimReachedFrame8 = new bool[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex];

            //fill midairburstanim mechanics
            for (int i = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;
                i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex;
                i++)
            {
                currentPosOfSplashAnimsAndBurstTexess_assistingQuads[i] = new Vector2[numberOf_halfShellsPerWhiteBurst];
                splashAndWhiteburst_gravity_mechanics[i] = new OneDirectionalMassMechanics(0f, 0f, 1f, 0f);

                indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i] = new int[numberOf_halfShellsPerWhiteBurst];
                additionalLocalPos_dueToInitialSpeed_forSplashsAndBurstTexes_2dMechanics[i] = new TwoDirectionalMassMechanics(Vector2.zero, Vector2.zero, 1f, 0f);

                for (int b = 0; b < numberOf_halfShellsPerWhiteBurst; b++) {
                    // Example: burst slot 3 of the range maps to shell range index 3 (upper, b =
                    // 0) and 3+15 = 18 (lower, b = 1).
                    indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][b] = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex + (i - numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex) + b * numberOfQuadsFor_whiteBurstTexes;
                }
            }

            //fill bursthalfshell mechanics
            localPosOfHalfShells_twoDimMechanics = new TwoDirectionalMassMechanics[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads];
            rotOfHalfShells_oneDimMechanics = new OneDirectionalMassMechanics[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads];
            current_localPos_ofTopRightVtex_ofHalfShell = new Vector2[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads];
            current_localPos_ofBottomRightVtex_ofHalfShell = new Vector2[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads];
            current_localPos_ofTopLeftVtex_ofHalfShell = new Vector2[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads];
            current_localPos_ofBottomLeftVtex_ofHalfShell = new Vector2[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads];

            for (int i = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex;
                i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads;
                i++)
            {
                // The 0.16 here is replaced at every spawn, since Spawn_twoHalfShellsMechanics
                // re-seeds the mechanics with 0.01 as the last argument.
                localPosOfHalfShells_twoDimMechanics[i] = new TwoDirectionalMassMechanics(Vector2.zero, Vector2.zero, 1f, 0.16f);
                rotOfHalfShells_oneDimMechanics[i] = new OneDirectionalMassMechanics(0f, 0f, 1f, 0.16f);
                current_localPos_ofTopRightVtex_ofHalfShell[i] = new Vector2();
                current_localPos_ofBottomRightVtex_ofHalfShell[i] = new Vector2();
                current_localPos_ofTopLeftVtex_ofHalfShell[i] = new Vector2();
                current_localPos_ofBottomLeftVtex_ofHalfShell[i] = new Vector2();
            }

            //start as early as after spawn
            passedIterations_tillFrame2_ofWhiteBurstAnimIsShown = Mathf.RoundToInt(numberOfIterations_burstAnimLasts * 0.0625f);
            passedIterations_tillFrame3_ofWhiteBurstAnimIsShown = Mathf.RoundToInt(numberOfIterations_burstAnimLasts * 0.125f);
            passedIterations_tillFrame4_ofWhiteBurstAnimIsShown = Mathf.RoundToInt(numberOfIterations_burstAnimLasts * 0.1875f);
            passedIterations_tillFrame5_ofWhiteBurstAnimIsShown = Mathf.RoundToInt(numberOfIterations_burstAnimLasts * 0.25f);
            passedIterations_tillFrame6_ofWhiteBurstAnimIsShown = Mathf.RoundToInt(numberOfIterations_burstAnimLasts * 0.3125f);
            passedIterations_tillFrame7_ofWhiteBurstAnimIsShown = Mathf.RoundToInt(numberOfIterations_burstAnimLasts * 0.375f);
            passedIterations_tillFrame8_ofWhiteBurstAnimIsShown = Mathf.RoundToInt(numberOfIterations_burstAnimLasts * 0.4375f);
        }

        /// <summary>
        /// Claims the first free burst slot; when all fifteen are busy the call does nothing. It
        /// resets size and frame, places the quad, launches the shells, steps them ahead and spawns
        /// a snow cloud at the same point.
        /// </summary>
        public void Spawn_whiteBurst(Vector2 spawnPos, Vector2 spawnSpeedOfParentBall_inMomentOfBurst, Vector2 speedOfImpactingBullet)
        {
            for (int i = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;
                i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex;
                i++)
            {
                if (!quadIsOnScreen_array[i])
                {
                    splashAndWhiteburst_gravity_mechanics[i].Reinit(0f, 0f, 1f, 0f);

                    burstAnimReachedFrame8[i] = false;

                    current_halfWidthesOfBurstTexQuads[i] = initial_halfWidthOfBurstTexQuads;
                    current_halfHeightsOfBurstTexQuads[i] = initial_halfHeightOfBurstTexQuads;

                    spawnPosOfSplashAnimAndBurstTex[i] = spawnPos;
                    // Frame 1 UVs are written before the quad is shown, so an old frame from the
                    // slot's last use does not appear.
                    Set_burstAnimFrame(i, 1);
                    Set_centralPosOfOneQuad(spawnPosOfSplashAnimAndBurstTex[i], i);

                    // Drift speed = parent ball's speed + 0.14 of the bullet's speed. Example:
                    // parent (0.01, 0) and bullet (0.1, 0.05) give (0.024, 0.007).
                    additionalLocalPos_dueToInitialSpeed_forSplashsAndBurstTexes_2dMechanics[i].Reinit(Vector2.zero, spawnSpeedOfParentBall_inMomentOfBurst+0.14f* speedOfImpactingBullet, 1f, 0f);

                    passedIterationsSinceSpawnOfBurstTex[i] = 0;

                    Spawn_twoHalfShellsMechanics(i);

                    quadIsOnScreen_array[i] = true;
                    
                    // Repositions every active burst and its shells from their current mechanics.
                    Ggf_setNewPosAndAnimProgress_ofBurstTexes(); //per frame mesh-fix

                    //per form "instant iteration to same spawn mesh"-fix
                    for (int j = 0; j < main_script.horizXPixelSteps_perFupdate; j++)
                    {
                        IterateHalfShellsAnim(i);
                    }

                    main_script.stage.nearScrollclouds_mesh.SpawnSnowCloud(spawnPos, speedOfImpactingBullet);

                    i = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex;
                }
            }
        }

        /// <summary>
        /// Starts the upper shell 0.285r above and the lower shell 0.285r below the burst centre,
        /// so at spawn the upper quad spans y 0 to r and the lower quad spans -r to 0. Each shell
        /// gets its own launch speed and spin.
        /// </summary>
        void Spawn_twoHalfShellsMechanics(int i)
        {
            //SPAWN INITIAL LOCAL POS OF HALFSHELLS(they are the absolute value)
            initialLocalPos_ofUpperHalfShell.x = 0;
            initialLocalPos_ofUpperHalfShell.y = -unrotatedLocalPos_ofBottomRightVtex_ofUpperHalfShell.y;

            initialLocalPos_ofLowerHalfShell.x = 0;
            initialLocalPos_ofLowerHalfShell.y = unrotatedLocalPos_ofBottomRightVtex_ofUpperHalfShell.y;

            //SPAWN INITIAL SPEED
            initialSpeed_ofUpperHalfShell.x = 0.0021f * main_script.randomRange_minus1to1_currentCall;
            initialSpeed_ofUpperHalfShell.y = 0.00357f;

            initialSpeed_ofLowerHalfShell.x = 0.0049f * main_script.randomRange_minus1to1_1previousCall;
            initialSpeed_ofLowerHalfShell.y = -0.0023f;


            localPosOfHalfShells_twoDimMechanics[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][0]].Reinit(initialLocalPos_ofUpperHalfShell, initialSpeed_ofUpperHalfShell, 1f, 0.01f);
            localPosOfHalfShells_twoDimMechanics[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][1]].Reinit(initialLocalPos_ofLowerHalfShell, initialSpeed_ofLowerHalfShell, 1f, 0.01f);

            // The spin speed is 0.002*(4.5+r) for a random r. With r from -1 to 1 that is 0.007 to
            // 0.011, with opposite sign for the lower shell.
            rotOfHalfShells_oneDimMechanics[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][0]].Reinit(0, 0.002f * (4.5f + main_script.randomRange_minus1to1_currentCall), 1f, 0f);
            rotOfHalfShells_oneDimMechanics[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][1]].Reinit(0, -0.002f * (4.5f + main_script.randomRange_minus1to1_1previousCall), 1f, 0f);
        }

        /// <summary>
        /// Counts iterations, advances drift and double gravity, and switches frames at the
        /// thresholds for each visible burst.
        /// </summary>
        void IterateBurstingBallAnims()
        {
            for (int i = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;
                i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex;
                i++)
            {
                if (quadIsOnScreen_array[i])
                {
                    passedIterationsSinceSpawnOfBurstTex[i] = passedIterationsSinceSpawnOfBurstTex[i] + 1;
                    additionalLocalPos_dueToInitialSpeed_forSplashsAndBurstTexes_2dMechanics[i].IterateOneTimestep();
                    splashAndWhiteburst_gravity_mechanics[i].AddForce(2*main_script.gravityforce_usableForFupdateWise_mechanicsIterations);
                    splashAndWhiteburst_gravity_mechanics[i].IterateOneTimestep();

                    if (passedIterationsSinceSpawnOfBurstTex[i] == passedIterations_tillFrame2_ofWhiteBurstAnimIsShown)
                    {
                        Set_burstAnimFrame(i, 2);
                    }

                    if (passedIterationsSinceSpawnOfBurstTex[i] == passedIterations_tillFrame3_ofWhiteBurstAnimIsShown)
                    {
                        Set_burstAnimFrame(i, 3);
                    }

                    if (passedIterationsSinceSpawnOfBurstTex[i] == passedIterations_tillFrame4_ofWhiteBurstAnimIsShown)
                    {
                        Set_burstAnimFrame(i, 4);
                    }

                    if (passedIterationsSinceSpawnOfBurstTex[i] == passedIterations_tillFrame5_ofWhiteBurstAnimIsShown)
                    {
                        Set_burstAnimFrame(i, 5);
                    }

                    if (passedIterationsSinceSpawnOfBurstTex[i] == passedIterations_tillFrame6_ofWhiteBurstAnimIsShown)
                    {
                        Set_burstAnimFrame(i, 6);
                    }

                    if (passedIterationsSinceSpawnOfBurstTex[i] == passedIterations_tillFrame7_ofWhiteBurstAnimIsShown)
                    {
                        Set_burstAnimFrame(i, 7);
                    }

                    // Repositions at once, so the frame-8 stretch applies on the same step that
                    // the frame-8 UVs are set.
                    if (passedIterationsSinceSpawnOfBurstTex[i] == passedIterations_tillFrame8_ofWhiteBurstAnimIsShown)
                    {
                        burstAnimReachedFrame8[i] = true;
                        Set_burstAnimFrame(i, 8);
                        Set_centralPosOfOneQuad(currentPosOfSplashAnimsAndBurstTexes[i], i);
                    }
                }
            }
        }

        /// <summary>
        /// Steps the two shells of every visible burst.
        /// </summary>
        void IterateHalfShellsAnims() {
            for (int i = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;
                i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex;
                i++)
            {
                if (quadIsOnScreen_array[i])
                {
                    IterateHalfShellsAnim(i);
                }
            }
        }

        /// <summary>
        /// Does nothing for a burst slot that is off screen.
        /// </summary>
        void IterateHalfShellsAnim(int indexOfHalfShellsParentBurstingBallQuad)
        {
            if (quadIsOnScreen_array[indexOfHalfShellsParentBurstingBallQuad])
            {
                localPosOfHalfShells_twoDimMechanics[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[indexOfHalfShellsParentBurstingBallQuad][0]].IterateOneTimestep();
                localPosOfHalfShells_twoDimMechanics[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[indexOfHalfShellsParentBurstingBallQuad][1]].IterateOneTimestep();
                rotOfHalfShells_oneDimMechanics[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[indexOfHalfShellsParentBurstingBallQuad][0]].IterateOneTimestep();
                rotOfHalfShells_oneDimMechanics[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[indexOfHalfShellsParentBurstingBallQuad][1]].IterateOneTimestep();
            }
        }

        /// <summary>
        /// For each visible burst: place both shells with rotated corners, grow and place the burst
        /// quad, and free all three quads when the upper shell has fallen below the limit.
        /// </summary>
        void Ggf_setNewPosAndAnimProgress_ofBurstTexes() {
            for (int i = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;
                i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex;
                i++)
            {
                if (quadIsOnScreen_array[i])
                {
                    currentPosOfSplashAnimsAndBurstTexes[i] = spawnPosOfSplashAnimAndBurstTex[i] + additionalLocalPos_dueToInitialSpeed_forSplashsAndBurstTexes_2dMechanics[i].GetPos();
                    currentPosOfSplashAnimsAndBurstTexes[i].y = currentPosOfSplashAnimsAndBurstTexes[i].y + splashAndWhiteburst_gravity_mechanics[i].GetPos();

                    for (int k = 0; k < numberOf_halfShellsPerWhiteBurst; k++)
                    {
                        // Shell position = burst spawn point + shell's own mechanics + the burst's
                        // gravity fall. The burst's launch drift is not added.
                        currentPosOfSplashAnimsAndBurstTexess_assistingQuads[i][k] = spawnPosOfSplashAnimAndBurstTex[i] + localPosOfHalfShells_twoDimMechanics[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k]].GetPos(); //final Pos = transform.pos + localQuadPositioning
                        currentPosOfSplashAnimsAndBurstTexess_assistingQuads[i][k].y = currentPosOfSplashAnimsAndBurstTexess_assistingQuads[i][k].y + splashAndWhiteburst_gravity_mechanics[i].GetPos();

                        // Example: rotation position 0.4 gives 125*0.4 = 50 degrees.
                        current_rotDeg_ofHalfShell = halfShellsRotSpeed * rotOfHalfShells_oneDimMechanics[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k]].GetPos();

                        if (k == 0)
                        {
                           
                            current_localPos_ofTopRightVtex_ofHalfShell[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k]] = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(unrotatedLocalPos_ofTopRightVtex_ofUpperHalfShell, current_rotDeg_ofHalfShell);
                            current_localPos_ofBottomRightVtex_ofHalfShell[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k]] = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(unrotatedLocalPos_ofBottomRightVtex_ofUpperHalfShell, current_rotDeg_ofHalfShell);
                            current_localPos_ofTopLeftVtex_ofHalfShell[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k]] = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(unrotatedLocalPos_ofTopLeftVtex_ofUpperHalfShell, current_rotDeg_ofHalfShell);
                            current_localPos_ofBottomLeftVtex_ofHalfShell[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k]] = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(unrotatedLocalPos_ofBottomLeftVtex_ofUpperHalfShell, current_rotDeg_ofHalfShell);
                        }
                        else
                        {
                            current_localPos_ofTopRightVtex_ofHalfShell[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k]] = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(unrotatedLocalPos_ofTopRightVtex_ofLowerHalfShell, current_rotDeg_ofHalfShell);
                            current_localPos_ofBottomRightVtex_ofHalfShell[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k]] = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(unrotatedLocalPos_ofBottomRightVtex_ofLowerHalfShell, current_rotDeg_ofHalfShell);
                            current_localPos_ofTopLeftVtex_ofHalfShell[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k]] = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(unrotatedLocalPos_ofTopLeftVtex_ofLowerHalfShell, current_rotDeg_ofHalfShell);
                            current_localPos_ofBottomLeftVtex_ofHalfShell[indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k]] = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(unrotatedLocalPos_ofBottomLeftVtex_ofLowerHalfShell, current_rotDeg_ofHalfShell);
                        }

                        Set_centralPosOfOneQuad(currentPosOfSplashAnimsAndBurstTexess_assistingQuads[i][k], indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k]);
                    }

                    // The half sizes grow by 1.2% of the start per iteration: at 70 they are 1.84
                    // times the start, and they stop changing after 160.
                    if (passedIterationsSinceSpawnOfBurstTex[i] < numberOfIterations_burstAnimLasts)
                    {
                        current_halfWidthesOfBurstTexQuads[i] = initial_halfWidthOfBurstTexQuads* (1 + 0.012f * passedIterationsSinceSpawnOfBurstTex[i]);
                        current_halfHeightsOfBurstTexQuads[i] = initial_halfHeightOfBurstTexQuads* (1 + 0.012f * passedIterationsSinceSpawnOfBurstTex[i]);

                        Set_centralPosOfOneQuad(currentPosOfSplashAnimsAndBurstTexes[i], i);

                    } else // nach vollständigem abbau des wupwup
                    {
                        Set_centralPosOfOneQuad(currentPosOfSplashAnimsAndBurstTexes[i], i);
                    }

                    // Tested on the upper shell, index 0, against the stage's standard ball radius
                    // below local y 0.
                    if (currentPosOfSplashAnimsAndBurstTexess_assistingQuads[i][0].y < -main_script.standardRadiusOfBalls)
                    {
                        Set_oneQuadOffscreen(i);

                        for (int k = 0; k < numberOf_halfShellsPerWhiteBurst; k++)
                        {
                            Set_oneQuadOffscreen(indexesOfSplashAssistingGlassBalls_respBurstAssistingHalfShells[i][k]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Example with ball radius 0.1: upper shell corners at y 0.0715 and -0.0285, lower shell
        /// corners at y 0.0285 and -0.0715, all at x ±0.1.
        /// </summary>
        void CalculateUnrotatedVtexPositionsOfHalfShells()
        {
            unrotatedLocalPos_ofTopRightVtex_ofUpperHalfShell.x = main_script.stage.radiusOfBalls_usedForTheHalfShellQuads;
            unrotatedLocalPos_ofTopRightVtex_ofUpperHalfShell.y = main_script.stage.radiusOfBalls_usedForTheHalfShellQuads - main_script.stage.radiusOfBalls_usedForTheHalfShellQuads* heightOfRotCenter_0to1withinUpperHalfShell;

            unrotatedLocalPos_ofTopLeftVtex_ofUpperHalfShell.x = -main_script.stage.radiusOfBalls_usedForTheHalfShellQuads;
            unrotatedLocalPos_ofTopLeftVtex_ofUpperHalfShell.y = unrotatedLocalPos_ofTopRightVtex_ofUpperHalfShell.y;

            unrotatedLocalPos_ofBottomRightVtex_ofUpperHalfShell.x = main_script.stage.radiusOfBalls_usedForTheHalfShellQuads;
            unrotatedLocalPos_ofBottomRightVtex_ofUpperHalfShell.y = -main_script.stage.radiusOfBalls_usedForTheHalfShellQuads* heightOfRotCenter_0to1withinUpperHalfShell;

            unrotatedLocalPos_ofBottomLeftVtex_ofUpperHalfShell.x = -main_script.stage.radiusOfBalls_usedForTheHalfShellQuads;
            unrotatedLocalPos_ofBottomLeftVtex_ofUpperHalfShell.y = unrotatedLocalPos_ofBottomRightVtex_ofUpperHalfShell.y;

            unrotatedLocalPos_ofTopRightVtex_ofLowerHalfShell.x = main_script.stage.radiusOfBalls_usedForTheHalfShellQuads;
            unrotatedLocalPos_ofTopRightVtex_ofLowerHalfShell.y = -unrotatedLocalPos_ofBottomRightVtex_ofUpperHalfShell.y;

            unrotatedLocalPos_ofTopLeftVtex_ofLowerHalfShell.x = -main_script.stage.radiusOfBalls_usedForTheHalfShellQuads;
            unrotatedLocalPos_ofTopLeftVtex_ofLowerHalfShell.y = -unrotatedLocalPos_ofBottomLeftVtex_ofUpperHalfShell.y;

            unrotatedLocalPos_ofBottomRightVtex_ofLowerHalfShell.x = main_script.stage.radiusOfBalls_usedForTheHalfShellQuads;
            unrotatedLocalPos_ofBottomRightVtex_ofLowerHalfShell.y = -unrotatedLocalPos_ofTopRightVtex_ofUpperHalfShell.y;

            unrotatedLocalPos_ofBottomLeftVtex_ofLowerHalfShell.x = -main_script.stage.radiusOfBalls_usedForTheHalfShellQuads;
            unrotatedLocalPos_ofBottomLeftVtex_ofLowerHalfShell.y = -unrotatedLocalPos_ofTopLeftVtex_ofUpperHalfShell.y;
        }

        /// <summary>
        /// Frames 1 to 4 use the row v 0.75 to 1 and frames 5 to 7 the row v 0.5 to 0.75, stepping
        /// u by 0.25. Any other number leaves the UVs unchanged but still sets the upload flag.
        /// </summary>
        void Set_burstAnimFrame(int indexOfQuad, int numberOfFrame)
        {
            if (numberOfFrame == 1) {
                uvArray[4 * indexOfQuad] = new Vector2(0, 0.75f);
                uvArray[4 * indexOfQuad + 1] = new Vector2(0.25f, 1f);
                uvArray[4 * indexOfQuad + 2] = new Vector2(0.25f, 0.75f);
                uvArray[4 * indexOfQuad + 3] = new Vector2(0, 1f);
            }

            if (numberOfFrame == 2) {
                uvArray[4 * indexOfQuad] = new Vector2(0.25f, 0.75f);
                uvArray[4 * indexOfQuad + 1] = new Vector2(0.5f, 1f);
                uvArray[4 * indexOfQuad + 2] = new Vector2(0.5f, 0.75f);
                uvArray[4 * indexOfQuad + 3] = new Vector2(0.25f, 1f);
            }

            if (numberOfFrame == 3) {
                uvArray[4 * indexOfQuad] = new Vector2(0.5f, 0.75f);
                uvArray[4 * indexOfQuad + 1] = new Vector2(0.75f, 1f);
                uvArray[4 * indexOfQuad + 2] = new Vector2(0.75f, 0.75f);
                uvArray[4 * indexOfQuad + 3] = new Vector2(0.5f, 1f);
            }

            if (numberOfFrame == 4) {
                uvArray[4 * indexOfQuad] = new Vector2(0.75f, 0.75f);
                uvArray[4 * indexOfQuad + 1] = new Vector2(1f, 1f);
                uvArray[4 * indexOfQuad + 2] = new Vector2(1f, 0.75f);
                uvArray[4 * indexOfQuad + 3] = new Vector2(0.75f, 1f);
            }

            if (numberOfFrame == 5) {
                uvArray[4 * indexOfQuad] = new Vector2(0, 0.5f);
                uvArray[4 * indexOfQuad + 1] = new Vector2(0.25f, 0.75f);
                uvArray[4 * indexOfQuad + 2] = new Vector2(0.25f, 0.5f);
                uvArray[4 * indexOfQuad + 3] = new Vector2(0, 0.75f);
            }

            if (numberOfFrame == 6) {
                uvArray[4 * indexOfQuad] = new Vector2(0.25f, 0.5f);
                uvArray[4 * indexOfQuad + 1] = new Vector2(0.5f, 0.75f);
                uvArray[4 * indexOfQuad + 2] = new Vector2(0.5f, 0.5f);
                uvArray[4 * indexOfQuad + 3] = new Vector2(0.25f, 0.75f);
            }

            if (numberOfFrame == 7) {
                uvArray[4 * indexOfQuad] = new Vector2(0.5f, 0.5f);
                uvArray[4 * indexOfQuad + 1] = new Vector2(0.75f, 0.75f);
                uvArray[4 * indexOfQuad + 2] = new Vector2(0.75f, 0.5f);
                uvArray[4 * indexOfQuad + 3] = new Vector2(0.5f, 0.75f);
            }

            // Frame 8 uses a wider region, u 0.03125 to 0.5 and v 0.25 to 0.5, shown on the
            // vertically stretched quad.
            if (numberOfFrame == 8) {
                uvArray[4 * indexOfQuad] = new Vector2(0.03125f, 0.25f);
                uvArray[4 * indexOfQuad + 1] = new Vector2(0.5f, 0.5f);
                uvArray[4 * indexOfQuad + 2] = new Vector2(0.5f, 0.25f);
                uvArray[4 * indexOfQuad + 3] = new Vector2(0.03125f, 0.5f);
            }

            // Makes the next UpdateMesh upload uvArray.
            visibleAnimationProceededSinceLast_updateMesh = true;
        }


    /// <summary>
    /// Example: the first flap-bird quad maps to the cloud-trail mesh's first flap vertex, and the
    /// third maps 8 vertices later.
    /// </summary>
    int Get_index_thatMarksFirstVtexOfFlapAnimQuad_inCloudTrailMesh(int indexOfConcernedQuad_inFlyingObjectsMesh)
    {
        return currentlyUsed_cloudTrailMesh.indexThatMarksFirstVtexOfFlapBirdAnims + 4 * (indexOfConcernedQuad_inFlyingObjectsMesh - numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies);
    }

    /// <summary>
    /// Covers the eight bar vertices, from the bar start to the pause symbol. Only x and y are
    /// parked, so the bar keeps its depth.
    /// </summary>
    private void Set_progressBar_offscreen()
    {
        for (int i = indexThatMarksFirstVtexOfProgressBar; i < indexThatMarksFirstVtexOfPauseSymbol; i++)
        {
            vticesArray[i].x = vtexParkingPos.x;
            vticesArray[i].y = vtexParkingPos.y;
        }
    }
}
