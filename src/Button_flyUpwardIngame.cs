/*
 * Turns the right part of the screen into an invisible fly-upward control and derives the fly
 * state from per-touch flags kept in main_script.myButtons. PerformOnClickAction marks a finger on
 * the button and remembers its id. Perform_screenIsTouchedButDoesntHitThisButton_action marks a
 * touch elsewhere. PostTouchesProcessing_operations then reads both flags to enable or disable
 * flying.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Button_flyUpwardIngame : MyButton 
{
    int fingerId_ofReportedTouchOnFlyButton;



	public Button_flyUpwardIngame() { }

	
	public override void Init() 
	{
        this.FetchMainScript (false); 


		lowLeftPos =  new Vector2 (.51f, 0f);
		// The box spans x from 0.51 to 1 and y from 0 to 80 percent of
		// main_script.yHeight_ofScreen.
		topRightPos = new Vector2 (1f, .80f * main_script.yHeight_ofScreen );
        
		hasButtonImage = false; 
		hasTextmesh = false;


		base.Init (); 
	}



    public override void PerformOnClickAction (int fingerId_ofReportedTouch)
    {
        // If several fingers hit the button in one pass, only the last reported id is kept.
        fingerId_ofReportedTouchOnFlyButton = fingerId_ofReportedTouch;

        main_script.myButtons.oneFingerIsOnFlyButton = true; 
    }


    public override void Perform_screenIsTouchedButDoesntHitThisButton_action ()
    {
        main_script.myButtons.oneFingerIsOnScreen_butNotOnFlyButton = true;
    }



    public override void PostTouchesProcessing_operations ()
    {

        // Across the four checks, flying is disabled whenever no finger is on the button and
        // enabled whenever one is and it is not already pressed; the off-button flag does not
        // change the outcome.
        if ( !main_script.myButtons.oneFingerIsOnFlyButton && !main_script.myButtons.oneFingerIsOnScreen_butNotOnFlyButton )
            main_script.Flybutton_QND_disable ();

        if ( main_script.myButtons.oneFingerIsOnFlyButton && !main_script.myButtons.oneFingerIsOnScreen_butNotOnFlyButton  &&  !main_script.flyButtonPressed_QND ) 
        {
                                // The id is handed over only on the enabling step, so it stays
                                // that of the touch that started flying.
                                main_script.myButtons.fingerId_ofCurrentFlyUpwardButtonTouch = fingerId_ofReportedTouchOnFlyButton;
                                main_script.Flybutton_QND_enable ();
        }


                
        if ( !main_script.myButtons.oneFingerIsOnFlyButton  &&  main_script.myButtons.oneFingerIsOnScreen_butNotOnFlyButton )
            main_script.Flybutton_QND_disable ();

        if ( main_script.myButtons.oneFingerIsOnFlyButton  &&  main_script.myButtons.oneFingerIsOnScreen_butNotOnFlyButton  &&  !main_script.flyButtonPressed_QND ) 
        {
                                main_script.myButtons.fingerId_ofCurrentFlyUpwardButtonTouch = fingerId_ofReportedTouchOnFlyButton;
                                main_script.Flybutton_QND_enable ();
        }
    }




}
