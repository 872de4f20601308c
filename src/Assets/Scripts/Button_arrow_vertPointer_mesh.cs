using UnityEngine;

public class ButtonArrow_vertPointer_mesh {

	public GameObject meshObject;
	Mesh mesh;
	MeshFilter meshFilter;
	public Vector3[] vticesArray;
	int[] trisArray;
	Vector3[] normalsArray;
	Bounds bounds;

	int numberOfVtices = 3;
	int numberOfTris = 1;

	//data transfer

	Vector3 vtexParkingPos_atZero = new Vector3(0f, 0f, 0f);
	float maxHub_ofButtonTipAnim_as0to1_fromPointerLength = 0.2f; //the highlight is always just a flashing outwards movement of 4 mesh tiangles soes that highlit tip of button is hub by this percentage

	//init values from constructor
	int anim_duration_asIterations_adjustingAnimSpeed = 50; //should be not significantly beneath menu setting default of 25, but has to be relative to scrollspeed
	//faster scroll speed calls for higher duration count until framecount surpasses it as proper animatin stop condition, slower
	//scrollspeed that leads to this mechanism not working if, at scrollspeed, only 25 Iterations are needed to complete 'disappearing'

	//init values that have to be adjusted to get an appealing mesh shape
	float halfWidthOfBaseLine_inNonAnimState = 0.025f; //this is the x distance from a triangles tips x value to the next triangel base endpoints shared x value
		//this speed just has to rise with upscaling of earth
	float maxHub_ofBaseLineAnim = 0.005f; // is added to 'halfWidthOfBaseLine_inNonAnimState' at max, which is at the middle of the animations duration

	//init values that become implied
	Vector2 posToPointTo;
	float baseline_asYPos;

	//vars that change per button per frame
	int progress_ofAnim_asIterations;
	float current_progressOfAnim_0to1butOvershooting;
	Main_Script_LandeVel.side sideToWhichPointer_isPointing;
	float current_hub0to1_ofAnim;
	float current_hubOfBaseLineAnim;
	float maxHub_ofButtonTipAnim;

	//ext pointers
	GameObject scriptHolder;
	Main_Script_LandeVel main_script;

	//methods
	public ButtonArrow_vertPointer_mesh () {
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		ConstructMeshComponents();
		FillMeshArraysInitially();
		ConfigureMeshInitially();
	}

	public void UpdateMesh () {
		Recalc_vtexPositions_accordingToAnimProgress();
		mesh.vertices = vticesArray;
	}

	void ConstructMeshComponents () {
		meshObject = new GameObject("buttonArrowPointer mesh");
		mesh = new Mesh();
		vticesArray = new Vector3[numberOfVtices];
		normalsArray = new Vector3[numberOfVtices];
		trisArray = new int[3 * numberOfTris];
	}

	void FillMeshArraysInitially () {
		FillVticesArrayInitially(); //since the mesh array will be altered at each frame, they have to exist from the first frame
		FillTrisArrayInitially(); //is only filled here
		FillNormalsArrayInitially(); //is only filled here
	}

	void FillVticesArrayInitially () {
		for (int vtexIndex = 0; vtexIndex < numberOfVtices; vtexIndex ++) {
			vticesArray[vtexIndex].x = vtexParkingPos_atZero.x;
			vticesArray[vtexIndex].y = vtexParkingPos_atZero.y;
			vticesArray[vtexIndex].z = vtexParkingPos_atZero.z;
		}
	}

	void FillTrisArrayInitially () {
		trisArray[0] = 0;
		trisArray[1] = 1;
		trisArray[2] = 2;
	}

	void FillNormalsArrayInitially () {
		for (int vtexIndex = 0; vtexIndex < numberOfVtices; vtexIndex ++) {
			normalsArray[vtexIndex] = new Vector3(0f,0f,-1f); //pointind toards -1f for proper shading
		}
	}

