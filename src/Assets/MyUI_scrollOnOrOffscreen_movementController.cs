/*
 * Drives a single scroll of one of a few podium layouts onto or off the screen, over a fixed
 * number of physics steps. A caller runs Init to pick the target and reach the main script, then
 * ScrollOnScreen or ScrollOffScreen to arm a run. FixedUpdate counts steps. When the count reaches
 * the duration, it stops the run, snaps the target to its end state and optionally deactivates it.
 * Between steps, Update turns count/duration into a 0..1 progress, bends it with the chosen easing
 * curve and passes it to SetScrolledObjectPos_0isOffscreen_1isOnscreen, which maps it onto the
 * selected target. The step counter, the moving flag and the direction flag are the state shared
 * between the two loops.
 */
using UnityEngine;
using UnityEngine.UI;




public class MyUI_scrollOnOrOffscreen_movementController : MonoBehaviour{
	
	/// <summary>
	/// Each value picks how the 0..1 progress is mapped onto the podiums and which final snap
	/// SetObjectToFinalPos applies.
	/// </summary>
	public enum ScrollableObjects{LeveloverviewPodiums_vertSlideFromBottomToNormalPos, LeveloverviewPodiums_vertSlideFromBottomToFotoHoppingPos, LevelfinishPodiums_to_DoublePodiumPos, LeveloverviewPodiums_fromLowerFotoHopPos_toCenterRightPos };
	/// <summary>
	/// accelerateFromSpeed0 behaves exactly like accelerateFromSpeed0_via2DegParabola, and
	/// decelerateToSpeed0 like decelerateToSpeed0_via2DegParabola, because their branches make the
	/// same calls.
	/// </summary>
	public enum MovementModifier{linear, accelerateFromSpeed0, decelerateToSpeed0, decelerateToSpeed0_via2DegParabola, accelerateFromSpeed0_via2DegParabola, decelerateToSpeed0_via3DegParabola, accelerateFromSpeed0_via3DegParabola, decelerateToSpeed0_via5DegParabola, accelerateFromSpeed0_via5DegParabola, smoothAccelerate_andSmoothDecelerate_steeper, smoothAccelerate_andSmoothDecelerate_flater};

	/// <summary>
	/// Counted up only in FixedUpdate and reset to 0 by every ScrollOnScreen or ScrollOffScreen
	/// call, so calling either during a run restarts it from its first position.
	/// </summary>
	int passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving;
	/// <summary>
	/// Gate for both Update and FixedUpdate: false until a scroll is armed and cleared once the
	/// counter reaches the duration, after which neither writes positions.
	/// </summary>
	bool scrollRectIsMoving;
	int durationOfScroll_expressedAsFupdates;
	bool  scrollingDirection_toScreenIsTrue_fromScreenIsFalse;
	/// <summary>
	/// Read at the end of a run; deactivation happens after the final snap, so the target reaches
	/// its end state first.
	/// </summary>
	bool deactivateAfterScroll;
	MovementModifier movementModifier;
	ScrollableObjects objectToScroll;
	public GameObject scriptHolder;
	public Main_Script_LandeVel  main_script;
	/// <summary>
	/// Copied from the main script in Init. Multiplying the int counters by this float makes their
	/// division a float division, and since it sits in both numerator and denominator it cancels
	/// out of the ratio.
	/// </summary>
	float int_to_float_1multiplier;

	/// <summary>
	/// Must run before any scroll call with activateBeforeScroll and before a run ends, since both
	/// reach the podiums through main_script. GameObject.Find returns null when no active object
	/// has that name, and then GetComponent throws here.
	/// </summary>
	public void Init(  ScrollableObjects given_objectToScroll){
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

		int_to_float_1multiplier = main_script.int_to_float_1multiplier;
		objectToScroll = given_objectToScroll;
	}


	/// <summary>
	/// Runs every rendered frame, so between two physics steps the same counter value is applied
	/// again; the position only advances in steps of 1/duration.
	/// </summary>
	void Update(){
		GgfMove_scrollRect_toPrecalculatedPos();
	}

