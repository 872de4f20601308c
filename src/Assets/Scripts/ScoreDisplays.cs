/*
 * Shows floating score popups in a Unity scene. InGameScoreDisplays adds a fixed ring of
 * IngameScoreText components to the object named "scriptHolder" and hands each new score to the
 * next slot in round-robin order. It drives the slots from FixedUpdate, which advances timing and
 * motion, and from Update, which moves the text objects. Each IngameScoreText moves and scales its
 * TextMesh through mass-mechanics objects and fades it out over a fixed number of fixed updates
 * before parking it offscreen. IngameScoreDisplays_QuadMagazineMesh keeps a pool of quads in one
 * dynamic mesh whose corners are moved, parked or retextured on request, and
 * LeaderboardUpdateToPlatforms only carries score values.
 */
using UnityEngine;
using UnityEngine.UI;

public class InGameScoreDisplays : MonoBehaviour
{
    /// <summary>
    /// Slots are reused in ring order through indexOfNextFree_scoreText; the array is null until
    /// Init runs, so Init must come before the first Update or FixedUpdate.
    /// </summary>
    IngameScoreText[] scoreTexts_array;
    int indexOfNextFree_scoreText;
    GameObject scriptHolder;


    /// <summary>
    /// With a single slot the ring wraps straight back to index 0, so each new score replaces the
    /// one still showing.
    /// </summary>
    int numberOf_scoreTexts = 1;
    /// <summary>
    /// Lifetime of each popup in fixed updates; for example, at a fixed timestep of 0.02 s, 60
    /// steps last 1.2 s.
    /// </summary>
    int numberOfFupdatesWhereTextStaysVisible = 60;

    public void Init()
    {
        // Every score text component is added to this one object, so a GameObject named
        // "scriptHolder" must exist in the scene when Init runs.
        scriptHolder = GameObject.Find( "scriptHolder" );

        scoreTexts_array = new IngameScoreText[ numberOf_scoreTexts ];
        for( int i=0; i<numberOf_scoreTexts; i++ )
        {
            scoreTexts_array[ i ] = scriptHolder.AddComponent<IngameScoreText>();
            scoreTexts_array[ i ].Init( numberOfFupdatesWhereTextStaysVisible );
        }

        // Parks every text offscreen and restarts slot reuse at index 0.
        Reinit_andClearScreen();
    }


    /// <summary>
    /// Does not check whether the slot is still visible; a text still on screen is simply restarted
    /// with the new score.
    /// </summary>
    public void DisplayAScoreText( int scoreToDisplay, Vector2 posOnScreen_whereToDisplay, Vector2 initialSpeed )
    {
        scoreTexts_array[ indexOfNextFree_scoreText ].Spawn( scoreToDisplay, posOnScreen_whereToDisplay, initialSpeed );
        IncrementAndGgfLoop_indexOfNextFree_scoreText();
    }


    /// <summary>
    /// Lifetime and motion advance once per fixed step, so how far and how fast a popup moves does
    /// not depend on frame rate.
    /// </summary>
    void FixedUpdate()
    {
        for( int i=0; i<numberOf_scoreTexts; i++ )
            scoreTexts_array[ i ].CountDisplayTime_iterateMechanics_andGgfSetTextObjectsInvisible();
    }

    /// <summary>
    /// Only applies the values computed in FixedUpdate to the text objects, so rendering may see
    /// the same state on several frames.
    /// </summary>
    void Update()
    {
        for( int i=0; i<numberOf_scoreTexts; i++ )
            scoreTexts_array[ i ].UpdateGameObjects_withPrecalculatedPosAndSize();
    }

    public void Reinit_andClearScreen()
    {
        for( int i=0; i<numberOf_scoreTexts; i++ )
            scoreTexts_array[ i ].Reinit_andSetOffscreen();

        indexOfNextFree_scoreText = 0;
    }

    /// <summary>
    /// Wraps the slot index; with three slots it runs 0, 1, 2, 0.
    /// </summary>
    void IncrementAndGgfLoop_indexOfNextFree_scoreText()
    {
        indexOfNextFree_scoreText ++;
        if( indexOfNextFree_scoreText == numberOf_scoreTexts )
            indexOfNextFree_scoreText = 0;
    }
}








