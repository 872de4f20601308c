/*
 * Sets up a text-only credits button with two text meshes and lets it open the mail client. Init
 * fills the layout fields, then hands over to MyButton.Init. Non-mobile builds react through the
 * click callback, which only logs; mobile builds react through the lift callback, which passes a
 * mailto URL to Application.OpenURL.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Button_creditsText_toSendMail : MyButton 
{
    /// <summary>
    /// Static, so all instances share one rectangle: x 0.48 to 0.89 and y -0.16 to -0.11, a box
    /// 0.41 wide and 0.05 tall.
    /// </summary>
    public static Vector2 unscrolled_lowLeftPos = new Vector2(0.48f, -0.16f);
    public static Vector2 unscrolled_topRightPos = new Vector2(0.89f, -0.11f);


    public Button_creditsText_toSendMail() { }

    
    public override void Init
	()
	{

		this.FetchMainScript (false);


        lowLeftPos = unscrolled_lowLeftPos; 
		topRightPos = unscrolled_topRightPos;
		hasButtonImage = false; 
		hasTextmesh = true;
		fontSize = 55;
		textObjectSize = 0.0052f;
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.5f;
        textAnchor = TextAnchor.UpperCenter;
        textAlignment = TextAlignment.Center;
        
		has2ndTextmesh = true;
		fontSizeOf2ndText = 55;
		text2ndObjectSize = 0.0052f;
		height_0to1_of2ndTextAnchor = 0.0f;
		xPos_0to1_of2ndTextAnchor = -0.15f;
        textAnchorOf2ndText = TextAnchor.UpperLeft;
        textAlignmentOf2ndText = TextAlignment.Left;


        hasCustomZPos = true;
        current_zPos = main_script.stage.zPos_buttons_forUICam12b2_credits;

        base.Init();
    }



	



	public override void PerformOnClickAction (int fingerId_ofReportedTouch)
	{
		// Debug build version:
        if (!Main_Script_LandeVel.prepareForMobileBuild)
        {
            DebugGraphs.Log("open: send mail do developer");
        }


    }



    /// <summary>
    /// A lift counts as a tap only when both axis distances are strictly below the limits. With a
    /// limit of 0.05 per axis, a lift after moving (0.01, -0.2) fails on y and opens nothing.
    /// </summary>
    public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift)
    {
        // User needs to lift (swipe or not) from touchdown to get to here. So this methods is ts alternative to PerformOnClickAction

        if (   
             MyMath.Abs (swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x 
             &&
             MyMath.Abs (swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
             &&
             Main_Script_LandeVel.prepareForMobileBuild == true
            )
            Application.OpenURL ("mailto:contact@studio.example");
    }

}
