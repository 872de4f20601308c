/*
 * Builds and animates a flat Unity mesh shaped as a rounded-rectangle ring whose hole matches a
 * static button, so the button shows through while the ring pulses around it. The constructor
 * finds Main_Script_LandeVel on the "scriptHolder" object, derives four corners, allocates 32
 * vertices (16 outer, 16 inner) and 32 triangles, and parks the object at parkingPosAtMinusTen. A
 * caller repeatedly advances a step counter with IterateAnimation and rebuilds the outer outline
 * with UpdateVticesAccordingToCurrentAnimProgress, which pushes the outline outward by a curve of
 * cycle progress and grows its corner radius. The cycle midpoint and cycle end set colors and
 * flags on main_script and its podiumAttachments. A one-off custom cycle returns to standard speed
 * and span when it ends.
 */
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// Holds one ring mesh and its animation state; the instance creates its own GameObject and keeps
/// the arrays it hands to the mesh, so later edits can be sent again.
/// </summary>
public class BlinkingButtonMeshWithHole {

	GameObject meshObject;
	Mesh mesh;
	MeshFilter meshFilter;
	/// <summary>
	/// Indices 0 to 15 are the animated outer outline and 16 to 31 the static inner outline around
	/// the hole, each running bottom-left, top-left, top-right, bottom-right with four points per
	/// corner.
	/// </summary>
	Vector3[] vticesArray;
	/// <summary>
	/// Filled once: 16 quads, each two triangles linking outer points i and i+1 to inner points i
	/// and i+1.
	/// </summary>
	int[] trisArray;
	Vector3[] normalsArray;
	Bounds bounds;
	
	/// <summary>
	/// Steps per cycle at relative speed 1; Adjust_animSpeed_relTo1 scales from this value.
	/// </summary>
	int standard_iterationStepsPerCycle_whichDefinesAnimSpeed = 70;
	
	/// <summary>
	/// Corners of the static button, derived from two given corners; the inner outline hugs them
	/// and the outer outline is offset outward from them.
	/// </summary>
	Vector2 topRightCornerOfStaticButton;
	Vector2 topLeftCornerOfStaticButton;
	Vector2 bottomLeftCornerOfStaticButton;
	Vector2 bottomRightCornerOfStaticButton;

	/// <summary>
	/// Offsets from a corner arc's tangent point to its 30 and 60 degree points: closer is
	/// r·(1−cos30) ≈ 0.134r, farer is r·sin30 = 0.5r, with r the current corner radius; the Y
	/// values equal the X ones.
	/// </summary>
	float absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
	float absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
	float absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
	float absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

	/// <summary>
	/// Step count divided by steps per cycle, written by UpdateVticesAccordingToCurrentAnimProgress
	/// and read by IterateAnimation for the midpoint color change.
	/// </summary>
	float currentProgress0to1_ofAnimationCycle;
	int currentIterationStepsSinceCycleStart;

	float zPos;
	float radiusOfRoundCorners;
	float current_radiusOfRoundCorners; //takes radiusOfRoundCorners plus the size-exchanging variabl - but takes not into count the initial 0.5f of this size-exchanging variable
	float currentXDistanceOfButtonsSizeChange; //this is the variable that produces the animation effect
	/// <summary>
	/// Amplitude at span factor 1; currentMaxXDistanceOfButtonsSizeChange is this times the factor
	/// given to Set_blinkSpanRelToNominalSpan.
	/// </summary>
	float nominalMaxXDistanceOfButtonsSizeChange;
	float currentMaxXDistanceOfButtonsSizeChange;
	
	int numberOfVtices;

	/// <summary>
	/// Per corner two tangent points plus the 30 and 60 degree arc points, four corners giving 16.
	/// </summary>
	int numberOfVtices_forOneButtonSilouhette = 16;
	int numberOfTris = 32;
	int current_iterationStepsPerCycle_whichDefinesAnimSpeed;
	
	/// <summary>
	/// While true, the end of the running cycle restores standard speed and span and resets the
	/// static hole, then clears this flag.
	/// </summary>
	public bool set_blinkSpecs_toStandard_afterCycleIsFinished_meaningCustomCycleWithColorChangeIsRunning;
	/// <summary>
	/// Passed to Change_buttonBlinkerColor_andColorOfContainedText at the cycle midpoint; stored by
	/// Insert_oneCycleWithCustomAnimSpecs_andColorChangeOnPeak.
	/// </summary>
	bool trueMeansFlipToNormalModeColorAtPeakOfCycle_falseMeansFlipToEndlessFlowModeColor;
	
	
	GameObject scriptHolder;
	Main_Script_LandeVel main_script;
		/// <summary>
		/// Used only as a factor on both sides of the progress division.
		/// </summary>
		float int_to_float_1multiplier;



	