/// <summary>
/// Each quad owns the four vertices 4*i to 4*i+3, in the order bottom-left, upper-right,
/// bottom-right, upper-left; the uv, uv2 and triangle arrays follow that same order.
/// </summary>
public class IngameScoreDisplays_QuadMagazineMesh
{
    GameObject meshObject;

    Mesh mesh;
    MeshFilter meshFilter;


    Vector3[] vticesArray;
    int[] trisArray;
    Vector3[] normalsArray;
    Bounds bounds;

    Vector2[] uvArray;
    Vector2[] uv2Array;
    

    int numberOfQuads;
    int numberOfVtices;
    int numberOfTris;

    float widthOfQuads;
    float heightOfQuads;
    float halfWidthOfQuads;
    float halfHeightOfQuads;
    float zPos;

    bool[] isOnScreen_array;
    Vector2 newCentralPos;
    /// <summary>
    /// All four corners of a parked quad collapse onto this one point, which leaves it with zero
    /// area.
    /// </summary>
    Vector3 vtexParkingPos = new Vector3( -0.1f, -0.1f, 0f );
    float halfExtent;

    public GameObject scriptHolder;
    public Main_Script_LandeVel main_script;


    /// <summary>
    /// The array must be allocated before the mesh is configured, which is why
    /// ConstructMeshComponents runs first, then FillMeshArraysInitially, then
    /// ConfigureMeshInitially.
    /// </summary>
    public IngameScoreDisplays_QuadMagazineMesh( int given_numberOfQuads, float given_zPos )
    {
        scriptHolder = GameObject.Find( "scriptHolder" );
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();


        numberOfQuads = given_numberOfQuads;
        zPos = given_zPos;

        ConstructMeshComponents();
        FillMeshArraysInitially();
        ConfigureMeshInitially();

        isOnScreen_array = new bool[ numberOfQuads ];
    }

    public void ResetAllQuadsToParkingPos()
    {
        for( int i=0; i<numberOfQuads; i++ )
            Set_oneQuadOffscreen( i );
    }


    /// <summary>
    /// Example: newPos (1, 2) with newExtent 0.4 gives a halfExtent of 0.2, so corner 0 lands at
    /// (0.8, 1.8) and corner 1 at (1.2, 2.2). Only the CPU-side arrays change, so UpdateMesh must
    /// be called before the change shows.
    /// </summary>
    public void Set_centralPosSizeAndTransparencyOfOneQuad( int indexOfQuad, Vector2 newPos, float newExtent, float newTransparency )
    {
        halfExtent = 0.5f * newExtent;

        vticesArray[ 4*indexOfQuad ].x   = newPos.x - halfExtent;
        vticesArray[ 4*indexOfQuad ].y   = newPos.y - halfExtent;

        vticesArray[ 4 * indexOfQuad + 1 ].x = newPos.x + halfExtent;
        vticesArray[ 4 * indexOfQuad + 1 ].y = newPos.y + halfExtent;

        vticesArray[ 4 * indexOfQuad + 2 ].x = newPos.x + halfExtent;
        vticesArray[ 4 * indexOfQuad + 2 ].y = newPos.y - halfExtent;


        vticesArray[ 4 * indexOfQuad + 3 ].x = newPos.x - halfExtent;
        vticesArray[ 4 * indexOfQuad + 3 ].y = newPos.y + halfExtent;


        // Only uv2.x is overwritten with the transparency; uv2.y keeps the per-corner 0 or 1 value
        // set in FillUV2ArrayInitially.
        uv2Array[ 4*indexOfQuad ].x   = newTransparency;
        uv2Array[ 4*indexOfQuad + 1].x = newTransparency;
        uv2Array[ 4*indexOfQuad + 2].x = newTransparency;
        uv2Array[ 4*indexOfQuad + 3].x = newTransparency;
    }

