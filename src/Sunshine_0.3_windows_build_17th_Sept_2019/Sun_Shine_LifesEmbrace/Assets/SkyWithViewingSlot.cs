/*
 * Builds and holds a flat sky mesh on its own GameObject: a unit quad at z = 0 cut into five
 * horizontal strips by six rows of vertex pairs, textured from a sky atlas, with a second UV set
 * that marks two fade bands. The constructor finds Main_Script_LandeVel, sets the fade heights,
 * allocates the arrays and fills vertices, triangles, normals and both UV sets, and only then
 * hands them to a Mesh on a parked object. Callers later move it with Set_posOnscreen or
 * Set_posOffscreen and can point its UVs at another level pack's sky.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkyWithViewingSlot {


    private GameObject meshObject;
    private Mesh mesh;
    private MeshFilter meshFilter;

    /// <summary>
    /// Twelve vertices form two columns of six: indices 0–5 sit at x = 1 and 6–11 at x = 0, each
    /// running up through the same six heights, so vertex a and vertex a + 6 form a horizontal
    /// pair.
    /// </summary>
    private Vector3[] vticesArray;
    private int[] trisArray;
    private Vector3[] normalsArray;
    private Vector2[] uvArray;
    private Vector2[] uv2Array;

    private Bounds bounds;

    /// <summary>
    /// Heights on the 0–1 quad; the rows at these heights bound the two narrow strips where uv2.x
    /// changes between 1 and 0.
    /// </summary>
    private float heightOfLowerFades_0alpha;
    private float heightOfLowerFades_100alpha;

    private float heightOfUpperFades_0alpha;
    private float heightOfUpperFades_100alpha;




    private GameObject scriptHolder;
    private Main_Script_LandeVel main_script;

    /// <summary>
    /// These counts must agree: 6 pairs give 12 vertices and 5 strips of 2 triangles, so 10
    /// triangles and 30 indices.
    /// </summary>
    private int numberOfVtices = 12;
    private int numberOfTris = 10;
    private int numberOfVtexPairs = 6;



    public SkyWithViewingSlot () {

        // Needs a scene object named scriptHolder with a stage whose level packs and materials
        // already exist, because the initial UV fill reads level pack 0 and the mesh setup reads a
        // material.
        scriptHolder = GameObject.Find ("scriptHolder");
        main_script = scriptHolder.GetComponent <Main_Script_LandeVel> ();


        heightOfUpperFades_100alpha = 0.385f;
        heightOfUpperFades_0alpha = 0.355f;
        heightOfLowerFades_0alpha = 0.137f;
        heightOfLowerFades_100alpha = 0.112f;


        // Heights must be set before the vertices are filled, and the arrays filled before they
        // are handed to the mesh.
        ConstructMeshComponents ();


        FillMeshArraysInitially ();



        ConfigureMeshInitially ();


    }



    public void Set_posOnscreen (float given_zPos) {

        // Vertex (0, 0) lands at the world origin, so at scale 1 the quad covers x and y from 0 to
        // 1 at depth given_zPos.
        meshObject.transform.position = new Vector3 (0f, 0f, given_zPos);

    }




    public void Set_posOffscreen () {

        meshObject.transform.position = new Vector3 (Main_Script_LandeVel.parkingPosAtMinusTen.x,
                                                     Main_Script_LandeVel.parkingPosAtMinusTen.y,
                                                     Main_Script_LandeVel.parkingPosAtMinusTen.z);


    }





    private void ConstructMeshComponents () {

        meshObject = new GameObject ("skyWithViewingSlot");
        mesh = new Mesh ();

        vticesArray = new Vector3[numberOfVtices];
        normalsArray = new Vector3[numberOfVtices];
        uvArray = new Vector2[numberOfVtices];
        uv2Array = new Vector2[numberOfVtices];

        trisArray = new int[3 * numberOfTris];


    }



    private void FillMeshArraysInitially () {


        FillVticesArrayInitially ();

        FillTrisArrayInitially ();

        FillNormalsArrayInitially ();

        // Must follow the vertex fill, because the UVs are derived from the vertex positions.
        Reset_uvPos_accordingToSkyPosOnTexAtlas_withoutMeshUpdate (0);

        FillUV2ArrayInitially ();




    }




    private void FillVticesArrayInitially () {


        vticesArray[0].x = 1f;
        vticesArray[0].y = 0f;
        vticesArray[0].z = 0f;

        vticesArray[1].x = 1f;
        vticesArray[1].y = heightOfLowerFades_100alpha;
        vticesArray[1].z = 0f;

        vticesArray[2].x = 1f;
        vticesArray[2].y = heightOfLowerFades_0alpha;
        vticesArray[2].z = 0f;

        vticesArray[3].x = 1f;
        vticesArray[3].y = heightOfUpperFades_0alpha;
        vticesArray[3].z = 0f;

        vticesArray[4].x = 1f;
        vticesArray[4].y = heightOfUpperFades_100alpha;
        vticesArray[4].z = 0f;

        vticesArray[5].x = 1f;
        vticesArray[5].y = 1f;
        vticesArray[5].z = 0f;



        vticesArray[6].x = 0f;
        vticesArray[6].y = 0f;
        vticesArray[6].z = 0f;

        vticesArray[7].x = 0f;
        vticesArray[7].y = heightOfLowerFades_100alpha;
        vticesArray[7].z = 0f;

        vticesArray[8].x = 0f;
        vticesArray[8].y = heightOfLowerFades_0alpha;
        vticesArray[8].z = 0f;

        vticesArray[9].x = 0f;
        vticesArray[9].y = heightOfUpperFades_0alpha;
        vticesArray[9].z = 0f;

        vticesArray[10].x = 0f;
        vticesArray[10].y = heightOfUpperFades_100alpha;
        vticesArray[10].z = 0f;

        vticesArray[11].x = 0f;
        vticesArray[11].y = 1f;
        vticesArray[11].z = 0f;


    }



    private void FillTrisArrayInitially () {

        // Each pass covers the strip between rows a and a + 1 with two triangles sharing the
        // diagonal a to a + 7; for a = 0 they are (0, 6, 7) and (0, 7, 1), both with the same
        // winding, and a = 4 writes indices 24–29.
        for (int a = 0; a < numberOfVtexPairs - 1; a++) {

            trisArray[a * 6] = a;
            trisArray[1 + a * 6] = a + numberOfVtexPairs;
            trisArray[2 + a * 6] = a + numberOfVtexPairs + 1;

            trisArray[3 + a * 6] = a;
            trisArray[4 + a * 6] = a + numberOfVtexPairs + 1;
            trisArray[5 + a * 6] = a + 1;

        }


    }



    private void FillNormalsArrayInitially () {

        for (int a = 0; a < numberOfVtices; a++) {

            normalsArray[a] = new Vector3 (0f, 0f, -1f);

        }

    }



    private void Reset_uvPos_accordingToSkyPosOnTexAtlas_withoutMeshUpdate (int index_ofLevelpackOfSkyskin) {

        for (int a = 0; a < numberOfVtices; a++) {
            uvArray[a].x = vticesArray[a].x;
            uvArray[a].y = vticesArray[a].y;
        }

        // True scales the heights into the lower part of the atlas; false adds 0.5 to move the
        // same scaled range up. Vertex 4 at height 0.385 gets 0.385 × k or 0.5 + 0.385 × k, with k
        // the Images factor.
        if (main_script.stage.levels.levelpackArray[index_ofLevelpackOfSkyskin].skyTexPos_onAtlas_trueMeansBottom_falseMeansTop) {

            uvArray[0].y = vticesArray[0].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
            uvArray[1].y = vticesArray[1].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
            uvArray[2].y = vticesArray[2].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
            uvArray[3].y = vticesArray[3].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
            uvArray[4].y = vticesArray[4].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
            uvArray[5].y = vticesArray[5].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;


        } else {

            uvArray[0].y = 0.5f + vticesArray[0].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
            uvArray[1].y = 0.5f + vticesArray[1].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
            uvArray[2].y = 0.5f + vticesArray[2].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
            uvArray[3].y = 0.5f + vticesArray[3].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
            uvArray[4].y = 0.5f + vticesArray[4].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
            uvArray[5].y = 0.5f + vticesArray[5].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;


        }


        // The x = 0 column has the same heights, so its v values are copied from each pair
        // partner.
        uvArray[6].y = uvArray[0].y;
        uvArray[7].y = uvArray[1].y;
        uvArray[8].y = uvArray[2].y;
        uvArray[9].y = uvArray[3].y;
        uvArray[10].y = uvArray[4].y;
        uvArray[11].y = uvArray[5].y;

    }





    public void Reset_uvPos_accordingToSkyPosOnTexAtlas (int index_ofLevelpackOfSkyskin) {

        Reset_uvPos_accordingToSkyPosOnTexAtlas_withoutMeshUpdate (index_ofLevelpackOfSkyskin);

        // Assigning the array again pushes the new UVs into the mesh; the private variant skips
        // this so construction can run before the mesh is configured.
        mesh.uv = uvArray;

    }


    private void FillUV2ArrayInitially () {

        // uv2.x is 1 at rows 0, 1, 4 and 5 and 0 at rows 2 and 3, so it falls from 1 to 0 across
        // 0.112–0.137, stays 0 up to 0.355 and rises back to 1 by 0.385; uv2.y is 0 on the x = 1
        // column and 1 on the x = 0 column.
        uv2Array[0].x = 1f;
        uv2Array[0].y = 0f;

        uv2Array[1].x = 1f;
        uv2Array[1].y = 0f;

        uv2Array[2].x = 0f;
        uv2Array[2].y = 0f;

        uv2Array[3].x = 0f;
        uv2Array[3].y = 0f;

        uv2Array[4].x = 1f;
        uv2Array[4].y = 0f;

        uv2Array[5].x = 1f;
        uv2Array[5].y = 0f;



        uv2Array[6].x = 1f;
        uv2Array[6].y = 1f;

        uv2Array[7].x = 1f;
        uv2Array[7].y = 1f;

        uv2Array[8].x = 0f;
        uv2Array[8].y = 1f;

        uv2Array[9].x = 0f;
        uv2Array[9].y = 1f;

        uv2Array[10].x = 1f;
        uv2Array[10].y = 1f;

        uv2Array[11].x = 1f;
        uv2Array[11].y = 1f;


    }




    private void ConfigureMeshInitially () {

        // Vertices go in before triangles so the triangle indices, up to 11, refer to existing
        // vertices.
        mesh.vertices = vticesArray;
        mesh.triangles = trisArray;
        mesh.normals = normalsArray;
        mesh.uv = uvArray;
        mesh.uv2 = uv2Array;

        // The bounds keep the vertex-derived centre (0.5, 0.5, 0) but get size 2 on each axis,
        // spanning −0.5 to 1.5 in x and y and −1 to 1 in z.
        bounds = mesh.bounds;
        bounds.size = new Vector3 (2f, 2f, 2f);
        mesh.bounds = bounds;

        meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
        meshObject.transform.localScale = new Vector3 (1f, 1f, 1f);


        meshObject.AddComponent <MeshFilter> ();
        meshObject.AddComponent <MeshRenderer> ();

        meshObject.GetComponent <MeshRenderer> ().material = main_script.stage.materials.skyWithViewSlot_forBuyLevelsScreen;
        meshObject.GetComponent <MeshRenderer> ().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        meshObject.GetComponent <MeshRenderer> ().receiveShadows = false;

        meshFilter = meshObject.GetComponent <MeshFilter> ();
        meshFilter.mesh = mesh;

    }



}
