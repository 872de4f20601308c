/*
 * Models a glass ball of trapped birds as a flying object drawn with two quads: the ball and one
 * attached flapping bird. Up to three extra flapping birds can be borrowed from a shared pool.
 * Each spawn reads the trapped count from the stage and gives the attached bird fresh local
 * motion, and a spring-like pull draws it back toward the ball center. A player hit switches the
 * ball to gravity flight, reports score, shows a splash and spawns followers, and the next
 * SetCentralPos frees the pooled birds and parks the ball. A bullet hit either opens an
 * explanation screen or explodes the ball into enemy birds.
 */
using UnityEngine;

public class FriendBird : FlyingObject{
	
	// The glass ball with trapped birds, who, when caught by the player, leads a certain amount of birds to switch sides and to fly with the player
	
	private int numberOfTrappedBirds_thisGlassBallRepresents; //This is how many birds fly behing the flock-leader, once the one flying obj of this class catches the player - the one central bird of the numberOfTrappedBirds_thisGlassBallRepresents more birds
	
	private TwoDirectionalMassMechanics flappingBird_localMechanics; //this is needed so set the visual transform of one flappingBird-quad correctly
	/// <summary>
	/// This caps the pooled extra birds at three; InitGraphicsElements sizes the index array by it
	/// once, and later spawns reuse that array.
	/// </summary>
	private int max_additionalFlappingBirdsInsideGlassBall = 3; //we need to save indexes correctly -> adjust arrays to hold 3 additionalFlappingBirds
	private int numberOfAdditionalFlappingBirdsInsideGlassBall;
	private int[] indexesOfAdditionalFlappingBirdsInsideGlassBall_array;
	private int indexOfAttachedFlappingBird;
	
	/// <summary>
	/// The flag is static, so every glass ball shares one value; each bullet hit recomputes it
	/// before reading it.
	/// </summary>
	public static bool dontExplodeWhiteBalls_andDontSetBirdOffscreen_becauseWhiteBallExplosionExplanationScreenAppears;
	
	public FriendBird(){
	}
	/// <summary>
	/// For example, with 10 enemy birds, 2 big ones, 5 flap animations and a given index of 3, the
	/// ball uses quad 20 and its attached flapping bird uses quad 15.
	/// </summary>
	public override void InitGraphicsElements(int given_indexOfFlyingObject){
		indexOfFlyingObject = main_script.stage.numberOfEnemyBirds + main_script.stage.numberOfBigSizeEnemyBirds + main_script.stage.numberOfFlapBirdAnims + given_indexOfFlyingObject; //This will define the mesh-indexes used in quadsANdRenderer
		
		indexOfAttachedFlappingBird = main_script.stage.numberOfEnemyBirds + main_script.stage.numberOfBigSizeEnemyBirds + given_indexOfFlyingObject;
		
		flappingBird_localMechanics = new TwoDirectionalMassMechanics(main_script.stage.additionalFlappingBirdsInsideGlassBalls.Get_randomInitialLocalPosInsideGlassBalls(), main_script.stage.additionalFlappingBirdsInsideGlassBalls.Get_randomInitialLocalVelocityInsideGlassBalls(), 1f, 0);
		
		indexesOfAdditionalFlappingBirdsInsideGlassBall_array = new int[max_additionalFlappingBirdsInsideGlassBall];
	}
	public override void ReinitAtSpawn(){
		// Redefine the size & style of the flock
		numberOfTrappedBirds_thisGlassBallRepresents = main_script.stage.currentNumberOfBirdsToSpawnFromOneCage;
		// create new local flappingpos, velocity etc
		flappingBird_localMechanics = new TwoDirectionalMassMechanics(main_script.stage.additionalFlappingBirdsInsideGlassBalls.Get_randomInitialLocalPosInsideGlassBalls(), main_script.stage.additionalFlappingBirdsInsideGlassBalls.Get_randomInitialLocalVelocityInsideGlassBalls(), 1f, 0);
		// This call must follow the count assignment above, because it reads that count and may
		// rewrite it.
		Ggf_getAdditionalFlappingBirdsInsideGlassBall();
	}

	public override void IterateObjecttypeSpecificMechanics(){
		if (state != State.collisionWithPlayerHappened_andWaitingToBeSetToParking){
			//idle-new-flight-behaviour
			flappingBird_localMechanics.AddForce (- main_script.stage.additionalFlappingBirdsInsideGlassBalls.strenghtOfForceToLocalCenter * flappingBird_localMechanics.GetPos()); // localCenter = 0/0
			flappingBird_localMechanics.IterateOneTimestep();
		}
	}


