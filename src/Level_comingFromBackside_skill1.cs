/*
 * Builds one level in which white balls enter at an x position of minus one ball radius and move
 * in the positive x direction in up to four horizontal rows, while the level runs 9900 pixels to
 * its finish line with shooting switched off. Init stores the level length and the no-shooting
 * flag before handing over to base.Init. SetSpawnFormationToLevelStart lets the base class set up
 * the spawners first, then applies this level's step size, shoot frequency and birds per cage.
 * FupdateSpawnFormationDuringLevel then receives the horizontal pixels passed so far and switches
 * white-ball spawners on and off at fixed pixel marks. All spawn state it changes lives in
 * main_script.stage, so a spawner keeps the formation it was last given until a later mark changes
 * it.
 */
using UnityEngine;

public class Level_comingFromBackside_skill1 : Level {
	
	
	
	/// <summary>
	/// Horizontal speed of every white ball in this level, in pixel units; each spawner call
	/// multiplies it by main_script.pixelworld_to_coordworld_multiplier to get the x velocity, so
	/// the balls move at 14.4 times that multiplier along x with zero y velocity.
	/// </summary>
	float speedFactor = 14.4f;
	
	/// <summary>
	/// Spacing in pixels passed as the first argument to every spawner started here, so all four
	/// rows share the same distance between consecutive balls.
	/// </summary>
	int xPixelDistance_ballToBall = 350;
	
	/// <summary>
	/// Second argument of every spawner call, 20 pixels less than the 350 spacing; it is passed
	/// unchanged each time a row is switched on, so every restart of a row gets the same value.
	/// </summary>
	int xPixelDistanceAlreadyTravelledAtSpawnSet = 330;
	
	
	
	
	/// <summary>
	/// Does nothing; the level's values are set in Init and SetSpawnFormationToLevelStart instead.
	/// </summary>
	public Level_comingFromBackside_skill1 () {}
	
	
	
	
	
	/// <summary>
	/// The two assignments come before base.Init, so anything base.Init reads from these fields
	/// already holds this level's values; the two indices are passed through untouched.
	/// </summary>
	public override void Init( int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack ) {
		
		// Pixel count to the finish line; the last wave below stops at 7500, which leaves 2400
		// pixels in which this method starts no more white balls.
		horizXPixelsTillFinishingLine = 9900;
		
		levelContainsShooting = false;
		
		/*
		 *      -   -       -
		 *    -       -       -
		 *   -         -       -
		 *    -        -       -
		 *      -     -        -
		 *      
		 *          - - -
		 */
		
		base.Init( given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack );
		
	} //Init() ends.
	
	
	
