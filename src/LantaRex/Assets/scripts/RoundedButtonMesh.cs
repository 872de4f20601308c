/*
 * Builds a flat rounded-rectangle mesh whose origin is its low-left corner. Sixteen outline
 * vertices, four per corner in 30° steps around each quarter circle, run clockwise from the bottom
 * edge (viewed with x right, y up) and are filled as a fan from vertex 0. Size changes rewrite
 * only the vertex array, while the world low-left corner and z come from the transform. UVs map
 * the outline into a chosen rectangle of a texture atlas, with corner spans scaled by the button's
 * size at the time the UV setters run. The new UVs reach the mesh only through UpdateMeshsUV.
 */
using UnityEngine;
public class RoundedButtonMesh
{
    public GameObject meshObject;
    Mesh mesh;
    MeshFilter meshFilter;
    Vector3[] vticesArray;
    int[] trisArray;
    Vector3[] normalsArray;
    Bounds bounds;
    Vector2[] uvArray;
    /// <summary>
    /// Four vertices per corner times four corners. A fan over 16 outline vertices from vertex 0
    /// needs 16 − 2 = 14 triangles.
    /// </summary>
    int numberOfVtices = 16;
    int numberOfTris = 14;
    /// <summary>
    /// Offsets of a corner's two intermediate curve points from its straight-edge tangent point, in
    /// the same units as the radius.
    /// </summary>
    float absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
    float absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
    float absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
    float absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
    float radiusOfRoundCorners;
    float zPos;
    /// <summary>
    /// Corner spans converted to UV units: how much of the atlas rectangle a corner's radius and
    /// its two intermediate points cover, given the button's size when the UV setters last ran.
    /// </summary>
    float xSpanThatCornerRadiusCoversOnUVMap;
    float xSpan_fromSideWallToNearerVtex_onUVMap;
    float xSpan_fromSideWallToFarerVtex_onUVMap;
    float ySpanThatCornerRadiusCoversOnUVMap;
    float ySpan_fromBottomLineToNearerVtex_onUVMap;
    float ySpan_fromBottomLineToFarerVtex_onUVMap;
    float uvSpan_fromLeftToRightWall;
    float xExtentOfButton;
    float uvSpan_fromBottomToTop;
    float yExtentOfButton;
    GameObject scriptHolder;
    Main_Script_LandeVel main_script;
    /// <summary>
    /// main_script must be found and the radius stored before ConstructMeshComponents, which
    /// computes the curve offsets from both. The mesh starts parked at the parking position with a
    /// 0.1 × 0.1 size and the full 0..1 texture mapped.
    /// </summary>
    public RoundedButtonMesh(Material given_material,float given_radiusOfRoundCorners,float given_zPos)
    {
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        radiusOfRoundCorners = given_radiusOfRoundCorners;
        zPos = given_zPos;
        ConstructMeshComponents();
        FillMeshArraysInitially();
        ConfigureMeshInitially(given_material);
    }
    /// <summary>
    /// Only the difference of the two corners matters; the mesh origin does not move, so placement
    /// still needs Set_lowLeftPos. Mesh.vertices takes a copy, so the refilled array has to be
    /// assigned again.
    /// </summary>
    public void Set_size(Vector2 lowLeftCorner,Vector2 topRightCorner)
    {
        FillVticesArray(topRightCorner - lowLeftCorner);
        mesh.vertices = vticesArray;
    }
    /// <summary>
    /// Moves the whole mesh in world space; the vertices stay relative to this corner, and the
    /// stored zPos is reused.
    /// </summary>
    public void Set_lowLeftPos(Vector2 new_lowLeftCornerPos)
    {
        meshObject.transform.position = new Vector3(new_lowLeftCornerPos.x,new_lowLeftCornerPos.y,zPos);
    }
    /// <summary>
    /// Derives the size from the current world position, so Set_lowLeftPos must run first. A corner
    /// to the left of or below that position gives a negative size and a folded outline.
    /// </summary>
    public void Set_topRightPos(Vector2 new_topRightCornerPos)
    {
        FillVticesArray(new_topRightCornerPos - new Vector2(meshObject.transform.position.x,meshObject.transform.position.y));
        mesh.vertices = vticesArray;
    }
    public void Set_topRightPos_localToLowLeftPos(Vector2 new_topRightCornerPos_localToLowLeftPos)
    {
        FillVticesArray(new_topRightCornerPos_localToLowLeftPos);
        mesh.vertices = vticesArray;
    }
    /// <summary>
    /// Stores zPos so later Set_lowLeftPos calls keep this z instead of restoring the old one.
    /// </summary>
    public void Set_zPos(float new_zPos)
    {
        zPos = new_zPos;
        meshObject.transform.position = new Vector3(meshObject.transform.position.x,meshObject.transform.position.y,zPos);
    }
    public void Set_offscreen()
    {
        meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
    }
    void ConstructMeshComponents()
    {
        meshObject = new GameObject("RoundedButtonMesh");
        mesh = new Mesh();
        vticesArray = new Vector3[numberOfVtices];
        normalsArray = new Vector3[numberOfVtices];
        uvArray = new Vector2[numberOfVtices];
        trisArray = new int[3 * numberOfTris];
        Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve();
    }
    /// <summary>
    /// With radius r, closer = r − r·cos30° ≈ 0.134r and farer = r·sin30° = 0.5r; e.g. r = 0.02
    /// gives 0.00268 and 0.01. Vertex 1 at (r − 0.5r, 0.134r) = (0.5r, 0.134r) lies on the circle
    /// of radius r around the corner centre (r, r). The y offsets equal the x offsets because the
    /// arcs are circular.
    /// </summary>
    void Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve()
    {
        absXDistance_fromStraightCirclePoint_toCloserPointOnCurve = radiusOfRoundCorners - radiusOfRoundCorners * Mathf.Cos(30f * main_script.deg_to_rad_multiplier);
        absXDistance_fromStraightCirclePoint_toFarerPointOnCurve = radiusOfRoundCorners * Mathf.Sin(30f * main_script.deg_to_rad_multiplier);
        absYDistance_fromStraightCirclePoint_toCloserPointOnCurve = absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        absYDistance_fromStraightCirclePoint_toFarerPointOnCurve = absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
    }

