/*
 * Builds and owns a flat, ring-shaped Unity mesh that outlines a rectangle with rounded corners, a
 * frame of fixed width around a given inner rectangle. The constructor derives the four inner
 * corners and allocates 32 vertices: 16 on the outer silhouette and 16 on the inner one, in the
 * same order. It then fills vertices, triangles and normals, and attaches the mesh to a new
 * GameObject at the main script's parking position. Both edge-filling methods share four scratch
 * distance fields, so each recomputes them for its own radius before using them.
 */
using UnityEngine;

public class RoundedButtonFrameMesh {
	private GameObject meshObject;
	private Mesh mesh;
	private MeshFilter meshFilter;
	/// <summary>
	/// Slots 0–15 hold the outer edge and 16–31 the inner edge; vertex i and vertex i+16 sit at the
	/// same angle around the same corner center, so the triangles can pair them into quads.
	/// </summary>
	private Vector3[] vticesArray;
	private int[] trisArray;
	private Vector3[] normalsArray;
	private Bounds bounds;

	/// <summary>
	/// Corners of the inner rectangle before rounding; the rounded inner edge touches its four
	/// sides and cuts its corners.
	/// </summary>
	private Vector2 topRightCorner_ofInnerEdgeIfItWasntRoundedButRect;
	private Vector2 topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect;
	private Vector2 bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect;
	private Vector2 bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect;

	/// <summary>
	/// Scratch offsets for points at 30-degree steps along a quarter arc; they are overwritten
	/// whenever the radius changes between the outer and inner passes.
	/// </summary>
	private float absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
	private float absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
	private float absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
	private float absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

	/// <summary>
	/// Only the transform uses this; every vertex keeps z = 0, so depth comes entirely from the
	/// object's position.
	/// </summary>
	private float zPos;

	private float radiusOfRoundCorners_innerEdge;
	private float radiusOfRoundCorners_outerEdge;
	private int numberOfVtices;
	/// <summary>
	/// Four corners times four points each: the two ends of a quarter arc plus two points between
	/// them.
	/// </summary>
	private int numberOfVtices_forOneButtonSilouhette = 16;
	/// <summary>
	/// Sixteen quads around the ring, two triangles each, so trisArray holds 96 indices.
	/// </summary>
	private int numberOfTris = 32;
	private float widthOfFrame;

	private GameObject scriptHolder;
	private Main_Script_LandeVel main_script;
	
	public RoundedButtonFrameMesh(Material given_material, Vector2 given_bottomLeftCornerInnerEdge_ifButtonWasntRoundButRect, Vector2 given_topRightCornerInnerEdge_ifButtonWasntRoundButRect, float given_radiusOfRoundCorners_ofInnerEdge, float given_zPos, float given_widthOfFrame){
		// An active object named scriptHolder must exist when this runs; otherwise Find returns
		// null and the next line throws.
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		numberOfVtices = 2 * numberOfVtices_forOneButtonSilouhette;
		zPos = given_zPos;
		radiusOfRoundCorners_innerEdge = given_radiusOfRoundCorners_ofInnerEdge;
		widthOfFrame = given_widthOfFrame;
		// This keeps the arcs concentric: the outer bottom-left center (left - w + R, bottom - w +
		// R) equals the inner one (left + r, bottom + r). For example, r = 0.2 and w = 0.1 give R
		// = 0.3, so the frame is 0.1 wide along the arcs as well.
		radiusOfRoundCorners_outerEdge = radiusOfRoundCorners_innerEdge + widthOfFrame;
		// The order matters: corners must exist before vertices are placed, arrays are allocated
		// before they are filled, and the mesh is configured last so it receives complete arrays.
		CalculateHightlightedButtonsStaticEdgePoints(given_bottomLeftCornerInnerEdge_ifButtonWasntRoundButRect, given_topRightCornerInnerEdge_ifButtonWasntRoundButRect);
		ConstructMeshComponents();
		FillMeshArraysInitially();
		ConfigureMeshInitially(given_material);
	}

	public void Set_zPos(float given_zPos){
		zPos = given_zPos;
		// x and y are kept, so a parked or placed frame changes only its depth.
		meshObject.transform.position = new Vector3(meshObject.transform.position.x, meshObject.transform.position.y, zPos);
	}

	public void Set_offscreen(){
		meshObject.transform.position = new Vector3(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.z, Main_Script_LandeVel.parkingPosAtMinusTen.y);
	}

