/*
 * Places a 0.1 by 0.1 button at parkingPosAtMinusTen and uses its second text mesh as a
 * short-lived display. A tap is a click in non-mobile builds or a lift within the swipe limits in
 * mobile builds. The tap calls Set_2ndTextMeshs_fontSize with 140 and restarts debug_counter.
 * FixedUpdate then counts up and, once the counter reaches 90, sets the size to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Button_fb_2ndSignInFromRoundFotoTouch_fromDetailResultScreen : MyButton 
{
    int debug_counter = 0;
	public Button_fb_2ndSignInFromRoundFotoTouch_fromDetailResultScreen() { }

	public override void Init() 
	{
        this.FetchMainScript (false); 


        lowLeftPos = new Vector2 (Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.y);
        topRightPos = new Vector2 (Main_Script_LandeVel.parkingPosAtMinusTen.x + 0.1f, Main_Script_LandeVel.parkingPosAtMinusTen.y + 0.1f);
 
		trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;


		hasButtonImage = false; 

        base.Init (); 
	}



	public override void PerformOnClickAction (int fingerId_ofReportedTouch)
	{
        if (!Main_Script_LandeVel.prepareForMobileBuild)
        {
                                Set_2ndTextMeshs_fontSize (140);
                                debug_counter = 0;
        }

	}



    public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift)
    {
        // User needs to lift (swipe or not) from touchdown to get to here. So this methods is a alternative to PerformOnClickAction

        if (   
             MyMath.Abs (swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x 
             &&
             MyMath.Abs (swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
             &&
             Main_Script_LandeVel.prepareForMobileBuild == true
            )
        {
                                Set_2ndTextMeshs_fontSize (140);
                                debug_counter = 0;
        }
    }




       

    /// <summary>
    /// After a tap the counter climbs from 0 to 90 over 90 calls. From the 91st call on, the size-1
    /// call repeats on every step until the next tap.
    /// </summary>
    void FixedUpdate()
    {
                if (debug_counter < 90)
                    debug_counter += 1;
                else
                    Set_2ndTextMeshs_fontSize (1);

    }
    

}
