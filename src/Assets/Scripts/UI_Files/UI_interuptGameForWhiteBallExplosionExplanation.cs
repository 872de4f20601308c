/*
 * Pauses the game to show a tutorial in which eight white balls burst out from the shot birdball,
 * with a button and a pointer placed next to the bullet bird that hit it. OpenScreen places the
 * button and pointer using the static positions, then starts the scroll-in with the button not yet
 * clickable. FinishScrollInAnimation builds the countdown text, the ball mechanics and the quad
 * mesh, and only then makes the button clickable. The first click starts the explosion: Fupdate
 * steps the physics and Update copies the positions to the quads until every ball's x velocity
 * drops below the threshold. A click after that starts the scroll-out with a 3-2-1 countdown,
 * parks and drops the meshes, and saves the shown flag.
 */
using UnityEngine;
using UnityEngine.UI; 

public class UI_interuptGameForWhiteBallExplosionExplanation : UIScreen
{
    /// <summary>
    /// Static, so they must be set before OpenScreen runs: the bullet bird's y picks whether the
    /// button goes at the top or bottom, and the birdball position is the origin that every white
    /// ball offset is added to.
    /// </summary>
    public static Vector2 pos_ofBulletBird_thatHitsTheBirdball;
    public static Vector2 pos_ofBirdBall_thatHasBeenShot;

    /// <summary>
    /// Public static limits on the shot birdball's position: above 0.115 and below 0.484
    /// vertically, with the two fields below giving the horizontal window.
    /// </summary>
    public static float show_whiteBallExplosionTut_onlyIfShotBirdballPosIsBelowThisYValue = 0.484f;
    public static float show_whiteBallExplosionTut_onlyIfShotBirdballPosIsAboveThisYValue = 0.115f;
    public static float show_whiteBallExplosionTut_onlyIfShotBirdballPosIsRightOfThisYValue = 0.475f;
    public static float show_whiteBallExplosionTut_onlyIfShotBirdballPosIsLeftOfThisYValue = 0.994f;
	
	/// <summary>
	/// Counted in fixed-update iterations and passed to StartScrollInAnimation; the button only
	/// becomes clickable in FinishScrollInAnimation, after this wait.
	/// </summary>
	int waitingTime_atScreenOpen_beforeButttonIsInteractable_inIterations = 110;
	/// <summary>
	/// Scroll-out length in iterations, over which the 3-2-1 countdown is spread.
	/// </summary>
	int time_forCountdownAtCloseScreen_inIterations = 160;
	float xOffset_ofCountdownTimerText_fromPlayerBird = 0.1f; //no floors needed, because it's a text mesh
	float sizeOfCountdownText = 0.008f;
	private GameObject countdownTimer_textMeshObject;
	private TextMesh countdownTimer_textMeshComponent;
	int current_countdownNumber;
	
	/// <summary>
	/// Sizes the mechanics array, the quad mesh and the coating anim, but Start_whiteBallExplosion
	/// reinitialises indices 0 to 7 one by one, so a change here needs matching changes there.
	/// </summary>
	int numberOfWhiteballs = 8;
	
	private FlyingObjects_QuadMagazineMesh_2ndForTutScreen flyingObjects_quadMagazineMesh;
	/// <summary>
	/// Together with the next flag this forms three states: not started, running, and finished;
	/// OpenScreen resets both.
	/// </summary>
	bool whiteBallExplosionIsAlreadyFinished = false;
	bool whiteBallExplosionIsAlreadyStarted = false;
	/// <summary>
	/// Compared only against the x component of each ball's velocity.
	/// </summary>
	float whiteBallVelocity_withWhichBallIsConsideredAsStopped = 0.001f;
	TwoDirectionalMassMechanics[] whiteBall_mechanics;
 	bool allWhiteBallsStopped;
		
	ButtonArrow_vertPointer_mesh buttonArrow_vertPointer_mesh;
	/// <summary>
	/// How far the pointer tip reaches past the button edge, so the two visibly touch.
	/// </summary>
	float overlapping_distance_ofButtonAndPointer = 0.010f;
	float xOffset_howMuchPointerWillPointBeside_bulletsCenterPos = 0.015f; //no floors needed, because it's a mesh




//public
	public override void Late_Init()
    {
    }

