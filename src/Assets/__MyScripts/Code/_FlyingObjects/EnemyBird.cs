/*
 * Flying enemy ball that fills in FlyingObject's hooks. Each time it moves, it updates its quad in
 * the shared quad mesh. It handles two kinds of hit. A player hit while the player is not
 * invincible reports the score, spawns a white burst, parks the ball, pushes the player and grants
 * invincibility. A bullet hit spawns a follower bird and a burst and returns true. Scoring and
 * parking for a shot happen separately in ReportScoreChange_inCaseOfWhiteBallAbschuss, after the
 * bullet-to-ball distance has been measured. The spawn and per-frame mechanics hooks are empty.
 */
using UnityEngine;

public class EnemyBird : FlyingObject 
{
	//IS USED BY:
	//Bullet.cs -> contains information about whom this bullet collided with


	//IS CONTROLLED BY:
	//ScoreRecorders
	//Main_Script
	//PlayerBird


	//GRAPHIC ELEMENTS -> graphics are no script-object, but assigned within the corpuscle_Particle-array -> quad-object
	QuadTextureHolder icospherePlaceholder_quadTextureHolder; //in App its called bullet with children icospherePlaceholder and giligans, but icosphere is linked here directly

	float distanceFromPlayerBirdToShotBallShell;



	//METHODS
	public override void InitGraphicsElements(int given_indexOfFlyingObject) //identifies either parking black bird or main bird with its white balls
	{
		// A ball with the standard extent uses its own index as the quad slot. Any other extent
		// uses slot numberOfEnemyBirds, the one just past the enemy slots.
		if(colliderExtent == main_script.standardExtentOfBalls)
		{indexOfFlyingObject = given_indexOfFlyingObject;}
		else{indexOfFlyingObject = main_script.stage.numberOfEnemyBirds; ;} //for parking I made place for one full quad 
	}

	public override void ReinitAtSpawn()
	{
	}

	public override void IterateObjecttypeSpecificMechanics()
	{
	}