	/// <summary>
	/// Order matters: main_script must be found before
	/// Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve reads
	/// deg_to_rad_multiplier, and current_radiusOfRoundCorners must be set before
	/// ConstructMeshComponents uses it. If no "scriptHolder" object exists, GameObject.Find returns
	/// null and the GetComponent call throws.
	/// </summary>
	public BlinkingButtonMeshWithHole (Material given_material, Vector2 given_bottomLeftCornerOfStaticButton, Vector2 given_topRightCornerOfStaticButton, float given_radiusOfRoundCorners, float given_zPos, float given_nominalMaxXDistanceOfButtonsSizeChange ) {

		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		int_to_float_1multiplier = main_script.int_to_float_1multiplier;

		current_iterationStepsPerCycle_whichDefinesAnimSpeed = standard_iterationStepsPerCycle_whichDefinesAnimSpeed;

		// Outer plus inner outline: 2 × 16 = 32 vertices.
		numberOfVtices = 2*numberOfVtices_forOneButtonSilouhette;
		zPos = given_zPos;
		radiusOfRoundCorners = given_radiusOfRoundCorners;
		current_radiusOfRoundCorners = radiusOfRoundCorners;
		nominalMaxXDistanceOfButtonsSizeChange = given_nominalMaxXDistanceOfButtonsSizeChange;
		currentMaxXDistanceOfButtonsSizeChange = nominalMaxXDistanceOfButtonsSizeChange;

		// Corners come first because FillMeshArraysInitially places the inner outline from them;
		// outer points stay at zero until the first animation update.
		CalculateHightlightedButtonsStaticEdgePoints(given_bottomLeftCornerOfStaticButton, given_topRightCornerOfStaticButton);
		ConstructMeshComponents();
		FillMeshArraysInitially();
		ConfigureMeshInitially(given_material);
	}




	/// <summary>
	/// Only stores the radius; it takes effect at the next
	/// UpdateVticesAccordingToCurrentAnimProgress or Set_staticVtices_withoutMeshUpdate call, which
	/// both copy it into current_radiusOfRoundCorners.
	/// </summary>
	public void Set_radiusOfRoundCorners (float given_radiusOfRoundCorners) {
		radiusOfRoundCorners = given_radiusOfRoundCorners;
	}


	/// <summary>
	/// Keeps x and y, so a parked object stays parked and only its depth changes.
	/// </summary>
	public void Set_zPos (float given_zPos) {
		zPos = given_zPos;
		meshObject.transform.position = new Vector3 (meshObject.transform.position.x, meshObject.transform.position.y, zPos);
	}


	/// <summary>
	/// Moves only the inner hole outline; the mesh receives it at the next mesh.vertices assignment
	/// in UpdateVticesAccordingToCurrentAnimProgress.
	/// </summary>
	public void Set_areaOfHighlightedStaticButton (Vector2 given_bottomLeftCornerOfStaticButton, Vector2 given_topRightCornerOfStaticButton) {
		CalculateHightlightedButtonsStaticEdgePoints(given_bottomLeftCornerOfStaticButton, given_topRightCornerOfStaticButton);
		Set_staticVtices_withoutMeshUpdate();
	}



	public void Set_offscreen () {
		//when it is switched back on to activity, it will have the huge size of its last activity, what results in a unwanted flashing in that extreme size after switched on to show - therefore the huge size of cycle end has to be resetted first immediatel before it is translated on screen. Calling Set_staticVtices_withoutMeshUpdate() is not efficient enough therefore the loop itself:
		currentIterationStepsSinceCycleStart = 0;
		// The rebuild runs only when the object is not already parked, so repeated calls skip the
		// vertex work; with the counter at 0 the outer outline takes its start-of-cycle shape.
		if (meshObject.transform.position.x != Main_Script_LandeVel.parkingPosAtMinusTen.x) {
			UpdateVticesAccordingToCurrentAnimProgress();
		}
		meshObject.transform.position = new Vector3 (Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.z, Main_Script_LandeVel.parkingPosAtMinusTen.y);
	}

