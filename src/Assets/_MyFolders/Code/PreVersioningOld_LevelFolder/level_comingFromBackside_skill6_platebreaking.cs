/*
 * Scripts one level without shooting in which rows of white balls start one ball radius on the
 * negative side of x = 0 and move in the +x direction at a fixed speed. Init fixes the finishing
 * distance before calling the base class, and SetSpawnFormationToLevelStart applies level-specific
 * tuning after the base setup. FupdateSpawnFormationDuringLevel gets the horizontal pixel count
 * travelled so far and switches stage spawners on and off at set counts. The timeline alternates
 * 400-pixel waves with 400-pixel pauses, and each wave uses three of the four lanes so that one
 * lane stays open. The class keeps only three constant spawn parameters of its own; everything
 * else it changes lives in main_script and its stage.
 */
using UnityEngine;


/// <summary>
/// The class declares only three fields. main_script, the finishing-line distance, the shooting
/// flag and the per-update step are used without being declared here, so they come in through
/// Level.
/// </summary>
public class Level_comingFromBackside_skill6 : Level
{
  /// <summary>
  /// Horizontal ball speed in pixel units. Every spawner call multiplies it by
  /// main_script.pixelworld_to_coordworld_multiplier to get the x component of the initial
  /// velocity, so changing it speeds up every lane and every wave alike.
  /// </summary>
  private float speedFactor = 33.6f;
  /// <summary>
  /// First argument of every spawner call. The same 220 goes to all four lanes in all waves, so the
  /// lanes started in one block all use identical spacing.
  /// </summary>
  private int xPixelDistance_ballToBall = 220;
  /// <summary>
  /// Second argument of every spawner call, again identical for every lane and every wave.
  /// </summary>
  private int xPixelDistanceAlreadyTravelledAtSpawnSet = 10;

  /// <summary>
  /// Sets this level's own values first and only then calls base.Init, so the 8300-pixel distance
  /// and the disabled shooting are already in place while the base initialisation runs.
  /// </summary>
  public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
  {
    // Length of the level in horizontal pixels. The last spawn event below is at 7600 and switches
    // every white spawner off, so the final 700 pixels before this line add no new balls.
    horizXPixelsTillFinishingLine = 8300;
    levelContainsShooting = false;
    base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
  }

  /// <summary>
  /// Runs the base setup first and then overwrites the step size, shoot frequency, birds per cage
  /// and invincibility length. Reversing the order would let the base values replace these.
  /// </summary>
  public override void SetSpawnFormationToLevelStart ()
  {
    base.SetSpawnFormationToLevelStart();

    // Horizontal pixels the level advances per update. Every wave mark from 400 to 7600 is a
    // multiple of 8 (for example 400 = 50 × 8, 7600 = 950 × 8), so a count that grows by this step
    // from zero lands exactly on those marks.
    thisLevels_horizXPixelSteps_perFupdate = 8;

    // The stage receives 54 as the shoot frequency even though Init sets levelContainsShooting to
    // false.
    main_script.stage.AdjustShootFrequency(54);      
    main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 2;
    
    // Invincibility after a collision with an enemy bird is measured in horizontal pixels rather
    // than time. If it is counted against the 8-pixel step above, it lasts 500 / 8 = 62.5 updates.
    main_script.invincibilityDurationAfterEnemyBirdCollision_writtenAsHorizXPixels = 500;

  }



