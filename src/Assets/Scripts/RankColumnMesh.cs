/*
 * Builds and reshapes a flat 14-vertex mesh made of a thin horizontal band (vertices 1 to 4) and a
 * column (vertices 0 and 5 to 13), all fanned from vertex 0. A rank index from 0 to 5 picks one of
 * six sixth-wide slots and a top height for the column, and a 0..1 factor scales the column's
 * heights. Geometry settings come from Main_Script_LandeVel on the GameObject named
 * "scriptHolder", which must exist when the constructor runs. Coordinates are built in a unit
 * square and shifted by -0.5, so the object's transform positions and scales the shape.
 */
using UnityEngine;

public class RankColumnMesh {

	/// <summary>
	/// Public so that CopyShapeFromOtherRankColumnMesh can read another instance's vertices.
	/// </summary>
	public Vector3[] vticesArray;


	private GameObject meshObject;
	private Mesh mesh;
	private MeshFilter meshFilter;
	private int[] trisArray;
	private Vector3[] normalsArray;
	private Bounds bounds;
	private int numberOfVtices;
	/// <summary>
	/// Two rounded corners of four vertices each plus six sharp ones give 14 vertices.
	/// </summary>
	private int numberOfRoundCorners = 2;
	private int vticesPerRoundCorner = 4;
	private int numberOfSharpCorners = 6;

	private float yExtentOf_line = 0.0045f;

	private float absXDistance_fromColumnSide_toCloserPointOnRounding;
	private float absXDistance_fromColumnSide_toFarerPointOnRounding;
	private float absYDistance_fromColumnTopEdge_toCloserPointOnRounding;
	private float absYDistance_fromColumnTopEdge_toFarerPointOnRounding;
	private float xPos_ofLeftFlankOfRank5;
	private float xPos_ofLeftFlankOfRank4;
	private float xPos_ofLeftFlankOfRank3;
	private float xPos_ofLeftFlankOfRank2;
	private float xPos_ofLeftFlankOfRank1;
	private float yHeightOfRank5;
	private float yHeightOfRank4;
	private float yHeightOfRank3;
	private float yHeightOfRank2;
	private float yHeightOfRank1;
	private int numberOfTris;
	private float radiusOfRoundCorners;
	private float yHeightOfRank6;
	private float ySpan_ofEachRank;
	private float yHeight_ofCurrentRank;
	private float yHeightOf_linesLowerEnd;
	private float yHeightOf_linesUpperEnd;

	private GameObject scriptHolder;
	private Main_Script_LandeVel main_script;


	/// <summary>
	/// The order matters: the settings read here feed the helper distances, Reset_vtexPositions
	/// inside FillMeshArraysInitially needs those distances, and ConfigureMeshInitially pushes the
	/// filled arrays to the mesh.
	/// </summary>
	public RankColumnMesh(Material given_material){
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

		radiusOfRoundCorners = main_script.podiumAttachments.radiusOfRoundCorners_forThePodiumMeshs;
		yHeightOfRank6 = main_script.podiumAttachments.yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge;
		ySpan_ofEachRank = main_script.podiumAttachments.ySpan_ofEachRank_forThePodiumMeshs;
		yHeightOf_linesLowerEnd = main_script.podiumAttachments.yHeightOf_lowerEdge_ofHorizLineOverButton_overPodiumsRefSquaresBottomEdge;
		yHeightOf_linesUpperEnd = yHeightOf_linesLowerEnd + yExtentOf_line;

		ConstructMeshComponents();
		FillMeshArraysInitially();
		ConfigureMeshInitially(given_material);
	}


	public void SetCentralPos(float given_xPos, float given_yPos, float given_zPos){
		meshObject.transform.position = new Vector3(given_xPos, given_yPos, given_zPos);
	}

	public void Set_offscreen(){
		meshObject.transform.position = new Vector3(Main_Script_LandeVel.parkingPosAtMinusTen.x,
		                                            Main_Script_LandeVel.parkingPosAtMinusTen.z,
		                                            Main_Script_LandeVel.parkingPosAtMinusTen.y);
	}

	public void Set_localScale(float given_localScaleX, float given_localScaleY, float given_localScaleZ){
		meshObject.transform.localScale = new Vector3(given_localScaleX, given_localScaleY, given_localScaleZ);
	}

	public void Set_material(Material material){
		meshObject.GetComponent<MeshRenderer>().material = material;
	}


