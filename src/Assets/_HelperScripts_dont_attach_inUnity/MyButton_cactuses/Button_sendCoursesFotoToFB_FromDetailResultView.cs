/*
 * Provides the SHARE button of the detail result view: a rounded mesh, a course-photo symbol, a
 * label and a thin stripe. It starts parked as a 0.1 square at parkingPosAtMinusTen. The override
 * below recomputes the symbol, the stripe and the mesh from lowLeftPos and topRightPos, which lets
 * the button follow any newly set rectangle. A click on desktop, or a short lift on mobile, takes
 * a course photo and shares it through ShareStudio_courseFoto. That component is created on first
 * use and reused afterwards.
 */
using UnityEngine;
public class Button_sendCoursesFotoToFB_FromDetailResultView : MyButton
{
    /// <summary>
    /// Each button instance has its own flag, set once the ShareStudio_courseFoto component has
    /// been added and initialised.
    /// </summary>
    private bool shareStudio_forCourseFoto_isAlreadyInitialised;

    /// <summary>
    /// The symbol takes 75% of the button's width and height and is raised 0.0165 above the button
    /// centre.
    /// </summary>
    private float sizeFactor_buttonToButtonSymbol = 0.75f;
    private float yOffet_ofBigSymbol_fromButtonCenter = 0.0165f;


    public override void Init()
    {
        FetchMainScript();

        // This is a parking rectangle only. The real placement arrives through a new rectangle and
        // the recompute override.
        lowLeftPos = new Vector2(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.y);
        topRightPos = new Vector2(Main_Script_LandeVel.parkingPosAtMinusTen.x + 0.1f, Main_Script_LandeVel.parkingPosAtMinusTen.y + 0.1f);
        hasButtonImage = false;

        hasRoundedButtonMesh = true;
        roundedButtonMeshMaterial = main_script.stage.materials.buttonMeshBackground_goBackFromDetailResultView;
        radiusForCornersOfRoundedButtonMesh = 0.006f;
        trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;

        hasAdditionalImage = true;
        additionalImageMaterial = main_script.stage.materials.scoreCoursesFoto_to_fb_UISymbol;


        hasTextmesh = true;
        fontSize = 80;
        textObjectSize = 0.0027f;
        textContent = "SHARE";
        text_material = main_script.stage.materials.text_zTested;
        textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
        height_0to1_ofTextAnchor = 0.216f;
        xPos_0to1_ofTextAnchor = 0.5f;


        hasAdditionalImage2 = true;
        additionalImageMaterial2 = main_script.stage.materials.uiButtons_horizStripe_inDetailResultScreen;


        base.Init();


    }//end of Init()


    /// <summary>
    /// Example: for a button from (0, 0) to (0.2, 0.1), the centre is (0.1, 0.05). The symbol spans
    /// x 0.1 ± 0.075, which is 0.025 to 0.175, and y 0.05 ± 0.0375 + 0.0165, which is 0.029 to
    /// 0.104.
    /// </summary>
    public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos()
    {
       

        lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) 
            + new Vector2(-sizeFactor_buttonToButtonSymbol*0.5f * (topRightPos.x - lowLeftPos.x), -sizeFactor_buttonToButtonSymbol * 0.5f * (topRightPos.y - lowLeftPos.y) +yOffet_ofBigSymbol_fromButtonCenter);
        topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos)
            + new Vector2(sizeFactor_buttonToButtonSymbol * 0.5f * (topRightPos.x - lowLeftPos.x), sizeFactor_buttonToButtonSymbol * 0.5f * (topRightPos.y - lowLeftPos.y) + yOffet_ofBigSymbol_fromButtonCenter);


        // The stripe is a thin band from 24.8% to 25.95% of the button height, just above the
        // label anchor at 21.6%.
        lowLeftPos_ofAdditionalImage2 = new Vector2(lowLeftPos.x, lowLeftPos.y + 0.248f * (topRightPos.y - lowLeftPos.y));
        topRightPos_ofAdditionalImage2 = new Vector2(topRightPos.x, lowLeftPos.y + 0.2595f * (topRightPos.y - lowLeftPos.y));

        
        // The rounded mesh follows the new rectangle: it is resized first, then moved to the new
        // low-left corner.
        roundedButtonMesh.Set_size(lowLeftPos, topRightPos);
        roundedButtonMesh.Set_lowLeftPos(lowLeftPos);

    }

    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        if(!Main_Script_LandeVel.prepareForMobileBuild)
        {
            TakeFoto_andShareIt();
        }

    }//end of PerformOnClickAction()

    public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
    {
        if (Mathf.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
        && Mathf.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
        && Main_Script_LandeVel.prepareForMobileBuild)
        {
            TakeFoto_andShareIt();
        }
    }//end of PerformOnSingleTouchLiftAction()



    /// <summary>
    /// On the first use, the component is added to scriptHolder, initialised and flagged, and then
    /// a photo is taken. Later calls reuse main_script.shareStudio_courseFoto directly. Init must
    /// run before the first TakeFoto_andShareIt.
    /// </summary>
    private void TakeFoto_andShareIt()
    {
        if(shareStudio_forCourseFoto_isAlreadyInitialised)
        {
            main_script.shareStudio_courseFoto.TakeFoto_andShareIt();
        }
        else // first click in session
        {
            main_script.shareStudio_courseFoto = main_script.scriptHolder.AddComponent<ShareStudio_courseFoto>();
            main_script.shareStudio_courseFoto.Init();

            shareStudio_forCourseFoto_isAlreadyInitialised = true;


            main_script.shareStudio_courseFoto.TakeFoto_andShareIt();
        }


    }//end of TakeFoto_andShareIt()


}