	public override void CheckForCollissionWithPlayer(RoundCollider2D[] playerColliderArray, int numberOfPlayerColliders)
	{
		bool bool_true = true;
		collisionWithPlayerHappened = false;

		// collisionWithPlayerHappened is overwritten for each collider, so without an early exit
		// it ends up holding only the last collider's result.
		for(int i=0; i<numberOfPlayerColliders; i++)
		{
			collisionWithPlayerHappened = CheckForCollisionWithObject(playerColliderArray[i].pos_vector2, playerColliderArray[i].radius);

			if(collisionWithPlayerHappened == bool_true
			   &
			   !main_script.playerIsInvincible)
			{
				if(main_script.reportScores)
				{
					main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying]
						.Report_scoreChangeFrom_collisionWith_whiteBall(main_script.passedHorizPixelsSinceLevelstart);
				}
				// Clears the post-continue recovery flag, because this hit ends that phase.
				UI_gameOver.birdIsInRecoveryPhase_afterContinueAfterGameover = false;
				// The ball's velocity is divided by the int-to-float factor times the horizontal
				// pixel steps per update, and the axis vector is then subtracted, before it is
				// passed to the burst. No third velocity is added for a player hit.
				main_script.stage.flyingObjects_quadMagazineMesh.Spawn_whiteBurst(currentPosOfBirdCenter_vector2, current_velocity/ (main_script.int_to_float_1multiplier * main_script.horizXPixelSteps_perFupdate) - main_script.pixelworld_to_coordworld_multiplier_asAxisVector2, Vector2.zero);
				// Parking happens before the player is pushed and made invincible, so the ball
				// cannot be hit again during the same response.
				SetFlyingObjectToParkingOffscreen();
				main_script.AddforceOnNonInvinciblePlayer(main_script.forceImpuls_whenPlayerHitsTwister);
				main_script.MakePlayerInvincibleForGivenDistance_afterWhiteBallCollision();
				main_script.firstPixelOfRecoveryDidntPassYet = true;
				main_script.stage.cloudtrailMesh.ReportCollisionWithEnemyBird_forHidingStiffStripePhase(); //because hi est oft stiff stripes bei kollidiertem black bird und aktueller pos of trail sichtbar
				main_script.audioPlayMagazine.Play_bang();
				// Setting the loop index to the collider count ends the loop, so one ball produces
				// at most one hit response per check.
				i = numberOfPlayerColliders;
			}
		}
	}

	public override bool CheckForCollissionWithBullet(Vector2 given_bulletPos_vector2, float given_bulletRadius, int index_ofImpactingBullet)
	{
		collisionWithBulletHappened = false;

		collisionWithBulletHappened = CheckForCollisionWithObject(given_bulletPos_vector2, given_bulletRadius);

		if(collisionWithBulletHappened)
		{
			// This method does not park the ball. It only reacts visually and audibly and reports
			// the hit through its return value.
			main_script.stage.SpawnFollowerBirds(given_bulletPos_vector2, 1, true);
				// The burst here also receives the impacting bullet's velocity, looked up by
				// index_ofImpactingBullet.
				main_script.stage.flyingObjects_quadMagazineMesh.Spawn_whiteBurst(currentPosOfBirdCenter_vector2, current_velocity/ (main_script.int_to_float_1multiplier * main_script.horizXPixelSteps_perFupdate) - main_script.pixelworld_to_coordworld_multiplier_asAxisVector2, main_script.stage.bulletMagazine.currentNonParkingBirdsArray[index_ofImpactingBullet].current_velocity);
			main_script.audioPlayMagazine.Play_bang();
		}

		return collisionWithBulletHappened;
	}

	public override void SetCentralPos(Vector3 newCentralPos)
	{
		currentPosOfBirdCenter = newCentralPos;
		currentPosOfBirdCenter_vector2 = new Vector2(currentPosOfBirdCenter.x, currentPosOfBirdCenter.y);

		// State 0 hides the quad offscreen; any other state moves the quad to the ball's center.
		if((int)state == 0)
		{
			main_script.stage.flyingObjects_quadMagazineMesh.Set_oneQuadOffscreen(indexOfFlyingObject);
		}
		else{
			main_script.stage.flyingObjects_quadMagazineMesh.Set_centralPosOfOneQuad(currentPosOfBirdCenter_vector2, indexOfFlyingObject);
		}

		CheckIfPosIsOnScreenMeaningObjectIsCollidable();
	}

	public override void SetFlyingObjectToParkingOffscreen()
	{
		base.SetFlyingObjectToParkingOffscreen();
	}


	public override void ReportScoreChange_inCaseOfWhiteBallAbschuss(float distanceToNextGlassBallDuringBulletImpact)
	{
		// The center-to-center distance minus the standard ball radius gives the distance to the
		// ball's shell. For example, 5 minus 1.5 gives 3.5. Abs keeps the value positive if the
		// player is inside that radius.
		distanceFromPlayerBirdToShotBallShell = Mathf.Abs((currentPosOfBirdCenter_vector2-main_script.stage.currentPlayerBirdPos_vector2).magnitude - main_script.standardRadiusOfBalls); //hämm das braucht er trotz main_script.stage

		// The two branches differ only in the first argument, which marks low-value balls coming
		// from an explosion.
		if(isMarkedAsLowValue_dueToComingFromExplosion)
		{
			if(main_script.reportScores)
			{
				main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying]
					.Report_scoreChangeFrom_shooting_whiteBall(true, distanceFromPlayerBirdToShotBallShell, distanceToNextGlassBallDuringBulletImpact, ifBullet_thenPassedPixelsSinceLevelstart_inMomentWhereBulletWasFired, main_script.passedHorizPixelsSinceLevelstart);
			}
		}
		else{
			if(main_script.reportScores)
			{
				main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying]
					.Report_scoreChangeFrom_shooting_whiteBall(false, distanceFromPlayerBirdToShotBallShell, distanceToNextGlassBallDuringBulletImpact, ifBullet_thenPassedPixelsSinceLevelstart_inMomentWhereBulletWasFired, main_script.passedHorizPixelsSinceLevelstart);
			}
		}
		// The ball is parked even when reportScores is off.
		SetFlyingObjectToParkingOffscreen();
	}

	public override float CheckForCollisionWithGlassBallsAndGetDistanceToIt_forScoreReporting(Vector2 given_bulletPos_vector2, float given_bulletRadius)
	{
		// Distance-returning variant of the collision test, used when scoring a shot.
		return CheckForCollisionWithObjectAndGetDistanceToIt(given_bulletPos_vector2, given_bulletRadius);
	}
}
