using UnityEngine;

// the trail a swiping finger symbol draws: a tapered stripe from the swipe's start (its tail, thin) to the finger (its head, wide)
public class SwipeAnimTrailMesh {

	private GameObject meshObject;
	private Mesh mesh;
	private MeshFilter meshFilter;
	private Vector3[] vticesArray;
	private Vector2[] uvArray;
	private int[] trisArray;
	private Vector3[] normalsArray;
	private Bounds bounds;

	private float widthAtTail;
	private float widthAtHead;
	private float zPos;
	private Vector2 tailPos;
	private Vector2 headPos;


	public SwipeAnimTrailMesh(Material given_material, float given_widthAtTail, float given_zPos){
		widthAtTail = given_widthAtTail;
		zPos = given_zPos;

		ConstructMeshComponents();
		FillMeshArraysInitially();
		ConfigureMeshInitially(given_material);
	}


	// the trail starts at the given pos, with zero length
	public void Set_onscreen(Vector2 given_tailPos, float given_widthAtHead){
		widthAtHead = given_widthAtHead;
		tailPos = given_tailPos;
		meshObject.transform.position = new Vector3(0f, 0f, zPos);
		Set_headPos(given_tailPos);
	}

	public void Set_headPos(Vector2 given_headPos){
		headPos = given_headPos;
		Set_vtexPositions();
		mesh.vertices = vticesArray;
	}

	// the head goes back to the tail: the trail has no length anymore
	public void ShrinkToInvisible(){
		Set_headPos(tailPos);
	}

	public void Set_offscreen(){
		meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
	}


	private void ConstructMeshComponents(){
		meshObject = new GameObject("SwipeAnimTrailMesh");
		mesh = new Mesh();
		vticesArray = new Vector3[4];
		uvArray = new Vector2[4];
		normalsArray = new Vector3[4];
		trisArray = new int[6];
	}

	private void FillMeshArraysInitially(){
		// 0 tail right side, 1 tail left side, 2 head right side, 3 head left side (sides seen in the direction from tail to head)
		uvArray[0] = new Vector2(0f, 0f);
		uvArray[1] = new Vector2(0f, 1f);
		uvArray[2] = new Vector2(1f, 0f);
		uvArray[3] = new Vector2(1f, 1f);

		trisArray[0] = 0; trisArray[1] = 1; trisArray[2] = 3;
		trisArray[3] = 0; trisArray[4] = 3; trisArray[5] = 2;

		for (int a = 0; a < 4; a++){
			normalsArray[a] = new Vector3(0f, 0f, -1f);
		}
	}

	private void Set_vtexPositions(){
		Vector2 direction_fromTailToHead = headPos - tailPos;
		Vector2 normalizedLeftSide;
		if (direction_fromTailToHead.magnitude > 0f){
			normalizedLeftSide = new Vector2(-direction_fromTailToHead.y, direction_fromTailToHead.x).normalized;
		}else{
			normalizedLeftSide = new Vector2(0f, 1f);
		}
		vticesArray[0] = tailPos - 0.5f * widthAtTail * normalizedLeftSide;
		vticesArray[1] = tailPos + 0.5f * widthAtTail * normalizedLeftSide;
		vticesArray[2] = headPos - 0.5f * widthAtHead * normalizedLeftSide;
		vticesArray[3] = headPos + 0.5f * widthAtHead * normalizedLeftSide;
	}

	private void ConfigureMeshInitially(Material given_material){
		mesh.MarkDynamic();
		mesh.vertices = vticesArray;
		mesh.triangles = trisArray;
		mesh.uv = uvArray;
		mesh.normals = normalsArray;

		bounds = mesh.bounds;
		bounds.size = new Vector3 (4f, 4f, 1f);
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
