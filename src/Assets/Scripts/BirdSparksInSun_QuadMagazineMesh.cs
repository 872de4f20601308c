/*
 * Keeps one dynamic Unity mesh of small diamond-shaped quads: 87 paired bird/bullet quads (an
 * alpha-fade quad plus a size-fade partner each) and 100 snow quads, all stored in preallocated
 * vertex, triangle, normal and two UV arrays. Callers reserve an index with
 * Get_indexOfNextFreeQuad or Get_indexOfNextFreeSnowSpark, set its position repeatedly, and
 * release it by parking its vertices. The bird setters also derive alpha and size from how far y
 * is from 0.31. Setters only edit the arrays and raise dirty flags, so UpdateMesh and
 * UpdateMeshsUV2 must run afterwards to push the changes once per batch.
 */
using UnityEngine;

public class BirdSparksInSun_QuadMagazineMesh
{

    #region fields 

    /// <summary>
    /// Shared pool, quads 0..79: bird requests search only here, and bullet requests fall back to
    /// it.
    /// </summary>
    private int numberOfDoubleQuads_forPoolOfFollowerAndBullets = 80;
    /// <summary>
    /// Quads 80..86, searched first by bullet requests and never handed to bird requests.
    /// </summary>
    private int numberOfDoubleQuads_exclusiveForBullets = 7;

    private GameObject meshObject;
    private Mesh mesh;
    private MeshFilter meshFilter;
    /// <summary>
    /// Quad q owns vertices 4q..4q+3 in the order left, right, bottom, top. Only x and y are
    /// changed after start; z stays 0.
    /// </summary>
    private Vector3[] vticesArray;
    private int[] trisArray;
    private Vector3[] normalsArray;
    private Bounds bounds;
    private Vector2[] uvArray;
    /// <summary>
    /// uv2.x of quads 0..86 receives the computed alpha. The other quads keep x = 1, and y stays
    /// 0,1,0,1 for every quad.
    /// </summary>
    private Vector2[] uv2Array;

    /// <summary>
    /// With the defaults there are 87 pairs occupying 174 mesh quads: alpha-fade quads 0..86, then
    /// size-fade quads 87..173.
    /// </summary>
    private int numberOfQuadsForBirds_undoubled;
    private int numberOfQuadsForBirds_doubled;
    private int numberOfVtices;
    private int numberOfTris;

    private float zPos;

    /// <summary>
    /// Has one flag per mesh quad (274), but only indices 0..86 are used. A flag is set on
    /// reservation and on every position set, and is cleared only by Set_oneDoubleQuadOffscreen.
    /// </summary>
    private bool[] quadIsOnScreen;
    /// <summary>
    /// All four vertices of a parked quad collapse onto this point, so the quad has zero area.
    /// </summary>
    private Vector3 vtexParkingPos = new Vector3(-0.1f, -0.1f, 0);
    /// <summary>
    /// These are 0 and 80 with the defaults. The shared pool is [first, second) and the bullet-only
    /// pool runs from the second up to 87.
    /// </summary>
    private int indexThatMarksFirstAlphaFadeQuadOfPoolForAll;
    private int indexThatMarksFirstAlphaFadeQuadOfExclusivePoolForBullets;
    /// <summary>
    /// The getters return this when the searched range is full. Every setter and parking method
    /// ignores it, so a failed reservation can be passed straight through.
    /// </summary>
    public int quadIndex_thatStandsForNoAssignedQuad = -1; //this is actually an "unavailable index"
    /// <summary>
    /// Scratch result written by the two Check helpers, which return nothing themselves.
    /// </summary>
    private int quadIndexToReturn;

    /// <summary>
    /// At this height a bird spark has alpha 1 and full size. Both fall off linearly with |0.31 -
    /// y|.
    /// </summary>
    private float yHeightOfMaxSpark = 0.31f;
    private float newAlphaOfQuad; //transparency, actually

    /// <summary>
    /// Alpha is 1 - 7 * |0.31 - y|, so y = 0.21 gives 0.3. Alpha reaches 0 about 0.143 away, near y
    /// = 0.167 and y = 0.453.
    /// </summary>
    private float sparkAlphaReduction_ifBirdFlysAwayFromMaxSparkYHeight = 7f;
    /// <summary>
    /// The size factor is 1 - 4 * |0.31 - y|, so y = 0.21 gives 0.6. It reaches 0 only at y = 0.06
    /// or 0.56, both outside the drawn band.
    /// </summary>
    private float sparkSizeReduction_ifBirdFlysAwayFromMaxSparkYHeight = 4f;
    private float newSizeFactorOfQuad;
    /// <summary>
    /// The transparency methods write this and Set_halfSizes_OfSizeFadeQuad reads it, so they must
    /// run in that order for the same y.
    /// </summary>
    private float currentYOffsetTo_yHeightOfMaxSpark;

