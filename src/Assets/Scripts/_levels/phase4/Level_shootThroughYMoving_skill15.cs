/*
 * Sets up the same spawner timeline as the skill11 level with different white-ball values: the
 * first glass spawner moves to right-wall spawning at pixel 2, the birds per cage drop from 12 to
 * 3 at 1000, and all spawners stop at 9300. No fourth white spawner is started.
 */
using UnityEngine;

public class Level_shootThroughYMoving_skill15 : Level {
  /// <summary>
  /// Passed as both ends of the range -maxYSpeed to maxYSpeed for every moving spawner, so one edit
  /// changes them all.
  /// </summary>
  float maxYSpeed = 0.0016f;
  public Level_shootThroughYMoving_skill15() { }
  public override void SetSpawnFormationToLevelStart() {
    // Base setup runs first, so the assignments that follow are the values left in place.
    base.SetSpawnFormationToLevelStart();


    horizXPixelsTillFinishingLine = 11000;
    thisLevels_horizXPixelSteps_perFupdate = 8;

    main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
    main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 3456, 24, 4, 5678, 4377);
    main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 4678, 24, 4, 6789, 7765);
    main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 1414, 81, 4, 4747, 7171);
    main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 2525, 81, 4, 5858, 8282);
    main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 3636, 80, 4, 6969, 9393);

    main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 12;
  }

  /// <summary>
  /// Checks use ==, so each change happens only on the update where the count is exactly that
  /// value.
  /// </summary>
  public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart) {
    if (passedHorizPixelsSinceLevelstart == 2) {
      main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 344, 10, 4, 8851);
    }
    if (passedHorizPixelsSinceLevelstart == 1000) {
      // Unlike the skill11 level, the count drops to 3 rather than 1, so later cages still release
      // several birds.
      main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 3;
    }
    // All six started spawners are set to doNothing, 1700 pixels before the 11000 finishing line,
    // so no new balls appear on the last stretch.
    if (passedHorizPixelsSinceLevelstart == 9300) {
      main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
      main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
      main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
    }
  }
}
