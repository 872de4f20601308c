/*
 * Runs a shot bird from spawn until it leaves the screen. ReinitAtSpawn sizes the bird model,
 * picks its heading, stores the model offset and claims a spark quad. Each later SetCentralPos
 * call moves the collider centre, the model and that spark, then checks for a screen exit. The
 * first exit after a shot clears bulletFliesOnScreenAfterShot, plays a sound, spawns a follower
 * bird in endless flow mode and may report a shooting-nowhere score. ReinitAtSpawn must run before
 * SetCentralPos so that the spark index and the offset are set.
 */
using UnityEngine;

public class Bullet : FlyingObject {

	BirdSwallow birdSwallow;
	bool bulletJustLeftScreen;
	Main_Script_LandeVel.side sideOnWhichBulletLeftScreen;
	/// <summary>
	/// Slot in the shared spark quad mesh that this bullet owns from spawn until it is parked.
	/// </summary>
	int indexOfAssignedSpark;

	public override void InitGraphicsElements (int given_indexOfFlyingObject) {
		birdSwallow = scriptHolder.AddComponent<BirdSwallow>();
		birdSwallow.Init(main_script.stage.materials.condensCloudTrail, main_script.stage.prefabs.lowPolyFlatBird);

	}

	public override void ReinitAtSpawn () {
		Set_birdToRegularSize();
		// The fixed initial bullet speed sets the heading only when endless flow is off, the
		// slowdown tutorial is not fully finished, and the current level is the shooting tutorial
		// level. Otherwise the bullet takes the player bird's current heading.
		if (!main_script.endlessFlowModeIsActive && !Level_shootingTutorial.shootingSlowdownTutorialIsCompletelyFinished &&
			(main_script.stage.levels.Get_currentLevel().levelpackIndependentLevelIndex == Level_shootingTutorial.levelpackIndependent_levelIndexOfShootingTutLevel)) {
			birdSwallow.Set_forwardDirection((Vector3)main_script.stage.bulletInitialSpeed);
		}
		else {
			birdSwallow.Set_forwardDirection(main_script.stage.playerbirdCurrentForwardDirection);
		}
		birdSwallow.Set_Schieflage(0f);
		offsetVector2_fromColliderCenter_toBulletBirdModelCenter = main_script.stage.playerBirdCenter_toPlayerBirdEdgeWhereBulletSpawns_vector2;
		//re-spawning the trail is done in the main script
		bulletFliesOnScreenAfterShot = true;
		// The index is held until SetFlyingObjectToParkingOffscreen moves that quad offscreen
		// again.
		indexOfAssignedSpark = main_script.stage.birdSparksInSun_QuadMagazineMesh.Get_indexOfNextFreeQuad(false);
	}

	public override void IterateObjecttypeSpecificMechanics () {
	}

	public override void CheckForCollissionWithPlayer (RoundCollider2D[] playerColliderArray, int numberOfPlayerColliders) {
		//checking for collission with playerobst is handled by the playerobsts, via its method
		//CheckForCollissionWith_bulletOrFollowerBird_andReport()
		//each player-obstacle has in its mesh-script a collider that is 3 times longer than obst's real collider, so
		//that it can reach into the magazines region from prior frame
	}

	public override void SetCentralPos (Vector3 newCentralPos) {
		currentPosOfBirdCenter = newCentralPos;
		currentPosOfBirdCenter_vector2 = new Vector2(currentPosOfBirdCenter.x, currentPosOfBirdCenter.y);
		// The model is drawn at the collider centre plus the offset stored at spawn, and the spark
		// follows the model rather than the collider.
		birdSwallow.SetPos(currentPosOfBirdCenter.x + offsetVector2_fromColliderCenter_toBulletBirdModelCenter.x, currentPosOfBirdCenter.y + offsetVector2_fromColliderCenter_toBulletBirdModelCenter.y, currentPosOfBirdCenter.z);

		//now for the trails part
		main_script.stage.birdSparksInSun_QuadMagazineMesh.Set_centralPosOfOneDoubleQuad_withoutMeshUpdate(birdSwallow.Get_Pos(), indexOfAssignedSpark);

		//collision part 'CheckCollissionStatus()' has moved to the main script to work on 'LateUpdate',
		//since that is the only way it will work properly for endless flow mode

		CheckIfPosIsOnScreenMeaningObjectIsCollidable();

		// Must come after the position fields above are updated, because the exit check reads
		// currentPosOfBirdCenter.
		CheckIfBulletLeftScreen_forScoreReporting();
	}

