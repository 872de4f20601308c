/*
 * Places a 0.1 by 0.1 button at parkingPosAtMinusTen. A qualifying click calls
 * Set_2ndTextMeshs_fontSize with 140 and restarts debug_counter. FixedUpdate sets the size to 1
 * once the counter reaches 90.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Button_fb_signInFromRoundFotoTouch_fromLevelFinishedScreen : MyButton 
{
    int debug_counter = 0;
    public Button_fb_signInFromRoundFotoTouch_fromLevelFinishedScreen() { }

	public override void Init() 
	{
        this.FetchMainScript (false); 


        lowLeftPos = new Vector2 (Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.y);
        topRightPos = new Vector2 (Main_Script_LandeVel.parkingPosAtMinusTen.x + 0.1f, Main_Script_LandeVel.parkingPosAtMinusTen.y + 0.1f);
 
		hasButtonImage = false; 

        base.Init (); 
	}



    public override void PerformOnClickAction (int fingerId_ofReportedTouch)
    {
        // && binds tighter than ||, so non-mobile builds always pass. Mobile builds pass only when
        // currentTouchCount differs from previousTouchCount.
        if (   
             !(main_script.currentTouchCount == main_script.previousTouchCount)
             &&
             Main_Script_LandeVel.prepareForMobileBuild == true
             ||
             !Main_Script_LandeVel.prepareForMobileBuild
            )
        {
            Set_2ndTextMeshs_fontSize (140);
            debug_counter = 0;
        }
    }
       

    void FixedUpdate()
    {
                if (debug_counter < 90)
                    debug_counter += 1;
                else
                    Set_2ndTextMeshs_fontSize (1);

    }
    

}