	public override void OpenScreen()
	{
        // Shows the glass-ball scoring symbol on the extra image of button entry 105.
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_uvCoordsOfQuadTexHolderToACertainSymbol(main_script.myButtons.button_array[105].additionalImage_quadTexHolder, DetailResultTable.Columns.scoreFrom_shooting_glassBall);
		
		// Created lazily; the close click nulls it, so each opening after a close gets a fresh
		// pointer.
		if (buttonArrow_vertPointer_mesh == null) {buttonArrow_vertPointer_mesh = new ButtonArrow_vertPointer_mesh();}
		   	
		// Sits 0.05 toward negative z from the blurred sky background plane of UI camera 3.
		buttonArrow_vertPointer_mesh.meshObject.transform.position = new Vector3(0.0f, 0.0f, main_script.stage.zPos_blurSkyBackground_forUICam3 - 0.05f);

		main_script.ui_camera3_forGameInteruptingTutExplanations.SetActive(true);
		
		// Must run after the pointer exists, because it also initialises the pointer's shape.
		Define_posOfButton();
		
		// Alpha is forced to 1 before these colours are copied into the materials below, so the
		// button graphics are drawn opaque.
		main_script.ui_screens.gameInteruptButtons_primaryColor.a = 1.0f;
		
		main_script.ui_screens.gameInteruptButtons_secondaryColor.a = 1.0f; 
		
		main_script.stage.materials.whiteBallExplosionSymbol_forTut.color = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		main_script.stage.materials.smileySymbol_forWhiteBallExplosionTut.color = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		main_script.stage.materials.bulletTut_meshButton.color = main_script.ui_screens.gameInteruptButtons_primaryColor;
		main_script.stage.materials.uiButton_horizStripe.color = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		
		main_script.myButtons.UpdateTextColor(main_script.ui_screens.gameInteruptButtons_secondaryColor, MyButtons.Buttons.interuptGameForWhiteBallExplosionExplanation);
		main_script.myButtons.Update2ndTextColor(main_script.ui_screens.gameInteruptButtons_secondaryColor, MyButtons.Buttons.interuptGameForWhiteBallExplosionExplanation);
		main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.interuptGameForWhiteBallExplosionExplanation);
		// Stays unclickable until FinishScrollInAnimation, which is also when the mechanics that a
		// click relies on are created.
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForWhiteBallExplosionExplanation, false);
		
		whiteBallExplosionIsAlreadyFinished = false;
		whiteBallExplosionIsAlreadyStarted = false;
		
		StartScrollInAnimation(waitingTime_atScreenOpen_beforeButttonIsInteractable_inIterations);
	}
	
	


//public
	public override void ActiveUIScreens_Update()
	{
		// During the scroll animation this also eases the cloud scroll speed and, when scrolling
		// out, writes the countdown digit.
		Ggf_fade_scrollCloudSpeed_andSetCountdownTimerText();
		
		//in-scene graphics
		main_script.stage.nearScrollclouds_mesh.UpdateMesh();
		
		if (buttonArrow_vertPointer_mesh != null) {buttonArrow_vertPointer_mesh.UpdateMesh();}
		
		
		// Both the quad mesh and the mechanics exist only after scroll-in, and the start flag is
		// set only by a click once they exist. Positions stepped in Fupdate are copied to the
		// quads here each frame.
		if (whiteBallExplosionIsAlreadyStarted & !whiteBallExplosionIsAlreadyFinished)
		{
			Update_whiteBallPositions();
			flyingObjects_quadMagazineMesh.UpdateMesh();
			Check_ifWhiteBallExplosionAnimIsFinished();
			
			main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.UpdateMesh();
		}
	}


//public
	public override void ActiveUIScreens_Fupdate()
	{
		// Advances the scroll progress, and on completion the matching FinishScroll method is
		// called.
		Ggf_incrementOpenOrCloseUIScreenAnimation();
		CheckIfOpenOrCloseUIScreenAnimationFinishes(false);

		if (buttonArrow_vertPointer_mesh != null) {buttonArrow_vertPointer_mesh.Iterate_anim();}
		
		if (whiteBallExplosionIsAlreadyStarted & !whiteBallExplosionIsAlreadyFinished)
		{
			// Physics advances once per fixed update, so the explosion speed does not depend on
			// frame rate.
			Iterate_whiteBallPosMechanics();
			main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.Ggf_iterateAnim();
		}
	}
	
