using UnityEngine;

public class Level_movingLines_skill30 : Level_movingLines_skill27
{
	/// <summary>
	/// 12 = 8 * 1.5 keeps the ratio to speedFactor2 that skill27 relies on.
	/// </summary>
	public Level_movingLines_skill30() {		//constructor: executed when object instance of class is created - the 8 lines of skill27, slower, plus two more lines and a longer flight
		speedFactor = 12f;
		speedFactor2 = 1.5f;
		horizXPixelsTillFinishingLine_ofThisLevel = 10000;
	}

	override public void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)			//will be called every horizPixel during level
	{
		base.FupdateSpawnFormationDuringLevel(passedHorizPixelsSinceLevelstart);		//the first 8 lines

        // With speedFactor2 1.5, 1100 / 1.5 = 733.3 rounds to 733 and 520 / 1.5 = 346.7 rounds to
        // 347.
        if (passedHorizPixelsSinceLevelstart == 10)	//lines 9 and 10 of white balls rising from the ground
        {
            main_script.stage.whiteBall_formationSpawnerNo9.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(1100 / speedFactor2), Mathf.RoundToInt(520 / speedFactor2), 4.2f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo10.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(1000 / speedFactor2), Mathf.RoundToInt(300 / speedFactor2), 4.6f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
        }
    }
}
