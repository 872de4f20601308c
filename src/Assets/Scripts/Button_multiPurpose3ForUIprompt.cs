/*
 * Sets up the right of two side-by-side prompt action buttons and passes its input on to the
 * prompt. The button is a rounded bar spanning x 0.53333–0.93333 and y 0.09–0.17, with a
 * check-mark symbol left of its center, a main text line and a red second text line. The build
 * mode picks the input path: direct clicks when prepareForMobileBuild is false, short touch lifts
 * when it is true. Either path calls Trigger_multiPurposeButton3, but only once the prompt's
 * increment count exceeds its interactability threshold.
 */
using UnityEngine;
using static MyMath;

public class Button_multiPurpose3ForUIprompt : MyButton
{
    /// <summary>
    /// The symbol offset from the button center. It is public and static, so a change applies to
    /// all instances of this class.
    /// </summary>
    public static Vector2 offset_ofSymbolFromButtonCenter = new Vector2(-0.143f, 0f);
    private float halfExtent_ofSymbol = 0.025f;
    
    public Button_multiPurpose3ForUIprompt() { }

    public override void Init()
    {
        FetchMainScript(true);
        
        // The mirror of the left button: 0.4 wide, ending 0.06667 from the right edge at x 1.
        lowLeftPos = new Vector2(0.53333f, 0.09f);
        topRightPos = new Vector2(0.93333f, 0.17f);

        hasButtonImage = false;

        hasRoundedButtonMesh = true;
            roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
            radiusForCornersOfRoundedButtonMesh = 0.006f;

        hasAdditionalImage = true;
            additionalImageMaterial = main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen;
            // Reads the corners just assigned, so it has to come after them and before base.Init.
            Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos();

        hasTextmesh = true;
            fontSize = 45;
            textObjectSize = 0.0043f;
            textContent = string.Empty;
            textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;

            height_0to1_ofTextAnchor = 0.5f; xPos_0to1_ofTextAnchor = 0.5f;
            textAnchor = TextAnchor.MiddleCenter; textAlignment = TextAlignment.Center;

        has2ndTextmesh = true;

            fontSizeOf2ndText = 90;
            text2ndObjectSize = 0.0043f;
            textContentOf2ndText = string.Empty;
            textColorOf2ndText = Color.red;

            height_0to1_of2ndTextAnchor = 3.5f; xPos_0to1_ofTextAnchor = 0.5f;
            textAnchorOf2ndText = TextAnchor.MiddleCenter; textAlignmentOf2ndText = TextAlignment.Center;

        hasCustomZPos = true;
            current_zPos = main_script.stage.zPos_buttons_forUICam14;

        // Placed after every field assignment so the base works with the final configuration.
        base.Init();
    }

    /// <summary>
    /// Worked example: the center is (0.73333, 0.13), plus the offset (-0.143, 0) gives (0.59033,
    /// 0.13). With ±0.025 on each axis, the symbol spans (0.56533, 0.105) to (0.61533, 0.155).
    /// </summary>
    public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos()
    {
        lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(-halfExtent_ofSymbol, -halfExtent_ofSymbol) + offset_ofSymbolFromButtonCenter;
        topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(halfExtent_ofSymbol, halfExtent_ofSymbol) + offset_ofSymbolFromButtonCenter;
    }
    
    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        // Click path, live only in non-mobile builds. It requires strictly more than the threshold
        // number of increments since the prompt opened.
        if (Main_Script_LandeVel.prepareForMobileBuild == false && UI_promt.increments_sincePromptOpened > UI_promt.increments_afterWhichButtonsBecomeInteractable)
        {
            main_script.ui_promt.Trigger_multiPurposeButton3();
        }
    }

    public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
    {
        // Holds true so that the check below matches only mobile builds.
        bool clickOnReportedScreen = true;

        // The swipe must be shorter than the limit on both x and y, and the prompt must be old
        // enough, before the button fires.
        if (Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x && Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y && Main_Script_LandeVel.prepareForMobileBuild == clickOnReportedScreen && UI_promt.increments_sincePromptOpened > UI_promt.increments_afterWhichButtonsBecomeInteractable)
        {
            main_script.ui_promt.Trigger_multiPurposeButton3();
        }
    }    
}
