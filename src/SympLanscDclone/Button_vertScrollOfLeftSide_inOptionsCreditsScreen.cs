/*
 * Turns single-finger vertical drags over the left part of the options/credits canvas into a
 * velocity for the left view's scroll mechanics. The first call of a touch resets the tracking
 * state and marks the touch as a swipe-area touch. Each later call on a consecutive update takes
 * the y movement since the previous call and squares it while keeping its sign. It averages that
 * value over the last 10 samples, then either brakes the view's current scroll or sets its
 * velocity from the average.
 */
using UnityEngine;

public class Button_vertScrollOfLeftSide_inOptionsCreditsScreen : MyButton
{
	private float swipeIntensity = 35f;
	private float yPosWhereTouchHappened_atPreviousCall;
	private float yDiffToLastFupdate;
	private float squareOf_yDiffToLastFupdate_keepingNonSquaredSign;
	private FloatSmoother sidescrollSpeed_floatSmoother;
	private int numberOfTouchesToAverageForSmoothSpeed = 10;
	/// <summary>
	/// Stays true from touch start until the smoothed drag first outpaces the view's current speed;
	/// while it is true, a touch on a moving list damps it instead of replacing its velocity.
	/// </summary>
	private bool touchSlowsDownSpeed = false;
	private float damping_whenTouchSlowsDownSpeed = 0.4f;


	public override void Init()
	{
		FetchMainScript(false);
		
		lowLeftPos = new Vector2(0.0f,0.0f); 
		// Runs from the screen's left edge to the right edge of the canvas button column, over the
		// full screen height.
		topRightPos = new Vector2(main_script.ui_screens.xPos_ofRightEdge_ofButtonsInOptionsCreditsCanvas,main_script.yHeight_ofScreen);
		
		
		hasButtonImage = false;      //we don't show any image, hence we can use this button object to simply show text
		
		hasTextmesh = false;          
		
		sidescrollSpeed_floatSmoother = new FloatSmoother(numberOfTouchesToAverageForSmoothSpeed);
		
		
		base.Init();			
	}

	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch)
	{	
		bool boolTrue_keepForCompilation = true;
		
		// A counter of 1 marks the first update of a new single-finger touch. The stored previous
		// counter is also set to 1, so the movement block below fails its check (1 - 1 is not 1)
		// and first runs on the next call.
		if(main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen == 1)
		{
			yPosWhereTouchHappened_atPreviousCall = posWhereTouchHappened.y;
			yDiffToLastFupdate = 0f;	
			
			main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen_atPreviousCall   =   main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen;	
			
			main_script.optionsCreditsCanvasViews_leftVertSwipeIsTouched = true;
			touchSlowsDownSpeed = true;
			// Ten zeros push out samples left over from an earlier touch, so the average starts
			// from rest.
			for(int i=0; i< numberOfTouchesToAverageForSmoothSpeed; i++)
				sidescrollSpeed_floatSmoother.FillInAFloat(0f);	
			
			MyButtons.currentTouchStarted_onSwipeArea = true;
		}
		
		// Needs the counter to be exactly one above the last processed value. If a call is missed,
		// the stored value falls behind and movement is ignored until the counter restarts at 1.
		if(    MyButtons.currentTouchStarted_onSwipeArea
		   && main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen-1   ==   main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen_atPreviousCall )	
		{
			yDiffToLastFupdate = posWhereTouchHappened.y - yPosWhereTouchHappened_atPreviousCall;
			yPosWhereTouchHappened_atPreviousCall = posWhereTouchHappened.y;	


			// A move of 0.03 gives 0.0009 and a move of -0.02 gives -0.0004, so slow jitter weighs
			// far less than a quick drag.
			squareOf_yDiffToLastFupdate_keepingNonSquaredSign = Mathf.Sign(yDiffToLastFupdate) *   yDiffToLastFupdate * yDiffToLastFupdate;
			sidescrollSpeed_floatSmoother.FillInAFloat( squareOf_yDiffToLastFupdate_keepingNonSquaredSign );

			
			// With a smoothed value of 0.0009 the drag speed is 0.0315; once that exceeds the
			// view's speed, braking ends for the rest of this touch.
			if(touchSlowsDownSpeed == boolTrue_keepForCompilation   &&   Mathf.Abs(main_script.currentOptionsCreditsViewLeftVertscrollSpeed_mechanics.GetVelocity()) 
		   < Mathf.Abs(-sidescrollSpeed_floatSmoother.GetSmoothedValue()*swipeIntensity ) )
			{
				touchSlowsDownSpeed = false;
			}
			
			
			if(touchSlowsDownSpeed)
			{
				main_script.currentOptionsCreditsViewLeftVertscrollSpeed_mechanics.SetDamping(damping_whenTouchSlowsDownSpeed);
				main_script.currentOptionsCreditsViewLeftVertscrollSpeed_mechanics.IterateOneTimestep();
			}
			else
				main_script.currentOptionsCreditsViewLeftVertscrollSpeed_mechanics.SetVelocity(sidescrollSpeed_floatSmoother.GetSmoothedValue()*swipeIntensity); 

			
			main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen_atPreviousCall = main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen;
		}	
	}	
}
