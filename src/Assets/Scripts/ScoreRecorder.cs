/*
 * Turns gameplay events for one score-course slot into score changes: white- and glass-ball
 * collisions, shots that hit a white ball, hit a glass ball or miss. Each Report method first
 * checks that activeUIScreenIndex is 1, 3 or 5, then picks a diff from per-level counters. It
 * sends that diff to the score course meshes for this slot. Only the recorder whose slot matches
 * the main player's slot also updates detailScoreRecord, player 0's level score, the flight
 * recorder and the score dots. Init must run before any Report call. ReinitToZero clears the
 * per-level counters between levels. Playback diffs skip all scoring and only move the course.
 */
using UnityEngine;



public class ScoreRecorder {

	
	/// <summary>
	/// Stays at its default of 0, so distances beyond the rewarded range give no glass-distance
	/// bonus and the line built in Init ends at y = 0.
	/// </summary>
	private float minRewardFor_distanceToNextGlassBallDuringBulletImpactOnWhiteBall;
	/// <summary>
	/// The two distance limits are multiples of main_script.standardExtentOfBalls, not absolute
	/// distances. Each use multiplies them by that extent.
	/// </summary>
	private float max_distanceToNextGlassBallDuringBulletImpactOnWhiteBall_thatIsStillRewarded_expressedAsStandardBallExtents = 0.98f;
	private float distanceToNextGlassBallDuringBulletImpactOnWhiteBall_thatMarksMaxReward_expressedAsStandardBallExtents = 0.05f;
	private float maxRewardFor_distanceToNextGlassBallDuringBulletImpactOnWhiteBall = 18;

	/// <summary>
	/// Counted in the same passed-pixels units as the firing moments given to
	/// Calculate_score_dueTo_fastShootingInARow. The test against it is strict, so a gap of exactly
	/// 150 breaks the streak.
	/// </summary>
	private float horizXPixelSpan_inWhichTwoShotBulletsAreConsideredAs_shotFastInARow = 150;

	private int scoreDiffFrom_collisionWith_whiteBall = 0;
	private int scoreDiffFrom_collisionWith_glassBall = 0;

	private int scoreDiffFrom_shooting_whiteBall = 0;
	private int scoreDiffFrom_shooting_glassBall = 0;
	private int scoreDiffFrom_shootingNowhere = 0;

	private int count_ofShootingNowheres = 0;
	private int count_ofShootingGlassBalls = 0;

	private int count_ofCollisionsWithWhiteBalls_inThisLevel = 0;
	private int count_ofCollisionsWithGlassBalls_inThisLevel = 0;
	
	/// <summary>
	/// Slot this recorder draws on the score course. Comparing it with main_script's main-player
	/// slot decides whether an event also changes the player's real score and detail record.
	/// </summary>
	private int indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying;

	/// <summary>
	/// Firing position of the last bullet that hit a non-low-value white ball. It is 0 after a
	/// reset, so a first hit fired before pixel 150 already counts as fast.
	/// </summary>
	private int passedPixelsSinceLevelstart_inMomentWherePreviousWhiteBallHittingBulletWasFired = 0;
	private int passedPixelsBetween_firingMomentsOf_lastTwoBulletsWhoHitWhiteBalls = 0;
	/// <summary>
	/// Length of the current fast streak. 0 means the last hit was not close enough in pixels to
	/// the one before it.
	/// </summary>
	private int fastShotBulletsAfterFirstHit_hittingWhiteBallsInARow = 0;

	public DetailScoreRecord detailScoreRecord;

	private int scoreDiff_dueTo_fastShootingInARow = 0;
	private int scoreDiff_dueTo_distanceToNextGlassBallDuringBulletImpact = 0;
	private int scoreDiff_dueTo_distanceFromPlayerBirdToShotBallShell = 0;

	/// <summary>
	/// Linear map from glass-ball distance to bonus, built in Init through (0.05·E, 18) and
	/// (0.98·E, 0), where E is standardExtentOfBalls.
	/// </summary>
	private Line lineDescribing_scoreMultiplierDueToDistanceToNextGlassBallDuringBulletImpact_asFunctionOf_distanceToNextGlassBallDuringBulletImpact = new Line();
	

	private GameObject scriptHolder;
	private Main_Script_LandeVel main_script;

