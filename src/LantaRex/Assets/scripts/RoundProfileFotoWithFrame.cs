/*
 * Pairs a round photo disc (RoundProfileFotoMesh) with a ring frame drawn on a textured quad
 * (QuadTextureHolder) and keeps the two in step. Every positioning, parenting and scaling method
 * updates both parts. The photo is sized at 0.96 of the ring's extent, and the derived sizes
 * cached in fields must be current before positioning, because placement offsets by them. A frame
 * is placed in one of three ways: locally with Set_centralPos, anchored to a score-line front with
 * fixed z layering, or copied from another instance.
 */
using UnityEngine;
public class RoundProfileFotoWithFrame
{
    RoundProfileFotoMesh roundProfileFotoMesh;
    QuadTextureHolder roundFrame_quadTexHolder;
    /// <summary>
    /// extentOfRing is the ring quad's full width and height; extentOfFoto and radiusOfRing are
    /// derived from it in the constructor and in Set_Scale.
    /// </summary>
    float extentOfRing,extentOfFoto;
    float radiusOfRing;
    /// <summary>
    /// Stays 0 until Set_zPositionsAccordingTo_playerDrawOrder assigns it; it is added to both z
    /// values in Set_posToScoreLineFront.
    /// </summary>
    float zPosOffset_dueToPlayerDrawOrder;
    float zOffset_toGgfDrawRingNearerThanFoto;
    float sizeReduceFactor_fromRingToFoto = 0.96f;
    /// <summary>
    /// The amount by which the anchor offset in Set_posToScoreLineFront falls short of the full
    /// ring radius.
    /// </summary>
    float halfWidthOfLine_slightlyRaisedToAlignToRingWhosSlightlySmallerThanQuad = 0.005f;
    public GameObject scriptHolder;
    public Main_Script_LandeVel main_script;
    /// <summary>
    /// Each instance adds its own ring quad holder as a new component on the shared scriptHolder
    /// object. The final Set_Scale applies the extents to both parts, so a fresh instance already
    /// has its sizes: extent 0.2 gives a 0.192 photo and a radius of 0.1.
    /// </summary>
    public RoundProfileFotoWithFrame(Material materialForRoundFoto,Material materialForFrameRing,float given_extentOfRing,float given_zOffset_toGgfDrawRingNearerThanFoto)
    {
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        extentOfRing = given_extentOfRing;
        extentOfFoto = extentOfRing * (sizeReduceFactor_fromRingToFoto);
        radiusOfRing = 0.5f * extentOfRing;
        roundProfileFotoMesh = new RoundProfileFotoMesh(materialForRoundFoto);
        zOffset_toGgfDrawRingNearerThanFoto = given_zOffset_toGgfDrawRingNearerThanFoto;
        roundFrame_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        roundFrame_quadTexHolder.Init(extentOfRing,extentOfRing,false,materialForFrameRing,
            main_script.stage.prefabs.quad,"frame for roundFoto");
        Set_Scale(extentOfRing);
    }
    /// <summary>
    /// Call this before positioning, because the placement methods read extentOfFoto and
    /// radiusOfRing. A scale change alone leaves the photo's low-left corner where it was, so the
    /// photo drifts off-centre until a positioning method runs again.
    /// </summary>
    public void Set_Scale(float newExtent)
    {
        extentOfRing = newExtent;
        extentOfFoto = extentOfRing * (sizeReduceFactor_fromRingToFoto);
        radiusOfRing = 0.5f * extentOfRing;
        roundProfileFotoMesh.Set_localScale(extentOfFoto,extentOfFoto,extentOfFoto);
        roundFrame_quadTexHolder.Set_localScale(extentOfRing,extentOfRing,extentOfRing);
    }
    public void Set_centralPos(float newXPos,float newYPos,float newZPos)
    {
        // The photo mesh is placed by its low-left corner, so half its extent is subtracted to
        // centre it on the ring. Its z is shifted by −zOffset relative to the ring. Both parts use
        // local positions, matching Set_parent.
        roundProfileFotoMesh.SetLowLeftPos(newXPos - 0.5f * extentOfFoto,newYPos - 0.5f * extentOfFoto,newZPos - zOffset_toGgfDrawRingNearerThanFoto);
        roundFrame_quadTexHolder.SetCentralLocalPos(newXPos,newYPos,newZPos);
    }
    public void Set_parent(Transform parent_transform)
    {
        roundProfileFotoMesh.Set_parent(parent_transform);
        roundFrame_quadTexHolder.Set_parent(parent_transform);
    }
    public void Set_posToScoreLineFront(Vector2 posOfScoreLineFront,Main_Script_LandeVel.side sideToAttachFotoAtScoreLineFront_allowedIs_up_down_center)
    {
        // The three checks are independent; any other side value leaves both parts where they
        // were. For up, the centre is raised by radiusOfRing − 0.005, e.g. 0.1 − 0.005 = 0.095 for
        // extent 0.2, so the ring's lower edge sits 0.005 below the line point. The down case
        // mirrors this.
        if(sideToAttachFotoAtScoreLineFront_allowedIs_up_down_center == Main_Script_LandeVel.side.up)
        {
            roundProfileFotoMesh.SetCentralPos(posOfScoreLineFront.x,posOfScoreLineFront.y + radiusOfRing - halfWidthOfLine_slightlyRaisedToAlignToRingWhosSlightlySmallerThanQuad,
                main_script.stage.zPos_scoreCoursesForUICam1 - 0.0025f + zPosOffset_dueToPlayerDrawOrder);
            roundFrame_quadTexHolder.SetCentralPos(posOfScoreLineFront.x,posOfScoreLineFront.y + radiusOfRing - halfWidthOfLine_slightlyRaisedToAlignToRingWhosSlightlySmallerThanQuad,
                main_script.stage.zPos_scoreCoursesForUICam1 - 0.005f + zPosOffset_dueToPlayerDrawOrder);
        }
        if (sideToAttachFotoAtScoreLineFront_allowedIs_up_down_center == Main_Script_LandeVel.side.down)
        {
            roundProfileFotoMesh.SetCentralPos(posOfScoreLineFront.x,posOfScoreLineFront.y - radiusOfRing + halfWidthOfLine_slightlyRaisedToAlignToRingWhosSlightlySmallerThanQuad,            
                main_script.stage.zPos_scoreCoursesForUICam1 - 0.0025f + zPosOffset_dueToPlayerDrawOrder);
            roundFrame_quadTexHolder.SetCentralPos(posOfScoreLineFront.x,posOfScoreLineFront.y - radiusOfRing + halfWidthOfLine_slightlyRaisedToAlignToRingWhosSlightlySmallerThanQuad,
                main_script.stage.zPos_scoreCoursesForUICam1 - 0.005f + zPosOffset_dueToPlayerDrawOrder);
        }
        // Centres the frame on the line point itself, with the same z layering as the other two
        // cases.
        if (sideToAttachFotoAtScoreLineFront_allowedIs_up_down_center == Main_Script_LandeVel.side.center)
        {
            roundProfileFotoMesh.SetCentralPos(posOfScoreLineFront.x,posOfScoreLineFront.y,main_script.stage.zPos_scoreCoursesForUICam1 - 0.0025f + zPosOffset_dueToPlayerDrawOrder);
            roundFrame_quadTexHolder.SetCentralPos(posOfScoreLineFront.x,posOfScoreLineFront.y,
                main_script.stage.zPos_scoreCoursesForUICam1 - 0.005f + zPosOffset_dueToPlayerDrawOrder);
        }
    }
    public void Set_posToOffscreen()
    {
        // Both parts are centred on the parking point; the photo goes through SetCentralPos, so
        // half its scale is subtracted there too.
        roundProfileFotoMesh.SetCentralPos(Main_Script_LandeVel.parkingPosAtMinusTen.x,Main_Script_LandeVel.parkingPosAtMinusTen.y,Main_Script_LandeVel.parkingPosAtMinusTen.z);
        roundFrame_quadTexHolder.SetCentralPos(Main_Script_LandeVel.parkingPosAtMinusTen.x,Main_Script_LandeVel.parkingPosAtMinusTen.y,Main_Script_LandeVel.parkingPosAtMinusTen.z);
    }
    /// <summary>
    /// Offsets run from −0.05 for 1 to −0.035 for 4 in steps of 0.005, twice the 0.0025
    /// photo-to-ring gap. Player 1's photo and ring land at −0.0525 and −0.055, and player 2's at
    /// −0.0475 and −0.05, so pairs never interleave. Values outside 1–4 keep the previous offset.
    /// </summary>
    void Set_zPositionsAccordingTo_playerDrawOrder(int drawOrderComparedToOtherPlayers_1isMostNear_4isMostFar)
    {
        if (drawOrderComparedToOtherPlayers_1isMostNear_4isMostFar == 1)
        {
            zPosOffset_dueToPlayerDrawOrder = -0.05f;
        }
        if (drawOrderComparedToOtherPlayers_1isMostNear_4isMostFar == 2)
        {
            zPosOffset_dueToPlayerDrawOrder = -0.045f;
        }
        if (drawOrderComparedToOtherPlayers_1isMostNear_4isMostFar == 3)
        {
            zPosOffset_dueToPlayerDrawOrder = -0.04f;
        }
        if (drawOrderComparedToOtherPlayers_1isMostNear_4isMostFar == 4)
        {
            zPosOffset_dueToPlayerDrawOrder = -0.035f;
        }
    }
    public Vector3 Get_pos()
    {
        // Reports the ring quad's centre only; the photo's position isn't consulted.
        return roundFrame_quadTexHolder.GetCentralPos();
    }
    public void Set_pos_relToOther_roundProfileFotoWithFrame(RoundProfileFotoWithFrame roundProfileFotoWithFrame_fromWhichToCopyPos,Vector3 posOffset_fromGiven_roundProfileFotoWithFrame)
    {
        // Copies the world positions of both parts with the same offset, which keeps the other
        // instance's photo-to-ring layout, including its z gap. The photo's position is its
        // low-left corner, so it stays centred in the ring only if both instances share the same
        // extent.
        roundProfileFotoMesh.meshObject.transform.position = roundProfileFotoWithFrame_fromWhichToCopyPos.roundProfileFotoMesh.meshObject.transform.position + posOffset_fromGiven_roundProfileFotoWithFrame;
        roundFrame_quadTexHolder.quad.transform.position = roundProfileFotoWithFrame_fromWhichToCopyPos.roundFrame_quadTexHolder.quad.transform.position + posOffset_fromGiven_roundProfileFotoWithFrame;
    }
    public void Set_newMat_forFoto(Material newMaterial)
    {
        // Only the photo changes; the ring keeps its material.
        roundProfileFotoMesh.Set_material(newMaterial);
    }
}
