/*
 * Sets up the normal mode selector: a rounded podium mesh, z-tested "NORMAL\nMODE" text, a custom
 * z and a zero rectangle. Its own click does nothing. Button_selectModes_touchAssist switches
 * modes, restyles this button and resets its size and position.
 */
using UnityEngine;
public class Button_selectNormalMode : MyButton
{
    public override void Init()
    {
        FetchMainScript();

        lowLeftPos = new Vector2(0f, 0f);
        topRightPos = new Vector2(0f, 0f);

        hasRoundedButtonMesh = true;
        roundedButtonMeshMaterial = main_script.stage.materials.podiumMesh;
        radiusForCornersOfRoundedButtonMesh = 0.006f;
        // This applies the normal-mode appearance before base.Init, and it runs after the podium
        // material has been assigned.
        main_script.myButtons.Set_buttonApperancOfNormalModeButton_toNormalMode();
        textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;

        hasTextmesh = true;
        text_material = main_script.stage.materials.text_zTested;
        textObjectSize = 0.004f;
        textContent = "NORMAL\nMODE";

        hasCustomZPos = true;
        base.Init();

    } //end of Init()


    /// <summary>
    /// Left empty because Button_selectModes_touchAssist performs the mode switch.
    /// </summary>
    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        
    }//end of PerformOnClickAction()




}