	void ConfigureMeshInitially () {
		mesh.MarkDynamic(); //mesh is of course constantly altered from this point on
		mesh.vertices = vticesArray;
		mesh.triangles = trisArray;
		mesh.normals = normalsArray;
		bounds = mesh.bounds;
		bounds.size = new Vector3(
			//earthboard current orthosize constant does not change in z-direction, so 1f in z would be enough, but then overlap with other objects which are at z -500 and under can lead to wrong shading
			1f,
			1f,
			1f
			);
		mesh.bounds = bounds;
		meshObject.transform.position = new Vector3( //is essentially the parkingpos of mesh
			Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.y, Main_Script_LandeVel.parkingPosAtMinusTen.z
			);
		meshObject.AddComponent<MeshFilter>();
		meshObject.AddComponent<MeshRenderer>();
		meshObject.GetComponent<MeshRenderer>().material = 
			main_script.stage.materials.podiumMesh;
		meshObject.GetComponent<MeshRenderer>().shadowCastingMode =
			UnityEngine.Rendering.ShadowCastingMode.Off;
		meshObject.GetComponent<MeshRenderer>().receiveShadows = false;
		meshFilter = meshObject.GetComponent<MeshFilter>();
		meshFilter.mesh = mesh;

	}

	public void Init_anim_and_pointerShape (
			Vector2 given_posToPointTo,
			float yPos_thatWillBeUsedAsBaseline
			)
	{
		//value transfers first
		posToPointTo = given_posToPointTo;
		baseline_asYPos = yPos_thatWillBeUsedAsBaseline;

		//value transfers on vtices level
		progress_ofAnim_asIterations = 0; //this has to be reset to zero, since the button graphics are just loose threads that dont rely on continiously looping time values
		maxHub_ofButtonTipAnim = maxHub_ofButtonTipAnim_as0to1_fromPointerLength *
			MyMath.Abs(given_posToPointTo.y - yPos_thatWillBeUsedAsBaseline);

		//fill base-vtices at buttoms pos
		vticesArray[0].x = posToPointTo.x;
		vticesArray[1].y = baseline_asYPos;
		vticesArray[2].y = baseline_asYPos;
		//fill baseline vices jot horizontal pos, since they should just be the width of the animation triangles eventually pointing towards a button
		//exact pos is determined at 'Recalc_vtexPositions_accordingToAnimProgress()'

		//determine if pointer is pointing upwards or downwards
		if (posToPointTo.y > baseline_asYPos) {
			sideToWhichPointer_isPointing = Main_Script_LandeVel.side.up;
		}
		else {
			sideToWhichPointer_isPointing = Main_Script_LandeVel.side.down;
		}
	}

	public void Iterate_anim () {
		progress_ofAnim_asIterations ++;
	}

	void Recalc_vtexPositions_accordingToAnimProgress () {
		//calculate progress ground factor values, 0 to 1 on when anim is valid and overshooting when it is finished
		current_progressOfAnim_0to1butOvershooting = MyMath.Calc_progress0to1_fromInts(progress_ofAnim_asIterations, anim_duration_asIterations_adjustingAnimSpeed);
		//and set values to pointed var in specified range
		current_hub0to1_ofAnim = MyMath.Get_jumpFlyCurve_via2DegParabola_loopingOutside0to1(current_progressOfAnim_0to1butOvershooting);
		current_hubOfBaseLineAnim = maxHub_ofBaseLineAnim * current_hub0to1_ofAnim;
		if (sideToWhichPointer_isPointing == Main_Script_LandeVel.side.up) {
			vticesArray[0].y = posToPointTo.y - maxHub_ofButtonTipAnim * current_hub0to1_ofAnim;
			vticesArray[1].x = posToPointTo.x + halfWidthOfBaseLine_inNonAnimState + current_hubOfBaseLineAnim;
			vticesArray[2].x = posToPointTo.x - halfWidthOfBaseLine_inNonAnimState - current_hubOfBaseLineAnim;
		}
		else {
			vticesArray[0].y = posToPointTo.y + maxHub_ofButtonTipAnim * current_hub0to1_ofAnim;
			vticesArray[1].x = posToPointTo.x - halfWidthOfBaseLine_inNonAnimState - current_hubOfBaseLineAnim;
			vticesArray[2].x = posToPointTo.x + halfWidthOfBaseLine_inNonAnimState + current_hubOfBaseLineAnim;
		}
	}

	
}