	public override void CheckForCollissionWithPlayer (RoundCollider2D[] playerColliderArray, int numberOfPlayerColliders){
		collisionWithPlayerHappened = false;
		for (int i=0; i<numberOfPlayerColliders; i++) {
			// Each collider overwrites the flag. Setting i to the collider count ends the loop at
			// the first hit, so each call handles at most one hit.
			collisionWithPlayerHappened = CheckForCollisionWithObject (playerColliderArray [i].pos_vector2, playerColliderArray [i].radius);
			
			if (collisionWithPlayerHappened) {
				flightcurvetype = Flightcurve.Type.underGravity;
				flightcurve.type = flightcurvetype;
				// In this state the next SetCentralPos hides both quads, frees the pooled birds
				// and parks the ball instead of drawing it.
				state = State.collisionWithPlayerHappened_andWaitingToBeSetToParking;

				if (main_script.reportScores) {
					main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight [main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying].Report_scoreChangeFrom_collisionWith_glassBall (main_script.passedHorizPixelsSinceLevelstart);
				}
				
				main_script.stage.flyingObjects_quadMagazineMesh.Spawn_splashAnim(currentPosOfBirdCenter_vector2, current_velocity / (main_script.int_to_float_1multiplier * main_script.horizXPixelSteps_perFupdate) - main_script.pixelworld_to_coordworld_multiplier_asAxisVector2); //velocity needs to be converted from pixelworld to coordworld by dividing it with 60 frames/s
				main_script.stage.flyingObjects_quadMagazineMesh.Set_oneQuadOffscreen(indexOfFlyingObject);
				main_script.audioPlayMagazine.Play_splash();
				
				// The follower count is the full trapped count, not the three-bird cap on visible
				// extras; six trapped birds spawn six followers.
				main_script.stage.SpawnFollowerBirds((Vector2)currentPosOfBirdCenter, numberOfTrappedBirds_thisGlassBallRepresents, false);
				
				i = numberOfPlayerColliders;
			}
		}
	}

	public override bool CheckForCollissionWithBullet(Vector2 given_bulletPos_vector2, float given_bulletRadius, int index_ofImpactingBullet){
		
		collisionWithBulletHappened = false;
		collisionWithBulletHappened = CheckForCollisionWithObject (given_bulletPos_vector2, given_bulletRadius);
		
		if (collisionWithBulletHappened){

			// This call runs before the flag check because it sets the static flag for this hit.
			Ggf_open_interuptGameForWhiteBallExplosionExplanationScreen(given_bulletPos_vector2);

			// When the screen opens, the ball is neither exploded nor parked, but the method still
			// returns true.
			if (!dontExplodeWhiteBalls_andDontSetBirdOffscreen_becauseWhiteBallExplosionExplanationScreenAppears){

				main_script.stage.SpawnExplosionFormationOfEnemyBirds(GetCurrentCentralPos_asVector2());

				if (main_script.reportScores){
					main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying].Report_scoreChangeFrom_shooting_glassBall(main_script.passedHorizPixelsSinceLevelstart);
				}
				
				main_script.audioPlayMagazine.Play_splash();
				

				SetFlyingObjectToParkingOffscreen ();
				
			}

		}
		
