/*
 * Builds the panel that explains the score types. It has a rounded background over 6% to 94% of
 * the width and 10% to 90% of the height, a score-type symbol left of centre, a thin stripe, an
 * "OK" label and a second text, which is set to "..." here. All layout fields are set before
 * base.Init. A click closes the panel, but on mobile builds only when the touch count has changed.
 */
using UnityEngine;
public class Button_scoreTypeExplanation : MyButton
{
    public override void Init()
    {
        FetchMainScript();

        trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;
        custom_additionalZOffset = -0.3f;

        lowLeftPos = new Vector2(0.06f, 0.1f * main_script.yHeight_ofScreen);
        topRightPos = new Vector2(0.94f, 0.9f * main_script.yHeight_ofScreen);


        hasRoundedButtonMesh = true;
        radiusForCornersOfRoundedButtonMesh = 0.01f;
        roundedButtonMeshMaterial = main_script.stage.materials.roundedMesh_ofScoreTypeExplanationButton;


        hasAdditionalImage = true;
        additionalImageMaterial = main_script.stage.materials.scoreTypeSymbol_forExplanationWindowAtResultTable;

        // The symbol is placed relative to the panel centre: 0.35 to 0.15 left of it, and from
        // 0.063 below to 0.137 above it. That makes a square 0.2 on each side.
        lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(-0.35f, -0.063f);
        topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(-0.15f, 0.137f);



        hasAdditionalImage2 = true;
        additionalImageMaterial2 = main_script.stage.materials.uiButton_horizStripe_overlay;
        lowLeftPos_ofAdditionalImage2 = new Vector2(lowLeftPos.x, lowLeftPos.y + 0.18f * (topRightPos.y - lowLeftPos.y));
        // This is the same stripe band as the other explanation panel, 18% to 18.5% of the panel
        // height above its bottom edge.
        topRightPos_ofAdditionalImage2 = new Vector2(topRightPos.x, lowLeftPos.y + 0.185f * (topRightPos.y - lowLeftPos.y));


        hasTextmesh = true;
        fontSize = 120;
        textObjectSize = 0.005f;
        textContent = "OK";
        textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
        height_0to1_ofTextAnchor = 0.176f;

        has2ndTextmesh = true;
        fontSizeOf2ndText = 90;
        text2ndObjectSize = 0.005f;
        textContentOf2ndText = "...";
        textColorOf2ndText = main_script.ui_screens.gameInteruptButtons_secondaryColor;
        height_0to1_of2ndTextAnchor = 0.6f;
        // The second text is anchored at 66% of the panel width, which places it to the right of
        // the symbol.
        xPos_0to1_of2ndTextAnchor = 0.66f;
        textAnchorOf2ndText = TextAnchor.MiddleCenter;
        textAlignmentOf2ndText = TextAlignment.Left;

        base.Init();
    }


    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        // Desktop closes on any click. Mobile closes only when the touch count has changed since
        // the previous count.
        if (!Main_Script_LandeVel.prepareForMobileBuild || main_script.currentTouchCount != main_script.previousTouchCount)
        {
            main_script.ui_screens.Click_button_closeScoreTypeExplanation();
        } 
    } //end of PerformOnClickAction()

    
    
    
}