	/// <summary>
	/// Must be called once before any other member. It looks up "scriptHolder" with
	/// GameObject.Find, so that object has to exist already, and it creates the detailScoreRecord
	/// that ReinitToZero resets.
	/// </summary>
	public void Init( int given_indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying ) {

		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

		indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying = given_indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying;
		
		// Building the line here, not in a field initializer, is needed because the points depend
		// on main_script.standardExtentOfBalls. A distance of 0.515·E, halfway between the two
		// points, gives 9.
		lineDescribing_scoreMultiplierDueToDistanceToNextGlassBallDuringBulletImpact_asFunctionOf_distanceToNextGlassBallDuringBulletImpact 
			= MyMath.Create_line_throughTwoPoints(
				new Vector2( distanceToNextGlassBallDuringBulletImpactOnWhiteBall_thatMarksMaxReward_expressedAsStandardBallExtents*main_script.standardExtentOfBalls, maxRewardFor_distanceToNextGlassBallDuringBulletImpactOnWhiteBall ), 
				new Vector2( max_distanceToNextGlassBallDuringBulletImpactOnWhiteBall_thatIsStillRewarded_expressedAsStandardBallExtents*main_script.standardExtentOfBalls, minRewardFor_distanceToNextGlassBallDuringBulletImpactOnWhiteBall )
				);

		
		detailScoreRecord = new DetailScoreRecord();
	}



	/// <summary>
	/// Resets the per-level escalation counters and the fast-shot streak state so penalties restart
	/// at their first step. Init must have run, since this dereferences detailScoreRecord.
	/// </summary>
	public void ReinitToZero() {

		scoreDiffFrom_collisionWith_whiteBall = 0;
		scoreDiffFrom_collisionWith_glassBall = 0;
		
		scoreDiffFrom_shooting_whiteBall = 0;
		scoreDiffFrom_shooting_glassBall = 0;
		scoreDiffFrom_shootingNowhere = 0;
		count_ofShootingNowheres = 0;
		count_ofShootingGlassBalls = 0;
		count_ofCollisionsWithWhiteBalls_inThisLevel = 0;
		count_ofCollisionsWithGlassBalls_inThisLevel = 0;
		passedPixelsSinceLevelstart_inMomentWherePreviousWhiteBallHittingBulletWasFired = 0;
		fastShotBulletsAfterFirstHit_hittingWhiteBallsInARow = 0;

		detailScoreRecord.ResetAllToZero();
	}

	/// <summary>
	/// Penalty rises with each white-ball collision in the level: -5, -6, -7, -8, -9 for the first
	/// five, then -10 with an error log for every later one.
	/// </summary>
	public void Report_scoreChangeFrom_collisionWith_whiteBall( int passedHorizPixelsSinceLevelstart ){


		// Events outside screens 1, 3 and 5 are ignored entirely. Neither counters nor scores
		// change.
		if( main_script.ui_screens.activeUIScreenIndex == 1 | main_script.ui_screens.activeUIScreenIndex == 3 | main_script.ui_screens.activeUIScreenIndex == 5 ){


			// Incremented before choosing the penalty, so the first collision sees count 1.
			count_ofCollisionsWithWhiteBalls_inThisLevel ++;



			if( count_ofCollisionsWithWhiteBalls_inThisLevel == 1 ){
				scoreDiffFrom_collisionWith_whiteBall = -5;
			}
			if( count_ofCollisionsWithWhiteBalls_inThisLevel == 2 ){
				scoreDiffFrom_collisionWith_whiteBall = -6;
			}
			if( count_ofCollisionsWithWhiteBalls_inThisLevel == 3 ){
				scoreDiffFrom_collisionWith_whiteBall = -7;
			}
			if( count_ofCollisionsWithWhiteBalls_inThisLevel == 4 ){
				scoreDiffFrom_collisionWith_whiteBall = -8;
			}
			if( count_ofCollisionsWithWhiteBalls_inThisLevel == 5 ){
				scoreDiffFrom_collisionWith_whiteBall = -9;
			}
			if( count_ofCollisionsWithWhiteBalls_inThisLevel > 5 ){
				scoreDiffFrom_collisionWith_whiteBall = -10;
				DebugGraphs.LogError( "reached Max Punishment For WhiteBall Collission" );
			}

			// Every recorder, not only the main player's, moves its own slot's course mesh.
			main_script.stage.scoreCourseMeshs.ReportScorechange(
				scoreDiffFrom_collisionWith_whiteBall,
				indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying,
				passedHorizPixelsSinceLevelstart );


			// The steps below apply only to the recorder for the main player's current flight.
			// Other slots only affect the course display.
			if( indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying == main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying ){

				// Detail slot 4 accumulates white-ball collision diffs.
				detailScoreRecord.detailScores[4] += scoreDiffFrom_collisionWith_whiteBall;
				main_script.players.player_array[0].Update_currentLevelsCurrentScore( scoreDiffFrom_collisionWith_whiteBall );

				main_script.flightRecorder.Record_scoreEvent_duringInGame( main_script.currentScoreEventSegment ,scoreDiffFrom_collisionWith_whiteBall );
				main_script.stage.scoreDots.ReportScoreEvent( scoreDiffFrom_collisionWith_whiteBall );

			}

		}

	}