    /// <summary>
    /// Sparks are drawn only for 0.08 &lt; y &lt; 0.53. Outside this band the pair is parked but
    /// still counts as on screen.
    /// </summary>
    private float yHeightUnderWhichSparksArentDrawn = 0.08f;
    private float yHeightOverWhichSparksArentDrawn = 0.53f;

    private float currentHalfSizeExtent_ofSizeFadeSpark_forOtherBirds;

    /// <summary>
    /// 4 * 87 = 348 is the vertex offset from alpha-fade quad q to its partner, quad q + 87.
    /// </summary>
    private int numberOfVtices_forAllUndoubledQuadsForBirds;
    /// <summary>
    /// Every alpha-fade quad uses this fixed half-size. This class only reads it, so it stays 0
    /// until set elsewhere.
    /// </summary>
    public float halfSizeExtent_ofAlphaFadeSpark_forOtherBirds;
    public float maxHalfSizeExtent_ofSizeFadeSpark_forOtherBirds;

    /// <summary>
    /// Both flags start true, so the first upload happens even if nothing was set.
    /// </summary>
    private bool vticesHaveBeenModifiedSinceLastMeshUpdate = true;
    private bool uv2hasBeenModifiedSinceLastUV2Update = true;

    #region for snow sparks
    /// <summary>
    /// Snow sparks use quads 174..273, after both halves of the bird pairs.
    /// </summary>
    private int maxNumberOfSnowSparks = 100;
    private int numberOfQuadsOverall;
    private bool[] snowSparkQuad_isOnscreen;
    #endregion

    GameObject scriptHolder;
    Main_Script_LandeVel main_script;
    #endregion

    #region constructor

    //-Constructor
    public BirdSparksInSun_QuadMagazineMesh()
    {
        // GetComponent on a failed Find throws, so a "scriptHolder" object carrying
        // Main_Script_LandeVel must already exist.
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

        // The defaults give 87 pairs, 174 bird quads and 274 quads overall. These counts must be
        // set before ConstructMeshComponents sizes the arrays.
        numberOfQuadsForBirds_undoubled = numberOfDoubleQuads_forPoolOfFollowerAndBullets + numberOfDoubleQuads_exclusiveForBullets;
        numberOfQuadsForBirds_doubled = 2 * numberOfQuadsForBirds_undoubled;
        numberOfQuadsOverall = numberOfQuadsForBirds_doubled + maxNumberOfSnowSparks;
        zPos = main_script.stage.zPos_birdSparkInSun;

        #region quadIsOnScreen
        quadIsOnScreen = new bool[numberOfQuadsOverall];
        for (int i = 0; i < numberOfQuadsOverall; i = i + 1)
        {
            quadIsOnScreen[i] = false;
        }
        #endregion

        // Arrays are sized, then filled, then handed to the mesh and renderer. The snow flags are
        // created last, so the snow methods and the reset need a finished constructor.
        ConstructMeshComponents();
        FillMeshArraysInitially();

        ConfigureMeshInitially();

        Init_snowSparkQuads();
    }
    #endregion

    #region public methods
    /// <summary>
    /// Frees and parks every bird pair, then parks quads 87..273 through the snow method, which
    /// also clears their snow flags. Vertices are uploaded at once; uv2 is not touched.
    /// </summary>
    public void ResetAllQuadsToParkingPos()
    {
        for (int i = 0; i < numberOfQuadsForBirds_undoubled; i = i + 1)
        {
            Set_oneDoubleQuadOffscreen(i);
        }
        // Starting at 87 also covers size-fade quads 87..173, which the first loop already parked.
        for (int i = numberOfQuadsForBirds_undoubled; i < numberOfQuadsOverall; i = i + 1)
        {
            Set_oneSnowQuadOffscreen(i);
        }

        UpdateMesh();
    }
    #endregion