//public
	public override void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
    {
        // Passes true whatever the parameter says.
        base.FinishScrollInAnimation(true);
		// Holds the clouds at 1, the value the scroll-in fade ends on (8 - 7 * 1).
		main_script.horizXPixelSteps_perFupdate = 1;
		
		// Instantiated at the parking position and then moved. A new one is made every time a
		// scroll-in finishes.
		countdownTimer_textMeshObject = Object.Instantiate(main_script.stage.prefabs.textMesh, 10.0f*Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
		// Placed 0.1 to the right of the player bird, at half the screen height.
		countdownTimer_textMeshObject.transform.position = new Vector3(main_script.stage.currentPlayerBirdPos_vector2.x + xOffset_ofCountdownTimerText_fromPlayerBird, 0.5f * main_script.yHeight_ofScreen, main_script.stage.zPos_ofMyButtons_forUICam3);
		countdownTimer_textMeshObject.transform.localScale = new Vector3(sizeOfCountdownText, sizeOfCountdownText, 1.0f);
		countdownTimer_textMeshComponent = countdownTimer_textMeshObject.GetComponent<TextMesh>();
		countdownTimer_textMeshComponent.fontSize = 130;
		countdownTimer_textMeshComponent.anchor = TextAnchor.MiddleCenter;
		countdownTimer_textMeshComponent.alignment = TextAlignment.Center;
		countdownTimer_textMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested_overlay;
		countdownTimer_textMeshComponent.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].gameInteruptText_color;
		// Stays blank until the scroll-out countdown writes 3, 2, 1.
		countdownTimer_textMeshComponent.text = string.Empty;
		
		main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen = new WhiteballCoatingAnim_mesh(numberOfWhiteballs);
		
		whiteBall_mechanics = new TwoDirectionalMassMechanics[numberOfWhiteballs];
		for (int i=0; i<numberOfWhiteballs; i++)
		{whiteBall_mechanics[i] = new TwoDirectionalMassMechanics(Vector2.zero, Vector2.zero, 1.0f, 0.0f);}
		
		flyingObjects_quadMagazineMesh = new FlyingObjects_QuadMagazineMesh_2ndForTutScreen(numberOfWhiteballs, 0, 0, 0, main_script.stage.materials.otherBirds_texAtlas_placeholder, main_script.stage.enemyBirdImageSize_asFactorOfStandardBallExtent*main_script.standardExtentOfBalls,  main_script.stage.enemyBirdImageSize_asFactorOfStandardBallExtent*main_script.standardExtentOfBalls, 0.1f, main_script.stage.zPos_blurSkyBackground_forUICam3, false);
		// Parking every quad keeps the balls hidden until the first click.
		flyingObjects_quadMagazineMesh.ResetAllQuadsToParkingPos();
		
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForWhiteBallExplosionExplanation, true);
    }


//public
	public override void FinishScrollOutAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
    {
        base.FinishScrollOutAnimation(true);
		main_script.ui_screens.ChangeUIScreen(UIScreens.Type.noneIsActive_meaningGameRuns);
    }




//public
	public override void Click_button_returnFromGameInteruptingExplanationScreen()
	{
		// First click starts the explosion, clicks while it runs do nothing, and a click after it
		// has finished closes the screen.
		if (!whiteBallExplosionIsAlreadyFinished)
		{
			if (!whiteBallExplosionIsAlreadyStarted)
			{
				main_script.audioPlayMagazine.Play_splash();
				Start_whiteBallExplosion();
			}
		}
		else
		{
			main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.interuptGameForWhiteBallExplosionExplanation); 
		
			main_script.flyButtonPressed_QND = false; //in case the player has pressed something (which often happens somehow, so I can't that outrule this option)
			main_script.shootButtonPressed_QND = false;

			// Scroll-out runs for 160 iterations and hands the current level's own scroll speed to
			// the base class.
			StartScrollOutAnimation(time_forCountdownAtCloseScreen_inIterations, main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
			
			countdownTimer_textMeshComponent.text = "3"; //setting it to 3 again, so that the next time it doesn't just continue after having a problem with when it was shown the first time
			// Visuals are moved to the parking position before their references are dropped, so
			// nothing is left on screen.
			flyingObjects_quadMagazineMesh.ResetAllQuadsToParkingPos();
			flyingObjects_quadMagazineMesh.meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
			main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen.meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
			buttonArrow_vertPointer_mesh.meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
			
			flyingObjects_quadMagazineMesh = null;
			main_script.stage.whiteballCoatingAnim_mesh_2ndForTutScreen = null;
			buttonArrow_vertPointer_mesh = null;
			
			for (int i=0; i<numberOfWhiteballs; i++)
			{whiteBall_mechanics[i]=null;}
			whiteBall_mechanics = null;
			
			// Both flags are set, and the second is copied into the game data and written to the
			// local file so the tutorial stays marked as shown across sessions.
			Level_shootingTutorial.whiteBallExplosionTut_hasAlreadyBeenShownSinceLastGameOver = true;
			main_script.interuptGameForWhiteBallExplosionExplanation_screen_hasAlreadyBeenShown = true;
			
			main_script.gd.ig_wxps_hbs = main_script.interuptGameForWhiteBallExplosionExplanation_screen_hasAlreadyBeenShown;
			main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
		}
	}


