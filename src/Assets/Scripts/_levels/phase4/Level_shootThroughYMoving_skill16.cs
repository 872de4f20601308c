/*
 * Sets up one level whose length is assigned in Init, not at level start. It configures three
 * glass-ball and three white-ball spawners with 6 birds per cage. FupdateSpawnFormationDuringLevel
 * then moves the first glass spawner to right-wall spawning at pixel 2, cuts the birds per cage to
 * 1 at pixel 100 and stops every spawner at 9300.
 */
using UnityEngine;

public class Level_shootThroughYMoving_skill16 : Level {
  /// <summary>
  /// Gives every moving spawner the same symmetric range -maxYSpeed to maxYSpeed.
  /// </summary>
  float maxYSpeed = 0.0016f;
  public Level_shootThroughYMoving_skill16() { }
  public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack){
    // Assigned before base.Init is called, so the value is already in place during that call and
    // not only from SetSpawnFormationToLevelStart on.
    horizXPixelsTillFinishingLine = 11000;

    base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
  }
  public override void SetSpawnFormationToLevelStart() {
    // Base setup runs first; the step size and spawners set after it are what remain when this
    // method returns.
    base.SetSpawnFormationToLevelStart();

    thisLevels_horizXPixelSteps_perFupdate = 8;

    main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
    main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 3456, 24, 4, 5678, 4377);
    main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 4678, 24, 4, 6789, 7765);
    main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 1928, 85, 4, 4857, 5748);
    main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 2837, 86, 4, 5867, 8439);
    main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxYSpeed, maxYSpeed, 3847, 86, 4, 6758, 9138);

    main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 6;
  }

  /// <summary>
  /// Checks use ==, so a change fires only on the update where the count equals that value exactly.
  /// </summary>
  public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart) {
    if (passedHorizPixelsSinceLevelstart == 2) {
      main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 344, 10, 4, 8851);
    }
    // At 100, far earlier than the 1000 used in the skill11 and skill15 levels, the count drops
    // from 6 to 1.
    if (passedHorizPixelsSinceLevelstart == 100) {
      main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
    }
    // Stops all six spawners 1700 pixels before the 11000 finishing line, so the last stretch gets
    // no new balls.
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
