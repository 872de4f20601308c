using UnityEngine;


public class Level_endlessFlight : Level 
{
	//this class overrides the two methods 
	//SetSpawnFormationToLevelStart()
	//and
	//FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)


	//endless flight!

	//besides spawning, this level counts the flown meters,
	//reports the distance achievements and saves the count now and then

	
	public static int flownMeters; //the distance flown in the endless level, in meters

	int flewnHorizPixels_sinceFlownMetersIncrement;

	//meters are an internal count. horizPixels_per_flownMeter converts pixels into meters.
	int horizPixels_per_flownMeter = 80; 

	int flownMeters_sinceLastSaveToFile; //only saves to file every few hundred meters, to avoid it slowing down the game


	int flownMeter_afterWhichSaveThemToFile_duringGamePlay = 749; 
	//saving during game play keeps the flown meters if the game crashes before the end of the flight

	public Level_endlessFlight () { }



	public override void Init (int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack) 
	{
		horizXPixelsTillFinishingLine = 25000;
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}


	public override void SetSpawnFormationToLevelStart () 
	{
		base.SetSpawnFormationToLevelStart();
		//this function always runs only once, at levelLoad (Start() methode), only at the beginning of a level

		main_script.stage.AdjustShootFrequency (24);

		main_script.numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat = 0.5f * 1260.0f; 
		main_script.current_yPosInPixels_asFloat_markingHeightForGameOverOnLowerScreenEdge = - 0.5f * 1260.0f;

		thisLevels_horizXPixelSteps_perFupdate = 8; //for the endless level has to be the same as in Level_tut.cs
		
		main_script.reportScores = false; //no leaderboard reporting in endless fly mode

		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 100;

		//a glass ball at the start, switched off again right away
		main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven
		//set_spawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven (given_maxSpawned, given_spawnXPos_horizFromRightToLeft, given_collisionRadius, given_spawnRate)
		( 300,  300, 0.85f, 0.4f );

		flewnHorizPixels_sinceFlownMetersIncrement = 0;
		flownMeters_sinceLastSaveToFile = 0;
	}




	public override void FupdateSpawnFormationDuringLevel (int passedHorizPixelsSinceLevelstart)
	{
		if (passedHorizPixelsSinceLevelstart == 2)
		{
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}

		Fupdate_flownMetersCounter();
	}


	void Fupdate_flownMetersCounter()
	{
		flewnHorizPixels_sinceFlownMetersIncrement = flewnHorizPixels_sinceFlownMetersIncrement + 1;
		if (flewnHorizPixels_sinceFlownMetersIncrement >= horizPixels_per_flownMeter)
		{
			flewnHorizPixels_sinceFlownMetersIncrement = 0;
			flownMeters++;
			flownMeters_sinceLastSaveToFile = flownMeters_sinceLastSaveToFile + 1; //explained when declared

			if (flownMeters == AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_tester) 
			{
				main_script.achievementsAndLeaderboards.ReportAchievementFor_flewEndlessFlowMeters 
				(AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_tester);

			}

			if (flownMeters == AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_taster) 
			{
				main_script.achievementsAndLeaderboards.ReportAchievementFor_flewEndlessFlowMeters 
				(AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_tester);

				main_script.achievementsAndLeaderboards.ReportAchievementFor_flewEndlessFlowMeters
				(AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_taster);

			}

			if (flownMeters == AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_master) 
			{
				main_script.achievementsAndLeaderboards.ReportAchievementFor_flewEndlessFlowMeters 
				(AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_tester);

				main_script.achievementsAndLeaderboards.ReportAchievementFor_flewEndlessFlowMeters
				(AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_taster);

				main_script.achievementsAndLeaderboards.ReportAchievementFor_flewEndlessFlowMeters
				(AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_master);
			}


			if (flownMeters == AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_endlessFlow) 
			{
				main_script.achievementsAndLeaderboards.ReportAchievementFor_flewEndlessFlowMeters
				(AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_tester);

				main_script.achievementsAndLeaderboards.ReportAchievementFor_flewEndlessFlowMeters
				(AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_taster);

				main_script.achievementsAndLeaderboards.ReportAchievementFor_flewEndlessFlowMeters
				(AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_master);

				main_script.achievementsAndLeaderboards.ReportAchievementFor_flewEndlessFlowMeters
				(AchievementsAndLeaderboards.flewnMeters_inEndlessFlowMode_toBeAwardedA_endlessFlow);
			}


			if (flownMeters_sinceLastSaveToFile >= flownMeter_afterWhichSaveThemToFile_duringGamePlay)
			{
				flownMeters_sinceLastSaveToFile = 0; //set to zero
				main_script.gd.efm = flownMeters; //save count into the gameData class instance 
				main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile(); //save updated gd into file
			}

		}
}





}