	/// <summary>
	/// Glass-ball collisions add points that grow slowly with each collision.
	/// </summary>
	public void Report_scoreChangeFrom_collisionWith_glassBall( int passedHorizPixelsSinceLevelstart ){

		if( main_script.ui_screens.activeUIScreenIndex == 1 | main_script.ui_screens.activeUIScreenIndex == 3 | main_script.ui_screens.activeUIScreenIndex == 5 ){

			// Uses the count before increment. Counts 0, 1, 2, 3 give RoundToInt of 1.3, 1.6, 1.9,
			// 2.2, that is 1, 2, 2, 2, and count 5 gives 2.8, that is 3.
			scoreDiffFrom_collisionWith_glassBall = Mathf.RoundToInt( 1.3f+0.3f*count_ofCollisionsWithGlassBalls_inThisLevel );

			count_ofCollisionsWithGlassBalls_inThisLevel ++;

			main_script.stage.scoreCourseMeshs.ReportScorechange(
				scoreDiffFrom_collisionWith_glassBall,
				indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying,
				passedHorizPixelsSinceLevelstart );

			if( indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying == main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying ){
				// Detail slot 3 accumulates glass-ball collision diffs.
				detailScoreRecord.detailScores[3] += scoreDiffFrom_collisionWith_glassBall;
				main_script.players.player_array[0].Update_currentLevelsCurrentScore( scoreDiffFrom_collisionWith_glassBall );

				main_script.flightRecorder.Record_scoreEvent_duringInGame( main_script.currentScoreEventSegment ,scoreDiffFrom_collisionWith_glassBall );
				main_script.stage.scoreDots.ReportScoreEvent( scoreDiffFrom_collisionWith_glassBall );

			}

		}

	}


	/// <summary>
	/// Scores a bullet hit on a white ball. Low-value balls give a flat 1. Otherwise three bonuses
	/// are added: bird-to-shell distance, nearness to a glass ball and fast shooting.
	/// </summary>
	public void Report_scoreChangeFrom_shooting_whiteBall( bool ballWasMarkedLowValue_dueToComingFromGlassBallExplosion, float distanceFromPlayerBirdToShotBallShell, float distanceToNextGlassBallDuringBulletImpact, int passedPixelsSinceLevelstart_inMomentWhereBulletWasFired, int passedHorizPixelsSinceLevelstart ){
		
		
		if( main_script.ui_screens.activeUIScreenIndex == 1 | main_script.ui_screens.activeUIScreenIndex == 3 | main_script.ui_screens.activeUIScreenIndex == 5 ){


			// The low-value path skips all three calculations, so it neither extends nor breaks
			// the fast-shot streak and leaves the previous firing position unchanged.
			if( ballWasMarkedLowValue_dueToComingFromGlassBallExplosion ){

				scoreDiffFrom_shooting_whiteBall = 1;

				if( indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying == main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying ){
					// Detail slot 9 counts low-value white-ball hits.
					detailScoreRecord.detailScores[9] += scoreDiffFrom_shooting_whiteBall;
				}
			
			}else{



				// Each call stores its bonus in a field and adds it to its own detail slot. The
				// sum below reads those fields right after, so the calls must stay before it.
				Calculate_score_dueTo_distanceFromPlayerBirdToShotBallShell( distanceFromPlayerBirdToShotBallShell );

				Calculate_score_dueTo_distanceToNextGlassBallDuringBulletImpact( distanceToNextGlassBallDuringBulletImpact );

				Calculate_score_dueTo_fastShootingInARow( passedPixelsSinceLevelstart_inMomentWhereBulletWasFired );

				// Example: distance 0.45 gives 7, glass distance under 0.05·E gives 18, and a
				// first fast follow-up gives 5, for a total of 30.
				scoreDiffFrom_shooting_whiteBall = scoreDiff_dueTo_distanceFromPlayerBirdToShotBallShell + scoreDiff_dueTo_distanceToNextGlassBallDuringBulletImpact +  scoreDiff_dueTo_fastShootingInARow;

				
			}

			

			main_script.stage.scoreCourseMeshs.ReportScorechange(
				scoreDiffFrom_shooting_whiteBall,
				indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying,
				passedHorizPixelsSinceLevelstart );



			if( indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying == main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying ){
				
				// The white-ball total has no detail slot of its own. Its parts were already added
				// to slots 5, 6 and 7 by the Calculate methods.
				main_script.players.player_array[0].Update_currentLevelsCurrentScore( scoreDiffFrom_shooting_whiteBall );

				main_script.flightRecorder.Record_scoreEvent_duringInGame( main_script.currentScoreEventSegment ,scoreDiffFrom_shooting_whiteBall );
				main_script.stage.scoreDots.ReportScoreEvent( scoreDiffFrom_shooting_whiteBall );

			}

		}

	}


