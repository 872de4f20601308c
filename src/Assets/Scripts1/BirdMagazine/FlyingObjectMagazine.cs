/*
 * Keeps a fixed-size pool of flying objects of one type (friend birds, enemy birds or bullets),
 * all added as components on the "scriptHolder" scene object. Spawning reuses the lowest-index
 * object in the parking-offscreen state. The precalculate method turns flightcurve forces into
 * local positions and shifts global x. The reposition method then applies those positions, checks
 * player and bullet collisions, handles flightcurve transitions and parking, and rebuilds the
 * compact lists. Those lists are filled from index 0 with a count, and most loops run only over
 * that prefix. A bullet-collidable magazine reads another magazine's non-parking list and count
 * directly.
 */
using UnityEngine;

public class FlyingObjectMagazine : MonoBehaviour
{
    /// <summary>
    /// Pool size; GetIndexOfNextParkingBird also returns it to mean that no parking object is free.
    /// </summary>
    private int numberOfBirds;
    /// <summary>
    /// Owns every pooled object; slot i keeps the same object for the magazine's lifetime, and that
    /// object gets i in its Init call.
    /// </summary>
    private FlyingObject[] birdsArray;
    /// <summary>
    /// Compact lists: only entries below their matching count are valid, and slots past the count
    /// may still hold references from an earlier collect.
    /// </summary>
    private FlyingObject[] currentRegularlyFlyingBirdsArray;
    public FlyingObject[] currentCollidableBirdsArray;
    public FlyingObject[] currentNonParkingBirdsArray;
    private int currentNumberOfRegularlyFlyingBirds;
    /// <summary>
    /// Public because another magazine's glass-ball distance check reads friendBirdMagazine's count
    /// and list directly.
    /// </summary>
    public int currentNumberOfCollidableBirds;
    /// <summary>
    /// Another magazine also reads this count during its bullet check, so it sees whatever value
    /// this magazine last collected.
    /// </summary>
    private int currentNumberOfNonParkingBirds; //calculated and updated in CollectAllNonParkingBirdsInArray()  !Careful, when c.n.p.b. is not updated by checking the flyingObject_states immediately before accessing them in some function, then some functions use the one from the frame before!
    private FlyingObject.Type typeOfBirdsInMagazine;
    private bool magazineDoesCollideWithBullets;
    private FlyingObjectMagazine bulletMagazine;
    /// <summary>
    /// Passes one bullet/object pair's hit result from GgfCheckForCollisionWithBullets to the
    /// treatment method through shared state, not a return value.
    /// </summary>
    private bool bulletHitBird;
    /// <summary>
    /// Starts at 1.0 for every check, so reported distances of 1.0 or more never replace it.
    /// </summary>
    private float distanceToNextGlassBirdInMomentOfBulletImpact;
    private float reportedDistanceToCurrentlyCheckedGlassBall;
    /// <summary>
    /// Written by the custom-position spawn methods; it stays equal to numberOfBirds when the pool
    /// had no parking object.
    /// </summary>
    public int indexOfBirdToSpawn;
    public GameObject scriptHolder;
    public Main_Script_LandeVel main_script;

    /// <summary>
    /// Default z for spawns; SetSpawnZPos changes it, and the new value affects only later spawns.
    /// </summary>
    private float zPos_forSpawn=-0.03f;




    /// <summary>
    /// Must run before any other method: it finds the scene object by name, sizes all four arrays
    /// to the pool size and creates every pooled object.
    /// </summary>
    public void Init(int given_numberOfBirds,FlyingObject.Type given_typeOfBirdsInMagazine, float extentOfSpawnedObjects)
    {
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        typeOfBirdsInMagazine = given_typeOfBirdsInMagazine;
        numberOfBirds = given_numberOfBirds;
        birdsArray = new FlyingObject[numberOfBirds];
        currentRegularlyFlyingBirdsArray = new FlyingObject[numberOfBirds];
        currentCollidableBirdsArray = new FlyingObject[numberOfBirds];
        currentNonParkingBirdsArray = new FlyingObject[numberOfBirds];
        InitAllBirdsInMagazine(extentOfSpawnedObjects);
    }

