/*
 * Draws four small animated arrows, one at each corner of a rectangular button, as a single
 * dynamic mesh of 28 vertices and 12 triangles. The constructor derives the two missing corners
 * and builds one template arrow at the origin, mirrored into the four quadrants. It then fills the
 * triangle and normal arrays and parks the object offscreen. Afterwards a caller advances the
 * cycle with IterateAnimation, then rebuilds the vertices with
 * UpdateVticesAccordingToCurrentAnimProgress, which places each template arrow at its corner and
 * pushes it diagonally outward. Set_onScreen and Set_offscreen only move the whole object.
 */
using UnityEngine;

public class FourHighlighterArrows{
	
	// Constructor for the 4 arrows that highlight a button in the level-ribbons
	private GameObject meshObject;

	private Mesh mesh;
	private MeshFilter meshFilter;

	private Vector3[] vticesArray;
	int[] trisArray;
	private Vector3[] normalsArray;
	private Bounds bounds;
	
	// Constructor-dependend setting parameters
	private int numberOfVtices;
	private int numberOfTris;
	
	// constants - initialized in the constructor
	private Vector3[] unmovedArrowVtices;
	
	/// <summary>
	/// Template sizes before scaling by arrowSizeContractionFactor are tip legs of 0.035 along x
	/// and y, and a bar 0.02 wide and about 0.06 long at 45 degrees.
	/// </summary>
	private float uncontractedXLenghtOf45DegAngled_arrowTip = 0.035f;
	private float xOffsetFromTip_whereLowerLineVtexSits; //calculate in constructor
	private float xOffsetFromTip_tillLineEnds;			 //calculate in constructor
	private float uncontractedLenghtCircaOf_arrowWithoutTip = 0.06f;
	private float uncontractedWidthOf_arrowLine = 0.02f;
	
	private Vector2 topRightCornerOfHighlightedButton; 			//given in constructor
	private Vector2 topLeftCornerOfHighlightedButton; 			//calculate in constructor
	private Vector2 bottomLeftCornerOfHighlightedButton; 		//given in constructor
	private Vector2 bottomRightCornerOfHighlightedButton; 		//calculate in constructor
	
	/// <summary>
	/// This is the largest outward push, applied equally in x and y, so the arrows move along the
	/// corner diagonals.
	/// </summary>
	private float maxXDistanceOfSwingingArrowsFromButtonCorner = 0.015f;
	
	// animation
	private float currentXDistanceOfSwingingArrowsFromButtonCorner;
	
	private float currentProgress0to1_ofAnimationCycle;
	private int currentIterationStepsSinceCycleStart;
	/// <summary>
	/// The counter runs from 0 through 50, so one cycle spans 51 IterateAnimation calls.
	/// </summary>
	private int iterationStepsPerCycle_whichDefinesAnimSpeed = 50;
	
	// counters
	private int numberOfVticesPerArrow = 7;
	private int numberOfArrows = 4;
	private int numberOfTrisPerArrow = 3;

	private float zPos;

	private GameObject scriptHolder;
	private Main_Script_LandeVel main_script;
	private float int_to_float_1multiplier;


	/// <summary>
	/// The corners must be computed before the vertex update uses them, and the arrays must be
	/// filled before ConfigureMeshInitially hands them to the mesh. The object stays at the parking
	/// position until Set_onScreen is called.
	/// </summary>
	public FourHighlighterArrows(Material given_material, Vector2 given_bottomLeftCornerOfHighlightedButton, Vector2 given_topRightCornerOfHighlightedButton, float given_zPos){

		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel> ();

		int_to_float_1multiplier = main_script.int_to_float_1multiplier;

		zPos = given_zPos;
		CalculateHightlightedButtonsEdgePoints (given_bottomLeftCornerOfHighlightedButton, given_topRightCornerOfHighlightedButton);
		ConstructMeshComponents ();
		FillMeshArraysInitially ();
		ConfigureMeshInitially (given_material);
	}
	/// <summary>
	/// Only the corner fields change here; the vertices move on the next
	/// UpdateVticesAccordingToCurrentAnimProgress call.
	/// </summary>
	public void Set_areaOfHighlightedButton(Vector2 given_bottomLeftCornerOfHighlightedButton, Vector2 given_topRightCornerOfHighlightedButton){
		CalculateHightlightedButtonsEdgePoints (given_bottomLeftCornerOfHighlightedButton, given_topRightCornerOfHighlightedButton);
	}

