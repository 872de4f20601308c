/*
 * Builds a near-full-screen panel that explains the score course image. The panel has a rounded
 * background, a finish-line symbol at a fixed spot, a thin horizontal stripe, an "OK" label and a
 * two-line caption. Init sets every layout field first, then calls base.Init, and only after that
 * adjusts the UV range of the finish-line image through additionalImage_quadTexHolder. A click
 * closes the explanation through ui_screens. On mobile builds the click counts only when the touch
 * count has changed.
 */
using UnityEngine;
public class Button_scoreCourseExplanation : MyButton
{
    /// <summary>
    /// The finish-line texture is tiled this many times vertically. The symbol's height and its UV
    /// ceiling are both derived from this value.
    /// </summary>
    private float numberOfFinishLineSectionRepetions_inVertDirection = 6f;
    /// <summary>
    /// The symbol's half-width. Its full width is 2 × 0.03 / 1.5 = 0.04, and its height is 6 × 0.03
    /// = 0.18, so it is a tall, narrow strip.
    /// </summary>
    private float halfWidthOfFinishLine = 0.03f;
    private float xPosOfFinishLine = 0.83f;
    private float yPosOfFinishLine = 0.27f;

    /// <summary>
    /// This inset is applied at both UV ends so the tiled texture does not bleed at the top or
    /// bottom. The floor becomes 0.03 and the ceiling becomes 6 + 0.5 − 0.03 = 6.47.
    /// </summary>
    private float uvOffset_toPreventTextureRepeatBleeding_atFinishLineSymbol = 0.03f;


    public override void Init()
    {
        FetchMainScript();

        trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;
        custom_additionalZOffset = -0.3f;

        // The x values are plain fractions of the screen width. The y values are scaled by
        // yHeight_ofScreen, so the panel covers 5% to 95% of the screen height.
        lowLeftPos = new Vector2(0.03f, 0.05f * main_script.yHeight_ofScreen);
        topRightPos = new Vector2(0.97f, 0.95f * main_script.yHeight_ofScreen);


        hasRoundedButtonMesh = true;
        radiusForCornersOfRoundedButtonMesh = 0.01f;
        roundedButtonMeshMaterial = main_script.stage.materials.roundedMesh_ofScoreTypeExplanationButton;


        hasAdditionalImage = true;
        additionalImageMaterial = main_script.stage.materials.finishLineSymbol_forScoreCourseExplanation;

        // The symbol is centred on (0.83, 0.27). The low-left corner is (0.83 − 0.02, 0.27 − 0.09)
        // = (0.81, 0.18), and the top-right corner is (0.85, 0.36).
        lowLeftPos_ofAdditionalImage = 
        new Vector2(xPosOfFinishLine, yPosOfFinishLine) + new Vector2(-halfWidthOfFinishLine / 1.5f, -(0.5f * numberOfFinishLineSectionRepetions_inVertDirection) 
        * halfWidthOfFinishLine);

        topRightPos_ofAdditionalImage =
        new Vector2(xPosOfFinishLine, yPosOfFinishLine) + new Vector2(halfWidthOfFinishLine / 1.5f, (0.5f * numberOfFinishLineSectionRepetions_inVertDirection)
        * halfWidthOfFinishLine);
        

        hasAdditionalImage2 = true;
        additionalImageMaterial2 = main_script.stage.materials.uiButton_horizStripe_overlay;
        // The stripe is a thin band from 18% to 18.5% of the panel height, measured up from its
        // bottom edge. This puts it close to the OK label's anchor at 0.176.
        lowLeftPos_ofAdditionalImage2 = new Vector2(lowLeftPos.x, lowLeftPos.y + 0.18f * (topRightPos.y - lowLeftPos.y));
        topRightPos_ofAdditionalImage2 = new Vector2(topRightPos.x, lowLeftPos.y + 0.185f * (topRightPos.y - lowLeftPos.y));


        hasTextmesh = true;
        fontSize = 120;
        textObjectSize = 0.005f;
        textContent = "OK";
        textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
        height_0to1_ofTextAnchor = 0.176f;

        has2ndTextmesh = true;
        fontSizeOf2ndText = 90;
        text2ndObjectSize = 0.00381f;
        textContentOf2ndText = "This image shows where you and your opponents\ngained and lost the points during the flight:";
        textColorOf2ndText = main_script.ui_screens.gameInteruptButtons_secondaryColor;
        height_0to1_of2ndTextAnchor = 0.86f;
        xPos_0to1_of2ndTextAnchor = 0.5f;
        textAnchorOf2ndText = TextAnchor.MiddleCenter;
        textAlignmentOf2ndText = TextAlignment.Left;


        base.Init();


        // Both setters skip the mesh update, so UpdateMeshsUV must follow to apply the 0.03 to
        // 6.47 range. That range tiles the texture about 6.44 times over the quad.
        additionalImage_quadTexHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(numberOfFinishLineSectionRepetions_inVertDirection + 0.5f - uvOffset_toPreventTextureRepeatBleeding_atFinishLineSymbol);
        additionalImage_quadTexHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(uvOffset_toPreventTextureRepeatBleeding_atFinishLineSymbol);
        additionalImage_quadTexHolder.UpdateMeshsUV();
    }


    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        // Desktop builds close on every click. Mobile builds close only when currentTouchCount
        // differs from previousTouchCount, so a touch that keeps the same count does not fire
        // again.
        if (!Main_Script_LandeVel.prepareForMobileBuild || main_script.currentTouchCount != main_script.previousTouchCount)
        {
            main_script.ui_screens.Click_button_closeScoreCourseExplanation();
        }
    } //end of PerformOnClickAction()

    
    
    
}