	/// <summary>
	/// Shooting a glass ball costs -5, then -6, then -7 for the third and every later one in the
	/// level.
	/// </summary>
	public void Report_scoreChangeFrom_shooting_glassBall( int passedHorizPixelsSinceLevelstart ){

		if( main_script.ui_screens.activeUIScreenIndex == 1 | main_script.ui_screens.activeUIScreenIndex == 3 | main_script.ui_screens.activeUIScreenIndex == 5 ){
			
			
			count_ofShootingGlassBalls ++;


			if( count_ofShootingGlassBalls == 1 ){
				scoreDiffFrom_shooting_glassBall = -5;
			}
			if( count_ofShootingGlassBalls == 2 ){
				scoreDiffFrom_shooting_glassBall = -6;
			}
			if( count_ofShootingGlassBalls > 2 ){
				scoreDiffFrom_shooting_glassBall = -7;
			}

			
			
			main_script.stage.scoreCourseMeshs.ReportScorechange(
				scoreDiffFrom_shooting_glassBall,
				indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying,
				passedHorizPixelsSinceLevelstart );


			if( indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying == main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying ){
				
				// Detail slot 8 accumulates glass-ball shooting penalties.
				detailScoreRecord.detailScores[8] += scoreDiffFrom_shooting_glassBall;
				
				main_script.players.player_array[0].Update_currentLevelsCurrentScore( scoreDiffFrom_shooting_glassBall );

				main_script.flightRecorder.Record_scoreEvent_duringInGame( main_script.currentScoreEventSegment ,scoreDiffFrom_shooting_glassBall );
				main_script.stage.scoreDots.ReportScoreEvent( scoreDiffFrom_shooting_glassBall );
			}

		}

	}

	

	/// <summary>
	/// A shot that hits nothing costs -2 on the first miss, one more per miss up to -5, then -6
	/// from the fifth miss on.
	/// </summary>
	public void Report_scoreChangeFrom_shootingNowhere( int passedHorizPixelsSinceLevelstart ){

		if( main_script.ui_screens.activeUIScreenIndex == 1 | main_script.ui_screens.activeUIScreenIndex == 3 | main_script.ui_screens.activeUIScreenIndex == 5 ){

				
				count_ofShootingNowheres ++;


				if( count_ofShootingNowheres == 1 ){
					scoreDiffFrom_shootingNowhere = -2;
				}
				if( count_ofShootingNowheres == 2 ){
					scoreDiffFrom_shootingNowhere = -3;
				}
				if( count_ofShootingNowheres == 3 ){
					scoreDiffFrom_shootingNowhere = -4;
				}
				if( count_ofShootingNowheres == 4 ){
					scoreDiffFrom_shootingNowhere = -5;
				}
				if( count_ofShootingNowheres > 4 ){
					scoreDiffFrom_shootingNowhere = -6;
				}

				main_script.stage.scoreCourseMeshs.ReportScorechange(
					scoreDiffFrom_shootingNowhere,
					indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying,
					passedHorizPixelsSinceLevelstart );	


				if( indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying == main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying ){
				
					// Detail slot 10 accumulates miss penalties.
					detailScoreRecord.detailScores[10] += scoreDiffFrom_shootingNowhere;
					main_script.players.player_array[0].Update_currentLevelsCurrentScore( scoreDiffFrom_shootingNowhere );

					main_script.flightRecorder.Record_scoreEvent_duringInGame( main_script.currentScoreEventSegment ,scoreDiffFrom_shootingNowhere );
					main_script.stage.scoreDots.ReportScoreEvent( scoreDiffFrom_shootingNowhere );
				}

		}
		

	}