    /// <summary>
    /// Uploads vertices and uv2 but not uv, so several quads can be changed and then sent to the
    /// mesh in one call.
    /// </summary>
    public void UpdateMesh()
    {
        mesh.vertices = vticesArray;
        mesh.uv2      = uv2Array;
    }

    /// <summary>
    /// Also changes the CPU-side arrays only; UpdateMesh has to run before the parked quad leaves
    /// the screen.
    /// </summary>
    public void Set_oneQuadOffscreen( int indexOfQuad )
    {
        isOnScreen_array[ indexOfQuad ] = false;

        vticesArray[ 4*indexOfQuad ].x = vtexParkingPos.x;
        vticesArray[ 4*indexOfQuad ].y = vtexParkingPos.y;

        vticesArray[ 4 * indexOfQuad + 1 ].x = vtexParkingPos.x;
        vticesArray[ 4 * indexOfQuad + 1 ].y = vtexParkingPos.y;

        vticesArray[ 4 * indexOfQuad + 2 ].x = vtexParkingPos.x;
        vticesArray[ 4 * indexOfQuad + 2 ].y = vtexParkingPos.y;


        vticesArray[ 4 * indexOfQuad + 3 ].x = vtexParkingPos.x;
        vticesArray[ 4 * indexOfQuad + 3 ].y = vtexParkingPos.y;

    }


    /// <summary>
    /// The atlas corners are requested in the same order as the quad's vertices. The whole uv array
    /// is uploaded at once, unlike the position changes.
    /// </summary>
    public void PrepareAQuadForSpawn( int indexOfConcernedQuad, ScoreTypeSymbolAtlas_uvSetter.SymbolType newSymbolType )
    {
        uvArray[ 4 * indexOfConcernedQuad ]     = main_script.scoreTypeSymbolAtlas_uvSetter.Get_uvPos( newSymbolType, Main_Script_LandeVel.side.down, Main_Script_LandeVel.side.left );
        uvArray[ 4 * indexOfConcernedQuad + 1 ] = main_script.scoreTypeSymbolAtlas_uvSetter.Get_uvPos( newSymbolType, Main_Script_LandeVel.side.up, Main_Script_LandeVel.side.right );
        uvArray[ 4 * indexOfConcernedQuad + 2 ] = main_script.scoreTypeSymbolAtlas_uvSetter.Get_uvPos( newSymbolType, Main_Script_LandeVel.side.down, Main_Script_LandeVel.side.right );
        uvArray[ 4 * indexOfConcernedQuad + 3 ] = main_script.scoreTypeSymbolAtlas_uvSetter.Get_uvPos( newSymbolType, Main_Script_LandeVel.side.up, Main_Script_LandeVel.side.left );

        mesh.uv = uvArray;
    }




















    void ConstructMeshComponents()
    {
        meshObject = new GameObject( "IngameScoreDisplays_QuadMagazineMesh" );

        mesh = new Mesh();

        // Example: 10 quads need 40 vertices and 20 triangles, which is 60 triangle indices.
        numberOfVtices = 4 * numberOfQuads;
        numberOfTris = 2 * numberOfQuads;

        vticesArray = new Vector3[ numberOfVtices ];
        normalsArray = new Vector3[ numberOfVtices ];
        uvArray = new Vector2[ numberOfVtices ];
        uv2Array = new Vector2[ numberOfVtices ];

        trisArray = new int[ 3 * numberOfTris ];
    }

    void FillMeshArraysInitially()
    {
        FillVticesArrayInitially();
        FillTrisArrayInitially();
        FillNormalsArrayInitially();
        FillUVArrayInitially();
        FillUV2ArrayInitially();
    }

    void FillVticesArrayInitially()
    {
        for( int i=0; i<numberOfVtices; i++ )
        {
            vticesArray[ i ].x = vtexParkingPos.x;
            vticesArray[ i ].y = vtexParkingPos.y;
            vticesArray[ i ].z = 0f;

        }
    }