    void FillMeshArraysInitially()
    {
        // Vertices are filled before the UVs because the UV setters read the button's extent from
        // vertices 3, 11, 0 and 7. The initial 0.1 × 0.1 size keeps those extents non-zero.
        FillVticesArray(new Vector2(0.1f,0.1f));
        FillTrisArrayInitially();
        FillNormalsArrayInitially();
        FillUVArrayInitially();
    }
    /// <summary>
    /// Places the outline from (r, 0) up the left side, across the top, down the right side and
    /// back along the bottom to (w − r, 0). Each side should be at least 2r: at exactly 2r,
    /// neighbours such as 7 and 8 coincide, and below that the opposite edges cross.
    /// </summary>
    void FillVticesArray(Vector2 topRightCorner_relativeToLowLeftCorner)
    {
        // z is reset for every vertex so the mesh stays flat at the object's own z.
        for (int vIndex = 0; vIndex < numberOfVtices; vIndex++)
        {
            vticesArray[vIndex].z = 0f;
        }

        vticesArray[0].x = radiusOfRoundCorners;
        vticesArray[0].y = 0f;

        vticesArray[1].x = radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[1].y = absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[2].x = absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[2].y = radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[3].x = 0f;
        vticesArray[3].y = radiusOfRoundCorners;


        // Top-left corner: the same offsets mirrored down from the top edge at y = h.
        vticesArray[4].x = 0f;
        vticesArray[4].y = topRightCorner_relativeToLowLeftCorner.y - radiusOfRoundCorners;

        vticesArray[5].x = absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[5].y = topRightCorner_relativeToLowLeftCorner.y - radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[6].x = radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[6].y = topRightCorner_relativeToLowLeftCorner.y - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[7].x = radiusOfRoundCorners;
        vticesArray[7].y = topRightCorner_relativeToLowLeftCorner.y;


        // Top-right corner, mirrored in x from the top-left one, with w = topRight.x.
        vticesArray[8].x = topRightCorner_relativeToLowLeftCorner.x - radiusOfRoundCorners;
        vticesArray[8].y = topRightCorner_relativeToLowLeftCorner.y;

        vticesArray[9].x = topRightCorner_relativeToLowLeftCorner.x - radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[9].y = topRightCorner_relativeToLowLeftCorner.y - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[10].x = topRightCorner_relativeToLowLeftCorner.x - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[10].y = topRightCorner_relativeToLowLeftCorner.y - radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[11].x = topRightCorner_relativeToLowLeftCorner.x;
        vticesArray[11].y = topRightCorner_relativeToLowLeftCorner.y - radiusOfRoundCorners;


        // Bottom-right corner, ending at (w − r, 0); the last fan triangle (0, 14, 15) closes the
        // bottom edge back to vertex 0.
        vticesArray[12].x = topRightCorner_relativeToLowLeftCorner.x;
        vticesArray[12].y = radiusOfRoundCorners;

        vticesArray[13].x = topRightCorner_relativeToLowLeftCorner.x - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[13].y = radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[14].x = topRightCorner_relativeToLowLeftCorner.x - radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[14].y = absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[15].x = topRightCorner_relativeToLowLeftCorner.x - radiusOfRoundCorners;
        vticesArray[15].y = 0f;
    }
    void FillTrisArrayInitially()
    {
        // Triangle i is (0, i+1, i+2), so the last one is (0, 14, 15). The outline is convex and
        // runs in one direction, so every fan triangle has the same winding and none overlap.
        for (int triIndex = 0; triIndex < numberOfTris; triIndex++)
        {
            trisArray[3 * triIndex] = 0;
            trisArray[1 + 3 * triIndex] = 1 + triIndex;
            trisArray[2 + 3 * triIndex] = 2 + triIndex;
        }
    }
    void FillNormalsArrayInitially()
    {
        for (int normIndex = 0; normIndex < numberOfVtices; normIndex++)
        {
            normalsArray[normIndex] = new Vector3(0f,0f,-1f);
        }
    }
    void FillUVArrayInitially()
    {
        // Maps the whole 0..1 texture in both directions; with the initial 0.1 size and r = 0.02,
        // each corner radius covers 0.2 of the UV width.
        Set_uvXPosOfLeftWall_andRightWall_excludingMeshsUVUpdate(0f,1f);
        Set_uvYPosOfFloor_andCeiling_excludingMeshsUVUpdate(0f,1f);
    }
    void ConfigureMeshInitially(Material given_material)
    {
        mesh.vertices = vticesArray;
        mesh.triangles = trisArray;
        mesh.normals = normalsArray;
        mesh.uv = uvArray;
        bounds = mesh.bounds;
        // Keeps the centre computed from the initial 0.1 × 0.1 vertices and sets the box to 2 × 2
        // × 1.
        bounds.size = new Vector3(2f,2f,1f);
        mesh.bounds = bounds;
        meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
        meshObject.AddComponent<MeshFilter>();
        meshObject.AddComponent<MeshRenderer>();
        meshObject.GetComponent<MeshRenderer>().material = given_material;
        meshObject.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        meshObject.GetComponent<MeshRenderer>().receiveShadows = false;
        meshFilter = meshObject.GetComponent<MeshFilter>();
        meshFilter.mesh = mesh;
    }
    public void Set_activeStateOfMeshGameObject(bool isActive)
    {
        meshObject.SetActive(isActive);
    }
    public void Set_material(Material newMaterial)
    {
        meshObject.GetComponent<MeshRenderer>().material = newMaterial;
    }
    /// <summary>
    /// Writes only uvArray; call UpdateMeshsUV afterwards. The corner span is the radius times
    /// UV-per-unit across the button: UV 0..1 over a 0.1-wide button with r = 0.02 gives 0.2,
    /// nearer ≈ 0.0268 and farer 0.1. The width is read from the current vertices, so rerun this
    /// after a resize to keep corner spans matched. A zero width or zero radius gives infinite or
    /// NaN spans.
    /// </summary>
    public void Set_uvXPosOfLeftWall_andRightWall_excludingMeshsUVUpdate(float newXPosOfQuadsLeftWallOnUVAtlas,float newXPosOfQuadsRightWallOnUVAtlas)
    {
        uvSpan_fromLeftToRightWall = newXPosOfQuadsRightWallOnUVAtlas - newXPosOfQuadsLeftWallOnUVAtlas;
        xExtentOfButton = vticesArray[11].x - vticesArray[3].x;
        xSpanThatCornerRadiusCoversOnUVMap = radiusOfRoundCorners * (uvSpan_fromLeftToRightWall / xExtentOfButton);
        xSpan_fromSideWallToNearerVtex_onUVMap = xSpanThatCornerRadiusCoversOnUVMap * (absXDistance_fromStraightCirclePoint_toCloserPointOnCurve / radiusOfRoundCorners);
        xSpan_fromSideWallToFarerVtex_onUVMap = xSpanThatCornerRadiusCoversOnUVMap * (absXDistance_fromStraightCirclePoint_toFarerPointOnCurve / radiusOfRoundCorners);

        // Left-side vertices 0–7 are measured from the left wall and right-side vertices 8–15 from
        // the right wall, mirroring the vertex layout. Vertex 1 sits at r − 0.5r but takes the
        // farer span here; the two agree only because r·sin30° equals r − r·sin30°.
        uvArray[0].x = newXPosOfQuadsLeftWallOnUVAtlas + xSpanThatCornerRadiusCoversOnUVMap;
        uvArray[1].x = newXPosOfQuadsLeftWallOnUVAtlas + xSpan_fromSideWallToFarerVtex_onUVMap;
        uvArray[2].x = newXPosOfQuadsLeftWallOnUVAtlas + xSpan_fromSideWallToNearerVtex_onUVMap;
        uvArray[3].x = newXPosOfQuadsLeftWallOnUVAtlas;

        uvArray[4].x = newXPosOfQuadsLeftWallOnUVAtlas;
        uvArray[5].x = newXPosOfQuadsLeftWallOnUVAtlas + xSpan_fromSideWallToNearerVtex_onUVMap;
        uvArray[6].x = newXPosOfQuadsLeftWallOnUVAtlas + xSpan_fromSideWallToFarerVtex_onUVMap;
        uvArray[7].x = newXPosOfQuadsLeftWallOnUVAtlas + xSpanThatCornerRadiusCoversOnUVMap;

        uvArray[8].x = newXPosOfQuadsRightWallOnUVAtlas - xSpanThatCornerRadiusCoversOnUVMap;
        uvArray[9].x = newXPosOfQuadsRightWallOnUVAtlas - xSpan_fromSideWallToFarerVtex_onUVMap;
        uvArray[10].x = newXPosOfQuadsRightWallOnUVAtlas - xSpan_fromSideWallToNearerVtex_onUVMap;
        uvArray[11].x = newXPosOfQuadsRightWallOnUVAtlas;

        uvArray[12].x = newXPosOfQuadsRightWallOnUVAtlas;
        uvArray[13].x = newXPosOfQuadsRightWallOnUVAtlas - xSpan_fromSideWallToNearerVtex_onUVMap;
        uvArray[14].x = newXPosOfQuadsRightWallOnUVAtlas - xSpan_fromSideWallToFarerVtex_onUVMap;
        uvArray[15].x = newXPosOfQuadsRightWallOnUVAtlas - xSpanThatCornerRadiusCoversOnUVMap;
    }
    /// <summary>
    /// Same scheme as the x setter, with the height read from vertices 7 and 0. Floor-relative
    /// values go to the bottom corners (0–3, 12–15) and ceiling-relative ones to the top corners
    /// (4–11); call UpdateMeshsUV afterwards.
    /// </summary>
    public void Set_uvYPosOfFloor_andCeiling_excludingMeshsUVUpdate(float newYPosOfQuadsFloorOnUVAtlas,float newYPosOfQuadsCeilingOnUVAtlas)
    {
        uvSpan_fromBottomToTop = newYPosOfQuadsCeilingOnUVAtlas - newYPosOfQuadsFloorOnUVAtlas;
        yExtentOfButton = vticesArray[7].y - vticesArray[0].y;
        ySpanThatCornerRadiusCoversOnUVMap = radiusOfRoundCorners * (uvSpan_fromBottomToTop / yExtentOfButton);
        ySpan_fromBottomLineToNearerVtex_onUVMap = ySpanThatCornerRadiusCoversOnUVMap * (absYDistance_fromStraightCirclePoint_toCloserPointOnCurve / radiusOfRoundCorners);
        ySpan_fromBottomLineToFarerVtex_onUVMap = ySpanThatCornerRadiusCoversOnUVMap * (absYDistance_fromStraightCirclePoint_toFarerPointOnCurve / radiusOfRoundCorners);

        uvArray[0].y = newYPosOfQuadsFloorOnUVAtlas;
        // Vertex 1's y is the closer offset and vertex 2's is r minus the farer offset, which
        // equals the farer offset at 30°, hence the nearer span then the farer span.
        uvArray[1].y = newYPosOfQuadsFloorOnUVAtlas + ySpan_fromBottomLineToNearerVtex_onUVMap;
        uvArray[2].y = newYPosOfQuadsFloorOnUVAtlas + ySpan_fromBottomLineToFarerVtex_onUVMap;
        uvArray[3].y = newYPosOfQuadsFloorOnUVAtlas + ySpanThatCornerRadiusCoversOnUVMap;

        uvArray[12].y = newYPosOfQuadsFloorOnUVAtlas + ySpanThatCornerRadiusCoversOnUVMap;
        uvArray[13].y = newYPosOfQuadsFloorOnUVAtlas + ySpan_fromBottomLineToFarerVtex_onUVMap;
        uvArray[14].y = newYPosOfQuadsFloorOnUVAtlas + ySpan_fromBottomLineToNearerVtex_onUVMap;
        uvArray[15].y = newYPosOfQuadsFloorOnUVAtlas;


        uvArray[4].y = newYPosOfQuadsCeilingOnUVAtlas - ySpanThatCornerRadiusCoversOnUVMap;
        uvArray[5].y = newYPosOfQuadsCeilingOnUVAtlas - ySpan_fromBottomLineToFarerVtex_onUVMap;
        uvArray[6].y = newYPosOfQuadsCeilingOnUVAtlas - ySpan_fromBottomLineToNearerVtex_onUVMap;
        uvArray[7].y = newYPosOfQuadsCeilingOnUVAtlas;

        uvArray[8].y = newYPosOfQuadsCeilingOnUVAtlas;
        uvArray[9].y = newYPosOfQuadsCeilingOnUVAtlas - ySpan_fromBottomLineToNearerVtex_onUVMap;
        uvArray[10].y = newYPosOfQuadsCeilingOnUVAtlas - ySpan_fromBottomLineToFarerVtex_onUVMap;
        uvArray[11].y = newYPosOfQuadsCeilingOnUVAtlas - ySpanThatCornerRadiusCoversOnUVMap;
    }
    public void UpdateMeshsUV()
    {
        // Pushes whatever both UV setters left in uvArray; it is needed after either of them,
        // since they only write the array.
        mesh.uv = uvArray;
    }
}
