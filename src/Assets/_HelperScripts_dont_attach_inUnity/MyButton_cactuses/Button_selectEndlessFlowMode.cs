/*
 * Sets up the look of the endless flow mode selector: a rounded blinking mesh, z-tested text
 * "ENDLESS\nFLOW MODE" and a custom z. Its own click does nothing. Button_selectModes_touchAssist
 * toggles the mode, restyles this button, and resets its size and position through MyButtons.
 */
using UnityEngine;
public class Button_selectEndlessFlowMode : MyButton
{
    public override void Init()
    {
        FetchMainScript();

        // Init leaves a zero rectangle. Button_selectModes_touchAssist resets this button from its
        // current specs after each toggle.
        lowLeftPos = new Vector2(0f, 0f);
        topRightPos = new Vector2(0f, 0f);

        hasRoundedButtonMesh = true;
        roundedButtonMeshMaterial = main_script.stage.materials.blinkButtonForLevelOverviewScreen_endlessFlowMode;
        radiusForCornersOfRoundedButtonMesh = 0.006f;
        main_script.myButtons.Set_buttonApperancOfEndlessFlowModeButton_toNormalMode();
        // textColor is set before hasTextmesh, but order does not matter here because base.Init
        // reads all of these fields at the end.
        textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;

        hasTextmesh = true;
        text_material = main_script.stage.materials.text_zTested;
        textObjectSize = 0.004f;
        textContent = "ENDLESS\nFLOW MODE";


        hasCustomZPos = true;

        base.Init();

    } //end of Init()


    /// <summary>
    /// Left empty on purpose: Button_selectModes_touchAssist handles switching modes.
    /// </summary>
    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        

    }//end of PerformOnClickAction()


}
