/*
 * Animates one snow spark that rides a fixed point inside a moving cloud quad and borrows a
 * display quad from the shared birdSparksInSun_QuadMagazineMesh pool while onscreen. The
 * constructor copies precomputed placement coefficients for its spark point from
 * nearScrollclouds_mesh. SpawnThisSpark takes a free quad and resets the step count,
 * IterateIfOnscreen advances it and releases the quad once the lifetime is exceeded, and in
 * between HandOverCurrentQuadArea must supply the cloud quad before Set_sparkPos places and sizes
 * the spark.
 */
using UnityEngine;
using UnityEngine.UI;

public class SparkForSnowCloud {



    public bool isOnscreen;

    /// <summary>
    /// Index of the borrowed pool quad, or the pool's no-quad value while none is held.
    /// </summary>
    int indexOfAssignedSnowSpark;
    int passedIterationsSinceSpawn;
    int lifetime_inIterationSteps;
    float maxHalfSizeOfSpark;

    int indexOfAssignedSparkPointPositions_onSnowTex;
    public bool trueMeansAssignedToLeadingQuad_falseMeansToAssisting;
    Vector2 currentSparkPos;
    Vector2 lowLeftPos_ofQuad;
    Vector2 lowLeft_toLowRightCornerOfQuad;
    Vector2 lowLeft_toTopLeftCornerOfQuad;
    Vector2 lowLeft_toTopRightPosCornerOfQuad;
    Vector2 posOf_pointOnQuadsLeftWall_whereSparkCuttingLineIsMounted;
    Vector2 posOf_pointOnQuadsRightWall_whereSparkCuttingLineIsMounted;
    float progress0to1_ofSparkAnim_asFloat;

    bool trueMeansIsInUpperTriOfQuad_falseMeansInLower;
    /// <summary>
    /// Fixed for the spark's life: p places a point along a quad side from the low-left corner, and
    /// q places the spark along a line from there parallel to the quad's diagonal.
    /// </summary>
    float progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects;
    float oneMinus_progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects;
    float progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd;

    public GameObject scriptHolder;
    public Main_Script_LandeVel main_script;



    public SparkForSnowCloud (int given_lifetime_inIterationSteps, int given_indexOfAssignedSparkPointPositions_onSnowTex, bool given_trueMeansAssignedToLeadingQuad_falseMeansToAssisting) {


        scriptHolder = GameObject.Find ("scriptHolder");
        main_script = scriptHolder.GetComponent <Main_Script_LandeVel> ();

        indexOfAssignedSnowSpark = main_script.stage.birdSparksInSun_QuadMagazineMesh.quadIndex_thatStandsForNoAssignedQuad;

        lifetime_inIterationSteps = given_lifetime_inIterationSteps;
        // Grows with lifetime: a spark living 20 steps gets 20 times the per-step factor.
        maxHalfSizeOfSpark = main_script.stage.nearScrollclouds_mesh.maxSizeOfSnowSpark_relToHisLifetime * lifetime_inIterationSteps;

        indexOfAssignedSparkPointPositions_onSnowTex = given_indexOfAssignedSparkPointPositions_onSnowTex;

        trueMeansAssignedToLeadingQuad_falseMeansToAssisting = given_trueMeansAssignedToLeadingQuad_falseMeansToAssisting;



        // The assisting quad's entries follow the leading ones in the same tables, offset by
        // numberOfSparkPointPositionsOnSnowTex.
        if (trueMeansAssignedToLeadingQuad_falseMeansToAssisting) {

            trueMeansIsInUpperTriOfQuad_falseMeansInLower = main_script.stage.nearScrollclouds_mesh.trueMeansSparkPosIsInUpperTriOfQuad_falseMeansInLower[indexOfAssignedSparkPointPositions_onSnowTex];
            progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects = main_script.stage.nearScrollclouds_mesh.progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects[indexOfAssignedSparkPointPositions_onSnowTex];
            progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd = main_script.stage.nearScrollclouds_mesh.progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd[indexOfAssignedSparkPointPositions_onSnowTex];

        } else {

            trueMeansIsInUpperTriOfQuad_falseMeansInLower = main_script.stage.nearScrollclouds_mesh.trueMeansSparkPosIsInUpperTriOfQuad_falseMeansInLower[indexOfAssignedSparkPointPositions_onSnowTex + main_script.stage.nearScrollclouds_mesh.numberOfSparkPointPositionsOnSnowTex];
            progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects = main_script.stage.nearScrollclouds_mesh.progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects[indexOfAssignedSparkPointPositions_onSnowTex + main_script.stage.nearScrollclouds_mesh.numberOfSparkPointPositionsOnSnowTex];
            progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd = main_script.stage.nearScrollclouds_mesh.progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd[indexOfAssignedSparkPointPositions_onSnowTex + main_script.stage.nearScrollclouds_mesh.numberOfSparkPointPositionsOnSnowTex];


        }

        oneMinus_progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects = 1f - progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects;



    }