	/// <summary>
	/// Vertex 0 is the column's right edge and vertex 5 its left edge, both on the band's upper
	/// edge; rank i spans the slot whose right edge is the flank of rank i, with rank 0 reaching x
	/// = 1 and rank 5 starting at 0. The height is the one stored for rank i+1, so rank 2 uses
	/// yHeightOfRank3 = yHeightOfRank6 + 3 * ySpan_ofEachRank. Only indices 0 to 5 are handled.
	/// </summary>
	public void Reset_vtexPositions(int given_currentRankIndex_0meansLeader, float given_currentColumnHeight_0to1, bool updateMeshAfterwards){
		if (given_currentRankIndex_0meansLeader == 5){
			vticesArray[0].x = xPos_ofLeftFlankOfRank5;
			vticesArray[0].y = yHeightOf_linesUpperEnd;
			
			vticesArray[5].x = 0f;
			vticesArray[5].y = yHeightOf_linesUpperEnd;
			
			Set_roundVtices_xPositionsAboveColomnSocket(false);

			yHeight_ofCurrentRank = yHeightOfRank6;
		}



		if (given_currentRankIndex_0meansLeader == 4){
			vticesArray[0].x = xPos_ofLeftFlankOfRank4;
			vticesArray[0].y = yHeightOf_linesUpperEnd;
			
			vticesArray[5].x = xPos_ofLeftFlankOfRank5;
			vticesArray[5].y = yHeightOf_linesUpperEnd;
			
			Set_roundVtices_xPositionsAboveColomnSocket(false);

			yHeight_ofCurrentRank = yHeightOfRank5;
		}


		
		if (given_currentRankIndex_0meansLeader == 3){
			vticesArray[0].x = xPos_ofLeftFlankOfRank3;
			vticesArray[0].y = yHeightOf_linesUpperEnd;
			
			vticesArray[5].x = xPos_ofLeftFlankOfRank4;
			vticesArray[5].y = yHeightOf_linesUpperEnd;
			
			Set_roundVtices_xPositionsAboveColomnSocket(false);

			yHeight_ofCurrentRank = yHeightOfRank4;
		}



		if (given_currentRankIndex_0meansLeader == 2){
			vticesArray[0].x = xPos_ofLeftFlankOfRank2;
			vticesArray[0].y = yHeightOf_linesUpperEnd;
			
			vticesArray[5].x = xPos_ofLeftFlankOfRank3;
			vticesArray[5].y = yHeightOf_linesUpperEnd;
			
			Set_roundVtices_xPositionsAboveColomnSocket(false);

			yHeight_ofCurrentRank = yHeightOfRank3;
		}



		if (given_currentRankIndex_0meansLeader == 1){
			vticesArray[0].x = xPos_ofLeftFlankOfRank1;
			vticesArray[0].y = yHeightOf_linesUpperEnd;
			
			vticesArray[5].x = xPos_ofLeftFlankOfRank2;
			vticesArray[5].y = yHeightOf_linesUpperEnd;

			Set_roundVtices_xPositionsAboveColomnSocket(false);

			yHeight_ofCurrentRank = yHeightOfRank2;
		}



		if (given_currentRankIndex_0meansLeader == 0){
			vticesArray[0].x = 1f;
			vticesArray[0].y = yHeightOf_linesUpperEnd;
			
			vticesArray[5].x = xPos_ofLeftFlankOfRank1;
			vticesArray[5].y = yHeightOf_linesUpperEnd;
			
			Set_roundVtices_xPositionsAboveColomnSocket(true);

			yHeight_ofCurrentRank = yHeightOfRank1;
		}

		Set_roundVtices_yPositions(given_currentColumnHeight_0to1);

		// The corner positions above were derived from the unshifted vertices 0 and 5, so the
		// shift must come last. Vertices 1 to 4 are skipped because they are shifted only once, in
		// FillVticesArrayInitially.
		vticesArray[0].x = vticesArray[0].x - 0.5f;
		vticesArray[0].y = vticesArray[0].y - 0.5f;
		
		for (int a = 5; a < numberOfVtices; a++){
			vticesArray[a].x = vticesArray[a].x - 0.5f;
			vticesArray[a].y = vticesArray[a].y - 0.5f;
		}

		if (updateMeshAfterwards){
			mesh.vertices = vticesArray;
		}
		
	}


