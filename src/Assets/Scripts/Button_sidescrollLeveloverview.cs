/*
 * Turns a one-finger horizontal drag over the lower nine tenths of the screen into the scroll
 * velocity of the level overview podiums. It uses the same per-touch reset, consecutive-frame
 * check, signed-square smoothing and brake-then-drive switch as the detail result swipe, with a
 * stronger swipe factor and the velocity sign flipped. Before a sample is squared, a limiter caps
 * how much the per-frame x delta may grow over the previous one. The caps are reset at every touch
 * start and grow each time they clip.
 */
using UnityEngine;

public class Button_sidescrollLeveloverview : MyButton
{
	private float xPosWhereTouchHappened_atPreviousCall;
	private float xDiffToLastFupdate;
	/// <summary>
	/// The delta of the previous handled call, after any clipping. The limiter measures growth
	/// against it.
	/// </summary>
	private float previous_xDiffToLastFupdate;
	private float squareOf_xDiffToLastFupdate_keepingNonSquaredSign;

	private FloatSmoother sidescrollSpeed_floatSmoother;

	private bool touchSlowsDownSpeed;
	private float swipeIntensity = 100f;
	private int numberOfTouchesToAverageForSmoothSpeed = 10;
	private float damping_whenTouchSlowsDownSpeed = 0.4f;


	private float increaseOf_swipeXPosDelta_fromLastDelta_toCurrentDelta;
	/// <summary>
	/// Per-touch growth caps for rightward (positive) and leftward (negative) deltas. Both start
	/// from the x component of the shared initial cap at touch start.
	/// </summary>
	private float current_maxAllowedIncrease_caseBiggerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta;
	private float current_maxAllowedIncrease_caseSmallerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta;

	/// <summary>
	/// The limiter decides whether to act on the call where the counter equals this value, and it
	/// clips only on later calls.
	/// </summary>
	private int numberOfFupdates_afterTouchDown_whenFingerChangeInterpretedAsFastSwipePreventerSetsIn = 10;

	/// <summary>
	/// If the drag since touch down has covered more than this x distance by that call, clipping is
	/// skipped for the rest of the touch.
	/// </summary>
	private float swipedXDistance_overWhich_doubleFingerConfusionPreventer_isIgnored = 0.15f;
	private bool ignore_doubleFingerConfusionPreventer;

	public override void Init()
	{
		FetchMainScript(false);

		lowLeftPos = new Vector2(0f, 0f);
		topRightPos = new Vector2(1f, 0.9f*main_script.yHeight_ofScreen);
		
		hasButtonImage = false;
		hasTextmesh = false;

		sidescrollSpeed_floatSmoother = new FloatSmoother(numberOfTouchesToAverageForSmoothSpeed);

		base.Init();
	}


	public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
		if(main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen == 1)
		{
			xPosWhereTouchHappened_atPreviousCall = posWhereTouchHappened.x;
			xDiffToLastFupdate = 0f;
			previous_xDiffToLastFupdate = 0f;
			main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen_atPreviousCall = main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen;

			main_script.leveloverviewPodiumSwipeIsTouched = true;
			touchSlowsDownSpeed = true;

			// Both caps are reset from the same x component, so any growth from an earlier touch
			// is dropped.
			current_maxAllowedIncrease_caseBiggerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta = main_script.ui_screens.maxAllowedInitialIncrease_ofSwipePosDelta_comparedToPreviousSwipePosDelta_forScrollViews_toPreventUncontrolledFastScrolling.x;
			current_maxAllowedIncrease_caseSmallerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta = main_script.ui_screens.maxAllowedInitialIncrease_ofSwipePosDelta_comparedToPreviousSwipePosDelta_forScrollViews_toPreventUncontrolledFastScrolling.x;
			
			for(int i=0; i<numberOfTouchesToAverageForSmoothSpeed; i++)
			{
				sidescrollSpeed_floatSmoother.FillInAFloat(0f);
			}

			MyButtons.currentTouchStarted_onSwipeArea = true;
		}

