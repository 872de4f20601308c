/*
 * Sets up a small question-mark button that opens the explanation for the glass-ball collision
 * score column. It starts parked at parkingPosAtMinusTen with a 0.1 by 0.1 size, with a rounded
 * background and a symbol offset up and to the left of center. The symbol's size and offset are
 * public statics that the white-ball button also reads. Clicks in non-mobile builds and short
 * lifts in mobile builds both pass scoreFrom_collisionWith_glassBall to ui_screens.
 */
using UnityEngine;
using static MyMath;

public class Button_openScoreTypeExplanation_collGlassBall : MyButton
{
    /// <summary>
    /// Shared with the white-ball button, so changing this moves both symbols.
    /// </summary>
    public static Vector2 offset_ofQuestionMarkSymbol_fromButtonCenter = new Vector2(-0.0596f, 0.02f);
    /// <summary>
    /// Half the symbol's side, so the symbol is a 0.02 square.
    /// </summary>
    public static float halfSizeExtent_ofQuestionMarkSymbol = 0.01f;
    
    public Button_openScoreTypeExplanation_collGlassBall() { }

    public override void Init()
    {
        FetchMainScript(false);

        lowLeftPos = new Vector2(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.y);
        topRightPos = new Vector2(Main_Script_LandeVel.parkingPosAtMinusTen.x + 0.1f, Main_Script_LandeVel.parkingPosAtMinusTen.y + 0.1f);

        trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;
        
        hasAdditionalImage = true;
            additionalImageMaterial = main_script.stage.materials.questionMarkForOpenScoreTypeExplanations;

        // Runs before the mesh settings. That order is allowed because this override reads only
        // the corners assigned above.
        Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos();

        hasRoundedButtonMesh = true;
            roundedButtonMeshMaterial = main_script.stage.materials.buttonMeshBackground_goBackFromDetailResultView;
            radiusForCornersOfRoundedButtonMesh = 0.006f;

        base.Init();
    }

    /// <summary>
    /// Centers a square on the button center plus the offset. At the parked size the center is the
    /// parking position plus (0.05, 0.05), and the symbol spans center + (-0.0696, 0.01) to center
    /// + (-0.0496, 0.03).
    /// </summary>
    public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos()
    {
        lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(-halfSizeExtent_ofQuestionMarkSymbol + offset_ofQuestionMarkSymbol_fromButtonCenter.x, -halfSizeExtent_ofQuestionMarkSymbol + offset_ofQuestionMarkSymbol_fromButtonCenter.y);
        topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(halfSizeExtent_ofQuestionMarkSymbol + offset_ofQuestionMarkSymbol_fromButtonCenter.x, halfSizeExtent_ofQuestionMarkSymbol + offset_ofQuestionMarkSymbol_fromButtonCenter.y);
    }
    
    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        if (Main_Script_LandeVel.prepareForMobileBuild == false)
        {
            // The column value tells ui_screens which score type to explain.
            main_script.ui_screens.Click_oneOfThe_openScoreTypeExplanationButtons(DetailResultTable.Columns.scoreFrom_collisionWith_glassBall);
        }
    }

    public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
    {
        bool clickOnReportedScreen = true;

        // A lift opens the explanation only in mobile builds, and only if it moved less than the
        // swipe limit on both axes.
        if (Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x && Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y && Main_Script_LandeVel.prepareForMobileBuild == clickOnReportedScreen)
        {
            main_script.ui_screens.Click_oneOfThe_openScoreTypeExplanationButtons(DetailResultTable.Columns.scoreFrom_collisionWith_glassBall);
        }
    }    
}