	/// <summary>
	/// Advances the run on the physics clock, so how long a scroll takes in seconds depends on the
	/// fixed timestep, not on the frame rate.
	/// </summary>
	void FixedUpdate () {
		GgfIncrement_scrollRectPos();
	}


	/// <summary>
	/// Arms an on-screen run in which progress rises from 0 towards 1. Example: with a duration of
	/// 50, after 10 fixed steps the linear curve gives 10/50 = 0.2.
	/// </summary>
	public void ScrollOnScreen(int given_durationOfScroll_expressedAsFupdates,  bool activateBeforeScroll, bool given_deactivateAfterScroll, MovementModifier given_movementModifier ){
		if(activateBeforeScroll){
			SetScrolledObjectActiveState(true);
		}
		deactivateAfterScroll = given_deactivateAfterScroll;
		passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving = 0;
		scrollRectIsMoving = true;
		durationOfScroll_expressedAsFupdates = given_durationOfScroll_expressedAsFupdates;
		scrollingDirection_toScreenIsTrue_fromScreenIsFalse = true;
		movementModifier = given_movementModifier;
	}

	/// <summary>
	/// Same as ScrollOnScreen but clears the direction flag, so the curves are fed 1 - t; with a
	/// duration of 50 and 10 steps gone, linear gives 1 - 0.2 = 0.8.
	/// </summary>
	public void ScrollOffScreen(int given_durationOfScroll_expressedAsFupdates, bool activateBeforeScroll, bool given_deactivateAfterScroll, MovementModifier given_movementModifier){
		if(activateBeforeScroll){
			SetScrolledObjectActiveState(true);
		}
		deactivateAfterScroll = given_deactivateAfterScroll;
		passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving = 0;
		scrollRectIsMoving = true;
		durationOfScroll_expressedAsFupdates = given_durationOfScroll_expressedAsFupdates;
		scrollingDirection_toScreenIsTrue_fromScreenIsFalse = false;
		movementModifier = given_movementModifier;
	}
	

	/// <summary>
	/// The run stops on the step where the count reaches the duration, so Update never draws t = 1.
	/// With a duration of 50, the last drawn progress is 49/50 = 0.98, and SetObjectToFinalPos
	/// supplies the end state instead.
	/// </summary>
	void GgfIncrement_scrollRectPos(){ 
		if(scrollRectIsMoving){
			passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving = passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving + 1;

			// Using >= also ends a run whose duration is 0 or negative on its first step, since
			// the counter is already 1.
			if( passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving >= durationOfScroll_expressedAsFupdates){ //stop scrolling when scroll finished
				scrollRectIsMoving = false;
				SetObjectToFinalPos();
				if(deactivateAfterScroll){
					SetScrolledObjectActiveState(false);
				}
			}
		}
	}



	/// <summary>
	/// Computes t = counter/duration and, depending on the modifier, passes t (on-screen) or 1 - t
	/// (off-screen) through a curve. On-screen, the accelerate modes use the Steepening function
	/// and the decelerate modes the Flatening one; off-screen each mode uses the other function.
	/// Only one branch matches, because movementModifier holds a single value even though the
	/// checks are separate ifs.
	/// </summary>
	void GgfMove_scrollRect_toPrecalculatedPos(){
		if(scrollRectIsMoving){
			if(movementModifier == MovementModifier.linear){
				if(scrollingDirection_toScreenIsTrue_fromScreenIsFalse){
					SetScrolledObjectPos_0isOffscreen_1isOnscreen(int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates));
				}   else{  
							SetScrolledObjectPos_0isOffscreen_1isOnscreen (1-  (1* int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates) );
						}
			}

			if(movementModifier == MovementModifier.accelerateFromSpeed0){
				if(scrollingDirection_toScreenIsTrue_fromScreenIsFalse){
					SetScrolledObjectPos_0isOffscreen_1isOnscreen(MyMath.Get_2degParabolicSteepeningRise(int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates)));
				}   else{  
							SetScrolledObjectPos_0isOffscreen_1isOnscreen (MyMath.Get_2degParabolicFlateningRise(1-  (1* int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates) ));
						}
			}