	public void Set_pos(float newXPos, float newYPos, float newZPos){
		// Vertices are in local space, so this shifts the whole frame: each world point is its
		// vertex plus (newXPos, newYPos, newZPos).
		meshObject.transform.position = new Vector3(newXPos, newYPos, newZPos);
	}

	/// <summary>
	/// Places the outer vertices clockwise, starting where the bottom edge meets the bottom-left
	/// arc. Each corner takes four points at 30-degree steps; for bottom-left these are 270, 240,
	/// 210 and 180 degrees around its center. The straight edges join 3→4, 7→8, 11→12 and 15→0.
	/// </summary>
	public void Set_vticesOfOuterEdge_initially(){
		// This must run first, because the distance fields still hold the previous radius's
		// values.
		Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve(radiusOfRoundCorners_outerEdge);
		// With the outer center at (cx, cy) = (left - w + R, bottom - w + R), vertex 0 is (cx, cy
		// - R). Vertex 1 below is (cx - R sin30, cy - R cos30), the 240-degree point.
		vticesArray[0].x = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x - widthOfFrame + radiusOfRoundCorners_outerEdge ;
		vticesArray[0].y = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y - widthOfFrame;

		vticesArray[1].x = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x - widthOfFrame + radiusOfRoundCorners_outerEdge - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve ;
		vticesArray[1].y = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y - widthOfFrame + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

		vticesArray[2].x = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x - widthOfFrame + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[2].y = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y - widthOfFrame + radiusOfRoundCorners_outerEdge - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

		vticesArray[3].x = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x - widthOfFrame;
		vticesArray[3].y = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y - widthOfFrame + radiusOfRoundCorners_outerEdge;

		vticesArray[4].x = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x - widthOfFrame;
		vticesArray[4].y = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y + widthOfFrame - radiusOfRoundCorners_outerEdge;

		vticesArray[5].x = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x - widthOfFrame + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[5].y = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y + widthOfFrame - radiusOfRoundCorners_outerEdge + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

		vticesArray[6].x = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x - widthOfFrame + radiusOfRoundCorners_outerEdge - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[6].y = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y + widthOfFrame - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

		vticesArray[7].x = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x - widthOfFrame + radiusOfRoundCorners_outerEdge;
		vticesArray[7].y = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y + widthOfFrame;

		vticesArray[8].x = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x + widthOfFrame - radiusOfRoundCorners_outerEdge;
		vticesArray[8].y = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y + widthOfFrame;

		vticesArray[9].x = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x + widthOfFrame - radiusOfRoundCorners_outerEdge + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[9].y = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y + widthOfFrame - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

		vticesArray[10].x = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x + widthOfFrame - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[10].y = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y + widthOfFrame - radiusOfRoundCorners_outerEdge + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

		vticesArray[11].x = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x + widthOfFrame;
		vticesArray[11].y = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y + widthOfFrame - radiusOfRoundCorners_outerEdge;

		vticesArray[12].x = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x + widthOfFrame;
		vticesArray[12].y = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y - widthOfFrame + radiusOfRoundCorners_outerEdge;

		vticesArray[13].x = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x + widthOfFrame - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[13].y = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y - widthOfFrame + radiusOfRoundCorners_outerEdge - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

		vticesArray[14].x = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x + widthOfFrame - radiusOfRoundCorners_outerEdge + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;;
		vticesArray[14].y = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y - widthOfFrame + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;;

		vticesArray[15].x = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x + widthOfFrame - radiusOfRoundCorners_outerEdge;
		vticesArray[15].y = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y - widthOfFrame;

		// Only this method pushes vertices to the mesh. The inner-edge method does not, so its
		// results reach the mesh only through a later assignment, as ConfigureMeshInitially does.
		mesh.vertices = vticesArray;
	}

	private void ConstructMeshComponents(){
		meshObject = new GameObject("RoundedButtonFrame");
		mesh = new Mesh();
		vticesArray = new Vector3[numberOfVtices];
		normalsArray = new Vector3[numberOfVtices];
		trisArray = new int[3 * numberOfTris];
	}

	private void FillMeshArraysInitially(){
		FillVticesArrayInitially();
		FillTrisArrayInitially();
		FillNormalsArrayInitially();
	}

	private void FillVticesArrayInitially(){
		Set_vticesOfOuterEdge_initially();
		Set_vticesOfInnerEdge_initially();
	}

