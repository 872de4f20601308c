using UnityEngine;

public class Level_testlevel : Level {

	public Level_testlevel() : base(){
		
	}
		
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack){
		// Assigned before base.Init runs, so the base initialization already sees 100.
		horizXPixelsTillFinishingLine = 100;
		
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
		}


	public override void SetSpawnFormationToLevelStart(){
		
		// Base runs first, so the values assigned below replace any it set.
		base.SetSpawnFormationToLevelStart();
		
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 40;
		
		main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 200, 0.5f, 0.59f);
		}
		
	
	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart){
		
		// Exact equality: this fires only on a call whose passed count is exactly 30.
		if (passedHorizPixelsSinceLevelstart == 30){
			// Subtracts 9 with no lower bound, so a score of 5 becomes -4.
			main_script.players.player_array[0].currentLevelsCurrentScore = main_script.players.player_array[0].currentLevelsCurrentScore - 9;
			main_script.currentSpendableFlags = main_script.currentSpendableFlags + 20;
			}
		}
	}
