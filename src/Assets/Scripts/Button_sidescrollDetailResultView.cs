/*
 * Turns a one-finger horizontal drag anywhere on the screen into the scroll velocity of the detail
 * result view, which main_script's speed mechanics hold. The first call of a touch resets the
 * tracking state. Each later call on consecutive frames adds a smoothed, signed-squared x
 * movement, then either brakes the running scroll or replaces its velocity.
 */
using UnityEngine;

public class Button_sidescrollDetailResultView : MyButton
{
	private float xPosWhereTouchHappened_atPreviousCall;
	private float xDiffToLastFupdate;
	/// <summary>
	/// Holds dx*|dx|, so faster moves weigh more while the direction is kept; e.g. dx = -0.02 gives
	/// -0.0004.
	/// </summary>
	private float squareOf_xDiffToLastFupdate_keepingNonSquaredSign;

	private FloatSmoother sidescrollSpeed_floatSmoother;

	/// <summary>
	/// True from the start of a touch until the swipe first outpaces the running scroll, and not
	/// set back to true before the next touch.
	/// </summary>
	private bool touchSlowsDownSpeed;
	private float swipeIntensity = 20f;
	private int numberOfTouchesToAverageForSmoothSpeed = 10;
	private float damping_whenTouchSlowsDownSpeed = 0.4f;

	public override void Init()
	{
		FetchMainScript(false);

		lowLeftPos = new Vector2(0f, 0f);
		topRightPos = new Vector2(1f, 1f*main_script.yHeight_ofScreen);
		
		hasButtonImage = false;
		hasTextmesh = false;

		sidescrollSpeed_floatSmoother = new FloatSmoother(numberOfTouchesToAverageForSmoothSpeed);

		base.Init();
	}


	public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
		// Runs on the call where the shared counter equals 1. It seeds the stored position so that
		// the first delta computed below is 0.
		if(main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen == 1)
		{
			xPosWhereTouchHappened_atPreviousCall = posWhereTouchHappened.x;
			xDiffToLastFupdate = 0f;
			main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen_atPreviousCall = main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen;

			main_script.detailResultViewSwipeIsTouched = true;
			touchSlowsDownSpeed = true;
			
			// Pushes zeros, one for each count the smoother was built with, before any sample of
			// this touch is added.
			for(int i=0; i<numberOfTouchesToAverageForSmoothSpeed; i++)
			{
				sidescrollSpeed_floatSmoother.FillInAFloat(0f);
			}

			MyButtons.currentTouchStarted_onSwipeArea = true;
		}

		// The counter must be exactly one above the value stored at the last handled call. A call
		// that fails this skips the block and leaves the stored value unchanged. The single &
		// evaluates both sides.
		if( MyButtons.currentTouchStarted_onSwipeArea
			& main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen - 1 == main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen_atPreviousCall )
		{
			xDiffToLastFupdate = posWhereTouchHappened.x - xPosWhereTouchHappened_atPreviousCall;
			xPosWhereTouchHappened_atPreviousCall = posWhereTouchHappened.x;
			
			squareOf_xDiffToLastFupdate_keepingNonSquaredSign = Mathf.Sign(xDiffToLastFupdate) * xDiffToLastFupdate * xDiffToLastFupdate;
			sidescrollSpeed_floatSmoother.FillInAFloat(squareOf_xDiffToLastFupdate_keepingNonSquaredSign);
			
			
			// Example: a smoothed value of 0.0004 times 20 gives 0.008. If the current velocity
			// magnitude is 0.005, the swipe is faster and braking stops for the rest of the touch.
			if( touchSlowsDownSpeed
			   && Mathf.Abs(main_script.currentDetailResultViewSidescrollSpeed_mechanics.GetVelocity())
			   < Mathf.Abs(-sidescrollSpeed_floatSmoother.GetSmoothedValue() * swipeIntensity))
			{
				touchSlowsDownSpeed = false;
			}
			
			if(touchSlowsDownSpeed)
			{
				main_script.currentDetailResultViewSidescrollSpeed_mechanics.SetDamping(damping_whenTouchSlowsDownSpeed);
				main_script.currentDetailResultViewSidescrollSpeed_mechanics.IterateOneTimestep();
			}
			else
			{
				main_script.currentDetailResultViewSidescrollSpeed_mechanics.SetVelocity(sidescrollSpeed_floatSmoother.GetSmoothedValue() * swipeIntensity);     
			}


			main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen_atPreviousCall = main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen;
		}
	}



}