    void FillTrisArrayInitially()
    {
        for( int i=0; i<numberOfQuads; i++ )
        {
            // Both triangles share the diagonal from bottom-left to upper-right and wind clockwise
            // as seen from negative z, the side the -z normals face.
            trisArray[     6*i ] = 4 * i;           //bottom_left
            trisArray[ 1 + 6*i ] = 4 * i + 1;     //upper_right
            trisArray[ 2 + 6*i ] = 4 * i + 2;     //bottom_right

            trisArray[ 3 + 6*i ] = 4 * i;           //bottom_left
            trisArray[ 4 + 6*i ] = 4 * i + 3;     //upper_left
            trisArray[ 5 + 6*i ] = 4 * i + 1;     //upper_right
        }
    }

    void FillNormalsArrayInitially()
    {
        for( int i=0; i<numberOfVtices; i++ )
            normalsArray[ i ] = new Vector3( 0f, 0f, -1f );
    }

    void FillUVArrayInitially()
    {
        for( int i=0; i<numberOfQuads; i++ )
        {
            // Every uv starts at the atlas origin until PrepareAQuadForSpawn assigns a symbol.
            uvArray[ 4*i ] = new Vector2( 0f, 0f );
            uvArray[ 4*i + 1] = new Vector2( 0f, 0f );
            uvArray[ 4*i + 2] = new Vector2( 0f, 0f );
            uvArray[ 4*i + 3] = new Vector2( 0f, 0f );
        }
    }

    void FillUV2ArrayInitially()
    {
        for( int i=0; i<numberOfQuads; i++ )
        {
            uv2Array[ 4*i ]       = new Vector2( 0f, 0f );
            // The corner values match the vertex order of bottom-left, upper-right, bottom-right
            // and upper-left.
            uv2Array[ 4*i + 1 ] = new Vector2( 1f, 1f );
            uv2Array[ 4*i + 2 ] = new Vector2( 1f, 0f );
            uv2Array[ 4*i + 3 ] = new Vector2( 0f, 1f );

        }
    }



    void ConfigureMeshInitially()
    {
        mesh.MarkDynamic();
        mesh.vertices = vticesArray;
        mesh.triangles = trisArray;
        mesh.normals = normalsArray;
        mesh.uv = uvArray;
        mesh.uv2 = uv2Array;

        // The bounds are set once to a 1-unit box around the centre of the initially parked
        // vertices. They are not recalculated when UpdateMesh moves the vertices.
        bounds = mesh.bounds;
        bounds.size = new Vector3( 1f, 1f, 1f );
        mesh.bounds = bounds;


        // Vertices keep z at 0, so the depth of every quad comes only from the object's position.
        meshObject.transform.position = new Vector3( 0f, 0f, zPos );

        meshObject.AddComponent<MeshFilter>();
        meshObject.AddComponent<MeshRenderer>();
        meshObject.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        meshObject.GetComponent<MeshRenderer>().receiveShadows = false;
        meshFilter = meshObject.GetComponent<MeshFilter>();
        meshFilter.mesh = mesh;
    }

}








public class IngameScoreText : MonoBehaviour
{
    /// <summary>
    /// Counts fixed updates since the last Spawn; a value at or above the lifetime means expired.
    /// </summary>
    int fupdateCountSinceSpawn;

    string signOfScoreToDisplay;

    int fontSize = 100;

    float sizeOfText = 0.003f;

    int numberOfFupdatesWhereTextStaysVisible;

    public bool isOnScreen;

    TwoDirectionalMassMechanics pos_asTwoDimMechanics;
    OneDirectionalMassMechanics size_asOneDimMechanics;
    Vector2 posOnScreen_atSpawnMoment;
    Vector2 zero_vector2 = new Vector2( 0f, 0f );

    float currentTransparency;
    float progess_0to1_fromSpawnToInvisible;
    GameObject textMesh_object;
    TextMesh textMesh_component;
    Color current_colorOfScoreTextDisplay = Color.white;
    float current_sizeOfText;
    Vector3 currentPos_ofText;

    GameObject scriptHolder;
    Main_Script_LandeVel main_script;
    /// <summary>
    /// Copied from the main script at Init and used only to make the progress division a float
    /// division.
    /// </summary>
    float int_to_float_1multiplier;