	/// <summary>
	/// Maps bird-to-shell distance to a step bonus: up to 0.3 gives 1, (0.3,0.4] gives 3, (0.4,0.5]
	/// gives 7, (0.5,0.6] gives 9, (0.6,0.9] gives 12, and above 0.9 gives 13. The later checks
	/// overwrite earlier ones, so the highest passed threshold wins. For example, 0.45 passes 0.4
	/// but not 0.5 and yields 7.
	/// </summary>
	void Calculate_score_dueTo_distanceFromPlayerBirdToShotBallShell( float distanceFromPlayerBirdToShotBallShell ){

		scoreDiff_dueTo_distanceFromPlayerBirdToShotBallShell = 1;

		if( distanceFromPlayerBirdToShotBallShell <= 0.2f ){
			scoreDiff_dueTo_distanceFromPlayerBirdToShotBallShell = 1;
		}
		if( distanceFromPlayerBirdToShotBallShell > 0.2f ){
			scoreDiff_dueTo_distanceFromPlayerBirdToShotBallShell = 1;
		}
		if( distanceFromPlayerBirdToShotBallShell > 0.3f ){
			scoreDiff_dueTo_distanceFromPlayerBirdToShotBallShell = 3;
		}
		if( distanceFromPlayerBirdToShotBallShell > 0.4f ){
			scoreDiff_dueTo_distanceFromPlayerBirdToShotBallShell = 7;
		}
		if( distanceFromPlayerBirdToShotBallShell > 0.5f ){
			scoreDiff_dueTo_distanceFromPlayerBirdToShotBallShell = 9;
		}
		if( distanceFromPlayerBirdToShotBallShell > 0.6f ){
			scoreDiff_dueTo_distanceFromPlayerBirdToShotBallShell = 12;
		}
		if( distanceFromPlayerBirdToShotBallShell > 0.7f ){
			scoreDiff_dueTo_distanceFromPlayerBirdToShotBallShell = 12;
		}
		if( distanceFromPlayerBirdToShotBallShell > 0.8f ){
			scoreDiff_dueTo_distanceFromPlayerBirdToShotBallShell = 12;
		}
		if( distanceFromPlayerBirdToShotBallShell > 0.9f ){
			scoreDiff_dueTo_distanceFromPlayerBirdToShotBallShell = 13;
		}

		if( indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying == main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying ){
			// Detail slot 5 accumulates this distance bonus.
			detailScoreRecord.detailScores[5] += scoreDiff_dueTo_distanceFromPlayerBirdToShotBallShell;
		}

	}


	/// <summary>
	/// Closer to a glass ball scores more. Below 0.05·E gives the full 18, between 0.05·E and
	/// 0.98·E the value is read off the line and rounded, and beyond 0.98·E gives 0.
	/// </summary>
	void Calculate_score_dueTo_distanceToNextGlassBallDuringBulletImpact( float distanceToNextGlassBallDuringBulletImpact ){
		
		if( distanceToNextGlassBallDuringBulletImpact > max_distanceToNextGlassBallDuringBulletImpactOnWhiteBall_thatIsStillRewarded_expressedAsStandardBallExtents * main_script.standardExtentOfBalls )
		{
			scoreDiff_dueTo_distanceToNextGlassBallDuringBulletImpact = 	Mathf.RoundToInt( minRewardFor_distanceToNextGlassBallDuringBulletImpactOnWhiteBall );
		}

		if( distanceToNextGlassBallDuringBulletImpact < max_distanceToNextGlassBallDuringBulletImpactOnWhiteBall_thatIsStillRewarded_expressedAsStandardBallExtents * main_script.standardExtentOfBalls & distanceToNextGlassBallDuringBulletImpact > distanceToNextGlassBallDuringBulletImpactOnWhiteBall_thatMarksMaxReward_expressedAsStandardBallExtents * main_script.standardExtentOfBalls )
		{
			scoreDiff_dueTo_distanceToNextGlassBallDuringBulletImpact = 	Mathf.RoundToInt( lineDescribing_scoreMultiplierDueToDistanceToNextGlassBallDuringBulletImpact_asFunctionOf_distanceToNextGlassBallDuringBulletImpact.GetYatX( distanceToNextGlassBallDuringBulletImpact ) );
		}

		if( distanceToNextGlassBallDuringBulletImpact < distanceToNextGlassBallDuringBulletImpactOnWhiteBall_thatMarksMaxReward_expressedAsStandardBallExtents * main_script.standardExtentOfBalls )
		{
			scoreDiff_dueTo_distanceToNextGlassBallDuringBulletImpact = 	Mathf.RoundToInt( maxRewardFor_distanceToNextGlassBallDuringBulletImpactOnWhiteBall );
		}

		
		if( indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying == main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying ){
			// Detail slot 7 accumulates the glass-nearness bonus.
			detailScoreRecord.detailScores[7] += scoreDiff_dueTo_distanceToNextGlassBallDuringBulletImpact;
		}
	}