	public override void SetFlyingObjectToParkingOffscreen () {
		base.SetFlyingObjectToParkingOffscreen();
		// Frees the visual of the claimed spark so that a parked bullet leaves no spark on screen.
		main_script.stage.birdSparksInSun_QuadMagazineMesh.Set_oneDoubleQuadOffscreen(indexOfAssignedSpark);
	}

	void CheckIfBulletLeftScreen_forScoreReporting () {
		// Only runs while the shot still counts as on screen, so the exit event fires once per
		// shot.
		if (bulletFliesOnScreenAfterShot) {
			bulletJustLeftScreen = false;
			// Only the bottom, top and right edges are tested, and only while x > 0. Each edge is
			// padded by the collider radius so the bullet counts as gone only when fully past it.
			// For example, with radius 0.02, x = 1.03 gives right. If y is also below -0.02, the
			// right test runs last and sets side to right.
			if (currentPosOfBirdCenter.x > 0f) {										
				if (currentPosOfBirdCenter.y < -main_script.stage.bulletColliderRadius) {
					bulletJustLeftScreen = true;
					sideOnWhichBulletLeftScreen = Main_Script_LandeVel.side.down;
				}
				if (currentPosOfBirdCenter.y > main_script.yHeight_ofScreen + main_script.stage.bulletColliderRadius) {
					bulletJustLeftScreen = true;
					sideOnWhichBulletLeftScreen = Main_Script_LandeVel.side.up;
				}
				if (currentPosOfBirdCenter.x > 1f + main_script.stage.bulletColliderRadius) {
					bulletJustLeftScreen = true;
					sideOnWhichBulletLeftScreen = Main_Script_LandeVel.side.right;
				}
			}

			if (bulletJustLeftScreen) {
				bulletFliesOnScreenAfterShot = false;
				main_script.audioPlayMagazine.Play_bulletShotOffscreen(); //play bulletShotOffscreen
				// In endless flow mode, one follower bird spawns at the exit point.
				if (main_script.endlessFlowModeIsActive) {
					//spawn follower birds here
					main_script.stage.SpawnFollowerBirds(currentPosOfBirdCenter, 1, true);
				}

				// Every exit side reports the same score change, measured in horizontal pixels
				// passed since level start. The report only happens when reportScores is set, and
				// it goes to the recorder slot of the main player's current flight.
				if (sideOnWhichBulletLeftScreen == Main_Script_LandeVel.side.down &
					main_script.reportScores) {
					main_script.scoreRecorders.
						scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[
							main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying
						].
						Report_scoreChangeFrom_shootingNowhere(main_script.passedHorizPixelsSinceLevelstart);
				}
				if (sideOnWhichBulletLeftScreen == Main_Script_LandeVel.side.up &
					main_script.reportScores) {
					main_script.scoreRecorders.
						scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[
							main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying
							].
						Report_scoreChangeFrom_shootingNowhere(main_script.passedHorizPixelsSinceLevelstart);
				}
				if (sideOnWhichBulletLeftScreen == Main_Script_LandeVel.side.right &
					main_script.reportScores) {
					main_script.scoreRecorders.
						scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[
						main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying
						].
						Report_scoreChangeFrom_shootingNowhere(main_script.passedHorizPixelsSinceLevelstart);
				}
			}
		}
	}

	/// <summary>
	/// Grows the model by one fixed step per call, so the total growth depends on how many times
	/// the tutorial calls it.
	/// </summary>
	public override void MagnifyBulletByOneStep_duringShootTut () {
		birdSwallow.IncreaseSize(
			Level_shootingTutorial.speedOfSizeIncrease_forBulletBirds_duringStandstillMoment
			);
	}

	void Set_birdToRegularSize () {
		birdSwallow.SetBirdSize(
			main_script.stage.followerBirdsRelSize_comparedToPlayerBird //also BulletBirds are represented by this value
			);
	}
}