	/// <summary>
	/// Vertices 6 to 9 trace the upper left rounding from the left side to a point one radius to
	/// the right. Only rank 0 gets a rounded upper right corner; otherwise vertices 10 to 13 all
	/// sit on the right edge, giving a square corner.
	/// </summary>
	private void Set_roundVtices_xPositionsAboveColomnSocket(bool upperRightCornerIsRounded){
		vticesArray[6].x = vticesArray[5].x;
		vticesArray[7].x = vticesArray[5].x + absXDistance_fromColumnSide_toCloserPointOnRounding;
		vticesArray[8].x = vticesArray[5].x + absXDistance_fromColumnSide_toFarerPointOnRounding;
		vticesArray[9].x = vticesArray[5].x + radiusOfRoundCorners;

		if (upperRightCornerIsRounded){
			vticesArray[10].x = vticesArray[0].x - radiusOfRoundCorners;
			vticesArray[11].x = vticesArray[0].x - absXDistance_fromColumnSide_toFarerPointOnRounding;
			vticesArray[12].x = vticesArray[0].x - absXDistance_fromColumnSide_toCloserPointOnRounding;
			vticesArray[13].x = vticesArray[0].x;

		} else {
			vticesArray[10].x = vticesArray[0].x;
			vticesArray[11].x = vticesArray[0].x;
			vticesArray[12].x = vticesArray[0].x;
			vticesArray[13].x = vticesArray[0].x;
		}
	}

	/// <summary>
	/// The whole height, including the rounding offsets, is multiplied by the factor, so at 0.5 the
	/// corner arc is also flattened to half its height. Vertices 10 to 13 mirror the heights of 9
	/// down to 6.
	/// </summary>
	private void Set_roundVtices_yPositions(float currentColumnHeight_0to1){

		vticesArray[6].y = (yHeight_ofCurrentRank - radiusOfRoundCorners) * currentColumnHeight_0to1;
		vticesArray[7].y = (yHeight_ofCurrentRank - absYDistance_fromColumnTopEdge_toFarerPointOnRounding) * currentColumnHeight_0to1;
		vticesArray[8].y = (yHeight_ofCurrentRank - absYDistance_fromColumnTopEdge_toCloserPointOnRounding) * currentColumnHeight_0to1;
		vticesArray[9].y = yHeight_ofCurrentRank * currentColumnHeight_0to1;
		
		vticesArray[10].y = vticesArray[9].y;
		vticesArray[11].y = vticesArray[8].y;
		vticesArray[12].y = vticesArray[7].y;
		vticesArray[13].y = vticesArray[6].y;
	}


	private void ConstructMeshComponents(){
		numberOfVtices = numberOfRoundCorners * vticesPerRoundCorner + numberOfSharpCorners;
		numberOfTris = 11;

		meshObject = new GameObject("RankColumnMesh");
		mesh = new Mesh();
		vticesArray = new Vector3[numberOfVtices];
		normalsArray = new Vector3[numberOfVtices];
		trisArray = new int[3 * numberOfTris];

		Calculate_helpingDistances_forMeshConstruction();
	}


	private void Calculate_helpingDistances_forMeshConstruction(){
		Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve();
		Calculate_xPositions_ofLeftFlanksOfRanks();
		Calculate_yHeightsOfRanks();
	}


	/// <summary>
	/// These give points on the corner arc at 30-degree steps: with radius r, the closer offset is
	/// r - r*cos30 ≈ 0.134r and the farer offset is r - r*sin30 = 0.5r. So vertex 7 lands at (side
	/// + 0.134r, top - 0.5r) and vertex 8 at (side + 0.5r, top - 0.134r).
	/// </summary>
	private void Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve(){
		absXDistance_fromColumnSide_toCloserPointOnRounding = radiusOfRoundCorners - radiusOfRoundCorners * Mathf.Cos(30f * main_script.deg_to_rad_multiplier);
		absXDistance_fromColumnSide_toFarerPointOnRounding = radiusOfRoundCorners - radiusOfRoundCorners * Mathf.Sin(30f * main_script.deg_to_rad_multiplier);
		absYDistance_fromColumnTopEdge_toCloserPointOnRounding = absXDistance_fromColumnSide_toCloserPointOnRounding;
		absYDistance_fromColumnTopEdge_toFarerPointOnRounding = absXDistance_fromColumnSide_toFarerPointOnRounding;
	}