    /// <summary>
    /// Positions are applied first so that the collidable list and both collision checks use this
    /// update's positions. Parking checks run last, and their results show up in the compact lists
    /// only through the collects at the end.
    /// </summary>
    public void RepositionBirds_CheckCollisions_andUpdateBirdStates(RoundCollider2D[] playerColliderArray, int numberOfPlayerColliders)
    {
        
        SetGameobjectPositions_toPrecalculatedPositions();
        CollectAllBirdsThatCanCollideWithPlayerInArray();
        CheckForCollisionsWithPlayer(playerColliderArray, numberOfPlayerColliders);
        GgfCheckForCollisionWithBullets();
        CheckIfFlightcurvesReachedTransitionPointsToOtherFlycurve();
        CheckIfNonParkingBirdsBecomeParkingOffscreenBirds();
        
        CollectAllNonParkingBirdsInArray(); //IMPORTANT: resets c.n.p.b. to current amount, meaning that anywhere the precalculations / repositionings / collisioncheck assume c.n.p.b. to be the old (from last frame) number, they will be off. Better collect at the end of all these tasks to observe the new states in following frames

        CollectAllRegularlyFlyingBirdsInArray();
    }
    /// <summary>
    /// Forces are computed from the flightcurve before they are applied, and applying them resets
    /// them to zero, so these two steps must keep this order.
    /// </summary>
    public void PrecalculateAll_localAndGlobalPositions_meaningIterateOneForceApplyStep_andGgfSpawnChildBirds()
    {
        CalculateCurrentFlightcurveForceForAllNonParkingBirds();
        PrecalculateAll_localPositionsOfNonParkingBirds_basedOnCurrentForces();
        PrecalculateAll_globalPositionsOfNonParkingBirds_meaningIterateRelPosToPlayerworld_orFollowParent();
        // Acts only for a bullet magazine during the shooting tutorial level; for any other
        // magazine it changes nothing.
        Ggf_magnifyBulletBirds_duringShootingTut();
    }
    /// <summary>
    /// If the pool is full, index equals numberOfBirds and nothing spawns. The list is recollected
    /// either way, so a new object joins the non-parking prefix at once.
    /// </summary>
    public void SpawnABirdRighthandOfScreen(float spawnHeight, Flightcurve.Type given_flightcurvetype, float massOfFlyingObject)
    {
        int indexOfParkingBird = GetIndexOfNextParkingBird();
        if(indexOfParkingBird != numberOfBirds)
        {
            birdsArray[indexOfParkingBird].ChangeState(FlyingObject.State.regularlyFlying);
            birdsArray[indexOfParkingBird].SpawnRighthandOfScreen(spawnHeight,given_flightcurvetype, massOfFlyingObject,zPos_forSpawn);
            birdsArray[indexOfParkingBird].ReinitAtSpawn();
        }
        CollectAllNonParkingBirdsInArray();
    }
    /// <summary>
    /// With ignoreSpawnCall true the whole call does nothing: no spawn, no recollect, and
    /// indexOfBirdToSpawn keeps its previous value.
    /// </summary>
    public void SpawnAtCustomPosWithInitialVelocity(Vector2 spawnPos_vector2, Flightcurve.Type given_flightcurvetype, Vector2 initialVelocity, float massOfFlyingObject,
        bool ignoreSpawnCall,bool ifWhiteBall_thenMarkAsLowValueDueToComingFromExplosion, int ifBullet_thenPassedPixelsSinceLevelstart_inMomentWhereBulletWasFired)
    {
        if (!ignoreSpawnCall)
        {
            indexOfBirdToSpawn = GetIndexOfNextParkingBird();
            if (indexOfBirdToSpawn != numberOfBirds)
            {
                birdsArray[indexOfBirdToSpawn].ChangeState(FlyingObject.State.regularlyFlying);
                birdsArray[indexOfBirdToSpawn].ReinitAtSpawn();
                birdsArray[indexOfBirdToSpawn].isMarkedAsLowValue_dueToComingFromExplosion = ifWhiteBall_thenMarkAsLowValueDueToComingFromExplosion;
                birdsArray[indexOfBirdToSpawn].ifBullet_thenPassedPixelsSinceLevelstart_inMomentWhereBulletWasFired = ifBullet_thenPassedPixelsSinceLevelstart_inMomentWhereBulletWasFired;

                birdsArray[indexOfBirdToSpawn].SpawnAtCustomPosWithInitialVelocity(spawnPos_vector2, given_flightcurvetype, initialVelocity, massOfFlyingObject, zPos_forSpawn);
            }
            CollectAllNonParkingBirdsInArray();
        }
    }
    /// <summary>
    /// Same as the custom-position spawn, but it also stores the bullet's trail index. On a hit,
    /// that index is copied to the struck object so that its trail can be frozen.
    /// </summary>
    public void SpawnBulletAtCustomPosWithInitialVelocity(UnityEngine.Vector2 spawnPos_vector2, Flightcurve.Type given_flightcurvetype, UnityEngine.Vector2 initialVelocity, float massOfFlyingObject,
        bool ignoreSpawnCall, bool ifWhiteBall_thenMarkAsLowValueDueToComingFromExplosion, int ifBullet_thenPassedPixelsSinceLevelstart_inMomentWhereBulletWasFired, int indexOfAssignedBulletTrail)
    {
        if (!ignoreSpawnCall)
        {
            indexOfBirdToSpawn = GetIndexOfNextParkingBird();
            if (indexOfBirdToSpawn != numberOfBirds)
            {
                birdsArray[indexOfBirdToSpawn].ChangeState(FlyingObject.State.regularlyFlying);
                birdsArray[indexOfBirdToSpawn].ReinitAtSpawn();
                birdsArray[indexOfBirdToSpawn].isMarkedAsLowValue_dueToComingFromExplosion = ifWhiteBall_thenMarkAsLowValueDueToComingFromExplosion;
                birdsArray[indexOfBirdToSpawn].ifBullet_thenPassedPixelsSinceLevelstart_inMomentWhereBulletWasFired = ifBullet_thenPassedPixelsSinceLevelstart_inMomentWhereBulletWasFired;
                birdsArray[indexOfBirdToSpawn].indexOfAssignedBulletTrail = indexOfAssignedBulletTrail;

                birdsArray[indexOfBirdToSpawn].SpawnAtCustomPosWithInitialVelocity(spawnPos_vector2, given_flightcurvetype, initialVelocity, massOfFlyingObject, zPos_forSpawn);
            }
            CollectAllNonParkingBirdsInArray();
        }
    }
    /// <summary>
    /// Only the friendBird, enemyBird and bullet branches add a component. Each slot passes its own
    /// index into the object's Init.
    /// </summary>
    private void InitAllBirdsInMagazine(float extentOfSpawnedObjects)
    {        
        for (int i = 0; i < numberOfBirds; i++)
        {
            if(typeOfBirdsInMagazine == FlyingObject.Type.friendBird)
            {birdsArray[i] = scriptHolder.AddComponent<FriendBird>();            }
            if (typeOfBirdsInMagazine == FlyingObject.Type.enemyBird)
            { birdsArray[i] = scriptHolder.AddComponent<EnemyBird>(); }
            if (typeOfBirdsInMagazine == FlyingObject.Type.bullet)
            { birdsArray[i] = scriptHolder.AddComponent<Bullet>(); }
            if (typeOfBirdsInMagazine == FlyingObject.Type.powerup)
            {
            }
            birdsArray[i].Init(extentOfSpawnedObjects,i);

        }
            
    }

