/*
 * Keeps one dynamic Unity mesh holding a fixed pool of quads, each with four vertices and two
 * triangles. The quads are indexed in group order: normal-size enemies, big enemies, flap-bird
 * animations, then friends. The constructor sums the group sizes into running totals, builds the
 * arrays, parks every vertex at the origin and attaches the mesh to a new GameObject. Callers
 * place or park quads by index, which sets or clears each quad's on-screen flag; for normal-size
 * enemy indices the same index is also moved or parked in the stage's
 * whiteballCoatingAnim_mesh_2ndForTutScreen. Vertex edits show in the mesh only after UpdateMesh
 * is called.
 */
using UnityEngine;

public class FlyingObjects_QuadMagazineMesh_2ndForTutScreen {

    public GameObject meshObject;
    Mesh mesh;
    MeshFilter meshFilter;

    /// <summary>
    /// Quad i owns entries 4i to 4i+3 of this array.
    /// </summary>
    public Vector3[] vticesArray;
    int[] trisArray;
    Vector3[] normalsArray;
    Bounds bounds;
    Vector2[] uvArray;

    int numberOfFlapBirdAnims;
    int numberOfQuadsForNormalSizeEnemies;
    int numberOfQuadsForBigSizeEnemyBirds;
    int numberOfQuads_glassballsHardwiredToFriends;
    int numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex;
    int numberOfVtices;
    int numberOfTris;

    float widthOfQuads;
    float heightOfQuads;
    float zPos;

    /// <summary>
    /// Setting all four corners of a quad to this one point gives it zero area, so it draws
    /// nothing.
    /// </summary>
    Vector3 vtexParkingPos = new Vector3(0f, 0f, 0f);

    /// <summary>
    /// True from a quad's first placement until it is parked again; its length is the total quad
    /// count.
    /// </summary>
    public bool[] quadIsOnScreen_array;

    Vector2 newCentralPos;



    /// <summary>
    /// Both counts behind these indices equal the total quad count, so both indices equal the
    /// vertex count and no vertices follow them.
    /// </summary>
    int indexThatMarksFirstVtexOfProgressBar;
    int indexThatMarksFirstVtexOfPauseSymbol;



    int numberOfTrisForQuads;
    int numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies;
    int numberOfQuadsFor_enemies_andFlapBirds;
    int numberOfQuadsFor_enemies_andFlapBirds_andHardwiredFriends;
    int numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends;
    int numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;
    
    int numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads;
    int numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads_andProgressbar;



    GameObject scriptHolder;
    Main_Script_LandeVel main_script;



    public FlyingObjects_QuadMagazineMesh_2ndForTutScreen(int given_numberOfQuadsForEnemyBirds, int given_numberOfQuadsForBigSizeEnemyBirds, 
        int given_numberOfFlapBirdAnims, int given_numberOfQuadsForFriendBirds, 
        Material given_material, 
        float given_widthOfQuads, float given_heightOfQuads, 
        float given_extentOfFlapBirdAnim, float given_zPos, bool given_display_symbolsFor_cameraProgressBarPause) 
    {

        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();


        numberOfQuadsForNormalSizeEnemies = given_numberOfQuadsForEnemyBirds;
        numberOfQuadsForBigSizeEnemyBirds = given_numberOfQuadsForBigSizeEnemyBirds;
        numberOfFlapBirdAnims = given_numberOfFlapBirdAnims;
        numberOfQuads_glassballsHardwiredToFriends = given_numberOfQuadsForFriendBirds;


        // Each running total is the first index of the next group. For example, 10 normal, 2 big,
        // 3 flap and 5 friend quads give 12, 15 and 20; every later total stays 20, so the
        // multi-drop, burst and progress-bar groups hold no quads.
        numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies = numberOfQuadsForNormalSizeEnemies + numberOfQuadsForBigSizeEnemyBirds;
        numberOfQuadsFor_enemies_andFlapBirds = numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies + numberOfFlapBirdAnims;
        numberOfQuadsFor_enemies_andFlapBirds_andHardwiredFriends = numberOfQuadsFor_enemies_andFlapBirds + numberOfQuads_glassballsHardwiredToFriends;
        numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends = numberOfQuadsFor_enemies_andFlapBirds_andHardwiredFriends;
        numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex = numberOfQuadsFor_enemies_andFlapBirds_andHardwiredAndDynamicSplashAssistFriends;
        
        numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex;

        numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex;
        numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads_andProgressbar = numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads;


        widthOfQuads = given_widthOfQuads;
        heightOfQuads = given_heightOfQuads;
        zPos = given_zPos;

        // The arrays are sized from the totals above and must be filled before they are assigned
        // to the mesh, so these three calls must run in this order.
        ConstructMeshComponents();
        FillMeshArraysInitially();
        ConfigureMeshInitially(given_material);

        // Every Set_ and Reset call indexes this array, so it must exist before any of them runs.
        quadIsOnScreen_array = new bool[numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads];
    }



