/*
 * Draws an animated overlay over a pool of screen quads. A quad takes its x/y corners from the
 * stage's flying-objects quad mesh when CopyVtexesToHere is called for it, and its uv2 coordinates
 * step through a 97-frame atlas at a per-quad speed. The constructor builds everything in a fixed
 * order: animation state, then the atlas cell table, then the mesh arrays, then the Unity mesh and
 * GameObject, because each step reads what the step before it filled. Each frame the caller runs
 * Ggf_iterateAnim, places or hides quads with CopyVtexesToHere or Set_oneQuadOffscreen, and then
 * calls UpdateMesh to push the arrays into the mesh. Quad index i owns vertices 4i..4i+3 in every
 * per-vertex array and entry i in every per-quad array.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Assertions;

/// <summary>
/// This is a plain class, not a MonoBehaviour, so Unity calls none of its methods by itself; every
/// update has to come from outside code.
/// </summary>
public class WhiteballCoatingAnim_mesh {

	//mesh-motherstuff:
	public GameObject meshObject;
	private Mesh mesh;
	private MeshFilter meshFilter;
	/// <summary>
	/// Working copy of vertex positions, four per quad. Edits reach the rendered mesh only when
	/// UpdateMesh assigns this array. After setup only x and y are written, so every vertex keeps z
	/// = vtexParkingPos.z, which is 0 in the object's local space.
	/// </summary>
	public Vector3[] vticesArray;
	/// <summary>
	/// Filled once with six indices per quad and never changed afterward.
	/// </summary>
	private int[] trisArray;
	private Vector3[] normalsArray;
	private Bounds bounds;
	
	//uv-stuff:
	private Vector2[] uvArray; //technically useless, as we let our shader calc the uvs
	private Vector2[] uv2Array; //here we store what frame and on which grid-spot (what uv-position) lies this frame in the 'secondMap'
	private Vector2[] uv3Array; //here we store if this frame is using the RG or BA channel when selecting its part from 'secondMap'
	
	//quad-stuff:
	private int numberOfQuads; //tells us how many meshes <quads> we want to create for the mesh <quadMagazineMesh>
	private int numberOfVtices; /* = 4 * numberOfQuads */
	private int numberOfTris; //is there only for ease of use in the code. If you want its content, think of it as = 2 * numberOfQuads
	
	/// <summary>
	/// Set by Set_animFrame_onUV3 whenever any quad moves between the RG and BA halves of the frame
	/// list. UpdateMesh clears it after uploading uv3Array, so uv3 is sent again only on calls
	/// where it changed.
	/// </summary>
	private bool atLeastOneQuadChangedHisTexToOtherColorChannels_sinceLastUpdate;
	
	//texPosition-stuff:
	private Vector3 vtexParkingPos = new Vector3(0, 0, 0);
	
	//animation-stuff:
	private int numberOfFramesOnRGChannel = 49;
	/// <summary>
	/// Must stay at or below 98. The BA frames copy table entry frame − 49, and only entries 0..48
	/// are filled by hand, so frame 98 would copy an entry that was never set.
	/// </summary>
	private int numberOfFrames = 97;
	/// <summary>
	/// Float counterpart of numberOfFrames. Ggf_iterateAnim adds or subtracts it from the float
	/// progress when the rounded index wraps.
	/// </summary>
	private float numberOfFrames_asFloat;
	/// <summary>
	/// Width and height of one atlas cell in 0..1 uv units, set in Calc_uvGridPositionsOfTheFrames.
	/// </summary>
	private float extendOfOneFrameOnThe0to1TexAtlas;
	
		/// <summary>
		/// Per quad: the frame whose cell is currently written into uv2Array. It is compared with
		/// the new rounded progress so that uv2 is rewritten only when the frame actually changes.
		/// </summary>
		private int[] currentFrameOnUVMap;
		/// <summary>
		/// Per frame: which channel pair the frame uses. The entry is true for every index below
		/// numberOfFramesOnRGChannel.
		/// </summary>
		private bool[] channelsThatFramesUse_trueMeansRG_falseMeansBA;
			/// <summary>
			/// Per quad: the channel pair currently written into uv3Array. It starts false for
			/// every quad, which differs from frame 0's true, so the initial
			/// Set_animFrame_onUV2andGgfUV3(quad, 0) always writes uv3 and raises the change flag.
			/// </summary>
			private bool[] currentlyUsedChannels_trueMeansRG_falseMeansBA;
			/// <summary>
			/// Per quad: the unrounded frame position. It gains animSpeed on each visible step, and
			/// the wrap in Ggf_iterateAnim keeps its rounded value inside 0..96.
			/// </summary>
			private float[] currentAnimProgress_asFloat;
			private int[] currentAnimProgress_roundedToAFrameIndex;
		/// <summary>
		/// Per quad: the step added to the progress on each Ggf_iterateAnim call. It is drawn once
		/// in Init_animation and never changed.
		/// </summary>
		private float[] animSpeed;
	
	//constructor:
	public WhiteballCoatingAnim_mesh(int given_numberOfQuads) {
		// GameObject.Find returns null when no active object has that name, and the next line
		// would then throw. The scene must contain scriptHolder with a Main_Script_LandeVel before
		// this class is built.
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		
		numberOfQuads = given_numberOfQuads;
		
		// The order matters. Init_animation sizes the per-quad arrays, and
		// Calc_uvGridPositionsOfTheFrames fills the cell tables; FillMeshArraysInitially reads
		// both through Set_animFrame_onUV2andGgfUV3. ConfigureMeshInitially needs main_script and
		// a stage whose flyingObjects_quadMagazineMesh already exists.
		Init_animation();
		Calc_uvGridPositionsOfTheFrames();
		
		ConstructMeshComponents();
		FillMeshArraysInitially();
		ConfigureMeshInitially();
	}
	
	//init animation:
			private void Init_animation() {
				numberOfFrames_asFloat = MyMath.int_to_float_1multiplier * numberOfFrames;
				
				currentFrameOnUVMap = new int[numberOfQuads];
				
				// Marks frames 0..48 as RG and frames 49..96 as BA. Set_animFrame_onUV2andGgfUV3
				// compares against this to decide whether uv3 must change.
				channelsThatFramesUse_trueMeansRG_falseMeansBA = new bool[numberOfFrames];
				for(int anim=0; anim<numberOfFramesOnRGChannel; anim++) {
					channelsThatFramesUse_trueMeansRG_falseMeansBA[anim] = true;
				}
				for(int anim=numberOfFramesOnRGChannel; anim<numberOfFrames; anim++) {
					channelsThatFramesUse_trueMeansRG_falseMeansBA[anim] = false;
				}
				
				currentlyUsedChannels_trueMeansRG_falseMeansBA = new bool[numberOfQuads];
				
				currentAnimProgress_asFloat = new float[numberOfQuads];
				currentAnimProgress_roundedToAFrameIndex = new int[numberOfQuads];
				
				animSpeed = new float[numberOfQuads];
				// Seeded with the constant 9321 rather than with anything time-based, and it draws
				// one value per quad in index order.
				detRandomGenerator = new DeterministicRandomGenerator_viaLinCongruence();
				detRandomGenerator.Init_float0to1Generator(9321);
				// minAnimSpeed and maxAnimSpeed are field initializers, which run before the
				// constructor body. They therefore already hold -0.03 and -0.1 here even though
				// they are declared below. The span is -0.1 − (-0.03) = -0.07.
				animSpeedSpan_fromMinToMax = maxAnimSpeed-minAnimSpeed;
				for(int quad=0; quad<numberOfQuads; quad++) {
					// For a draw r in 0..1 the speed is -0.03 − 0.07r, so it lies between -0.03
					// and -0.1 and progress always moves downward. A quad needs from 10 to about
					// 33 visible steps to change frame; r = 0.5, for example, gives -0.065.
					animSpeed[quad] = minAnimSpeed + animSpeedSpan_fromMinToMax * detRandomGenerator.Get_Random0to1();
				}
			}
			private float maxAnimSpeed = -0.1f;
			private float minAnimSpeed = -0.03f;
			private DeterministicRandomGenerator_viaLinCongruence detRandomGenerator;
			private float animSpeedSpan_fromMinToMax;
	
	//Construct Mesh-Stuff:
		private void ConstructMeshComponents() {
			// The GameObject is created here, but it gets its components and position only in
			// ConfigureMeshInitially.
			meshObject = new GameObject ("Whiteball Coating Anim_mesh");
			mesh = new Mesh ();
			
			// Each quad has four unshared vertices and two triangles: 100 quads give 400 vertices
			// and 600 indices. Unity's default 16-bit index format caps a mesh at 65535 vertices,
			// which is 16383 quads.
			numberOfVtices = 4 * numberOfQuads;
			numberOfTris = 2 * numberOfQuads;
			
			vticesArray = new Vector3[(numberOfVtices)];
			normalsArray = new Vector3[(numberOfVtices)];
			
			uvArray = new Vector2[(numberOfVtices)]; //technically useless, as we let our shader calc the uvs
			uv2Array = new Vector2[(numberOfVtices)];
			uv3Array = new Vector2[(numberOfVtices)];
			
			trisArray = new int[3*numberOfTris];
		}
		
		private void FillMeshArraysInitially() {
			FillVticesArrayInitially();
			FillTrisArrayInitially();
			FillNormalsArrayInitially();
			
			FillUVArrayInitially();
			FillUV2And3ArrayInitially();
		}
		private void FillVticesArrayInitially() {
			// Runs over all 4N vertices, not over quads, and puts every vertex at the parking
			// point so all quads start invisible.
			for(int quad=0; quad<numberOfVtices; quad++) {
				vticesArray[quad].x = vtexParkingPos.x;
				vticesArray[quad].y = vtexParkingPos.y;
				vticesArray[quad].z = vtexParkingPos.z;
			}
			//these vertices tell us absolutly nothing about their texture, so our shader may color them through how it likes; we'll only use alpha
		}
		private void FillTrisArrayInitially() {
			for(int quad=0; quad<numberOfQuads; quad++) { //here we connect three neighbouring (and ascending) vertices to one triangle: they require to be ascending in an anticlockwise way. two triangles are always creating a rectangle this way
				// Quad q uses corners 4q..4q+3. With the uv corner order used in this class (0
				// left-bottom, 1 right-top, 2 right-bottom, 3 left-top), triangles 0-1-2 and 0-3-1
				// share the 0–1 diagonal. For q = 2 the indices are 8,9,10,8,11,9.
				trisArray[0+quad*6] = 4*quad; //             twoTris:
				trisArray[1+quad*6] = 4*quad+1; //             _______   ____
				trisArray[2+quad*6] = 4*quad+2; //             |    /     /|
				trisArray[3+quad*6] = 4*quad; //               |   /     / |
				trisArray[4+quad*6] = 4*quad+3; //             |  /     /  |
				trisArray[5+quad*6] = 4*quad+1; //             | /     /   |
			} //                                             |/     /____|
			//these triangles are viewed from z=-10, where 0;0 is in the middle of the screen and 1 pixel is also one manipulation-unit (so coordinates like 50;3.4 are possible too)
			//theirfor you see in 2D according to its x,y-coordinates - which are completly separate from the z-coordinates.
			//therefor the Z-Position of your camera don't have to be exactly -10, -20 will also work - it just has to be in front of your mesh
		}
		private void FillNormalsArrayInitially() {
			for(int quad=0; quad<numberOfVtices; quad++) {
				normalsArray[quad] = new Vector3(0, 0, -1); //We look at our 2D-Mesh from 10 in front of our mesh: the title of our mesh would it be able to see us would only contione the mini-punkt equal to its z-orientation - so its [0,0,-1]
			}
		}
		private void FillUVArrayInitially() {
			for(int quad=0; quad<numberOfQuads; quad++) {
				// Every quad gets the same bottom-right cell, column 6 and row 6. The edges come
				// from Calc_uvGridPositionsOfTheFrames, which therefore has to run first.
				uvArray[4*quad].x = uv_xPos_endCol5_isStartCol6;
				uvArray[4*quad].y = uv_yPos_line6Bottom;
				
				uvArray[4*quad+1].x = uv_xPos_endCol6;
				uvArray[4*quad+1].y = uv_yPos_line5Bottom_isLine6Top;
				
				uvArray[4*quad+2].x = uv_xPos_endCol6;
				uvArray[4*quad+2].y = uv_yPos_line6Bottom;
				
				uvArray[4*quad+3].x = uv_xPos_endCol5_isStartCol6;
				uvArray[4*quad+3].y = uv_yPos_line5Bottom_isLine6Top;
			}
			//these uvs will not be used - seriously. They will all vanish before any rendering happens on our shader as we calc the uv dynamically there.
			//but nevertheless we need these values. As the shader (or the mesh renderer or something) needs to know how big the bitmap is that it's using as the texture of our mesh
			//The other option for us would it be to create a material and set its texture, then attach the material to the mesh
			//But that is way dirtier coding as it distributes the needed information in a way I dont like to over more than one source. 
		}
		private void FillUV2And3ArrayInitially() {
			for(int quad=0; quad<numberOfQuads; quad++) {
				// Sets frame 0 for every quad, which also initialises uv3 through the channel
				// mismatch described at currentlyUsedChannels.
				Set_animFrame_onUV2andGgfUV3(quad, 0);
			}
		}
		
		private void ConfigureMeshInitially() {
			mesh.MarkDynamic(); //this tells unity that our mesh will change, so unity is able to optimize its treatment of our mesh
			mesh.vertices = vticesArray;
			mesh.triangles = trisArray;
			mesh.normals = normalsArray;
			mesh.uv = uvArray;
			mesh.uv2 = uv2Array;
			mesh.uv3 = uv3Array;
		
			// Every vertex is still at the parking point, so the computed bounds are centred at
			// the local origin. Only the size is replaced, giving a 1×1×1 box wherever the quads
			// later move, since UpdateMesh never calls RecalculateBounds.
			bounds = mesh.bounds; //the game uses physics, thats why we need to set a size for our whole mesh - it's our size to be able to collide. Usually you would like to extend it a bit.
			bounds.size = new Vector3(1, 1, 1);
			mesh.bounds = bounds;
			
			// The x/y come from the source quad mesh's object, so vertex x/y values copied from
			// that mesh are measured from the same position. The z comes from the stage's coating
			// depth.
			meshObject.transform.position = new Vector3(main_script.stage.flyingObjects_quadMagazineMesh.meshObject.transform.position.x, 
														main_script.stage.flyingObjects_quadMagazineMesh.meshObject.transform.position.y, 
														main_script.stage.zPos_whiteBallCoating); //we don't change our meshes Z-Position but we would still like to use the according method to set the initial position. The Z-Coords are reserved for our camera
			meshObject.AddComponent<MeshFilter>(); //will look for the attached components
			meshObject.AddComponent<MeshRenderer>();
			meshObject.GetComponent<MeshRenderer>().material = main_script.stage.materials.whiteBall_4colorOn2Pos;
			meshObject.GetComponent<MeshRenderer>().shadowCastingMode = ShadowCastingMode.Off;
			meshObject.GetComponent<MeshRenderer>().receiveShadows = false;
			meshFilter = meshObject.GetComponent<MeshFilter>();
			
			meshFilter.mesh = mesh;
		}
	
	//may be triggered each frame:
	public void UpdateMesh() {
		// The mesh picks up edits to vticesArray and uv2Array only when they are assigned again
		// here. This call must therefore follow Ggf_iterateAnim and any CopyVtexesToHere or
		// Set_oneQuadOffscreen calls made in the same frame.
		mesh.vertices = vticesArray;
		
		mesh.uv2 = uv2Array;
		
		// uv3 changes only when a quad crosses between frames 48 and 49 or wraps between 96 and 0,
		// so most calls skip this upload.
		if(atLeastOneQuadChangedHisTexToOtherColorChannels_sinceLastUpdate==true) {
			mesh.uv3 = uv3Array;
			atLeastOneQuadChangedHisTexToOtherColorChannels_sinceLastUpdate=false;
		}
	}
	//mesh-proceedings:
		private void Set_animFrame_onUV2andGgfUV3(int concernedQuad, int frameIndex) {
			// Records the frame so Ggf_iterateAnim can skip quads whose rounded progress has not
			// moved.
			currentFrameOnUVMap[concernedQuad] = frameIndex;
			// Writes the four corners from the per-frame edge tables in the same corner order as
			// uvArray. For frame 10 (column 3, row 1, cell size e) that gives left 3e, right 4e,
			// top 1−e and bottom 1−2e.
			uv2Array[4*concernedQuad].x = uv_xPos_ofLeftEdge_perFrame[frameIndex];
			uv2Array[4*concernedQuad].y = uv_yPos_ofBottomEdge_perFrame[frameIndex];
			
			uv2Array[4*concernedQuad+1].x = uv_xPos_ofRightEdge_perFrame[frameIndex];
			uv2Array[4*concernedQuad+1].y = uv_yPos_ofTopEdge_perFrame[frameIndex];
			
			uv2Array[4*concernedQuad+2].x = uv_xPos_ofRightEdge_perFrame[frameIndex];
			uv2Array[4*concernedQuad+2].y = uv_yPos_ofBottomEdge_perFrame[frameIndex];
			
			uv2Array[4*concernedQuad+3].x = uv_xPos_ofLeftEdge_perFrame[frameIndex];
			uv2Array[4*concernedQuad+3].y = uv_yPos_ofTopEdge_perFrame[frameIndex];
			
			// uv3 is rewritten only when the quad's current channel pair differs from that of the
			// new frame, which keeps uv3 uploads in UpdateMesh rare.
			if(currentlyUsedChannels_trueMeansRG_falseMeansBA[concernedQuad] != channelsThatFramesUse_trueMeansRG_falseMeansBA[frameIndex]) {
				Set_animFrame_onUV3(concernedQuad, frameIndex);
			}
		}
		
		private void Set_animFrame_onUV3(int concernedQuad, int frameIndex) {
			// Storing the new channel first makes the next comparison in
			// Set_animFrame_onUV2andGgfUV3 come out equal until the quad crosses again.
			currentlyUsedChannels_trueMeansRG_falseMeansBA[concernedQuad] = channelsThatFramesUse_trueMeansRG_falseMeansBA[frameIndex];
			atLeastOneQuadChangedHisTexToOtherColorChannels_sinceLastUpdate=true;
			
			
			
			// RG frames (0..48) get (1,0) on all four vertices and BA frames (49..96) get (0,1).
			// This test uses the frame index directly and matches channelsThatFramesUse for every
			// index.
			if(frameIndex<numberOfFramesOnRGChannel) {
				uv3Array[4*concernedQuad].x = 1;
				uv3Array[4*concernedQuad].y = 0;
									
				uv3Array[4*concernedQuad+1].x = 1;
				uv3Array[4*concernedQuad+1].y = 0;
									
				uv3Array[4*concernedQuad+2].x = 1;
				uv3Array[4*concernedQuad+2].y = 0;
									
				uv3Array[4*concernedQuad+3].x = 1;
				uv3Array[4*concernedQuad+3].y = 0;
			}
			else {
				uv3Array[4*concernedQuad].x = 0;
				uv3Array[4*concernedQuad].y = 1;
									
				uv3Array[4*concernedQuad+1].x = 0;
				uv3Array[4*concernedQuad+1].y = 1;
									
				uv3Array[4*concernedQuad+2].x = 0;
				uv3Array[4*concernedQuad+2].y = 1;
									
				uv3Array[4*concernedQuad+3].x = 0;
				uv3Array[4*concernedQuad+3].y = 1;
			}
		}
		
	//next methods happen per frame:
	public void Ggf_iterateAnim() {
		// Only quads that the source quad mesh flags as on screen advance; the others keep their
		// progress and frame until they reappear. quadIsOnScreen_array must have at least
		// numberOfQuads entries.
		for(int quad=0; quad<numberOfQuads; quad++) {
			
			if(main_script.stage.flyingObjects_quadMagazineMesh.quadIsOnScreen_array[quad]==true) {
				currentAnimProgress_asFloat[quad] = currentAnimProgress_asFloat[quad] + animSpeed[quad];
				
				// Mathf.RoundToInt rounds to the nearest integer with halves going to even, so the
				// index changes once progress crosses a half. At speed -0.1 from 0, progress is
				// about -0.6 after six steps, which gives -1.
				currentAnimProgress_roundedToAFrameIndex[quad] = Mathf.RoundToInt(currentAnimProgress_asFloat[quad]);
				
				// Reached when progress rounds to 97 or more. The index then drops to 0, and the
				// float progress is pulled back by numberOfFrames_asFloat.
				if(currentAnimProgress_roundedToAFrameIndex[quad]>=numberOfFrames) {
					currentAnimProgress_asFloat[quad] = currentAnimProgress_asFloat[quad]-numberOfFrames_asFloat;
					currentAnimProgress_roundedToAFrameIndex[quad] = currentAnimProgress_roundedToAFrameIndex[quad]-numberOfFrames;
				}
				// The usual wrap with these negative speeds: a rounded -1 becomes index 96. The
				// animation therefore runs backward and jumps from frame 0 to 96, which also
				// switches that quad from RG to BA.
				if(currentAnimProgress_roundedToAFrameIndex[quad]<0) {
					currentAnimProgress_asFloat[quad] = currentAnimProgress_asFloat[quad]+numberOfFrames_asFloat;
					currentAnimProgress_roundedToAFrameIndex[quad] = currentAnimProgress_roundedToAFrameIndex[quad]+numberOfFrames;
				}
				
				// Touches uv2 only when the frame really changes. With steps smaller than 1 the
				// index moves by at most one frame per call.
				if(currentAnimProgress_roundedToAFrameIndex[quad]!=currentFrameOnUVMap[quad]) {
					Set_animFrame_onUV2andGgfUV3(quad, currentAnimProgress_roundedToAFrameIndex[quad]);
				}
			}
			
		}
	}
	
	
	/// <summary>
	/// Gives access to the stage for the source quad mesh, the on-screen flags, the material and
	/// the coating depth. It is set in the constructor before any other step.
	/// </summary>
	private Main_Script_LandeVel main_script;
	private GameObject scriptHolder;
	
	/// <summary>
	/// Copies only x and y of quad concernedQuad's four vertices from the same indices in the
	/// stage's flyingObjects_quadMagazineMesh. Both meshes must use the four-vertices-per-quad
	/// layout, and concernedQuad must be below numberOfQuads. z keeps the parking value, and the
	/// change shows after the next UpdateMesh.
	/// </summary>
	public void CopyVtexesToHere(int concernedQuad) {
		vticesArray[4*concernedQuad].x = main_script.stage.flyingObjects_quadMagazineMesh.vticesArray[4*concernedQuad].x;
		vticesArray[4*concernedQuad].y = main_script.stage.flyingObjects_quadMagazineMesh.vticesArray[4*concernedQuad].y;
					
		vticesArray[4*concernedQuad+1].x = main_script.stage.flyingObjects_quadMagazineMesh.vticesArray[4*concernedQuad+1].x;
		vticesArray[4*concernedQuad+1].y = main_script.stage.flyingObjects_quadMagazineMesh.vticesArray[4*concernedQuad+1].y;
					
		vticesArray[4*concernedQuad+2].x = main_script.stage.flyingObjects_quadMagazineMesh.vticesArray[4*concernedQuad+2].x;
		vticesArray[4*concernedQuad+2].y = main_script.stage.flyingObjects_quadMagazineMesh.vticesArray[4*concernedQuad+2].y;
					
		vticesArray[4*concernedQuad+3].x = main_script.stage.flyingObjects_quadMagazineMesh.vticesArray[4*concernedQuad+3].x;
		vticesArray[4*concernedQuad+3].y = main_script.stage.flyingObjects_quadMagazineMesh.vticesArray[4*concernedQuad+3].y;
	}
	/// <summary>
	/// Moves the quad's four vertices onto the parking point's x/y so it covers no area. Like
	/// CopyVtexesToHere it only edits vticesArray and needs UpdateMesh to show.
	/// </summary>
	public void Set_oneQuadOffscreen(int concernedQuad) {
		vticesArray[4*concernedQuad].x = vtexParkingPos.x;
		vticesArray[4*concernedQuad].y = vtexParkingPos.y;
					
		vticesArray[4*concernedQuad+1].x = vtexParkingPos.x;
		vticesArray[4*concernedQuad+1].y = vtexParkingPos.y;
					
		vticesArray[4*concernedQuad+2].x = vtexParkingPos.x;
		vticesArray[4*concernedQuad+2].y = vtexParkingPos.y;
					
		vticesArray[4*concernedQuad+3].x = vtexParkingPos.x;
		vticesArray[4*concernedQuad+3].y = vtexParkingPos.y;
	}
	
	
	
	
	
	//atlasTexturePosition:
		private void Calc_uvGridPositionsOfTheFrames() {
			// Seven cells of 0.14257812 span about 0.998 of the texture. The grid therefore stops
			// just short of u = 1 on the right, and its bottom edge sits at about v = 0.002.
			extendOfOneFrameOnThe0to1TexAtlas = 0.14257812f;
			
			uv_xPos_startCol0 = 0;
			// Column edges run from left to right: column c spans c·e to (c+1)·e.
			uv_xPos_endCol0_isStartCol1 = extendOfOneFrameOnThe0to1TexAtlas;
			uv_xPos_endCol1_isStartCol2 = 2*extendOfOneFrameOnThe0to1TexAtlas;
			uv_xPos_endCol2_isStartCol3 = 3*extendOfOneFrameOnThe0to1TexAtlas;
			uv_xPos_endCol3_isStartCol4 = 4*extendOfOneFrameOnThe0to1TexAtlas;
			uv_xPos_endCol4_isStartCol5 = 5*extendOfOneFrameOnThe0to1TexAtlas;
			uv_xPos_endCol5_isStartCol6 = 6*extendOfOneFrameOnThe0to1TexAtlas;
			uv_xPos_endCol6 = 7*extendOfOneFrameOnThe0to1TexAtlas;
			
			// Rows are counted from the top: row r spans from 1−r·e down to 1−(r+1)·e, because v =
			// 1 is the top of the texture in uv space.
			uv_yPos_line0Top = 1;
			uv_yPos_line0Bottom_isLine1Top = 1-extendOfOneFrameOnThe0to1TexAtlas;
			uv_yPos_line1Bottom_isLine2Top = 1-2*extendOfOneFrameOnThe0to1TexAtlas;
			uv_yPos_line2Bottom_isLine3Top = 1-3*extendOfOneFrameOnThe0to1TexAtlas;
			uv_yPos_line3Bottom_isLine4Top = 1-4*extendOfOneFrameOnThe0to1TexAtlas;
			uv_yPos_line4Bottom_isLine5Top = 1-5*extendOfOneFrameOnThe0to1TexAtlas;
			uv_yPos_line5Bottom_isLine6Top = 1-6*extendOfOneFrameOnThe0to1TexAtlas;
			uv_yPos_line6Bottom = 1-7*extendOfOneFrameOnThe0to1TexAtlas;
			
			// One entry per frame, 97 in all. Entries 0..48 are written below in row-major order,
			// and the loop at the end copies the rest.
			uv_xPos_ofLeftEdge_perFrame = new float[numberOfFrames];
			uv_xPos_ofRightEdge_perFrame = new float[numberOfFrames];
			
			uv_yPos_ofBottomEdge_perFrame = new float[numberOfFrames];
			uv_yPos_ofTopEdge_perFrame = new float[numberOfFrames];
			
			
			// Counter for the hand-written entries; after the 49th entry it equals
			// numberOfFramesOnRGChannel.
			currentIndexForArrayInit = 0;
			
			
				// Frame f takes column f mod 7 and row f / 7. Frames 0..6 fill the top row from
				// left to right, 7..13 the next row, and so on up to frame 48 at column 6, row 6.
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_startCol0;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				currentIndexForArrayInit++;
				
				// Row 1 starts at frame 7, again from column 0.
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_startCol0;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line0Bottom_isLine1Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_startCol0;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line1Bottom_isLine2Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_startCol0;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line2Bottom_isLine3Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_startCol0;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line3Bottom_isLine4Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_startCol0;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line4Bottom_isLine5Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_startCol0;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line6Bottom;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol0_isStartCol1;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line6Bottom;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol1_isStartCol2;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line6Bottom;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol2_isStartCol3;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line6Bottom;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol3_isStartCol4;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line6Bottom;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol4_isStartCol5;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line6Bottom;
				currentIndexForArrayInit++;
				
				uv_xPos_ofLeftEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol5_isStartCol6;
				uv_xPos_ofRightEdge_perFrame[currentIndexForArrayInit] = uv_xPos_endCol6;
				
				uv_yPos_ofTopEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line5Bottom_isLine6Top;
				uv_yPos_ofBottomEdge_perFrame[currentIndexForArrayInit] = uv_yPos_line6Bottom;
				currentIndexForArrayInit++;
				
				// Each BA frame reuses the cell of frame − 49, so frame 49 shows cell 0 and frame
				// 96 shows cell 47 (column 5, row 6). Cell 48 is reached only by RG frame 48.
				for(int frame=numberOfFramesOnRGChannel; frame<numberOfFrames; frame++) {
					uv_xPos_ofLeftEdge_perFrame[frame] = uv_xPos_ofLeftEdge_perFrame[frame-numberOfFramesOnRGChannel];
					uv_xPos_ofRightEdge_perFrame[frame] = uv_xPos_ofRightEdge_perFrame[frame-numberOfFramesOnRGChannel];
					uv_yPos_ofTopEdge_perFrame[frame] = uv_yPos_ofTopEdge_perFrame[frame-numberOfFramesOnRGChannel];
					uv_yPos_ofBottomEdge_perFrame[frame] = uv_yPos_ofBottomEdge_perFrame[frame-numberOfFramesOnRGChannel];
				}
			
		}
		
			/// <summary>
			/// Shared cell edges, computed once in Calc_uvGridPositionsOfTheFrames. Besides the
			/// frame tables, FillUVArrayInitially reads the column 6 and row 6 edges.
			/// </summary>
			private float uv_xPos_startCol0;
			private float uv_xPos_endCol0_isStartCol1;
			private float uv_xPos_endCol1_isStartCol2;
			private float uv_xPos_endCol2_isStartCol3;
			private float uv_xPos_endCol3_isStartCol4;
			private float uv_xPos_endCol4_isStartCol5;
			private float uv_xPos_endCol5_isStartCol6;
			private float uv_xPos_endCol6;
			
			private float uv_yPos_line0Top;
			private float uv_yPos_line0Bottom_isLine1Top;
			private float uv_yPos_line1Bottom_isLine2Top;
			private float uv_yPos_line2Bottom_isLine3Top;
			private float uv_yPos_line3Bottom_isLine4Top;
			private float uv_yPos_line4Bottom_isLine5Top;
			private float uv_yPos_line5Bottom_isLine6Top;
			private float uv_yPos_line6Bottom;
			
			/// <summary>
			/// Per-frame edge tables indexed by frame 0..96 and read by
			/// Set_animFrame_onUV2andGgfUV3.
			/// </summary>
			private float[] uv_xPos_ofLeftEdge_perFrame;
			private float[] uv_xPos_ofRightEdge_perFrame;
			
			private float[] uv_yPos_ofBottomEdge_perFrame;
			private float[] uv_yPos_ofTopEdge_perFrame;
		
			private int currentIndexForArrayInit;
	
	
}