	public void Set_onScreen () {
		//The x and y positions are accounted for in the mesh vertice positions itself, meaning the anim goes around the static button and the static button shines trough - see the replying Set_staticVtices_withoutMeshUpdate method

		meshObject.transform.position = new Vector3 (0, 0, zPos);
	}
	




	/// <summary>
	/// Example: nominal 0.2 and factor 1.5 give an amplitude of 0.3; factor 1 restores the nominal
	/// amplitude.
	/// </summary>
	public void Set_blinkSpanRelToNominalSpan (float newBlinkSpanRelToNominalSpan){
		currentMaxXDistanceOfButtonsSizeChange = nominalMaxXDistanceOfButtonsSizeChange * newBlinkSpanRelToNominalSpan;
	}









	/// <summary>
	/// Advances one step and handles the midpoint and end of a cycle; it moves no vertices, so the
	/// progress read here is the value last computed by UpdateVticesAccordingToCurrentAnimProgress.
	/// </summary>
	public void IterateAnimation () { //this section is only reached if the mesh is on screen (the onscreens are called by Main_Script_LandeVel)
	
		currentIterationStepsSinceCycleStart++;	
		// Fires once per cycle, the first time progress passes 0.5, guarded by a flag on
		// podiumAttachments that is set here; this method never clears that flag.
		if (main_script.podiumAttachments.colorChangeOfBlinker_atPeakOfCustomCycleAlreadyHappened == false && currentProgress0to1_ofAnimationCycle > 0.5f) {
			main_script.podiumAttachments.Change_buttonBlinkerColor_andColorOfContainedText(trueMeansFlipToNormalModeColorAtPeakOfCycle_falseMeansFlipToEndlessFlowModeColor);
			main_script.podiumAttachments.colorChangeOfBlinker_atPeakOfCustomCycleAlreadyHappened = true;
		}
		// The counter runs from 1 to N before it resets, so at the standard 70 a cycle takes 71
		// calls and progress can reach exactly 1 at step N.
		if (currentIterationStepsSinceCycleStart > current_iterationStepsPerCycle_whichDefinesAnimSpeed) {
			currentIterationStepsSinceCycleStart = 0;
			main_script.sideScrolling_inLevelOverview_isAllowed_meaningButtonBlinkerAnimAtChangeModes_isNotRunning = true;
			// A custom cycle lasts one cycle only: speed and span return to factor 1 and
			// podiumAttachments resets the hole.
			if (set_blinkSpecs_toStandard_afterCycleIsFinished_meaningCustomCycleWithColorChangeIsRunning) {
				set_blinkSpecs_toStandard_afterCycleIsFinished_meaningCustomCycleWithColorChangeIsRunning = false;
				Adjust_animSpeed_relTo1 (1);
				Set_blinkSpanRelToNominalSpan (1);
				main_script.podiumAttachments.ResetPosAndSizeOfStaticHole_ofBlinkingButtonMeshs ();
			}
		} 
		
	}


	/// <summary>
	/// Steps per cycle = round(70 / speed): speed 2 gives 35, speed 0.5 gives 140, speed 3 gives
	/// round(23.33) = 23; a larger speed means fewer steps and a faster cycle.
	/// </summary>
	public void Adjust_animSpeed_relTo1 (float newRelAnimSpeed) {
		current_iterationStepsPerCycle_whichDefinesAnimSpeed = Mathf.RoundToInt (1/newRelAnimSpeed * standard_iterationStepsPerCycle_whichDefinesAnimSpeed);
	}


	/// <summary>
	/// Restarts the cycle from zero with custom speed and span; progress is zeroed as well, so
	/// IterateAnimation cannot act on a stale value above 0.5 before the next vertex update.
	/// </summary>
	public void Insert_oneCycleWithCustomAnimSpecs_andColorChangeOnPeak (float relAnimSpeed_ofCustomSpecs, float blinkSpan_relToNormalSpan_forCustomCylce, bool trueMeansFlipToNormalModeColor_falseMeansFlipToEndlessFlowModeColor) {
		trueMeansFlipToNormalModeColorAtPeakOfCycle_falseMeansFlipToEndlessFlowModeColor = trueMeansFlipToNormalModeColor_falseMeansFlipToEndlessFlowModeColor;
		currentIterationStepsSinceCycleStart = 0;
		currentProgress0to1_ofAnimationCycle = 0;
		Adjust_animSpeed_relTo1 (relAnimSpeed_ofCustomSpecs);
		Set_blinkSpanRelToNominalSpan (blinkSpan_relToNormalSpan_forCustomCylce);
		set_blinkSpecs_toStandard_afterCycleIsFinished_meaningCustomCycleWithColorChangeIsRunning = true;
	}