	public void Set_offscreen(){
		meshObject.transform.position = new Vector3(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.z, Main_Script_LandeVel.parkingPosAtMinusTen.y);
	}
	
	public void Set_onScreen(){
		// Vertex z values are always zero, so the arrows' depth comes from this object position
		// alone.
		meshObject.transform.position = new Vector3(0, 0, zPos);
	}

	private float arrowSizeContractionFactor = 1f;
	/// <summary>
	/// This scales only the template offsets; the swing distance and corner positions stay
	/// unscaled, and the change shows on the next vertex update.
	/// </summary>
	public void Set_arrowSizeRelToUncontracted(float newArrowSizeRelToGlobalArrowSize){
		arrowSizeContractionFactor = newArrowSizeRelToGlobalArrowSize;
	}
	
	public void IterateAnimation(){
		currentIterationStepsSinceCycleStart++;
		// The counter resets after it exceeds the cycle length rather than when it reaches it, so
		// 50 is the last value used.
		if (currentIterationStepsSinceCycleStart > iterationStepsPerCycle_whichDefinesAnimSpeed) {
			currentIterationStepsSinceCycleStart = 0;
		}
	}

	public void UpdateVticesAccordingToCurrentAnimProgress(){

		// The multiplier sits in both numerator and denominator, which turns the integer ratio
		// into a float division. For example, step 25 of 50 gives 0.5, and step 50 gives 1.
		currentProgress0to1_ofAnimationCycle = int_to_float_1multiplier * currentIterationStepsSinceCycleStart / (int_to_float_1multiplier*iterationStepsPerCycle_whichDefinesAnimSpeed);
		// The swing distance is the maximum scaled by whatever MyMath returns for the current
		// progress.
		currentXDistanceOfSwingingArrowsFromButtonCorner = maxXDistanceOfSwingingArrowsFromButtonCorner * MyMath.Get_jumpFlyCurve_via2DegParabola(currentProgress0to1_ofAnimationCycle);
		
		//Shift vtices according to the animation-stage
		for (int a=0; a<numberOfVticesPerArrow; a++){
			// Arrow one sits at the top-right corner and swings toward plus x and plus y. The next
			// three loops use the mirrored template blocks at the other corners, with signs
			// matching each quadrant, so all four arrows move outward.
			vticesArray[a].x = topRightCornerOfHighlightedButton.x + currentXDistanceOfSwingingArrowsFromButtonCorner + arrowSizeContractionFactor*unmovedArrowVtices[a].x;
			vticesArray[a].y = topRightCornerOfHighlightedButton.y + currentXDistanceOfSwingingArrowsFromButtonCorner + arrowSizeContractionFactor*unmovedArrowVtices[a].y;
		}
		for (int a=numberOfVticesPerArrow; a<2*numberOfVticesPerArrow; a++){
			vticesArray[a].x = topLeftCornerOfHighlightedButton.x - currentXDistanceOfSwingingArrowsFromButtonCorner + arrowSizeContractionFactor*unmovedArrowVtices[a].x;
			vticesArray[a].y = topLeftCornerOfHighlightedButton.y + currentXDistanceOfSwingingArrowsFromButtonCorner + arrowSizeContractionFactor*unmovedArrowVtices[a].y;
		}
		for (int a=2*numberOfVticesPerArrow; a<3*numberOfVticesPerArrow; a++){
			vticesArray[a].x = bottomLeftCornerOfHighlightedButton.x - currentXDistanceOfSwingingArrowsFromButtonCorner + arrowSizeContractionFactor*unmovedArrowVtices[a].x;
			vticesArray[a].y = bottomLeftCornerOfHighlightedButton.y - currentXDistanceOfSwingingArrowsFromButtonCorner + arrowSizeContractionFactor*unmovedArrowVtices[a].y;
		}
		for (int a=3*numberOfVticesPerArrow; a<numberOfVtices; a++){
			vticesArray[a].x = bottomRightCornerOfHighlightedButton.x + currentXDistanceOfSwingingArrowsFromButtonCorner + arrowSizeContractionFactor*unmovedArrowVtices[a].x;
			vticesArray[a].y = bottomRightCornerOfHighlightedButton.y - currentXDistanceOfSwingingArrowsFromButtonCorner + arrowSizeContractionFactor*unmovedArrowVtices[a].y;
		}
		
		mesh.vertices = vticesArray; // put the changes into action
	}
	
