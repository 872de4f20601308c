/*
 * Keeps a four-entry second UV set for a quad mesh whose x components carry alpha values, and
 * writes it to the mesh inherited from QuadTextureHolder. Each setter changes one pair of entries.
 * The including variants push the array to the mesh at once, while the excluding variants only
 * edit the array, so several can be combined before a single UpdateMeshsUV2 call.
 */
using UnityEngine;

public class QuadTextureHolderWithUV2 : QuadTextureHolder {

	private Vector2[] uv2Array;


	public QuadTextureHolderWithUV2(){

	}


	public override void Init(float given_initial_xExtent, float given_initial_yExtent, bool given_isUsedForSidescrolling, Material material, GameObject prefab, string given_name){
		base.Init(given_initial_xExtent, given_initial_yExtent, given_isUsedForSidescrolling, material, prefab, given_name);

		// Allocated after base.Init, because the following call pushes to the mesh that base.Init
		// sets up; every setter needs Init to have run first, since the array is null until then.
		uv2Array = new Vector2[4];
		Set_transparencyOfWholeQuad_viaUV2(1f);
	}


	public void Set_ceilingToAlphaValueViaUV2_includingMeshsUV2Update(float newAlphaValueOfCeiling){
		uv2Array[1].x = newAlphaValueOfCeiling;
		uv2Array[3].x = newAlphaValueOfCeiling;

		UpdateMeshsUV2();
	}

	public void Set_floorToAlphaValueViaUV2_includingMeshsUV2Update(float newAlphaValueOfFloor){
		uv2Array[0].x = newAlphaValueOfFloor;
		uv2Array[2].x = newAlphaValueOfFloor;

		UpdateMeshsUV2();
	}

	public void Set_leftWallToAlphaValueViaUV2_includingMeshsUV2Update(float newAlphaValueOfLeftWall){
		uv2Array[0].x = newAlphaValueOfLeftWall;
		uv2Array[3].x = newAlphaValueOfLeftWall;

		UpdateMeshsUV2();
	}
	
	public void Set_rightWallToAlphaValueViaUV2_includingMeshsUV2Update(float newAlphaValueOfRightWall){
		uv2Array[1].x = newAlphaValueOfRightWall;
		uv2Array[2].x = newAlphaValueOfRightWall;

		UpdateMeshsUV2();
	}


	/// <summary>
	/// The mesh keeps its own copy of the assigned array, so edits made by the excluding setters
	/// appear only after this runs.
	/// </summary>
	public void UpdateMeshsUV2(){
		mesh.uv2 = uv2Array;
	}


	public void Set_ceilingToAlphaValueViaUV2_excludingMeshsUV2Update(float newAlphaValueOfCeiling){
		uv2Array[1].x = newAlphaValueOfCeiling;
		uv2Array[3].x = newAlphaValueOfCeiling;
	}

	public void Set_floorToAlphaValueViaUV2_excludingMeshsUV2Update(float newAlphaValueOfFloor){
		uv2Array[0].x = newAlphaValueOfFloor;
		uv2Array[2].x = newAlphaValueOfFloor;
	}

	public void Set_leftWallToAlphaValueViaUV2_excludingMeshsUV2Update(float newAlphaValueOfLeftWall){
		uv2Array[0].x = newAlphaValueOfLeftWall;
		uv2Array[3].x = newAlphaValueOfLeftWall;
	}
	
	public void Set_rightWallToAlphaValueViaUV2_excludingMeshsUV2Update(float newAlphaValueOfRightWall){
		uv2Array[1].x = newAlphaValueOfRightWall;
		uv2Array[2].x = newAlphaValueOfRightWall;
	}


	/// <summary>
	/// Also fixes the y components: entries 1 and 3, the pair the ceiling setters write, get 1, and
	/// entries 0 and 2 get 0.
	/// </summary>
	public void Set_transparencyOfWholeQuad_viaUV2(float newAlphaValue){
		uv2Array[0].x = newAlphaValue;
		uv2Array[0].y = 0f;

		uv2Array[1].x = newAlphaValue;
		uv2Array[1].y = 1f;

		uv2Array[2].x = newAlphaValue;
		uv2Array[2].y = 0f;

		uv2Array[3].x = newAlphaValue;
		uv2Array[3].y = 1f;

		UpdateMeshsUV2();
	}


}