	/// <summary>
	/// Rebuilds only the outer outline (indices 0 to 15) from the current step and leaves the inner
	/// outline as it is, then sends the whole array to the mesh.
	/// </summary>
	public void UpdateVticesAccordingToCurrentAnimProgress () {

		// The multiplier appears above and below the line, so for a nonzero value this is steps
		// divided by steps per cycle as a float; for example 35 of 70 gives 0.5.
		currentProgress0to1_ofAnimationCycle = (1f*int_to_float_1multiplier*currentIterationStepsSinceCycleStart) / (1f*int_to_float_1multiplier*current_iterationStepsPerCycle_whichDefinesAnimSpeed);
		// The amplitude is scaled by the MyMath curve at this progress; every outer corner moves
		// outward by this distance on both axes.
		currentXDistanceOfButtonsSizeChange = currentMaxXDistanceOfButtonsSizeChange * MyMath.Get_jumpFlyCurve_via2DegParabola (currentProgress0to1_ofAnimationCycle);


		//since the radius is reduced in the course, this has to be added to the radius variable
		current_radiusOfRoundCorners = radiusOfRoundCorners + 0.5f*currentXDistanceOfButtonsSizeChange;
		// Recomputes the 30 and 60 degree offsets for the grown radius; otherwise the outer
		// corners would use offsets from whichever radius was used last.
		Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve(); 

		//section of circle 12 to 2 o'clock
		
		vticesArray [0].x = bottomLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners; // = relative_x_distStComnsP;
		vticesArray [0].y = bottomLeftCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange; // = relative_y_distStComnsP

		// Worked example for the bottom-left corner at (0,0) with r 0.1 and d 0.2: r' = 0.2,
		// vertex 0 is (0, −0.2), vertex 3 is (−0.2, 0), and vertex 1 is (−0.1, −0.173), which lies
		// 0.2 from the arc centre (0,0).
		vticesArray[1].x = bottomLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve; // = relative_x_distStComnsP_30deg
		vticesArray[1].y = bottomLeftCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve; // = relative_y_distStComnsP_30deg

		vticesArray[2].x = bottomLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve; // = relative_x_distStComnsP_60deg
		vticesArray[2].y = bottomLeftCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve; // = relative_y_distStComnsP_60deg

		
		vticesArray[3].x = bottomLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange;
		vticesArray[3].y = bottomLeftCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners; // = relative_y_distStComnsP
	
		// Top-left corner: x is pushed left and y up by d, and vertices 5 and 6 carry the outline
		// from the left edge into the top edge.
		vticesArray[4].x = topLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange;
		vticesArray[4].y = topLeftCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners;// = relative_y_distStComnsP
		
		//section of circle 2 to 5 o'clock
		vticesArray[5].x = topLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange  + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve; // = relative_x_distStComnsP_60deg
		vticesArray[5].y = topLeftCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve; // = relative_x_distStComnsP_60deg
		
		vticesArray[6].x = topLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve; // = relative_x_distStComnsP_30deg
		vticesArray[6].y = topLeftCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve; // = relative_y_distStComnsP_30deg
	
		vticesArray[7].x = topLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners; // = relative_x_distStComnsP
		vticesArray[7].y = topLeftCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange; // = relative_y_distStComnsP

		//section of circle 5 to 8 o'clock
		vticesArray[8].x = topRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners; // = relative_x_distStComnsP
		vticesArray[8].y = topRightCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange; // = relative_y_distStComnsP

		// Top-right corner is pushed right and up; its arc points mirror the top-left ones across
		// the vertical.
		vticesArray[9].x = topRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve; // = relative_x_distStComnsP_30deg
		vticesArray[9].y = topRightCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve; // = relative_y_distStComnsP_30deg
		
		vticesArray[10].x = topRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve; // = relative_x_distStComnsP_60deg
		vticesArray[10].y = topRightCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve; // = relative_x_distStComnsP_60deg
	
		vticesArray[11].x = topRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange;
		vticesArray[11].y = topRightCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners; // = relative_y_distStComnsP
				
		//section of circle 8 to 11 o'clock
		
		vticesArray[12].x = bottomRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange;
		// Bottom-right corner is pushed right and down; vertex 15 ends the bottom edge, which the
		// last quad closes back to vertex 0.
		vticesArray[12].y = bottomRightCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners; // = relative_y_distStComnsP
	
		vticesArray[13].x = bottomRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve; // = relative_x_distStComnsP_60deg
		vticesArray[13].y = bottomRightCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve; // = relative_x_distStComnsP_60deg
		
		vticesArray[14].x = bottomRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve; // = relative_x_distStComnsP_30deg
		vticesArray[14].y = bottomRightCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve; // = relative_y_distStComnsP_30deg
	
		vticesArray[15].x = bottomRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners; // = relative_x_distStComnsP
		vticesArray[15].y = bottomRightCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange; // = relative_y_distStComnsP


	
		// Assigning the array makes the new positions visible, and it also carries any
		// inner-outline changes made since the last assignment.
		mesh.vertices = vticesArray; //this is most vital !!
	}



