/*
 * Sets up one level: it fixes the level length and step size, configures three glass-ball and
 * three white-ball spawners, then FupdateSpawnFormationDuringLevel changes that setup at set pixel
 * counts as the level advances. The first glass spawner moves from a fixed spawn point to
 * right-wall spawning at pixel 2. The birds per cage drop from 12 to 1 at 1000, a fourth white
 * spawner joins at 7000, and all spawners stop at 9300.
 */
using UnityEngine;

public class Level_shootThroughYMoving_skill11 : Level {
  /// <summary>
  /// Each moving spawner gets the range -maxYSpeed to maxYSpeed, so changing this one value changes
  /// the vertical speed spread of all of them together.
  /// </summary>
  float maxYSpeed = 0.0016f;
  public Level_shootThroughYMoving_skill11() { }
  public override void SetSpawnFormationToLevelStart() {
    // Runs before this level's own settings, so the values assigned below are the ones in place
    // when this method returns.
    base.SetSpawnFormationToLevelStart();


    horizXPixelsTillFinishingLine = 11000;
    thisLevels_horizXPixelSteps_perFupdate = 8;

    main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
    main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 3456, 24, 4, 5678, 4377);
    main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 4678, 24, 4, 6789, 7765);
    main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 4567, 62, 4, 1234, 5678);
    main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 3456, 62, 4, 7890, 7373);
    main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 2345, 61, 4, 6789, 5252);

    main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 12;
  }

  /// <summary>
  /// Each check uses ==, so a change fires only on the update where the count equals that value
  /// exactly, and a value the count steps over never fires.
  /// </summary>
  public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart) {
    if (passedHorizPixelsSinceLevelstart == 2) {
      main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 344, 10, 4, 8851);
    }
    if (passedHorizPixelsSinceLevelstart == 1000) {
      main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
    }
    if (passedHorizPixelsSinceLevelstart == 7000) {
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 7231, 30, 4, 123, 5237);
    }
    // Stopping all seven spawners at 9300, 1700 pixels before the 11000 finishing line, leaves
    // that last stretch with no new balls; No4 must be listed here because it was started at 7000.
    if (passedHorizPixelsSinceLevelstart == 9300) {
      main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
      main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
      main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
      main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
    }
  }
}
