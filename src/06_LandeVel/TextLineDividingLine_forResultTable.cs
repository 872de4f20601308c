/*
 * The constructor looks up the main script, stores the lengths, builds and fills the mesh arrays,
 * then configures the mesh with either the upper-line or the other-lines material, and leaves the
 * line at the parking position. The mesh is a strip of four vertex pairs at x 0, the end of the
 * left fade, the start of the right fade, and xLength. Set_lineWidth recomputes only the vertex
 * positions and pushes them to the mesh. The uv, uv2, normals and triangles stay as first built,
 * because the x positions do not depend on the width.
 */
using UnityEngine;

// a thin horizontal line below (or above) a text line, that fades out towards both of its ends:
// the material (unlitColorTransp_fadesTranspToUV2Left) takes its transparency from uv2.x, which is 0 at the line's ends and 1 between the fades
public class TextLineDividingLine_forResultTable {

	private GameObject meshObject;
	private Mesh mesh;
	private MeshFilter meshFilter;
	private Vector3[] vticesArray;
	private Vector2[] uvArray;
	private Vector2[] uv2Array;
	private int[] trisArray;
	private Vector3[] normalsArray;
	private Bounds bounds;
	/// <summary>
	/// 4 pairs give 8 vertices and 3 quads, so 18 triangle indices.
	/// </summary>
	private int numberOfVtexPairs = 4;

	private float xLengthOfLeftFade;
	private float xLength;
	private float xLengthOfRightFade;
	private float lineWidth;

	private GameObject scriptHolder;
	private Main_Script_LandeVel main_script;


	public TextLineDividingLine_forResultTable(float given_xLengthOfLeftFade, float given_xLength, float given_xLengthOfRightFade, float given_lineWidth, bool trueMeansUpperLine_falseMeansOtherLines){
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

		xLengthOfLeftFade = given_xLengthOfLeftFade;
		xLength = given_xLength;
		xLengthOfRightFade = given_xLengthOfRightFade;
		lineWidth = given_lineWidth;

		ConstructMeshComponents();
		FillMeshArraysInitially();

		if (trueMeansUpperLine_falseMeansOtherLines){
			ConfigureMeshInitially(main_script.stage.materials.textLineDividingLine_forDetailResultTable_upperLine);
		}else{
			ConfigureMeshInitially(main_script.stage.materials.textLineDividingLine_forDetailResultTable_otherLines);
		}
	}


	// the line's left end, in the middle of its width
	public void SetCentralLeftPos(float given_xPos, float given_yPos, float given_zPos){
		meshObject.transform.position = new Vector3(given_xPos, given_yPos, given_zPos);
	}

	public void Set_posOffscreen(){
		meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
	}

	public void Set_lineWidth(float newLineWidth){
		lineWidth = newLineWidth;
		Set_vtexPositions();
		mesh.vertices = vticesArray;
	}

	public void Set_material(Material material){
		meshObject.GetComponent<MeshRenderer>().material = material;
	}


	private void ConstructMeshComponents(){
		meshObject = new GameObject("TextLineDividingLine_forResultTable");
		mesh = new Mesh();
		vticesArray = new Vector3[2 * numberOfVtexPairs];
		uvArray = new Vector2[2 * numberOfVtexPairs];
		uv2Array = new Vector2[2 * numberOfVtexPairs];
		normalsArray = new Vector3[2 * numberOfVtexPairs];
		trisArray = new int[6 * (numberOfVtexPairs - 1)];
	}

	private void FillMeshArraysInitially(){
		Set_vtexPositions();

		// vtex pairs from left to right: lower vtex at 2*a, upper vtex at 2*a+1
		for (int a = 0; a < numberOfVtexPairs; a++){
			// uv.x is the vertex x over xLength. With xLength 2 and fades of 0.2, it is 0, 0.1,
			// 0.9 and 1 across the pairs; uv.y is 0 on the lower vertex and 1 on the upper.
			uvArray[2 * a] = new Vector2(vticesArray[2 * a].x / xLength, 0f);
			uvArray[2 * a + 1] = new Vector2(vticesArray[2 * a].x / xLength, 1f);
			normalsArray[2 * a] = new Vector3(0f, 0f, -1f);
			normalsArray[2 * a + 1] = new Vector3(0f, 0f, -1f);
		}
		// fully transparent at both ends, opaque between the fades
		uv2Array[0] = new Vector2(0f, 0f); uv2Array[1] = new Vector2(0f, 1f);
		// Only the two inner pairs carry uv2.x 1. The shader's transparency therefore ramps from 0
		// at each end to 1 where each fade ends, across the fade lengths.
		uv2Array[2] = new Vector2(1f, 0f); uv2Array[3] = new Vector2(1f, 1f);
		uv2Array[4] = new Vector2(1f, 0f); uv2Array[5] = new Vector2(1f, 1f);
		uv2Array[6] = new Vector2(0f, 0f); uv2Array[7] = new Vector2(0f, 1f);

		for (int a = 0; a < numberOfVtexPairs - 1; a++){
			// Each quad is two triangles, (2a, 2a+1, 2a+3) and (2a, 2a+3, 2a+2); for a = 0 that is
			// 0,1,3 and 0,3,2, both wound the same way.
			trisArray[6 * a] = 2 * a;
			trisArray[6 * a + 1] = 2 * a + 1;
			trisArray[6 * a + 2] = 2 * a + 3;
			trisArray[6 * a + 3] = 2 * a;
			trisArray[6 * a + 4] = 2 * a + 3;
			trisArray[6 * a + 5] = 2 * a + 2;
		}
	}

	private void Set_vtexPositions(){
		// The x values are in order only while the left fade plus the right fade does not exceed
		// xLength.
		float[] xPosOfVtexPairs = new float[] { 0f, xLengthOfLeftFade, xLength - xLengthOfRightFade, xLength };
		for (int a = 0; a < numberOfVtexPairs; a++){
			// The vertices run from -0.5 to +0.5 of lineWidth around y 0, so the transform's y is
			// the middle of the line.
			vticesArray[2 * a] = new Vector3(xPosOfVtexPairs[a], -0.5f * lineWidth, 0f);
			vticesArray[2 * a + 1] = new Vector3(xPosOfVtexPairs[a], 0.5f * lineWidth, 0f);
		}
	}

	private void ConfigureMeshInitially(Material given_material){
		// The mesh is marked dynamic because Set_lineWidth rewrites its vertices after creation.
		mesh.MarkDynamic();
		mesh.vertices = vticesArray;
		mesh.triangles = trisArray;
		mesh.uv = uvArray;
		mesh.uv2 = uv2Array;
		mesh.normals = normalsArray;

		bounds = mesh.bounds;
		// The bounds are widened to twice xLength by 2 by 1 around the mesh's centre, and
		// Set_lineWidth never recomputes them, so later width changes stay inside them.
		bounds.size = new Vector3 (2f * xLength, 2f, 1f);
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
}
