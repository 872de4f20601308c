/*
 * Builds a longer level, 13500 pixels to the finish line with shooting off, in which two groups of
 * white-ball rows cross in opposite directions. Spawners No1 to No4 start at minus one ball
 * radius, move in the positive x direction at speed 12 and are switched on and off in short
 * windows. Spawners No5 to No8 start at 1 plus one ball radius, move in the negative x direction
 * at 5.2, and are started once at mark 10 and stopped once at mark 11700. Init and
 * SetSpawnFormationToLevelStart set the level's length, step size, shoot frequency and birds per
 * cage, and FupdateSpawnFormationDuringLevel drives both groups through state held in
 * main_script.stage.
 */
using UnityEngine;

public class Level_comingFromBackside_skill10 : Level {
	
	
	
	/// <summary>
	/// Speed of the No1 to No4 rows in pixel units, scaled by
	/// main_script.pixelworld_to_coordworld_multiplier at each call; the No5 to No8 rows use a
	/// literal -5.2 instead, so changing this leaves them as they are.
	/// </summary>
	float speedFactor = 12f;
	
	/// <summary>
	/// Spacing for the No1 to No4 rows only; No5 to No8 receive their own literal spacing in each
	/// call.
	/// </summary>
	int xPixelDistance_ballToBall = 220;
	
	/// <summary>
	/// Never assigned in this class, so it keeps the int default of 0 in every call that passes it.
	/// </summary>
	int xPixelDistanceAlreadyTravelledAtSpawnSet;
	
	
	
	/// <summary>
	/// Does nothing; the level's values are set in Init and SetSpawnFormationToLevelStart instead.
	/// </summary>
	public Level_comingFromBackside_skill10 () {}
	
	
	
	
	
	/// <summary>
	/// The two assignments come before base.Init, so anything base.Init reads from these fields
	/// already holds this level's values; the indices are passed through untouched.
	/// </summary>
	public override void Init( int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack ) {
		
		// Pixel count to the finish line; the right-side rows stop at 11700, 1800 pixels before
		// it, and the last left-side wave stops at 11500.
		horizXPixelsTillFinishingLine = 13500;
		
		levelContainsShooting = false;
		
		/*
		 *      -   -              - - - - -     - - -
		 *    -       -       -    - - - - -     - - -
		 *   -           -   - -   - - - - -     - - -
		 *    -          -   -     - - - - -     - - -
		 *      -     -          - - - - -     - - -
		 *      
		 *          - - -    - -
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

		// Per-update horizontal step. Every mark in FupdateSpawnFormationDuringLevel is compared
		// with ==, so after changing this step each mark must still be a value the pixel counter
		// actually takes, or its block never runs.
		thisLevels_horizXPixelSteps_perFupdate = 8;
		
		main_script.stage.AdjustShootFrequency( 54 );
		
		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 2;

		#endregion

	} //SetSpawnFormationToLevelStart() ends.
	
	
	
	
	
	
	
	
	
	/// <summary>
	/// Runs a single list of exact-match marks driving two independent groups. Every stop block
	/// except the last resets only No1 to No4, so No5 to No8, started at mark 10, keep the
	/// formation they were given through every pause until mark 11700 stops them.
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
			
			// The glass-ball spawner is set to do nothing early, and no later block in this method
			// restarts it.
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			
		}
		
		
		
		// Mark 10 starts the left-side rows No1 and No2 and all four right-side rows at once.
		if (passedHorizPixelsSinceLevelstart == 10) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.50f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
			// Right-side rows get literal spacing and offset pairs that differ per spawner (1800
			// and 1000, 1000 and 800, 1600 and 500, 2000 and 150), an x start of 1 plus one ball
			// radius and an x velocity of -5.2 times the multiplier, so they move against the No1
			// to No4 rows at under half of their speed of 12.
			main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( 1800, 1000, 1f + main_script.standardRadiusOfBalls, 0.50f, new Vector2( -5.2f * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( 1000,  800, 1f + main_script.standardRadiusOfBalls, 0.36f, new Vector2( -5.2f * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( 1600,  500, 1f + main_script.standardRadiusOfBalls, 0.22f, new Vector2( -5.2f * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( 2000,  150, 1f + main_script.standardRadiusOfBalls, 0.08f, new Vector2( -5.2f * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 10) ends.
		
		
		
		
		
		// First stop after 290 pixels; it touches only No1 to No4, so the right-side rows carry
		// on.
		if (passedHorizPixelsSinceLevelstart == 300) {			
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 300) ends.
		
		
		
		
		// Left-side waves from here last 300 pixels, except the 9600 wave which lasts 400, and
		// start 1300 pixels after the previous stop, except the 11200 wave which starts 1200 after
		// it.
		if (passedHorizPixelsSinceLevelstart == 1600) {
			
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 1600) ends.
		
		
		
		
		// Stops the No3 and No4 wave; the right-side rows are again left running.
		if (passedHorizPixelsSinceLevelstart == 1900) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 1900) ends.
		
		
		
		if (passedHorizPixelsSinceLevelstart == 3200) {
			
			// A single left row in this wave, No2 at 0.36.
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 3200) ends.
		
		
		
		
		// Ends the one-row wave after 300 pixels.
		if (passedHorizPixelsSinceLevelstart == 3500) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 3500) ends.
		
		
		
		
		if (passedHorizPixelsSinceLevelstart == 4800) {
			
			// Another single-row wave, No4 at 0.08.
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 4800) ends.
		
		
		
		
		if (passedHorizPixelsSinceLevelstart == 5100) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 5100) ends.
		
		
		
		
		if (passedHorizPixelsSinceLevelstart == 6400) {
			
			// Rows No1 and No3 at 0.50 and 0.22, leaving the 0.36 row empty between them.
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.50f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 6400) ends.
		
		
		
		
		
		if (passedHorizPixelsSinceLevelstart == 6700) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 6700) ends.
		
		
		
		
		if (passedHorizPixelsSinceLevelstart == 8000) {
			
			// Rows No1 and No2 at 0.50 and 0.36.
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.50f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 8000) ends.
		
		
		
		
		if (passedHorizPixelsSinceLevelstart == 8300) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 8300) ends.
		
		
		
		
		
		if (passedHorizPixelsSinceLevelstart == 9600) {
			
			// Rows No1 and No4 at 0.50 and 0.08; their stop comes 400 pixels later at 10000 rather
			// than after the usual 300.
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.50f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 9600) ends.
		
		
		
		
		if (passedHorizPixelsSinceLevelstart == 10000) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 10000) ends.
		
		
		
		
		
		// Last left-side wave, rows No3 and No4.
		if (passedHorizPixelsSinceLevelstart == 11200) {
			
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven( xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2( speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f ), new Vector2( 0f, 0f ) );
			
		} //if (passedHorizPixelsSinceLevelstart == 11200) ends.
		
		
		
		
		// Last stop of the left-side group; no block in this method starts No1 to No4 again.
		if (passedHorizPixelsSinceLevelstart == 11500) {
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 11500) ends.
		
		
		
		
		
		
		// The only block that stops No5 to No8; up to this mark the formation they received at 10
		// is never changed in this method.
		if (passedHorizPixelsSinceLevelstart == 11700) {
			
			main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_doNothing();
			
		} //if (passedHorizPixelsSinceLevelstart == 11700) ends.
		
		
		
	} //FupdateSpawnFormationDuringLevel ends.
	
	
	
	
	
}//scipt ends.
