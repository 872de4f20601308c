/*
 * Acts as the invisible touch target over one level podium in the level overview. A press either
 * starts that podium's level or opens the buy-levels screen.
 * ResizeAndRepos_buttonForLeveloverviewPodium stores the podium index and computes the rectangle,
 * narrowing left and right buttons by their distance from the screen center. The start logic later
 * reads that stored index. Presses are ignored while a sky skin fade runs.
 */
using UnityEngine;

public class Button_startLevel_fromOverview : MyButton
{
	/// <summary>
	/// Numerators of the narrowing factor: with distance d past the start value, the factor is
	/// intensity / (d - start) before capping.
	/// </summary>
	private float leftButtonWidthNarrowingIntensity_forPreventingOverlapWithCentralPodium = 0.2f;
	private float rightButtonWidthNarrowingIntensity_forPreventingOverlapWithCentralPodium = 0.35f;

	/// <summary>
	/// Distances from the screen center beyond which each side starts to narrow.
	/// </summary>
	private float distanceToScreenCenterWhereButtonWidthNarrowingStarts_forLeftButton = 0.8f;
	private float distanceToScreenCenterWhereButtonWidthNarrowingStarts_forRightButton = 0.5f;

	private float sizeOfAssignedPodium;
	private Vector2 posOfAssignedPodium;

	private float buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium;
	private float absDistanceOfButtonToScreenCenter;
	/// <summary>
	/// Upper cap for the left factor once narrowing has started; each left-side call sets it to 0.9
	/// or 0.7.
	/// </summary>
	private float dontAskWhyValue_forLeftPodium = 0.7f;

	/// <summary>
	/// Stays -1 until the resize method assigns a podium.
	/// </summary>
	private int indexOfAssignedLevelPodium = -1;

	public override void Init()
	{
		FetchMainScript(false);

		lowLeftPos = new Vector2(-0.4f, 0.4f*main_script.yHeight_ofScreen);
		topRightPos = new Vector2(0.2f, 0.7f*main_script.yHeight_ofScreen);
		
		hasButtonImage = false;
		hasTextmesh = false;

		base.Init();
	}