	/// <summary>
	/// Tracks streaks of white-ball hits fired within 150 pixels of the previous hit's firing
	/// moment. The bonus depends on the streak length: 0 gives 0, 1 gives 5, 2 gives 4, 3 and 4
	/// give 3, and longer streaks give 2.
	/// </summary>
	void Calculate_score_dueTo_fastShootingInARow( int passedPixelsSinceLevelstart_inMomentWhereBulletWasFired ){


		// Abs makes the gap independent of which shot was fired first. Previous hit fired at 1000
		// and this one at 1100 gives 100, which is under 150, so the streak goes from 0 to 1 and
		// earns 5.
		passedPixelsBetween_firingMomentsOf_lastTwoBulletsWhoHitWhiteBalls = Mathf.Abs( passedPixelsSinceLevelstart_inMomentWherePreviousWhiteBallHittingBulletWasFired - passedPixelsSinceLevelstart_inMomentWhereBulletWasFired );


		if( passedPixelsBetween_firingMomentsOf_lastTwoBulletsWhoHitWhiteBalls < horizXPixelSpan_inWhichTwoShotBulletsAreConsideredAs_shotFastInARow )
		{	
			fastShotBulletsAfterFirstHit_hittingWhiteBallsInARow ++;
		}else{
			fastShotBulletsAfterFirstHit_hittingWhiteBallsInARow = 0;
		}	

		if( fastShotBulletsAfterFirstHit_hittingWhiteBallsInARow == 0 ){
			scoreDiff_dueTo_fastShootingInARow = 0;
		}
		if( fastShotBulletsAfterFirstHit_hittingWhiteBallsInARow == 1 ){
			scoreDiff_dueTo_fastShootingInARow = 5;
		}
		if( fastShotBulletsAfterFirstHit_hittingWhiteBallsInARow == 2 ){
			scoreDiff_dueTo_fastShootingInARow = 4;
		}
		if( fastShotBulletsAfterFirstHit_hittingWhiteBallsInARow == 3 ){
			scoreDiff_dueTo_fastShootingInARow = 3;
		}
		if( fastShotBulletsAfterFirstHit_hittingWhiteBallsInARow == 4 ){
			scoreDiff_dueTo_fastShootingInARow = 3;
		}
		if( fastShotBulletsAfterFirstHit_hittingWhiteBallsInARow > 4 ){
			scoreDiff_dueTo_fastShootingInARow = 2;
		}



		// Saved after scoring so the next hit measures its gap from this one.
		passedPixelsSinceLevelstart_inMomentWherePreviousWhiteBallHittingBulletWasFired = passedPixelsSinceLevelstart_inMomentWhereBulletWasFired;




		if( indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying == main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying ){
			// Detail slot 6 accumulates the fast-shooting bonus.
			detailScoreRecord.detailScores[6] += scoreDiff_dueTo_fastShootingInARow;
		}


	}

	/// <summary>
	/// Replays a recorded diff onto this slot's course mesh only. Counters, player score and detail
	/// record are untouched, and zero diffs are dropped.
	/// </summary>
	public void Report_scoreChangeFromPlaybackFlightRecord( int reportedScoreDiff, int passedHorizPixelsSinceLevelstart ){
		
		if( reportedScoreDiff != 0 ){
			main_script.stage.scoreCourseMeshs.ReportScorechange( reportedScoreDiff, indexOfScoreCourseSlot_thisScoreRecorderIsAssignedTo_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying, passedHorizPixelsSinceLevelstart );
		}

		

	}

}
