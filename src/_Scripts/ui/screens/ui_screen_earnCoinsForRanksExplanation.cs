/*
 * Runs a looping demo animation in which the player's profile photo climbs a podium's rank columns
 * and collects coins and flags, and it holds the back button that leaves the screen. Late_Init
 * builds the podium, photo, texts and symbols once. OpenScreen resets them, shows a blurred
 * overlay at full opacity and starts the first phase. Each phase is one scroll-in animation of the
 * UIScreen base: ActiveUIScreens_Fupdate advances its progress, ActiveUIScreens_Update draws the
 * current phase from that progress, and FinishScrollInAnimation sets the next phase and starts it
 * with that phase's length. After the photo falls back to the lowest rank, the phases repeat from
 * the first jump until the screen is changed.
 */
using UnityEngine;

/// <summary>
/// Rank indices in this class count from 0 for the leader, so 5 is the lowest of the six photo
/// positions and 1 the second highest. The demo moves the photo 5 → 4 → 1, hovers it above 1, then
/// drops it back to 5.
/// </summary>
public class UI_earnCoinsForRanksExplanation : UIScreen {                                      //contains all the subroutines related to the coinforranks explanation-ui-screen in earncoinsforrankscamera

	/// <summary>
	/// Phases are listed in playing order. pauseAfterReachingLowestRank leads back to
	/// jumpFoto_fromLowestRank_toSecondLowestRank, and fadeInAtScreenStart is entered only from
	/// OpenScreen.
	/// </summary>
	private enum AnimPhase{ fadeInAtScreenStart, jumpFoto_fromLowestRank_toSecondLowestRank, blinkInSecondLowestRank, jumpFoto_fromSecondLowest_toSecondHighestRank, blinkFirstTime_onSecondRank, blinkSecondTime_onSecondRank, blinkThirdTime_onSecondRank, jumpFromSecondRank_toAboveSecondRank, scrollNewPersonalBestText, blinkAfterNewPersonalBest, moveFoto_Down_fromHoveringPos_toRankPos, pauseAfterPersonalBestCycle, jumpFoto_fromSecondRank_toLowestRank, pauseAfterReachingLowestRank }
	private AnimPhase animPhase;

	private PodiumMesh podiumMesh;
	/// <summary>
	/// The photo is moved either alone or together with its name, its count texts and its coin and
	/// flag symbols; see Set_posOfPlayerFoto.
	/// </summary>
	private RoundProfileFotoWithFrame roundFoto_ofPlayer;
	
	/// <summary>
	/// Both materials are per-screen copies made with Object.Instantiate in Init_animObjects, so
	/// the texture and tints set in Set_animObjectsToDefinedState do not change the prefabs.
	/// </summary>
	private Material material_forFotoFrameRing;
	private Material material_forFoto_ofPlayer;


	/// <summary>
	/// FinishScrollInAnimation tests the phases one after another in a single pass, and each branch
	/// changes animPhase. Without this flag, the branch for the newly set phase would also match in
	/// the same call, and one finished phase would cascade through the whole chain.
	/// </summary>
	private bool oneAnimPhaseHasAlreadyBeenFinished_duringThisCall;
	

	/// <summary>
	/// One column mesh serves every rank. Each jump shrinks it at the start rank, then recolors it
	/// and regrows it at the target rank.
	/// </summary>
	private RankColumnMesh rankColumnMesh;


	private GameObject playerNameTextMeshObject;
	private TextMesh playerNameTextMeshComponent;

	private GameObject coinCountOfPlayerTextMeshObject;
	private GameObject flagCountOfPlayerTextMeshObject;

	/// <summary>
	/// Both count texts are placed at the same position. The flag text is prefixed with a newline
	/// so it renders one line below the coin count.
	/// </summary>
	private TextMesh coinCountOfPlayerTextMeshComponent;
	private TextMesh flagCountOfPlayerTextMeshComponent;

	private QuadTextureHolder coinSymbolForPlayer_quadTexHolder;
	private QuadTextureHolder flagSymbolForPlayer_quadTexHolder;

	/// <summary>
	/// Podium centre (x, y) and uniform scale. Every rank photo position and attachment offset
	/// below is multiplied by podiumSize, so changing either value moves or resizes the whole
	/// layout around this centre.
	/// </summary>
	private Vector2 podiumPos_vector2 = new Vector2(0.723f, 0.1233f);
	private float podiumSize = 0.4725f;
	
	/// <summary>
	/// Lifts the coin and flag texts and symbols by 0.02 in y. The Vector3 form on the next line is
	/// built in Init_animObjects and added to the text positions, while the float is added to the
	/// symbol positions.
	/// </summary>
	private float yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview= 0.02f;
	private Vector3 yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3;
	
	
	/// <summary>
	/// Both counts are reset to 0 only in Set_animObjectsToDefinedState, that is, when the screen
	/// opens. They keep growing across repeated loops.
	/// </summary>
	private int current_coinCountOfPlayer;
	private int current_flagCountOfPlayer;
	/// <summary>
	/// Guard that lets each blink phase add at most one coin. StartScrollInAnimation sets it back
	/// to true at the start of every phase.
	/// </summary>
	private bool coinToPlayer_hasntBeenAssignedYetInThisCycle;
	
	/// <summary>
	/// Photo centre for each of the six ranks, with index 0 the leader. It is rebuilt in
	/// Set_animObjectsToDefinedState and must exist before any Set_playerFoto call.
	/// </summary>
	private Vector2[] fotoPositions_onRanks_0meansLeader;
	

	private GameObject wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject;
	private TextMesh wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent;

	private GameObject wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject;
	private TextMesh wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent;

	private GameObject wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject;
	private TextMesh wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent;
	