	/// <summary>
	/// Six equal slots across the unit width; rank 0 takes the last slot, from 5/6 to 1.
	/// </summary>
	private void Calculate_xPositions_ofLeftFlanksOfRanks(){
		xPos_ofLeftFlankOfRank5 = 1f / 6f;
		xPos_ofLeftFlankOfRank4 = 2f / 6f;
		xPos_ofLeftFlankOfRank3 = 3f / 6f;
		xPos_ofLeftFlankOfRank2 = 4f / 6f;
		xPos_ofLeftFlankOfRank1 = 5f / 6f;
	}


	/// <summary>
	/// Each rank higher in standing adds one ySpan_ofEachRank over rank 6, so rank 1 is five spans
	/// above it.
	/// </summary>
	private void Calculate_yHeightsOfRanks(){
		yHeightOfRank5 = yHeightOfRank6 + 1f * ySpan_ofEachRank;
		yHeightOfRank4 = yHeightOfRank6 + 2f * ySpan_ofEachRank;
		yHeightOfRank3 = yHeightOfRank6 + 3f * ySpan_ofEachRank;
		yHeightOfRank2 = yHeightOfRank6 + 4f * ySpan_ofEachRank;
		yHeightOfRank1 = yHeightOfRank6 + 5f * ySpan_ofEachRank;
	}


	private void FillMeshArraysInitially(){
		FillVticesArrayInitially();
		FillTrisArrayInitially();
		FillNormalsArrayInitially();
	}


	private void FillVticesArrayInitially(){
		for (int a = 0; a < numberOfVtices; a++){
			vticesArray[a].z = 0f;
		}

		vticesArray[1].x = 1f;
		vticesArray[1].y = yHeightOf_linesUpperEnd;
		
		vticesArray[2].x = 1f;
		vticesArray[2].y = yHeightOf_linesLowerEnd;
		
		vticesArray[3].x = 0f;
		vticesArray[3].y = yHeightOf_linesLowerEnd;
		
		vticesArray[4].x = 0f;
		vticesArray[4].y = yHeightOf_linesUpperEnd;

		// Places the column in the rank 5 slot at full height; this also shifts vertices 0 and 5
		// to 13, which is why the loop below shifts only 1 to 4.
		Reset_vtexPositions(5, 1f, false);

		for (int a = 1; a < 5; a++){
			vticesArray[a].x = vticesArray[a].x - 0.5f;
			vticesArray[a].y = vticesArray[a].y - 0.5f;
		}
	}


	/// <summary>
	/// The first loop gives (0,1,2), (0,2,3), (0,3,4), covering the band, since vertex 0 lies on
	/// its upper edge. The second gives (0,5,6) through (0,12,13), eight triangles fanning the
	/// column, for 11 in total.
	/// </summary>
	private void FillTrisArrayInitially(){
		for (int a = 0; a < 3; a++){
			trisArray[3 * a] = 0;
			trisArray[1 + 3 * a] = a + 1;
			trisArray[2 + 3 * a] = a + 2;
		}

		for (int a = 3; a < numberOfTris; a++){
			trisArray[3 * a] = 0;
			trisArray[1 + 3 * a] = a + 2;
			trisArray[2 + 3 * a] = a + 3;
		}
	}


	private void FillNormalsArrayInitially(){
		for (int a = 0; a < numberOfVtices; a++){
			normalsArray[a] = new Vector3(0f, 0f, -1f);
		}
	}


	private void ConfigureMeshInitially(Material given_material){
		mesh.MarkDynamic();
		mesh.vertices = vticesArray;
		mesh.triangles = trisArray;
		mesh.normals = normalsArray;

		bounds = mesh.bounds;
		// The bounds are fixed at 2 by 2 by 1 around the initial center and are not recalculated
		// when vertices move later.
		bounds.size = new Vector3 (2f, 2f, 1f);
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


	/// <summary>
	/// Copies only vertex positions and pushes them to the mesh; this instance's stored rank height
	/// is left unchanged.
	/// </summary>
	public void CopyShapeFromOtherRankColumnMesh(RankColumnMesh rankColumnMesh_toTakeVticesFrom){
		for (int a = 0; a < numberOfVtices; a++){
			vticesArray[a] = rankColumnMesh_toTakeVticesFrom.vticesArray[a];
		}
		mesh.vertices = vticesArray;
	}


}