	void ConstructMeshComponents () {
		meshObject = new GameObject ("BlinkingButtonMesh");
		mesh = new Mesh ();
		vticesArray = new Vector3[numberOfVtices];
		normalsArray = new Vector3[numberOfVtices];
		// Three indices per triangle gives 96 entries.
		trisArray = new int[3*numberOfTris];
		Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve(); //has to be located before FillVticesArrayInitially and before it UpdateVticesAccordingToCurrentAnimProgress - that is because both uses this variables to actual determine the vticesfull - see UpdateVticesAccordingToCurrentAnimProgress

	}
	void FillMeshArraysInitially () {
		FillVticesArrayInitially();
		FillTrisArrayInitially();
		FillNormalsArrayInitially();
	}
	/// <summary>
	/// Zeroes all 32 points and then places only the inner outline; outer points stay at the origin
	/// until the first UpdateVticesAccordingToCurrentAnimProgress call.
	/// </summary>
	void FillVticesArrayInitially () {
		for (int i=0; i<(numberOfVtices); i++) {


			vticesArray[i].x = 0f;
			vticesArray[i].y = 0f; 


			vticesArray[i].z = 0f;
		}
		Set_staticVtices_withoutMeshUpdate ();
	}
	void FillTrisArrayInitially () {

		// Runs 16 times, once for each outline segment, writing six indices per quad.
		for (int i=0; i<Mathf.RoundToInt(0.5f*numberOfTris); i++) { //has to be increased to 0.5 because more than two vertices, because I use 4 vertices for each "sector"

			//we start at 0 here, both vices 0 and vtices 0 + numberOfVtices_forOneButtonSilouhette are innermost vertices by definition
			//the three sub variable vertices of each tri are lower left, upper left, and lower right in direction of rotation, plus the punctical point before all those + numberOfVtices_forOneButtonSilouhette (= corresponding point on outer curve)
			if (i == Mathf.RoundToInt(0.5f*numberOfTris) - 1) {
				// The last segment wraps from vertex 15 back to 0 and from 31 back to 16, closing
				// the ring with triangles (15, 0, 31) and (0, 16, 31).
				trisArray[0 + 6*i] = i;
				trisArray[1 + 6*i] = 0;
				trisArray[2 + 6*i] = i + numberOfVtices_forOneButtonSilouhette;
				trisArray[3 + 6*i] = 0;
				trisArray[4 + 6*i] = numberOfVtices_forOneButtonSilouhette;
				trisArray[5 + 6*i] = i + numberOfVtices_forOneButtonSilouhette;
			} else {
				// Example i = 3: triangles (3, 4, 19) and (4, 20, 19) fill the quad between outer
				// points 3 and 4 and inner points 19 and 20.
				trisArray[0 + 6*i] = i;
				trisArray[1 + 6*i] = i + 1;
				trisArray[2 + 6*i] = i + numberOfVtices_forOneButtonSilouhette;
				trisArray[3 + 6*i] = i + 1;
				trisArray[4 + 6*i] = i + 1 + numberOfVtices_forOneButtonSilouhette;
				trisArray[5 + 6*i] = i + numberOfVtices_forOneButtonSilouhette;
			}
	

		}

	}
	void FillNormalsArrayInitially () {
		for (int i=0; i<numberOfVtices; i++) {
			// All normals point along negative z to match a flat mesh in the xy plane, and nothing
			// changes them afterwards.
			normalsArray[i] = new Vector3(0f, 0f, -1f);
		}

		
	}











