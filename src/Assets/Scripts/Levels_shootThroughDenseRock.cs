/*
 * Defines dense-rock levels that, unlike the cave levels, do not assign levelContainsShooting. At
 * level start each one sets the white-ball spawner to the right-wall formation, gives the
 * glass-ball spawner a fixed rate and position, and sets how many birds one cage releases. Updates
 * then stop the glass spawner once the passed distance equals 2, and switch the white spawner off
 * and on at fixed distances.
 */
using UnityEngine;

/// <summary>
/// The white spawner runs from the start until 3000, leaving 2200 of idle distance before the 5200
/// finish line; each cage releases 8 birds.
/// </summary>
public class Level_shootThroughDenseRock_skill1 : Level
{
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
	{
		horizXPixelsTillFinishingLine = 5200;
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}

	public override void SetSpawnFormationToLevelStart()
	{
		base.SetSpawnFormationToLevelStart();
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.stage.AdjustShootFrequency(54);
		// The fourth argument is 8 here against 10 in skill10 and skill11; the other arguments
		// match in all three.
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3129, 8, 2, 9221);
		main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 8;
	}

	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
	{
		// The glass spawner stops when the passed distance equals 2, so its fixed-rate formation
		// is active only over the opening updates.
		if (passedHorizPixelsSinceLevelstart == 2)
		{
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 3000)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
	}
}
/// <summary>
/// The white spawner runs in bursts: 0 to 200, 2200 to 2400 and 4400 to 4600. Each burst is 200
/// long, and bursts start 2200 apart; the finish line is at 7400.
/// </summary>
public class Level_shootThroughDenseRock_skill10 : Level
{
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
	{
		horizXPixelsTillFinishingLine = 7400;
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}

	public override void SetSpawnFormationToLevelStart()
	{
		base.SetSpawnFormationToLevelStart();
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.stage.AdjustShootFrequency(54);
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3129, 10, 2, 9221);
		main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 2;
		// Scales the recovery value to 70% of the standard one; for example, a standard of 10
		// gives 7.
		main_script.current_recoverVelocityAfterRedbirdCollision = main_script.standard_recoverVelocityAfterRedbirdCollision * 0.7f;
	}

	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
	{
		if (passedHorizPixelsSinceLevelstart == 2)
		{
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 200)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 2200)
		{
			// Restarts the white spawner with exactly the arguments used at level start.
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3129, 10, 2, 9221);
		}
		if (passedHorizPixelsSinceLevelstart == 2400)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 4400)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3129, 10, 2, 9221);
		}
		if (passedHorizPixelsSinceLevelstart == 4600)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 5200)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
	}
}
/// <summary>
/// Same bursts, glass spawner and 0.7 recovery scale as skill10, but each cage releases 1 bird.
/// </summary>
public class Level_shootThroughDenseRock_skill11 : Level
{
	public override void SetSpawnFormationToLevelStart()
	{
		base.SetSpawnFormationToLevelStart();
		// This class has no Init override, so the finish distance is assigned here, only after the
		// base call above has returned.
		horizXPixelsTillFinishingLine = 7400;
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.stage.AdjustShootFrequency(54);
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3129, 10, 2, 9221);
		main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
		main_script.current_recoverVelocityAfterRedbirdCollision = main_script.standard_recoverVelocityAfterRedbirdCollision * 0.7f;
	}

	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
	{
		if (passedHorizPixelsSinceLevelstart == 2)
		{
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 200)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 2200)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3129, 10, 2, 9221);
		}
		if (passedHorizPixelsSinceLevelstart == 2400)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 4400)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3129, 10, 2, 9221);
		}
		if (passedHorizPixelsSinceLevelstart == 4600)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 5200)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
	}
}
