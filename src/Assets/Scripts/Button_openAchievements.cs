/*
 * Sets up the achievements button as the second row of a vertical stack anchored at
 * Button_signIn_toAchievementsAndLeaderboards.lowLeftCorner. The row reuses that class's width,
 * height and gap, and shows a rounded bar with a label and a symbol left of center. The symbol's
 * size and offset are public statics that the leaderboards button also reads, so both rows share
 * one layout. A touch lift that is not a swipe, in a mobile build, calls OpenAchievements.
 */
using UnityEngine;
using static MyMath;

public class Button_openAchievements : MyButton
{
    /// <summary>
    /// Half the side of the square symbol, so 0.02 gives a 0.04 square. Button_openLeaderboards
    /// reads this value too.
    /// </summary>
    public static float halfSizeExtent_ofSymbol = 0.02f;
    /// <summary>
    /// The horizontal shift of the symbol center from the button center. Button_openLeaderboards
    /// shares it.
    /// </summary>
    public static float xOffset_ofSymbol_fromButtonCenter = -0.163f;
    
    public Button_openAchievements() { }

    public override void Init()
    {
        FetchMainScript(false);

        // One step below the anchor, where a step is the gap plus one button height. The
        // leaderboards button takes two steps, so the rows stack without overlapping as long as
        // the gap is not negative.
        lowLeftPos = Button_signIn_toAchievementsAndLeaderboards.lowLeftCorner - new Vector2(0, Button_signIn_toAchievementsAndLeaderboards.yDistanceBetween_buttons + Button_signIn_toAchievementsAndLeaderboards.buttonHeight);
        topRightPos = lowLeftPos + new Vector2(Button_signIn_toAchievementsAndLeaderboards.buttonWidth, Button_signIn_toAchievementsAndLeaderboards.buttonHeight);

        hasButtonImage = false;

        hasRoundedButtonMesh = true;
            roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
            radiusForCornersOfRoundedButtonMesh = 0.006f;

        hasTextmesh = true;
            fontSize = 75;
            textObjectSize = 0.0052f;
            textContent = "ACHIEVEMENTS";

            // An x anchor of 0.563 moves the label right of center, away from the symbol that sits
            // left of center.
            height_0to1_ofTextAnchor = 0.5f; xPos_0to1_ofTextAnchor = 0.563f;
            textAnchor = TextAnchor.MiddleCenter; textAlignment = TextAlignment.Center;
            
        hasAdditionalImage = true;
            additionalImageMaterial = main_script.stage.materials.googlePlayGames_achievements;
            // The corners are computed once here from the positions above. With button center c,
            // the symbol spans c + (-0.183, -0.02) to c + (-0.143, 0.02).
            lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(-halfSizeExtent_ofSymbol + xOffset_ofSymbol_fromButtonCenter, -halfSizeExtent_ofSymbol);
            topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(halfSizeExtent_ofSymbol + xOffset_ofSymbol_fromButtonCenter, halfSizeExtent_ofSymbol);

        hasCustomZPos = true;
            current_zPos = main_script.stage.zPos_buttons_forUICam12b3_achievementsAndLeaderboards;
        
        base.Init();
    }
    
    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        if (Main_Script_LandeVel.prepareForMobileBuild == false)
        {
        }
    }

    public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
    {
        bool clickOnReportedScreen = true;

        // Opens achievements only for a lift that moved less than the swipe limit on both axes,
        // and only when prepareForMobileBuild is true.
        if (Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x && Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y && Main_Script_LandeVel.prepareForMobileBuild == clickOnReportedScreen)
        {
            main_script.achievementsAndLeaderboards.OpenAchievements();
        }
    }    
}