//public
	public override void CloseScreen()
	{
		main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam3();
		main_script.ui_camera3_forGameInteruptingTutExplanations.SetActive(false);
		main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.flyUpwardIngame); //so that it doesn't stay inactive after closing the screen
		main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.shootIngame); //so that it doesn't stay inactive after closing the screen
		
		// Matches the value the scroll-out fade ends on (1 + 7 * 1).
		main_script.horizXPixelSteps_perFupdate = 8;
		
		// Moved offscreen to the parking position.
		countdownTimer_textMeshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
    }







	private void Define_posOfButton()
	{
		// A bullet bird in the lower half puts the button along the top edge, with the pointer
		// running from just right of the bullet up to the button's lower edge. Otherwise the
		// button sits at the bottom and the pointer reaches down to its upper edge. In both cases
		// the button spans x from the edge space to 1 minus it.
		if (pos_ofBulletBird_thatHitsTheBirdball.y < 0.5f * main_script.yHeight_ofScreen)
		{
			main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.interuptGameForWhiteBallExplosionExplanation, new Vector2(Button_interuptGameForWhiteBallExplosionExplanation.spaceBetween_screenEdgeAndButton, main_script.yHeight_ofScreen - Button_interuptGameForWhiteBallExplosionExplanation.spaceBetween_screenEdgeAndButton - Button_interuptGameForWhiteBallExplosionExplanation.yHeight_ofButton), new Vector2(1.0f-Button_interuptGameForWhiteBallExplosionExplanation.spaceBetween_screenEdgeAndButton, main_script.yHeight_ofScreen - Button_interuptGameForWhiteBallExplosionExplanation.spaceBetween_screenEdgeAndButton));
			if (buttonArrow_vertPointer_mesh != null)
			{buttonArrow_vertPointer_mesh.Init_anim_and_pointerShape(pos_ofBulletBird_thatHitsTheBirdball + new Vector2(xOffset_howMuchPointerWillPointBeside_bulletsCenterPos, 0.0f), main_script.yHeight_ofScreen - Button_interuptGameForWhiteBallExplosionExplanation.spaceBetween_screenEdgeAndButton - Button_interuptGameForWhiteBallExplosionExplanation.yHeight_ofButton + overlapping_distance_ofButtonAndPointer);}
		}
		else
		{
			main_script.myButtons.SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(MyButtons.Buttons.interuptGameForWhiteBallExplosionExplanation, new Vector2(Button_interuptGameForWhiteBallExplosionExplanation.spaceBetween_screenEdgeAndButton, Button_interuptGameForWhiteBallExplosionExplanation.spaceBetween_screenEdgeAndButton), new Vector2(1.0f-Button_interuptGameForWhiteBallExplosionExplanation.spaceBetween_screenEdgeAndButton, Button_interuptGameForWhiteBallExplosionExplanation.spaceBetween_screenEdgeAndButton + Button_interuptGameForWhiteBallExplosionExplanation.yHeight_ofButton));
			if (buttonArrow_vertPointer_mesh != null)
			{buttonArrow_vertPointer_mesh.Init_anim_and_pointerShape(pos_ofBulletBird_thatHitsTheBirdball + new Vector2(xOffset_howMuchPointerWillPointBeside_bulletsCenterPos, 0.0f), Button_interuptGameForWhiteBallExplosionExplanation.spaceBetween_screenEdgeAndButton + Button_interuptGameForWhiteBallExplosionExplanation.yHeight_ofButton - overlapping_distance_ofButtonAndPointer);}
		}
	}


	
	private void Ggf_fade_scrollCloudSpeed_andSetCountdownTimerText()
	{
		// Progress runs from 0 to 1 over the scroll animation.
		if (openOrCloseUIScreenAnimation_isRunning)
		{
			// Scroll-in eases the clouds from 8 down to 1: at progress 0.5 this gives 4.5, which
			// RoundToInt rounds to 4.
			if (trueMeansScrollIn_falseMeansScrollOut == true) 
			{main_script.horizXPixelSteps_perFupdate = Mathf.RoundToInt(8.0f - 7.0f * progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);} 
			else 
			{
				// Scroll-out goes back up from 1 to 8.
				main_script.horizXPixelSteps_perFupdate = Mathf.RoundToInt(1.0f + 7.0f * progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);

				 // Progress up to 0.3333 shows 3, above it 2, and above 0.6666 shows 1, so the
				 // last digit is still showing when the screen closes.
				 current_countdownNumber = 3;
				if (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation > 0.3333f) {current_countdownNumber = 2;}
				if (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation > 0.6666f) {current_countdownNumber = 1;}
				
				// Prefixing the empty string turns the int into its digit text.
				countdownTimer_textMeshComponent.text = string.Empty + current_countdownNumber;
			}
		}		
	}






	private void Start_whiteBallExplosion()
	{
		whiteBallExplosionIsAlreadyStarted = true;
		// All eight start at the origin relative to the birdball; three get 0.009, two get 0.012
		// and three get 0.017 as the value passed to the random spawn velocity, so the balls
		// spread to different distances.
		whiteBall_mechanics[0].Reinit(Vector2.zero, main_script.stage.Get_aRandomSpawnVelocity_forWhiteBallExplosions(0.009f), 1.0f, Flightcurve.damping_ofWhiteBallExplosions);
		whiteBall_mechanics[1].Reinit(Vector2.zero, main_script.stage.Get_aRandomSpawnVelocity_forWhiteBallExplosions(0.009f), 1.0f, Flightcurve.damping_ofWhiteBallExplosions);
		whiteBall_mechanics[2].Reinit(Vector2.zero, main_script.stage.Get_aRandomSpawnVelocity_forWhiteBallExplosions(0.009f), 1.0f, Flightcurve.damping_ofWhiteBallExplosions);
		whiteBall_mechanics[3].Reinit(Vector2.zero, main_script.stage.Get_aRandomSpawnVelocity_forWhiteBallExplosions(0.012f), 1.0f, Flightcurve.damping_ofWhiteBallExplosions);
		whiteBall_mechanics[4].Reinit(Vector2.zero, main_script.stage.Get_aRandomSpawnVelocity_forWhiteBallExplosions(0.012f), 1.0f, Flightcurve.damping_ofWhiteBallExplosions);
		whiteBall_mechanics[5].Reinit(Vector2.zero, main_script.stage.Get_aRandomSpawnVelocity_forWhiteBallExplosions(0.017f), 1.0f, Flightcurve.damping_ofWhiteBallExplosions);
		whiteBall_mechanics[6].Reinit(Vector2.zero, main_script.stage.Get_aRandomSpawnVelocity_forWhiteBallExplosions(0.017f), 1.0f, Flightcurve.damping_ofWhiteBallExplosions);
		whiteBall_mechanics[7].Reinit(Vector2.zero, main_script.stage.Get_aRandomSpawnVelocity_forWhiteBallExplosions(0.017f), 1.0f, Flightcurve.damping_ofWhiteBallExplosions);
	}
	

	
	private void Update_whiteBallPositions()
	{
		// Mechanics positions are offsets, so each quad is placed at the birdball position plus
		// its ball's offset.
		for (int i=0; i<numberOfWhiteballs; i++)
		{flyingObjects_quadMagazineMesh.Set_centralPosOfOneQuad(pos_ofBirdBall_thatHasBeenShot + whiteBall_mechanics[i].GetPos(), i);}
	}
	
	private void Iterate_whiteBallPosMechanics()
	{
		for (int i=0; i<numberOfWhiteballs; i++)
		{whiteBall_mechanics[i].IterateOneTimestep();}
	}

	private void Check_ifWhiteBallExplosionAnimIsFinished()
	{
		// Assumed true, then cleared by the first ball still moving.
		allWhiteBallsStopped = true;
		for (int i=0; i<numberOfWhiteballs; i++)
		{
			// Only x velocity is tested; setting i to the count ends the loop early once one
			// moving ball is found.
			if (MyMath.Abs(whiteBall_mechanics[i].GetVelocity().x) > whiteBallVelocity_withWhichBallIsConsideredAsStopped)
			{allWhiteBallsStopped = false; i=numberOfWhiteballs;}
		}
		// Once finished, Update and Fupdate stop moving the balls, so the quads stay where they
		// stopped until the close click parks them.
		if (allWhiteBallsStopped) {whiteBallExplosionIsAlreadyFinished = true;}
	}
}