	//######## method triggered by Set_areaOfHighlightedStaticButton 
	void CalculateHightlightedButtonsStaticEdgePoints (Vector2 given_bottomLeftCornerOfStaticButton, Vector2 given_topRightCornerOfStaticButton) {

		// Only two corners are given, and the other two are built from their coordinates; given
		// (1,2) and (5,4), top-left becomes (1,4) and bottom-right becomes (5,2).
		topRightCornerOfStaticButton = given_topRightCornerOfStaticButton;
		topLeftCornerOfStaticButton.x = given_bottomLeftCornerOfStaticButton.x;
		topLeftCornerOfStaticButton.y = given_topRightCornerOfStaticButton.y;
		bottomLeftCornerOfStaticButton = given_bottomLeftCornerOfStaticButton;
		bottomRightCornerOfStaticButton.x = given_topRightCornerOfStaticButton.x;
		bottomRightCornerOfStaticButton.y = given_bottomLeftCornerOfStaticButton.y;

	}
	//###################
	
	//#### method triggered by UpdateVticesAccordingToCurrentAnimProgress
	void Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve () {
		
		// 30 degrees is scaled by main_script.deg_to_rad_multiplier before Mathf.Cos and
		// Mathf.Sin, which take radians; with r 0.2 this gives closer = 0.2 − 0.2·0.866 ≈ 0.0268
		// and farer = 0.1.
		absXDistance_fromStraightCirclePoint_toCloserPointOnCurve = current_radiusOfRoundCorners - current_radiusOfRoundCorners * Mathf.Cos (30 * main_script.deg_to_rad_multiplier);
		absXDistance_fromStraightCirclePoint_toFarerPointOnCurve = current_radiusOfRoundCorners * Mathf.Sin (30 * main_script.deg_to_rad_multiplier);
		
		// Y offsets equal the X ones because the 30 and 60 degree points on a circular arc mirror
		// each other across the arc's diagonal.
		absYDistance_fromStraightCirclePoint_toCloserPointOnCurve = absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		absYDistance_fromStraightCirclePoint_toFarerPointOnCurve = absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		
	}
	//########






	//#### method triggered by the constructor
	void ConfigureMeshInitially (Material given_material) {
		// MarkDynamic tells Unity that the vertices will be rewritten often, as
		// UpdateVticesAccordingToCurrentAnimProgress does.
		mesh.MarkDynamic();
		mesh.vertices = vticesArray; 
		mesh.triangles = trisArray;
		mesh.normals = normalsArray;
		// Keeps the computed center but fixes the size at 2 × 2 × 1.
		bounds = mesh.bounds;
		bounds.size = new Vector3 (2f, 2f, 1f);
		mesh.bounds = bounds;
		// Starts parked; Set_onScreen later moves it to (0, 0, zPos).
		meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
		meshObject.AddComponent<MeshFilter> ();
		meshObject.AddComponent<MeshRenderer> ();
		meshObject.GetComponent<MeshRenderer> ().material = given_material;
		meshObject.GetComponent<MeshRenderer> ().shadowCastingMode =  ShadowCastingMode.Off;
		meshObject.GetComponent<MeshRenderer> ().receiveShadows = false;
		
		meshFilter = meshObject.GetComponent<MeshFilter> ();
		// The filter gets the same Mesh whose vertices UpdateVticesAccordingToCurrentAnimProgress
		// rewrites.
		meshFilter.mesh = mesh;
	}


	//######### method triggered by Change_material_andMesh_andNormalsOfButtonMeshs
	public void Set_material (Material newMaterial) {
		// Looks the renderer up on each call; the mesh and the animation state are left as they
		// are.
		meshObject.GetComponent<MeshRenderer> ().material = newMaterial;
	}