	// Constructor-related methods:
	
	private void ConstructMeshComponents(){
		// Seven vertices and three triangles per arrow give 28 vertices and 12 triangles, that is
		// 36 triangle indices.
		numberOfVtices = numberOfVticesPerArrow*numberOfArrows;
		numberOfTris = numberOfTrisPerArrow*numberOfArrows;
		
		meshObject = new GameObject("FourHighlighterArrows");
		
		mesh = new Mesh();
		
		vticesArray = new Vector3[numberOfVtices];
		normalsArray = new Vector3[numberOfVtices];
		trisArray = new int[3*numberOfTris];
		
		CalculateUnmovedArrowVtices();
	}
	private void CalculateUnmovedArrowVtices(){
		unmovedArrowVtices = new Vector3[numberOfVtices];
		for (int a=0; a<numberOfVtices; a++){
			unmovedArrowVtices[a] = new Vector3(0,0,0);
		}
		
		// Dividing by the square root of two gives each size's extent along one axis at 45
		// degrees, about 0.0141 for the width and 0.0424 for the length.
		xOffsetFromTip_whereLowerLineVtexSits = uncontractedWidthOf_arrowLine/Mathf.Sqrt(2);
		xOffsetFromTip_tillLineEnds = uncontractedLenghtCircaOf_arrowWithoutTip/Mathf.Sqrt(2);
		
		// Vertices 0 to 2 form the tip triangle, with its right angle at the origin. Vertices 3 to
		// 6 form the bar quad, which starts beside the tip and reaches out toward about (0.042,
		// 0.042).
		unmovedArrowVtices[0].x = 0f;
		unmovedArrowVtices[0].y = 0f;
		
		unmovedArrowVtices[1].x = uncontractedXLenghtOf45DegAngled_arrowTip;
		unmovedArrowVtices[1].y = 0f;
		
		unmovedArrowVtices[2].x = 0f;
		unmovedArrowVtices[2].y = uncontractedXLenghtOf45DegAngled_arrowTip;
		
		unmovedArrowVtices[3].x = xOffsetFromTip_whereLowerLineVtexSits;
		unmovedArrowVtices[3].y = 0f;
		
		unmovedArrowVtices[4].x = xOffsetFromTip_tillLineEnds - xOffsetFromTip_whereLowerLineVtexSits;
		unmovedArrowVtices[4].y = xOffsetFromTip_tillLineEnds;
		
		unmovedArrowVtices[5].x = xOffsetFromTip_tillLineEnds;
		unmovedArrowVtices[5].y = xOffsetFromTip_tillLineEnds - xOffsetFromTip_whereLowerLineVtexSits;
		
		unmovedArrowVtices[6].x = 0f;
		unmovedArrowVtices[6].y = xOffsetFromTip_whereLowerLineVtexSits;
		
		
		// Extend arrow_vticesArray
		// mirror x of 1. arrow onto the 2. arrow
		for (int a=0; a<numberOfVticesPerArrow; a++){
			// The second block mirrors x, the third mirrors both axes and the fourth mirrors y,
			// matching the top-left, bottom-left and bottom-right corners in the vertex update.
			unmovedArrowVtices[a+numberOfVticesPerArrow].x = - unmovedArrowVtices[a].x;
			unmovedArrowVtices[a+numberOfVticesPerArrow].y = unmovedArrowVtices[a].y;
		}
		// mirror x&y of 1. arrow onto the 3. arrow
		for (int a=0; a<numberOfVticesPerArrow; a++){
			unmovedArrowVtices[a + 2*numberOfVticesPerArrow].x = - unmovedArrowVtices[a].x;
			unmovedArrowVtices[a + 2*numberOfVticesPerArrow].y = - unmovedArrowVtices[a].y;
		}
		// mirror y of 1. arrow onto the 4. arrow
		for (int a=0; a<numberOfVticesPerArrow; a++){
			unmovedArrowVtices[a + 3*numberOfVticesPerArrow].x = unmovedArrowVtices[a].x;
			unmovedArrowVtices[a + 3*numberOfVticesPerArrow].y = - unmovedArrowVtices[a].y;
		}
	}
	private void FillMeshArraysInitially(){
		FillVticesArrayInitially();
		FillTrisArrayInitially();
		FillNormalsArrayInitially();
	}
	private void FillVticesArrayInitially(){
		for (int a=0; a<numberOfVtices; a++){
			vticesArray[a].x = 0f;
			vticesArray[a].y = 0f;
			vticesArray[a].z = 0f;
		}
	}
	private void FillTrisArrayInitially(){
		int triParity;
		int inverseTriParity;
		
		for (int a=0; a<numberOfArrows; a++){
			// Arrows with a = 1 and a = 3 are mirrored along a single axis, which reverses
			// triangle winding, so their second and third indices swap to keep every triangle
			// facing the same way. With a = 0 the tip triangle is 0,2,1; with a = 1 it is 7,8,9.
			if (a == 0 | a ==2){
				triParity = 0;
				inverseTriParity = 1;
			}else{
				triParity = 1;
				inverseTriParity = 0;
			}
			
			// Each arrow takes nine indices: the tip triangle from vertices 0 to 2, and the bar as
			// two triangles sharing vertices 3 and 4.
			trisArray[0 + 9*a] = 0 + a*numberOfVticesPerArrow;
			trisArray[1 + triParity + 9*a] = 2 + a*numberOfVticesPerArrow;
			trisArray[1 + inverseTriParity + 9*a] = 1 + a*numberOfVticesPerArrow;
			
			trisArray[3 + 9*a] = 3 + a*numberOfVticesPerArrow;
			trisArray[4 + triParity + 9*a] = 4 + a*numberOfVticesPerArrow;
			trisArray[4 + inverseTriParity + 9*a] = 5 + a*numberOfVticesPerArrow;
			
			trisArray[6 + 9*a] = 3 + a*numberOfVticesPerArrow;
			trisArray[7 + triParity + 9*a] = 6 + a*numberOfVticesPerArrow;
			trisArray[7 + inverseTriParity + 9*a] = 4 + a*numberOfVticesPerArrow;
		}
	}
	private void FillNormalsArrayInitially(){
		for (int a=0; a<numberOfVtices; a++){
			// Every normal points toward negative z.
			normalsArray[a] = new Vector3(0,0,-1);
		}
	}
	private void CalculateHightlightedButtonsEdgePoints(Vector2 given_bottomLeftCornerOfHighlightedButton, Vector2 given_topRightCornerOfHighlightedButton){
		
		topRightCornerOfHighlightedButton = given_topRightCornerOfHighlightedButton;
		// For example, bottom-left (0.1, 0.2) and top-right (0.3, 0.4) give top-left (0.1, 0.4)
		// and bottom-right (0.3, 0.2).
		topLeftCornerOfHighlightedButton.x = given_bottomLeftCornerOfHighlightedButton.x;
		topLeftCornerOfHighlightedButton.y = given_topRightCornerOfHighlightedButton.y;
		bottomLeftCornerOfHighlightedButton = given_bottomLeftCornerOfHighlightedButton;
		bottomRightCornerOfHighlightedButton.x = given_topRightCornerOfHighlightedButton.x;
		bottomRightCornerOfHighlightedButton.y = given_bottomLeftCornerOfHighlightedButton.y;
	}
	private void ConfigureMeshInitially(Material given_material){
		
		// The mesh is marked dynamic because its vertices are reassigned on every animation
		// update.
		mesh.MarkDynamic();
		mesh.vertices = vticesArray;
		mesh.triangles = trisArray;
		mesh.normals = normalsArray;
		
		// configure mesh to be usable in all orientations ...
		bounds = mesh.bounds; //retrieve bounds with 1,1,0 (is not initialized in new mesh())
		bounds.size = new Vector3 (2,2,1); //alter dimensions of bounds in all directions so that mesh is always visualized
		mesh.bounds = bounds; //define the mesh with the altered bounds
		
		// Configure meshObject to contain mesh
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