	/// <summary>
	/// Calling base first means the three values set below are applied after whatever the base
	/// class sets, so they are the ones left in place for this level.
	/// </summary>
	public override void SetSpawnFormationToLevelStart () {
		
		//Note that the formation spawners have nothing spawnable yet. Nothing will spawn, although they will start ticking.
		
		base.SetSpawnFormationToLevelStart();
		
		
		#region LEVEL PECULIAR UPDATES BEGINS She-

		// Per-update horizontal step for this level. FupdateSpawnFormationDuringLevel tests its
		// marks with ==, so if this step changes, every mark must still be a value the pixel
		// counter actually takes, or that block never runs.
		thisLevels_horizXPixelSteps_perFupdate = 8;
		
		main_script.stage.AdjustShootFrequency( 54 );
		
		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 2;

		#endregion
		
		
	} //SetSpawnFormationToLevelStart() ends.
	
	
	
	
	
	
	
	
	
	
	/// <summary>
	/// Checks the pixel counter against a fixed list of marks; a block runs only on the update
	/// where the counter equals its mark exactly, and a mark the counter skips over is never
	/// triggered. Start blocks give some of the four white-ball rows a moving formation; stop
	/// blocks set all four back to doing nothing, so the schedule alternates between waves and
	/// pauses.
	/// </summary>
	public override void FupdateSpawnFormationDuringLevel ( int passedHorizPixelsSinceLevelstart ) {
		
		
		//						<><><><><><><><><><><><><><><><><><><><><><><><><><><><><><><><><><><>			~
		//		-	-	-					<><><><><><><><><><><><><><><><><><><><><><><><><><><><><><><>		~
		//	-			-		-			<><><><><><><><><><><><><><><><><><><><><><><><><><><><><><><>		~
		//		-		-		-			<><><><><><><><><><><><><><><><><><><><><><><><><><><><><><><>		~
		//			-	-		-			<><><><><><><><><><><><><><><><><><><><><><><><><><><><><><><>		~
		//				-	-				<><><><><><><><><><><><><><><><><><><><><><><><><><><><><><><>		~
		//																<><><><><><><><><><><><><><><>	<><>	~
		
		
		
		if (passedHorizPixelsSinceLevelstart == 2) {
			
			// The glass-ball spawner is set to do nothing early on, and no later block in this
			// method restarts it, so only white-ball spawners are driven by this schedule.
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			
		}
		
		
		
		// First wave, rows No1 and No4. The y argument is fixed per spawner throughout: No1 always
		// 0.50, No2 0.36, No3 0.22 and No4 0.08, so a wave's pattern depends only on which
		// spawners are started.
		if (passedHorizPixelsSinceLevelstart == 10) {
			
			// Arguments in order: ball spacing, the already-travelled offset, an x start of minus
			// one ball radius, the row's y value, an x-only velocity of speedFactor times the
			// pixel-to-coordinate multiplier, and a zero second vector.
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.50f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 10) ends.
		
		
		
		
		
		// Ends the first wave 490 pixels after it began; all four spawners are reset, including
		// No2 and No3 that were not running, so a stop block needs no knowledge of which rows the
		// previous start switched on.
		if (passedHorizPixelsSinceLevelstart == 500) {			
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 500) ends.
		
		
		
		
		// Second wave, rows No3 and No4, 500 pixels after the first stop.
		if (passedHorizPixelsSinceLevelstart == 1000) {
			
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 1000) ends.
		
		
		
		
		// Stops the second wave after a 600-pixel window; every later wave also lasts 600 pixels,
		// with a 500 or 600 pixel pause before each start.
		if (passedHorizPixelsSinceLevelstart == 1600) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 1600) ends.
		
		
		
		// Third wave, rows No1 and No2 with y values 0.50 and 0.36.
		if (passedHorizPixelsSinceLevelstart == 2100) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.50f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 2100) ends.
		
		
		
		
		// Stops the third wave; the next start follows 600 pixels later.
		if (passedHorizPixelsSinceLevelstart == 2700) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 2700) ends.
		
		
		
		
		// Three rows at once, No2, No3 and No4, leaving only the 0.50 row empty.
		if (passedHorizPixelsSinceLevelstart == 3300) {
			
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 3300) ends.
		
		
		
		
		// Ends the three-row wave on the same 600-pixel rhythm.
		if (passedHorizPixelsSinceLevelstart == 3900) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 3900) ends.
		
		
		
		
		// Repeats the first wave's pair of rows, No1 and No4.
		if (passedHorizPixelsSinceLevelstart == 4500) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.50f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 4500) ends.
		
		
		
		
		
		// Stops the fourth wave before the second three-row wave.
		if (passedHorizPixelsSinceLevelstart == 5100) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 5100) ends.
		
		
		
		
		// Repeats the 3300 wave with the same three rows and the same arguments.
		if (passedHorizPixelsSinceLevelstart == 5700) {
			
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 5700) ends.
		
		
		
		
		// Stops the repeated three-row wave.
		if (passedHorizPixelsSinceLevelstart == 6300) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 6300) ends.
		
		
		
		
		// Repeats the 2100 pair, No1 and No2; this is the last start in this level.
		if (passedHorizPixelsSinceLevelstart == 6900) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.50f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 6900) ends.
		
		
		
		
		
		// Last stop; no block in this method starts a spawner after this mark, so the white-ball
		// spawners keep doing nothing up to the 9900 finish line unless something outside this
		// method changes them.
		if (passedHorizPixelsSinceLevelstart == 7500) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 7500) ends.
	
		
		
	} //FupdateSpawnFormationDuringLevel ends.
	
	
	
	
	
}//scipt ends.