    /// <summary>
    /// Linear search for the lowest-index parking object; example: states [flying, parking,
    /// parking] returns 1, and all flying returns numberOfBirds.
    /// </summary>
    private int GetIndexOfNextParkingBird()
    {
        int indexOfParkingBird = numberOfBirds;

        for(int i =0;i<numberOfBirds;i++)
        {
            if(birdsArray[i].state == FlyingObject.State.parkingOffscreen)
            {
                indexOfParkingBird = i;
                // Setting i to numberOfBirds ends the loop, so the first match wins.
                i = numberOfBirds;
            }
            
        }

        return indexOfParkingBird;
    }
    private void CollectAllRegularlyFlyingBirdsInArray() //resubmits all those birds that are in flying, so the array is filled from index 0 to currentNum-1
    {
        currentNumberOfRegularlyFlyingBirds = 0;
        for (int i = 0; i < numberOfBirds; i++)
        {
            if (birdsArray[i].state == FlyingObject.State.regularlyFlying)
            {
                currentRegularlyFlyingBirdsArray[currentNumberOfRegularlyFlyingBirds] = birdsArray[i];
                
                currentNumberOfRegularlyFlyingBirds += 1;
            }
        }
    }
    private void CollectAllNonParkingBirdsInArray() //condenses all Nonparking birds together starting from array index 0. Needed because for arbitrarily selected current levelfunctions spawn objects unregulary all over the line
    {
        currentNumberOfNonParkingBirds = 0;
        for (int i = 0; i < numberOfBirds; i++)
        {
            if (birdsArray[i].state != FlyingObject.State.parkingOffscreen) 
            {
                currentNonParkingBirdsArray[currentNumberOfNonParkingBirds] = birdsArray[i];
                
                currentNumberOfNonParkingBirds += 1;
            }
        }
    }
    private void CalculateCurrentFlightcurveForceForAllNonParkingBirds() //imediatatly before precalculating the new position(s) of the fly curves this resolves their plugged flightcurve into a force for the precalculations
    {
        for (int i = 0; i < currentNumberOfNonParkingBirds; i++)
        {
            currentNonParkingBirdsArray[i].CalculateCurrentForceFromFlightcurve();
        }
    }
    private void PrecalculateAll_localPositionsOfNonParkingBirds_basedOnCurrentForces() //based on the last computed forces the precalculated local positions are updated and the forces are reset
    {
        for (int i = 0;i< currentNumberOfNonParkingBirds; i++)
        {
            currentNonParkingBirdsArray[i].ApplyCurrentForceIterationsTo_updatePrecalculatedLocalPos_andResetForcesToZero();
        }
    }
    /// <summary>
    /// Only x changes: each non-parking object's global x gets main_script.eightPixelsTowardsLeft
    /// added once per call, and y is left as it was.
    /// </summary>
    private void PrecalculateAll_globalPositionsOfNonParkingBirds_meaningIterateRelPosToPlayerworld_orFollowParent()
    {
        for (int i = 0; i < currentNumberOfNonParkingBirds; i++)
        {
             currentNonParkingBirdsArray[i].precalculatedGlobalPos.x = currentNonParkingBirdsArray[i].precalculatedGlobalPos.x + main_script.eightPixelsTowardsLeft;
        }
    }

