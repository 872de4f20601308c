/*
 * Provides a wide touch area in the top UI of the level overview that switches between normal and
 * endless flow mode. It spans from one button gap in from the left edge to one gap before the
 * options and credits button, and from the endless flow button's lower edge to the top of the
 * screen. A podium drop shadow sits under its centre, and its vertical UV range is flipped to show
 * the active mode. Desktop toggles on click and mobile toggles on a short touch lift. Both paths
 * refuse while a sky skin fade runs or while either mode-change sound is playing.
 */
using UnityEngine;
public class Button_selectModes_touchAssist : MyButton
{
    /// <summary>
    /// The drop shadow's half extents. The full quad is 0.16 × 0.07 and sits 0.01465 below the
    /// button centre.
    /// </summary>
    private Vector2 halfSizeOf_dropShadow = new Vector2(0.08f, 0.035f);
    private Vector2 posOffset_fromButtonCenter_toDropShadow = new Vector2(0.000f, -0.01465f);
    /// <summary>
    /// These are V coordinates on the shadow texture. Setting them as ceiling and floor, and then
    /// swapping them, flips the shadow's gradient vertically.
    /// </summary>
    private float uv_yPos_ofDarkSpot_onDropShadow = 0.251f;
    private float uv_yPos_ofBrightSpot_onDropShadow = 0.131f;

    public override void Init()
    {
        FetchMainScript();

        lowLeftPos = new Vector2(0f, 0f);
        topRightPos = new Vector2(0f, 0f);

        // The left edge is one button gap in from x = 0, matching the gap that the right edge
        // keeps from the options and credits button.
        lowLeftPos.x = main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
        lowLeftPos.y = main_script.ui_screens.yPosLowerEdge_ofSelectEndlessFlowModeButton;

        topRightPos.x = main_script.ui_screens.xPos_leftWall_ofOptionsAndCreditsButton_inLevelOverview
            - main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
        topRightPos.y = main_script.yHeight_ofScreen;
     
       

        hasAdditionalImage = true;
        additionalImageMaterial = main_script.stage.materials.dropShadowForPodiums;


        // Low-left is the centre plus (−0.08, −0.035 − 0.01465) = centre + (−0.08, −0.04965).
        // Top-right is the centre plus (0.08, 0.02035).
        lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(-halfSizeOf_dropShadow.x + posOffset_fromButtonCenter_toDropShadow.x, -halfSizeOf_dropShadow.y
            + posOffset_fromButtonCenter_toDropShadow.y);
        topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(halfSizeOf_dropShadow.x + posOffset_fromButtonCenter_toDropShadow.x,
            halfSizeOf_dropShadow.y +posOffset_fromButtonCenter_toDropShadow.y);


        hasCustomZPos = true;
        // This fixed z replaces the default depth because hasCustomZPos is set.
        current_zPos = - 15.07f;
        

        base.Init();

    } //end of Init()