    /// <summary>
    /// Unlike SetOffscreen, this clears the index without handing the quad back to the pool.
    /// </summary>
    public void Reinit () {

        isOnscreen = false;
        indexOfAssignedSnowSpark = main_script.stage.birdSparksInSun_QuadMagazineMesh.quadIndex_thatStandsForNoAssignedQuad;


    }




    public void SpawnThisSpark () {

        isOnscreen = true;
        indexOfAssignedSnowSpark = main_script.stage.birdSparksInSun_QuadMagazineMesh.Get_indexOfNextFreeSnowSpark ();
        passedIterationsSinceSpawn = 0;


    }



    public void SetOffscreen () {

        isOnscreen = false;
        // The quad is released before its index is overwritten, so the pool receives the real
        // index rather than the no-quad value.
        main_script.stage.birdSparksInSun_QuadMagazineMesh.Set_oneSnowQuadOffscreen (indexOfAssignedSnowSpark);
        indexOfAssignedSnowSpark = main_script.stage.birdSparksInSun_QuadMagazineMesh.quadIndex_thatStandsForNoAssignedQuad;


    }




    public void IterateIfOnscreen () {

        if (isOnscreen) {
            passedIterationsSinceSpawn += 1;

            // The count rises before the test, so with a lifetime of 3 the spark stays through
            // steps 1 to 3 and is released on step 4.
            if (passedIterationsSinceSpawn > lifetime_inIterationSteps) SetOffscreen ();
        }
    }





    /// <summary>
    /// Set_sparkPos reads these corner and edge vectors, so this must be called first each step.
    /// </summary>
    public void HandOverCurrentQuadArea (Vector2 given_lowLeftPos_ofQuad, Vector2 given_lowLeft_toLowRightCornerOfQuad, Vector2 given_lowLeft_toTopLeftCornerOfQuad, Vector2 given_lowLeft_toTopRightPosCornerOfQuad) {

        lowLeftPos_ofQuad = given_lowLeftPos_ofQuad;
        lowLeft_toLowRightCornerOfQuad = given_lowLeft_toLowRightCornerOfQuad;
        lowLeft_toTopLeftCornerOfQuad = given_lowLeft_toTopLeftCornerOfQuad;
        lowLeft_toTopRightPosCornerOfQuad = given_lowLeft_toTopRightPosCornerOfQuad;


    }



    public void Set_sparkPos () {

        // Upper triangle: go p along the left side, then q along the diagonal scaled by 1 − p. In
        // a unit square with p = 0.25 and q = 0.5 this gives (0, 0.25) + (1, 1) × 0.75 × 0.5 =
        // (0.375, 0.625), above the diagonal.
        if (trueMeansIsInUpperTriOfQuad_falseMeansInLower) {

            currentSparkPos = lowLeftPos_ofQuad +
                              lowLeft_toTopLeftCornerOfQuad * progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects +
                              lowLeft_toTopRightPosCornerOfQuad * oneMinus_progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects * progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd;

        } else {

            // The lower triangle mirrors this from the low-right side, so the same p and q give
            // (0.625, 0.375).
            currentSparkPos = lowLeftPos_ofQuad +
                              lowLeft_toLowRightCornerOfQuad * progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects +
                              lowLeft_toTopRightPosCornerOfQuad * oneMinus_progress0to1_alongQuadsSideLineFromLowLeftPos_whereParallelToQuadsCrossLineThroughSparkPosIntersects * progress0to1ofSparkPos_fromLeftQuadsEnd_onAParallelToQuadsCrossLine_tillRightQuadsEnd;

        }


        // Fraction of the lifetime elapsed: 5 of 20 steps gives 0.25, and the last onscreen step
        // gives 1.
        progress0to1_ofSparkAnim_asFloat = main_script.int_to_float_1multiplier * passedIterationsSinceSpawn / (main_script.int_to_float_1multiplier * lifetime_inIterationSteps);

        // The size is the max half size scaled by MyMath's bell function of that fraction over the
        // range 0 to 1.
        main_script.stage.birdSparksInSun_QuadMagazineMesh.Set_posAndSizeOfSnowSpark_withoutMeshUpdate (indexOfAssignedSnowSpark, currentSparkPos, maxHalfSizeOfSpark * MyMath.Get_SimilarShapeAsGaussBellButMadeOfSine (progress0to1_ofSparkAnim_asFloat, 0f, 1f));


    }





}