	private void FillTrisArrayInitially(){
		// Each pass joins outer a, a+1 with inner a+16, a+17 into one quad made of two triangles.
		for (int a = 0; a< Mathf.RoundToInt(0.5f * numberOfTris); a++){
			// The last quad (a = 15) closes the ring by linking back to outer vertex 0 and inner
			// vertex 16 instead of the out-of-range a+1.
			if(a == Mathf.RoundToInt(0.5f * numberOfTris) -1){
				trisArray[6 * a] = a;
				trisArray[1 + 6 * a] = 0;
				trisArray[2 + 6 * a] = a + numberOfVtices_forOneButtonSilouhette;
				trisArray[3 + 6 * a] = 0;
				trisArray[4 + 6 * a] = numberOfVtices_forOneButtonSilouhette;
				trisArray[5 + 6 * a] = a + numberOfVtices_forOneButtonSilouhette;

			}else{
				// Both triangles wind clockwise when seen from negative z, which Unity renders as
				// the front face; this matches the (0,0,-1) normals. Swapping any index pair would
				// flip the quad to its back side.
				trisArray[6 * a] = a;
				trisArray[1 + 6 * a] = a + 1;
				trisArray[2 + 6 * a] = a + numberOfVtices_forOneButtonSilouhette;
				trisArray[3 + 6 * a] = a + 1;
				trisArray[4 + 6 * a] = a + 1 + numberOfVtices_forOneButtonSilouhette;
				trisArray[5 + 6 * a] = a + numberOfVtices_forOneButtonSilouhette;	
			}
		}
	}

	private void FillNormalsArrayInitially(){
		for (int a = 0; a< numberOfVtices; a++){
			// The mesh is flat, so every vertex gets the same normal facing negative z.
			normalsArray[a] = new Vector3(0,0,-1);
		}
	}

	private void CalculateHightlightedButtonsStaticEdgePoints(Vector2 given_bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect, Vector2 given_topRightCorner_ofInnerEdgeIfItWasntRoundedButRect){
		// Only two corners are given; the other two are mixed from them. For example, bottom-left
		// (0,0) and top-right (4,2) give top-left (0,2) and bottom-right (4,0).
		topRightCorner_ofInnerEdgeIfItWasntRoundedButRect = given_topRightCorner_ofInnerEdgeIfItWasntRoundedButRect;

		topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x = given_bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x;
		topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y = given_topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y;

		bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect = given_bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect;

		bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x = given_topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x;
		bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y = given_bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y;
	}

	private void Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve(float radius){
		// With the multiplier turning 30 into radians, R = 1 gives a closer offset of 1 - cos30 ≈
		// 0.134 and a farther offset of sin30 = 0.5. These are the distances from a straight-edge
		// endpoint to the 30- and 60-degree arc points.
		absXDistance_fromStraightCirclePoint_toCloserPointOnCurve = radius - radius * Mathf.Cos(30 * main_script.deg_to_rad_multiplier);
		absXDistance_fromStraightCirclePoint_toFarerPointOnCurve = radius * Mathf.Sin(30 * main_script.deg_to_rad_multiplier);
		// The y offsets equal the x offsets because the 30- and 60-degree points mirror each other
		// across the arc's diagonal.
		absYDistance_fromStraightCirclePoint_toCloserPointOnCurve = absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		absYDistance_fromStraightCirclePoint_toFarerPointOnCurve = absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
	}

	private void ConfigureMeshInitially(Material given_material){
		// Hints to Unity that the vertex buffer will be rewritten often.
		mesh.MarkDynamic();
		mesh.vertices = vticesArray;
		mesh.triangles = trisArray;
		mesh.normals = normalsArray;

		// Keeps the computed center but forces the size to 2×2×1. Unity culls by these bounds, so
		// parts of the frame lying outside this box around the center can be culled while they are
		// still on screen.
		bounds = mesh.bounds;
		bounds.size = new Vector3(2,2,1);
		mesh.bounds = bounds;

		// The frame starts parked; callers place it with Set_pos or Set_zPos.
		meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
		meshObject.AddComponent<MeshFilter>();
		meshObject.AddComponent<MeshRenderer>();
		meshObject.GetComponent<MeshRenderer>().material = given_material;
		meshObject.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
		meshObject.GetComponent<MeshRenderer>().receiveShadows = false;
		meshFilter = meshObject.GetComponent<MeshFilter>();
		// The mesh is shared by reference, so later writes through mesh.vertices show on this
		// object.
		meshFilter.mesh = mesh;
	}

	

