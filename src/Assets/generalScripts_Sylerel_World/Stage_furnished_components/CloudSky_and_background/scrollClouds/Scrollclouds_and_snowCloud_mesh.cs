/*
 * Drives two horizontally scrolling cloud bands held in one eight-vertex mesh, and animates snow
 * clouds whose quads and UVs live in the arrays of
 * main_script.stage.farScrollclouds_withSnowCloud. On each step, IterateScrollClouds advances each
 * band's scrolled pixel distance, Set_scrollCloudsToPrecalculatedPositions_withoutMeshUpdate turns
 * it into vertex x values, and UpdateMesh assigns those to the Unity mesh. SpawnSnowCloud puts
 * snow clouds into free slots, IterateSnowClouds moves them through a stretch phase and then a
 * sinking, shearing phase, and GgfSet_snowCloudsToPrecalculatedPositions_withoutMeshUpdate writes
 * them into the far object's vertex array, places their sparks and parks clouds that reach the
 * floor. The constructor builds the cloud mesh, and LateInit must run before any snow call because
 * it creates every per-cloud array.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class Scrollclouds_and_snowCloud_mesh {


    /// <summary>
    /// Z offset of the near band from the far band inside the same mesh object: vertices 4–7 take
    /// this value, and vertices 0–3 stay at z 0.
    /// </summary>
    readonly float zDistance_fromZeroWhichIsFarerCloud_toNearerCloud = -0.020f;
    /// <summary>
    /// World height of the nearer band (vertices 4–7). Its UV strip is 62.08/1024 tall, so V per
    /// world unit is 62.08/1024 / 0.0625 = 993.28/1024, the same as the far band.
    /// </summary>
    readonly float yExtent_for1NearestCloud = 0.0625f;
    /// <summary>
    /// World height of the farther band (vertices 0–3). Its UV strip is 248.32/1024 over 0.25
    /// units, which is 993.28/1024 per unit, so both bands share one vertical texture scale.
    /// </summary>
    readonly float yExtent_for2NearestCloud = 0.25f;

    /// <summary>
    /// Lower y edges of the two bands. FillVticesArrayInitially reads them to place each band's
    /// bottom vertices and adds the extents above to get the top vertices.
    /// </summary>
    float bottomYValue_for1NearestCloud;
    float bottomYValue_for2NearestCloud;

    /// <summary>
    /// The object, Mesh and MeshFilter are created once in the constructor. The arrays below are
    /// the CPU-side copies, and only the vertex array is sent again on later updates.
    /// </summary>
    GameObject meshObject;
    Mesh mesh;
    MeshFilter meshFilter;
    /// <summary>
    /// Eight vertices: 0–3 are the far band and 4–7 the near band, each in the order low-left,
    /// top-right, low-right, top-left. The triangle list and the x updates both depend on this
    /// order.
    /// </summary>
    Vector3[] vticesArray;
    int[] trisArray;
    Vector3[] normalsArray;
    Bounds bounds;
    Vector2[] uvArray;
    int numberOfVtices;
    int numberOfTris;


    /// <summary>
    /// Multipliers on main_script's sidescroll speed for each band, fixed at construction. A band
    /// with a smaller factor covers less distance per step.
    /// </summary>
    readonly float speedRelativeTo_mainSidescrollSpeed_forFarerScrollCloudLayer;
    readonly float speedRelativeTo_mainSidescrollSpeed_forNearerScrollCloudLayer;

    /// <summary>
    /// Accumulated scroll distance per band, in pixels. The float carries fractional steps and
    /// supplies vertex x. The rounded int is only compared against the wrap threshold and shifted
    /// with it.
    /// </summary>
    float pixelDistanceStaticSytem_toFarCloud_asFloat;
    int pixelDistanceStaticSytem_toFarCloud_asInt;
    float pixelDistanceStaticSytem_toNearCloud_asFloat;
    int pixelDistanceStaticSytem_toNearCloud_asInt;



    /// <summary>
    /// Length of a fully stretched snow cloud along the bullet's direction, in world units. The
    /// vector to the cloud's right-center is the bullet direction scaled to this length.
    /// </summary>
    readonly float xWidthOfSnowCloudAfterFullStrech = 0.36f;
    /// <summary>
    /// Height-to-width ratio of a fully stretched snow cloud, so a 0.36 wide cloud is 0.10125 tall.
    /// Init_snowCloudAnim halves this into aspectFactor_fromSnowCloudWidth_toHalfHeight.
    /// </summary>
    readonly float aspectFactor_fromSnowCloudWidth_toHeight = 0.28125f;
    /// <summary>
    /// The stretch phase lasts while the per-cloud counter is at most this value, so it covers
    /// counts 1 to 280, and the sink phase starts at 281.
    /// </summary>
    readonly int numberOfIterations_thatSnowCloudStretchPhaseLasts = 280;
    /// <summary>
    /// A cloud is parked once both upper vertices of its leading quad are below this y.
    /// </summary>
    readonly float yHeightBelowWhichSnowCloudsAreSetOffscreen = 0.1f;

    /// <summary>
    /// Passed as the last Reinit argument to the vertical origin mechanics only. The horizontal one
    /// receives 0 in that position.
    /// </summary>
    readonly float gravityDampingForSnowClouds = 0.01f;

    /// <summary>
    /// Angular rates of the sine that drives each quad's shear in the sink phase. sin(rate × k)
    /// first peaks at k ≈ 1745 sink steps for the leading quad and k ≈ 1047 for the assisting one.
    /// </summary>
    readonly float shearingSpeed_ofLeadingSnowQuad = 0.0009f;
    readonly float shearingSpeed_ofAssistingSnowQuad = 0.0015f;
    /// <summary>
    /// Fractions that turn the cloud's width vector (leading quad) and half-height vector
    /// (assisting quad) into each quad's largest shear offset.
    /// </summary>
    readonly float shearingStrength_ofLeadingSnowQuad = 0.1f;
    readonly float shearingStrength_ofAssistingSnowQuad = 0.25f;

    /// <summary>
    /// Downward amount per step added to the assisting quad's lower-left y, counted from spawn. The
    /// other two lower corners take fixed fractions of it. After 1000 steps the offsets are -0.38,
    /// -0.095 for the assisting lower-right (×0.25) and -0.209 for the leading lower-left (×0.55).
    /// </summary>
    readonly float speed_ofAdditionalYGravityForAssistingQuadsLowLeftVtex = -0.00038f;
    readonly float speed_ofAdditionalYGravityForAssistingQuadsLowRightVtex_relToLowLeftVtex = 0.25f;
    readonly float speed_ofAdditionalYGravityForLeadingQuadsLowLeftVtex_relToAssistingQuadsLowLeftVtex = 0.55f;


    /// <summary>
    /// Size of each cloud's spark pool. Sparks are allocated once in Init_snowCloudAnim and then
    /// reused. A spawn is dropped when all of a cloud's sparks are already on screen.
    /// </summary>
    readonly int maxNumberOfSparks_perSnowCloud = 50;
    /// <summary>
    /// Length of each cloud's precomputed spark table. After this many steps since its spawn, a
    /// cloud spawns no new sparks.
    /// </summary>
    readonly int numberOfIterationsStepsAfterCloudSpawnWhereSparkSpawnsCanOccur = 2000;
    /// <summary>
    /// Passed to the boolean generator that fills the spark spawn tables.
    /// </summary>
    readonly int numberOfSparkSpawns_perCloud_per1000IterationsSteps = 120;
    /// <summary>
    /// Spark lifetimes are drawn as 100 + round(r × 500), so each lifetime lies between these two
    /// bounds.
    /// </summary>
    readonly int minLifetimeOfSnowSparks_inIterationSteps = 100;
    readonly int maxLifetimeOfSnowSparks_inIterationSteps = 600;
    public readonly float maxSizeOfSnowSpark_relToHisLifetime = 0.00004f;

    /// <summary>
    /// Slot occupancy per snow cloud. SpawnSnowCloud takes the first false slot, and
    /// Set_snowCloudOffscreen frees a slot again.
    /// </summary>
    bool[] quadIsOnScreen_array;
    /// <summary>
    /// Per-cloud motion of the cloud's local origin, and every quad corner is an offset from it.
    /// Only the vertical mechanics receives a force (gravity) during iteration.
    /// </summary>
    OneDirectionalMassMechanics[] snowCloudsCurrentLocalOrigin_xPosMechanics;
    OneDirectionalMassMechanics[] snowCloudsCurrentLocalOrigin_yPosMechanics;
    Vector2[] spawnPosOfSnowClouds;
    /// <summary>
    /// Per-cloud vectors fixed at spawn: the bullet direction scaled to the full width, and a
    /// vector perpendicular to it scaled to half the full height.
    /// </summary>
    Vector2[] vector2_fromSnowCloudSpawnPos_toFullStretchedRightCenter;
    Vector2[] vector2_fromSnowCloudSpawnPos_toUpperLeftVtexInFullStrechedState;
    float aspectFactor_fromSnowCloudWidth_toHalfHeight;

    /// <summary>
    /// Current offsets from a cloud's origin to its eight quad corners. In the stretch phase the
    /// origin is the spawn point. In the sink phase it is the middle of the fully stretched cloud.
    /// </summary>
    Vector2[] currentVector2_fromLeadingSnowQuadsCenter_toUpperRightVtex;
    Vector2[] currentVector2_fromLeadingSnowQuadsCenter_toLowerRightVtex;
    Vector2[] currentVector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex;
    Vector2[] currentVector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex;
    Vector2[] currentVector2_fromAssistingSnowQuadsCenter_toUpperRightVtex;
    Vector2[] currentVector2_fromAssistingSnowQuadsCenter_toLowerRightVtex;
    Vector2[] currentVector2_fromAssistingSnowQuadsCenter_toUpperLeftVtex;
    Vector2[] currentVector2_fromAssistingSnowQuadsCenter_toLowerLeftVtex;



    /// <summary>
    /// Steps since spawn for each cloud. This count selects the phase, indexes the spark table and
    /// scales the downward corner offset.
    /// </summary>
    int[] passedIterationsSinceSpawnOfSnowCloud;
    bool[] snowCloudIsInStretchPhase;
    /// <summary>
    /// Float copy of the stretch length, used as the divisor for stretch progress.
    /// </summary>
    float numberOfIterations_thatSnowCloudStretchPhaseLasts_asFloat;
    /// <summary>
    /// Per-cloud stretch progress. It is written on each stretch step and forced to 1 at the switch
    /// to sinking.
    /// </summary>
    float[] progress0to1_ofStretchPhase;
    float[] current_additionalyOffsetForAssistingQuadsLowLeftVtex;
    Vector2[] vector2_fromSnowCloudSpawnPos_toCurrentlyStretchedRightCenter;

    /// <summary>
    /// Corner offsets captured at the switch to sinking, already rebased to the cloud's middle.
    /// Each sink step adds the current shear to these fixed base values.
    /// </summary>
    Vector2[] vector2_fromLeadingSnowQuadsCenter_toUpperRightVtex_inMomentOfSinkStart;
    Vector2[] vector2_fromLeadingSnowQuadsCenter_toLowerRightVtex_inMomentOfSinkStart;
    Vector2[] vector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex_inMomentOfSinkStart;
    Vector2[] vector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex_inMomentOfSinkStart;
    Vector2[] vector2_fromAssistingSnowQuadsCenter_toUpperRightVtex_inMomentOfSinkStart;
    Vector2[] vector2_fromAssistingSnowQuadsCenter_toLowerRightVtex_inMomentOfSinkStart;
    Vector2[] vector2_fromAssistingSnowQuadsCenter_toUpperLeftVtex_inMomentOfSinkStart;
    Vector2[] vector2_fromAssistingSnowQuadsCenter_toLowerLeftVtex_inMomentOfSinkStart;

    /// <summary>
    /// Shear offsets for the current step. The leading quad adds them to its upper corners and
    /// subtracts them from its lower ones. The assisting quad's left edge takes the opposite signs.
    /// </summary>
    Vector2[] current_shearVector_forLeadingSnowQuadsUpperRightVtex;
    Vector2[] current_shearVector_forAssistingSnowQuadsUpperRightVtex;

    Vector2[] max_shearVector_forLeadingSnowQuadsUpperRightVtex;
    Vector2[] max_shearVector_forAssistingSnowQuadsUpperRightVtex;
    /// <summary>
    /// Half of the full-width vector, written at each phase switch. It is shared scratch and only
    /// meaningful inside TranslateSnowCloudFromStretchPhaseToSinkPhase.
    /// </summary>
    Vector2 translationVector_fromStretchPhaseOrigin_toSinkPhaseOrigin = new Vector2();

    /// <summary>
    /// Shared scratch: it is overwritten for each cloud inside IterateSnowClouds just before it is
    /// read.
    /// </summary>
    int passedIterationsSinceSinkPhaseStart;


    /// <summary>
    /// Generator for the ±1 shear signs. Each spawn draws two values from it, one for each quad.
    /// </summary>
    DeterministicRandomGenerator_viaLinCongruence initialShearingDirection_detRandomGen;

    float[] initialDirectionOfShearForLeadingQuad;
    float[] initialDirectionOfShearForAssistingQuad;

    /// <summary>
    /// Per-slot table of the steps after spawn at which a spark is added. It is filled once at
    /// init, so a slot replays the same pattern every time it is reused.
    /// </summary>
    bool[][] spawnASpark_afterThisManyIteratonStepsAfterCloudSpawn;

    /// <summary>
    /// First used to fill the spawn tables, then re-initialised as a 0-to-1 float generator for
    /// spark lifetimes and texture positions.
    /// </summary>
    DeterministicRandomGenerator_viaLinCongruence sparkSpawnRatio_detRandomGen;
    /// <summary>
    /// Preallocated sparks, indexed as [cloud][maxNumberOfSparks_perSnowCloud].
    /// </summary>
    SparkForSnowCloud[][] sparkMagazine;

    int maxMinusMinLifetimeOfSnowSparks_inIterationSteps;

    /// <summary>
    /// Number of spark texture positions, set to 84. The position arrays hold twice this count, and
    /// the second half holds negated copies.
    /// </summary>
    public int numberOfSparkPointPositionsOnSnowTex;

    Vector2[] sparkPointPositions_onSnowTex;


    /// <summary>
    /// Per-step scratch describing one quad: its lower-left corner, and its bottom edge, left edge
    /// and diagonal as vectors from that corner. These are handed to each active spark so the spark
    /// follows the deformed quad.
    /// </summary>
    Vector2 currentLowLeft_ofLeadingQuad;
    Vector2 currentLowLeftToLowRight_ofLeadingQuad;
    Vector2 currentLowLeftToTopLeft_ofLeadingQuad;
    Vector2 currentLowLeftToTopRight_ofLeadingQuad;

    Vector2 currentLowLeft_ofAssistingQuad;
    Vector2 currentLowLeftToLowRight_ofAssistingQuad;
    Vector2 currentLowLeftToTopLeft_ofAssistingQuad;
    Vector2 currentLowLeftToTopRight_ofAssistingQuad;

    /// <summary>
    /// For each texture position: which triangle of the quad it lies in, where a slope-1 line
    /// through it enters the quad on the left or bottom side, and how far along that line the point
    /// lies.
    /// </summary>
    public bool[] trueMeansSparkPosIsInUpperTriOfQuad_falseMeansInLower;
    public float[] progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects;
    public float[] progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd;
    Line line_parallelToQuadsCrossingLine_throughSparkPos;

    /// <summary>
    /// Number of snow-cloud slots, N. Each slot uses two quads in the far mesh: the leading quad at
    /// vertex 4i+8 and the assisting quad at 4(i+N)+8.
    /// </summary>
    int numberOfQuadsForSnowClouds_undoubled;

    /// <summary>
    /// Ticked once for each spark created. Its flag after each tick becomes that spark's
    /// leading-or-assisting assignment.
    /// </summary>
    CallReducer sparkToQuadTypeAssigner_callReducer = new CallReducer(2);


    /// <summary>
    /// Set whenever the far object's UV array is written here. This class never clears it.
    /// </summary>
    public bool uv_haveBeenChangedSinceLastUpdate;

    public GameObject scriptHolder;
    public Main_Script_LandeVel main_script;
    int pixel_per_horizon;
    float int_to_float_1multiplier;
    float pixelworld_to_coordworld_multiplier;
    public Vector3 parkingPosAtMinusTen;















    /// <summary>
    /// Needs a scene object named scriptHolder that carries Main_Script_LandeVel, because every
    /// shared value is read through it. GameObject.Find returns null when no such object exists,
    /// and the next line then throws.
    /// </summary>
    public Scrollclouds_and_snowCloud_mesh(float given_speedRelativeTo_mainSidescrollSpeed_forFarerScrollCloudLayer, float given_speedRelativeTo_mainSidescrollSpeed_forNearerScrollCloudLayer)
    {
        //Load objects that have to be shared between classes:
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        pixel_per_horizon = main_script.pixel_per_horizon;
        int_to_float_1multiplier = main_script.int_to_float_1multiplier;
        pixelworld_to_coordworld_multiplier = main_script.pixelworld_to_coordworld_multiplier;
        // Scale values are copied once here, so later changes in main_script do not reach this
        // instance.
        parkingPosAtMinusTen = Main_Script_LandeVel.parkingPosAtMinusTen;

        speedRelativeTo_mainSidescrollSpeed_forFarerScrollCloudLayer = given_speedRelativeTo_mainSidescrollSpeed_forFarerScrollCloudLayer;
        speedRelativeTo_mainSidescrollSpeed_forNearerScrollCloudLayer = given_speedRelativeTo_mainSidescrollSpeed_forNearerScrollCloudLayer;

        // Allocate, fill, then hand over. Each step needs the arrays the previous one created or
        // filled.
        ConstructMeshComponents();
        FillMeshArraysInitially();
        ConfigureMeshInitially();

    }//Constructor

    /// <summary>
    /// Kept separate from the constructor because snow setup reads
    /// main_script.stage.farScrollclouds_withSnowCloud. It has to run after that object exists and
    /// before any snow method, since those index the arrays created here.
    /// </summary>
    public void LateInit()
    {
        Init_snowCloudAnim();

    }//LateInit()



    /// <summary>
    /// Advances each band's distance by sidescroll speed × that band's factor, then wraps it.
    /// Example: a speed of -2 with a factor of 0.5 moves the band by -1 pixel per call.
    /// </summary>
    public void IterateScrollClouds()
    {
        pixelDistanceStaticSytem_toFarCloud_asFloat = pixelDistanceStaticSytem_toFarCloud_asFloat + main_script.speed_ofSidescrolling_relToPlayerSpeed * speedRelativeTo_mainSidescrollSpeed_forFarerScrollCloudLayer;
        // Rounding the accumulated float, rather than adding a rounded step, keeps fractional
        // movement from being lost between calls.
        pixelDistanceStaticSytem_toFarCloud_asInt = Mathf.RoundToInt(pixelDistanceStaticSytem_toFarCloud_asFloat);

        pixelDistanceStaticSytem_toNearCloud_asFloat = pixelDistanceStaticSytem_toNearCloud_asFloat + main_script.speed_ofSidescrolling_relToPlayerSpeed * speedRelativeTo_mainSidescrollSpeed_forNearerScrollCloudLayer;
        pixelDistanceStaticSytem_toNearCloud_asInt = Mathf.RoundToInt(pixelDistanceStaticSytem_toNearCloud_asFloat);


        GgfResetSidescrolledDistancesToZero();

    }//IterateScrollClouds()



    /// <summary>
    /// Keeps the distances bounded in the negative direction. Once the rounded distance reaches
    /// -pixel_per_horizon, both copies move up by one span. With a span of 1000, an int of -1003
    /// becomes -3. Each call wraps at most once, and distances above zero are not touched.
    /// </summary>
    void GgfResetSidescrolledDistancesToZero()
    {
        if (pixelDistanceStaticSytem_toFarCloud_asInt <= -pixel_per_horizon)
        {
            pixelDistanceStaticSytem_toFarCloud_asInt = pixelDistanceStaticSytem_toFarCloud_asInt + pixel_per_horizon;
            // The float is shifted by the same span, converted through int_to_float_1multiplier,
            // so it stays in step with the int.
            pixelDistanceStaticSytem_toFarCloud_asFloat = pixelDistanceStaticSytem_toFarCloud_asFloat + (int_to_float_1multiplier * pixel_per_horizon);
        }

        if (pixelDistanceStaticSytem_toNearCloud_asInt <= -pixel_per_horizon)
        {
            pixelDistanceStaticSytem_toNearCloud_asInt = pixelDistanceStaticSytem_toNearCloud_asInt + pixel_per_horizon;
            pixelDistanceStaticSytem_toNearCloud_asFloat = pixelDistanceStaticSytem_toNearCloud_asFloat + (int_to_float_1multiplier * pixel_per_horizon);
        }

    }//GgfResetSidescrolledDistancesToZero()



    /// <summary>
    /// Each band's left edge is its float distance times pixelworld_to_coordworld_multiplier, and
    /// its right edge is 2 units further right. Only x changes here, and y and z keep their initial
    /// values. Only the CPU array is changed, so UpdateMesh has to follow for the change to appear.
    /// </summary>
    public void Set_scrollCloudsToPrecalculatedPositions_withoutMeshUpdate()
    {
        // Vertices 0 and 3 form the far band's left edge, and 1 and 2 its right edge.
        vticesArray[0].x = (pixelDistanceStaticSytem_toFarCloud_asFloat) * pixelworld_to_coordworld_multiplier;
        vticesArray[1].x = (pixelDistanceStaticSytem_toFarCloud_asFloat) * pixelworld_to_coordworld_multiplier + 2;
        vticesArray[2].x = (pixelDistanceStaticSytem_toFarCloud_asFloat) * pixelworld_to_coordworld_multiplier + 2;
        vticesArray[3].x = (pixelDistanceStaticSytem_toFarCloud_asFloat) * pixelworld_to_coordworld_multiplier;

        // The near band uses the same pattern with vertices 4–7, driven by its own distance.
        vticesArray[4].x = (pixelDistanceStaticSytem_toNearCloud_asFloat) * pixelworld_to_coordworld_multiplier;
        vticesArray[5].x = (pixelDistanceStaticSytem_toNearCloud_asFloat) * pixelworld_to_coordworld_multiplier + 2;
        vticesArray[6].x = (pixelDistanceStaticSytem_toNearCloud_asFloat) * pixelworld_to_coordworld_multiplier + 2;
        vticesArray[7].x = (pixelDistanceStaticSytem_toNearCloud_asFloat) * pixelworld_to_coordworld_multiplier;

    }//Set_scrollCloudsToPrecalculatedPositions_withoutMeshUpdate()



    /// <summary>
    /// Only positions are sent again. Triangles, normals and UVs were set once in
    /// ConfigureMeshInitially and never change for this mesh.
    /// </summary>
    public void UpdateMesh()
    {
        mesh.vertices = vticesArray;



    }//UpdateMesh()






    /// <summary>
    /// Eight vertices and four triangles make two quads. The triangle list needs three indices per
    /// triangle, twelve in all.
    /// </summary>
    void ConstructMeshComponents()
    {
        meshObject = new GameObject("near scrollClouds");
        mesh = new Mesh();

        numberOfVtices = 8;
        numberOfTris = 4;

        vticesArray = new Vector3[numberOfVtices];
        normalsArray = new Vector3[numberOfVtices];
        uvArray = new Vector2[numberOfVtices];
        trisArray = new int[3 * numberOfTris];

    }//ConstructMeshComponents()






    /// <summary>
    /// Each call fills its own array, so they do not depend on one another, but all four arrays
    /// must already exist.
    /// </summary>
    void FillMeshArraysInitially()
    {
        FillVticesArrayInitially();
        FillTrisArrayInitially();
        FillNormalsArrayInitially();
        FillUVArrayInitially();


    }//FillMeshArraysInitially();


    /// <summary>
    /// Start positions for both bands, with x between 1 and 2. The first position update replaces
    /// every x, so only the y and z values set here last. The far band is 0.25 tall at z 0, and the
    /// near band is 0.0625 tall at z -0.02.
    /// </summary>
    void FillVticesArrayInitially()
    {
        // Per quad the order is low-left, top-right, low-right, top-left.
        vticesArray[0].x = 1;
        vticesArray[0].y = bottomYValue_for2NearestCloud;
        vticesArray[0].z = 0;

        vticesArray[1].x = 2;
        vticesArray[1].y = bottomYValue_for2NearestCloud + yExtent_for2NearestCloud;
        vticesArray[1].z = 0;

        vticesArray[2].x = 2;
        vticesArray[2].y = bottomYValue_for2NearestCloud;
        vticesArray[2].z = 0;

        vticesArray[3].x = 1;
        vticesArray[3].y = bottomYValue_for2NearestCloud + yExtent_for2NearestCloud;
        vticesArray[3].z = 0;



        vticesArray[4].x = 1;
        vticesArray[4].y = bottomYValue_for1NearestCloud;
        vticesArray[4].z = zDistance_fromZeroWhichIsFarerCloud_toNearerCloud;

        vticesArray[5].x = 2;
        vticesArray[5].y = bottomYValue_for1NearestCloud + yExtent_for1NearestCloud;
        vticesArray[5].z = zDistance_fromZeroWhichIsFarerCloud_toNearerCloud;

        vticesArray[6].x = 2;
        vticesArray[6].y = bottomYValue_for1NearestCloud;
        vticesArray[6].z = zDistance_fromZeroWhichIsFarerCloud_toNearerCloud;

        vticesArray[7].x = 1;
        vticesArray[7].y = bottomYValue_for1NearestCloud + yExtent_for1NearestCloud;
        vticesArray[7].z = zDistance_fromZeroWhichIsFarerCloud_toNearerCloud;



    }//FillVticesArrayInitially()



   

    /// <summary>
    /// Each quad is split along its low-left to top-right diagonal: triangles (0,1,2) and (0,3,1)
    /// for the far band, and (4,5,6) and (4,7,5) for the near one. Reordering the indices within a
    /// triangle changes its winding, which Unity uses to decide the front face.
    /// </summary>
    void FillTrisArrayInitially()
    {
        trisArray[0] = 0;
        trisArray[1] = 1;
        trisArray[2] = 2;

        trisArray[3] = 0;
        trisArray[4] = 3;
        trisArray[5] = 1;

        trisArray[6] = 4;
        trisArray[7] = 5;
        trisArray[8] = 6;

        trisArray[9] = 4;
        trisArray[10] = 7;
        trisArray[11] = 5;


    }//FillTrisArrayInitially()



    /// <summary>
    /// Every normal points along -z, which suits quads lying flat in the xy plane.
    /// </summary>
    void FillNormalsArrayInitially()
    {
        for (int i = 0; i < numberOfVtices; i++)
        {
            normalsArray[i] = new Vector3(0, 0, -1);

        }//for

    }//FillNormalsArrayInitially()





    /// <summary>
    /// U runs from 0 to 2 across each 2-unit-wide quad, one texture width per world unit. V selects
    /// a horizontal strip of the atlas for each band. The strip top is 248.32/1024 above the bottom
    /// for the far band and 62.08/1024 for the near band.
    /// </summary>
    void FillUVArrayInitially()
    {
        uvArray[0] = new Vector2(0, 384.0f / 1024.0f);
        uvArray[1] = new Vector2(2, 632.32f / 1024.0f);
        uvArray[2] = new Vector2(2, 384.0f / 1024.0f);
        uvArray[3] = new Vector2(0, 632.32f / 1024.0f);


        uvArray[4] = new Vector2(0, 640.0f / 1024.0f);
        uvArray[5] = new Vector2(2, 702.08f / 1024.0f);
        uvArray[6] = new Vector2(2, 640.0f / 1024.0f);
        uvArray[7] = new Vector2(0, 702.08f / 1024.0f);

    }//FillUVArrayInitially()



    /// <summary>
    /// Hands the filled arrays to the mesh, enlarges its bounds, and attaches a filter and a
    /// renderer using the stage's scroll-cloud atlas with shadows turned off.
    /// </summary>
    void ConfigureMeshInitially()
    {

        // Marks the mesh for frequent updates, since UpdateMesh sends vertices again.
        mesh.MarkDynamic();

        mesh.vertices = vticesArray;
        mesh.triangles = trisArray;
        mesh.normals = normalsArray;
        mesh.uv = uvArray;



        // The bounds are copied, resized to 2 units per side around their computed center, and
        // written back. Unity's culling tests these bounds, not the individual vertices.
        bounds = mesh.bounds;
        bounds.size = new Vector3(2, 2, 2);
        mesh.bounds = bounds;

        // The band z values set earlier are offsets from this stage depth.
        meshObject.transform.position = new Vector3(0, 0, main_script.stage.zPos_main_scrollingCloud_2ndNearest);

        meshObject.AddComponent<MeshFilter>();
        meshObject.AddComponent<MeshRenderer>();
        // The material is read from the stage at construction, so the stage and its materials must
        // already exist.
        meshObject.GetComponent<MeshRenderer>().material = main_script.stage.materials.scrollcloudAtlas;
        meshObject.GetComponent<MeshRenderer>().shadowCastingMode = ShadowCastingMode.Off;
        meshObject.GetComponent<MeshRenderer>().receiveShadows = false;

        meshFilter = meshObject.GetComponent<MeshFilter>();
        meshFilter.mesh = mesh;

    }//ConfigureMeshInitially();



    /// <summary>
    /// Builds all snow state once. Spark texture positions come first, because
    /// numberOfSparkPointPositionsOnSnowTex set there bounds the spark position index below. Next
    /// come the per-slot arrays sized from the far object, then the spark spawn tables, and finally
    /// the spark pool.
    /// </summary>
    void Init_snowCloudAnim()
    {
        Init_sparkPointPositions_onSnowTex();

        numberOfQuadsForSnowClouds_undoubled = main_script.stage.farScrollclouds_withSnowCloud.numberOfQuadsForSnowClouds_undoubled;
        // 0.5 × 0.28125 = 0.140625, so a 0.36 wide cloud has a half-height of 0.050625.
        aspectFactor_fromSnowCloudWidth_toHalfHeight = 0.5f * aspectFactor_fromSnowCloudWidth_toHeight;
        // The float copy lets the stretch progress divide in floating point.
        numberOfIterations_thatSnowCloudStretchPhaseLasts_asFloat = int_to_float_1multiplier * numberOfIterations_thatSnowCloudStretchPhaseLasts;

        quadIsOnScreen_array = new bool[numberOfQuadsForSnowClouds_undoubled];
        snowCloudsCurrentLocalOrigin_xPosMechanics = new OneDirectionalMassMechanics[numberOfQuadsForSnowClouds_undoubled];
        snowCloudsCurrentLocalOrigin_yPosMechanics = new OneDirectionalMassMechanics[numberOfQuadsForSnowClouds_undoubled];
        spawnPosOfSnowClouds = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        vector2_fromSnowCloudSpawnPos_toFullStretchedRightCenter = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        vector2_fromSnowCloudSpawnPos_toUpperLeftVtexInFullStrechedState = new Vector2[numberOfQuadsForSnowClouds_undoubled];

        currentVector2_fromLeadingSnowQuadsCenter_toUpperRightVtex = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        currentVector2_fromLeadingSnowQuadsCenter_toLowerRightVtex = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        currentVector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        currentVector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        currentVector2_fromAssistingSnowQuadsCenter_toUpperRightVtex = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        currentVector2_fromAssistingSnowQuadsCenter_toLowerRightVtex = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        currentVector2_fromAssistingSnowQuadsCenter_toUpperLeftVtex = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        currentVector2_fromAssistingSnowQuadsCenter_toLowerLeftVtex = new Vector2[numberOfQuadsForSnowClouds_undoubled];

        passedIterationsSinceSpawnOfSnowCloud = new int[numberOfQuadsForSnowClouds_undoubled];
        snowCloudIsInStretchPhase = new bool[numberOfQuadsForSnowClouds_undoubled];
        progress0to1_ofStretchPhase = new float[numberOfQuadsForSnowClouds_undoubled];
        current_additionalyOffsetForAssistingQuadsLowLeftVtex = new float[numberOfQuadsForSnowClouds_undoubled];
        vector2_fromSnowCloudSpawnPos_toCurrentlyStretchedRightCenter = new Vector2[numberOfQuadsForSnowClouds_undoubled];

        vector2_fromLeadingSnowQuadsCenter_toUpperRightVtex_inMomentOfSinkStart = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        vector2_fromLeadingSnowQuadsCenter_toLowerRightVtex_inMomentOfSinkStart = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        vector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex_inMomentOfSinkStart = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        vector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex_inMomentOfSinkStart = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        vector2_fromAssistingSnowQuadsCenter_toUpperRightVtex_inMomentOfSinkStart = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        vector2_fromAssistingSnowQuadsCenter_toLowerRightVtex_inMomentOfSinkStart = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        vector2_fromAssistingSnowQuadsCenter_toUpperLeftVtex_inMomentOfSinkStart = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        vector2_fromAssistingSnowQuadsCenter_toLowerLeftVtex_inMomentOfSinkStart = new Vector2[numberOfQuadsForSnowClouds_undoubled];

        current_shearVector_forLeadingSnowQuadsUpperRightVtex = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        current_shearVector_forAssistingSnowQuadsUpperRightVtex = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        max_shearVector_forLeadingSnowQuadsUpperRightVtex = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        max_shearVector_forAssistingSnowQuadsUpperRightVtex = new Vector2[numberOfQuadsForSnowClouds_undoubled];
        initialDirectionOfShearForLeadingQuad = new float[numberOfQuadsForSnowClouds_undoubled];
        initialDirectionOfShearForAssistingQuad = new float[numberOfQuadsForSnowClouds_undoubled];


        // Every slot starts free. Its origin mechanics objects are built once here and reused
        // through Reinit on later spawns.
        for (int i = 0; i < numberOfQuadsForSnowClouds_undoubled; i++)
        {
            quadIsOnScreen_array[i] = false;
            snowCloudsCurrentLocalOrigin_xPosMechanics[i] = new OneDirectionalMassMechanics(0, 0, 1, 0);
            snowCloudsCurrentLocalOrigin_yPosMechanics[i] = new OneDirectionalMassMechanics(0, 0, 1, 0);
        }//for



        initialShearingDirection_detRandomGen = new DeterministicRandomGenerator_viaLinCongruence();
        // Fixed arguments. SetRandom_initialDirectionOfShear turns each bool drawn from this
        // generator into +1 or -1.
        initialShearingDirection_detRandomGen.Init_trueOrFalse_probabilityGenerator(9321, 50, 2);


        sparkSpawnRatio_detRandomGen = new DeterministicRandomGenerator_viaLinCongruence();
        sparkSpawnRatio_detRandomGen.Init_trueOrFalse_probabilityGenerator(9210, numberOfSparkSpawns_perCloud_per1000IterationsSteps, 3);

        spawnASpark_afterThisManyIteratonStepsAfterCloudSpawn = new bool[numberOfQuadsForSnowClouds_undoubled][];
        sparkMagazine = new SparkForSnowCloud[numberOfQuadsForSnowClouds_undoubled][];       

        // Fills one table row per slot from one continuing generator stream, so the rows differ
        // between slots.
        for (int quad = 0; quad < numberOfQuadsForSnowClouds_undoubled; quad++)
        {

            spawnASpark_afterThisManyIteratonStepsAfterCloudSpawn[quad] = new bool[numberOfIterationsStepsAfterCloudSpawnWhereSparkSpawnsCanOccur];


            for (int iteration = 0; iteration < numberOfIterationsStepsAfterCloudSpawnWhereSparkSpawnsCanOccur; iteration++)
            {
                spawnASpark_afterThisManyIteratonStepsAfterCloudSpawn[quad][iteration] = sparkSpawnRatio_detRandomGen.Get_trueWithFixedProbability();
            }//for

        }//for

        // Switches the same generator to 0-to-1 floats. The spawn tables are already filled, so
        // this only affects the spark draws below.
        sparkSpawnRatio_detRandomGen.Init_float0to1Generator(2293);

        // 600 − 100 = 500, the range added on top of the minimum lifetime.
        maxMinusMinLifetimeOfSnowSparks_inIterationSteps = maxLifetimeOfSnowSparks_inIterationSteps - minLifetimeOfSnowSparks_inIterationSteps;


        // Allocates the whole spark pool here, so spawning a cloud only resets existing objects.
        for (int quad = 0; quad < numberOfQuadsForSnowClouds_undoubled; quad++)
        {
            sparkMagazine[quad] = new SparkForSnowCloud[maxNumberOfSparks_perSnowCloud];

            for (int sparkIndex = 0; sparkIndex < maxNumberOfSparks_perSnowCloud; sparkIndex++)
            {

                // Tick first, then read the flag, once per spark.
                sparkToQuadTypeAssigner_callReducer.Call();
                // Lifetime is 100 + round(r × 500), so r = 0.5 gives 350 steps. The position index
                // round(r × 83) lies in 0..83, the first, unnegated half of the position table.
                sparkMagazine[quad][sparkIndex] = new SparkForSnowCloud(
                    (minLifetimeOfSnowSparks_inIterationSteps + Mathf.RoundToInt(sparkSpawnRatio_detRandomGen.Get_Random0to1() * maxMinusMinLifetimeOfSnowSparks_inIterationSteps)),
                    Mathf.RoundToInt(sparkSpawnRatio_detRandomGen.Get_Random0to1() * (numberOfSparkPointPositionsOnSnowTex - 1)),
                    sparkToQuadTypeAssigner_callReducer.Get_currentCallWillBeExecuted()
                    );

            }//for
        }//for

    }//Init_snowCloudAnim()








    /// <summary>
    /// Claims the first free slot, and does nothing if every slot is on screen. The cloud's
    /// orientation follows the bullet's direction, not its speed. Unity normalizes a zero vector to
    /// zero, which would give a cloud of no size. Example for a bullet moving along +x:
    /// right-center vector (0.36, 0), upper-left vector of length 0.050625 perpendicular to it,
    /// leading max shear (0.036, 0), and assisting max shear about 0.01266 along the perpendicular.
    /// </summary>
    public void SpawnSnowCloud(Vector2 spawnPos, Vector2 speedOfImpactingBullet)
    {

        for (int i = 0; i < numberOfQuadsForSnowClouds_undoubled; i++)
        {
            if (!quadIsOnScreen_array[i])
            {
                // The horizontal mechanics receives -pixelworld_to_coordworld_multiplier as its
                // second argument and gets no force later, so its motion comes only from this
                // setup. The vertical mechanics gets the damping here and gravity on each
                // iteration.
                snowCloudsCurrentLocalOrigin_xPosMechanics[i].Reinit(spawnPos.x, -main_script.pixelworld_to_coordworld_multiplier, 1, 0);
                snowCloudsCurrentLocalOrigin_yPosMechanics[i].Reinit(spawnPos.y, 0, 1, gravityDampingForSnowClouds);
                spawnPosOfSnowClouds[i] = spawnPos;

                // The width vector depends only on the direction of the bullet's speed, scaled to
                // the full stretch width.
                vector2_fromSnowCloudSpawnPos_toFullStretchedRightCenter[i] = speedOfImpactingBullet.normalized * xWidthOfSnowCloudAfterFullStrech;
                // Perpendicular to the width vector and scaled to the half-height. The stretch
                // phase negates it to get the lower corners.
                vector2_fromSnowCloudSpawnPos_toUpperLeftVtexInFullStrechedState[i] = MyMath.Create_rotatedVector2_90DegCounterclockwise_cpuCheap(vector2_fromSnowCloudSpawnPos_toFullStretchedRightCenter[i]) * aspectFactor_fromSnowCloudWidth_toHalfHeight;

                // Leading shear runs along the width and assisting shear along the height, each a
                // fixed fraction of the matching vector.
                max_shearVector_forLeadingSnowQuadsUpperRightVtex[i] = shearingStrength_ofLeadingSnowQuad * vector2_fromSnowCloudSpawnPos_toFullStretchedRightCenter[i];
                max_shearVector_forAssistingSnowQuadsUpperRightVtex[i] = shearingStrength_ofAssistingSnowQuad * vector2_fromSnowCloudSpawnPos_toUpperLeftVtexInFullStrechedState[i];

                // Offsets are zeroed so a slot reused from a sunk cloud does not start with its
                // old shape.
                currentVector2_fromLeadingSnowQuadsCenter_toUpperRightVtex[i] = Vector2.zero;
                currentVector2_fromLeadingSnowQuadsCenter_toLowerRightVtex[i] = Vector2.zero;
                currentVector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex[i] = Vector2.zero;
                currentVector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex[i] = Vector2.zero;
                 currentVector2_fromAssistingSnowQuadsCenter_toUpperRightVtex[i] = Vector2.zero;
                 currentVector2_fromAssistingSnowQuadsCenter_toLowerRightVtex[i] = Vector2.zero;
                 currentVector2_fromAssistingSnowQuadsCenter_toUpperLeftVtex[i] = Vector2.zero;
                 currentVector2_fromAssistingSnowQuadsCenter_toLowerLeftVtex[i] = Vector2.zero;

                // The downward offset restarts from zero together with the step counter.
                current_additionalyOffsetForAssistingQuadsLowLeftVtex[i] = 0;

                snowCloudIsInStretchPhase[i] = true;
                // Two independent ±1 draws, so the two quads may shear in the same sense or in
                // opposite senses.
                initialDirectionOfShearForLeadingQuad[i] = SetRandom_initialDirectionOfShear();
                initialDirectionOfShearForAssistingQuad[i] = SetRandom_initialDirectionOfShear();

                // Resets every pooled spark of this slot, including any still active from the
                // cloud that used the slot before.
                for (int u = 0; u < maxNumberOfSparks_perSnowCloud; u++)
                {
                    sparkMagazine[i][u].Reinit();
                }//for

                passedIterationsSinceSpawnOfSnowCloud[i] = 0;

                // Marked active last, and the break stops one call from filling more than one
                // slot.
                quadIsOnScreen_array[i] = true;
                break;
            }//if
        }//for

    }//SpawnSnowCloud()




    /// <summary>
    /// Looks up this step in the cloud's precomputed table and, if the entry is true, starts the
    /// first idle spark in the pool. When all sparks are on screen the spawn is dropped. The bound
    /// check comes first, so the table is never indexed at 2000 or above. The counter is already 1
    /// at the first call, so table index 0 is never read.
    /// </summary>
    void GgfSpawnASpark(int index_ofConcernedCloud, int passedIterationsSinceSpawnOfThisCloud)
    {
        if (passedIterationsSinceSpawnOfThisCloud < numberOfIterationsStepsAfterCloudSpawnWhereSparkSpawnsCanOccur
         && spawnASpark_afterThisManyIteratonStepsAfterCloudSpawn[index_ofConcernedCloud][passedIterationsSinceSpawnOfThisCloud])
        {
            for (int i = 0; i < maxNumberOfSparks_perSnowCloud; i++)
            {
                if (!sparkMagazine[index_ofConcernedCloud][i].isOnscreen)
                {
                    sparkMagazine[index_ofConcernedCloud][i].SpawnThisSpark();
                    break;
                }//if

            }//for

        }//if

    }//GgfSpawnASpark










    /// <summary>
    /// One simulation step for each active cloud: count the step, advance sparks, maybe spawn a
    /// spark, move the origin, switch phase when due, then rebuild the corner offsets for the
    /// current phase. Only offsets and origins change here.
    /// GgfSet_snowCloudsToPrecalculatedPositions_withoutMeshUpdate turns them into vertices.
    /// </summary>
    public void IterateSnowClouds()
    {

        for (int quad = 0; quad < numberOfQuadsForSnowClouds_undoubled; quad++)
        {
            if (quadIsOnScreen_array[quad])
            {
                // Incremented first, so every check below sees counts starting at 1.
                passedIterationsSinceSpawnOfSnowCloud[quad] += 1;

                for (int u = 0; u < maxNumberOfSparks_perSnowCloud;u++)
                {
                    // Sparks are advanced before any new one spawns, so a new spark's first
                    // advance happens on the next step.
                    sparkMagazine[quad][u].IterateIfOnscreen();
                }//for


                GgfSpawnASpark(quad, passedIterationsSinceSpawnOfSnowCloud[quad]);



                // X has no force applied, so it only steps forward.
                snowCloudsCurrentLocalOrigin_xPosMechanics[quad].IterateOneTimestep();
                // Gravity is added before each vertical step.
                snowCloudsCurrentLocalOrigin_yPosMechanics[quad].AddForce(main_script.gravityforce_usableForFupdateWise_mechanicsIterations);
                snowCloudsCurrentLocalOrigin_yPosMechanics[quad].IterateOneTimestep();


                // Fires once, at count 281, and the phase flag stops it repeating. It runs after
                // this step's movement. The sink branch below then runs in the same call with a
                // sink count of 1.
                if (passedIterationsSinceSpawnOfSnowCloud[quad] > numberOfIterations_thatSnowCloudStretchPhaseLasts & snowCloudIsInStretchPhase[quad] == true)
                {
                    TranslateSnowCloudFromStretchPhaseToSinkPhase(quad);
                }//if



                // Grows linearly with total steps since spawn, not since sinking, so at 280 steps
                // it is already -0.1064.
                current_additionalyOffsetForAssistingQuadsLowLeftVtex[quad] = speed_ofAdditionalYGravityForAssistingQuadsLowLeftVtex * passedIterationsSinceSpawnOfSnowCloud[quad];


                if (snowCloudIsInStretchPhase[quad])
                {
                    // The input is count / 280, reaching 1 at count 280. At 140 steps the input is
                    // 0.5 before the easing helper is applied.
                    progress0to1_ofStretchPhase[quad] = MyMath.Get_2degParabolicFlateningRise(int_to_float_1multiplier * passedIterationsSinceSpawnOfSnowCloud[quad] / numberOfIterations_thatSnowCloudStretchPhaseLasts_asFloat);
                    // Shape and UVs are both rebuilt on every stretch step.
                    SetSnowCloudsVtexes_duringStretchPhase(quad);
                    SetSnowCloudUVs_duringStretchPhase(quad);
                }
                else
                {


                    // Sink count k = total − 280, which is 1 on the switching step.
                    passedIterationsSinceSinkPhaseStart = passedIterationsSinceSpawnOfSnowCloud[quad] - numberOfIterations_thatSnowCloudStretchPhaseLasts;


                    // Shear = max vector × ±1 × sin(rate × k), so it swings back and forth over
                    // time. Example for the leading quad with a bullet along +x at k = 1000:
                    // sin(0.9) ≈ 0.783, giving about 0.0282 along the width.
                    current_shearVector_forLeadingSnowQuadsUpperRightVtex[quad] = max_shearVector_forLeadingSnowQuadsUpperRightVtex[quad] * initialDirectionOfShearForLeadingQuad[quad] * Mathf.Sin(shearingSpeed_ofLeadingSnowQuad * passedIterationsSinceSinkPhaseStart);
                    current_shearVector_forAssistingSnowQuadsUpperRightVtex[quad] = max_shearVector_forAssistingSnowQuadsUpperRightVtex[quad] * initialDirectionOfShearForAssistingQuad[quad] * Mathf.Sin(shearingSpeed_ofAssistingSnowQuad * passedIterationsSinceSinkPhaseStart);

                    // Leading quad: upper corners move by +shear and lower corners by −shear along
                    // the width, so its sides slant.
                    currentVector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex[quad] = vector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex_inMomentOfSinkStart[quad] + current_shearVector_forLeadingSnowQuadsUpperRightVtex[quad];
                    currentVector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex[quad] = vector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex_inMomentOfSinkStart[quad] - current_shearVector_forLeadingSnowQuadsUpperRightVtex[quad];
                    currentVector2_fromLeadingSnowQuadsCenter_toUpperRightVtex[quad] = vector2_fromLeadingSnowQuadsCenter_toUpperRightVtex_inMomentOfSinkStart[quad] + current_shearVector_forLeadingSnowQuadsUpperRightVtex[quad];
                    currentVector2_fromLeadingSnowQuadsCenter_toLowerRightVtex[quad] = vector2_fromLeadingSnowQuadsCenter_toLowerRightVtex_inMomentOfSinkStart[quad] - current_shearVector_forLeadingSnowQuadsUpperRightVtex[quad];

                    // Assisting quad: shear runs along the height. The left edge's corners move
                    // toward each other (upper −, lower +) while the right edge's corners move
                    // apart. A negative sine reverses both.
                    currentVector2_fromAssistingSnowQuadsCenter_toUpperLeftVtex[quad] = vector2_fromAssistingSnowQuadsCenter_toUpperLeftVtex_inMomentOfSinkStart[quad] - current_shearVector_forAssistingSnowQuadsUpperRightVtex[quad];
                    currentVector2_fromAssistingSnowQuadsCenter_toLowerLeftVtex[quad] = vector2_fromAssistingSnowQuadsCenter_toLowerLeftVtex_inMomentOfSinkStart[quad] + current_shearVector_forAssistingSnowQuadsUpperRightVtex[quad];
                    currentVector2_fromAssistingSnowQuadsCenter_toUpperRightVtex[quad] = vector2_fromAssistingSnowQuadsCenter_toUpperRightVtex_inMomentOfSinkStart[quad] + current_shearVector_forAssistingSnowQuadsUpperRightVtex[quad];
                    currentVector2_fromAssistingSnowQuadsCenter_toLowerRightVtex[quad] = vector2_fromAssistingSnowQuadsCenter_toLowerRightVtex_inMomentOfSinkStart[quad] - current_shearVector_forAssistingSnowQuadsUpperRightVtex[quad];
                }





            }//if

        }//for

    }//IterateSnowClouds()



    /// <summary>
    /// Writes each active cloud's two quads into the far object's vertex array as origin plus
    /// corner offset, adding downward amounts to three lower corners. It then derives quad frames
    /// for the sparks and parks clouds near the floor. Only x and y are written, so z keeps its
    /// existing value. No mesh is updated here.
    /// </summary>
    public void GgfSet_snowCloudsToPrecalculatedPositions_withoutMeshUpdate()
    {
        for (int i = 0; i < numberOfQuadsForSnowClouds_undoubled; i++)
        {
            if (quadIsOnScreen_array[i])
            {



                //LeadingSnowQuads (i.e. the ones whose width is increasing)
                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 8].x = snowCloudsCurrentLocalOrigin_xPosMechanics[i].GetPos() + currentVector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex[i].x;
                // The leading lower-left corner also drops by 0.55 of the assisting quad's offset,
                // for example -0.209 after 1000 steps.
                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 8].y = snowCloudsCurrentLocalOrigin_yPosMechanics[i].GetPos() + currentVector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex[i].y
                    + speed_ofAdditionalYGravityForLeadingQuadsLowLeftVtex_relToAssistingQuadsLowLeftVtex*current_additionalyOffsetForAssistingQuadsLowLeftVtex[i];

                // Leading vertices 4i+8 to 4i+11 are lower-left, upper-right, lower-right and
                // upper-left, matching the diagonal split used by the triangles.
                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 9].x = snowCloudsCurrentLocalOrigin_xPosMechanics[i].GetPos() + currentVector2_fromLeadingSnowQuadsCenter_toUpperRightVtex[i].x;
                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 9].y = snowCloudsCurrentLocalOrigin_yPosMechanics[i].GetPos() + currentVector2_fromLeadingSnowQuadsCenter_toUpperRightVtex[i].y;

                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 10].x = snowCloudsCurrentLocalOrigin_xPosMechanics[i].GetPos() + currentVector2_fromLeadingSnowQuadsCenter_toLowerRightVtex[i].x;
                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 10].y = snowCloudsCurrentLocalOrigin_yPosMechanics[i].GetPos() + currentVector2_fromLeadingSnowQuadsCenter_toLowerRightVtex[i].y;

                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 11].x = snowCloudsCurrentLocalOrigin_xPosMechanics[i].GetPos() + currentVector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex[i].x;
                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 11].y = snowCloudsCurrentLocalOrigin_yPosMechanics[i].GetPos() + currentVector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex[i].y;


                //AssistingSnowQuads (i.e. the ones whose width is decreasing)
                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 8].x = snowCloudsCurrentLocalOrigin_xPosMechanics[i].GetPos() + currentVector2_fromAssistingSnowQuadsCenter_toLowerLeftVtex[i].x;
                // The assisting quad sits N slots later, at 4(i+N)+8. Its lower-left corner takes
                // the full downward offset.
                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 8].y = snowCloudsCurrentLocalOrigin_yPosMechanics[i].GetPos() + currentVector2_fromAssistingSnowQuadsCenter_toLowerLeftVtex[i].y
                    + current_additionalyOffsetForAssistingQuadsLowLeftVtex[i];

                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 9].x = snowCloudsCurrentLocalOrigin_xPosMechanics[i].GetPos() + currentVector2_fromAssistingSnowQuadsCenter_toUpperRightVtex[i].x;
                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 9].y = snowCloudsCurrentLocalOrigin_yPosMechanics[i].GetPos() + currentVector2_fromAssistingSnowQuadsCenter_toUpperRightVtex[i].y;

                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 10].x = snowCloudsCurrentLocalOrigin_xPosMechanics[i].GetPos() + currentVector2_fromAssistingSnowQuadsCenter_toLowerRightVtex[i].x;
                // The assisting lower-right corner drops by a quarter of that offset.
                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 10].y = snowCloudsCurrentLocalOrigin_yPosMechanics[i].GetPos() + currentVector2_fromAssistingSnowQuadsCenter_toLowerRightVtex[i].y
                    + speed_ofAdditionalYGravityForAssistingQuadsLowRightVtex_relToLowLeftVtex*current_additionalyOffsetForAssistingQuadsLowLeftVtex[i];

                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 11].x = snowCloudsCurrentLocalOrigin_xPosMechanics[i].GetPos() + currentVector2_fromAssistingSnowQuadsCenter_toUpperLeftVtex[i].x;
                main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 11].y = snowCloudsCurrentLocalOrigin_yPosMechanics[i].GetPos() + currentVector2_fromAssistingSnowQuadsCenter_toUpperLeftVtex[i].y;



                //Set sparkPositions:

                //Set current quad areas for iteration:
                currentLowLeft_ofLeadingQuad = main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 8];
                // Frames are taken from the finished vertices, with Vector3 converted to Vector2
                // so z is dropped. Sparks therefore use this step's deformed shape, including the
                // downward offsets.
                currentLowLeftToLowRight_ofLeadingQuad = main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 10] - main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 8];
                currentLowLeftToTopLeft_ofLeadingQuad = main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 11] - main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 8];
                currentLowLeftToTopRight_ofLeadingQuad = main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 9] - main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 8];

                currentLowLeft_ofAssistingQuad = main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 8];
                currentLowLeftToLowRight_ofAssistingQuad = main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i+numberOfQuadsForSnowClouds_undoubled) + 10] - main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 8];
                currentLowLeftToTopLeft_ofAssistingQuad = main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 11] - main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 8];
                currentLowLeftToTopRight_ofAssistingQuad = main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 9] - main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 8];



                // Each active spark gets the frame of the quad it was assigned to at creation,
                // then positions itself within it.
                for (int j = 0; j < maxNumberOfSparks_perSnowCloud;j++)
                {
                    if (sparkMagazine[i][j].isOnscreen)
                    {
                        if(sparkMagazine[i][j].trueMeansAssignedToLeadingQuad_falseMeansToAssisting)
                        {
                            sparkMagazine[i][j].HandOverCurrentQuadArea(currentLowLeft_ofLeadingQuad, currentLowLeftToLowRight_ofLeadingQuad, currentLowLeftToTopLeft_ofLeadingQuad, currentLowLeftToTopRight_ofLeadingQuad);
                        }
                        else
                        {
                            sparkMagazine[i][j].HandOverCurrentQuadArea(currentLowLeft_ofAssistingQuad, currentLowLeftToLowRight_ofAssistingQuad, currentLowLeftToTopLeft_ofAssistingQuad, currentLowLeftToTopRight_ofAssistingQuad);
                        }

                        // Called after the frame is handed over, so the position uses this step's
                        // quad.
                        sparkMagazine[i][j].Set_sparkPos();
                    }//if
                }//for




                //Check if SnowClouds edges have reached stage floor and turn them offscreen if so:
                if (main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 9].y  < yHeightBelowWhichSnowCloudsAreSetOffscreen && main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 11].y < yHeightBelowWhichSnowCloudsAreSetOffscreen)
                {
                    // Only the leading quad's two upper corners are tested. Parking overwrites the
                    // vertices just written, so the parked positions are what the far mesh
                    // receives.
                    Set_snowCloudOffscreen(i);
                }//if


            }//if

        }//for
    }//GgfSet_SnowCloudsToPrecalculatedPositions_withoutMeshUpdate()
    

    /// <summary>
    /// Frees the slot, moves all eight of its vertices to the far object's vtexParkingPos, and
    /// turns off its sparks. The pooled sparks stay allocated for the next spawn into this slot.
    /// </summary>
    void Set_snowCloudOffscreen(int i)
    {
        quadIsOnScreen_array[i] = false;

        main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 8] = main_script.stage.farScrollclouds_withSnowCloud.vtexParkingPos;
        main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 9] = main_script.stage.farScrollclouds_withSnowCloud.vtexParkingPos;
        main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 10] = main_script.stage.farScrollclouds_withSnowCloud.vtexParkingPos;
        main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * i + 11] = main_script.stage.farScrollclouds_withSnowCloud.vtexParkingPos;

        main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 8] = main_script.stage.farScrollclouds_withSnowCloud.vtexParkingPos;
        main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 9] = main_script.stage.farScrollclouds_withSnowCloud.vtexParkingPos;
        main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 10] = main_script.stage.farScrollclouds_withSnowCloud.vtexParkingPos;
        main_script.stage.farScrollclouds_withSnowCloud.vticesArray[4 * (i + numberOfQuadsForSnowClouds_undoubled) + 11] = main_script.stage.farScrollclouds_withSnowCloud.vtexParkingPos;


        for (int u = 0; u < maxNumberOfSparks_perSnowCloud; u++)
        {
            // Every pooled spark is turned off, not only the active ones.
            sparkMagazine[i][u].SetOffscreen();
        }//for

    }//Set_snowCloudOffscreen











    /// <summary>
    /// Ends the stretch at exactly full size, then moves the origin from the spawn point to the
    /// cloud's middle (half the width vector). Each corner offset is rebased by the same amount, so
    /// no vertex jumps. Example for a bullet along +x: the shift is (0.18, 0), upper-left (0,
    /// 0.050625) becomes (-0.18, 0.050625), and upper-right (0.36, 0.050625) becomes (0.18,
    /// 0.050625).
    /// </summary>
    void TranslateSnowCloudFromStretchPhaseToSinkPhase(int i)
    {

        // Forced to 1, so the captured shape is the full stretch regardless of what the easing
        // gave on the last stretch step.
        progress0to1_ofStretchPhase[i] = 1;
        SetSnowCloudsVtexes_duringStretchPhase(i);
        SetSnowCloudUVs_duringStretchPhase(i);

        snowCloudIsInStretchPhase[i] = false;

        // Half of the width vector points from the spawn point to the middle of the stretched
        // cloud.
        translationVector_fromStretchPhaseOrigin_toSinkPhaseOrigin = 0.5f * vector2_fromSnowCloudSpawnPos_toFullStretchedRightCenter[i];

        // The origin moves by the shift on both axes, and the offsets below subtract it back.
        snowCloudsCurrentLocalOrigin_xPosMechanics[i].SetPos(snowCloudsCurrentLocalOrigin_xPosMechanics[i].GetPos() + translationVector_fromStretchPhaseOrigin_toSinkPhaseOrigin.x);
        snowCloudsCurrentLocalOrigin_yPosMechanics[i].SetPos(snowCloudsCurrentLocalOrigin_yPosMechanics[i].GetPos() + translationVector_fromStretchPhaseOrigin_toSinkPhaseOrigin.y);

        vector2_fromLeadingSnowQuadsCenter_toUpperRightVtex_inMomentOfSinkStart[i] = currentVector2_fromLeadingSnowQuadsCenter_toUpperRightVtex[i] - translationVector_fromStretchPhaseOrigin_toSinkPhaseOrigin;
        vector2_fromLeadingSnowQuadsCenter_toLowerRightVtex_inMomentOfSinkStart[i] = currentVector2_fromLeadingSnowQuadsCenter_toLowerRightVtex[i] - translationVector_fromStretchPhaseOrigin_toSinkPhaseOrigin;
        vector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex_inMomentOfSinkStart[i] = currentVector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex[i] - translationVector_fromStretchPhaseOrigin_toSinkPhaseOrigin;
        vector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex_inMomentOfSinkStart[i] = currentVector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex[i] - translationVector_fromStretchPhaseOrigin_toSinkPhaseOrigin;

        vector2_fromAssistingSnowQuadsCenter_toUpperRightVtex_inMomentOfSinkStart[i] = currentVector2_fromAssistingSnowQuadsCenter_toUpperRightVtex[i] - translationVector_fromStretchPhaseOrigin_toSinkPhaseOrigin;
        vector2_fromAssistingSnowQuadsCenter_toLowerRightVtex_inMomentOfSinkStart[i] = currentVector2_fromAssistingSnowQuadsCenter_toLowerRightVtex[i] - translationVector_fromStretchPhaseOrigin_toSinkPhaseOrigin;
        vector2_fromAssistingSnowQuadsCenter_toUpperLeftVtex_inMomentOfSinkStart[i] = currentVector2_fromAssistingSnowQuadsCenter_toUpperLeftVtex[i] - translationVector_fromStretchPhaseOrigin_toSinkPhaseOrigin;
        vector2_fromAssistingSnowQuadsCenter_toLowerLeftVtex_inMomentOfSinkStart[i] = currentVector2_fromAssistingSnowQuadsCenter_toLowerLeftVtex[i] - translationVector_fromStretchPhaseOrigin_toSinkPhaseOrigin;

    }//TranslateSnowCloudFromStretchPhaseToSinkPhase()



    /// <summary>
    /// Rebuilds the corner offsets from the spawn point for progress p. The left edge always spans
    /// ± the full half-height vector. The right edge sits at p × width and spans p × half-height,
    /// so the shape grows from a wedge with its tip at the origin (p = 0) into the full rectangle
    /// (p = 1). Example for a bullet along +x with p = 0.5: upper-right (0.18, 0.0253) and
    /// lower-right (0.18, -0.0253).
    /// </summary>
    void SetSnowCloudsVtexes_duringStretchPhase(int i)
    {
        vector2_fromSnowCloudSpawnPos_toCurrentlyStretchedRightCenter[i] = progress0to1_ofStretchPhase[i] * vector2_fromSnowCloudSpawnPos_toFullStretchedRightCenter[i];

        currentVector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex[i] = vector2_fromSnowCloudSpawnPos_toUpperLeftVtexInFullStrechedState[i];
        currentVector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex[i] = -currentVector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex[i];
        currentVector2_fromLeadingSnowQuadsCenter_toUpperRightVtex[i] = progress0to1_ofStretchPhase[i] * currentVector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex[i] + vector2_fromSnowCloudSpawnPos_toCurrentlyStretchedRightCenter[i];
        currentVector2_fromLeadingSnowQuadsCenter_toLowerRightVtex[i] = progress0to1_ofStretchPhase[i] * currentVector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex[i] + vector2_fromSnowCloudSpawnPos_toCurrentlyStretchedRightCenter[i];

        // Both quads share one shape while stretching, and only their UVs differ.
        currentVector2_fromAssistingSnowQuadsCenter_toUpperLeftVtex[i] = currentVector2_fromLeadingSnowQuadsCenter_toUpperLeftVtex[i];
        currentVector2_fromAssistingSnowQuadsCenter_toLowerLeftVtex[i] = currentVector2_fromLeadingSnowQuadsCenter_toLowerLeftVtex[i];
        currentVector2_fromAssistingSnowQuadsCenter_toUpperRightVtex[i] = currentVector2_fromLeadingSnowQuadsCenter_toUpperRightVtex[i];
        currentVector2_fromAssistingSnowQuadsCenter_toLowerRightVtex[i] = currentVector2_fromLeadingSnowQuadsCenter_toLowerRightVtex[i];
    }//SetSnowCloudsVtexes_duringStretchPhase()



    /// <summary>
    /// Sets U on the two right-side vertices: p for the leading quad and 1 − p for the assisting
    /// one. As the cloud widens, one quad's texture span grows while the other's shrinks. At p =
    /// 0.25 they get 0.25 and 0.75.
    /// </summary>
    void SetSnowCloudUVs_duringStretchPhase(int concernedQuad)
    {
        main_script.stage.farScrollclouds_withSnowCloud.uvArray[4 * concernedQuad + 9].x = progress0to1_ofStretchPhase[concernedQuad];
        main_script.stage.farScrollclouds_withSnowCloud.uvArray[4 * concernedQuad + 10].x = progress0to1_ofStretchPhase[concernedQuad];

        main_script.stage.farScrollclouds_withSnowCloud.uvArray[4 * (concernedQuad + numberOfQuadsForSnowClouds_undoubled) + 9].x = 1 - progress0to1_ofStretchPhase[concernedQuad];
        main_script.stage.farScrollclouds_withSnowCloud.uvArray[4 * (concernedQuad + numberOfQuadsForSnowClouds_undoubled) + 10].x = 1 - progress0to1_ofStretchPhase[concernedQuad];


        // Raised on every stretch step and at the phase switch.
        uv_haveBeenChangedSinceLastUpdate = true;
    }//SetSnowCloudUVs_duringStretchPhase()


    /// <summary>
    /// Parks every slot and its sparks, whether or not the slot was active.
    /// </summary>
    public void Set_allSnowQuadsOffscreen()
    {
        for (int quad = 0; quad < numberOfQuadsForSnowClouds_undoubled; quad++)
        {
            Set_snowCloudOffscreen(quad);
        }//for
    }//Set_allSnowQuadsOffscreen()


    /// <summary>
    /// Maps the generator's bool to a shear sign of +1 or -1.
    /// </summary>
    float SetRandom_initialDirectionOfShear()
    {
        if (initialShearingDirection_detRandomGen.Get_trueWithFixedProbability())
        {
            return 1;
        }
        else
        {
            return -1;
        }//ifelse

    }//SetRandom_initialDirectionOfShear()


    /// <summary>
    /// Sets 84 fixed spark spots in 0..1 texture space, followed by 84 negated copies. It then
    /// precomputes, for all 168, where each spot lies within a quad's two-triangle split. It has to
    /// run before the spark pool is built, which uses the count set here.
    /// </summary>
    void Init_sparkPointPositions_onSnowTex()
    {
        numberOfSparkPointPositionsOnSnowTex = 84;

        // Every per-position array holds both halves, 168 entries.
        sparkPointPositions_onSnowTex = new Vector2[2 * numberOfSparkPointPositionsOnSnowTex];
        trueMeansSparkPosIsInUpperTriOfQuad_falseMeansInLower = new bool[2 * numberOfSparkPointPositionsOnSnowTex];
        progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects = new float[2 * numberOfSparkPointPositionsOnSnowTex];
        progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd = new float[2 * numberOfSparkPointPositionsOnSnowTex];


        sparkPointPositions_onSnowTex[0] = new Vector2(0.131f, 0.204f);
        sparkPointPositions_onSnowTex[1] = new Vector2(0.223f, 0.204f);
        sparkPointPositions_onSnowTex[2] = new Vector2(0.309f, 0.245f);
        sparkPointPositions_onSnowTex[3] = new Vector2(0.264f, 0.288f);
        sparkPointPositions_onSnowTex[4] = new Vector2(0.348f, 0.172f);
        sparkPointPositions_onSnowTex[5] = new Vector2(0.360f, 0.266f);
        sparkPointPositions_onSnowTex[6] = new Vector2(0.387f, 0.288f);
        sparkPointPositions_onSnowTex[7] = new Vector2(0.407f, 0.267f);
        sparkPointPositions_onSnowTex[8] = new Vector2(0.384f, 0.568f);
        sparkPointPositions_onSnowTex[9] = new Vector2(0.402f, 0.599f);
        sparkPointPositions_onSnowTex[10] = new Vector2(0.364f, 0.642f);
        sparkPointPositions_onSnowTex[11] = new Vector2(0.419f, 0.653f);
        sparkPointPositions_onSnowTex[12] = new Vector2(0.349f, 0.662f);
        sparkPointPositions_onSnowTex[13] = new Vector2(0.253f, 0.829f);
        sparkPointPositions_onSnowTex[14] = new Vector2(0.316f, 0.871f);
        sparkPointPositions_onSnowTex[15] = new Vector2(0.415f, 0.808f);
        sparkPointPositions_onSnowTex[16] = new Vector2(0.545f, 0.380f);
        sparkPointPositions_onSnowTex[17] = new Vector2(0.595f, 0.383f);
        sparkPointPositions_onSnowTex[18] = new Vector2(0.640f, 0.401f);
        sparkPointPositions_onSnowTex[19] = new Vector2(0.611f, 0.454f);
        sparkPointPositions_onSnowTex[20] = new Vector2(0.574f, 0.474f);
        sparkPointPositions_onSnowTex[21] = new Vector2(0.642f, 0.495f);
        sparkPointPositions_onSnowTex[22] = new Vector2(0.568f, 0.536f);
        sparkPointPositions_onSnowTex[23] = new Vector2(0.587f, 0.547f);
        sparkPointPositions_onSnowTex[24] = new Vector2(0.513f, 0.630f);
        sparkPointPositions_onSnowTex[25] = new Vector2(0.459f, 0.297f);
        sparkPointPositions_onSnowTex[26] = new Vector2(0.559f, 0.172f);
        sparkPointPositions_onSnowTex[27] = new Vector2(0.251f, 0.360f);
        sparkPointPositions_onSnowTex[28] = new Vector2(0.236f, 0.400f);
        sparkPointPositions_onSnowTex[29] = new Vector2(0.357f, 0.350f);
        sparkPointPositions_onSnowTex[30] = new Vector2(0.352f, 0.413f);
        sparkPointPositions_onSnowTex[31] = new Vector2(0.367f, 0.433f);
        sparkPointPositions_onSnowTex[32] = new Vector2(0.396f, 0.422f);
        sparkPointPositions_onSnowTex[33] = new Vector2(0.593f, 0.620f);
        sparkPointPositions_onSnowTex[34] = new Vector2(0.619f, 0.663f);
        sparkPointPositions_onSnowTex[35] = new Vector2(0.582f, 0.797f);
        sparkPointPositions_onSnowTex[36] = new Vector2(0.476f, 0.548f);
        sparkPointPositions_onSnowTex[37] = new Vector2(0.119f, 0.412f);
        sparkPointPositions_onSnowTex[38] = new Vector2(0.011f, 0.433f);
        sparkPointPositions_onSnowTex[39] = new Vector2(0.074f, 0.518f);
        sparkPointPositions_onSnowTex[40] = new Vector2(0.158f, 0.528f);
        sparkPointPositions_onSnowTex[41] = new Vector2(0.417f, 0.391f);
        sparkPointPositions_onSnowTex[42] = new Vector2(0.451f, 0.381f);
        sparkPointPositions_onSnowTex[43] = new Vector2(0.474f, 0.369f);
        sparkPointPositions_onSnowTex[44] = new Vector2(0.493f, 0.349f);
        sparkPointPositions_onSnowTex[45] = new Vector2(0.378f, 0.475f);
        sparkPointPositions_onSnowTex[46] = new Vector2(0.455f, 0.652f);
        sparkPointPositions_onSnowTex[47] = new Vector2(0.638f, 0.244f);
        sparkPointPositions_onSnowTex[48] = new Vector2(0.749f, 0.245f);
        sparkPointPositions_onSnowTex[49] = new Vector2(0.669f, 0.350f);
        sparkPointPositions_onSnowTex[50] = new Vector2(0.704f, 0.360f);
        sparkPointPositions_onSnowTex[51] = new Vector2(0.224f, 0.496f);
        sparkPointPositions_onSnowTex[52] = new Vector2(0.327f, 0.381f);
        sparkPointPositions_onSnowTex[53] = new Vector2(0.314f, 0.443f);
        sparkPointPositions_onSnowTex[54] = new Vector2(0.258f, 0.559f);
        sparkPointPositions_onSnowTex[55] = new Vector2(0.395f, 0.516f);
        sparkPointPositions_onSnowTex[56] = new Vector2(0.407f, 0.505f);
        sparkPointPositions_onSnowTex[57] = new Vector2(0.415f, 0.473f);
        sparkPointPositions_onSnowTex[58] = new Vector2(0.433f, 0.453f);
        sparkPointPositions_onSnowTex[59] = new Vector2(0.849f, 0.318f);
        sparkPointPositions_onSnowTex[60] = new Vector2(0.815f, 0.358f);
        sparkPointPositions_onSnowTex[61] = new Vector2(0.775f, 0.411f);
        sparkPointPositions_onSnowTex[62] = new Vector2(0.674f, 0.484f);
        sparkPointPositions_onSnowTex[63] = new Vector2(0.208f, 0.570f);
        sparkPointPositions_onSnowTex[64] = new Vector2(0.247f, 0.652f);
        sparkPointPositions_onSnowTex[65] = new Vector2(0.318f, 0.590f);
        sparkPointPositions_onSnowTex[66] = new Vector2(0.340f, 0.578f);
        sparkPointPositions_onSnowTex[67] = new Vector2(0.447f, 0.485f);
        sparkPointPositions_onSnowTex[68] = new Vector2(0.484f, 0.465f);
        sparkPointPositions_onSnowTex[69] = new Vector2(0.493f, 0.495f);
        sparkPointPositions_onSnowTex[70] = new Vector2(0.507f, 0.432f);
        sparkPointPositions_onSnowTex[71] = new Vector2(0.820f, 0.464f);
        sparkPointPositions_onSnowTex[72] = new Vector2(0.696f, 0.589f);
        sparkPointPositions_onSnowTex[73] = new Vector2(0.781f, 0.579f);
        sparkPointPositions_onSnowTex[74] = new Vector2(0.714f, 0.652f);
        sparkPointPositions_onSnowTex[75] = new Vector2(0.351f, 0.538f);
        sparkPointPositions_onSnowTex[76] = new Vector2(0.759f, 0.651f);
        sparkPointPositions_onSnowTex[77] = new Vector2(0.706f, 0.714f);
        sparkPointPositions_onSnowTex[78] = new Vector2(0.663f, 0.787f);
        sparkPointPositions_onSnowTex[79] = new Vector2(0.898f, 0.412f);
        sparkPointPositions_onSnowTex[80] = new Vector2(0.921f, 0.464f);
        sparkPointPositions_onSnowTex[81] = new Vector2(0.876f, 0.569f);
        sparkPointPositions_onSnowTex[82] = new Vector2(0.939f, 0.631f);
        sparkPointPositions_onSnowTex[83] = new Vector2(0.995f, 0.652f);


        // Entries 84 to 167 are the first 84 with both coordinates negated, so (0.131, 0.204)
        // becomes (-0.131, -0.204).
        for (int index = 0; index < numberOfSparkPointPositionsOnSnowTex; index++)
        {
            sparkPointPositions_onSnowTex[index + numberOfSparkPointPositionsOnSnowTex].x = -sparkPointPositions_onSnowTex[index].x;
            sparkPointPositions_onSnowTex[index + numberOfSparkPointPositionsOnSnowTex].y = -sparkPointPositions_onSnowTex[index].y;
        }//for i

        // Order matters: the triangle flag selects the formula in both later passes, and the third
        // pass divides by the second pass's result.
        Calc_ifSparkPointsLieOnUpperOrLowerTri();
        Calc_progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersect();
        Calc_progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd();
    }//Init_sparkPointPositions_onSnowTex()


    /// <summary>
    /// y &gt; x puts a point above the line from (0,0) to (1,1), the same low-left to top-right
    /// diagonal that splits each quad. Points exactly on the diagonal count as lower.
    /// </summary>
    void Calc_ifSparkPointsLieOnUpperOrLowerTri()
    {
        for (int spPIndex = 0; spPIndex < 2 * numberOfSparkPointPositionsOnSnowTex; spPIndex++)
        {
            // Point (0.131, 0.204) is upper, and (0.348, 0.172) is lower.
            if(sparkPointPositions_onSnowTex[spPIndex].y > sparkPointPositions_onSnowTex[spPIndex].x)
            {
                trueMeansSparkPosIsInUpperTriOfQuad_falseMeansInLower[spPIndex] = true;
            }
            else
            {
                trueMeansSparkPosIsInUpperTriOfQuad_falseMeansInLower[spPIndex] = false;
            }//ifelse

        }//for
    }//Calc_ifSparkPointsLieOnUpperOrLowerTri()


    /// <summary>
    /// Draws a slope-1 line through each point, parallel to the diagonal, and records where it
    /// enters the quad. Upper points enter on the left side, taken from the line's t. Lower points
    /// enter on the bottom side at the x where y = 0, which is x − y.
    /// </summary>
    void Calc_progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersect()
    {
        for (int spPIndex = 0; spPIndex < 2 * numberOfSparkPointPositionsOnSnowTex; spPIndex++)
        {
            line_parallelToQuadsCrossingLine_throughSparkPos = MyMath.Create_line_throughPointAndGivenM(sparkPointPositions_onSnowTex[spPIndex], 1);

            if (trueMeansSparkPosIsInUpperTriOfQuad_falseMeansInLower[spPIndex])
            {
                progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects[spPIndex] = line_parallelToQuadsCrossingLine_throughSparkPos.t;

            }
            else
            {
                // Example: (0.348, 0.172) meets the bottom side at 0.348 − 0.172 = 0.176.
                progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects[spPIndex] = line_parallelToQuadsCrossingLine_throughSparkPos.GetXatY(0);
            }//ifelse

        }//for
    }//Calc_progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersect()



    /// <summary>
    /// How far along the parallel the point lies, from its entry side to the opposite side, as a
    /// fraction from 0 to 1. The remaining side length, 1 − entry, is the divisor.
    /// </summary>
    void Calc_progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd()
    {
        for (int spPIndex = 0; spPIndex < 2 * numberOfSparkPointPositionsOnSnowTex; spPIndex++)
        {
            if (trueMeansSparkPosIsInUpperTriOfQuad_falseMeansInLower[spPIndex])
            {

                // Upper example: (0.131, 0.204) enters the left side at y − x = 0.073, so (0.204 −
                // 0.073) / (1 − 0.073) = 0.131 / 0.927 ≈ 0.141.
                progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd[spPIndex] = (sparkPointPositions_onSnowTex[spPIndex].y - progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects[spPIndex])
                        / (1 - progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects[spPIndex]);
            }
            else
            {

                // Lower example: (0.348, 0.172) gives (0.348 − 0.176) / (1 − 0.176) = 0.172 /
                // 0.824 ≈ 0.209.
                progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd[spPIndex] = (sparkPointPositions_onSnowTex[spPIndex].x - progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects[spPIndex])
                        / (1 - progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects[spPIndex]);
            }//ifelse
        }//for

    }//Calc_progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd()


}//class