  /// <summary>
  /// Each block is a separate if compared with ==, so it fires only on the update whose count
  /// equals its mark and does not repeat while the count keeps rising. Between marks, every spawner
  /// keeps the formation it was last given.
  /// </summary>
  public override void FupdateSpawnFormationDuringLevel (int passedHorizPixelsSinceLevelstart)
  {

    // At count 2, the first glass-ball spawner is set to do nothing, replacing whatever the base
    // start setup gave it. No other glass spawner is touched in this method.
    if (passedHorizPixelsSinceLevelstart == 2)
    {
      main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
    }
    
    // First wave. The lane y value is 0.5 minus an offset: spawner 1 gets 0.5, spawner 2 gets
    // 0.36, spawner 3 gets 0.22 and spawner 4 gets 0.08. This wave starts spawners 1, 3 and 4,
    // leaving lane 2 (y 0.36) open.
    if (passedHorizPixelsSinceLevelstart == 10)
    {     
      
      
      // Arguments in order: spacing, distance already travelled, x = −standardRadiusOfBalls, y =
      // 0.5 − 0, velocity (speedFactor × multiplier, 0) with no vertical component, and a zero
      // vector that is the same in every call.
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      // Same call as above except for the y offset. Here 0.5 − 0.28 gives y = 0.22, the third
      // lane.
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.28f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      // Offset 0.42 gives y = 0.08, the lowest of the four lanes used here.
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.42f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      

    }



    // The wave ends after 400 pixels. All four spawners are switched off, including spawner 2,
    // which was not started; turning all four off keeps the pause correct no matter which three
    // ran.
    if (passedHorizPixelsSinceLevelstart == 400)
    {      
      
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
    }    

    // Second wave, spawners 1, 2 and 3, leaving the lowest lane (y 0.08) open.
    if (passedHorizPixelsSinceLevelstart == 800)
    {
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.14f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.28f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
    }

    // Pause from 1200 to 1600. Every off block below switches all four white spawners in the same
    // way.
    if (passedHorizPixelsSinceLevelstart == 1200)
    {      
      
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
    }    

    // Spawners 1, 2 and 4. Lane 3 (y 0.22) is open this time.
    if (passedHorizPixelsSinceLevelstart == 1600)
    {
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.14f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.42f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
    }

    // End of the 1600 wave.
    if (passedHorizPixelsSinceLevelstart == 2000)
    {      
      
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
    }    

    // Same lanes as the 800 wave, so lane 4 is open again.
    if (passedHorizPixelsSinceLevelstart == 2400)
    {
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.14f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.28f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
    }

    // End of the 2400 wave.
    if (passedHorizPixelsSinceLevelstart == 2800)
    {      
      
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
    }    

    // Spawners 2, 3 and 4, so the top lane (y 0.5) is the open one for the first time.
    if (passedHorizPixelsSinceLevelstart == 3200)
    {
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.14f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.28f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.42f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
    }

    // End of the 3200 wave.
    if (passedHorizPixelsSinceLevelstart == 3600)
    {      
      
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
    }    

    // Spawners 1, 3 and 4, the same set as the first wave at count 10, with lane 2 open.
    if (passedHorizPixelsSinceLevelstart == 4000)
    {
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.28f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.42f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
    }

    // End of the 4000 wave.
    if (passedHorizPixelsSinceLevelstart == 4400)
    {      
      
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
    }    

    // From here to 7600, the sequence repeats the waves from 800 to 3600 shifted by 4000. The open
    // lane goes 4, 3, 4, 1, just as at 800, 1600, 2400 and 3200.
    if (passedHorizPixelsSinceLevelstart == 4800)
    {
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.14f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.28f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
    }    

    // End of the 4800 wave.
    if (passedHorizPixelsSinceLevelstart == 5200)
    {      
      
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
    }    

    // Spawners 1, 2 and 4, matching the 1600 wave with lane 3 open.
    if (passedHorizPixelsSinceLevelstart == 5600)
    {
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.14f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.42f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
    }

    // End of the 5600 wave.
    if (passedHorizPixelsSinceLevelstart == 6000)
    {      
      
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
    }    

    // Spawners 1, 2 and 3, matching the 2400 wave with lane 4 open.
    if (passedHorizPixelsSinceLevelstart == 6400)
    {
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.14f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.28f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
    }

    // End of the 6400 wave.
    if (passedHorizPixelsSinceLevelstart == 6800)
    {      
      
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
    }    

    // Last wave: spawners 2, 3 and 4, with the top lane open, as at 3200.
    if (passedHorizPixelsSinceLevelstart == 7200)
    {
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.14f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.28f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, - main_script.standardRadiusOfBalls - 0, 0.5f - (0.42f),
                                                                                             new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0));
    }

    // Final switch-off. Nothing restarts a white spawner after this mark, so the stretch from 7600
    // to the 8300 finishing line spawns no white balls.
    if (passedHorizPixelsSinceLevelstart == 7600)
    {      
      
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();      
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
    }    




  }
  





}
