/*
 * Builds a flat disc mesh for a round photo: one centre vertex plus a ring of rim vertices inside
 * the local 0..1 square, joined as a triangle fan. Both constructors look up the shared main
 * script and size the arrays. They then fill vertices, triangles, normals and UVs and hand them to
 * a new Mesh on its own GameObject, which starts at the parking position. The public methods after
 * that only move, scale, reparent or re-texture that GameObject; the mesh data is not rebuilt
 * after construction.
 */
using UnityEngine;
public class RoundProfileFotoMesh
{
    public GameObject meshObject;
    Mesh mesh;
    MeshFilter meshFilter;
    Vector3[] vticesArray;
    int[] trisArray;
    Vector3[] normalsArray;
    Vector2[] uvArray;
    Bounds bounds;
    Material material;
    int numberOfTris;
    /// <summary>
    /// Default total vertex count: the centre plus 24 rim vertices, giving 24 fan triangles.
    /// </summary>
    int numberOfVtices = 25;
    int numberOfVticesOnCirle;
    public GameObject scriptHolder;
    public Main_Script_LandeVel main_script;
    float int_to_float_1multiplier;
    /// <summary>
    /// Needs a scene object named scriptHolder that carries Main_Script_LandeVel; otherwise
    /// GetComponent runs on null and throws. The multiplier is read before FillMeshArraysInitially
    /// because the rim angle step uses it. The material is stored before ConfigureMeshInitially,
    /// which assigns it to the renderer.
    /// </summary>
    public RoundProfileFotoMesh(Material fotoMaterial)
    {
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        int_to_float_1multiplier = main_script.int_to_float_1multiplier;
        ConstructMeshComponents();
        FillMeshArraysInitially();
        material = fotoMaterial;
        ConfigureMeshInitially();
    }
    /// <summary>
    /// given_numberOfVtices counts the centre too and must be stored before ConstructMeshComponents
    /// sizes the arrays. It must be at least 2: with 1, the triangle array is empty and the first
    /// write in FillTrisArrayInitially throws IndexOutOfRangeException.
    /// </summary>
    public RoundProfileFotoMesh(Material fotoMaterial, int given_numberOfVtices)
    {
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        int_to_float_1multiplier = main_script.int_to_float_1multiplier;
        numberOfVtices = given_numberOfVtices;
        ConstructMeshComponents();
        FillMeshArraysInitially();
        material = fotoMaterial;
        ConfigureMeshInitially();
    }
    /// <summary>
    /// Puts the disc's centre on the given point in world space. The mesh origin is its low-left
    /// corner and the disc spans 0..1, so half the local scale is subtracted. For example, scale
    /// 0.192 and x 1.0 put the origin at 0.904, assuming no scaled parent.
    /// </summary>
    public void SetCentralPos(float given_xPos,float given_yPos,float given_zPos)
    {
        meshObject.transform.position = new Vector3(given_xPos - 0.5f * meshObject.transform.localScale.x,given_yPos - 0.5f * meshObject.transform.localScale.y,given_zPos);
    }
    public void Set_posOffscreen()
    {
        meshObject.transform.position = new Vector3(Main_Script_LandeVel.parkingPosAtMinusTen.x,Main_Script_LandeVel.parkingPosAtMinusTen.y,Main_Script_LandeVel.parkingPosAtMinusTen.z);
    }
    /// <summary>
    /// Unlike SetCentralPos, this writes localPosition and takes the low-left corner, relative to
    /// whatever parent Set_parent attached.
    /// </summary>
    public void SetLowLeftPos(float given_xPos,float given_yPos,float given_zPos)
    {
        meshObject.transform.localPosition = new Vector3(given_xPos,given_yPos,given_zPos);
    }
    public void Set_localScale(float given_localScaleX,float given_localScaleY,float given_localScaleZ)
    {
        meshObject.transform.localScale = new Vector3(given_localScaleX,given_localScaleY,given_localScaleZ);
    }
    /// <summary>
    /// Passing false keeps the current local position, rotation and scale values, so they are
    /// reinterpreted relative to the new parent.
    /// </summary>
    public void Set_parent(Transform parent_transform)
    {
        meshObject.transform.SetParent(parent_transform,false);
    }
    void ConstructMeshComponents()
    {
        meshObject = new GameObject("RoundProfileFotoMesh");
        mesh = new Mesh();
        vticesArray = new Vector3[numberOfVtices];
        normalsArray = new Vector3[numberOfVtices];
        uvArray = new Vector2[numberOfVtices];
        // One vertex is the centre, and each rim vertex starts one fan triangle, so the triangle
        // count equals the rim count.
        numberOfVticesOnCirle = numberOfVtices - 1;
        numberOfTris = numberOfVticesOnCirle;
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
        vticesArray[0].x = 0.5f;
        vticesArray[0].y = 0.5f;
        vticesArray[0].z = 0;
        // Angle step between rim vertices. Index 1 sits at angle 0, which the sin-for-x, cos-for-y
        // choice puts at the top point (0.5, 1); each later index advances by arg.
        float arg = 2f*Mathf.PI/(int_to_float_1multiplier * numberOfVticesOnCirle);

        for (int vIndex = 1; vIndex < numberOfVtices; vIndex++)
        {
            vticesArray[vIndex].x = 0.5f + 0.5f * Mathf.Sin(arg * (vIndex - 1));
            vticesArray[vIndex].y = 0.5f + 0.5f * Mathf.Cos(arg * (vIndex - 1));
            vticesArray[vIndex].z = 0;
        }
    }
    void FillTrisArrayInitially()
    {
        // The first triangle closes the fan between the last rim vertex and rim vertex 1. The loop
        // then adds (0, i, i+1) for i = 1 .. count−2. With 25 vertices that is 1 + 23 = 24
        // triangles, filling all 72 indices.
        trisArray[0] = 0;
        trisArray[1] = numberOfVtices - 1;
        trisArray[2] = 1;

        for (int triIndex = 1; triIndex < numberOfVtices - 1; triIndex++)
        {
            trisArray[triIndex * 3] = 0;
            trisArray[1 + triIndex * 3] = triIndex;
            trisArray[2 + triIndex * 3] = 1 + triIndex;
        }
    }
    void FillNormalsArrayInitially()
    {
        for (int normIndex = 0; normIndex < numberOfVtices; normIndex++)
        {
            // Every normal points along −z, perpendicular to the flat disc.
            normalsArray[normIndex] = new Vector3(0f,0f,-1f);
        }
    }
    void FillUVArrayInitially()
    {
        for (int vIndex = 0; vIndex < numberOfVtices; vIndex++)
        {
            // Because the vertices lie in the 0..1 square, their x and y double as UVs, so the
            // circle inscribed in the texture is what shows on the disc.
            uvArray[vIndex].x = vticesArray[vIndex].x;
            uvArray[vIndex].y = vticesArray[vIndex].y;
        }
    }
    void ConfigureMeshInitially()
    {
        mesh.vertices = vticesArray;
        mesh.triangles = trisArray;
        mesh.normals = normalsArray;
        mesh.uv = uvArray;
        // Keeps the centre Unity computed from the vertices but gives the box a fixed 1×1×1 size.
        bounds = mesh.bounds;
        bounds.size = new Vector3(1f,1f,1f);
        mesh.bounds = bounds;
        meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
        meshObject.AddComponent<MeshFilter>();
        meshObject.AddComponent<MeshRenderer>();
        meshObject.GetComponent<MeshRenderer>().material = material;
        meshObject.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        meshObject.GetComponent<MeshRenderer>().receiveShadows = false;
        meshFilter = meshObject.GetComponent<MeshFilter>();
        meshFilter.mesh = mesh;
    }
    public void Set_material(Material newMaterial)
    {
        material = newMaterial;
        meshObject.GetComponent<MeshRenderer>().material = material;
    }
    public void CopySizeFromOther_roundProfileFotoMesh(RoundProfileFotoMesh roundProfileFotoMesh_toCopyFrom)
    {
        // Copies localScale only, so the two discs match in world size only when their parents
        // scale alike.
        meshObject.transform.localScale = roundProfileFotoMesh_toCopyFrom.meshObject.transform.localScale;
    }
}
