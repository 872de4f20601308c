using UnityEngine;

public class QuadTextureHolder : MonoBehaviour {

    public GameObject quad;

    float initial_xExtent;
    float initial_yExtent;

    bool isUsedForSidescrolling;

    MeshFilter meshFilter;
    public Mesh mesh;
    Vector2[] uvArray;

    /*for applying quad-mesh sized textures to various gameobjects*/

    Vector3 currentLowLeftPos;
    Vector3 currentTopRightPos;
    Vector3 currentLowCenterPos;
    float half_xExtent;
    float half_yExtent;

    //script holder
    public GameObject scriptHolder;

    //script
    public Main_Script_LandeVel main_script;

    public virtual void Init (float given_initial_xExtent, float given_initial_yExtent, bool given_isUsedForSidescrolling, Material material, GameObject prefab, string given_name)
    {
        //scriptHolder instatiating:
         scriptHolder = GameObject.Find("scriptHolder");

        //script instatiating:
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

        initial_xExtent = given_initial_xExtent;
        initial_yExtent = given_initial_yExtent;

        isUsedForSidescrolling = given_isUsedForSidescrolling;

        quad = (GameObject)Instantiate(prefab, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
        quad.transform.localScale = new Vector3(initial_xExtent, initial_yExtent, 1);
        quad.transform.position = new Vector3(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.y, Main_Script_LandeVel.parkingPosAtMinusTen.z);
        quad.name = given_name;

        quad.AddComponent<MeshRenderer>();
        quad.GetComponent<Renderer>().material = material;

        quad.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        quad.GetComponent<MeshRenderer>().receiveShadows = false;

        meshFilter = quad.GetComponent<MeshFilter>();
        mesh = new Mesh();
        mesh = meshFilter.mesh;
        uvArray = mesh.uv;

        if (isUsedForSidescrolling)
        {
            uvArray[1].x = 2f;
            uvArray[2].x = 2f;
            uvArray[1].y = 0.97f;
            uvArray[3].y = 0.97f;
            mesh.uv = uvArray;
            meshFilter.mesh = mesh;
        }
    }

    public void Set_localScale (float given_localScaleX, float given_localScaleY, float given_localScaleZ)
    {
        quad.transform.localScale = new Vector3(given_localScaleX, given_localScaleY, given_localScaleZ);
    }

    public void SetRotation (float newXEulerAngles, float newYEulerAngles, float newZEulerAngles)
    {
        quad.transform.localEulerAngles = new Vector3(newXEulerAngles, newYEulerAngles, newZEulerAngles);
    }

    public void SetLowLeftPos (float given_xPos, float given_yPos, float given_zPos)
    {
        currentLowLeftPos.x = given_xPos;
        currentLowLeftPos.y = given_yPos;
        currentLowLeftPos.z = given_zPos;

        quad.transform.position = new Vector3(given_xPos + 0.5f*quad.transform.localScale.x, given_yPos + 0.5f*quad.transform.localScale.y, given_zPos);
    }

    public void SetCentralLeftPos(float given_xPos, float given_yPos, float given_zPos)
    {
        quad.transform.position = new Vector3(given_xPos + 0.5f * quad.transform.localScale.x, given_yPos, given_zPos);
    }

    public void SetCentralPos(float given_xPos, float given_yPos, float given_zPos)
    {
        quad.transform.position = new Vector3(given_xPos, given_yPos, given_zPos);
    }

    public void SetCentralLocalPos(float given_xPos, float given_yPos, float given_zPos)
    {
        quad.transform.localPosition = new Vector3(given_xPos, given_yPos, given_zPos);
    }

    public void Set_zPos(float new_zPos)
    {
        quad.transform.position = new Vector3(quad.transform.position.x, quad.transform.position.y, new_zPos);
    }

    public virtual void SetToParkingPos ()
    {
        quad.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
    }

    public Vector3 GetCentralPos ()
    {
        return quad.transform.position;
    }

    /*set trueForTakeLastSetLowLeftPos_falseForFreshlyCalcLowLeftPos ot true if you have used
     * SetLowLeftPos(float given_xPos, float given_yPos, float given_zPos) on THIS object, THIS
     * object as well as it's quad in SetLowLeftPos called does certainly have same pos, but when
     * Set_localScale buttons done in OverviewScript, the transform.position of quad is still
     * current and currentLowLeftPos of this object is outdated, but because SetLowLeftPos has beeen
     * called on THIS object as well as it's quad and no change -afterwards- have been set to said
     * pos, the true position is still just a matter of quad.transform.position -1/2*new_xExtent-
     * and -1/2*new_yExtent-
     * 
     * so do NOT set it to true for SetLowLeftPos(float given_xPos, float given_yPos, float
     * given_zPos) is called on THIS object but NOT also on quad object, but instead
     * quad.transform.position was changed directly 
     * 
     * 
     * so set it TRUE for: SetLowLeftPos called here, not on quad but set quad to same position and
     * only THEN change anything else to this object or to its quad that might influence here
     * calculatet lowLeft (like Set_localScale)
     * 
     * 
     * set it FALSE for: SetLowLeftPos called here and also on !!!quad!!!, then changing Set_localScale
     * or other dims here after having called SetLowLeftPos has been calcd wrong because dims are
     * known in this class in light of latest SetLowLeftPos() call but not in calls on attached
     * !gameObject quad!, because SetLowleftPos is only called to defines which pos is on the bottom
     * left when one looks at the quad and knowing this will result in false because if quad dims
     * are scaled and its pos was not teh same at the instance of the scaling, the scaling will have
     * changed its lowLeft pos*/
    public Vector3 GetLowLeftPos (bool trueForTakeLastSetLowLeftPos_falseForFreshlyCalcLowLeftPos)
    {
        if (!trueForTakeLastSetLowLeftPos_falseForFreshlyCalcLowLeftPos)
        {
            currentLowLeftPos.x = quad.transform.position.x - 0.5f * quad.transform.localScale.x;
            currentLowLeftPos.y = quad.transform.position.y - 0.5f * quad.transform.localScale.y;
            currentLowLeftPos.z = quad.transform.position.z;
        }

        return currentLowLeftPos;
    }

    public float Get_zPos()
    {
        return quad.transform.position.z;
    }

    

    /*to be always set in any case, no matter trueForTakeLastSetLowLeftPos_falseForFreshlyCalcLowLeftPos
     * , because GetLowCenterPos's true or false depends on SetLowLeftPos(Vector3 someLowLeftPos)
     * having been used differently: in true case SetLowLeftPos() has been used and no changes to
     * pos nor scale of quad indiceated by new SetLowLeftPos() call or other Set functions of !this
     * and not quad object! have be done up to this point.*/
    public Vector3 GetTopRightPos()
    {
        currentTopRightPos.x = quad.transform.position.x + 0.5f * quad.transform.localScale.x;
        currentTopRightPos.y = quad.transform.position.y + 0.5f * quad.transform.localScale.y;
        currentTopRightPos.z = quad.transform.position.z;

        return currentTopRightPos;
    }

    /*see GetLowLeftPos() for trueForTakeLastSetLowLeftPos_falseForFreshlyCalcLowLeftPos*/
    public Vector3 GetLowCenterPos(bool trueForTakeLastSetLowLeftPos_falseForFreshlyCalcPos)
    {
        if (!trueForTakeLastSetLowLeftPos_falseForFreshlyCalcPos)
        {
            currentLowCenterPos.x = quad.transform.position.x;
            currentLowCenterPos.y = quad.transform.position.y - 0.5f * quad.transform.localScale.y;
            currentLowCenterPos.z = quad.transform.position.z;
        }

        else
        {
            currentLowCenterPos.x = quad.transform.position.x;
            currentLowCenterPos.y = currentLowLeftPos.y;
            currentLowCenterPos.z = quad.transform.position.z;
        }

        return currentLowCenterPos;
    }

    public Vector3 Get_localScale()
    {
        return quad.transform.localScale;
    }

    public void ShiftPos(Vector3 shiftVector)
    {
        quad.transform.position = quad.transform.position + shiftVector;
    }

    public void SetSchieflage(float newSchieflageDeg, float newForwardDirectionDeg)
    {
        quad.transform.localEulerAngles = new Vector3(newSchieflageDeg, 0, newForwardDirectionDeg);
    }

    public void Set_uvXPosOfRightWall_includingMeshsUVUpdate(float newXPosOfQuadsRightWallOnUVAtlas)
    {
        uvArray[1].x = newXPosOfQuadsRightWallOnUVAtlas;
        uvArray[2].x = newXPosOfQuadsRightWallOnUVAtlas;
        mesh.uv = uvArray;
    }

    public void Set_uvXPosOfLeftWall_includingMeshsUVUpdate(float newXPosOfQuadsLeftWallOnUVAtlas)
    {
        uvArray[0].x = newXPosOfQuadsLeftWallOnUVAtlas;
        uvArray[3].x = newXPosOfQuadsLeftWallOnUVAtlas;
        mesh.uv = uvArray;
    }

    public void Set_uvYPosOfCeiling_includingMeshsUVUpdate(float newYPosOfQuadsCeilingOnUVAtlas)
    {
        uvArray[1].y = newYPosOfQuadsCeilingOnUVAtlas;
        uvArray[3].y = newYPosOfQuadsCeilingOnUVAtlas;
        mesh.uv = uvArray;
    }

    public void Set_uvYPosOfFloor_includingMeshsUVUpdate(float newYPosOfQuadsFloorOnUVAtlas)
    {
        uvArray[0].y = newYPosOfQuadsFloorOnUVAtlas;
        uvArray[2].y = newYPosOfQuadsFloorOnUVAtlas;
        mesh.uv = uvArray;
    }

    public void UpdateMeshsUV ()
    {
        mesh.uv = uvArray;
    }

    public void Set_uvXPosOfRightWall_excludingMeshsUVUpdate(float newXPosOfQuadsRightWallOnUVAtlas)
    {
        uvArray[1].x = newXPosOfQuadsRightWallOnUVAtlas;
        uvArray[2].x = newXPosOfQuadsRightWallOnUVAtlas;
    }

    public void Set_uvXPosOfLeftWall_excludingMeshsUVUpdate(float newXPosOfQuadsLeftWallOnUVAtlas)
    {                                                                          
        uvArray[0].x = newXPosOfQuadsLeftWallOnUVAtlas;
        uvArray[3].x = newXPosOfQuadsLeftWallOnUVAtlas;
    }

    public void Set_uvYPosOfCeiling_excludingMeshsUVUpdate(float newYPosOfQuadsCeilingOnUVAtlas)
    {                                                     
        uvArray[1].y = newYPosOfQuadsCeilingOnUVAtlas;
        uvArray[3].y = newYPosOfQuadsCeilingOnUVAtlas;
    }

    public void Set_uvYPosOfFloor_excludingMeshsUVUpdate(float newYPosOfQuadsFloorOnUVAtlas)
    {                                                     
        uvArray[0].y = newYPosOfQuadsFloorOnUVAtlas;
        uvArray[2].y = newYPosOfQuadsFloorOnUVAtlas;
    }

    public void Set_material (Material material)
    {
        quad.GetComponent<Renderer>().material = material;
    }

    public void Set_activeStateOfQuadGameObject(bool isActive)
    {
        quad.SetActive(isActive);
    }

    public void Set_parent(Transform parent_transform)
    {
        quad.transform.SetParent(parent_transform, false);
    }

    public void Set_all_uvPos_toGlobalVtexPos_includingMeshsUVUpdate()
    {
        Set_all_uvPos_toGlobalVtexPos_excludingMeshsUVUpdate();
        mesh.uv = uvArray;
    }

    public void Set_all_uvPos_toGlobalVtexPos_excludingMeshsUVUpdate()
    {
        half_xExtent = 0.5f * quad.transform.localScale.x;
        half_yExtent = 0.5f * quad.transform.localScale.y;

        uvArray[0].x = quad.transform.position.x - half_xExtent;
        uvArray[0].y = quad.transform.position.y - half_yExtent;
        uvArray[1].x = quad.transform.position.x + half_xExtent;
        uvArray[1].y = quad.transform.position.y + half_yExtent;
        uvArray[2].x = quad.transform.position.x + half_xExtent;
        uvArray[2].y = quad.transform.position.y - half_yExtent;
        uvArray[3].x = quad.transform.position.x - half_xExtent;
        uvArray[3].y = quad.transform.position.y + half_yExtent;
    }

    public void Set_all_uvPos_toGlobalVtexPos_butCorrectTheShiftedBlurredSkyTexAtlas_includingMeshsUVUpdate()
    {
        Set_all_uvPos_toGlobalVtexPos_butCorrectTheShiftedBlurredSkyTexAtlas_excludingMeshsUVUpdate();
        mesh.uv = uvArray;
    }

    public void Set_all_uvPos_toGlobalVtexPos_butCorrectTheShiftedBlurredSkyTexAtlas_excludingMeshsUVUpdate()
    {
        half_xExtent = 0.5f * quad.transform.localScale.x;
        half_yExtent = 0.5f * quad.transform.localScale.y;

        Vector2[] new_uv_array = new Vector2[4];

        new_uv_array[0].x = quad.transform.position.x - half_xExtent;
        new_uv_array[0].y = quad.transform.position.y - half_yExtent;

        new_uv_array[1].x = quad.transform.position.x + half_xExtent;
        new_uv_array[1].y = quad.transform.position.y + half_yExtent;

        new_uv_array[2].x = quad.transform.position.x + half_xExtent;
        new_uv_array[2].y = quad.transform.position.y - half_yExtent;

        new_uv_array[3].x = quad.transform.position.x - half_xExtent;
        new_uv_array[3].y = quad.transform.position.y + half_yExtent;

        if (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].skyTexPos_onAtlas_trueMeansBottom_falseMeansTop == true)
        {
            uvArray[0].x = new_uv_array[0].x;
            uvArray[0].y = new_uv_array[0].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;

            uvArray[1].x = new_uv_array[1].x;
            uvArray[1].y = new_uv_array[1].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;

            uvArray[2].x = new_uv_array[2].x;
            uvArray[2].y = new_uv_array[2].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;

            uvArray[3].x = new_uv_array[3].x;
            uvArray[3].y = new_uv_array[3].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
        }

        else
        {
            uvArray[0].x = new_uv_array[0].x;
            uvArray[0].y = 0.5f + (new_uv_array[0].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);

            uvArray[1].x = new_uv_array[1].x;
            uvArray[1].y = 0.5f + (new_uv_array[1].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);

            uvArray[2].x = new_uv_array[2].x;
            uvArray[2].y = 0.5f + (new_uv_array[2].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);

            uvArray[3].x = new_uv_array[3].x;
            uvArray[3].y = 0.5f + (new_uv_array[3].y * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
        }            
    }

    public void Set_uv_toBlurredSkyBackground_standard1x1quad(int index_ofLevelpackOfSkyskin)
    {
        if (main_script.stage.levels.levelpackArray[index_ofLevelpackOfSkyskin].skyTexPos_onAtlas_trueMeansBottom_falseMeansTop == true)
        {
            Set_uvYPosOfFloor_excludingMeshsUVUpdate(Images.uv_yPos_thatLowerEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            Set_uvYPosOfCeiling_excludingMeshsUVUpdate(Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
        }

        else
        {
            Set_uvYPosOfFloor_excludingMeshsUVUpdate(Images.uv_yPos_thatLowerEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtTopareaOfAtlas);
            Set_uvYPosOfCeiling_excludingMeshsUVUpdate(Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtTopareaOfAtlas);
        }

        UpdateMeshsUV();
    }

    public void Set_uv_toNonBlurredSkyBackground_standard1x1quad(int index_ofLevelpackOfSkyskin)
    {
        if (main_script.stage.levels.levelpackArray[index_ofLevelpackOfSkyskin].skyTexPos_onAtlas_trueMeansBottom_falseMeansTop == true)
        {
            Set_uvYPosOfFloor_excludingMeshsUVUpdate(Images.uv_yPos_ofVirtualLowerEdge_onNonBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            Set_uvYPosOfCeiling_excludingMeshsUVUpdate(Images.uv_yPos_thatQuadHasToHaveAtY1_onNonBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
        }

        else 
        {
            Set_uvYPosOfFloor_excludingMeshsUVUpdate(Images.uv_yPos_ofVirtualLowerEdge_onNonBlurredSkyTexAtlas_ifTexAtTopareaOfAtlas);
            Set_uvYPosOfCeiling_excludingMeshsUVUpdate(Images.uv_yPos_thatQuadHasToHaveAtY1_onNonBlurredSkyTexAtlas_ifTexAtTopareaOfAtlas);
        }

        UpdateMeshsUV();
    }
}
