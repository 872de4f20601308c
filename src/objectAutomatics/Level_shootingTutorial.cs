/*
 * Runs a shooting tutorial level that, until a static flag records completion, slows scrolling to
 * a stop, lets the player shoot and waits for an external call before speeding back up.
 * SetSpawnFormationToLevelStart picks one of two paths. The tutorial path pushes all later spawns
 * 5700 pixels to the right. The finished path uses no shift and instead shows the touch finger on
 * the first bird pickup. FupdateSpawnFormationDuringLevel takes the distance travelled and fires
 * spawner changes on exact distances. SlowDownForShootingTutorial_thenSpeedUpAgain steps the
 * scroll rate through a fixed schedule. Static fields carry state across restarts and to
 * Ggf_startSpeedUpFromStandstillMoment.
 */
using UnityEngine;

public class Level_shootingTutorial : Level {
	
	/// <summary>
	/// Set only when the speed-up finishes and never cleared here, so every later start takes the
	/// shorter path.
	/// </summary>
	public static bool shootingSlowdownTutorialIsCompletelyFinished = false;
	
	/// <summary>
	/// During the tutorial, extra follower birds above this count are removed at distance 1750, and
	/// each cage spawns this many.
	/// </summary>
	public static int numberOfFollowerBirdsAtSlowDownMoment = 4;
	private bool shootingSlowdownTutorialHasStarted;
	private bool slowDownCameToStandstill;
	
	/// <summary>
	/// The slowdown starts 1500 pixels after the first follower bird becomes active.
	/// </summary>
	private int horizPixels_forGivingFlappingBirdsTimeToReachFollowPositionBeforeStartingSlowdownTut = 1500;
	/// <summary>
	/// Both markers start at -10000 so the equality tests built on them cannot match before they
	/// are set.
	/// </summary>
	private int startingHorizPixel_forSlowdownForShootingTutorial;
	private int startingHorizPixel_forSpeedupAfterShootingTutorial;
	
	private int numberofBirdsToSpawnAtFirstWhiteBallThatsNotPartOfSlowDownTut = 5;
	
	/// <summary>
	/// Used to catch the step where the active bird count rises from zero.
	/// </summary>
	private int activeBirdsInPreviousHorizPixel;
	
	public static float speedOfSizeIncrease_forBulletBirds_duringStandstillMoment = 1.014f;
	
	public static Vector2 targetPos_ofAllBulletsDuringStandstillMoment = new Vector2(1f, 9f/32f);
	/// <summary>
	/// Static so the static Ggf_ method can set it; it is cleared at each level start.
	/// </summary>
	private static bool featherCompound_hasBeenFired_duringStandstillMoment;
	
	/// <summary>
	/// Either 5700 on the tutorial path or 0; it is added to every later spawn distance and to the
	/// finish line.
	/// </summary>
	private int horizPixelsToShiftObjectsToRightside_asLongAsSlowdownTutWasntFinished;
	
	public static bool whiteBallExplosionTut_hasAlreadyBeenShownSinceLastGameOver;

