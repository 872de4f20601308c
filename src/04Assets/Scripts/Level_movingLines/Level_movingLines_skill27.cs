using UnityEngine;

public class Level_movingLines_skill27 : Level
{
    /// <summary>
    /// The ratio holds in the subclasses too: 12 = 8 * 1.5 and 28 = 8 * 3.5.
    /// </summary>
    protected float speedFactor = 20f;        //upward speed of the balls in each line - kept at 8 times speedFactor2, so the gaps inside a line stay as wide as in skill22-25
    protected float speedFactor2 = 2.5f;      //divides the horizPixel gaps between two spawns of a line
    /// <summary>
    /// Subclasses set this in their constructors. That runs before Init copies it into
    /// horizXPixelsTillFinishingLine.
    /// </summary>
    protected int horizXPixelsTillFinishingLine_ofThisLevel = 9200;     //skill30-34 (10 lines) fly further

	public Level_movingLines_skill27() {		//constructor: executed when object instance of class is created
	}

    override public void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)	//instead of constructor
    {
        // This is set before base.Init is called, so the base sees this level's distance and not
        // the default.
        horizXPixelsTillFinishingLine = horizXPixelsTillFinishingLine_ofThisLevel;	//default = 4000
        levelContainsShooting = false;      //it's pattering
        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }

    override public void SetSpawnFormationToLevelStart()
	{
		base.SetSpawnFormationToLevelStart();

        // This is reset after base.SetSpawnFormationToLevelStart, so the value set by the base
        // does not stay.
        thisLevels_horizXPixelSteps_perFupdate = 8;		//base.Init sets this variable to standard horizSpeed, so we need to reset it
        main_script.stage.AdjustShootFrequency(54);
		main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10;
        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
        //no chicken going in here in this level
	}

	override public void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)			//will be called every horizPixel during level
	{
        // Exact equality means this fires once per level, because the method is called once per
        // horizPixel.
        if (passedHorizPixelsSinceLevelstart == 2)
        {
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }

        // These checks use ==, so every line is configured only at pixel 10. Moving this step
        // means the lines start later and nothing else changes.
        if (passedHorizPixelsSinceLevelstart == 10)	//8 lines of white balls rising from the ground, each spawned at a fixed rate at a spawn pos that moves with the landscape
        {
            // The first two numbers are divided by the float speedFactor2 and rounded, e.g. 1100 /
            // 2.5 = 440 and 1045 / 2.5 = 418. A smaller speedFactor2 gives larger values. The
            // third number grows by 0.4 per line, from 1 up to 3.8. Every line gets the same
            // upward velocity, speedFactor times the pixel multiplier, and the same leftward
            // movement of its spawn position.
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(1100 / speedFactor2), Mathf.RoundToInt(1045 / speedFactor2), 1f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(1000 / speedFactor2), Mathf.RoundToInt(850 / speedFactor2), 1.4f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(900 / speedFactor2), Mathf.RoundToInt(855 / speedFactor2), 1.8f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(800 / speedFactor2), Mathf.RoundToInt(760 / speedFactor2), 2.2f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(700 / speedFactor2), Mathf.RoundToInt(665 / speedFactor2), 2.6f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(600 / speedFactor2), Mathf.RoundToInt(570 / speedFactor2), 3f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(500 / speedFactor2), Mathf.RoundToInt(475 / speedFactor2), 3.4f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(400 / speedFactor2), Mathf.RoundToInt(380 / speedFactor2), 3.8f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
        }

    }
}