	/// <summary>
	/// Scale of the three words at the top of the "new personal best" pop. All three words copy the
	/// current scale of the word NEW.
	/// </summary>
	private Vector3 maxSizeOf_newPersonalBest_forLevelFinishedAnim_textMesh= new Vector3(0.005f, 0.005f, 1f);
	/// <summary>
	/// These offsets are in unscaled units and are multiplied by the current x scale. At the
	/// maximum scale of 0.005, NEW sits 6.465 × 0.005 ≈ 0.032 above PERSONAL and BEST sits 10.395 ×
	/// 0.005 ≈ 0.052 below it.
	/// </summary>
	private Vector3 vector3_unscaledOffsetFrom_wordPersonal_toWordNew_inNewPersonalBestText= new Vector3(0f, 6.465f, 0f);
	private Vector3 vector3_unscaledOffsetFrom_wordPersonal_toWordBest_inNewPersonalBestText= new Vector3(0f, -10.395f, 0f);
	/// <summary>
	/// These also scale with the word scale. At 0.005, the background's lower-left corner lies
	/// (−0.0775, −0.09) from the PERSONAL text, and its size is (0.155, 0.158).
	/// </summary>
	private Vector3 unscaledVector2_fromNewPersonalBestTextCenter_toHisBackgroundButtonsLowLeftPos= new Vector3(-15.5f, -18f, 0f);
	private Vector3 unscaledVector2_fromNewPersonalBest_fromHisBackgroundButtonsLowLeftPos_toTopRightPos= new Vector3(31f, 31.6f, 0f);
	/// <summary>
	/// The text is placed 0.15 further along −z than the photo. The background mesh sits at 0.9 of
	/// that offset, between the photo and the text.
	/// </summary>
	private Vector3 zOffsetFromFotoToNewPersonalBestText_asVector3= new Vector3(0f, 0f, -0.15f);
	
	private RoundedButtonMesh newPersonalBestBackground_roundedButtonMesh;


	//mage for animation
	private int lenghtOf_scrollInPhase_whichIsFadeInVisibleElements_inHorizPixels= 30;
	private int lenghtOf_phase_jumpFoto_fromLowestRank_toSecondLowestRank_inHorizPixels= 80;												//Needs minimum 60pixels to let rank columns indicator blink once
	/// <summary>
	/// Height of the jump arc. It is added to the straight line between the two rank positions,
	/// weighted by Get_jumpFlyCurve_via2DegParabola of the jump progress.
	/// </summary>
	private float yHeightOfJump_fromLowest_toSecondLowestRank= 0.23f;

	private int lenghtOf_phase_blinkInSecondLowestRank_inHorizPixels= 30;

	private int lenghtOf_phase_jumpFoto_fromSecondLowest_toSecondHighestRank_inHorizPixels= 70;											//Needs minimum 60pixels to let the rank columns indicator blink twice
	private float yHeightOfJump_fromSecondLowest_toSecondHighestRank= 0.17f;

	private int lenghtOf_phase_blinkFirstTime_onSecondRank_inHorizPixels= 25;

	private int lenghtOf_phase_blinkSecondTime_onSecondRank_inHorizPixels= 25;

	private int lenghtOf_phase_blinkThirdTime_onSecondRank_inHorizPixels= 25;
	
	private int lenghtOf_phase_jumpFromSecondRank_toAboveSecondRank_inHorizPixels= 60;
	private float yHeightOfJump_caseNewPersonalBest= 0.11f;
	/// <summary>
	/// During the hop above rank 1, that column's height factor becomes 1 − 0.3 × the jump curve,
	/// so the column dips while the photo lifts off.
	/// </summary>
	private float percentage0to1_howMuchColumnGetsDownwardDuringNewPersonalBestCycle= 0.3f;
	
	private int lenghtOf_phase_scrollNewPersonalBestText_inHorizPixels= 100;

	private int lenghtOf_phase_blinkAfterNewPersonalBest_inHorizPixels= 30;
	
	private int lenghtOf_phase_moveFoto_Down_fromHoveringPos_toRankPos_inHorizPixels= 34;

	private int lenghtOf_phase_jumpFoto_fromSecondRank_toLowestRank_inHorizPixels= 70;
	private float yHeightOfJump_fromSecond_toLowestRank= 0.165f;

	private int lenghtOf_phase_pauseAfterPersonalBestCycle_inHorizPixels= 30;

	private int lenghtOf_phase_pauseAfterReachingLowestRank_inHorizPixels= 30;
	
	/// <summary>
	/// Scratch position written only by Set_playerFotoToJumpPosBetweenRanks and then handed to
	/// Set_posOfPlayerFoto.
	/// </summary>
	private Vector2 currentPosOfPlayerFoto= new Vector2();
	/// <summary>
	/// Point within a blink phase at which the displayed coin count goes up by one; 0.5 means
	/// halfway through the phase.
	/// </summary>
	private float progress0to1_duringPhase_whenCoinCountIncrements= 0.5f;


	public UI_earnCoinsForRanksExplanation () : base(){
	}
	
	/// <summary>
	/// All meshes, materials and text objects are created once here. OpenScreen only repositions
	/// and recolors them.
	/// </summary>
	override public void Late_Init(){
		Init_animObjects();
	}


	override public void OpenScreen(){
		// Resets positions, counts, colors and the rank-position table first, because the phase
		// code below assumes the photo starts on rank 5 with zero coins and flags.
		Set_animObjectsToDefinedState();
		
		// Button text colors follow the levelpack whose sky skin is currently shown in the level
		// overview.
		Color secondaryColor = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor;
		main_script.myButtons.UpdateTextColor(secondaryColor, MyButtons.Buttons.explanationText_inEarnCoinsForRanksScreen);
		main_script.myButtons.Update2ndTextColor(secondaryColor, MyButtons.Buttons.explanationText_inEarnCoinsForRanksScreen);

		// The overlay starts fully opaque. During the fade-in phase,
		// Set_transparencies_durningScrollInAndOut lowers it with progress, and
		// FinishScrollInAnimation switches it off when that phase ends.
		main_script.ui_camera6_earnCoinsForRanks.SetActive(true);
		main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam6();
		main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam6(1f);
		
		Set_allScreenElementsVisible(true);
		// The buttons are visible but ignore input until the fade-in phase finishes.
		Set_interactibilityOfAllButtonsInScreen(false);
		
		// Restores the coin symbol to its base size in case the screen was left while a blink
		// phase had enlarged it.
		coinSymbolForPlayer_quadTexHolder.Set_localScale(podiumSize * main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, podiumSize * main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, 1f);
		
		// animPhase must be set before StartScrollInAnimation, because that method reads it. With
		// fadeInAtScreenStart, none of its flag or sound branches fire.
		animPhase= AnimPhase.fadeInAtScreenStart;
		StartScrollInAnimation(lenghtOf_scrollInPhase_whichIsFadeInVisibleElements_inHorizPixels);
	}