    #region mesh-related methods
    /// <summary>
    /// Centres both quads of pair indexOfQuad (0..86) on newPos. It first derives alpha and the
    /// size factor from newPos.y, then writes the alpha-fade quad with the fixed half-size and its
    /// partner, 348 vertices on, with the scaled half-size.
    /// </summary>
    public void Set_centralPosOfOneDoubleQuad_withoutMeshUpdate(Vector2 newPos, int indexOfQuad)
    {
        if (indexOfQuad != quadIndex_thatStandsForNoAssignedQuad)
        {

            // This is set even when the quads get parked below, so the slot stays reserved while
            // the spark is outside the band.
            quadIsOnScreen[indexOfQuad] = true;

            // Keep this order: the first call stores the y distance that the second call reads.
            Set_transparencyOfAlphaFadeQuadViaUV2(newPos.y, indexOfQuad);
            Set_halfSizes_OfSizeFadeQuad(indexOfQuad);

            // y = 0.31 is drawn, while y = 0.08 and y = 0.53 are parked, since both bounds are
            // exclusive.
            if (newPos.y > yHeightUnderWhichSparksArentDrawn & newPos.y < yHeightOverWhichSparksArentDrawn)
            {
                // The corners sit at ±half-size on x (left, right) and on y (bottom, top),
                // matching the fixed UVs.
                vticesArray[4 * indexOfQuad + 0].x = newPos.x - halfSizeExtent_ofAlphaFadeSpark_forOtherBirds;
                vticesArray[4 * indexOfQuad + 0].y = newPos.y;

                vticesArray[4 * indexOfQuad + 1].x = newPos.x + halfSizeExtent_ofAlphaFadeSpark_forOtherBirds;
                vticesArray[4 * indexOfQuad + 1].y = newPos.y;

                vticesArray[4 * indexOfQuad + 2].x = newPos.x;
                vticesArray[4 * indexOfQuad + 2].y = newPos.y - halfSizeExtent_ofAlphaFadeSpark_forOtherBirds;

                vticesArray[4 * indexOfQuad + 3].x = newPos.x;
                vticesArray[4 * indexOfQuad + 3].y = newPos.y + halfSizeExtent_ofAlphaFadeSpark_forOtherBirds;


                // The partner size-fade quad. For example, a max half-size of 0.05 at y = 0.21
                // gives 0.05 * 0.6 = 0.03.
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 0].x = newPos.x - currentHalfSizeExtent_ofSizeFadeSpark_forOtherBirds;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 0].y = newPos.y;

                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 1].x = newPos.x + currentHalfSizeExtent_ofSizeFadeSpark_forOtherBirds;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 1].y = newPos.y;

                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 2].x = newPos.x;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 2].y = newPos.y - currentHalfSizeExtent_ofSizeFadeSpark_forOtherBirds;

                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 3].x = newPos.x;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 3].y = newPos.y + currentHalfSizeExtent_ofSizeFadeSpark_forOtherBirds;
            }
            else
            {

                // All eight vertices go to the parking point, but the uv2 alpha written above
                // stays.
                vticesArray[4 * indexOfQuad + 0].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + 0].y = vtexParkingPos.y;

                vticesArray[4 * indexOfQuad + 1].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + 1].y = vtexParkingPos.y;

                vticesArray[4 * indexOfQuad + 2].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + 2].y = vtexParkingPos.y;

                vticesArray[4 * indexOfQuad + 3].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + 3].y = vtexParkingPos.y;



                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 0].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 0].y = vtexParkingPos.y;

                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 1].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 1].y = vtexParkingPos.y;

                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 2].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 2].y = vtexParkingPos.y;

                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 3].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 3].y = vtexParkingPos.y;
            }

            vticesHaveBeenModifiedSinceLastMeshUpdate = true;
        }
    }

    /// <summary>
    /// Works like the method above, but the modifier scales both the uv2 alpha and the size-fade
    /// half-size; the alpha-fade quad keeps its fixed size. With modifier 0.5 at y = 0.31, alpha is
    /// 0.5 and the size-fade quad is half its max size.
    /// </summary>
    public void Set_centralPosOfOneDoubleQuad_withSizeModifier_withoutMeshUpdate(Vector2 newPos, int indexOfQuad, float modifySizeOfSpark_0to1)
    {
        if (indexOfQuad != quadIndex_thatStandsForNoAssignedQuad)
        {

            quadIsOnScreen[indexOfQuad] = true;

            // Set_halfSizes_OfSizeFadeQuad ignores the modifier; it is applied where the vertices
            // are written.
            Set_transparencyOfAlphaFadeQuadViaUV2_withSizeModifier(newPos.y, indexOfQuad, modifySizeOfSpark_0to1);
            Set_halfSizes_OfSizeFadeQuad(indexOfQuad);

            if (newPos.y > yHeightUnderWhichSparksArentDrawn & newPos.y < yHeightOverWhichSparksArentDrawn)
            {
                vticesArray[4 * indexOfQuad + 0].x = newPos.x - halfSizeExtent_ofAlphaFadeSpark_forOtherBirds;
                vticesArray[4 * indexOfQuad + 0].y = newPos.y;

                vticesArray[4 * indexOfQuad + 1].x = newPos.x + halfSizeExtent_ofAlphaFadeSpark_forOtherBirds;
                vticesArray[4 * indexOfQuad + 1].y = newPos.y;

                vticesArray[4 * indexOfQuad + 2].x = newPos.x;
                vticesArray[4 * indexOfQuad + 2].y = newPos.y - halfSizeExtent_ofAlphaFadeSpark_forOtherBirds;

                vticesArray[4 * indexOfQuad + 3].x = newPos.x;
                vticesArray[4 * indexOfQuad + 3].y = newPos.y + halfSizeExtent_ofAlphaFadeSpark_forOtherBirds;


                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 0].x = newPos.x - currentHalfSizeExtent_ofSizeFadeSpark_forOtherBirds * modifySizeOfSpark_0to1;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 0].y = newPos.y;

                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 1].x = newPos.x + currentHalfSizeExtent_ofSizeFadeSpark_forOtherBirds * modifySizeOfSpark_0to1;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 1].y = newPos.y;

                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 2].x = newPos.x;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 2].y = newPos.y - currentHalfSizeExtent_ofSizeFadeSpark_forOtherBirds * modifySizeOfSpark_0to1;

                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 3].x = newPos.x;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 3].y = newPos.y + currentHalfSizeExtent_ofSizeFadeSpark_forOtherBirds * modifySizeOfSpark_0to1;
            }
            else
            {

                vticesArray[4 * indexOfQuad + 0].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + 0].y = vtexParkingPos.y;

                vticesArray[4 * indexOfQuad + 1].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + 1].y = vtexParkingPos.y;

                vticesArray[4 * indexOfQuad + 2].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + 2].y = vtexParkingPos.y;

                vticesArray[4 * indexOfQuad + 3].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + 3].y = vtexParkingPos.y;



                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 0].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 0].y = vtexParkingPos.y;

                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 1].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 1].y = vtexParkingPos.y;

                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 2].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 2].y = vtexParkingPos.y;

                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 3].x = vtexParkingPos.x;
                vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 3].y = vtexParkingPos.y;
            }

            vticesHaveBeenModifiedSinceLastMeshUpdate = true;
        }
    }
    #endregion

    #region methods that modify the uv2 mesh component
    /// <summary>
    /// Computes alpha from the distance to 0.31 and writes it to uv2.x of alpha-fade quad
    /// indexOfQuad. The result is not clamped: y = 0.15 gives 1 - 7 * 0.16 = -0.12.
    /// </summary>
    void Set_transparencyOfAlphaFadeQuadViaUV2(float currentYPosOfQuad, int indexOfQuad)
    {
        currentYOffsetTo_yHeightOfMaxSpark = yHeightOfMaxSpark - currentYPosOfQuad;
        currentYOffsetTo_yHeightOfMaxSpark = MyMath.Abs(currentYOffsetTo_yHeightOfMaxSpark);

        newAlphaOfQuad = 1 - sparkAlphaReduction_ifBirdFlysAwayFromMaxSparkYHeight * currentYOffsetTo_yHeightOfMaxSpark;

        // Only x is written, so the initial 0/1 y pattern survives.
        uv2Array[4 * indexOfQuad + 0].x = newAlphaOfQuad;
        uv2Array[4 * indexOfQuad + 1].x = newAlphaOfQuad;
        uv2Array[4 * indexOfQuad + 2].x = newAlphaOfQuad;
        uv2Array[4 * indexOfQuad + 3].x = newAlphaOfQuad;

        uv2hasBeenModifiedSinceLastUV2Update = true;
    }
    /// <summary>
    /// Same as above, but the alpha is multiplied by the modifier: alpha 0.6 with modifier 0.5
    /// gives 0.3.
    /// </summary>
    void Set_transparencyOfAlphaFadeQuadViaUV2_withSizeModifier(float currentYPosOfQuad, int indexOfQuad, float modifySizeOfSpark_0to1)
    {
        currentYOffsetTo_yHeightOfMaxSpark = yHeightOfMaxSpark - currentYPosOfQuad;
        currentYOffsetTo_yHeightOfMaxSpark = MyMath.Abs(currentYOffsetTo_yHeightOfMaxSpark);

        newAlphaOfQuad = 1 - sparkAlphaReduction_ifBirdFlysAwayFromMaxSparkYHeight * currentYOffsetTo_yHeightOfMaxSpark;

        uv2Array[4 * indexOfQuad + 0].x = newAlphaOfQuad * modifySizeOfSpark_0to1;
        uv2Array[4 * indexOfQuad + 1].x = newAlphaOfQuad * modifySizeOfSpark_0to1;
        uv2Array[4 * indexOfQuad + 2].x = newAlphaOfQuad * modifySizeOfSpark_0to1;
        uv2Array[4 * indexOfQuad + 3].x = newAlphaOfQuad * modifySizeOfSpark_0to1;

        uv2hasBeenModifiedSinceLastUV2Update = true;
    }
    #endregion

    #region methods that modify the vtex mesh component
    /// <summary>
    /// Uses the distance left by the last transparency call: d = 0.1 gives 0.6 times the max
    /// half-size. It reads no y itself, so calling it first would reuse the previous quad's
    /// distance.
    /// </summary>
    void Set_halfSizes_OfSizeFadeQuad(int indexOfQuad)
    {
        newSizeFactorOfQuad = 1 - sparkSizeReduction_ifBirdFlysAwayFromMaxSparkYHeight * currentYOffsetTo_yHeightOfMaxSpark;

        currentHalfSizeExtent_ofSizeFadeSpark_forOtherBirds = maxHalfSizeExtent_ofSizeFadeSpark_forOtherBirds * newSizeFactorOfQuad;
    }

    /// <summary>
    /// Releases pair indexOfQuad so Get_indexOfNextFreeQuad can return it again, and parks both of
    /// its quads. uv2 is left as it was.
    /// </summary>
    public void Set_oneDoubleQuadOffscreen(int indexOfQuad)
    {
        if (indexOfQuad != quadIndex_thatStandsForNoAssignedQuad)
        {
            quadIsOnScreen[indexOfQuad] = false;
            vticesHaveBeenModifiedSinceLastMeshUpdate = true;

            vticesArray[4 * indexOfQuad + 0].x = vtexParkingPos.x;
            vticesArray[4 * indexOfQuad + 0].y = vtexParkingPos.y;

            vticesArray[4 * indexOfQuad + 1].x = vtexParkingPos.x;
            vticesArray[4 * indexOfQuad + 1].y = vtexParkingPos.y;

            vticesArray[4 * indexOfQuad + 2].x = vtexParkingPos.x;
            vticesArray[4 * indexOfQuad + 2].y = vtexParkingPos.y;

            vticesArray[4 * indexOfQuad + 3].x = vtexParkingPos.x;
            vticesArray[4 * indexOfQuad + 3].y = vtexParkingPos.y;



            vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 0].x = vtexParkingPos.x;
            vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 0].y = vtexParkingPos.y;

            vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 1].x = vtexParkingPos.x;
            vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 1].y = vtexParkingPos.y;

            vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 2].x = vtexParkingPos.x;
            vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 2].y = vtexParkingPos.y;

            vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 3].x = vtexParkingPos.x;
            vticesArray[4 * indexOfQuad + numberOfVtices_forAllUndoubledQuadsForBirds + 3].y = vtexParkingPos.y;
        }
    }
    /// <summary>
    /// Releases one snow quad by its absolute index (174..273 from the snow getter) and parks its
    /// four vertices.
    /// </summary>
    public void Set_oneSnowQuadOffscreen(int indexOfQuad)
    {
        if (indexOfQuad != quadIndex_thatStandsForNoAssignedQuad)
        {
            snowSparkQuad_isOnscreen[indexOfQuad] = false;
            vticesHaveBeenModifiedSinceLastMeshUpdate = true;

            vticesArray[4 * indexOfQuad + 0].x = vtexParkingPos.x;
            vticesArray[4 * indexOfQuad + 0].y = vtexParkingPos.y;

            vticesArray[4 * indexOfQuad + 1].x = vtexParkingPos.x;
            vticesArray[4 * indexOfQuad + 1].y = vtexParkingPos.y;

            vticesArray[4 * indexOfQuad + 2].x = vtexParkingPos.x;
            vticesArray[4 * indexOfQuad + 2].y = vtexParkingPos.y;

            vticesArray[4 * indexOfQuad + 3].x = vtexParkingPos.x;
            vticesArray[4 * indexOfQuad + 3].y = vtexParkingPos.y;
        }
    }
    #endregion

    #region method which actually changes the mesh on the graphics card
    /// <summary>
    /// Uploads the whole vertex array only if something changed since the last upload. uv2 needs
    /// UpdateMeshsUV2.
    /// </summary>
    public void UpdateMesh()
    {
        if (vticesHaveBeenModifiedSinceLastMeshUpdate) { mesh.vertices = vticesArray; vticesHaveBeenModifiedSinceLastMeshUpdate = false; }
    }
    #endregion

    #region quad management

    //-Checks via bool in quadIsOnScreen which of the quad dexes are NOT used at the moment.
    //--trueMeansFromPoolForFollowerAndBullets means that we want to ask for an index for one of the birds, falseMeansFromBulletOnlyPool means that we want to ask for an index for one of the bullets.
    public int Get_indexOfNextFreeQuad(bool trueMeansFromPoolForFollowerAndBullets_falseMeansFromBulletOnlyPool)
    {
        // Starts at -1, so the caller gets -1 if no search finds a slot.
        quadIndexToReturn = quadIndex_thatStandsForNoAssignedQuad;

        // A bullet request tries quads 80..86 first, then 0..79.
        if (!trueMeansFromPoolForFollowerAndBullets_falseMeansFromBulletOnlyPool)
        {
            Check_quadPoolForBulletsOnly_forFreeIndex();

            if (quadIndexToReturn == quadIndex_thatStandsForNoAssignedQuad)
            {
                Check_quadPoolForAll_forFreeIndex();
            }
        }
        else
        {
            Check_quadPoolForAll_forFreeIndex();
        }

        return quadIndexToReturn;
    }

    void Check_quadPoolForBulletsOnly_forFreeIndex()
    {
        // First-fit search. The found slot is marked at once, so a second call cannot return it
        // before its position is set.
        for (int i = indexThatMarksFirstAlphaFadeQuadOfExclusivePoolForBullets; i < numberOfQuadsForBirds_undoubled; i = i + 1)
        {
            if (quadIsOnScreen[i] == false)
            {
                quadIndexToReturn = i;
                quadIsOnScreen[i] = true;
                // Jumping i to the loop bound ends the search after the first match.
                i = numberOfQuadsForBirds_undoubled;
            }
        }
    }
    void Check_quadPoolForAll_forFreeIndex()
    {
        // Searches the shared pool 0..79. Setting i to 87 below also exits, since 87 exceeds the
        // bound 80.
        for (int i = indexThatMarksFirstAlphaFadeQuadOfPoolForAll; i < indexThatMarksFirstAlphaFadeQuadOfExclusivePoolForBullets; i = i + 1)
        {
            if (quadIsOnScreen[i] == false)
            {
                quadIndexToReturn = i;
                quadIsOnScreen[i] = true;
                i = numberOfQuadsForBirds_undoubled;
            }
        }
    }
    #endregion

    #region initialization of mesh related fields

    private void ConstructMeshComponents()
    {
        meshObject = new GameObject("birdSparksInSun");
        mesh = new Mesh();

        indexThatMarksFirstAlphaFadeQuadOfPoolForAll = 0;
        indexThatMarksFirstAlphaFadeQuadOfExclusivePoolForBullets = indexThatMarksFirstAlphaFadeQuadOfPoolForAll + numberOfDoubleQuads_forPoolOfFollowerAndBullets;
        // 274 quads give 1096 vertices and 548 triangles, so the index array holds 1644 entries.
        numberOfVtices = 4 * numberOfQuadsOverall;
        numberOfVtices_forAllUndoubledQuadsForBirds = 4 * numberOfQuadsForBirds_undoubled;
        numberOfTris = 2 * numberOfQuadsOverall;

        vticesArray = new Vector3[numberOfVtices];
        normalsArray = new Vector3[numberOfVtices];
        uvArray = new Vector2[numberOfVtices];
        uv2Array = new Vector2[numberOfVtices];
        trisArray = new int[3 * numberOfTris];
    }

    private void FillMeshArraysInitially()
    {
        FillVticesArrayInitially();
        FillTrisArrayInitially();
        FillNormalsArrayInitially();
        FillUVArrayInitially();
        FillUV2ArrayInitially();
    }
    /// <summary>
    /// Every vertex starts parked, so no quad shows until a setter places it.
    /// </summary>
    private void FillVticesArrayInitially()
    {
        for (int i = 0; i < numberOfVtices; i = i + 1)
        {
            vticesArray[i].x = vtexParkingPos.x;
            vticesArray[i].y = vtexParkingPos.y;
            vticesArray[i].z = vtexParkingPos.z;
        }
    }
    /// <summary>
    /// Each quad gets two triangles, (left, right, bottom) and (left, top, right), and both run
    /// clockwise in the x-y plane. Quad 1, for example, uses 4, 5, 6 and 4, 7, 5.
    /// </summary>
    private void FillTrisArrayInitially()
    {
        for (int i = 0; i < numberOfQuadsOverall; i = i + 1)
        {
            trisArray[0 + (i * 6)] = (4 * i) + 0;
            trisArray[1 + (i * 6)] = (4 * i) + 1;
            trisArray[2 + (i * 6)] = (4 * i) + 2;
            trisArray[3 + (i * 6)] = (4 * i) + 0;
            trisArray[4 + (i * 6)] = (4 * i) + 3;
            trisArray[5 + (i * 6)] = (4 * i) + 1;
        }
    }
    private void FillNormalsArrayInitially()
    {
        for (int i = 0; i < numberOfVtices; i = i + 1)
        {
            normalsArray[i] = new Vector3(0, 0, -1);
        }
    }
    /// <summary>
    /// The texture's left, right, bottom and top edge midpoints map to the matching vertices, so
    /// each diamond shows the diamond inscribed in the texture.
    /// </summary>
    private void FillUVArrayInitially()
    {
        for (int i = 0; i < numberOfQuadsOverall; i = i + 1)
        {
            uvArray[(4 * i) + 0] = new Vector2(0.0f, 0.5f);
            uvArray[(4 * i) + 1] = new Vector2(1.0f, 0.5f);
            uvArray[(4 * i) + 2] = new Vector2(0.5f, 0.0f);
            uvArray[(4 * i) + 3] = new Vector2(0.5f, 1.0f);
        }
    }
    /// <summary>
    /// Quads 0..86 start with uv2.x = 0. All later quads get x = 1 and keep it, because only 0..86
    /// are rewritten later.
    /// </summary>
    private void FillUV2ArrayInitially()
    {
        for (int i = 0; i < numberOfQuadsForBirds_undoubled; i = i + 1)
        {
            uv2Array[(4 * i) + 0] = new Vector2(0.0f, 0.0f);
            uv2Array[(4 * i) + 1] = new Vector2(0.0f, 1.0f);
            uv2Array[(4 * i) + 2] = new Vector2(0.0f, 0.0f);
            uv2Array[(4 * i) + 3] = new Vector2(0.0f, 1.0f);
        }

        for (int i = numberOfQuadsForBirds_undoubled; i < numberOfQuadsOverall; i = i + 1)
        {
            uv2Array[(4 * i) + 0] = new Vector2(1.0f, 0.0f);
            uv2Array[(4 * i) + 1] = new Vector2(1.0f, 1.0f);
            uv2Array[(4 * i) + 2] = new Vector2(1.0f, 0.0f);
            uv2Array[(4 * i) + 3] = new Vector2(1.0f, 1.0f);
        }
    }
    #endregion

    #region public method which updates mesh once all changes to the mesh have been made (important as a lot of time-consuming mesh updates can occur per frame)
    /// <summary>
    /// Pushes uv2 only when dirty. The bird setters mark it, so call this after them along with
    /// UpdateMesh.
    /// </summary>
    public void UpdateMeshsUV2()
    {
        if (uv2hasBeenModifiedSinceLastUV2Update) { mesh.uv2 = uv2Array; uv2hasBeenModifiedSinceLastUV2Update = false; }
    }
    #endregion

    private void ConfigureMeshInitially()
    {
        // MarkDynamic flags the mesh for frequent updates.
        mesh.MarkDynamic();
        mesh.vertices = vticesArray;
        mesh.triangles = trisArray;
        mesh.normals = normalsArray;
        mesh.uv = uvArray;
        mesh.uv2 = uv2Array;

        //necessary because if bounds were zero, then the renderer wouldnt display the mesh:
        bounds = mesh.bounds;
        // All vertices are parked at (-0.1, -0.1, 0) here, so this unit box spans -0.6 to 0.4 on
        // each axis.
        bounds.size = new Vector3(1, 1, 1);
        mesh.bounds = bounds;

        // Needs meshObject from ConstructMeshComponents and the zPos read in the constructor.
        Set_posToInGame();

        #region create and add the mesh object to the scene
        meshObject.AddComponent(typeof(MeshFilter));
        meshObject.AddComponent(typeof(MeshRenderer));
        meshObject.GetComponent<MeshRenderer>().material = main_script.stage.materials.birdSparkInSun;
        meshObject.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        meshObject.GetComponent<MeshRenderer>().receiveShadows = false;
        meshFilter = (MeshFilter)meshObject.GetComponent(typeof(MeshFilter));
        meshFilter.mesh = mesh;
        #endregion
    }

    #region snow logic

    private void Init_snowSparkQuads()
    {
        // Uses absolute quad indices, so the array spans all 274 quads while only 174..273 are
        // searched.
        snowSparkQuad_isOnscreen = new bool[numberOfQuadsOverall];

        for (int i = 0; i < numberOfQuadsOverall; i = i + 1)
        {
            snowSparkQuad_isOnscreen[i] = false;
        }
    }

    /// <summary>
    /// Centres snow quad indexOfConcernedSnowSpark on newPos, with no height band and no uv2
    /// change. For example, newPos (0.5, 0.2) with half-size 0.01 spans x 0.49..0.51 and y
    /// 0.19..0.21.
    /// </summary>
    public void Set_posAndSizeOfSnowSpark_withoutMeshUpdate(int indexOfConcernedSnowSpark, Vector2 newPos, float newHalfSize)
    {
        if (indexOfConcernedSnowSpark != quadIndex_thatStandsForNoAssignedQuad)
        {

            snowSparkQuad_isOnscreen[indexOfConcernedSnowSpark] = true;

            vticesArray[4 * indexOfConcernedSnowSpark + 0].x = newPos.x - newHalfSize;
            vticesArray[4 * indexOfConcernedSnowSpark + 0].y = newPos.y;
            vticesArray[4 * indexOfConcernedSnowSpark + 1].x = newPos.x + newHalfSize;
            vticesArray[4 * indexOfConcernedSnowSpark + 1].y = newPos.y;
            vticesArray[4 * indexOfConcernedSnowSpark + 2].x = newPos.x;
            vticesArray[4 * indexOfConcernedSnowSpark + 2].y = newPos.y - newHalfSize;
            vticesArray[4 * indexOfConcernedSnowSpark + 3].x = newPos.x;
            vticesArray[4 * indexOfConcernedSnowSpark + 3].y = newPos.y + newHalfSize;

            vticesHaveBeenModifiedSinceLastMeshUpdate = true;
        }
    }

    /// <summary>
    /// First-fit search of quads 174..273 that marks its result at once. Returns -1 when all 100
    /// are taken.
    /// </summary>
    public int Get_indexOfNextFreeSnowSpark()
    {
        quadIndexToReturn = quadIndex_thatStandsForNoAssignedQuad;

        for (int i = numberOfQuadsForBirds_doubled; i < numberOfQuadsOverall; i = i + 1)
        {
            if (snowSparkQuad_isOnscreen[i] == false)
            {
                quadIndexToReturn = i;
                snowSparkQuad_isOnscreen[i] = true;
                i = numberOfQuadsOverall;
            }
        }

        return quadIndexToReturn;
    }

    #endregion

    #region mesh location manipulation methods

    public void Set_posToInGame()
    {
        // The object sits at x = y = 0, so vertex x and y are used as they are; zPos supplies only
        // the depth.
        meshObject.transform.position = new Vector3(0, 0, zPos);
    }

    public void Set_posToOffscreen()
    {
        // Moves the whole mesh without touching any vertices, so Set_posToInGame restores it
        // unchanged.
        meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
    }

    #endregion
}