			if(movementModifier == MovementModifier.accelerateFromSpeed0_via5DegParabola){
				if(scrollingDirection_toScreenIsTrue_fromScreenIsFalse){
					SetScrolledObjectPos_0isOffscreen_1isOnscreen(MyMath.Get_5degParabolicSteepeningRise(int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates)));
				}   else{  
							SetScrolledObjectPos_0isOffscreen_1isOnscreen (MyMath.Get_5degParabolicFlateningRise(1-  (1* int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates) ));
						}
			}
			if(movementModifier == MovementModifier.accelerateFromSpeed0_via3DegParabola){
				if(scrollingDirection_toScreenIsTrue_fromScreenIsFalse){
					SetScrolledObjectPos_0isOffscreen_1isOnscreen(MyMath.Get_3degParabolicSteepeningRise(int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates)));
				}   else{  
							SetScrolledObjectPos_0isOffscreen_1isOnscreen (MyMath.Get_3degParabolicFlateningRise(1-  (1* int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates) ));
						}
			}
			if(movementModifier == MovementModifier.accelerateFromSpeed0_via2DegParabola){
				if(scrollingDirection_toScreenIsTrue_fromScreenIsFalse){
					SetScrolledObjectPos_0isOffscreen_1isOnscreen(MyMath.Get_2degParabolicSteepeningRise(int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates)));
				}   else{  
							SetScrolledObjectPos_0isOffscreen_1isOnscreen (MyMath.Get_2degParabolicFlateningRise(1-  (1* int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates) ));
						}
			}


			// Both smooth modes use the same function and differ only in its second argument,
			// 0.08f here and 0.09f below; both directions call it, the off-screen one with 1 - t.
			if(movementModifier == MovementModifier.smoothAccelerate_andSmoothDecelerate_steeper){
				if(scrollingDirection_toScreenIsTrue_fromScreenIsFalse){
					SetScrolledObjectPos_0isOffscreen_1isOnscreen(  MyMath.Get_plateauToPlateauRise_viaFermiDistribution_startAndEndPointDontGoExactlyThrough0and1_andMisNotFullyFlatThere(int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates), 0.08f)   );
				}   else{ 
							SetScrolledObjectPos_0isOffscreen_1isOnscreen( MyMath.Get_plateauToPlateauRise_viaFermiDistribution_startAndEndPointDontGoExactlyThrough0and1_andMisNotFullyFlatThere(1-  (1* int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates) ,0.08f)    );
						}
			}
			if(movementModifier == MovementModifier.smoothAccelerate_andSmoothDecelerate_flater){
				if(scrollingDirection_toScreenIsTrue_fromScreenIsFalse){
					SetScrolledObjectPos_0isOffscreen_1isOnscreen(  MyMath.Get_plateauToPlateauRise_viaFermiDistribution_startAndEndPointDontGoExactlyThrough0and1_andMisNotFullyFlatThere(int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates), 0.09f)   );
				}   else{ 
							SetScrolledObjectPos_0isOffscreen_1isOnscreen( MyMath.Get_plateauToPlateauRise_viaFermiDistribution_startAndEndPointDontGoExactlyThrough0and1_andMisNotFullyFlatThere(1-  (1* int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates) ,0.09f)    );
						}
			}


			if(movementModifier == MovementModifier.decelerateToSpeed0){
				if(scrollingDirection_toScreenIsTrue_fromScreenIsFalse){
					SetScrolledObjectPos_0isOffscreen_1isOnscreen(MyMath.Get_2degParabolicFlateningRise(int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates)));
				}   else{  
							SetScrolledObjectPos_0isOffscreen_1isOnscreen (MyMath.Get_2degParabolicSteepeningRise(1-  (1* int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates) ));
						}
			}

			if(movementModifier == MovementModifier.decelerateToSpeed0_via5DegParabola){
				if(scrollingDirection_toScreenIsTrue_fromScreenIsFalse){
					SetScrolledObjectPos_0isOffscreen_1isOnscreen(MyMath.Get_5degParabolicFlateningRise(int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates)));
				}   else{  
							SetScrolledObjectPos_0isOffscreen_1isOnscreen (MyMath.Get_5degParabolicSteepeningRise(1-  (1* int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates) ));
						}
			}

			if(movementModifier == MovementModifier.decelerateToSpeed0_via3DegParabola){
				if(scrollingDirection_toScreenIsTrue_fromScreenIsFalse){
					SetScrolledObjectPos_0isOffscreen_1isOnscreen(MyMath.Get_3degParabolicFlateningRise(int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates)));
				}   else{  
							SetScrolledObjectPos_0isOffscreen_1isOnscreen (MyMath.Get_3degParabolicSteepeningRise(1-  (1* int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates) ));
						}
			}
			if(movementModifier == MovementModifier.decelerateToSpeed0_via2DegParabola){
				if(scrollingDirection_toScreenIsTrue_fromScreenIsFalse){
					SetScrolledObjectPos_0isOffscreen_1isOnscreen(MyMath.Get_2degParabolicFlateningRise(int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates)));
				}   else{  
							SetScrolledObjectPos_0isOffscreen_1isOnscreen (MyMath.Get_2degParabolicSteepeningRise(1-  (1* int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / (int_to_float_1multiplier * durationOfScroll_expressedAsFupdates) ));
						}
			}




		}
	}




	/// <summary>
	/// Maps a 0..1 progress onto the chosen target; every case writes through main_script into
	/// stage state that other code also reads.
	/// </summary>
	void SetScrolledObjectPos_0isOffscreen_1isOnscreen(float newPos_0to1){
		if(objectToScroll == ScrollableObjects.LeveloverviewPodiums_vertSlideFromBottomToNormalPos){
			main_script.stage.leveloverviewPodiums.ScrollWholePodiumCircle_0isBelowScreen_1isScreencenter(newPos_0to1);
		}
	
		// Scales progress into 0..s, where s is
		// ySlidein_progress0to1_whereScrollInAtLevelFinishStopsForFotoHopping; with s = 0.4 and
		// progress 0.5 the circle sits at 0.2.
		if(objectToScroll == ScrollableObjects.LeveloverviewPodiums_vertSlideFromBottomToFotoHoppingPos){
			main_script.stage.leveloverviewPodiums.ScrollWholePodiumCircle_0isBelowScreen_1isScreencenter(main_script.stage.leveloverviewPodiums.ySlidein_progress0to1_whereScrollInAtLevelFinishStopsForFotoHopping * newPos_0to1);
		}
		
		// Covers the remaining range s..1 as s + (1 - s) * p, so it starts where the previous case
		// stops; with s = 0.4 and p = 0.5 the result is 0.7.
		if(objectToScroll == ScrollableObjects.LeveloverviewPodiums_fromLowerFotoHopPos_toCenterRightPos){
			main_script.stage.leveloverviewPodiums.ScrollWholePodiumCircle_0isBelowScreen_1isScreencenter(main_script.stage.leveloverviewPodiums.ySlidein_progress0to1_whereScrollInAtLevelFinishStopsForFotoHopping + (1-main_script.stage.leveloverviewPodiums.ySlidein_progress0to1_whereScrollInAtLevelFinishStopsForFotoHopping) * newPos_0to1);
		}

		// Besides setting the slide progress, recomputes the shared center position as the scaled
		// current level index plus p times the added offset, then lays out the podiums from it; at
		// p = 0 no offset is added, at p = 1 all of it is.
		if(objectToScroll == ScrollableObjects.LevelfinishPodiums_to_DoublePodiumPos){
			main_script.stage.leveloverviewPodiums.SetProgress0to1_ofSlideFromLeveloverviewPos_to_DoublePodiumPos(newPos_0to1);
			main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen = int_to_float_1multiplier * main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex + main_script.currentAddedOffsetFor_leveloverviewPodiumPos_thatMarksCenterOfScreen_caseScrollTo_DoublePodiumPos * newPos_0to1;
			main_script.stage.leveloverviewPodiums.Set_podiumPositions( main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
		}
	}

	/// <summary>
	/// All four targets make the same Set_onScreen call with the shared center position, so the
	/// chosen target does not change what happens here.
	/// </summary>
	void SetScrolledObjectActiveState(bool shouldBeActive){
		if(objectToScroll == ScrollableObjects.LeveloverviewPodiums_vertSlideFromBottomToNormalPos){
			main_script.stage.leveloverviewPodiums.Set_onScreen(shouldBeActive, main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
		}
		if(objectToScroll == ScrollableObjects.LeveloverviewPodiums_vertSlideFromBottomToFotoHoppingPos){
			main_script.stage.leveloverviewPodiums.Set_onScreen(shouldBeActive, main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
		}
		if(objectToScroll == ScrollableObjects.LeveloverviewPodiums_fromLowerFotoHopPos_toCenterRightPos){
			main_script.stage.leveloverviewPodiums.Set_onScreen(shouldBeActive, main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
		}

		if(objectToScroll == ScrollableObjects.LevelfinishPodiums_to_DoublePodiumPos){
			main_script.stage.leveloverviewPodiums.Set_onScreen(shouldBeActive, main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
		}
	}

	/// <summary>
	/// Snaps the target to its end state when a run ends. The first three targets are snapped only
	/// after on-screen runs; after an off-screen run they keep the last value Update set, for
	/// example 1 - 49/50 = 0.02 for a linear run of 50 steps. LevelfinishPodiums_to_DoublePodiumPos
	/// is snapped in either direction.
	/// </summary>
	void SetObjectToFinalPos(){
		// Only arrival at the normal position refreshes dependent state: once the circle is at 1,
		// the podium layout, the five central podiums, the level start buttons and the attachments
		// are all updated.
		if((objectToScroll == ScrollableObjects.LeveloverviewPodiums_vertSlideFromBottomToNormalPos) && scrollingDirection_toScreenIsTrue_fromScreenIsFalse  ){
			main_script.stage.leveloverviewPodiums.ScrollWholePodiumCircle_0isBelowScreen_1isScreencenter(1);
			main_script.stage.leveloverviewPodiums.Set_podiumPositions( main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
			main_script.FetchThe5CentralPodiumsInLeveloverview();
			main_script.myButtons.UpdateLevelstartButtonsAtPodiums();
			main_script.podiumAttachments.RepositionAllAttachmentsDuringLeveloverview();
		
		}else{ /*doNothing*/}
		
		if((objectToScroll == ScrollableObjects.LeveloverviewPodiums_vertSlideFromBottomToFotoHoppingPos) && scrollingDirection_toScreenIsTrue_fromScreenIsFalse  ){
			main_script.stage.leveloverviewPodiums.ScrollWholePodiumCircle_0isBelowScreen_1isScreencenter(main_script.stage.leveloverviewPodiums.ySlidein_progress0to1_whereScrollInAtLevelFinishStopsForFotoHopping);
		}else{ /*doNothing*/}
		
		if((objectToScroll == ScrollableObjects.LeveloverviewPodiums_fromLowerFotoHopPos_toCenterRightPos) && scrollingDirection_toScreenIsTrue_fromScreenIsFalse  ){
			main_script.stage.leveloverviewPodiums.ScrollWholePodiumCircle_0isBelowScreen_1isScreencenter(1);
		}else{ /*doNothing*/}

		if(objectToScroll == ScrollableObjects.LevelfinishPodiums_to_DoublePodiumPos){
			main_script.stage.leveloverviewPodiums.SetProgress0to1_ofSlideFromLeveloverviewPos_to_DoublePodiumPos(1);
			// Same formula as during the run with p = 1, so the stored center ends at the scaled
			// level index plus the full offset.
			main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen = int_to_float_1multiplier * main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex + main_script.currentAddedOffsetFor_leveloverviewPodiumPos_thatMarksCenterOfScreen_caseScrollTo_DoublePodiumPos;
			main_script.stage.leveloverviewPodiums.Set_podiumPositions( main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
			// This class clears the flag only here, when a run with this target reaches its
			// duration, in either direction.
			main_script.stage.leveloverviewPodiums.specialScrollFromLevelFinishPosTo_DoublePodiumPos_isRunning = false;
		}

		




	}


	
}