	public static int levelpackIndependent_levelIndexOfShootingTutLevel = 2;
	public static int duration_ofFollowerBirdZoomAnim_inIterations = 80;
	public static float birdZoomSize = 5f;
	
	
	public Level_shootingTutorial() : base(){
		
	}
		
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack){
		// Replaced in SetSpawnFormationToLevelStart by 5650 plus the shift.
		horizXPixelsTillFinishingLine = 5650;
		
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
		
		swipeRestartExplanationScreen_isAllowedInThisLevel = false;
		}
	
	
	public override void SetSpawnFormationToLevelStart(){
		
		base.SetSpawnFormationToLevelStart();
		
		whiteBallExplosionTut_hasAlreadyBeenShownSinceLastGameOver = false;
		
		main_script.stage.levels.hideBulletTrailsDuringSlowedDownShootTut = true;
		
		featherCompound_hasBeenFired_duringStandstillMoment = false;
		
		// Bullets move at half the standard speed in this level.
		main_script.stage.current_bulletSpeedFactor = 0.5f * main_script.stage.standard_bulletSpeedFactor;
		
		main_script.stage.uiTappingTouchFinger.Set_activeStateOfQuadGameObject(true);
		main_script.stage.uiTappingTouchFinger_buttonMeshBackgroundAssist.Set_activeStateOfMeshGameObject(true);
		
		// Starting scroll rate; the slowdown lowers it to 1 and the speed-up brings it back to 8.
		thisLevels_horizXPixelSteps_perFupdate = 8;
		
		activeBirdsInPreviousHorizPixel = 0;
		
		startingHorizPixel_forSlowdownForShootingTutorial = -10000;
		startingHorizPixel_forSpeedupAfterShootingTutorial = -10000;
		
		slowDownCameToStandstill = false;
		
		shootingSlowdownTutorialHasStarted = false;
		
		
		main_script.stage.AdjustShootFrequency(54);
		
		main_script.stage.currentEnemyBirdExposionType = Stage.ExplosionType.threeTimesFour_highJammingEffect;
		
		main_script.playerAbilities.shooting = false;
		
		// Re-enabled in the per-step update once the distance passes shift - 400.
		main_script.reportScores = false;
		
		
		if (!shootingSlowdownTutorialIsCompletelyFinished){
			// Tutorial path: the shift, the bird count per cage and the score-segment start all
			// assume the slowdown will happen.
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(120, 0, 0.07f, 4, 0.14f, 0, true);
			horizPixelsToShiftObjectsToRightside_asLongAsSlowdownTutWasntFinished = 5700;
			
			main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = numberOfFollowerBirdsAtSlowDownMoment;
			main_script.passedHorizPixelsAfterLevelstart_whenToStartIncrementing_ofScoreEventSegments = 5600;
			main_script.stage.followerBirdsMagazine.Reset_birdZoomAnim_toLevelstart();
			}
			else {
			// Finished path: no shift, trails shown and score segments counted from the start.
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
			horizPixelsToShiftObjectsToRightside_asLongAsSlowdownTutWasntFinished = 0;
			main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = numberofBirdsToSpawnAtFirstWhiteBallThatsNotPartOfSlowDownTut;
			main_script.stage.levels.hideBulletTrailsDuringSlowedDownShootTut = false;
			main_script.passedHorizPixelsAfterLevelstart_whenToStartIncrementing_ofScoreEventSegments = 0;
			}
		
		// Gives 5650 + 5700 = 11350 on the tutorial path and 5650 otherwise.
		horizXPixelsTillFinishingLine = 5650 + horizPixelsToShiftObjectsToRightside_asLongAsSlowdownTutWasntFinished;
		}
	
	
	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart){
		
		// On the tutorial path scores report after 5300; with a shift of 0 the limit is -400, so
		// they report from the first call.
		if (passedHorizPixelsSinceLevelstart > horizPixelsToShiftObjectsToRightside_asLongAsSlowdownTutWasntFinished - 400)
				main_script.reportScores = true;
		
		// Stops the spawner set at level start, on either path.
		if (passedHorizPixelsSinceLevelstart == 125)
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		
		if (!shootingSlowdownTutorialIsCompletelyFinished)
				if (passedHorizPixelsSinceLevelstart == 3390)
					main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnHeightGiven_spawnAtRightWall(750, 0.34f);
		
		SlowDownForShootingTutorial_thenSpeedUpAgain(passedHorizPixelsSinceLevelstart);
		
		ShowUITouchfingerForShootingAfterFirstBirdballPickup_ifSlowdownTutorialWasAlreadyShown(passedHorizPixelsSinceLevelstart);
		
		//"dying feathers"
		if (passedHorizPixelsSinceLevelstart == 1750 & !shootingSlowdownTutorialIsCompletelyFinished)
				for (int a = 0; a < 15; a++)
					if (main_script.stage.followerBirdsMagazine.Get_NumberOfActiveBirds() > numberOfFollowerBirdsAtSlowDownMoment)
						main_script.stage.followerBirdsMagazine.DeactivateOneBird();
		
		if (passedHorizPixelsSinceLevelstart == 4200)
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		
		// Every later mark adds the shift, e.g. this wall starts at 6000 on the tutorial path and
		// at 300 otherwise.
		if (passedHorizPixelsSinceLevelstart == 300 + horizPixelsToShiftObjectsToRightside_asLongAsSlowdownTutWasntFinished)
				main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(700, 450, 0.07f, 4, 0.14f, 0, false);
		
		if (passedHorizPixelsSinceLevelstart == 1350+ horizPixelsToShiftObjectsToRightside_asLongAsSlowdownTutWasntFinished){
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 2;
			}
		
		if (passedHorizPixelsSinceLevelstart == 2950 + horizPixelsToShiftObjectsToRightside_asLongAsSlowdownTutWasntFinished)
				main_script.stage.glassBall_formationSpawnerNo4.SetSpawnFormationTo_staticWall_fixedXDistance(1300, 1297, 0.14f, 3, 0.15f, 0, false);
		if (passedHorizPixelsSinceLevelstart == 3450 + horizPixelsToShiftObjectsToRightside_asLongAsSlowdownTutWasntFinished)
			main_script.stage.glassBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
		
		if (passedHorizPixelsSinceLevelstart == 4350 + horizPixelsToShiftObjectsToRightside_asLongAsSlowdownTutWasntFinished)
			main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
		
		//stop spawn stuff from before
		if (passedHorizPixelsSinceLevelstart == 3450 + horizPixelsToShiftObjectsToRightside_asLongAsSlowdownTutWasntFinished){
			// Clears every other spawner at once, so nothing from earlier formations carries into
			// the last stretch.
			main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.bigSizeWhiteBall_formationSpawner.SetSpawnFormationTo_doNothing();
			}
		}
	
	
	

	
	void SlowDownForShootingTutorial_thenSpeedUpAgain(int passedHorizPixelsSinceLevelstart){

		// The start is taken from the first step with an active follower bird; the flags keep it
		// from being taken again, even after the tutorial ends.
		if (main_script.stage.followerBirdsMagazine.Get_NumberOfActiveBirds() > 0 & !shootingSlowdownTutorialHasStarted & !shootingSlowdownTutorialIsCompletelyFinished){
			shootingSlowdownTutorialHasStarted = true;
			startingHorizPixel_forSlowdownForShootingTutorial = passedHorizPixelsSinceLevelstart;
			}
		
		//slow down
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSlowdownForShootingTutorial + 17 + horizPixels_forGivingFlappingBirdsTimeToReachFollowPositionBeforeStartingSlowdownTut){
			// Each step writes both the level's rate and main_script's; e.g. start at 900 gives
			// rate changes at 2417, 2445, 2490, 2515, 2530, 2545 and 2560.
			thisLevels_horizXPixelSteps_perFupdate = 7;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSlowdownForShootingTutorial + 45 + horizPixels_forGivingFlappingBirdsTimeToReachFollowPositionBeforeStartingSlowdownTut){
			thisLevels_horizXPixelSteps_perFupdate = 6;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSlowdownForShootingTutorial + 90 + horizPixels_forGivingFlappingBirdsTimeToReachFollowPositionBeforeStartingSlowdownTut){
			thisLevels_horizXPixelSteps_perFupdate = 5;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSlowdownForShootingTutorial + 115 + horizPixels_forGivingFlappingBirdsTimeToReachFollowPositionBeforeStartingSlowdownTut){
			thisLevels_horizXPixelSteps_perFupdate = 4;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSlowdownForShootingTutorial + 130 + horizPixels_forGivingFlappingBirdsTimeToReachFollowPositionBeforeStartingSlowdownTut){
			thisLevels_horizXPixelSteps_perFupdate = 3;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSlowdownForShootingTutorial + 145 + horizPixels_forGivingFlappingBirdsTimeToReachFollowPositionBeforeStartingSlowdownTut){
			thisLevels_horizXPixelSteps_perFupdate = 2;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSlowdownForShootingTutorial + 160 + horizPixels_forGivingFlappingBirdsTimeToReachFollowPositionBeforeStartingSlowdownTut){
			thisLevels_horizXPixelSteps_perFupdate = 1;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		
		//stopping
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSlowdownForShootingTutorial + 170 + horizPixels_forGivingFlappingBirdsTimeToReachFollowPositionBeforeStartingSlowdownTut){
			// With the same example this is 2570: progress stops, the finger moves left and
			// shooting is enabled.
			main_script.stopHorizPixelProgress_proceedOnlyObjectsFlights = true;
			main_script.stage.Set_uiTouchfingerToLeftScreenside();
			main_script.playerAbilities.shooting = true;
			slowDownCameToStandstill = true;
			}
		
		//starting // waiting for shooterbirds to fire
		if (featherCompound_hasBeenFired_duringStandstillMoment == true & slowDownCameToStandstill){			
			// Runs only when Ggf_startSpeedUpFromStandstillMoment has set the flag while at a
			// standstill; clearing slowDownCameToStandstill makes it run once.
			main_script.stage.Set_uiTouchfingerOffscreen();
			
			slowDownCameToStandstill = false;
			
			// The speed-up schedule is measured from here.
			startingHorizPixel_forSpeedupAfterShootingTutorial = passedHorizPixelsSinceLevelstart;
			
			main_script.stopHorizPixelProgress_proceedOnlyObjectsFlights = false;
			main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = numberofBirdsToSpawnAtFirstWhiteBallThatsNotPartOfSlowDownTut;
			thisLevels_horizXPixelSteps_perFupdate = 1;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		
		//speed up again
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSpeedupAfterShootingTutorial + 15){
			// From a resume at 2570 the rate rises at 2585, 2615, 2660, 2705, 2795 and 2885, and
			// reaches 8 at 3070.
			thisLevels_horizXPixelSteps_perFupdate = 2;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSpeedupAfterShootingTutorial + 45){
			thisLevels_horizXPixelSteps_perFupdate = 3;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSpeedupAfterShootingTutorial + 90){
			thisLevels_horizXPixelSteps_perFupdate = 4;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSpeedupAfterShootingTutorial + 135){
			thisLevels_horizXPixelSteps_perFupdate = 5;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSpeedupAfterShootingTutorial + 225){
			thisLevels_horizXPixelSteps_perFupdate = 6;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSpeedupAfterShootingTutorial + 315){
			thisLevels_horizXPixelSteps_perFupdate = 7;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			}
		if (passedHorizPixelsSinceLevelstart == startingHorizPixel_forSpeedupAfterShootingTutorial + 500){
			thisLevels_horizXPixelSteps_perFupdate = 8;
			main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;
			// Setting the static flag ends the tutorial for this and all later starts.
			shootingSlowdownTutorialIsCompletelyFinished = true;
			
			main_script.stage.levels.hideBulletTrailsDuringSlowedDownShootTut = false;
			}
		}
	
	
	
	void ShowUITouchfingerForShootingAfterFirstBirdballPickup_ifSlowdownTutorialWasAlreadyShown(int passedHorizPixelsSinceLevelstart){
		// Finished path only: a rise from zero to some active birds before distance 1000 shows the
		// finger and enables shooting.
		if (shootingSlowdownTutorialIsCompletelyFinished & passedHorizPixelsSinceLevelstart < 1000 & main_script.stage.followerBirdsMagazine.Get_NumberOfActiveBirds() > 0 & activeBirdsInPreviousHorizPixel == 0){
			main_script.stage.Set_uiTouchfingerToLeftScreenside();
			main_script.playerAbilities.shooting = true;
			}
			
		// Hides the finger once the trigger is touched while bullets remain.
		if (shootingSlowdownTutorialIsCompletelyFinished & main_script.playerAbilities.shooting & main_script.stage.bulletTriggerIsTouched_andSomeBulletsAreLeft)
			main_script.stage.Set_uiTouchfingerOffscreen();
		
		// Saved after both checks, so the rise is compared against the count from the previous
		// call.
		activeBirdsInPreviousHorizPixel = main_script.stage.followerBirdsMagazine.Get_NumberOfActiveBirds();
		}
	
	
	/// <summary>
	/// Only sets the flag; the speed-up itself begins on the next slowdown step that finds the
	/// level at a standstill.
	/// </summary>
	public static void Ggf_startSpeedUpFromStandstillMoment(){
		featherCompound_hasBeenFired_duringStandstillMoment = true;
		}
	}