	public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
		// Path for non-mobile builds. The lift path below serves mobile builds, so only one of
		// them can start the level.
		if( Main_Script_LandeVel.prepareForMobileBuild == false
		    & main_script.stage.skySkinFade_isRunning == false)
		{
			GgfStartLevelFromLevelOverview();
		}
	}
	
	
	
	public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{
		if( MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
		   & MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
		   & Main_Script_LandeVel.prepareForMobileBuild
		   & main_script.stage.skySkinFade_isRunning == false)
		{
			GgfStartLevelFromLevelOverview();
		}
	}


	void GgfStartLevelFromLevelOverview()
	{
		// Set before the unlock check, so it holds this podium's index in either outcome.
		UI_buyLevels.levelpackIndependentLevelIndex_ofLockedPodiumFromWhichThisScreenWasJoined = indexOfAssignedLevelPodium;

		// Plays if the level's levelpack is unlocked or the free test flight phase is
		// readyToTestflight. Otherwise it flags the buy screen as joined from a locked podium and
		// opens it.
		if( main_script.stage.levels.levelpackArray[main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexOfAssignedLevelPodium).indexOfLevelpackThisLevelIsIn].isUnlocked
			|| main_script.stage.levels.freeTestFlightPhase == Levels.FreeTestFlightPhase.readyToTestflight)
		{
			main_script.stage.levels.Set_indexForNextLevelToBePlayed(indexOfAssignedLevelPodium);
			main_script.ui_screens.Click_buttonOnLevelOverviewPodiums();
		}
		else
		{
			UI_buyLevels.screenWasJoined_byClickingOnAPodiumButtonOfALockedLevel = true;
			main_script.ui_screens.Click_button_toBuyLevelsScreen_fromLevelOverview();
		}
	}	


	public override void ResizeAndRepos_buttonForLeveloverviewPodium(int indexOfConcernedLevelPodium, Main_Script_LandeVel.side isItTheLeftTheCenterOrTheRightButton)
	{
		indexOfAssignedLevelPodium = indexOfConcernedLevelPodium;

		// The && skips the level lookup for index -1. Podiums with the tutorial-locked symbol get
		// the same parked position and 0.1 size as -1.
		if(indexOfConcernedLevelPodium != -1
		   && main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexOfAssignedLevelPodium).Get_currentButtonSymbolAtPodiumType()
		   != Level.ButtonSymbolAtPodiumType.noSymbol_causeLockedDueToTutIsntFinished)
		{
			sizeOfAssignedPodium = main_script.stage.leveloverviewPodiums.Get_podiumSize(indexOfAssignedLevelPodium);
			posOfAssignedPodium = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos(indexOfAssignedLevelPodium);
		}
		else	// attention: this HAS to happen for indexOfAssignedLevelPodium == -1
		{
			sizeOfAssignedPodium = 0.1f;	//just to prevent buggyness
			posOfAssignedPodium = Main_Script_LandeVel.parkingPosAtMinusTen;
		}


		// Left button: the low-left corner matches the centered button, and only the width shrinks
		// by the factor, so the right edge moves in.
		if(isItTheLeftTheCenterOrTheRightButton == Main_Script_LandeVel.side.left)
		{
			Calculate_buttonWidthNarrowingFactor_forLeftPodium(indexOfConcernedLevelPodium);

			lowLeftPos = posOfAssignedPodium
							+ main_script.myButtons.lowLeftPosOfPodiumButton_relToPodiumCenter_inPodiumSizes * sizeOfAssignedPodium;

			width_and_height.x = main_script.myButtons.widthOfPodiumButton_inPodiumSizes
								* sizeOfAssignedPodium
								* buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium;
			width_and_height.y = main_script.myButtons.heightOfPodiumButton_inPodiumSizes
								* sizeOfAssignedPodium;

			topRightPos = lowLeftPos + width_and_height;
		}
		

		if(isItTheLeftTheCenterOrTheRightButton == Main_Script_LandeVel.side.center)
		{
			lowLeftPos = posOfAssignedPodium
							+ main_script.myButtons.lowLeftPosOfPodiumButton_relToPodiumCenter_inPodiumSizes * sizeOfAssignedPodium;
			
			width_and_height.x = main_script.myButtons.widthOfPodiumButton_inPodiumSizes
								* sizeOfAssignedPodium;
			width_and_height.y = main_script.myButtons.heightOfPodiumButton_inPodiumSizes
								* sizeOfAssignedPodium;
			
			topRightPos = lowLeftPos + width_and_height;
		}
		

		if(isItTheLeftTheCenterOrTheRightButton == Main_Script_LandeVel.side.right)
		{
			Calculate_buttonWidthNarrowingFactor_forRightPodium(indexOfConcernedLevelPodium);
			
			// The x offset is scaled by (-1 + 2f). f = 1 gives the same left edge as the centered
			// button, and f = 0.5 gives 0, so the edge sits at the podium's x. The width also
			// shrinks by f.
			lowLeftPos.x = posOfAssignedPodium.x
							+ main_script.myButtons.lowLeftPosOfPodiumButton_relToPodiumCenter_inPodiumSizes.x
							* sizeOfAssignedPodium
							* (-1 + 2*buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium);
			lowLeftPos.y = posOfAssignedPodium.y
							+ main_script.myButtons.lowLeftPosOfPodiumButton_relToPodiumCenter_inPodiumSizes.y
							* sizeOfAssignedPodium;
			
			width_and_height.x = main_script.myButtons.widthOfPodiumButton_inPodiumSizes
								* sizeOfAssignedPodium
								* buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium;
			width_and_height.y = main_script.myButtons.heightOfPodiumButton_inPodiumSizes
								* sizeOfAssignedPodium;
			
			topRightPos = lowLeftPos + width_and_height;
		}
		

		Ggf_setImageOnscreen();
		Ggf_setTextMeshsOnscreen();
	}





	private void Calculate_buttonWidthNarrowingFactor_forLeftPodium(int indexOfConcernedLevelPodium)
	{
		// d is the absolute gap between this podium's index, scaled by int_to_float_1multiplier,
		// and the podium position currently at the screen center.
		absDistanceOfButtonToScreenCenter = Mathf.Abs(int_to_float_1multiplier*indexOfConcernedLevelPodium - main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);

		if(absDistanceOfButtonToScreenCenter < 0.93f)
		{
			dontAskWhyValue_forLeftPodium = 0.9f;
		}
		else
		{
			dontAskWhyValue_forLeftPodium = 0.7f;
		}

		if(absDistanceOfButtonToScreenCenter > distanceToScreenCenterWhereButtonWidthNarrowingStarts_forLeftButton)
		{
			// Examples after the cap below: d = 0.9 gives 0.2/0.1 = 2, capped to 0.9 since d <
			// 0.93. d = 1.05 gives 0.8, capped to 0.7. d = 1.2 gives 0.5, which is kept. Any d at
			// or under 0.8 keeps 1.
			buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium = leftButtonWidthNarrowingIntensity_forPreventingOverlapWithCentralPodium
																				/(absDistanceOfButtonToScreenCenter
																				  - distanceToScreenCenterWhereButtonWidthNarrowingStarts_forLeftButton);
		}
		else
		{
			buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium = 1f;
		}


		// Replaces the factor with the cap when it exceeds 1, or when it lies between the cap and
		// 1 after narrowing has started.
		if( buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium > 1f
			|| (buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium < 1f
			    && buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium > dontAskWhyValue_forLeftPodium
			    && absDistanceOfButtonToScreenCenter > distanceToScreenCenterWhereButtonWidthNarrowingStarts_forLeftButton))
		{
			buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium = dontAskWhyValue_forLeftPodium;
		}
	}





	private void Calculate_buttonWidthNarrowingFactor_forRightPodium(int indexOfConcernedLevelPodium)
	{
		absDistanceOfButtonToScreenCenter = Mathf.Abs(int_to_float_1multiplier*indexOfConcernedLevelPodium - main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
		
		// The right side has no extra cap: d = 0.6 gives 3.5, which is clamped to 1 below; d = 1.0
		// gives 0.7; d = 1.2 gives 0.5.
		if(absDistanceOfButtonToScreenCenter > distanceToScreenCenterWhereButtonWidthNarrowingStarts_forRightButton)
		{
			buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium = rightButtonWidthNarrowingIntensity_forPreventingOverlapWithCentralPodium
																				/(absDistanceOfButtonToScreenCenter
																				  - distanceToScreenCenterWhereButtonWidthNarrowingStarts_forRightButton);
		}
		else
		{
			buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium = 1f;
		}
		

		if(buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium > 1f)
		{
			buttonWidthNarrowingFactor_forPreventingOverlapWithCentralPodium = 1f;
		}
	}

}
