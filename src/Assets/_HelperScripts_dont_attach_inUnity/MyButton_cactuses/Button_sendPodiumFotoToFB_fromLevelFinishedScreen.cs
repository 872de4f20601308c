/*
 * Provides the SHARE button of the level-finished screen. It sits below the button that leads to
 * the detail result screen and has a podium-photo symbol, a label and a thin stripe. Its rectangle
 * is computed once in Init from ui_screens layout values, and the symbol and stripe are placed
 * relative to it before base.Init. A click on desktop, or a short lift on mobile, shares a podium
 * photo through ShareStudio_podiumFoto. That component is created on first use and reused
 * afterwards.
 */
using UnityEngine;
public class Button_sendPodiumFotoToFB_fromLevelFinishedScreen : MyButton
{
    /// <summary>
    /// Each button instance has its own flag, set after the ShareStudio_podiumFoto component has
    /// been added and initialised.
    /// </summary>
    private bool shareStudio_forPodiumFoto_isAlreadyInitialised;

    /// <summary>
    /// The symbol is 75% of the button's size on each axis and is shifted 0.0165 up from the
    /// centre.
    /// </summary>
    private float sizeFactor_buttonToButtonSymbol = 0.75f;
    private float yOffet_ofBigSymbol_fromButtonCenter = 0.0165f;


    public override void Init()
    {
        FetchMainScript();

        // The low-left corner is the detail-result button's low-left corner moved down by the
        // vertical gap plus this button's own height. This leaves exactly one gap between the two
        // buttons.
        lowLeftPos = 
            main_script.ui_screens.lowLeftPos_of_toDetailResultScreenButton_inLevelFinishedScreen
            - new Vector2(0f, main_script.ui_screens.ySpanGap_betweenLeftButtons_inLevelFinishedScreen)
            - new Vector2(0f, main_script.ui_screens.yHeight_ofSmallerLeftButtons_inLevelFinishedScreen);
        // The width is half of the difference between the detail-result button's width and the
        // horizontal gap. For example, a width of 0.3 with a gap of 0.02 gives 0.14. The height is
        // that of the smaller left-hand buttons.
        topRightPos = lowLeftPos + new Vector2(0.5f *
            (main_script.ui_screens.sizeExtent_of_toDetailResultScreenButton_inLevelFinishedScreen.x- main_script.ui_screens.xSpanGap_betweenLeftButtons_inLevelFinishedScreen),

            main_script.ui_screens.yHeight_ofSmallerLeftButtons_inLevelFinishedScreen);

        trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;

        hasRoundedButtonMesh = true;
        roundedButtonMeshMaterial = main_script.stage.materials.roundedMesh_ofLeftButtons_inLevelFinishedScreen;
        radiusForCornersOfRoundedButtonMesh = 0.006f;


        hasAdditionalImage = true;
        additionalImageMaterial = main_script.stage.materials.sendPodiumFotoToFB_inLevelFinishedScreen;


        // The symbol is centred on the button and scaled by 0.75 with the same upward shift.
        // Unlike the course share button, this is computed only once, here in Init.
        lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos)
            + new Vector2(-sizeFactor_buttonToButtonSymbol * 0.5f * (topRightPos.x - lowLeftPos.x), -sizeFactor_buttonToButtonSymbol * 0.5f * (topRightPos.y - lowLeftPos.y) + yOffet_ofBigSymbol_fromButtonCenter);
        topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos)
                + new Vector2(sizeFactor_buttonToButtonSymbol * 0.5f * (topRightPos.x - lowLeftPos.x), sizeFactor_buttonToButtonSymbol * 0.5f * (topRightPos.y - lowLeftPos.y) + yOffet_ofBigSymbol_fromButtonCenter);

        hasTextmesh = true;
        fontSize = 80;
        textObjectSize = 0.0027f;
        textContent = "SHARE";
        text_material = main_script.stage.materials.text_zTested;
        textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
        height_0to1_ofTextAnchor = 0.216f;
        xPos_0to1_ofTextAnchor = 0.5f;



        hasAdditionalImage2 = true;
        additionalImageMaterial2 = main_script.stage.materials.levelFinishedScreensLeftButtons_horizStripe;
        // The stripe covers 24.8% to 25.95% of the button height, just above the label anchor at
        // 21.6%.
        lowLeftPos_ofAdditionalImage2 = new Vector2(lowLeftPos.x, lowLeftPos.y + 0.248f * (topRightPos.y - lowLeftPos.y));
        topRightPos_ofAdditionalImage2 = new Vector2(topRightPos.x, lowLeftPos.y + 0.2595f * (topRightPos.y - lowLeftPos.y));


        base.Init();

    }//end of Init()


    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        if (!Main_Script_LandeVel.prepareForMobileBuild)
        {
            TakeFoto_andShareIt();
        }

    }//end of PerformOnClickAction()

    public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
    {
        // This is the mobile path. The finger must lift within the swipe limits on both axes.
        if (Mathf.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
        && Mathf.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
        && Main_Script_LandeVel.prepareForMobileBuild)
        {
           
            TakeFoto_andShareIt();
        }
    }//end of PerformOnSingleTouchLiftAction()


    /// <summary>
    /// On the first use, the component is added to scriptHolder, initialised and flagged, and then
    /// a photo is taken. Later calls reuse main_script.shareStudio_podiumFoto. Init always runs
    /// before the first share.
    /// </summary>
    private void TakeFoto_andShareIt()
    {
        if (shareStudio_forPodiumFoto_isAlreadyInitialised)
        {
            main_script.shareStudio_podiumFoto.TakeFoto_andShareIt();
        }
        else // first click in session
        {
            main_script.shareStudio_podiumFoto = main_script.scriptHolder.AddComponent<ShareStudio_podiumFoto>();
            main_script.shareStudio_podiumFoto.Init();

            shareStudio_forPodiumFoto_isAlreadyInitialised = true;


            main_script.shareStudio_podiumFoto.TakeFoto_andShareIt();
        }


    }//end of TakeFoto_andShareIt()

    
}
