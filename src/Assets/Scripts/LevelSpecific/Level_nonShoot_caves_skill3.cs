/*
 * Builds a shooting-free cave level whose finishing line lies at 5000 horizontal pixels, out of
 * two static walls of white balls. Spawner 1 forms the upper wall and spawner 2 the lower. Every
 * 300 pixels from 300 to 2400, both walls are re-issued with the same y offset, so the corridor
 * between them shifts up and down while its height stays fixed. At 2600 both spawners are set to
 * do nothing, which ends the walls.
 */
using UnityEngine;
// Info about some of the methods that are inherited from "Level": see /Documentation/LevelStructure.doxy.

public class Level_nonShoot_caves_skill3 : Level {

	/// <summary>
	/// Offsets used at pixels 300 through 2100, one field per step. Their pattern is -0.10, -0.165,
	/// -0.10, -0.035, -0.10, -0.165, -0.10, so the corridor sways around a dip of 0.10.
	/// </summary>
	private float yOffset1 = -0.10f;
	private float yOffset2 = -0.165f;
	private float yOffset3 = -0.10f;
	private float yOffset4 = -0.035f;
	private float yOffset5 = -0.10f;
	private float yOffset6 = -0.165f;
	private float yOffset7 = -0.10f;
	/// <summary>
	/// This field has no initialiser, so it keeps the float default 0. At pixel 2400 the walls
	/// therefore return to their starting heights of 0.5 and 0.22.
	/// </summary>
	private float yOffset8;
	/// <summary>
	/// Nothing in this class assigns this field, so it stays 0. Every corridorYWidener term below
	/// then adds nothing, and the gap between the walls stays 0.5 − 0.22 = 0.28.
	/// </summary>
	private float corridorYWidener;

	public override void Init(int given_indexOfLevelpackThisLevelIsIn,int given_indexOfLevelInsideLevelpack) {
		horizXPixelsTillFinishingLine=5000;
		levelContainsShooting=false;

		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}


	/// <summary>
	/// The base reset runs first. After that come the scroll step of 8 pixels per update, the shoot
	/// frequency and the two starting walls at y 0.5 and 0.22.
	/// </summary>
	public override void SetSpawnFormationToLevelStart() {
		base.SetSpawnFormationToLevelStart();

		thisLevels_horizXPixelSteps_perFupdate=8;
		main_script.stage.AdjustShootFrequency(54);

		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
						                    0.5f, 1, 0.14f, 0, false);
		// This call differs from the upper wall's only in its y argument, which is 0.28 lower.
		main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
						                    0.22f-corridorYWidener, 1, 0.14f, 0, false);

	}



	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart) {


		// Each step reissues both walls with the same offset, which moves the whole corridor. The
		// corridorYWidener factors run from −0.7 up to +1.4 in steps of 0.3 across the eight
		// steps, but they only change the lower wall if that field is nonzero.
		if(passedHorizPixelsSinceLevelstart==300) {
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.5f + yOffset1, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.22f + yOffset1 - 0.7f * corridorYWidener, 1, 0.14f, 0, false);

			}
			// Worked example: yOffset2 = −0.165 puts the walls at 0.5 − 0.165 = 0.335 and 0.22 −
			// 0.165 = 0.055.
			if(passedHorizPixelsSinceLevelstart==600) {
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.5f + yOffset2, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.22f + yOffset2 - 0.4f * corridorYWidener, 1, 0.14f, 0, false);

		}
		if(passedHorizPixelsSinceLevelstart==900) {
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.5f + yOffset3, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.22f + yOffset3 - 0.1f * corridorYWidener, 1, 0.14f, 0, false);

		}
		// yOffset4 = −0.035 is the highest point of the sway, putting the walls at 0.465 and
		// 0.185.
		if(passedHorizPixelsSinceLevelstart==1200) {
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.5f + yOffset4, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.22f + yOffset4 + 0.2f * corridorYWidener, 1, 0.14f, 0, false);

		}
		if(passedHorizPixelsSinceLevelstart==1500) {
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.5f + yOffset5, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.22f + yOffset5 + 0.5f * corridorYWidener, 1, 0.14f, 0, false);

		}
		if(passedHorizPixelsSinceLevelstart==1800) {
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.5f + yOffset6, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.22f + yOffset6 + 0.8f * corridorYWidener, 1, 0.14f, 0, false);

		}
		if(passedHorizPixelsSinceLevelstart==2100) {
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.5f + yOffset7, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.22f + yOffset7 + 1.1f * corridorYWidener, 1, 0.14f, 0, false);

		}
		// The final wall setting, at the starting heights, stays active until pixel 2600.
		if(passedHorizPixelsSinceLevelstart==2400) {
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.5f + yOffset8, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250,
                                                               0.22f + yOffset8 + 1.4f * corridorYWidener, 1, 0.14f, 0, false);

		}

		// stop spawning.
		if(passedHorizPixelsSinceLevelstart==2600)
		{
			// Both spawners are switched off together, so neither wall continues alone past pixel
			// 2600.
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
		}
	}
}
