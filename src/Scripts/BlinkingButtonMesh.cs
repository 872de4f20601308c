/*
 * Draws a rounded-rectangle outline mesh around a highlighted button and pulses its size. The
 * constructor stores the button's corners, builds a dynamic 16-vertex mesh on its own GameObject
 * and parks it, and Set_onScreen places it at depth zPos and restarts the cycle. The caller
 * advances the step with IterateAnimation and rebuilds the shape with
 * UpdateVticesAccordingToCurrentAnimProgress, which pushes every side outward by a curve-scaled
 * distance and widens the corner radius with it. Until that update first runs, all vertices sit at
 * the origin and the triangles have no area.
 */
using UnityEngine;


	public class BlinkingButtonMesh {
		private GameObject meshObject;
		private Mesh mesh;
		private MeshFilter meshFilter;
		private Vector3[] vticesArray;
		private int[] trisArray;
		private Vector3[] normalsArray;
		private Bounds bounds;
		private Vector2 topRightCornerOfHighlightedButton;
		private Vector2 topLeftCornerOfHighlightedButton;
		private Vector2 bottomLeftCornerOfHighlightedButton;
		private Vector2 bottomRightCornerOfHighlightedButton;
		private float absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		private	float absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		private	float absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		private float absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		private float currentProgress0to1_ofAnimationCycle;
		/// <summary>
		/// The step runs from 0 to 70 inclusive, so one cycle spans 71 calls of IterateAnimation.
		/// </summary>
		private int iterationStepsPerCycle_whichDefinesAnimSpeed =  70;
		private int currentIterationStepsSinceCycleStart;
		private float zPos;
		private float radiusOfRoundCorners;
		private float current_radiusOfRoundCorners;
		private float currentXDistanceOfButtonsSizeChange;
		private float nominalMaxXDistanceOfButtonsSizeChange;
		private float currentMaxXDistanceOfButtonsSizeChange;

		private GameObject scriptHolder;
		private Main_Script_LandeVel main_script;
		private float int_to_float_1multiplier;

		private int numberOfVtices = 4 * 4; // 4 corners, each consisting of 4 vrtices (2 regarding the increasing distance due to animation and 2 regarding the fixed rounding)
		private int numberOfTris = 14; // triangle fan from vertex 0 across all 16 outline vertices


	public BlinkingButtonMesh(Material given_material, Vector2 given_bottomLeftCornerOfHighlightedButton, Vector2 given_topRightCornerOfHighlightedButton, float given_radiusOfRoundCorners, float given_zPos, float given_nominalMaxXDistanceOfButtonsSizeChange) {
		scriptHolder = GameObject.Find ("scriptHolder");
		main_script = scriptHolder.GetComponent <Main_Script_LandeVel> ();
		int_to_float_1multiplier = main_script.int_to_float_1multiplier;
		zPos = given_zPos;
		radiusOfRoundCorners = given_radiusOfRoundCorners;
		// Starts equal to the base radius, so the distance calculation inside
		// ConstructMeshComponents has a value before the first update.
		current_radiusOfRoundCorners = radiusOfRoundCorners;
		nominalMaxXDistanceOfButtonsSizeChange = given_nominalMaxXDistanceOfButtonsSizeChange;
		currentMaxXDistanceOfButtonsSizeChange = nominalMaxXDistanceOfButtonsSizeChange;
		// Corners and radii are set before the arrays are built, and the arrays are filled before
		// ConfigureMeshInitially hands them to the mesh.
		CalculateHightlightedButtonsEdgePoints (given_bottomLeftCornerOfHighlightedButton, given_topRightCornerOfHighlightedButton);
		ConstructMeshComponents ();
		FillMeshArraysInitially ();
		ConfigureMeshInitially(given_material);
	}

	/// <summary>
	/// Stores only the base radius, and the mesh changes on the next
	/// UpdateVticesAccordingToCurrentAnimProgress.
	/// </summary>
	public void Set_radiusOfRoundCorners(float given_radiusOfRoundCorners){
		radiusOfRoundCorners = given_radiusOfRoundCorners;
	}

	/// <summary>
	/// Only replaces the stored corners, and the mesh follows on the next vertex update.
	/// </summary>
	public void Set_areaOfHighlightedButton(Vector2 given_bottomLeftCornerOfHighlightedButton, Vector2 given_topRightCornerOfHighlightedButton) {
		CalculateHightlightedButtonsEdgePoints (given_bottomLeftCornerOfHighlightedButton, given_topRightCornerOfHighlightedButton);
	}

	public void Set_offscreen(){
		meshObject.transform.position = new Vector3(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.z, Main_Script_LandeVel.parkingPosAtMinusTen.y);
	}

	public void Set_onScreen(){
		// Vertices are built with z at 0, so the object's z alone sets the depth. Resetting the
		// step to 0 starts each showing at the beginning of the cycle.
		meshObject.transform.position = new Vector3(0, 0, zPos);
		currentIterationStepsSinceCycleStart = 0;
	}

	public void Set_blinkSpanRelToNominalSpan(float newBlinkSpanRelToNominalSpan){
		// Scales the nominal pulse distance, so nominal 0.04 times 0.5 gives 0.02. The nominal
		// value is kept, so repeated calls do not compound.
		currentMaxXDistanceOfButtonsSizeChange = nominalMaxXDistanceOfButtonsSizeChange * newBlinkSpanRelToNominalSpan;
	}

	public void IterateAnimation(){
		currentIterationStepsSinceCycleStart++;
		// Because the test is > rather than >=, step 70 is reached once, where progress is exactly
		// 1, before wrapping to 0.
		if (currentIterationStepsSinceCycleStart > iterationStepsPerCycle_whichDefinesAnimSpeed){
			currentIterationStepsSinceCycleStart = 0;
		}
	}

	public void UpdateVticesAccordingToCurrentAnimProgress(){
		// The multiplier appears in both numerator and denominator, so any nonzero size cancels
		// and the division is done in floating point. Step 35 gives 0.5.
		currentProgress0to1_ofAnimationCycle = int_to_float_1multiplier * currentIterationStepsSinceCycleStart / (int_to_float_1multiplier * iterationStepsPerCycle_whichDefinesAnimSpeed);
		currentXDistanceOfButtonsSizeChange = currentMaxXDistanceOfButtonsSizeChange * MyMath.Get_jumpFlyCurve_via2DegParabola (currentProgress0to1_ofAnimationCycle);
		// Corners round out by half the pulse distance, so a base radius of 0.1 with a distance of
		// 0.04 gives 0.12.
		current_radiusOfRoundCorners = radiusOfRoundCorners + 0.5f * currentXDistanceOfButtonsSizeChange;
		// This must follow the radius update, or the arc offsets would still belong to the
		// previous radius.
		Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve ();

		// Bottom-left corner: vertices 0 to 3 walk the quarter arc around center (BL.x - d + r,
		// BL.y - d + r) from the bottom edge to the left edge in 30 degree steps, where d is the
		// pulse distance applied to both x and y.
		vticesArray[0].x = bottomLeftCornerOfHighlightedButton.x - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners;
		vticesArray[0].y = bottomLeftCornerOfHighlightedButton.y - currentXDistanceOfButtonsSizeChange;
		vticesArray[1].x = bottomLeftCornerOfHighlightedButton.x - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[1].y = bottomLeftCornerOfHighlightedButton.y - currentXDistanceOfButtonsSizeChange + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[2].x = bottomLeftCornerOfHighlightedButton.x - currentXDistanceOfButtonsSizeChange + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[2].y = bottomLeftCornerOfHighlightedButton.y - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[3].x = bottomLeftCornerOfHighlightedButton.x - currentXDistanceOfButtonsSizeChange;
		vticesArray[3].y = bottomLeftCornerOfHighlightedButton.y - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners;

		// Top-left corner: 4 lies on the left edge, 7 on the top edge, and 5 and 6 sit 30 and 60
		// degrees along the arc between them.
		vticesArray[4].x = topLeftCornerOfHighlightedButton.x - currentXDistanceOfButtonsSizeChange;
		vticesArray[4].y = topLeftCornerOfHighlightedButton.y + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners;
		vticesArray[5].x = topLeftCornerOfHighlightedButton.x - currentXDistanceOfButtonsSizeChange + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[5].y = topLeftCornerOfHighlightedButton.y + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[6].x = topLeftCornerOfHighlightedButton.x - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[6].y = topLeftCornerOfHighlightedButton.y + currentXDistanceOfButtonsSizeChange - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[7].x = topLeftCornerOfHighlightedButton.x - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners;
		vticesArray[7].y = topLeftCornerOfHighlightedButton.y + currentXDistanceOfButtonsSizeChange;
			
		// Top-right corner runs from the top edge at 8 to the right edge at 11.
		vticesArray[8].x = topRightCornerOfHighlightedButton.x + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners;
		vticesArray[8].y = topRightCornerOfHighlightedButton.y + currentXDistanceOfButtonsSizeChange;
		vticesArray[9].x = topRightCornerOfHighlightedButton.x + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[9].y = topRightCornerOfHighlightedButton.y + currentXDistanceOfButtonsSizeChange - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[10].x = topRightCornerOfHighlightedButton.x + currentXDistanceOfButtonsSizeChange - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[10].y = topRightCornerOfHighlightedButton.y + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[11].x = topRightCornerOfHighlightedButton.x + currentXDistanceOfButtonsSizeChange;
		vticesArray[11].y = topRightCornerOfHighlightedButton.y + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners;
			
		// Bottom-right corner runs from the right edge at 12 back to the bottom edge at 15, beside
		// vertex 0, which closes the outline. The 16 points run clockwise as seen from negative z,
		// the winding Unity draws as front faces, and because the shape is convex the fan from
		// vertex 0 fills it.
		vticesArray[12].x = bottomRightCornerOfHighlightedButton.x + currentXDistanceOfButtonsSizeChange;
		vticesArray[12].y = bottomRightCornerOfHighlightedButton.y - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners;
		vticesArray[13].x = bottomRightCornerOfHighlightedButton.x + currentXDistanceOfButtonsSizeChange - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[13].y = bottomRightCornerOfHighlightedButton.y - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[14].x = bottomRightCornerOfHighlightedButton.x + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[14].y = bottomRightCornerOfHighlightedButton.y - currentXDistanceOfButtonsSizeChange + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[15].x = bottomRightCornerOfHighlightedButton.x + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners;
		vticesArray[15].y = bottomRightCornerOfHighlightedButton.y - currentXDistanceOfButtonsSizeChange;

		// Only positions are replaced. The triangles and normals set once in
		// ConfigureMeshInitially stay valid because the array always holds 16 vertices.
		mesh.vertices = vticesArray;
	}

	private void ConstructMeshComponents(){
		meshObject = new GameObject("BlinkingButtonMesh");
		mesh = new Mesh();
		vticesArray = new Vector3[numberOfVtices];
		normalsArray = new Vector3[numberOfVtices];
		trisArray = new int[3 * numberOfTris];
		// Reads current_radiusOfRoundCorners, which the constructor sets before calling this.
		Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve ();
	}

	private void FillMeshArraysInitially(){
		FillVticesArrayInitially ();
		FillTrisArrayInitially ();
		FillNormalsArrayInitially ();
	}

	private void FillVticesArrayInitially(){
		for (int i = 0; i < numberOfVtices; i++){
			vticesArray [i].x = 0;
			vticesArray [i].y = 0;
			vticesArray [i].z = 0;
		}
	}

	private void FillTrisArrayInitially(){
		// Triangle i is (0, i+1, i+2), so i = 0 gives (0,1,2) and i = 13 gives (0,14,15), the last
		// pair of outline vertices.
		for (int i = 0; i < numberOfTris; i++){
			trisArray [3*i + 0] = 0;
			trisArray [3*i + 1] = i+1;
			trisArray [3*i + 2] = i+2;
		}
	}

	private void FillNormalsArrayInitially(){
		for (int i = 0; i < numberOfVtices; i++){
			// Each normal points toward negative z, the side the triangle winding faces.
			normalsArray [i] = new Vector3(0, 0, -1);
		}
	}

	private void CalculateHightlightedButtonsEdgePoints(Vector2 given_bottomLeftCornerOfHighlightedButton, Vector2 given_topRightCornerOfHighlightedButton){
		topRightCornerOfHighlightedButton = given_topRightCornerOfHighlightedButton;
		// Only two opposite corners are given, and the other two take x from one and y from the
		// other, which assumes an axis-aligned button.
		topLeftCornerOfHighlightedButton.x = given_bottomLeftCornerOfHighlightedButton.x;
		topLeftCornerOfHighlightedButton.y = given_topRightCornerOfHighlightedButton.y;
		bottomLeftCornerOfHighlightedButton = given_bottomLeftCornerOfHighlightedButton;
		bottomRightCornerOfHighlightedButton.x = given_topRightCornerOfHighlightedButton.x;
		bottomRightCornerOfHighlightedButton.y = given_bottomLeftCornerOfHighlightedButton.y;
	}

	private void Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve(){
		// For a point 30 degrees along a corner arc, the closer offset is r - r cos 30 and the
		// farther offset is r sin 30, so r = 0.1 gives about 0.0134 and 0.05. The arcs are
		// circular, so the y offsets equal the x offsets.
		absXDistance_fromStraightCirclePoint_toCloserPointOnCurve = current_radiusOfRoundCorners - current_radiusOfRoundCorners * Mathf.Cos (30 * main_script.deg_to_rad_multiplier);
		absXDistance_fromStraightCirclePoint_toFarerPointOnCurve = current_radiusOfRoundCorners * Mathf.Sin (30 * main_script.deg_to_rad_multiplier);
		absYDistance_fromStraightCirclePoint_toCloserPointOnCurve = absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		absYDistance_fromStraightCirclePoint_toFarerPointOnCurve = absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
	}

	private void ConfigureMeshInitially(Material given_material) {
		// MarkDynamic tells Unity the vertex data will be rewritten often.
		mesh.MarkDynamic ();
		mesh.vertices = vticesArray;
		mesh.triangles = trisArray;
		mesh.normals = normalsArray;
		bounds = mesh.bounds;
		// Every vertex is still at the origin here, so the computed bounds are centered there, and
		// only the size is widened to 2 by 2 by 1. Unity uses these bounds to decide visibility.
		bounds.size = new Vector3(2, 2, 1);
		mesh.bounds = bounds;
		meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen; 
		meshObject.AddComponent<MeshFilter> ();
		meshObject.AddComponent<MeshRenderer> ();
		meshObject.GetComponent<MeshRenderer>().material = given_material;
		meshObject.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
		meshObject.GetComponent<MeshRenderer>().receiveShadows = false;
		meshFilter = meshObject.GetComponent<MeshFilter>();
		meshFilter.mesh = mesh;
	}
}