	override public void StartScrollInAnimation(int given_numberOfFupdates_thatOpenOrCloseUIScreenAnimationsLast){			// gets called from fupdate in ui
		base.StartScrollInAnimation(given_numberOfFupdates_thatOpenOrCloseUIScreenAnimationsLast);
		
		// Re-arms the one-coin-per-phase guard for the phase that is starting.
		coinToPlayer_hasntBeenAssignedYetInThisCycle= true;
		
		//playing coin flushes
		if(animPhase==AnimPhase.jumpFoto_fromLowestRank_toSecondLowestRank) 	IncrementFlagCount();
		// Each jump phase adds one flag as soon as it starts, so one loop adds three flags: for
		// 5→4, for 4→1, and for the hop above rank 1. The drop from 1 to 5 adds none.
		if(animPhase==AnimPhase.jumpFoto_fromSecondLowest_toSecondHighestRank) 	IncrementFlagCount();
		if(animPhase==AnimPhase.jumpFromSecondRank_toAboveSecondRank) 			IncrementFlagCount();

		// Blink phases play the coin sound at their start. The displayed coin number rises only
		// once progress passes 0.5; see IncrementCoinCountDuringThisAnimPhase.
		if(animPhase==AnimPhase.blinkInSecondLowestRank) 						main_script.audioPlayMagazine.Play_coin();
		if(animPhase==AnimPhase.blinkFirstTime_onSecondRank) 					main_script.audioPlayMagazine.Play_coin();
		if(animPhase==AnimPhase.blinkSecondTime_onSecondRank) 					main_script.audioPlayMagazine.Play_coin();
		if(animPhase==AnimPhase.blinkThirdTime_onSecondRank) 					main_script.audioPlayMagazine.Play_coin();
		
		if(animPhase==AnimPhase.blinkAfterNewPersonalBest) 						main_script.audioPlayMagazine.Play_coin();
	}