    /// <summary>
    /// Parks every quad and clears its flag. Only the coating mesh is pushed at the end, so
    /// UpdateMesh on this object is still needed for its own parked vertices to take effect.
    /// </summary>
    public virtual void ResetAllQuadsToParkingPos() 
    {
        for (int i=0; i<numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads; i++)
        {
            Set_oneQuadOffscreen(i);
        }
        
        main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.UpdateMesh();
    }



    /// <summary>
    /// Marks the quad on-screen, but vertices move only for normal-size enemy indices. Those are
    /// written into the coating mesh's array, not this one; other indices only get their flag set.
    /// </summary>
    public void Set_centralPosOfOneQuad(Vector2 newPos, int indexOfQuad) 
    {
        GgfSetZPosOfQuad(indexOfQuad);

        //Normal size enemy balls:
        if (indexOfQuad < numberOfQuadsForNormalSizeEnemies)
        {
            // newPos is the lower-left corner. With a 0.2 by 0.2 size and newPos (1,1), the
            // corners are 0 (1,1), 1 (1.2,1.2), 2 (1.2,1) and 3 (1,1.2). The z values are left as
            // they are.
            main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.vticesArray[4 * indexOfQuad].x = newPos.x;
            main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.vticesArray[4 * indexOfQuad].y = newPos.y;


            main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.vticesArray[4 * indexOfQuad + 1].x = newPos.x + widthOfQuads;
            main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.vticesArray[4 * indexOfQuad + 1].y = newPos.y + heightOfQuads;

            main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.vticesArray[4 * indexOfQuad + 2].x = main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.vticesArray[4 * indexOfQuad + 1].x;
            main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.vticesArray[4 * indexOfQuad + 2].y = newPos.y;

            main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.vticesArray[4 * indexOfQuad + 3].x = newPos.x;
            main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.vticesArray[4 * indexOfQuad + 3].y = main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.vticesArray[4 * indexOfQuad + 1].y;
        }

        
    }



    /// <summary>
    /// The flag ensures the z step runs only on a quad's first placement after it was parked.
    /// </summary>
    void GgfSetZPosOfQuad(int indexOfQuad) 
    {
        //set the zPos, if this quad is e.g. bursttex quad... 
        //this must only happen once per flyingObject, 
        //therefore we use the quadIsOnScreen boolean... 

        if (!quadIsOnScreen_array[indexOfQuad])
        {
            quadIsOnScreen_array[indexOfQuad] = true;

            // This range is empty with the totals set in the constructor, because both bounds are
            // equal, so no z is changed. The single & evaluates both comparisons.
            if (indexOfQuad >= numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex & indexOfQuad < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andWhiteBurstTex)
            {
                vticesArray[4 * indexOfQuad + 0].z = 0.1f; //set zPos in front of flying objects...
                vticesArray[4 * indexOfQuad + 1].z = 0.1f;
                vticesArray[4 * indexOfQuad + 2].z = 0.1f;
                vticesArray[4 * indexOfQuad + 3].z = 0.1f;
            }

        }

    }



    /// <summary>
    /// Clearing the flag frees the index for reuse and lets GgfSetZPosOfQuad run again on the next
    /// placement.
    /// </summary>
    public void Set_oneQuadOffscreen(int indexOfQuad) 
    {
        //Mark this quad as "FreeToUse" / "not OnScreen"...
        quadIsOnScreen_array[indexOfQuad] = false;

        //Set this quad's vtices to the Parking Position...
        Hide_oneQuad_withoutSettingOffscreen(indexOfQuad);

        Ggf_alsoSetAssignedWhiteBallCoatingOffscreen(indexOfQuad);
    }

    public void Hide_oneQuad_withoutSettingOffscreen(int indexOfQuad) 
    {
        vticesArray[4 * indexOfQuad] = vtexParkingPos;
        vticesArray[4 * indexOfQuad + 1] = vtexParkingPos;
        vticesArray[4 * indexOfQuad + 2] = vtexParkingPos;
        vticesArray[4 * indexOfQuad + 3] = vtexParkingPos;
    }

    /// <summary>
    /// Normal-size enemy quads share their index with a coating quad, so parking one also parks the
    /// other.
    /// </summary>
    void Ggf_alsoSetAssignedWhiteBallCoatingOffscreen(int indexOfQuad) 
    {
        if (indexOfQuad < numberOfQuadsForNormalSizeEnemies)
        {
            main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.Set_oneQuadOffscreen(indexOfQuad);
        }
    }