		if( MyButtons.currentTouchStarted_onSwipeArea
			& main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen - 1 == main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen_atPreviousCall)
		{
			// Order matters here. The old delta is saved before the new one is computed, and the
			// limiter runs before squaring. That way the clipped delta is both the fed sample and
			// the next call's previous delta.
			previous_xDiffToLastFupdate = xDiffToLastFupdate;
			xDiffToLastFupdate = posWhereTouchHappened.x - xPosWhereTouchHappened_atPreviousCall;
			xPosWhereTouchHappened_atPreviousCall = posWhereTouchHappened.x;

			Limit_changeOf_xDiffBetweenFupdates_toPreventDoubleTapsBeingInterpretedAsFastSwipe();

			squareOf_xDiffToLastFupdate_keepingNonSquaredSign = Mathf.Sign(xDiffToLastFupdate) * xDiffToLastFupdate * xDiffToLastFupdate;
			sidescrollSpeed_floatSmoother.FillInAFloat(squareOf_xDiffToLastFupdate_keepingNonSquaredSign);

			
			if( touchSlowsDownSpeed
			   && Mathf.Abs(main_script.currentLeveloverviewSidescrollSpeed_mechanics.GetVelocity())
			   < Mathf.Abs(-sidescrollSpeed_floatSmoother.GetSmoothedValue() * swipeIntensity))
			{
				touchSlowsDownSpeed = false;
			}

			if(touchSlowsDownSpeed)
			{
				main_script.currentLeveloverviewSidescrollSpeed_mechanics.SetDamping(damping_whenTouchSlowsDownSpeed);
				main_script.currentLeveloverviewSidescrollSpeed_mechanics.IterateOneTimestep();
			}
			else
			{
				// The smoothed value is negated here, so a rightward drag gives a negative
				// velocity.
				main_script.currentLeveloverviewSidescrollSpeed_mechanics.SetVelocity(-sidescrollSpeed_floatSmoother.GetSmoothedValue() * swipeIntensity);     
			}



			main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen_atPreviousCall = main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen;
		}
	}





	private void Limit_changeOf_xDiffBetweenFupdates_toPreventDoubleTapsBeingInterpretedAsFastSwipe()
	{
		// The flag is recomputed only on this one call per touch. Clipping below cannot run before
		// it, because the counter is not yet above the threshold.
		if(main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen == numberOfFupdates_afterTouchDown_whenFingerChangeInterpretedAsFastSwipePreventerSetsIn)
		{
			if(MyMath.Abs(main_script.Get_swipedDeltaPos_ofCurrent_noTouchSucceedingSingleTouch_sinceTouchDown().x) > swipedXDistance_overWhich_doubleFingerConfusionPreventer_isIgnored)
			{
				ignore_doubleFingerConfusionPreventer = true;
			}
			else
			{
				ignore_doubleFingerConfusionPreventer = false;
			}
		}


		if( main_script.successiveFupdatesWhereExactlyOneFingerTouchedScreen > numberOfFupdates_afterTouchDown_whenFingerChangeInterpretedAsFastSwipePreventerSetsIn
		   && ignore_doubleFingerConfusionPreventer == false )
		{
			// Growth of the delta since the last handled call; e.g. a previous delta of 0.002 and
			// a current one of 0.05 give 0.048.
			increaseOf_swipeXPosDelta_fromLastDelta_toCurrentDelta = xDiffToLastFupdate - previous_xDiffToLastFupdate;

			if(xDiffToLastFupdate > 0f
			   && increaseOf_swipeXPosDelta_fromLastDelta_toCurrentDelta > current_maxAllowedIncrease_caseBiggerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta)
			{
				// Continuing the example with a cap of 0.01, the delta becomes 0.002 + 0.01 =
				// 0.012.
				xDiffToLastFupdate = previous_xDiffToLastFupdate + current_maxAllowedIncrease_caseBiggerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta;
				
				// While the cap still equals the initial value, it grows by 10 percent, e.g. from
				// 0.01 to 0.011. After that, any further clip multiplies it by 500, e.g. from
				// 0.011 to 5.5.
				if(current_maxAllowedIncrease_caseBiggerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta == main_script.ui_screens.maxAllowedInitialIncrease_ofSwipePosDelta_comparedToPreviousSwipePosDelta_forScrollViews_toPreventUncontrolledFastScrolling.x)
				{
					current_maxAllowedIncrease_caseBiggerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta = current_maxAllowedIncrease_caseBiggerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta * 1.1f;
				}
				else
				{
					current_maxAllowedIncrease_caseBiggerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta = current_maxAllowedIncrease_caseBiggerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta * 500f;
				}
			}
			

			
			// Mirror case for leftward deltas: the growth must be below minus the cap, and the
			// delta is clipped to the previous delta minus the cap, with the same 1.1 then 500
			// growth.
			if(xDiffToLastFupdate < 0f
			   && increaseOf_swipeXPosDelta_fromLastDelta_toCurrentDelta < -current_maxAllowedIncrease_caseSmallerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta)
			{
				xDiffToLastFupdate = previous_xDiffToLastFupdate - current_maxAllowedIncrease_caseSmallerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta;
				
				if(current_maxAllowedIncrease_caseSmallerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta == main_script.ui_screens.maxAllowedInitialIncrease_ofSwipePosDelta_comparedToPreviousSwipePosDelta_forScrollViews_toPreventUncontrolledFastScrolling.x)
				{
					current_maxAllowedIncrease_caseSmallerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta = current_maxAllowedIncrease_caseSmallerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta * 1.1f;
				}
				else
				{
					current_maxAllowedIncrease_caseSmallerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta = current_maxAllowedIncrease_caseSmallerZero_ofSwipeXPosDelta_comparedToPreviousSwipePosDelta * 500f;
				}
			}
		}
	}
}