    /// <summary>
    /// Objects that park here still sit in the non-parking prefix until
    /// CollectAllNonParkingBirdsInArray runs at the end of the reposition method.
    /// </summary>
    private void CheckIfNonParkingBirdsBecomeParkingOffscreenBirds()
    {
        for (int i = 0; i < currentNumberOfNonParkingBirds; i++)
        {
            currentNonParkingBirdsArray[i].CheckIfBirdBecomesParkingOffscreenBird();
        }
    }

    /// <summary>
    /// Central position is global plus local; example: global (5, 1) and local (0.2, -0.3) give
    /// (5.2, 0.7).
    /// </summary>
    private void SetGameobjectPositions_toPrecalculatedPositions()
    {
        for (int i = 0; i < currentNumberOfNonParkingBirds; i++)
        {
            currentNonParkingBirdsArray[i].SetCentralPos(currentNonParkingBirdsArray[i].GetPrecalculatedGlobalPos() + currentNonParkingBirdsArray[i].GetPrecalculatedLocalPos());
        }
    }
    /// <summary>
    /// Scans the whole pool rather than the non-parking list, and an object needs both the
    /// on-screen flag and the regularlyFlying state.
    /// </summary>
    private void CollectAllBirdsThatCanCollideWithPlayerInArray() //only uses onscreen birds
    {
        currentNumberOfCollidableBirds = 0;
        for (int i = 0; i < numberOfBirds; i++)
        {
            if (birdsArray[i].posIsOnScreenMeaningBirdIsCollidable && birdsArray[i].state == FlyingObject.State.regularlyFlying) //isonscreen means the posisionated birdhit is currently within the draw area
            {
                currentCollidableBirdsArray[currentNumberOfCollidableBirds] = birdsArray[i];
                currentNumberOfCollidableBirds += 1;
            }
        }

    }   
    /// <summary>
    /// Only objects in the collidable prefix are tested, so off-screen or non-flying objects never
    /// hit the player.
    /// </summary>
    private void CheckForCollisionsWithPlayer(RoundCollider2D[] playerColliderArray, int numberOfPlayerColliders)
    {
        for (int i=0;i< currentNumberOfCollidableBirds;i++)
        {
            currentCollidableBirdsArray[i].CheckForCollissionWithPlayer(playerColliderArray, numberOfPlayerColliders);
        }
    }

