/*
 * Builds and animates one dynamic Unity mesh holding two horizontally scrolling cloud quads at
 * different depths, plus a pool of snow-cloud quads that start collapsed at a parking point. The
 * constructor reads scale factors from the Main_Script_LandeVel component on the "scriptHolder"
 * object, sizes the arrays, fills vertices, triangles, normals and UVs, and then attaches the mesh
 * to a new GameObject. IterateScrolling advances two pixel offsets by the shared sidescroll speed
 * times a per-layer factor and wraps them. Set_cloudsPos turns the offsets it finds into x
 * coordinates and uploads the whole vertex array. It uploads uvArray only when a flag on the
 * stage's nearScrollclouds_mesh is set.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class TwoLayeredScrollcloud {

    private GameObject meshObject;
    private Mesh mesh;
    private MeshFilter meshFilter;
    /// <summary>
    /// Layout: indices 0–3 are the far cloud quad, 4–7 the near cloud quad, and 8 onward the
    /// snow-cloud quads at four vertices each. Because the array is public, outside writes reach
    /// the GPU on the next Set_cloudsPos.
    /// </summary>
    public Vector3[] vticesArray;  //vtex means vertex
    private int[] trisArray;
    private Vector3[] normalsArray;
    private Bounds bounds;
    /// <summary>
    /// Uses the same index layout as vticesArray; Set_cloudsPos uploads it only when the stage flag
    /// is set.
    /// </summary>
    public Vector2[] uvArray;

    private float zPosOfFarerCloud;

    private int numberOfVtices;
    private int numberOfTris;

    private float speedRelativeTo_mainSidescrollSpeed_forFarCloud; //When the 'player' or the game in general hovers forwards, both clouds shall scroll, but not at the same speed (they're on different altitudes for 3D-effect)
    private float speedRelativeTo_mainSidescrollSpeed_forNearCloud;

    private float pixelDistanceStaticSytem_toFarCloud_asFloat; //the smaller, the further left (1000 would be the right edge of the screen, and 0 it's left edge)
    private int pixelDistanceStaticSytem_toFarCloud_asInt; //Since scrolling only passes when the edge is beyond a pixel, ALSO making the scrolling more harmonic 
    private float pixelDistanceStaticSytem_toNearCloud_asFloat;
    private int pixelDistanceStaticSytem_toNearCloud_asInt;


    // REMEMBER: _undoubled refers to one layer inside the snowCloud composit, while _doubled refers to both: front- and backside!

    public int numberOfQuadsForSnowClouds_undoubled;  //must not be > 5
    /// <summary>
    /// Always twice the undoubled count; the second half of these quads gets the mirrored UV
    /// layout.
    /// </summary>
    private int numberOfQuadsForSnowClouds_doubled;
    private int numberOfTrisForSnowClouds;
    private int numberOfTrisForScrollClouds;
    /// <summary>
    /// Count of vertices used by the two scroll-cloud quads (2 × 4), so snow-cloud vertices start
    /// at 8.
    /// </summary>
    private int indexInTriArrayThatMarksFirstVtexOfSnowClouds;
    private int indexOfVtexThatMarksFirstVtexOfSnowClouds; 
    
    public GameObject scriptHolder;
    public Main_Script_LandeVel main_script;

    private int pixel_per_horizon;

    /// <summary>
    /// Local z of the near cloud quad; the far cloud quad sits at local z 0.
    /// </summary>
    private float zDistance_fromZeroWhichIsFarerCloud_toNearerCloud = -0.02f;
    private float bottomYValue_for3NearestCloud = 0.003f;
    private float bottomYValue_for4NearestCloud = 0.037f;
    private float yExtent_for3NearestCloud = 0.25f;
    private float yExtent_for4NearestCloud = 0.125f;

    private int maxNumberOfAllowedSnowCloudComposits = 5;

    /// <summary>
    /// Every snow-cloud vertex starts here, so all four corners of each snow quad coincide and its
    /// triangles have zero area until other code moves them.
    /// </summary>
    public Vector3 vtexParkingPos = new Vector3 (-0.1f, -0.1f, -0.05f);

    private float pixelworld_to_coordworld_multiplier;
    private float int_to_float_1multiplier;

    /// <summary>
    /// These two v values, 0.9375 and 0.75, bound the texture band that snow-cloud quads sample.
    /// </summary>
    private float uv_yPos_snowCloudsUpperEdge = (1.0f - 1.0f/16.0f);
    private float uv_yPos_snowCloudsLowerEdge = (1.0f - 1.0f/4.0f);

    public TwoLayeredScrollcloud (
            Material given_material,
            float given_zPosOfFarerCloud,
            float given_speedRelativeTo_mainSidescrollSpeed_forFarCloud,
            float given_speedRelativeTo_mainSidescrollSpeed_forNearCloud
        ) {

        //Establishing parameters inherited from Main_Script_LandeVel
            scriptHolder = GameObject.Find ("scriptHolder");
            // If no object named "scriptHolder" exists, Find returns null and this line throws, so
            // the scene object must exist before construction.
            main_script = scriptHolder.GetComponent <Main_Script_LandeVel> ();
            pixel_per_horizon = main_script.pixel_per_horizon;
            int_to_float_1multiplier = main_script.int_to_float_1multiplier;
            pixelworld_to_coordworld_multiplier =  main_script.pixelworld_to_coordworld_multiplier;

        //setting parameters
        zPosOfFarerCloud = given_zPosOfFarerCloud;
        speedRelativeTo_mainSidescrollSpeed_forFarCloud = given_speedRelativeTo_mainSidescrollSpeed_forFarCloud;
        speedRelativeTo_mainSidescrollSpeed_forNearCloud = given_speedRelativeTo_mainSidescrollSpeed_forNearCloud;
                
        // The order is required: the first call allocates the arrays, the second writes into them
        // and the third uploads them to the mesh.
        ConstructMeshComponents ();
        FillMeshArraysInitially ();
        ConfigureMeshInitially (given_material);

    } //end of constructor

    //-----------------------------------------------------

    public void IterateScrolling () {
        // The offset grows by speed × layer factor on each call, with no time scaling. For
        // example, speed -2 with factor 0.5 moves it by -1 per call.
        pixelDistanceStaticSytem_toFarCloud_asFloat = pixelDistanceStaticSytem_toFarCloud_asFloat + 
            main_script.speed_ofSidescrolling_relToPlayerSpeed * speedRelativeTo_mainSidescrollSpeed_forFarCloud;
        // Mathf.RoundToInt rounds halves to even, so -3.5 becomes -4 and -2.5 becomes -2.
        pixelDistanceStaticSytem_toFarCloud_asInt = Mathf.RoundToInt (pixelDistanceStaticSytem_toFarCloud_asFloat);

        pixelDistanceStaticSytem_toNearCloud_asFloat = pixelDistanceStaticSytem_toNearCloud_asFloat + 
            main_script.speed_ofSidescrolling_relToPlayerSpeed * speedRelativeTo_mainSidescrollSpeed_forNearCloud;
        pixelDistanceStaticSytem_toNearCloud_asInt = Mathf.RoundToInt (pixelDistanceStaticSytem_toNearCloud_asFloat);

        // Runs after both ints are refreshed, because the wrap test reads the rounded values.
        GgfResetSidescrolledDistancesToZero ();
    }

    //-----------------------------------------------------

    private void GgfResetSidescrolledDistancesToZero () {
        // Only the leftward bound is checked, and at most one horizon is added per call. With
        // pixel_per_horizon 1000, an int of -1000 becomes 0, while the float moves by
        // int_to_float_1multiplier × 1000.
        if (pixelDistanceStaticSytem_toFarCloud_asInt <= (-1)*pixel_per_horizon) { 
            pixelDistanceStaticSytem_toFarCloud_asInt = pixelDistanceStaticSytem_toFarCloud_asInt + pixel_per_horizon; 
            pixelDistanceStaticSytem_toFarCloud_asFloat = pixelDistanceStaticSytem_toFarCloud_asFloat + int_to_float_1multiplier * pixel_per_horizon;
        }
        if (pixelDistanceStaticSytem_toNearCloud_asInt <= (-1)*pixel_per_horizon) { 
            pixelDistanceStaticSytem_toNearCloud_asInt = pixelDistanceStaticSytem_toNearCloud_asInt + pixel_per_horizon; 
            pixelDistanceStaticSytem_toNearCloud_asFloat = pixelDistanceStaticSytem_toNearCloud_asFloat + int_to_float_1multiplier * pixel_per_horizon;
        }
    }

    //-----------------------------------------------------

    public void Set_cloudsPos () {
        // The left edge (vertices 0 and 3) is the offset scaled to world units, and the right edge
        // (1 and 2) lies 2 units further. Only x changes here, so y and z keep their initial
        // values.
        vticesArray[0].x = pixelDistanceStaticSytem_toFarCloud_asFloat * pixelworld_to_coordworld_multiplier;
        vticesArray[1].x = pixelDistanceStaticSytem_toFarCloud_asFloat * pixelworld_to_coordworld_multiplier + 2f ;
        vticesArray[2].x = pixelDistanceStaticSytem_toFarCloud_asFloat * pixelworld_to_coordworld_multiplier + 2f ;
        vticesArray[3].x = pixelDistanceStaticSytem_toFarCloud_asFloat * pixelworld_to_coordworld_multiplier;

        vticesArray[4].x = pixelDistanceStaticSytem_toNearCloud_asFloat * pixelworld_to_coordworld_multiplier;
        vticesArray[5].x = pixelDistanceStaticSytem_toNearCloud_asFloat * pixelworld_to_coordworld_multiplier + 2f ;
        vticesArray[6].x = pixelDistanceStaticSytem_toNearCloud_asFloat * pixelworld_to_coordworld_multiplier + 2f ;
        vticesArray[7].x = pixelDistanceStaticSytem_toNearCloud_asFloat * pixelworld_to_coordworld_multiplier;

        // Uploads the full array, including any snow-cloud positions that outside code wrote into
        // vticesArray.
        mesh.vertices = vticesArray;

        //if the UVs have been 
        // changed using the level editor, overwrite the nearScrollclouds mesh UVs using these precalculated UVs
        if (main_script.stage.nearScrollclouds_mesh.uv_haveBeenChangedSinceLastUpdate == true ) {
            mesh.uv = uvArray;
            main_script.stage.nearScrollclouds_mesh.uv_haveBeenChangedSinceLastUpdate = false;
        }
    }

    //-----------------------------------------------------

    private void ConstructMeshComponents () {
        // The GameObject is created by the constructor itself, so each instance adds one object to
        // the scene.
        meshObject = new GameObject ("farScrollClouds and snowCloud");
        mesh = new Mesh ();

        // Always set to the maximum of 5, so the loops below never use a smaller pool.
        numberOfQuadsForSnowClouds_undoubled = maxNumberOfAllowedSnowCloudComposits;
        numberOfQuadsForSnowClouds_doubled = 2 * numberOfQuadsForSnowClouds_undoubled;
        indexOfVtexThatMarksFirstVtexOfSnowClouds = 8; 
        // With 5 composites: 10 doubled quads, and 8 + 4 × 10 = 48 vertices.
        numberOfVtices = indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * numberOfQuadsForSnowClouds_doubled;

        numberOfTrisForSnowClouds = 2 * numberOfQuadsForSnowClouds_doubled;
        numberOfTrisForScrollClouds = 4;
        // The scroll clouds use 4 triangles × 3 indices = 12 entries, so snow-cloud indices start
        // at entry 12.
        indexInTriArrayThatMarksFirstVtexOfSnowClouds = 12;
        numberOfTris = numberOfTrisForSnowClouds + numberOfTrisForScrollClouds;


        vticesArray = new Vector3 [numberOfVtices];
        normalsArray = new Vector3 [numberOfVtices];
        uvArray = new Vector2 [numberOfVtices];
        // With 20 snow triangles and 4 scroll triangles, this holds 24 × 3 = 72 indices.
        trisArray = new int [3 * numberOfTris];
    }

    //-----------------------------------------------------

    private void FillMeshArraysInitially () {
        FillVticesArrayInitially ();
        FillTrisArrayInitially ();
        FillNormalsArrayInitially ();
        FillUVArrayInitially ();
    }

    //-----------------------------------------------------

    private void FillVticesArrayInitially () {
        //farCloud (the one that's receeding into the backround)
        vticesArray [0].x = 1f;
        // Corner order: 0 bottom-left, 1 top-right, 2 bottom-right, 3 top-left. Here y spans 0.037
        // to 0.162, and x = 1..2 stays only until Set_cloudsPos overwrites it.
        vticesArray [0].y = bottomYValue_for4NearestCloud;
        vticesArray [0].z = 0f;
        
        vticesArray [1].x = 2f;
        vticesArray [1].y = bottomYValue_for4NearestCloud + yExtent_for4NearestCloud;
        vticesArray [1].z = 0f;
        
        vticesArray [2].x = 2f;
        vticesArray [2].y = bottomYValue_for4NearestCloud;
        vticesArray [2].z = 0f;

        vticesArray [3].x = 1f;
        vticesArray [3].y = bottomYValue_for4NearestCloud + yExtent_for4NearestCloud;
        vticesArray [3].z = 0f;
        

        //nearCloud
        vticesArray [4].x = 1f;
        // The near quad spans y 0.003 to 0.253 and is taller than the far quad.
        vticesArray [4].y = bottomYValue_for3NearestCloud;
        vticesArray [4].z = zDistance_fromZeroWhichIsFarerCloud_toNearerCloud;
        
        vticesArray [5].x = 2f;
        vticesArray [5].y = bottomYValue_for3NearestCloud + yExtent_for3NearestCloud;
        vticesArray [5].z = zDistance_fromZeroWhichIsFarerCloud_toNearerCloud;
        
        vticesArray [6].x = 2f;
        vticesArray [6].y = bottomYValue_for3NearestCloud;
        vticesArray [6].z = zDistance_fromZeroWhichIsFarerCloud_toNearerCloud;

        vticesArray [7].x = 1f;
        vticesArray [7].y = bottomYValue_for3NearestCloud + yExtent_for3NearestCloud;
        vticesArray [7].z = zDistance_fromZeroWhichIsFarerCloud_toNearerCloud;


        //snowCloudCompisits
        for (int a = indexOfVtexThatMarksFirstVtexOfSnowClouds; a < numberOfVtices; a++) {
            vticesArray [a].x = vtexParkingPos.x;
            vticesArray [a].y = vtexParkingPos.y;
            vticesArray [a].z = vtexParkingPos.z;
        }
    }

    //-----------------------------------------------------

    private void FillTrisArrayInitially () {
        //farCloud 
        trisArray [0] = 0;
        trisArray [1] = 1;
        trisArray [2] = 2;

        trisArray [3] = 0;
        trisArray [4] = 3;
        trisArray [5] = 1;

        //nearCloud
        trisArray [6] = 4;
        trisArray [7] = 5;
        trisArray [8] = 6;

        trisArray [9] = 4;
        trisArray [10] = 7;
        trisArray [11] = 5;

        //snowCloud
        for (int a = 0; a < numberOfQuadsForSnowClouds_doubled; a++) {
            // Quad a uses vertices 8 + 4a to 8 + 4a + 3 with the same two-triangle pattern. For
            // example, a = 1 fills entries 18–23 with 12, 13, 14, 12, 15, 13.
            trisArray [ indexInTriArrayThatMarksFirstVtexOfSnowClouds + 0 + a * 6 ] = indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * a     ;
            trisArray [ indexInTriArrayThatMarksFirstVtexOfSnowClouds + 1 + a * 6 ] = indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * a + 1 ;
            trisArray [ indexInTriArrayThatMarksFirstVtexOfSnowClouds + 2 + a * 6 ] = indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * a + 2 ;
            
            trisArray [ indexInTriArrayThatMarksFirstVtexOfSnowClouds + 3 + a * 6 ] = indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * a     ;
            trisArray [ indexInTriArrayThatMarksFirstVtexOfSnowClouds + 4 + a * 6 ] = indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * a + 3 ;
            trisArray [ indexInTriArrayThatMarksFirstVtexOfSnowClouds + 5 + a * 6 ] = indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * a + 1 ;
        }
    }

    //-----------------------------------------------------

    private void FillNormalsArrayInitially  () {
        for (int a = 0; a < numberOfVtices; a++) {
            // All normals point to -z, the side facing the clockwise winding.
            normalsArray [a] = new Vector3 (0f, 0f, -1f);
        }
    }

    //-----------------------------------------------------

    private void FillUVArrayInitially () {
        //// farCloud (the one that's receeding into the backround)
        // no picture, since the cloudcover is completely white
        uvArray [0] = new Vector2 (0f,0f);
        // u runs from 0 to 2 across the quad, spanning two texture widths, and v covers 0 to
        // 0.12125.
        uvArray [1] = new Vector2 (2f, 0.12125f); 
        uvArray [2] = new Vector2 (2f, 0f);
        uvArray [3] = new Vector2 (0f, 0.12125f);

        // nearCloud
        uvArray [4] = new Vector2 (0f, 0.125f);
        // Samples v from 0.125 to 0.3675, just above the far cloud's band.
        uvArray [5] = new Vector2 (2f, 0.3675f); //no picture, since the cloudcover is completely white
        uvArray [6] = new Vector2 (2f, 0.125f);
        uvArray [7] = new Vector2 (0f, 0.3675f); //no picture, since the cloudcover is completely white

        // snowCloudComposits
        for (int a = 0; a < numberOfQuadsForSnowClouds_undoubled; a++) {
            // Front-layer quads map u from 0 on the left corners to 1 on the right, and v from the
            // lower edge at the bottom to the upper edge at the top.
            uvArray [indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * a ] = new Vector2 (0f,uv_yPos_snowCloudsLowerEdge);
            uvArray [indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * a + 1 ] = new Vector2 (1f,uv_yPos_snowCloudsUpperEdge);
            uvArray [indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * a + 2 ] = new Vector2 (1f, uv_yPos_snowCloudsLowerEdge);
            uvArray [indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * a + 3 ] = new Vector2 (0f,uv_yPos_snowCloudsUpperEdge);
        }
        for (int b = numberOfQuadsForSnowClouds_undoubled; b < numberOfQuadsForSnowClouds_doubled; b++) {
            // Back-layer quads take the UV of the diagonally opposite front corner (0↔1, 2↔3),
            // which rotates the image 180° in texture space.
            uvArray [indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * b ] = new Vector2 (1f,uv_yPos_snowCloudsUpperEdge);
            uvArray [indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * b + 1 ] = new Vector2 (0f,uv_yPos_snowCloudsLowerEdge);
            uvArray [indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * b + 2 ] = new Vector2 (0f,uv_yPos_snowCloudsUpperEdge);
            uvArray [indexOfVtexThatMarksFirstVtexOfSnowClouds + 4 * b + 3 ] = new Vector2 (1f,uv_yPos_snowCloudsLowerEdge);
        }
    }

    //-----------------------------------------------------

    private void ConfigureMeshInitially (Material given_material) {
        // Marks the mesh as frequently updated, since vertices are rewritten on every
        // Set_cloudsPos.
        mesh.MarkDynamic (); 
        // Vertices are assigned before triangles because Unity rejects triangle indices beyond the
        // current vertex count.
        mesh.vertices = vticesArray;
        mesh.triangles = trisArray;
        mesh.normals = normalsArray;
        mesh.uv = uvArray;
        bounds = mesh.bounds;
        // Keeps the center computed from the initial vertices but forces the size to 2 × 2 × 2.
        // Unity uses these bounds for culling.
        bounds.size = new Vector3 (2f,2f,2f);
        mesh.bounds = bounds;

        // The whole mesh sits at the far cloud's z, and the near quad is offset from it by its
        // local z.
        meshObject.transform.position = new Vector3 (0f, 0f, zPosOfFarerCloud);
        meshObject.AddComponent <MeshFilter> ();
        meshObject.AddComponent <MeshRenderer> ();
        meshObject.GetComponent <MeshRenderer> ().material = given_material;
        // Shadow casting and receiving are both off for the cloud renderer.
        meshObject.GetComponent <MeshRenderer> ().shadowCastingMode = ShadowCastingMode.Off;
        meshObject.GetComponent <MeshRenderer> ().receiveShadows = false;
        meshFilter = meshObject.GetComponent <MeshFilter> ();
        meshFilter.mesh = mesh;
    }

    //-----------------------------------------------------

}