    /// <summary>
    /// Only vertices and UVs are reassigned; the vertex count never changes, so the triangles set
    /// once stay valid.
    /// </summary>
    public void UpdateMesh()
    {
        mesh.vertices = vticesArray;
        mesh.uv = uvArray;
    }



    void ConstructMeshComponents()
    {
        meshObject = new GameObject("FlyingObjects_QuadMagazineMesh");
        mesh = new Mesh();

        // For 20 quads this gives 80 vertices, 40 triangles and 120 triangle indices.
        indexThatMarksFirstVtexOfProgressBar = 4 * numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads;
        indexThatMarksFirstVtexOfPauseSymbol = 4 * numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads_andProgressbar;

        numberOfVtices = indexThatMarksFirstVtexOfPauseSymbol;
        numberOfTrisForQuads = 2 * numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads_andProgressbar;

        numberOfTris = numberOfTrisForQuads;

        vticesArray = new Vector3[numberOfVtices];
        normalsArray = new Vector3[numberOfVtices];
        uvArray = new Vector2[numberOfVtices];
        trisArray = new int[3 * numberOfTris];

    }



    void FillMeshArraysInitially()
    {
        FillVticesArrayInitially();
        FillTrisArrayInitially();
        FillNormalsArrayInitially();
        FillUVArrayInitially();
    }

    void FillVticesArrayInitially()
    {
        // This limit equals the vertex count, so every vertex starts at the parking point.
        for (int i = 0; i < indexThatMarksFirstVtexOfProgressBar; i++)
        {
            vticesArray[i].x = vtexParkingPos.x;
            vticesArray[i].y = vtexParkingPos.y;
            vticesArray[i].z = vtexParkingPos.z;
        }
    }

    void FillTrisArrayInitially()
    {
        for (int i = 0; i < numberOfQuadsFor_enemies_andFlapBirds_andFriends_andMultiDropTex_andBurstQuads_andProgressbar; i++)
        {
            // Corners are ordered lower-left, top-right, lower-right, top-left. The triangles
            // (0,1,2) and (0,3,1) share the 0–1 diagonal and wind the same way, facing -z.
            trisArray[0 + i * 6] = 4 * i + 0;
            trisArray[1 + i * 6] = 4 * i + 1;
            trisArray[2 + i * 6] = 4 * i + 2;

            trisArray[3 + i * 6] = 4 * i + 0;
            trisArray[4 + i * 6] = 4 * i + 3;
            trisArray[5 + i * 6] = 4 * i + 1;
        }
    }

    void FillNormalsArrayInitially()
    {
        for (int i = 0; i < numberOfVtices; i++)
        {
            // This matches the -z facing of the triangles.
            normalsArray[i] = new Vector3(0, 0, -1);
        }
    }

    void FillUVArrayInitially()
    {
        // Every UV starts at (0,0), so until uvArray changes each quad samples the texture at that
        // single point.
        for (int i = 0; i < numberOfQuadsFor_normalSizeEnemies_andBigSizeEnemies; i++)
        {
            uvArray[4 * i + 0] = new Vector2(0, 0);
            uvArray[4 * i + 1] = new Vector2(0, 0);
            uvArray[4 * i + 2] = new Vector2(0, 0);
            uvArray[4 * i + 3] = new Vector2(0, 0);
        }
    }


    void ConfigureMeshInitially(Material given_material)
    {
        // Marks the mesh for frequent vertex updates through UpdateMesh.
        mesh.MarkDynamic();

        mesh.vertices = vticesArray;
        mesh.triangles = trisArray;
        mesh.normals = normalsArray;
        mesh.uv = uvArray;




        // With all vertices parked, the computed bounds have zero size at the origin; they are
        // widened to a unit cube around it.
        bounds = mesh.bounds;
        bounds.size = new Vector3(1, 1, 1);
        mesh.bounds = bounds;



        // Shifting the object by half a quad means a quad whose first vertex sits at p, with the
        // same width and height, is drawn centred on p. A 0.2 quad at (1,1) spans (0.9,0.9) to
        // (1.1,1.1).
        float offsetXOfMesh = -0.5f * widthOfQuads;
        float offsetYOfMesh = -0.5f * heightOfQuads;
        Vector3 offsetForMeshPosition_vector = new Vector3(offsetXOfMesh, offsetYOfMesh, zPos);

        meshObject.transform.position = offsetForMeshPosition_vector;
        meshObject.AddComponent<MeshFilter>();
        meshObject.AddComponent<MeshRenderer>();
        meshObject.GetComponent<MeshRenderer>().material = given_material;
        // Shadow casting and receiving are both turned off for these flat quads.
        meshObject.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        meshObject.GetComponent<MeshRenderer>().receiveShadows = false;

        meshFilter = meshObject.GetComponent<MeshFilter>();
        meshFilter.mesh = mesh;
    }

}