    public void Init( int given_numberOfFupdatesWhereTextStaysVisible )
    {
        scriptHolder = GameObject.Find( "scriptHolder" );
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

        int_to_float_1multiplier = main_script.int_to_float_1multiplier;

        numberOfFupdatesWhereTextStaysVisible = given_numberOfFupdatesWhereTextStaysVisible;

        // Starting the counter at the limit makes an unspawned text count as already expired.
        fupdateCountSinceSpawn = numberOfFupdatesWhereTextStaysVisible;
        isOnScreen = false;

        Init_textMesh();
    }

    public void Spawn( int scoreToDisplay, Vector2 given_posOnScreen_atSpawnMoment, Vector2 initialSpeed )
    {
        SetTextField_andColor( scoreToDisplay );
        fupdateCountSinceSpawn = 0;
        isOnScreen = true;

        // The position mechanics start at zero offset with the given speed; each Update adds that
        // offset to the spawn point.
        pos_asTwoDimMechanics = new TwoDirectionalMassMechanics( zero_vector2, initialSpeed, 1f, 0f );
        size_asOneDimMechanics  = new OneDirectionalMassMechanics( 0.5f, 0.15f, 1f, 0.1f );

        posOnScreen_atSpawnMoment = given_posOnScreen_atSpawnMoment;
    }

    public void Spawn_caseScoreCourseExplanation( int scoreToDisplay, Vector2 given_posOnScreen_atSpawnMoment, Vector2 initialSpeed )
    {
        SetTextField_andColor_caseScoreCourseExplanation( scoreToDisplay );
        fupdateCountSinceSpawn = 0;
        isOnScreen = true;

        pos_asTwoDimMechanics = new TwoDirectionalMassMechanics( zero_vector2, initialSpeed, 1f, 0f );
        size_asOneDimMechanics = new OneDirectionalMassMechanics( 0.5f, 0.15f, 1f, 0.1f );

        posOnScreen_atSpawnMoment = given_posOnScreen_atSpawnMoment;
    }

    void SetTextField_andColor( int scoreToDisplay )
    {
        // A score of zero falls into the else branch and shows "-0"; for example, -25 shows "-25"
        // and 25 shows "+25".
        if( scoreToDisplay > 0 )
            signOfScoreToDisplay = "+";
        else
            signOfScoreToDisplay = "-";

        textMesh_component.text = signOfScoreToDisplay + Mathf.Abs( scoreToDisplay );
    }

    void SetTextField_andColor_caseScoreCourseExplanation( int scoreToDisplay )
    {
        if( scoreToDisplay > 0 )
            signOfScoreToDisplay = "+";
        else
            signOfScoreToDisplay = "-";

        // The colour set here stays in current_colorOfScoreTextDisplay, because the plain Spawn
        // path never resets it.
        current_colorOfScoreTextDisplay = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[ ScoreCourseExplanationAnim.rankColorsForTheThreeCourses[0] ];

        textMesh_component.text = signOfScoreToDisplay + Mathf.Abs( scoreToDisplay );
    }

    public void Reinit_andSetOffscreen()
    {
        textMesh_object.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
        fupdateCountSinceSpawn = numberOfFupdatesWhereTextStaysVisible;
        isOnScreen = false;
    }

    /// <summary>
    /// Counts only while the text is on screen; on the step where the counter reaches the lifetime
    /// (for example the 60th), the text is parked at once.
    /// </summary>
    public void CountDisplayTime_iterateMechanics_andGgfSetTextObjectsInvisible()
    {
        if( isOnScreen && ( fupdateCountSinceSpawn < numberOfFupdatesWhereTextStaysVisible ) )
        {
            fupdateCountSinceSpawn ++;

            pos_asTwoDimMechanics.IterateOneTimestep();
            size_asOneDimMechanics.IterateOneTimestep();

            if( fupdateCountSinceSpawn == numberOfFupdatesWhereTextStaysVisible )
                Reinit_andSetOffscreen();
        }
    }

