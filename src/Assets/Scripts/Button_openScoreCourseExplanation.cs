/*
 * Sets up a question-mark button drawn as a rounded background with a centered symbol. It starts
 * parked at parkingPosAtMinusTen with a 0.1 by 0.1 size. Its position override scales the symbol
 * to a fixed fraction of whatever size the button has, and refits the rounded mesh to the same
 * corners.
 */
using UnityEngine;
using static MyMath;

public class Button_openScoreCourseExplanation : MyButton
{
    /// <summary>
    /// The symbol takes this fraction of the button's width and height. At 0.7 it leaves a 15%
    /// margin on each side.
    /// </summary>
    private float sizeFactor_buttonToButtonSymbol = 0.7f;
    
    public Button_openScoreCourseExplanation() { }

    public override void Init()
    {
        FetchMainScript(false);

        lowLeftPos = new Vector2(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.y);
        topRightPos = new Vector2(Main_Script_LandeVel.parkingPosAtMinusTen.x + 0.1f, Main_Script_LandeVel.parkingPosAtMinusTen.y + 0.1f);

        trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;
        
        hasButtonImage = false;

        hasRoundedButtonMesh = true;
            roundedButtonMeshMaterial = main_script.stage.materials.buttonMeshBackground_goBackFromDetailResultView;
            radiusForCornersOfRoundedButtonMesh = 0.006f;
            
        hasAdditionalImage = true;
            additionalImageMaterial = main_script.stage.materials.questionMarkForOpenScoreCourseExplanation;

        base.Init();
    }

    public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos()
    {
        // Each half extent is the factor times half the button size. At the parked 0.1 × 0.1 size
        // that is 0.7 × 0.5 × 0.1 = 0.035, which gives a 0.07 square centered on the button.
        lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(-sizeFactor_buttonToButtonSymbol * 0.5f * (topRightPos.x - lowLeftPos.x), -sizeFactor_buttonToButtonSymbol * 0.5f * (topRightPos.y - lowLeftPos.y));
        topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(sizeFactor_buttonToButtonSymbol * 0.5f * (topRightPos.x - lowLeftPos.x), sizeFactor_buttonToButtonSymbol * 0.5f * (topRightPos.y - lowLeftPos.y));

        // Needs roundedButtonMesh to exist. It sets the mesh's size and then its low-left corner,
        // so the background follows the button's new corners.
        roundedButtonMesh.Set_size(lowLeftPos, topRightPos);
        roundedButtonMesh.Set_lowLeftPos(lowLeftPos);
    }
    
    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
    }
}