	//######## method triggered by Set_offscreen, Set_areaOfHighlightedStaticButton and FillVticesArrayInitially
	public void Set_staticVtices_withoutMeshUpdate () {
		
		// Overwrites the shared current radius and arc offsets with static values;
		// UpdateVticesAccordingToCurrentAnimProgress recomputes both, so the outer outline is
		// unaffected.
		current_radiusOfRoundCorners = radiusOfRoundCorners;
		Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve(); 

		// Inner outline: the same point order as the outer one, indices shifted by 16, with no
		// size change and the plain radius, so it traces the static button's rounded edge.
		vticesArray[0+numberOfVtices_forOneButtonSilouhette].x = bottomLeftCornerOfStaticButton.x + current_radiusOfRoundCorners;
		vticesArray[0+numberOfVtices_forOneButtonSilouhette].y = bottomLeftCornerOfStaticButton.y;

		vticesArray[1+numberOfVtices_forOneButtonSilouhette].x = bottomLeftCornerOfStaticButton.x + current_radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[1+numberOfVtices_forOneButtonSilouhette].y = bottomLeftCornerOfStaticButton.y + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		
		vticesArray[2+numberOfVtices_forOneButtonSilouhette].x = bottomLeftCornerOfStaticButton.x + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[2+numberOfVtices_forOneButtonSilouhette].y = bottomLeftCornerOfStaticButton.y + current_radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		
		
		vticesArray[3+numberOfVtices_forOneButtonSilouhette].x = bottomLeftCornerOfStaticButton.x;
		vticesArray[3+numberOfVtices_forOneButtonSilouhette].y = bottomLeftCornerOfStaticButton.y + current_radiusOfRoundCorners;
		
		vticesArray[4+numberOfVtices_forOneButtonSilouhette].x = topLeftCornerOfStaticButton.x;
		vticesArray[4+numberOfVtices_forOneButtonSilouhette].y = topLeftCornerOfStaticButton.y - current_radiusOfRoundCorners;
		
		vticesArray[5+numberOfVtices_forOneButtonSilouhette].x = topLeftCornerOfStaticButton.x + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[5+numberOfVtices_forOneButtonSilouhette].y = topLeftCornerOfStaticButton.y - current_radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		
		vticesArray[6+numberOfVtices_forOneButtonSilouhette].x = topLeftCornerOfStaticButton.x + current_radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[6+numberOfVtices_forOneButtonSilouhette].y = topLeftCornerOfStaticButton.y - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		
		vticesArray[7+numberOfVtices_forOneButtonSilouhette].x = topLeftCornerOfStaticButton.x + current_radiusOfRoundCorners;
		vticesArray[7+numberOfVtices_forOneButtonSilouhette].y = topLeftCornerOfStaticButton.y;


		vticesArray[8+numberOfVtices_forOneButtonSilouhette].x = topRightCornerOfStaticButton.x - current_radiusOfRoundCorners;
		vticesArray[8+numberOfVtices_forOneButtonSilouhette].y = topRightCornerOfStaticButton.y;

		vticesArray[9+numberOfVtices_forOneButtonSilouhette].x = topRightCornerOfStaticButton.x - current_radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[9+numberOfVtices_forOneButtonSilouhette].y = topRightCornerOfStaticButton.y - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		
		vticesArray[10+numberOfVtices_forOneButtonSilouhette].x = topRightCornerOfStaticButton.x - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[10+numberOfVtices_forOneButtonSilouhette].y = topRightCornerOfStaticButton.y - current_radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		
		vticesArray[11+numberOfVtices_forOneButtonSilouhette].x = topRightCornerOfStaticButton.x;
		vticesArray[11+numberOfVtices_forOneButtonSilouhette].y = topRightCornerOfStaticButton.y - current_radiusOfRoundCorners;

		
		vticesArray[12+numberOfVtices_forOneButtonSilouhette].x = bottomRightCornerOfStaticButton.x;
		vticesArray[12+numberOfVtices_forOneButtonSilouhette].y = bottomRightCornerOfStaticButton.y + current_radiusOfRoundCorners;
		
		vticesArray[13+numberOfVtices_forOneButtonSilouhette].x = bottomRightCornerOfStaticButton.x - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		vticesArray[13+numberOfVtices_forOneButtonSilouhette].y = bottomRightCornerOfStaticButton.y + current_radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		
		vticesArray[14+numberOfVtices_forOneButtonSilouhette].x = bottomRightCornerOfStaticButton.x - current_radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
		vticesArray[14+numberOfVtices_forOneButtonSilouhette].y = bottomRightCornerOfStaticButton.y + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
		
		vticesArray[15+numberOfVtices_forOneButtonSilouhette].x = bottomRightCornerOfStaticButton.x - current_radiusOfRoundCorners;
		vticesArray[15+numberOfVtices_forOneButtonSilouhette].y = bottomRightCornerOfStaticButton.y;
		
		
		
		
	}
	//#####################
}
