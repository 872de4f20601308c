using UnityEngine;

public class Level_shootThroughStaticWall_skill1 : Level
{
    private bool bulletTutScreenHasBeenShownSinceProgramstart;



    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        horizXPixelsTillFinishingLine = 8600;

        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);

        swipeRestartExplanationScreen_isAllowedInThisLevel = false;
    }



    public override void SetSpawnFormationToLevelStart()
    {
        base.SetSpawnFormationToLevelStart();

        thisLevels_horizXPixelSteps_perFupdate = 8;

        main_script.stage.AdjustShootFrequency(54);

        main_script.numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat = 10;

        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(1600, 500, 0.08f, 4, 0.14f, 0, false);

        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
    }



    /////////////////////////////specialübergreifender kram
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        if (passedHorizPixelsSinceLevelstart == 2)
        {
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();  //macht nix, da in diesem Level erstmal reaktionszeit gegeben wird, dass der screen wischen tut
        }

        if (passedHorizPixelsSinceLevelstart == 1000)  //vorher war die formation so, dass mindestens 1 women auf dem schirm zu sehen war. gebrauchte Dauer mindestens 10 sekunden. deswegen ab int 1000 nurnoch einen einzigen damit man anfängt zu denken und nicht zu schießen (wenn nur noch 1 von unten spawnt, muss man gleich wischen können)
        {
            main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
        }

        if (passedHorizPixelsSinceLevelstart > 1200 & bulletTutScreenHasBeenShownSinceProgramstart == false & main_script.ui_screens.activeUIScreenIndex == (int)UIScreens.Type.noneIsActive_meaningGameRuns)
        {
            bulletTutScreenHasBeenShownSinceProgramstart = true;
            main_script.ui_screens.ChangeUIScreen(UIScreens.Type.interuptGameForBulletLossExplanation);
        }

        if (passedHorizPixelsSinceLevelstart == 7400)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }
    }
}