    public void UpdateGameObjects_withPrecalculatedPosAndSize()
    {
        if( isOnScreen )
        {
            // The z value from the mechanics is replaced by the stage's text depth, so only x and
            // y follow the motion.
            currentPos_ofText = posOnScreen_atSpawnMoment + pos_asTwoDimMechanics.GetPos();
            currentPos_ofText.z = main_script.stage.zPos_ofInGameTexts;


            // The size mechanics value scales the base size of 0.003 uniformly in x and y.
            current_sizeOfText = sizeOfText * size_asOneDimMechanics.GetPos();


            textMesh_object.transform.position = currentPos_ofText;
            textMesh_object.transform.localScale = new Vector3( current_sizeOfText, current_sizeOfText, 1f );




            // Because the multiplier appears on both sides it cancels, as long as it is not zero.
            // For example, 30 of 60 steps gives 0.5 rather than the integer result 0.
            progess_0to1_fromSpawnToInvisible = int_to_float_1multiplier * fupdateCountSinceSpawn / ( int_to_float_1multiplier * numberOfFupdatesWhereTextStaysVisible );
            // The alpha is one minus the curve value of the progress, and it is written into the
            // stored colour, which keeps the same RGB.
            currentTransparency = 1f - MyMath.GetInverseFlateningRise_startingAt_x0y0_crossing_x1y1( progess_0to1_fromSpawnToInvisible, 0.01f );
            current_colorOfScoreTextDisplay.a = currentTransparency;
            textMesh_component.color = current_colorOfScoreTextDisplay;
        }
    }


    /// <summary>
    /// Same as UpdateGameObjects_withPrecalculatedPosAndSize except for the stage depth used for z.
    /// </summary>
    public void UpdateGameObjects_withPrecalculatedPosAndSize_caseScoreCourseExplanationAnim()
    {
        if( isOnScreen )
        {
            currentPos_ofText = posOnScreen_atSpawnMoment + pos_asTwoDimMechanics.GetPos();
            currentPos_ofText.z = main_script.stage.zPos_ofInGameTextsForScoreCourseExplanationAnim;


            current_sizeOfText = sizeOfText * size_asOneDimMechanics.GetPos();


            textMesh_object.transform.position = currentPos_ofText;
            textMesh_object.transform.localScale = new Vector3( current_sizeOfText, current_sizeOfText, 1f );




            progess_0to1_fromSpawnToInvisible = int_to_float_1multiplier * fupdateCountSinceSpawn / ( int_to_float_1multiplier * numberOfFupdatesWhereTextStaysVisible );
            currentTransparency = 1f - MyMath.GetInverseFlateningRise_startingAt_x0y0_crossing_x1y1( progess_0to1_fromSpawnToInvisible, 0.01f );
            current_colorOfScoreTextDisplay.a = currentTransparency;
            textMesh_component.color = current_colorOfScoreTextDisplay;
        }
    }






    void Init_textMesh()
    {
        // The text object is created at the parking position, so it stays out of view until the
        // first Spawn moves it.
        textMesh_object = Instantiate(
                main_script.stage.prefabs.textMesh,
                Main_Script_LandeVel.parkingPosAtMinusTen,
                Quaternion.identity
            );


        textMesh_component = textMesh_object.GetComponent<TextMesh>();
        textMesh_component.fontSize = fontSize;
        textMesh_component.color = current_colorOfScoreTextDisplay;
        textMesh_component.anchor = TextAnchor.MiddleCenter;
        textMesh_component.alignment = TextAlignment.Center;

        // Replaces the prefab's material with the stage's text material.
        textMesh_component.GetComponent<MeshRenderer>().material =  main_script.stage.materials.text_zTested;
    }
}




/// <summary>
/// Carries score values and flags with no logic of its own.
/// </summary>
public class LeaderboardUpdateToPlatforms
{
    public bool alsoSendTo_levelpackSumLeaderboard;
    public int i_concernedLevel_asLevelpackIndependentLevelIndex;
    public int score_toReportFor_levelLeaderboard;
    public int score_toReportFor_allLevelsLeaderboard;
    public int score_toGgfReportFor_levelpackLeaderboard;
}