    /// <summary>
    /// One-way link: call it on the magazine whose objects get hit, passing the bullet magazine;
    /// afterwards GgfCheckForCollisionWithBullets runs on every reposition.
    /// </summary>
    public void SetMagazineCollidableWithBullets(FlyingObjectMagazine given_bulletMagazine)
    {
        bulletMagazine = given_bulletMagazine;
        magazineDoesCollideWithBullets = true;
    }
    /// <summary>
    /// Tests every collidable object against every non-parking bullet, so the work grows with the
    /// product of the two counts. The bullet is identified by its index j in the bullet magazine's
    /// compact list.
    /// </summary>
    private void GgfCheckForCollisionWithBullets()
    {
        if(magazineDoesCollideWithBullets)
        {
            for (int i = 0; i < currentNumberOfCollidableBirds; i++)
            {
                for (int j = 0; j < bulletMagazine.currentNumberOfNonParkingBirds; j++)
                {
                    // Reset for each pair so that the treatment call sees only this pair's result.
                    bulletHitBird = false;
                    bulletHitBird=currentCollidableBirdsArray[i].CheckForCollissionWithBullet(bulletMagazine.currentNonParkingBirdsArray[j].GetCurrentCentralPos_asVector2(), bulletMagazine.currentNonParkingBirdsArray[j].GetCurrentColliderRadius(),j);
                    // Called for every pair; it acts only when this pair reported a hit.
                    GgfTreatBulletAfterCollision_andCheckWhiteBallsForGlassBallCollisionForScoreReporting(j, i);

                }
            }
        }
    }

    /// <summary>
    /// While the static FriendBird flag is set, hits are not acted on: the bullet keeps flying and
    /// nothing is copied.
    /// </summary>
    private void GgfTreatBulletAfterCollision_andCheckWhiteBallsForGlassBallCollisionForScoreReporting(int given_bullet_index, int given_whiteBallIndex)
    {
        if(bulletHitBird == true && !FriendBird.dontExplodeWhiteBalls_andDontSetBirdOffscreen_becauseWhiteBallExplosionExplanationScreenAppears)
        {
            bulletMagazine.currentNonParkingBirdsArray[given_bullet_index].bulletFliesOnScreenAfterShot=false;
            // The bullet stays in the bullet magazine's compact list until that magazine
            // recollects, so later pairs in this same loop still test against it.
            bulletMagazine.currentNonParkingBirdsArray[given_bullet_index].SetFlyingObjectToParkingOffscreen();
            // Fire-time and trail index move from the bullet to the struck object, so scoring and
            // the trail freeze use the bullet's values.
            currentCollidableBirdsArray[given_whiteBallIndex].ifBullet_thenPassedPixelsSinceLevelstart_inMomentWhereBulletWasFired = bulletMagazine.currentNonParkingBirdsArray[given_bullet_index].ifBullet_thenPassedPixelsSinceLevelstart_inMomentWhereBulletWasFired;
            currentCollidableBirdsArray[given_whiteBallIndex].indexOfAssignedBulletTrail = bulletMagazine.currentNonParkingBirdsArray[given_bullet_index].indexOfAssignedBulletTrail;
            CheckWhiteBallForDistancesToGlassBalls_forScoreReporting(given_whiteBallIndex);


        }
    }
    /// <summary>
    /// Only enemyBird and friendBird magazines act here; for a bullet magazine the method does
    /// nothing.
    /// </summary>
    private void CheckWhiteBallForDistancesToGlassBalls_forScoreReporting(int whiteBallIndex_toCheckForCollision)
    {
        if(typeOfBirdsInMagazine == FlyingObject.Type.enemyBird)
        {
            // The loop keeps the smallest reported distance to any collidable friend bird;
            // example: reports 0.6 and 0.3 give 0.3, and with no collidable friend birds 1.0 is
            // reported.
            distanceToNextGlassBirdInMomentOfBulletImpact = 1.0f;
            for (int j = 0; j <main_script.stage.friendBirdMagazine.currentNumberOfCollidableBirds; j++)
            {
                reportedDistanceToCurrentlyCheckedGlassBall = currentCollidableBirdsArray[whiteBallIndex_toCheckForCollision].CheckForCollisionWithGlassBallsAndGetDistanceToIt_forScoreReporting(main_script.stage.friendBirdMagazine.currentCollidableBirdsArray[j].GetCurrentCentralPos_asVector2(), main_script.stage.friendBirdMagazine.currentCollidableBirdsArray[j].GetCurrentColliderRadius());
                if (reportedDistanceToCurrentlyCheckedGlassBall < distanceToNextGlassBirdInMomentOfBulletImpact)
                {
                    distanceToNextGlassBirdInMomentOfBulletImpact = reportedDistanceToCurrentlyCheckedGlassBall;
                }
            }
            // The trail is frozen before the score is reported, using the trail index copied from
            // the bullet.
            main_script.stage.cloudtrailMesh.FreezeSpearheadOfBulletTrail(currentCollidableBirdsArray[whiteBallIndex_toCheckForCollision].indexOfAssignedBulletTrail);
            currentCollidableBirdsArray[whiteBallIndex_toCheckForCollision].ReportScoreChange_inCaseOfWhiteBallAbschuss(distanceToNextGlassBirdInMomentOfBulletImpact);

        }
        // Friend birds only get their trail frozen; they report no score change here.
        if(typeOfBirdsInMagazine == FlyingObject.Type.friendBird)
        {
            main_script.stage.cloudtrailMesh.FreezeSpearheadOfBulletTrail(currentCollidableBirdsArray[whiteBallIndex_toCheckForCollision].indexOfAssignedBulletTrail);
        }
    }