	/// <summary>
	/// Draws the current phase from the base-class progress value. Phases that have no branch here,
	/// the fade-in and the two pauses, leave the objects as the previous phase finished them.
	/// </summary>
	override public void ActiveUIScreens_Update(){		// gets called from update in ui
		Set_transparencies_durningScrollInAndOut();														//switches off the blurred background when scrolling out
		
		
		// During the first half the start column shrinks: at p = 0.25 its factor is 1 − 0.5 = 0.5,
		// and at p = 0.5 it is 0. During the second half the target column grows, with a
		// rise-curve argument of 2(p − 0.5) that runs from 0 to 1, so at p = 0.75 the argument is
		// 0.5.
		if(animPhase==AnimPhase.jumpFoto_fromLowestRank_toSecondLowestRank){
			Set_playerFotoToJumpPosBetweenRanks(5, 4, yHeightOfJump_fromLowest_toSecondLowestRank, progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, true);
			if(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation<0.5f){
				rankColumnMesh.Reset_vtexPositions(5, 1f-2f*progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, true);
			}
			else{
				// The material switches to the target rank's highlight color as the target column
				// starts growing. It is set again on every frame of the second half.
				rankColumnMesh.Set_material(main_script.stage.materials.rankColumnHighlightColorAtPodiums_0meansLeader_array[4]);
				rankColumnMesh.Reset_vtexPositions(4, MyMath.Get_2degParabolicFlateningRise(2f*(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation-0.5f)), true);
			}
		}
		
		// Pulses the coin symbol and adds one coin halfway through; five blink phases per loop
		// give five coins per loop.
		if(animPhase==AnimPhase.blinkInSecondLowestRank){
			Blink_blingRay(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			IncrementCoinCountDuringThisAnimPhase();
		}

		// Same shrink-then-grow scheme as the first jump, from rank 4 to rank 1 with a lower arc.
		if(animPhase==AnimPhase.jumpFoto_fromSecondLowest_toSecondHighestRank){
			Set_playerFotoToJumpPosBetweenRanks(4, 1, yHeightOfJump_fromSecondLowest_toSecondHighestRank, progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, true);
			if(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation<0.5f){
				rankColumnMesh.Reset_vtexPositions(4, 1f-2f*progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, true);
			}
			else{
				rankColumnMesh.Set_material(main_script.stage.materials.rankColumnHighlightColorAtPodiums_0meansLeader_array[1]);
				rankColumnMesh.Reset_vtexPositions(1, MyMath.Get_2degParabolicFlateningRise(2f*(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation-0.5f)), true);
			}
		}

		if(animPhase==AnimPhase.blinkFirstTime_onSecondRank){
			Blink_blingRay(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			IncrementCoinCountDuringThisAnimPhase();
		}
		
		if(animPhase==AnimPhase.blinkSecondTime_onSecondRank){
			Blink_blingRay(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			IncrementCoinCountDuringThisAnimPhase();
		}
		
		if(animPhase==AnimPhase.blinkThirdTime_onSecondRank){
			Blink_blingRay(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			IncrementCoinCountDuringThisAnimPhase();
		}

		if(animPhase==AnimPhase.jumpFromSecondRank_toAboveSecondRank){
			// At p = 0 the factor is 1 − 0.3 × curve(0). The FinishScrollInAnimation branch for
			// this phase resets the column to exactly 1 afterwards.
			rankColumnMesh.Reset_vtexPositions(1, 1f-percentage0to1_howMuchColumnGetsDownwardDuringNewPersonalBestCycle*MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation), true);
			// Start and target are both rank 1, so the straight-line part is zero and only the arc
			// term lifts the photo. Progress 0.5 × p covers the first half of the arc, and false
			// leaves the name, counts and symbols at the rank position.
			Set_playerFotoToJumpPosBetweenRanks(1, 1, yHeightOfJump_caseNewPersonalBest, 0.5f*progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, false);
		}

		if(animPhase==AnimPhase.scrollNewPersonalBestText){
			// The words grow and shrink with the jump curve of p, and the other two words copy
			// this scale.
			wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale= maxSizeOf_newPersonalBest_forLevelFinishedAnim_textMesh* MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale= wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale;
			wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale= wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale;
			
			// PERSONAL travels in a straight line from the hovering photo (p = 0) to the coin
			// symbol (p = 1), keeping the z offset in front of the photo the whole way.
			wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position= roundFoto_ofPlayer.Get_pos()+zOffsetFromFotoToNewPersonalBestText_asVector3 +progress0to1_ofCurrentOpenOrCloseUIScreenAnimation*(coinSymbolForPlayer_quadTexHolder.GetCentralPos()-roundFoto_ofPlayer.Get_pos());
			// NEW and BEST keep their offsets from PERSONAL in proportion to the current scale, so
			// the three words shrink and grow as one block.
			wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position= wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position +vector3_unscaledOffsetFrom_wordPersonal_toWordNew_inNewPersonalBestText*wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale.x;
			wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position= wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position +vector3_unscaledOffsetFrom_wordPersonal_toWordBest_inNewPersonalBestText*wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale.x;
			
			// The background rectangle follows the text centre and size; at scale 0 it collapses
			// to zero size.
			newPersonalBestBackground_roundedButtonMesh.Set_lowLeftPos(wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position +unscaledVector2_fromNewPersonalBestTextCenter_toHisBackgroundButtonsLowLeftPos*wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale.x);
			newPersonalBestBackground_roundedButtonMesh.Set_size(Vector2.zero, unscaledVector2_fromNewPersonalBest_fromHisBackgroundButtonsLowLeftPos_toTopRightPos*wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.localScale.x);
		}

		if(animPhase==AnimPhase.blinkAfterNewPersonalBest){
			Blink_blingRay(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			
			//increment coincount inexplicitly to the number that is being displaced near the coin symbol on the podium
			if(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation>progress0to1_duringPhase_whenCoinCountIncrements & coinToPlayer_hasntBeenAssignedYetInThisCycle){
				// This is the same threshold-and-guard check as
				// IncrementCoinCountDuringThisAnimPhase, written inline.
				current_coinCountOfPlayer++;
				coinCountOfPlayerTextMeshComponent.text= string.Empty+current_coinCountOfPlayer;
				coinToPlayer_hasntBeenAssignedYetInThisCycle= false;
			}
		}
		
		if(animPhase==AnimPhase.moveFoto_Down_fromHoveringPos_toRankPos){
			// 0.5 × (1 + p) runs from 0.5 to 1, so this continues the arc from where the hop phase
			// pinned the photo and lands it back on rank 1.
			Set_playerFotoToJumpPosBetweenRanks(1, 1, yHeightOfJump_caseNewPersonalBest, 0.5f*(1f+progress0to1_ofCurrentOpenOrCloseUIScreenAnimation), false);
		}
		
		if(animPhase==AnimPhase.jumpFoto_fromSecondRank_toLowestRank){
			// The drop from rank 1 to rank 5 follows the same shrink-then-grow scheme and turns
			// the column back to the lowest rank's color.
			Set_playerFotoToJumpPosBetweenRanks(1, 5, yHeightOfJump_fromSecond_toLowestRank, progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, true);
			if(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation<0.5f){
				rankColumnMesh.Reset_vtexPositions(1, 1f-2f*progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, true);
			}
			else{
				rankColumnMesh.Set_material(main_script.stage.materials.rankColumnHighlightColorAtPodiums_0meansLeader_array[5]);
				rankColumnMesh.Reset_vtexPositions(5, MyMath.Get_2degParabolicFlateningRise(2f*(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation-0.5f)), true);
			}
		}
	}
	/// <summary>
	/// Phase progress advances only in this tick, so phase lengths are counted in these calls, not
	/// in frames.
	/// </summary>
	override public void ActiveUIScreens_Fupdate(){		// gets called from fupdate in ui
		Ggf_incrementOpenOrCloseUIScreenAnimation();													//makes the foto scroll down/up
		CheckIfOpenOrCloseUIScreenAnimationFinishes(false);												//checks if the scroll has finished
	}

	/// <summary>
	/// Ends the current phase and starts the next one. Each branch snaps objects to the exact end
	/// state, because the last drawn progress may fall short of 1. It then sets animPhase before
	/// calling StartScrollInAnimation.
	/// </summary>
	override public void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation){
		base.FinishScrollInAnimation(true);																//cloudscrollspeed equals zero when scrolling down/up
		
		// Must be cleared at the start of each call so that exactly one branch below runs per
		// finished phase.
		oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= false;
		
		
		if(animPhase==AnimPhase.fadeInAtScreenStart   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			// The fade-in has ended: the overlay goes off and the buttons start accepting input.
			main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam6();
			Set_interactibilityOfAllButtonsInScreen(true);
			
			animPhase= AnimPhase.jumpFoto_fromLowestRank_toSecondLowestRank;
			StartScrollInAnimation(lenghtOf_phase_jumpFoto_fromLowestRank_toSecondLowestRank_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
		
		if(animPhase==AnimPhase.jumpFoto_fromLowestRank_toSecondLowestRank   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			// Snaps the photo, its attachments and the column to their final state at rank 4.
			Set_playerFotoToARankPos(4, true);
			// Each branch that follows a blink or jump resets the coin symbol to its base size,
			// undoing any enlargement from Blink_blingRay.
			coinSymbolForPlayer_quadTexHolder.Set_localScale(podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, 1f);
			rankColumnMesh.Reset_vtexPositions(4, 1f, true);
			
			animPhase= AnimPhase.blinkInSecondLowestRank;
			StartScrollInAnimation(lenghtOf_phase_blinkInSecondLowestRank_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
		
		if(animPhase==AnimPhase.blinkInSecondLowestRank   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			coinSymbolForPlayer_quadTexHolder.Set_localScale(podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, 1f);
			
			animPhase= AnimPhase.jumpFoto_fromSecondLowest_toSecondHighestRank;
			StartScrollInAnimation(lenghtOf_phase_jumpFoto_fromSecondLowest_toSecondHighestRank_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
		
		if(animPhase==AnimPhase.jumpFoto_fromSecondLowest_toSecondHighestRank   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			// On the rank-1 column the attached texts switch to that rank's dark colors.
			Set_fotoAttachedTextsDark_forWhileSittingOnHighRankColumBackground();
			coinSymbolForPlayer_quadTexHolder.Set_localScale(podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, 1f);
			Set_playerFotoToARankPos(1, true);
			rankColumnMesh.Reset_vtexPositions(1, 1f, true);
			
			animPhase= AnimPhase.blinkFirstTime_onSecondRank;
			StartScrollInAnimation(lenghtOf_phase_blinkFirstTime_onSecondRank_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
		
		if(animPhase==AnimPhase.blinkFirstTime_onSecondRank   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			coinSymbolForPlayer_quadTexHolder.Set_localScale(podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, 1f);
			
			animPhase= AnimPhase.blinkSecondTime_onSecondRank;
			StartScrollInAnimation(lenghtOf_phase_blinkSecondTime_onSecondRank_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
		
		if(animPhase==AnimPhase.blinkSecondTime_onSecondRank   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			coinSymbolForPlayer_quadTexHolder.Set_localScale(podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, 1f);
			
			animPhase= AnimPhase.blinkThirdTime_onSecondRank;
			StartScrollInAnimation(lenghtOf_phase_blinkThirdTime_onSecondRank_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
		
		if(animPhase==AnimPhase.blinkThirdTime_onSecondRank   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			coinSymbolForPlayer_quadTexHolder.Set_localScale(podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, 1f);
			
			animPhase= AnimPhase.jumpFromSecondRank_toAboveSecondRank;
			StartScrollInAnimation(lenghtOf_phase_jumpFromSecondRank_toAboveSecondRank_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
		
		if(animPhase==AnimPhase.jumpFromSecondRank_toAboveSecondRank   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			rankColumnMesh.Reset_vtexPositions(1, 1f, true);
			// Pins the photo at arc progress 0.5, where it hovers through the text and blink
			// phases, because those phases do not move it.
			Set_playerFotoToJumpPosBetweenRanks(1, 1, yHeightOfJump_caseNewPersonalBest, 0.5f, false);
			
			animPhase= AnimPhase.scrollNewPersonalBestText;
			StartScrollInAnimation(lenghtOf_phase_scrollNewPersonalBestText_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
		
		if(animPhase==AnimPhase.scrollNewPersonalBestText   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			// Moves the three words back to 10 times the parking position, where
			// Instantiate_newPersonalBestSign created them, and hides their background.
			wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position= 10f*Main_Script_LandeVel.parkingPosAtMinusTen;
			wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position= 10f*Main_Script_LandeVel.parkingPosAtMinusTen;
			wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position= 10f*Main_Script_LandeVel.parkingPosAtMinusTen;
			
			newPersonalBestBackground_roundedButtonMesh.Set_offscreen();
			
			animPhase= AnimPhase.blinkAfterNewPersonalBest;
			StartScrollInAnimation(lenghtOf_phase_blinkAfterNewPersonalBest_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
		
		if(animPhase==AnimPhase.blinkAfterNewPersonalBest   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			coinSymbolForPlayer_quadTexHolder.Set_localScale(podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, 1f);
			
			animPhase= AnimPhase.moveFoto_Down_fromHoveringPos_toRankPos;
			StartScrollInAnimation(lenghtOf_phase_moveFoto_Down_fromHoveringPos_toRankPos_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
		
		if(animPhase==AnimPhase.moveFoto_Down_fromHoveringPos_toRankPos   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			// Lands the photo exactly on rank 1, attachments included.
			Set_playerFotoToARankPos(1, true);
			
			animPhase= AnimPhase.pauseAfterPersonalBestCycle;
			StartScrollInAnimation(lenghtOf_phase_pauseAfterPersonalBestCycle_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
		
		if(animPhase==AnimPhase.pauseAfterPersonalBestCycle   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			// Texts return to the bright colors before the photo leaves the rank-1 column.
			Set_fotoAttachedTextsBright_forWhileNotSittingOnHighRankColumBackground();
			
			animPhase= AnimPhase.jumpFoto_fromSecondRank_toLowestRank;
			StartScrollInAnimation(lenghtOf_phase_jumpFoto_fromSecondRank_toLowestRank_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
		
		if(animPhase==AnimPhase.jumpFoto_fromSecondRank_toLowestRank   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			// Final state at the lowest rank, matching the state that OpenScreen sets up.
			Set_playerFotoToARankPos(5, true);
			rankColumnMesh.Reset_vtexPositions(5, 1f, true);
			
			animPhase= AnimPhase.pauseAfterReachingLowestRank;
			StartScrollInAnimation(lenghtOf_phase_pauseAfterReachingLowestRank_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
		
		if(animPhase==AnimPhase.pauseAfterReachingLowestRank   &   !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			// Restarts the loop without resetting the counts, so coins and flags keep rising on
			// each pass.
			animPhase= AnimPhase.jumpFoto_fromLowestRank_toSecondLowestRank;
			StartScrollInAnimation(lenghtOf_phase_jumpFoto_fromLowestRank_toSecondLowestRank_inHorizPixels);
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall= true;
		}
	}


	override public void CloseScreen(){
		// Nothing to do here.
	}


	private void Set_transparencies_durningScrollInAndOut(){
		// Lowers the overlay's opacity from 1 to 0 as progress rises. It runs in every phase while
		// a scroll-in is running, including after the fade-in phase has switched the overlay off.
		if(openOrCloseUIScreenAnimation_isRunning  &&  trueMeansScrollIn_falseMeansScrollOut){
			main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam6(1f-progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);	//switches off the blurred background when scrolling out
		}
	}

	/// <summary>
	/// Shows or hides both buttons together with the blurred, non-overlay sky background of UI
	/// camera 6.
	/// </summary>
	private void Set_allScreenElementsVisible(bool shouldBeVisible){
		main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.explanationText_inEarnCoinsForRanksScreen);
		main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.backFromEarnCoinsForRanks);
		
		if(shouldBeVisible){
			main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam6();
		}
		else{
			main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam6();
		}
	}
	
	private void Set_interactibilityOfAllButtonsInScreen(bool shouldBeInteractible){
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.explanationText_inEarnCoinsForRanksScreen, shouldBeInteractible);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.backFromEarnCoinsForRanks, shouldBeInteractible);
	}
	

	
	/// <summary>
	/// Switches off the foreground overlay before moving to the buyLevels screen, in case the back
	/// button is used during the fade-in.
	/// </summary>
	override public void Click_button_backFromEarnCoinsForRanks(){
		main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam6();
		main_script.ui_screens.ChangeUIScreen(UIScreens.Type.buyLevels);
	}

	
	
	
	
	/// <summary>
	/// Called once from Late_Init. It creates the podium, photo, column, texts, symbols and the
	/// personal-best sign, all sized from podiumSize.
	/// </summary>
	private void Init_animObjects(){
		yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3= new Vector3(0f,yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,0f);
		
		podiumMesh= new PodiumMesh(main_script.stage.materials.podiumMesh, Main_Script_LandeVel.side.up);
		podiumMesh.SetCentralPos(podiumPos_vector2.x, podiumPos_vector2.y, main_script.stage.zPos_earnCoinsForRanksScreen_buttons_UICam6);
		podiumMesh.Set_localScale(podiumSize, podiumSize, podiumSize);
		
		// Object.Instantiate on a Material makes a separate copy, so this screen's photo tint and
		// texture are independent of the prefab.
		material_forFotoFrameRing= Object.Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
		material_forFotoFrameRing.mainTexture= main_script.stage.images.frame_forProfileFoto;
		material_forFoto_ofPlayer= Object.Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolorMaterial_prefab);
		roundFoto_ofPlayer= new RoundProfileFotoWithFrame(material_forFoto_ofPlayer, material_forFotoFrameRing, 0.1f, (-0.1f*main_script.stage.leveloverviewPodiums.zSpanFromPodiumToPodium));
		roundFoto_ofPlayer.Set_Scale(podiumSize*main_script.podiumAttachments.sizeFactor_fromPodiumSize_toFotoSize);
		
		// The starting material is replaced in Set_animObjectsToDefinedState with the lowest
		// rank's color.
		rankColumnMesh= new RankColumnMesh(main_script.stage.materials.rankColumnHighlightColorAtPodiums_0meansLeader_array[1]);
		// Placed at the podium centre with a 0.01 z offset from the podium.
		rankColumnMesh.SetCentralPos(podiumPos_vector2.x, podiumPos_vector2.y, main_script.stage.zPos_earnCoinsForRanksScreen_buttons_UICam6-0.01f);
		rankColumnMesh.Set_localScale(podiumSize, podiumSize, 1f);

		// The text objects start at the parking position and get their real positions when
		// Set_animObjectsToDefinedState or Set_posOfPlayerFoto runs.
		playerNameTextMeshObject= Object.Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
		playerNameTextMeshObject.transform.localScale= main_script.podiumAttachments.nameTextSize_relToPodium*podiumSize;
		playerNameTextMeshComponent= playerNameTextMeshObject.GetComponent<TextMesh>();
		playerNameTextMeshComponent.fontSize= main_script.podiumAttachments.sizeOfPlayerNamesAndHighscore_textFont;
		playerNameTextMeshComponent.color= Color.white;
		playerNameTextMeshComponent.anchor= TextAnchor.UpperCenter;
		playerNameTextMeshComponent.alignment= TextAlignment.Center;
		playerNameTextMeshComponent.GetComponent<MeshRenderer>().material= main_script.stage.materials.text_zTested;

		coinCountOfPlayerTextMeshObject= Object.Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
		coinCountOfPlayerTextMeshObject.transform.localScale= main_script.podiumAttachments.nameTextSize_relToPodium*podiumSize;
		coinCountOfPlayerTextMeshComponent= coinCountOfPlayerTextMeshObject.GetComponent<TextMesh>();
		coinCountOfPlayerTextMeshComponent.fontSize= main_script.podiumAttachments.sizeOfcoinAndFlagCount_textFont;
		coinCountOfPlayerTextMeshComponent.color= Color.white;
		coinCountOfPlayerTextMeshComponent.anchor= TextAnchor.UpperCenter;
		coinCountOfPlayerTextMeshComponent.alignment= TextAlignment.Center;
		coinCountOfPlayerTextMeshComponent.GetComponent<MeshRenderer>().material= main_script.stage.materials.text_zTested;

		flagCountOfPlayerTextMeshObject= Object.Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
		flagCountOfPlayerTextMeshObject.transform.localScale= main_script.podiumAttachments.nameTextSize_relToPodium*podiumSize;
		flagCountOfPlayerTextMeshComponent= flagCountOfPlayerTextMeshObject.GetComponent<TextMesh>();
		flagCountOfPlayerTextMeshComponent.fontSize= main_script.podiumAttachments.sizeOfcoinAndFlagCount_textFont;
		flagCountOfPlayerTextMeshComponent.color= Color.white;
		flagCountOfPlayerTextMeshComponent.anchor= TextAnchor.UpperCenter;
		flagCountOfPlayerTextMeshComponent.alignment= TextAlignment.Center;
		flagCountOfPlayerTextMeshComponent.GetComponent<MeshRenderer>().material= main_script.stage.materials.text_zTested;

		//quad for coin symbol
		coinSymbolForPlayer_quadTexHolder= scriptHolder.AddComponent<QuadTextureHolder>();
		coinSymbolForPlayer_quadTexHolder.Init(0.1f, 0.1f, false, main_script.stage.materials.coinSymbol, main_script.stage.prefabs.quad, "coin inEarnCoinForRanksScreen");
		coinSymbolForPlayer_quadTexHolder.Set_localScale(podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, 1f);

		//quad for flag symbol
		flagSymbolForPlayer_quadTexHolder= scriptHolder.AddComponent<QuadTextureHolder>();
		flagSymbolForPlayer_quadTexHolder.Init(0.1f, 0.1f, false, main_script.stage.materials.flagSymbol, main_script.stage.prefabs.quad, "flag inEarnCoinForRankScreen");
		flagSymbolForPlayer_quadTexHolder.Set_localScale(podiumSize*main_script.podiumAttachments.sizeFactor_podiumToFlagSymbol, podiumSize*main_script.podiumAttachments.sizeFactor_podiumToFlagSymbol, 1f);

		// The personal-best sign is created last, but it does not depend on the objects above.
		Instantiate_newPersonalBestSign();
	}
	

	/// <summary>
	/// Called on each OpenScreen. It puts every object in the state the first jump phase expects:
	/// photo on rank 5, counts at 0, bright texts, and the personal-best sign parked.
	/// </summary>
	private void Set_animObjectsToDefinedState(){
		// Full-height column at the lowest rank, in that rank's color.
		rankColumnMesh.Reset_vtexPositions(5, 1f, true);
		rankColumnMesh.Set_material(main_script.stage.materials.rankColumnHighlightColorAtPodiums_0meansLeader_array[5]);
		
		roundFoto_ofPlayer.Set_centralPos(0f, 0f, main_script.stage.zPos_earnCoinsForRanksScreen_buttons_UICam6 -0.1f);
		playerNameTextMeshObject.transform.position= roundFoto_ofPlayer.Get_pos() +podiumSize*main_script.podiumAttachments.vector3_fromFotoToNameAndHighscoreTextMesh;
		coinCountOfPlayerTextMeshObject.transform.position= roundFoto_ofPlayer.Get_pos() +podiumSize*main_script.podiumAttachments.vector3_fromFotoToCoinAndFlagCountTextMesh +yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3;
		flagCountOfPlayerTextMeshObject.transform.position= coinCountOfPlayerTextMeshObject.transform.position;
		coinSymbolForPlayer_quadTexHolder.SetCentralPos(roundFoto_ofPlayer.Get_pos().x +podiumSize*main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.x, roundFoto_ofPlayer.Get_pos().y +podiumSize*main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.y +yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview, roundFoto_ofPlayer.Get_pos().z -0.03f);
		flagSymbolForPlayer_quadTexHolder.SetCentralPos(roundFoto_ofPlayer.Get_pos().x +podiumSize*main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.x, roundFoto_ofPlayer.Get_pos().y +podiumSize*main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.y +yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview, roundFoto_ofPlayer.Get_pos().z);
		
		// Shows the profile photo and name of the first entry in the player array.
		material_forFoto_ofPlayer.mainTexture= main_script.players.player_array[0].profileFoto;
		material_forFoto_ofPlayer.color= main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		material_forFotoFrameRing.color= main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].fotoFrameRingColor_inLeveloverview;
		
		playerNameTextMeshComponent.text= main_script.players.player_array[0].Get_text_nameLimitedTo8Char_withoutHighscore();
		
		
		//count from 0
		current_coinCountOfPlayer= 0;
		current_flagCountOfPlayer= 0;
		
		coinCountOfPlayerTextMeshComponent.text= string.Empty+current_coinCountOfPlayer;
		// The leading newline renders the flag count one line below the coin count, which shares
		// this position.
		flagCountOfPlayerTextMeshComponent.text= "\n"+current_flagCountOfPlayer;
		
		// This tints the shared stage materials, not per-screen copies, so the coin, flag and
		// scrolled-flag symbols change color everywhere those materials are used.
		main_script.stage.materials.coinSymbol.color= MyColors.yellow_coinTint * main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		main_script.stage.materials.flagSymbol.color= main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		main_script.stage.materials.scrolledFlagSymbol.color= main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		
		coinToPlayer_hasntBeenAssignedYetInThisCycle= true;
		
		fotoPositions_onRanks_0meansLeader= new Vector2[6];
		// The podium attachment table is stored with index 0 as rank 6, so it is reversed here.
		// For example, leader slot 0 takes entry 5, and lowest slot 5 takes entry 0, each scaled
		// by podiumSize and shifted by the podium centre.
		fotoPositions_onRanks_0meansLeader[0]= podiumPos_vector2 +podiumSize*main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[5];
		fotoPositions_onRanks_0meansLeader[1]= podiumPos_vector2 +podiumSize*main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[4];
		fotoPositions_onRanks_0meansLeader[2]= podiumPos_vector2 +podiumSize*main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[3];
		fotoPositions_onRanks_0meansLeader[3]= podiumPos_vector2 +podiumSize*main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[2];
		fotoPositions_onRanks_0meansLeader[4]= podiumPos_vector2 +podiumSize*main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[1];
		fotoPositions_onRanks_0meansLeader[5]= podiumPos_vector2 +podiumSize*main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[0];

		// Needs the table built just above. It places the photo and all attachments on the lowest
		// rank.
		Set_playerFotoToARankPos(5, true);
		Set_fotoAttachedTextsBright_forWhileNotSittingOnHighRankColumBackground();
		
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.color= main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.color= main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.color= main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		// Parks the personal-best words and hides their background until the text phase shows
		// them.
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position= 10f*Main_Script_LandeVel.parkingPosAtMinusTen;
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position= 10f*Main_Script_LandeVel.parkingPosAtMinusTen;
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.transform.position= 10f*Main_Script_LandeVel.parkingPosAtMinusTen;
		newPersonalBestBackground_roundedButtonMesh.Set_offscreen();
	}
	
	/// <summary>
	/// Indexes fotoPositions_onRanks_0meansLeader directly, so the rank must be in the range 0 to
	/// 5.
	/// </summary>
	private void Set_playerFotoToARankPos(int concernedRank_0meansLeader, bool alsoSetFotoAttachments){
		Set_posOfPlayerFoto(fotoPositions_onRanks_0meansLeader[concernedRank_0meansLeader], alsoSetFotoAttachments);
	}
	
	/// <summary>
	/// The position is a straight-line blend between the two rank positions plus an arc lift. For
	/// ranks 5 to 4 at progress 0.5, x and y sit at the midpoint, and y gains 0.23 ×
	/// Get_jumpFlyCurve_via2DegParabola(0.5).
	/// </summary>
	private void Set_playerFotoToJumpPosBetweenRanks(int startingRank_0meansLeader, int targetRank_0meansLeader,   float maxYJumpHeightOverStartingRank, float progress0to1_ofJump,   bool alsoSetPosOfFotoAttachments){
		currentPosOfPlayerFoto.x= fotoPositions_onRanks_0meansLeader[startingRank_0meansLeader].x+progress0to1_ofJump*(fotoPositions_onRanks_0meansLeader[targetRank_0meansLeader].x-fotoPositions_onRanks_0meansLeader[startingRank_0meansLeader].x);
		currentPosOfPlayerFoto.y= fotoPositions_onRanks_0meansLeader[startingRank_0meansLeader].y+progress0to1_ofJump*(fotoPositions_onRanks_0meansLeader[targetRank_0meansLeader].y-fotoPositions_onRanks_0meansLeader[startingRank_0meansLeader].y)				+maxYJumpHeightOverStartingRank*MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_ofJump);
		
		Set_posOfPlayerFoto(currentPosOfPlayerFoto, alsoSetPosOfFotoAttachments);
	}

	/// <summary>
	/// The photo's z is always the buttons' z − 0.1. When alsoSetFotoAttachments is true, the name,
	/// count texts and symbols are re-placed at their podium-scaled offsets from it, with the coin
	/// symbol a further 0.03 along −z.
	/// </summary>
	private void Set_posOfPlayerFoto(Vector2 newFotoPos, bool alsoSetFotoAttachments){
		roundFoto_ofPlayer.Set_centralPos(newFotoPos.x, newFotoPos.y, main_script.stage.zPos_earnCoinsForRanksScreen_buttons_UICam6 -0.1f);
							
		if(alsoSetFotoAttachments){
			playerNameTextMeshObject.transform.position= roundFoto_ofPlayer.Get_pos() +podiumSize*main_script.podiumAttachments.vector3_fromFotoToNameAndHighscoreTextMesh;
			coinCountOfPlayerTextMeshObject.transform.position= roundFoto_ofPlayer.Get_pos() +podiumSize*main_script.podiumAttachments.vector3_fromFotoToCoinAndFlagCountTextMesh +yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3;
			flagCountOfPlayerTextMeshObject.transform.position= coinCountOfPlayerTextMeshObject.transform.position;
			coinSymbolForPlayer_quadTexHolder.SetCentralPos(roundFoto_ofPlayer.Get_pos().x +podiumSize*main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.x, roundFoto_ofPlayer.Get_pos().y +podiumSize*main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.y +yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview, roundFoto_ofPlayer.Get_pos().z -0.03f);
			flagSymbolForPlayer_quadTexHolder.SetCentralPos(roundFoto_ofPlayer.Get_pos().x +podiumSize*main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.x, roundFoto_ofPlayer.Get_pos().y +podiumSize*main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.y +yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview, roundFoto_ofPlayer.Get_pos().z);
		}
	}
	
	/// <summary>
	/// Uses the color entries of rank 1, the column the photo sits on during this part of the loop.
	/// </summary>
	private void Set_fotoAttachedTextsDark_forWhileSittingOnHighRankColumBackground(){
		playerNameTextMeshComponent.color= main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1];
		coinCountOfPlayerTextMeshComponent.color= main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1];
		flagCountOfPlayerTextMeshComponent.color= main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1];
	}
	
	/// <summary>
	/// Uses the color entries of rank 4 for the texts while the photo is away from the rank-1
	/// column.
	/// </summary>
	private void Set_fotoAttachedTextsBright_forWhileNotSittingOnHighRankColumBackground(){
		playerNameTextMeshComponent.color= main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[4];
		coinCountOfPlayerTextMeshComponent.color= main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[4];
		flagCountOfPlayerTextMeshComponent.color= main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[4];
	}
	

	private void Blink_blingRay(float progress0to1_ofBlink){
		// Scale = base coin scale × (1 + max zoom × jump curve of progress), so the coin symbol
		// swells and shrinks once per blink phase around its base size.
		float fromSizeRelToSizeInLeveloverview_toThisCallsSize= podiumSize*main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol*(1f+UI_levelFinished.maxCoinZoom_duringBlink_arbUnit*MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_ofBlink));
		coinSymbolForPlayer_quadTexHolder.Set_localScale(fromSizeRelToSizeInLeveloverview_toThisCallsSize, fromSizeRelToSizeInLeveloverview_toThisCallsSize, 1f);
	}
	

	/// <summary>
	/// Creates the three words of the sign at 10 times the parking position, using the overlay text
	/// material, and creates their rounded background.
	/// </summary>
	private void Instantiate_newPersonalBestSign(){
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject= Object.Instantiate(main_script.stage.prefabs.textMesh, 10f*Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent= wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.GetComponent<TextMesh>();
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.fontSize= 100;
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.color= Color.white;
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.anchor= TextAnchor.MiddleCenter;
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.alignment= TextAlignment.Center;
		// Rich-text size tags give each word its own relative size within the shared font size of
		// 100.
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.text= "<size=102>NEW</size>";
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.GetComponent<MeshRenderer>().material= main_script.stage.materials.text_zTested_overlay;
		
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject= Object.Instantiate(main_script.stage.prefabs.textMesh, 10f*Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent= wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.GetComponent<TextMesh>();
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.fontSize= 100;
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.color= Color.white;
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.anchor= TextAnchor.MiddleCenter;
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.alignment= TextAlignment.Center;
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.text= "<size=45>PERSONAL</size>";
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.GetComponent<MeshRenderer>().material= main_script.stage.materials.text_zTested_overlay;
		
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject= Object.Instantiate(main_script.stage.prefabs.textMesh, 10f*Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent= wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.GetComponent<TextMesh>();
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.fontSize= 100;
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.color= Color.white;
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.anchor= TextAnchor.MiddleCenter;
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.alignment= TextAlignment.Center;
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.text= "<size=100>BEST</size>";
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.GetComponent<MeshRenderer>().material= main_script.stage.materials.text_zTested_overlay;
		
		// Background z = buttons' z − 0.1 + 0.9 × (−0.15) = buttons' z − 0.235. That is 0.135 from
		// the photo and 0.015 short of the text.
		newPersonalBestBackground_roundedButtonMesh= new RoundedButtonMesh(main_script.stage.materials.newPersonalBestBackgroundButton, 0.012f, main_script.stage.zPos_earnCoinsForRanksScreen_buttons_UICam6 -0.1f +0.9f*zOffsetFromFotoToNewPersonalBestText_asVector3.z);
	}

	/// <summary>
	/// Adds one coin the first time progress passes 0.5 in a phase. The guard stays false until
	/// StartScrollInAnimation re-arms it for the next phase.
	/// </summary>
	private void IncrementCoinCountDuringThisAnimPhase(){
		if(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation>progress0to1_duringPhase_whenCoinCountIncrements  &  coinToPlayer_hasntBeenAssignedYetInThisCycle){
			current_coinCountOfPlayer++;
			coinCountOfPlayerTextMeshComponent.text= string.Empty+current_coinCountOfPlayer;
			coinToPlayer_hasntBeenAssignedYetInThisCycle= false;
		}
	}
	
	/// <summary>
	/// Called once at the start of each jump phase from StartScrollInAnimation, and shown with the
	/// same newline prefix as in Set_animObjectsToDefinedState.
	/// </summary>
	private void IncrementFlagCount(){
		current_flagCountOfPlayer++;
		flagCountOfPlayerTextMeshComponent.text= "\n"+current_flagCountOfPlayer;
	}
}