    /// <summary>
    /// Late_Init narrows the horizontal UV to the 0.45 to 0.5 strip of the shadow texture. Those
    /// setters skip the mesh update, and Flip_dropShadow(true) then calls UpdateMeshsUV, which
    /// applies them along with the vertical range. The shadow always starts in the normal-mode
    /// configuration.
    /// </summary>
    public override void Late_Init()
    {
        additionalImage_quadTexHolder.Set_uvXPosOfLeftWall_excludingMeshsUVUpdate(0.45f);
        additionalImage_quadTexHolder.Set_uvXPosOfRightWall_excludingMeshsUVUpdate(0.5f);
        Flip_dropShadow(true);
    } //end of Late_Init()


    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        // A click toggles only on desktop builds. It is blocked during a sky skin fade or while
        // the start or end sound of endless flow mode is still playing, so overlapping transitions
        // cannot begin.
        if (!Main_Script_LandeVel.prepareForMobileBuild 
            && !main_script.stage.skySkinFade_isRunning
            && !main_script.audioPlayMagazine.start_endlessFlowMode.isPlaying
            && !main_script.audioPlayMagazine.end_endlessFlowMode.isPlaying)
        {
            ToggleBetween_normalMode_andEndlessFlowMode();

        }

    }//end of PerformOnClickAction()

    public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
    {
        // This is the mobile path. The lift must stay within the swipe limits on both axes, and
        // the same fade and sound checks as the click path must pass.
        if (Mathf.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
        && Mathf.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
        && Main_Script_LandeVel.prepareForMobileBuild
        && !main_script.stage.skySkinFade_isRunning
        && !main_script.audioPlayMagazine.start_endlessFlowMode.isPlaying
        && !main_script.audioPlayMagazine.end_endlessFlowMode.isPlaying)
        {
            ToggleBetween_normalMode_andEndlessFlowMode();
        }


    }//end of PerformOnSingleTouchLiftAction()

    /// <summary>
    /// Flips main_script.endlessFlowModeIsActive. In each direction it plays the matching sound,
    /// restyles both mode buttons, sets the shadow orientation and triggers one podium blink cycle.
    /// The bool passed to the blink call matches the new mode, true meaning normal mode.
    /// </summary>
    private void ToggleBetween_normalMode_andEndlessFlowMode()
    {
        if (main_script.endlessFlowModeIsActive)
        {
            main_script.audioPlayMagazine.Play_end_endlessFlowMode();

            main_script.endlessFlowModeIsActive = false;
            // Only the first numberOfPodiumsWithVisibleProfileFotos entries are flagged for a
            // refill. The flags are set only when leaving endless flow mode.
            for (int i = 0; i < main_script.podiumAttachments.numberOfPodiumsWithVisibleProfileFotos; i++)
            {
                main_script.podiumAttachments.refillPodiumButtonContent_afterEndlessFlowModeEnded[i] = true;
            }
            main_script.myButtons.Set_buttonApperancOfNormalModeButton_toNormalMode();
            main_script.myButtons.Set_buttonApperancOfEndlessFlowModeButton_toNormalMode();

            Flip_dropShadow(true);

            main_script.podiumAttachments.Trigger_blinkingButtonMeshs_forOneBigHubAnimCylce_withColorChangeOnPeak(true);
        }
        else
        {
            


            main_script.audioPlayMagazine.Play_start_endlessFlowMode();
            
            main_script.endlessFlowModeIsActive = true;
            main_script.myButtons.Set_buttonApperancOfNormalModeButton_toEndlessFlowMode();
            main_script.myButtons.Set_buttonApperancOfEndlessFlowModeButton_toEndlessFlowMode();

            Flip_dropShadow(false);

            main_script.podiumAttachments.Trigger_blinkingButtonMeshs_forOneBigHubAnimCylce_withColorChangeOnPeak(false);

            
        }
        // In both branches, both mode buttons are reset from their current specs after the
        // appearance setters above have changed them.
        main_script.myButtons.Reset_buttonsSizePosContent_accordingToHisCurrentSpecs(MyButtons.Buttons.selectNormalMode);
        main_script.myButtons.Reset_buttonsSizePosContent_accordingToHisCurrentSpecs(MyButtons.Buttons.selectEndlessFlowMode);

    } //end of ToggleBetween_normalMode_andEndlessFlowMode()


    /// <summary>
    /// With true, the ceiling gets the dark spot (0.251) and the floor gets the bright spot
    /// (0.131). With false the two are swapped, turning the shadow's gradient upside down.
    /// </summary>
    private void Flip_dropShadow(bool trueMeansFlipToNormalModeConfig_falseMeansFlipToEndlessFlowModeConfig)
    {
        if (trueMeansFlipToNormalModeConfig_falseMeansFlipToEndlessFlowModeConfig)
        {
            additionalImage_quadTexHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(uv_yPos_ofDarkSpot_onDropShadow);
            additionalImage_quadTexHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(uv_yPos_ofBrightSpot_onDropShadow);
        }
        else
        {
            additionalImage_quadTexHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(uv_yPos_ofBrightSpot_onDropShadow);
            additionalImage_quadTexHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(uv_yPos_ofDarkSpot_onDropShadow);
        }

        // Both setters above skip the mesh update, so this single call applies the new vertical
        // range.
        additionalImage_quadTexHolder.UpdateMeshsUV();
    }//end of Flip_dropShadow()



}