	public void Set_vticesOfInnerEdge_initially(){		
		// Recompute the shared offsets for the inner radius, which replaces the values left by the
		// outer pass.
		Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve(radiusOfRoundCorners_innerEdge);
		// Same order and angles as the outer edge, using radius r about the same centers. With
		// bottom-left at (0,0) and r = 0.2, slot 16 is (0.2, 0) and slot 17 is (0.1, 0.027).
		vticesArray[numberOfVtices_forOneButtonSilouhette].x = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x + radiusOfRoundCorners_innerEdge ;
		vticesArray[numberOfVtices_forOneButtonSilouhette].y = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y;

		vticesArray[1 + numberOfVtices_forOneButtonSilouhette].x = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x + radiusOfRoundCorners_innerEdge - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[1 + numberOfVtices_forOneButtonSilouhette].y = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

		vticesArray[2 + numberOfVtices_forOneButtonSilouhette].x = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[2 + numberOfVtices_forOneButtonSilouhette].y = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y + radiusOfRoundCorners_innerEdge - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

		// The corner points of each arc lie on the inner rectangle's sides. r should stay at most
		// half the rectangle's width and height so each straight edge keeps its two endpoints in
		// order.
		vticesArray[3 + numberOfVtices_forOneButtonSilouhette].x = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x;
		vticesArray[3 + numberOfVtices_forOneButtonSilouhette].y = bottomLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y + radiusOfRoundCorners_innerEdge;

		vticesArray[4 + numberOfVtices_forOneButtonSilouhette].x = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x;
		vticesArray[4 + numberOfVtices_forOneButtonSilouhette].y = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y - radiusOfRoundCorners_innerEdge;

		vticesArray[5 + numberOfVtices_forOneButtonSilouhette].x = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[5 + numberOfVtices_forOneButtonSilouhette].y = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y - radiusOfRoundCorners_innerEdge + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

		vticesArray[6 + numberOfVtices_forOneButtonSilouhette].x = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x + radiusOfRoundCorners_innerEdge - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[6 + numberOfVtices_forOneButtonSilouhette].y = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

		vticesArray[7 + numberOfVtices_forOneButtonSilouhette].x = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.x + radiusOfRoundCorners_innerEdge;
		vticesArray[7 + numberOfVtices_forOneButtonSilouhette].y = topLeftCorner_ofInnerEdgeIfItWasntRoundedButRect.y;

		vticesArray[8 + numberOfVtices_forOneButtonSilouhette].x = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x - radiusOfRoundCorners_innerEdge;
		vticesArray[8 + numberOfVtices_forOneButtonSilouhette].y = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y;

		vticesArray[9 + numberOfVtices_forOneButtonSilouhette].x = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x - radiusOfRoundCorners_innerEdge + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[9 + numberOfVtices_forOneButtonSilouhette].y = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

		vticesArray[10 + numberOfVtices_forOneButtonSilouhette].x = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[10 + numberOfVtices_forOneButtonSilouhette].y = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y - radiusOfRoundCorners_innerEdge + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

		vticesArray[11 + numberOfVtices_forOneButtonSilouhette].x = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x;
		vticesArray[11 + numberOfVtices_forOneButtonSilouhette].y = topRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y - radiusOfRoundCorners_innerEdge;

		vticesArray[12 + numberOfVtices_forOneButtonSilouhette].x = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x;
		vticesArray[12 + numberOfVtices_forOneButtonSilouhette].y = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y + radiusOfRoundCorners_innerEdge;

		vticesArray[13 + numberOfVtices_forOneButtonSilouhette].x = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[13 + numberOfVtices_forOneButtonSilouhette].y = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y + radiusOfRoundCorners_innerEdge - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

		vticesArray[14 + numberOfVtices_forOneButtonSilouhette].x = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x - radiusOfRoundCorners_innerEdge + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[14 + numberOfVtices_forOneButtonSilouhette].y = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

		vticesArray[15 + numberOfVtices_forOneButtonSilouhette].x = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.x - radiusOfRoundCorners_innerEdge;
		vticesArray[15 + numberOfVtices_forOneButtonSilouhette].y = bottomRightCorner_ofInnerEdgeIfItWasntRoundedButRect.y;

	}
}