		return collisionWithBulletHappened;
	}
	
	public override void SetCentralPos(Vector3 newCentralPos){
		
		currentPosOfBirdCenter = newCentralPos;
		currentPosOfBirdCenter_vector2 = new Vector2 (currentPosOfBirdCenter.x, currentPosOfBirdCenter.y);

		if (state == State.collisionWithPlayerHappened_andWaitingToBeSetToParking) {
			
			for (int i=0; i<numberOfAdditionalFlappingBirdsInsideGlassBall; i++) {
				main_script.stage.additionalFlappingBirdsInsideGlassBalls.Set_active(false, indexesOfAdditionalFlappingBirdsInsideGlassBall_array[i]);
			}
			main_script.stage.flyingObjects_quadMagazineMesh.Set_oneQuadOffscreen(indexOfFlyingObject);
			main_script.stage.flyingObjects_quadMagazineMesh.Set_oneQuadOffscreen(indexOfAttachedFlappingBird);
			
			SetFlyingObjectToParkingOffscreen();
			
			
		} else {
			
			main_script.stage.flyingObjects_quadMagazineMesh.Set_centralPosOfOneQuad(currentPosOfBirdCenter_vector2, indexOfFlyingObject);
			// The attached bird is drawn at the ball center plus its local offset, raised by a
			// fixed y amount. The extra birds below use the same raise and a z 0.01 larger.
			main_script.stage.flyingObjects_quadMagazineMesh.Set_centralPosOfOneQuad(new Vector2(currentPosOfBirdCenter.x + flappingBird_localMechanics.GetPos().x, currentPosOfBirdCenter.y + 0.0028f + flappingBird_localMechanics.GetPos().y), indexOfAttachedFlappingBird);
			
			//the additional flappingbirds
			for (int i=0; i<numberOfAdditionalFlappingBirdsInsideGlassBall; i++) {
				main_script.stage.additionalFlappingBirdsInsideGlassBalls.Set_centralPosAndAddLocalIdleCoursePos (currentPosOfBirdCenter.x, currentPosOfBirdCenter.y + 0.0028f, currentPosOfBirdCenter.z + 0.01f, indexesOfAdditionalFlappingBirdsInsideGlassBall_array[i]);
			}
		}

		// The on-screen check runs after every repositioning, whichever branch was taken.
		CheckIfPosIsOnScreenMeaningObjectIsCollidable ();
	}
	public override void SetFlyingObjectToParkingOffscreen(){
		base.SetFlyingObjectToParkingOffscreen ();
	}

	// Private functions
	void Ggf_getAdditionalFlappingBirdsInsideGlassBall(){
		//check for multipleBirds
		if (numberOfTrappedBirds_thisGlassBallRepresents > 1) {
			
			// For example, five trapped birds give four extras, which are capped to three. A count
			// of one or less, including zero or negative, becomes one bird with no extras.
			numberOfAdditionalFlappingBirdsInsideGlassBall = numberOfTrappedBirds_thisGlassBallRepresents - 1;
			if (numberOfAdditionalFlappingBirdsInsideGlassBall > max_additionalFlappingBirdsInsideGlassBall) {
				numberOfAdditionalFlappingBirdsInsideGlassBall = max_additionalFlappingBirdsInsideGlassBall;
			}
			
			//Get indexes of the quadsMagazines to use
			for (int a=0; a<numberOfAdditionalFlappingBirdsInsideGlassBall; a++) {
				indexesOfAdditionalFlappingBirdsInsideGlassBall_array [a] = main_script.stage.additionalFlappingBirdsInsideGlassBalls.Get_indexOfNextFreeFlappingBird();
			}
			
			// Bring quads on Screen
			for (int a=0; a<numberOfAdditionalFlappingBirdsInsideGlassBall; a++) {
				main_script.stage.additionalFlappingBirdsInsideGlassBalls.Set_active(true, indexesOfAdditionalFlappingBirdsInsideGlassBall_array[a]);
			}
			
		} else {
			numberOfTrappedBirds_thisGlassBallRepresents = 1;
			numberOfAdditionalFlappingBirdsInsideGlassBall = 0;
		}
	}

	void Ggf_open_interuptGameForWhiteBallExplosionExplanationScreen(Vector2 given_bulletPos_vector2){
		// The screen is considered when it has never been shown, or when the shooting-tutorial
		// level is current and its tutorial has not been shown since the last game over.
		if (!main_script.interuptGameForWhiteBallExplosionExplanation_screen_hasAlreadyBeenShown
		    || (!Level_shootingTutorial.whiteBallExplosionTut_hasAlreadyBeenShownSinceLastGameOver && main_script.stage.levels.Get_currentLevel().levelpackIndependentLevelIndex == Level_shootingTutorial.levelpackIndependent_levelIndexOfShootingTutLevel)) {
			// The ball center must also lie strictly inside the rectangle set by the four static
			// limits; the LeftOf and RightOf limits are compared with x.
			if (UI_interuptGameForWhiteBallExplosionExplanation.show_whiteBallExplosionTut_onlyIfShotBirdballPosIsBelowThisYValue > currentPosOfBirdCenter_vector2.y & UI_interuptGameForWhiteBallExplosionExplanation.show_whiteBallExplosionTut_onlyIfShotBirdballPosIsAboveThisYValue < currentPosOfBirdCenter_vector2.y & UI_interuptGameForWhiteBallExplosionExplanation.show_whiteBallExplosionTut_onlyIfShotBirdballPosIsLeftOfThisYValue > currentPosOfBirdCenter_vector2.x & UI_interuptGameForWhiteBallExplosionExplanation.show_whiteBallExplosionTut_onlyIfShotBirdballPosIsRightOfThisYValue < currentPosOfBirdCenter_vector2.x){
				dontExplodeWhiteBalls_andDontSetBirdOffscreen_becauseWhiteBallExplosionExplanationScreenAppears = true;
				UI_interuptGameForWhiteBallExplosionExplanation.pos_ofBirdBall_thatHasBeenShot = currentPosOfBirdCenter_vector2;
				UI_interuptGameForWhiteBallExplosionExplanation.pos_ofBulletBird_thatHitsTheBirdball = given_bulletPos_vector2;
				// The ball and bullet positions are stored in static fields on
				// UI_interuptGameForWhiteBallExplosionExplanation before the screen switch.
				main_script.ui_screens.ChangeUIScreen(UIScreens.Type.interuptGameForWhiteBallExplosionExplanation);
			} else {
				dontExplodeWhiteBalls_andDontSetBirdOffscreen_becauseWhiteBallExplosionExplanationScreenAppears = false;
			}
		} else {
			dontExplodeWhiteBalls_andDontSetBirdOffscreen_becauseWhiteBallExplosionExplanationScreenAppears = false;
		}
	}
	
}