    /// <summary>
    /// Parks the whole pool, but the compact lists and counts stay unchanged until the next
    /// collect.
    /// </summary>
    public void SetAllFlyingObjectsToParkingPos()
    {
        for (int i = 0; i < numberOfBirds; i++)
        {
            birdsArray[i].SetFlyingObjectToParkingOffscreen();
        }
    }

    private void CheckIfFlightcurvesReachedTransitionPointsToOtherFlycurve()
    {
        for (int i = 0; i < currentNumberOfNonParkingBirds; i++)
        {
            currentNonParkingBirdsArray[i].CheckIfFlightcurvesReachedTransitionPointsToOtherFlycurve();
        }
    }

    public void SetSpawnZPos(float newZPosForAllUpcomingSpawns)
    {
        zPos_forSpawn = newZPosForAllUpcomingSpawns;
    }

    /// <summary>
    /// Indexes the pool slot directly, not a compact list; valid indices are 0 to numberOfBirds -
    /// 1.
    /// </summary>
    public Vector2 Get_posOfOneObject_vector2(int indexOfConcernedObject)
    {
        return birdsArray[indexOfConcernedObject].Get_currentPosOfBullet_asVector2();
    }

    /// <summary>
    /// All four conditions must hold: bullet magazine, endless flow mode off, tutorial not
    /// finished, and the current level is the shooting tutorial level.
    /// </summary>
    private void Ggf_magnifyBulletBirds_duringShootingTut()
    {
        if(
            (typeOfBirdsInMagazine == FlyingObject.Type.bullet) &&
            (!main_script.endlessFlowModeIsActive) && (!Level_shootingTutorial.shootingSlowdownTutorialIsCompletelyFinished)   &&
            (main_script.stage.levels.Get_currentLevel().levelpackIndependentLevelIndex == Level_shootingTutorial.levelpackIndependent_levelIndexOfShootingTutLevel)
            )
        {
            // Uses the non-parking count from the last collect, so only bullets listed then are
            // magnified.
            for (int i = 0; i < currentNumberOfNonParkingBirds; i++)
            {
                currentNonParkingBirdsArray[i].MagnifyBulletByOneStep_duringShootTut();
            }
        }
    }
}
