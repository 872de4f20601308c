/*
 * Keeps a stack of follower birds spread across a swarm behind the player bird, following the
 * vertical trail values that main_script stores per horizontal pixel, with a slowly shifting
 * murmuration distortion on top. Init creates one BirdSwallow per slot and draws fixed random slot
 * positions: an x fraction across the swarm and a y offset from the trail. On each positioning
 * pass, SetBirdPositions_forwardDirections_andSchieflagen_forAllActiveBirds turns those slots into
 * world positions, directions and tilts.
 * ReportToFlappingAndZoomingBirdMovement_thatGameHasProceededOneHorizXPixel is called once per
 * horizontal pixel the game advances, and it is the clock for the flapping and zoom animations.
 * ActivateNextBird and DeactivateOneBird add and remove birds at the end of the active range,
 * taking sprite and spark quads from the stage's quad magazine meshes. A separate zoom animation,
 * run only in the shooting tutorial level, flies tutorial birds to the player and fires a shot as
 * each one arrives.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Nothing here runs on Unity callbacks of its own. Init must be called before anything else,
/// because every array and every BirdSwallow is created there.
/// </summary>
public class FollowerBirdsMagazine : MonoBehaviour
{
    //gameobjects
    public GameObject scriptHolder;
    public Main_Script_LandeVel main_script;

    //values
    //values-loaded
    float int_to_float_1multiplier;
    /// <summary>
    /// Where birds are put while inactive or deactivated, or while hidden because their flapping
    /// sprite is drawn in their place.
    /// </summary>
    Vector3 parkingPosAtMinusTen;
    /// <summary>
    /// Length passed to main_script.LoopArrayIndex when a pixel index behind the current one is
    /// wrapped into the trail arrays.
    /// </summary>
    int pixel_per_horizon;
    /// <summary>
    /// Converts horizontal pixel counts and trail pixel values into Unity world coordinates.
    /// </summary>
    float pixelworld_to_coordworld_multiplier;

    //values-param
    int maxNumberOfFollowerBirds;
    /// <summary>
    /// Pixels between the player and the near end of the swarm. Slot fractions spread over
    /// xPixelWidthOfSwarm_includingGapToPlayerbird minus this value.
    /// </summary>
    private int xPixelGapBetweenSwarmAndPlayerbird = 50;
    /// <summary>
    /// Lower bound of the swarm width in pixels. While the player's horizontal pixel is at or below
    /// it, the far end of the swarm lies at a negative pixel. Example: player at 300 gives width
    /// 440 and a far end at 300 - 440 = -140.
    /// </summary>
    private int xPixelsFromLeftScreenEdge_markingPointIfPlayerbirdIsLeftOfItThenTheFollowerbirdsArePushedOffscreen = 440;
    /// <summary>
    /// Flight duration in game pixels is this value times the travelled fraction times the swarm
    /// width without gap, so a larger value gives a longer flight. At 2.0 and a 550-pixel width, a
    /// full-width flight lasts 1100 pixels.
    /// </summary>
    float flappingBirdsXTravelSpeed = 2.0f; //in 1 means in one full rightwards swarm width by 1/2048*60 seconds / in 4 means in one full rightwards swarm width by 1/2048*15 seconds
    /// <summary>
    /// Second argument to the MyMath curve that sets the y acceptance threshold when slot positions
    /// are drawn in TryToFillBirdsArrayWithValidPositions.
    /// </summary>
    float steepnessOfDecayingSwarmShape = 2.0f; //larger value means steeper shape
    int numberOfFlappingBirdSpirtes = 6;
    /// <summary>
    /// The first this many accepted slots may not take an x fraction below 0.2, which is the far
    /// end of the swarm.
    /// </summary>
    int numberOfInitialBirdsThatArePreventedToSpawnToNearAtScreenborder = 3;
    /// <summary>
    /// Murmuration amplitudes ramp up linearly over this many passed horizontal pixels and then
    /// stay at full strength; see Calculate_currentMaxOffsetsDueToMurmuration.
    /// </summary>
    int numberOfPassedHorizPixelsSinceStartTill_currentMaxOffsetDueToMurmurationReachedMaximum_toHideVelocityJumps = 2000;
    float maxMaxYOffsetDueToMurmuration = 0.16f;
    /// <summary>
    /// Slots whose base y is this far or farther from the moving central line get no y murmuration,
    /// and nearer slots get proportionally more.
    /// </summary>
    float maxYReachOfYMurmuration = 0.2f;
    /// <summary>
    /// Angular factor applied to passedHorizPixelsSinceStart in the sine that moves the y
    /// murmuration's central line.
    /// </summary>
    float frequencyOf_currentYShiftMurmurationCentralHorizLine = 0.002f;
    float maxXOffset_expressedAsPercentageOfSwarmWidth_DueToMurmuratoin = -2.5f; //note: here murmuration is shifting the swarm toward the bird (otherwise it would be toward the right), negative values mean shifting to left side is allowed
    /// <summary>
    /// Horizontal reach of the x murmuration around its moving center, as a swarm-width fraction.
    /// Distances are divided by it and clamped to 1.
    /// </summary>
    float maxXReachOfXMurmuration_expressedAsPercentageOfSwarmWidth = 0.8f;
    /// <summary>
    /// Vertical reach of the x murmuration around its center, used in the same way as the
    /// horizontal reach.
    /// </summary>
    float maxYReachOfXMurmuration = 0.1f;
    /// <summary>
    /// Angular factors of the sines that move the x murmuration center horizontally and vertically.
    /// </summary>
    float frequencyOf_xShiftMurmurationCenterXPos = 0.0006f;
    float frequencyOf_xShiftMurmurationCenter_yOffsetToMainCloudTrail = 0.001f;

    //arrays
    BirdSwallow[] birdsArray;
    /// <summary>
    /// Per slot, the quad index handed out by birdSparksInSun_QuadMagazineMesh in ActivateNextBird.
    /// </summary>
    int[] indexes_ofAssignedSparks_array;
    /// <summary>
    /// Fixed per-slot x position drawn once in Init, in 0..1 of the swarm width without gap. At 0
    /// the slot lies the full width behind the player; at 1 it lies just the gap behind the player.
    /// </summary>
    float[] xPosAfterFlappingPhase_withoutMurmurationShift_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array;
    /// <summary>
    /// Per-pass murmuration shift added to the fixed x fraction. The sum can leave 0..1.
    /// </summary>
    float[] xPosOffsetDueToMurmuration_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array;
    /// <summary>
    /// Set once in ActivateNextBird as the start fraction minus the end fraction at that moment. It
    /// is not updated when murmuration changes later.
    /// </summary>
    float[] xDistanceFromFlappingEndPos_toFlappingStartPos_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array;
    /// <summary>
    /// Start fraction of the bird being activated. It exceeds 1 when the cage was less than the gap
    /// behind the player, and it is negative when the cage was more than the swarm width behind.
    /// </summary>
    float xPosAtStartOfFlapping_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird; //can be negative

    /// <summary>
    /// Fixed per-slot y offset from the trail in world units: drawn in 0..1, some entries negated,
    /// then scaled by half the screen height.
    /// </summary>
    float[] yOffsetFromPlayerBirdTrail_withoutMurmurationShift_array; //can be negative
    float[] additionalYOffsetFromPlayerBirdTrail_dueToMurmuration_array; //can be negative

    /// <summary>
    /// Slots 0 to this count minus one are active. Birds are activated and deactivated only at the
    /// end, so the active range stays contiguous.
    /// </summary>
    private int numberOfActiveBirds;
    /// <summary>
    /// Slot position each active bird is drawn at when not flapping, recomputed on every
    /// positioning pass.
    /// </summary>
    Vector3[] currentFollowerBirdPosForNonFlappingState_array; //3f coords in Unity world
    Vector3[] currentBirdsForwardDirections_array; //3f coords in Unity world
    /// <summary>
    /// Tilt value per slot. It is non-negative after the absolute-value step in the positioning
    /// loop.
    /// </summary>
    float[] schieflagen_array;

    float zPos;
    float birdSizes_relToPlayerBird;

    /// <summary>
    /// Scratch value: pixels a slot lies behind the player, capped at 2047 before it is used as a
    /// trail lookup offset.
    /// </summary>
    int currentXPixelsBehindPlayerBird;
    /// <summary>
    /// The larger of the player's horizontal pixel and 440. ActivateNextBird also reads it, so it
    /// uses the width from the latest positioning pass, which is 0 before the first pass.
    /// </summary>
    int xPixelWidthOfSwarm_includingGapToPlayerbird; //includes the gap to the playerbird

    /// <summary>
    /// Cage position at release minus the player position, in world units.
    /// </summary>
    Vector2[] spawnPosOfFlappingBird_localToPlayerBird_array;
    /// <summary>
    /// Per slot, chooses whether the spark follows the flapping bird directly or is given the
    /// flight progress as a size modifier.
    /// </summary>
    bool[] trueMeansSparkSpawnsImmediately_falseMeansSparkFadesIn;
    int xPixelsBehindPlayerBird_inMomentOfFlappingStart;
    int[] durationOfFlappingPhase_expressedAsHorizXPixelsTheGameProceeds_array;
    /// <summary>
    /// Counted up by ReportToFlappingAndZoomingBirdMovement_thatGameHasProceededOneHorizXPixel
    /// while a slot flaps, and reset to 0 on activation.
    /// </summary>
    int[] horizXPixelsTheGameProceededSinceFlappingStart;
    /// <summary>
    /// Scratch value shared between the positioning loop and GgfSetFlappingBirdPos: the current
    /// slot's x fraction including murmuration. It must be set for slot i before
    /// GgfSetFlappingBirdPos(i) runs.
    /// </summary>
    float xPosAfterFlappingPhase_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird;
    float yOffsetFromPlayerBirdTrail;

    //murmuration//note: similar to flappingbirds murmuration uses internal world space distances and not Unity world space values
    float yDistanceTo_currentYShiftMurmurationCentralHorizLine_inPercentOf_maxYReachOfYMurmuration;
    /// <summary>
    /// Scratch values for the two murmuration calculations. They are overwritten for every slot and
    /// carry nothing between calls.
    /// </summary>
    float currentYShiftMurmurationCentralHorizLine;
    float xDistanceTo_xShiftMurmurationCenter_inPercentOf_maxXReachOfXMurmuration_expressedAsPercentageOfSwarmWidth;
    float yDistanceTo_xShiftMurmurationCenter_inPercentOf_maxYReachOfXMurmuration;
    float xShiftMurmurationCenterXPos_asPercentageOfSwarmWidth;
    float xShiftMurmurationCenter_yOffsetToMainCloudTrail;
    /// <summary>
    /// The smaller of the slot's x fraction and one minus it, so it is 0 at both swarm ends and 0.5
    /// in the middle. It scales the x murmuration down toward the ends.
    /// </summary>
    float xShiftByMurmurationReducer_toPreventUnnaturalSwarmShape_andUnusedOffscreenBirds;

    //internal values/parameters
    bool[] isInFlappingPhase_array;
    /// <summary>
    /// World position of each slot's flapping sprite while its flight runs. A flight runs from
    /// ActivateNextBird until its linear progress reaches 1 or the bird is deactivated.
    /// </summary>
    Vector3[] posDuringFlappingPhase;

    int[] currentXPixels_theFlappingBirdIsBehindPlayerBird_array;
    float currentXPosOfFlappingBird_expressedAsCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird;
    float[] xProgressOfFlappingPhase_0to1;
    float linearProgressOfFlappingPhase_asPercentage0to1;
    /// <summary>
    /// Per slot, the sprite index from additionalFlappingBirdsInsideGlassBalls. It addresses a quad
    /// in flyingObjects_quadMagazineMesh.
    /// </summary>
    int[] indexOfAssignedFlappingBirdSprite_array;
    /// <summary>
    /// Scratch value set in the positioning loop before GgfSetFlappingBirdPos(i), which uses it as
    /// the y the flight lands on.
    /// </summary>
    float currentFollowerBirdYPosForNonFlappingState;
    /// <summary>
    /// Set in ActivateNextBird so that at progress 0 the flapping y equals the cage y at release.
    /// </summary>
    float[] yDistance_fromFlappingEndPos_toFlappingStartPos;
    bool birdsXPosIsToNearAtLeftScreenborder_toPreventSpawningTheInitialBirdsThere;
    float currentYOffsetOfMainCloudTrail_fromPlayerBird_to_nextSpawnedFollowerBirdsFinalPos;
    /// <summary>
    /// Murmuration amplitudes after the start-up ramp, refreshed by
    /// Calculate_currentMaxOffsetsDueToMurmuration.
    /// </summary>
    float currentMaxYOffsetDueToMurmuration;
    float currentMaxXOffset_expressedAsPercentageOfSwarmWidth_DueToMurmuratoin;
    float murmurationStrengthEmergingProgress_0to1;

    //zoom animation for shooting tutorial
    int index_ofBird_thatIsUsedNext_forFollowerBirdZoomAnim;
    bool[] birds_usedForZoomBirdAnim_zoomAnimIsActive;
    int[] birds_usedForZoomBirdAnim_zoomAnimProgress_inIterations;
    float progress_0to1_ofZoomAnim;
    float progress_0to1_ofZoomAnimsTravelledDistance;
    /// <summary>
    /// Start position and full travel vector per zoomed bird, both frozen when its animation
    /// starts.
    /// </summary>
    Vector2[] posOfFollowerBird_atZoomAnimStart;
    Vector2[] vector2_fromZoomAnimStart_toZoomAnimEnd;

    /// <summary>
    /// Caches main_script values, allocates every per-slot array at the given maximum, creates one
    /// BirdSwallow per slot, then draws the fixed slot positions. The order of those steps matters:
    /// sampling yields y in 0..1, inversion makes some of them negative, and only then are all
    /// values scaled to the screen.
    /// </summary>
    public void Init(int given_maxNumberOfFollowerBirds, float given_birdSizes_relToPlayerBird, float given_zPos)
    {
        // If no object has this name, Find returns null and the GetComponent call on the next line
        // throws.
        scriptHolder = GameObject.Find("scriptHolder");

        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

        int_to_float_1multiplier = main_script.int_to_float_1multiplier;
        parkingPosAtMinusTen = Main_Script_LandeVel.parkingPosAtMinusTen;
        pixelworld_to_coordworld_multiplier = main_script.pixelworld_to_coordworld_multiplier;
        pixel_per_horizon = main_script.pixel_per_horizon;

        //params
        zPos = given_zPos;
        birdSizes_relToPlayerBird = given_birdSizes_relToPlayerBird;
        maxNumberOfFollowerBirds = given_maxNumberOfFollowerBirds;

        //arrays and arrayelements
        birdsArray = new BirdSwallow[maxNumberOfFollowerBirds];
        indexes_ofAssignedSparks_array = new int[maxNumberOfFollowerBirds];
        currentFollowerBirdPosForNonFlappingState_array = new Vector3[maxNumberOfFollowerBirds];
        currentBirdsForwardDirections_array = new Vector3[maxNumberOfFollowerBirds];
        schieflagen_array = new float[maxNumberOfFollowerBirds];

        xPosAfterFlappingPhase_withoutMurmurationShift_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array = new float[maxNumberOfFollowerBirds];
        xPosOffsetDueToMurmuration_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array = new float[maxNumberOfFollowerBirds];
        xDistanceFromFlappingEndPos_toFlappingStartPos_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array = new float[maxNumberOfFollowerBirds];
        durationOfFlappingPhase_expressedAsHorizXPixelsTheGameProceeds_array = new int[maxNumberOfFollowerBirds];
        horizXPixelsTheGameProceededSinceFlappingStart = new int[maxNumberOfFollowerBirds];

        yOffsetFromPlayerBirdTrail_withoutMurmurationShift_array = new float[maxNumberOfFollowerBirds];
        additionalYOffsetFromPlayerBirdTrail_dueToMurmuration_array = new float[maxNumberOfFollowerBirds];

        isInFlappingPhase_array = new bool[maxNumberOfFollowerBirds];
        posDuringFlappingPhase = new Vector3[maxNumberOfFollowerBirds];
        spawnPosOfFlappingBird_localToPlayerBird_array = new Vector2[maxNumberOfFollowerBirds];
        trueMeansSparkSpawnsImmediately_falseMeansSparkFadesIn = new bool[maxNumberOfFollowerBirds];
        currentXPixels_theFlappingBirdIsBehindPlayerBird_array = new int[maxNumberOfFollowerBirds];
        xProgressOfFlappingPhase_0to1 = new float[maxNumberOfFollowerBirds];
        indexOfAssignedFlappingBirdSprite_array = new int[maxNumberOfFollowerBirds];
        yDistance_fromFlappingEndPos_toFlappingStartPos = new float[maxNumberOfFollowerBirds];

        // loop makes BirdSwallows
        for (int i = 0; i < maxNumberOfFollowerBirds; i++)
        {
            birdsArray[i] = scriptHolder.AddComponent<BirdSwallow>();
            birdsArray[i].Init(main_script.stage.materials.condensCloudTrail, main_script.stage.prefabs.lowPolyFlatBird);
            birdsArray[i].SetBirdSize(birdSizes_relToPlayerBird);
        }

        TryToFillBirdsArrayWithValidPositions();
        InvertHalfOfTheYPositions();
        ScaleYPositionsToScreensize();
        // Starts every slot outside a flight, matching an active count of zero.
        Init_isInFlappingPhase_array_meaningSettingAllToFalse();

        Init_birdZoomAnim_forShootingTut();
    }


    /// <summary>
    /// sets positions, forwarddirections as well as schieflagen for all birds, also triggers mesh update for flappingbirds.
    /// If birds are flapping they are set into parking pos and the flappingbirds are displayed instead.
    /// </summary>
    public void SetBirdPositions_forwardDirections_andSchieflagen_forAllActiveBirds(BirdSwallow playerBird)
    {
        // Computed first, since every slot conversion below reads the width.
        Calculate_xPixelWidthOfSwarm_includingGapToPlayerbird();

        for (int i = 0; i < numberOfActiveBirds; i++)
        {
            // Murmuration depends on passedHorizPixelsSinceStart, so it is recomputed for every
            // active slot on every pass; the fixed base values are never changed.
            xPosOffsetDueToMurmuration_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[i] = Get_xPosOffsetDueToMurmuration_expressedAsPercentageOfSwarmWidth(i);
            additionalYOffsetFromPlayerBirdTrail_dueToMurmuration_array[i] = Get_additionalYOffsetFromPlayerBirdTrail_dueToMurmuration(i);

            xPosAfterFlappingPhase_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird = xPosAfterFlappingPhase_withoutMurmurationShift_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[i] + xPosOffsetDueToMurmuration_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[i];
            yOffsetFromPlayerBirdTrail = yOffsetFromPlayerBirdTrail_withoutMurmurationShift_array[i] + additionalYOffsetFromPlayerBirdTrail_dueToMurmuration_array[i];
            // Converts the fraction to pixels behind the player. Example: player at pixel 600
            // gives width 600 and gap 50. Fraction 0.5 gives 600 - round(0.5 * 550) = 325 pixels
            // behind, fraction 1 gives 50, and fraction 0 gives 600.
            currentXPixelsBehindPlayerBird = xPixelWidthOfSwarm_includingGapToPlayerbird - Mathf.RoundToInt(xPosAfterFlappingPhase_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird * (xPixelWidthOfSwarm_includingGapToPlayerbird - xPixelGapBetweenSwarmAndPlayerbird));
            Limit_currentXPixelsBehindPlayerBird_toPreventIndexOutOfRange();
            // The behind offset is subtracted from current_pixel_horizontal and wrapped by
            // LoopArrayIndex. The trail value found there is converted to world units and shifted
            // by the slot's y offset.
            currentFollowerBirdYPosForNonFlappingState = main_script.vert_values_pixel_array[main_script.LoopArrayIndex(main_script.current_pixel_horizontal - currentXPixelsBehindPlayerBird, pixel_per_horizon)] * pixelworld_to_coordworld_multiplier + yOffsetFromPlayerBirdTrail;
            // Runs before the flapping check below, so a flight ending on this pass clears its
            // flag in time for the bird to be drawn at its slot on the same pass. It also needs
            // the y computed just above.
            GgfSetFlappingBirdPos(i);
            // World x uses current_pixel_horizontal_ofPlayer, while the trail lookups use
            // current_pixel_horizontal.
            currentFollowerBirdPosForNonFlappingState_array[i] = new Vector3((main_script.current_pixel_horizontal_ofPlayer - currentXPixelsBehindPlayerBird) * pixelworld_to_coordworld_multiplier, currentFollowerBirdYPosForNonFlappingState, zPos);

            // A resting bird and its spark are placed at the slot. A flapping bird is parked, and
            // its sprite and spark are placed by GgfSetFlappingBirdPos instead.
            if (!isInFlappingPhase_array[i])
            {
                birdsArray[i].SetPos(currentFollowerBirdPosForNonFlappingState_array[i].x, currentFollowerBirdPosForNonFlappingState_array[i].y, currentFollowerBirdPosForNonFlappingState_array[i].z);
                main_script.stage.birdSparksInSun_QuadMagazineMesh.Set_centralPosOfOneDoubleQuad_withoutMeshUpdate(currentFollowerBirdPosForNonFlappingState_array[i], indexes_ofAssignedSparks_array[i]);
            }
            else
            {
                birdsArray[i].SetPos(parkingPosAtMinusTen.x, parkingPosAtMinusTen.y, parkingPosAtMinusTen.z);
            }

            // Uses the player's smoothed direction from the same wrapped pixel index, so each bird
            // faces the way the player faced at that point of the trail.
            currentBirdsForwardDirections_array[i] = playerBird.Get_oneOfThePassedSmoothedForwardDirections(main_script.LoopArrayIndex(main_script.current_pixel_horizontal - currentXPixelsBehindPlayerBird, pixel_per_horizon));
            birdsArray[i].Set_forwardDirection(currentBirdsForwardDirections_array[i]);



            //Schieflage
            schieflagen_array[i] = 272 * (main_script.vert_values_analog_array[main_script.LoopArrayIndex(main_script.current_pixel_horizontal - currentXPixelsBehindPlayerBird, pixel_per_horizon)] * pixelworld_to_coordworld_multiplier + yOffsetFromPlayerBirdTrail) - 76;
            // Tilt is 272 times the slot height from the analog trail values plus the slot's y
            // offset, minus 76, then made non-negative. Example: a height of 0.2 gives 54.4 - 76 =
            // -21.6, which becomes 21.6.
            if (schieflagen_array[i] < 0)
            {
                schieflagen_array[i] = -schieflagen_array[i];
            }
            birdsArray[i].Set_Schieflage(schieflagen_array[i]);
        }



        // Runs after the loop, so zoom animations override the position, size, tilt and direction
        // the loop just gave those birds.
        Ggf_update_zoomAnimBirds_posAndSize();
    }


    /// <summary>
    /// Flapping and zoom progress are counted in calls to this method, one per horizontal pixel the
    /// game advances, not in time.
    /// </summary>
    public void ReportToFlappingAndZoomingBirdMovement_thatGameHasProceededOneHorizXPixel()
    {
        for (int i = 0; i < numberOfActiveBirds; i++)
        {
            if (isInFlappingPhase_array[i]) { horizXPixelsTheGameProceededSinceFlappingStart[i]++; }
        }

        Ggf_iterate_zoomBirdAnim();
    }

    /// <summary>
    /// Turns on the next free slot, index numberOfActiveBirds, and starts its flight from the cage.
    /// It does nothing when all slots are active. The flight's x span, duration and y span are all
    /// fixed here.
    /// </summary>
    public void ActivateNextBird(Vector2 startPos_meaningCagePosInMomentOfCageOpening, bool given_trueMeansSparkSpawnsImmediately_falseMeansSparkFadesIn)
    {
        if (numberOfActiveBirds < maxNumberOfFollowerBirds)
        {
            trueMeansSparkSpawnsImmediately_falseMeansSparkFadesIn[numberOfActiveBirds] = given_trueMeansSparkSpawnsImmediately_falseMeansSparkFadesIn;
            spawnPosOfFlappingBird_localToPlayerBird_array[numberOfActiveBirds] = startPos_meaningCagePosInMomentOfCageOpening - main_script.stage.currentPlayerBirdPos_vector2; // savepos in Unity world space, local means subtracted by playerbird pos
            // Cage distance behind the player in pixels; a cage ahead of the player gives a
            // negative value.
            xPixelsBehindPlayerBird_inMomentOfFlappingStart = -Mathf.RoundToInt(spawnPosOfFlappingBird_localToPlayerBird_array[numberOfActiveBirds].x / pixelworld_to_coordworld_multiplier);
            // Inverse of the fraction-to-pixels conversion. Example: width 600, gap 50 and a cage
            // 100 pixels ahead give -100 behind, so the start fraction is 700 / 550 ≈ 1.27.
            xPosAtStartOfFlapping_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird = int_to_float_1multiplier * (xPixelWidthOfSwarm_includingGapToPlayerbird - xPixelsBehindPlayerBird_inMomentOfFlappingStart) / (int_to_float_1multiplier * (xPixelWidthOfSwarm_includingGapToPlayerbird - xPixelGapBetweenSwarmAndPlayerbird));
            xPosAfterFlappingPhase_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird = xPosAfterFlappingPhase_withoutMurmurationShift_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[numberOfActiveBirds] + Get_xPosOffsetDueToMurmuration_expressedAsPercentageOfSwarmWidth(numberOfActiveBirds);
            xDistanceFromFlappingEndPos_toFlappingStartPos_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[numberOfActiveBirds] = xPosAtStartOfFlapping_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird - xPosAfterFlappingPhase_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird;
            // Duration scales with the x span up to one full swarm width. Continuing the example
            // with an end fraction of 0.5: the span is ≈ 0.77 and the duration is round(2.0 * 0.77
            // * 550) ≈ 850 pixels. A span of 1 or more gives 1100.
            if (xDistanceFromFlappingEndPos_toFlappingStartPos_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[numberOfActiveBirds] < 1.0f)
            {
                durationOfFlappingPhase_expressedAsHorizXPixelsTheGameProceeds_array[numberOfActiveBirds] = Mathf.RoundToInt(flappingBirdsXTravelSpeed * xDistanceFromFlappingEndPos_toFlappingStartPos_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[numberOfActiveBirds] * (xPixelWidthOfSwarm_includingGapToPlayerbird - xPixelGapBetweenSwarmAndPlayerbird));
            }
            else
            {
                durationOfFlappingPhase_expressedAsHorizXPixelsTheGameProceeds_array[numberOfActiveBirds] = Mathf.RoundToInt(flappingBirdsXTravelSpeed * 1.0f * (xPixelWidthOfSwarm_includingGapToPlayerbird - xPixelGapBetweenSwarmAndPlayerbird));
            }

            currentXPixelsBehindPlayerBird = xPixelWidthOfSwarm_includingGapToPlayerbird - Mathf.RoundToInt(xPosAfterFlappingPhase_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird * (xPixelWidthOfSwarm_includingGapToPlayerbird - xPixelGapBetweenSwarmAndPlayerbird));
            Limit_currentXPixelsBehindPlayerBird_toPreventIndexOutOfRange();
            // Trail height at the slot's landing pixel, relative to the player's current y.
            currentYOffsetOfMainCloudTrail_fromPlayerBird_to_nextSpawnedFollowerBirdsFinalPos = main_script.vert_values_pixel_array[main_script.LoopArrayIndex(main_script.current_pixel_horizontal - currentXPixelsBehindPlayerBird, pixel_per_horizon)] * pixelworld_to_coordworld_multiplier - main_script.stage.currentPlayerBirdPos_vector2.y;
            // Chosen so the flight starts at the cage. At progress 0, GgfSetFlappingBirdPos adds
            // this span to the landing y (trail height plus offsets). With this moment's values,
            // the trail and offset terms cancel, leaving the player y plus the cage's local y.
            yDistance_fromFlappingEndPos_toFlappingStartPos[numberOfActiveBirds] = spawnPosOfFlappingBird_localToPlayerBird_array[numberOfActiveBirds].y - (currentYOffsetOfMainCloudTrail_fromPlayerBird_to_nextSpawnedFollowerBirdsFinalPos + yOffsetFromPlayerBirdTrail_withoutMurmurationShift_array[numberOfActiveBirds] + Get_additionalYOffsetFromPlayerBirdTrail_dueToMurmuration(numberOfActiveBirds)); //initial flappingbird vertical position is the dist from main trail intersection point to spawnpos y
            horizXPixelsTheGameProceededSinceFlappingStart[numberOfActiveBirds] = 0;
            isInFlappingPhase_array[numberOfActiveBirds] = true;
            // Sprite and spark indices are kept per slot, and DeactivateOneBird uses them to move
            // those quads offscreen.
            indexOfAssignedFlappingBirdSprite_array[numberOfActiveBirds] = main_script.stage.additionalFlappingBirdsInsideGlassBalls.Get_indexOfNextFreeFlappingBird();
            indexes_ofAssignedSparks_array[numberOfActiveBirds] = main_script.stage.birdSparksInSun_QuadMagazineMesh.Get_indexOfNextFreeQuad(true);
            numberOfActiveBirds++;
        }
    }

    /// <summary>
    /// Removes the most recently activated slot and does nothing at zero. It parks the bird and
    /// moves its sprite and spark quads offscreen whether or not the bird was still flapping.
    /// </summary>
    public void DeactivateOneBird()
    {
        if (numberOfActiveBirds > 0)
        {
            if (numberOfActiveBirds == 1)
            {
                main_script.stage.shootFingerWasLifted_sinceBulletCountTurnedZero_toPreventFastDoubleShotsInCaseOfImmediateBulletRegain = false;
            }
            birdsArray[numberOfActiveBirds - 1].SetPos(parkingPosAtMinusTen.x, parkingPosAtMinusTen.y, parkingPosAtMinusTen.z);
            main_script.stage.flyingObjects_quadMagazineMesh.Set_oneQuadOffscreen(indexOfAssignedFlappingBirdSprite_array[numberOfActiveBirds - 1]);
            main_script.stage.birdSparksInSun_QuadMagazineMesh.Set_oneDoubleQuadOffscreen(indexes_ofAssignedSparks_array[numberOfActiveBirds - 1]);
            isInFlappingPhase_array[numberOfActiveBirds - 1] = false;
            numberOfActiveBirds--;
        }
    }
    //zoom animation for shooting tutorial
    #region Zoom animation of followerbirds for shooting tutorial

    public void Start_oneZoomBirdAnim_forShootingTut()
    {
        // Zoom birds are taken from index numberOfFollowerBirdsAtSlowDownMoment - 1 downward. Once
        // the index is below 0, further calls do nothing.
        if (index_ofBird_thatIsUsedNext_forFollowerBirdZoomAnim >= 0)
        {
            birds_usedForZoomBirdAnim_zoomAnimIsActive[index_ofBird_thatIsUsedNext_forFollowerBirdZoomAnim] = true;
            birds_usedForZoomBirdAnim_zoomAnimProgress_inIterations[index_ofBird_thatIsUsedNext_forFollowerBirdZoomAnim] = 0;
            posOfFollowerBird_atZoomAnimStart[index_ofBird_thatIsUsedNext_forFollowerBirdZoomAnim] = birdsArray[index_ofBird_thatIsUsedNext_forFollowerBirdZoomAnim].Get_Pos();
            // The travel vector is frozen here, so the player's later movement does not change the
            // target.
            vector2_fromZoomAnimStart_toZoomAnimEnd[index_ofBird_thatIsUsedNext_forFollowerBirdZoomAnim] = (Vector2)main_script.stage.currentPlayerBirdPos_vector2 - posOfFollowerBird_atZoomAnimStart[index_ofBird_thatIsUsedNext_forFollowerBirdZoomAnim];
            index_ofBird_thatIsUsedNext_forFollowerBirdZoomAnim--;
        }
    }

    void Ggf_iterate_zoomBirdAnim()
    {
        // Counts only in the shooting tutorial level, outside endless flow mode, and before that
        // tutorial is completely finished. The same condition guards the update below.
        if (!main_script.endlessFlowModeIsActive && !Level_shootingTutorial.shootingSlowdownTutorialIsCompletelyFinished && main_script.stage.levels.Get_currentLevel().levelpackIndependentLevelIndex == Level_shootingTutorial.levelpackIndependent_levelIndexOfShootingTutLevel)
        {
            // Zoom arrays share indices with birdsArray, so numberOfFollowerBirdsAtSlowDownMoment
            // must not exceed maxNumberOfFollowerBirds.
            for (int i = 0; i < Level_shootingTutorial.numberOfFollowerBirdsAtSlowDownMoment; i++)
            {
                if (birds_usedForZoomBirdAnim_zoomAnimIsActive[i]) { birds_usedForZoomBirdAnim_zoomAnimProgress_inIterations[i]++; }
            }
        }
    }

    void Ggf_update_zoomAnimBirds_posAndSize()
    {
        if (!main_script.endlessFlowModeIsActive && !Level_shootingTutorial.shootingSlowdownTutorialIsCompletelyFinished && main_script.stage.levels.Get_currentLevel().levelpackIndependentLevelIndex == Level_shootingTutorial.levelpackIndependent_levelIndexOfShootingTutLevel)
        {
            for (int i = 0; i < Level_shootingTutorial.numberOfFollowerBirdsAtSlowDownMoment; i++)
            {
                if (birds_usedForZoomBirdAnim_zoomAnimIsActive[i])
                {
                    // Progress is iterations over the tutorial's duration. The travelled share
                    // then goes through a MyMath parabola, and the size adds a separate MyMath
                    // curve to the normal size.
                    progress_0to1_ofZoomAnim = MyMath.Calc_progress0to1_fromInts(birds_usedForZoomBirdAnim_zoomAnimProgress_inIterations[i], Level_shootingTutorial.duration_ofFollowerBirdZoomAnim_inIterations);
                    progress_0to1_ofZoomAnimsTravelledDistance = MyMath.Get_2degParabolicSteepeningRise(progress_0to1_ofZoomAnim);
                    // While progress is below 1, the bird is moved from its start by that share of
                    // the travel vector, held level and facing +x. At 1 or more the animation
                    // ends, the size is restored and the stage fires a shot; the position is not
                    // set here on that pass.
                    if (progress_0to1_ofZoomAnim < 1)
                    {
                        birdsArray[i].SetPos_onlyXandY(posOfFollowerBird_atZoomAnimStart[i].x + progress_0to1_ofZoomAnimsTravelledDistance * vector2_fromZoomAnimStart_toZoomAnimEnd[i].x, posOfFollowerBird_atZoomAnimStart[i].y + progress_0to1_ofZoomAnimsTravelledDistance * vector2_fromZoomAnimStart_toZoomAnimEnd[i].y);
                        birdsArray[i].SetBirdSize(birdSizes_relToPlayerBird + Level_shootingTutorial.birdZoomSize * MyMath.Get_jumpFlyCurve_via2DegParabola(progress_0to1_ofZoomAnim));
                        birdsArray[i].Set_Schieflage(0f);
                        birdsArray[i].Set_forwardDirection(new Vector3(1f, 0f, 0f));
                    }
                    else
                    {
                        birds_usedForZoomBirdAnim_zoomAnimIsActive[i] = false;
                        birdsArray[i].SetBirdSize(birdSizes_relToPlayerBird);
                        main_script.stage.Fire_shot();
                    }
                }
            }
        }
    }

    void Init_birdZoomAnim_forShootingTut()
    {
        birds_usedForZoomBirdAnim_zoomAnimIsActive = new bool[Level_shootingTutorial.numberOfFollowerBirdsAtSlowDownMoment];
        birds_usedForZoomBirdAnim_zoomAnimProgress_inIterations = new int[Level_shootingTutorial.numberOfFollowerBirdsAtSlowDownMoment];

        //zoom from startpos
        posOfFollowerBird_atZoomAnimStart = new Vector2[Level_shootingTutorial.numberOfFollowerBirdsAtSlowDownMoment];
        vector2_fromZoomAnimStart_toZoomAnimEnd = new Vector2[Level_shootingTutorial.numberOfFollowerBirdsAtSlowDownMoment];
    }


    /// <summary>
    /// Must run before the first Start_oneZoomBirdAnim_forShootingTut, since it sets the countdown
    /// start. It does not restore sizes; SetAllBirdsToDeactivatedAtParkingPos does that.
    /// </summary>
    public void Reset_birdZoomAnim_toLevelstart()
    {
        index_ofBird_thatIsUsedNext_forFollowerBirdZoomAnim = Level_shootingTutorial.numberOfFollowerBirdsAtSlowDownMoment - 1;

        for (int i = 0; i < Level_shootingTutorial.numberOfFollowerBirdsAtSlowDownMoment; i++)
        {
            birds_usedForZoomBirdAnim_zoomAnimIsActive[i] = false;
        }
    }
    #endregion
    /// <summary>
    /// Parks all slots, ends any flight and sets the active count to 0. The first
    /// numberOfFollowerBirdsAtSlowDownMoment birds also get their normal size back in case a zoom
    /// animation enlarged them.
    /// </summary>
    public void SetAllBirdsToDeactivatedAtParkingPos()
    {
        for (int i = 0; i < maxNumberOfFollowerBirds; i++)
        {
            currentFollowerBirdPosForNonFlappingState_array[i] = parkingPosAtMinusTen;
            birdsArray[i].SetPos(currentFollowerBirdPosForNonFlappingState_array[i].x, currentFollowerBirdPosForNonFlappingState_array[i].y, currentFollowerBirdPosForNonFlappingState_array[i].z);
        }
        Init_isInFlappingPhase_array_meaningSettingAllToFalse();
        numberOfActiveBirds = 0;

        for (int i = 0; i < Level_shootingTutorial.numberOfFollowerBirdsAtSlowDownMoment; i++)
        {
            birdsArray[i].SetBirdSize(birdSizes_relToPlayerBird);
        
        }
    }

    //private
    void TryToFillBirdsArrayWithValidPositions()
    {
        // Rejection sampling: a candidate (x, y) in 0..1 is written into the current slot and kept
        // only if accepted. Otherwise the same slot is overwritten on the next iteration.
        int indexOfBirdArray_wherePositionsCanBeAssigned = 0;

        for (int maxIterationCount = 100000, iterationCount = 0; iterationCount < maxIterationCount; iterationCount++)
        {
            xPosAfterFlappingPhase_withoutMurmurationShift_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[indexOfBirdArray_wherePositionsCanBeAssigned] = Random.Range(0f, 1.0f);
            yOffsetFromPlayerBirdTrail_withoutMurmurationShift_array[indexOfBirdArray_wherePositionsCanBeAssigned] = Random.Range(0.0f, 1.0f);

            // Only the first numberOfInitialBirdsThatArePreventedToSpawnToNearAtScreenborder slots
            // reject x below 0.2; later slots may use it.
            if (indexOfBirdArray_wherePositionsCanBeAssigned < numberOfInitialBirdsThatArePreventedToSpawnToNearAtScreenborder
                & xPosAfterFlappingPhase_withoutMurmurationShift_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[indexOfBirdArray_wherePositionsCanBeAssigned] < 0.2f)
            {
                birdsXPosIsToNearAtLeftScreenborder_toPreventSpawningTheInitialBirdsThere = true;
            }
            else
            {
                birdsXPosIsToNearAtLeftScreenborder_toPreventSpawningTheInitialBirdsThere = false;
            }

            // Accepted when y is below the MyMath curve value at x with
            // steepnessOfDecayingSwarmShape, so the allowed y range depends on where along the
            // swarm the slot sits.
            if (yOffsetFromPlayerBirdTrail_withoutMurmurationShift_array[indexOfBirdArray_wherePositionsCanBeAssigned] < MyMath.GetInverseDecay_startingAt_x0_y1_crossing_x1_y0(xPosAfterFlappingPhase_withoutMurmurationShift_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[indexOfBirdArray_wherePositionsCanBeAssigned], steepnessOfDecayingSwarmShape) & !birdsXPosIsToNearAtLeftScreenborder_toPreventSpawningTheInitialBirdsThere)
            {
                indexOfBirdArray_wherePositionsCanBeAssigned++;
                // Forcing the counter to the limit ends the loop; without it, the next iteration
                // would write past the last slot. If 100000 iterations pass first, the current
                // slot keeps its last rejected draw and any later slots stay 0.
                if (indexOfBirdArray_wherePositionsCanBeAssigned == maxNumberOfFollowerBirds) { iterationCount = maxIterationCount; }
            }
        }
    }
    /// <summary>
    /// Negates entries 0, 2, 4 and so on, for round(max / 2) - 1 iterations. Example: 10 slots give
    /// 4 iterations, negating 0, 2, 4 and 6. RoundToInt rounds 2.5 to 2, so 5 slots give 1
    /// iteration and negate only slot 0.
    /// </summary>
    void InvertHalfOfTheYPositions()
    {
        for (int i = 0; i < Mathf.RoundToInt(0.5f * maxNumberOfFollowerBirds) - 1; i++)
        {
            yOffsetFromPlayerBirdTrail_withoutMurmurationShift_array[2 * i] = -yOffsetFromPlayerBirdTrail_withoutMurmurationShift_array[2 * i];
        }
    }

    /// <summary>
    /// Multiplies by half of main_script.yHeight_ofScreen, turning the -1..1 offsets into world
    /// units.
    /// </summary>
    void ScaleYPositionsToScreensize()
    {
        for (int i = 0; i < maxNumberOfFollowerBirds; i++)
        {
            yOffsetFromPlayerBirdTrail_withoutMurmurationShift_array[i] = 0.5f * main_script.yHeight_ofScreen * yOffsetFromPlayerBirdTrail_withoutMurmurationShift_array[i];
        }
    }

    /// <summary>
    /// While the player is past pixel 440, the width equals the player pixel, so the far end sits
    /// at pixel 0. Nearer the left edge, the width stays 440 and the far end moves to negative
    /// pixels.
    /// </summary>
    void Calculate_xPixelWidthOfSwarm_includingGapToPlayerbird()
    {
        if (main_script.current_pixel_horizontal_ofPlayer > xPixelsFromLeftScreenEdge_markingPointIfPlayerbirdIsLeftOfItThenTheFollowerbirdsArePushedOffscreen)
        {
            xPixelWidthOfSwarm_includingGapToPlayerbird = main_script.current_pixel_horizontal_ofPlayer;
        }
        else
        {
            xPixelWidthOfSwarm_includingGapToPlayerbird = xPixelsFromLeftScreenEdge_markingPointIfPlayerbirdIsLeftOfItThenTheFollowerbirdsArePushedOffscreen;
        }
    }

    /// <summary>
    /// Each slot is shifted by a non-negative amount, up to the current maximum. The amount is
    /// larger the nearer its base y is to a sine-driven central line and the nearer its x fraction
    /// is to 0. Example at full strength 0.16 with the sine at 0: the line is at -0.208. A slot at
    /// y -0.2 and x 0.25 is 0.04 of the reach away, giving 0.16 * 0.75 * 0.96 ≈ 0.115.
    /// </summary>
    float Get_additionalYOffsetFromPlayerBirdTrail_dueToMurmuration(int i)
    {
        // Refreshes the ramped amplitudes. The x murmuration reads the amplitude left here by the
        // most recent call, since it does not refresh it itself.
        Calculate_currentMaxOffsetsDueToMurmuration();
        currentYShiftMurmurationCentralHorizLine = 0.15f * Mathf.Sin(frequencyOf_currentYShiftMurmurationCentralHorizLine * main_script.passedHorizPixelsSinceStart) - 1.3f * currentMaxYOffsetDueToMurmuration; //essentially 15 percent of screen up and down; multiplication with 'currentMaxYOffsetDueToMurmuration' limits the shift strength until the count of passed horiz pixels reaches its maximum
        yDistanceTo_currentYShiftMurmurationCentralHorizLine_inPercentOf_maxYReachOfYMurmuration = Mathf.Abs((yOffsetFromPlayerBirdTrail_withoutMurmurationShift_array[i] - currentYShiftMurmurationCentralHorizLine) / maxYReachOfYMurmuration);
        Limit_yDistanceTo_currentYShiftMurmurationCentralHorizLine_inPercentOf_maxYReachOfYMurmuration_to1();
        float additionalYOffsetFromPlayerBirdTrail_dueToMurmurationEuong = currentMaxYOffsetDueToMurmuration * (1.0f - xPosAfterFlappingPhase_withoutMurmurationShift_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[i]) * (1.0f - yDistanceTo_currentYShiftMurmurationCentralHorizLine_inPercentOf_maxYReachOfYMurmuration);

        return additionalYOffsetFromPlayerBirdTrail_dueToMurmurationEuong;
    }
    void Limit_yDistanceTo_currentYShiftMurmurationCentralHorizLine_inPercentOf_maxYReachOfYMurmuration_to1()
    {
        if (yDistanceTo_currentYShiftMurmurationCentralHorizLine_inPercentOf_maxYReachOfYMurmuration > 1.0f)
        {
            yDistanceTo_currentYShiftMurmurationCentralHorizLine_inPercentOf_maxYReachOfYMurmuration = 1.0f;
        }
    }
    /// <summary>
    /// The center moves between x fractions 0 and 0.4 and y offsets ±0.035. The shift is the
    /// current x amplitude times the end reducer times two MyMath curve values (steepness 5) of the
    /// clamped x and y distances to that center.
    /// </summary>
    float Get_xPosOffsetDueToMurmuration_expressedAsPercentageOfSwarmWidth(int i)
    {
        xShiftMurmurationCenterXPos_asPercentageOfSwarmWidth = 0.2f + 0.2f * Mathf.Sin(frequencyOf_xShiftMurmurationCenterXPos * main_script.passedHorizPixelsSinceStart); //'0.2f + ...' shifts the murmuration center to the right
        xShiftMurmurationCenter_yOffsetToMainCloudTrail = 0.035f * Mathf.Sin(frequencyOf_xShiftMurmurationCenter_yOffsetToMainCloudTrail * main_script.passedHorizPixelsSinceStart); //essentially local yShift
        xDistanceTo_xShiftMurmurationCenter_inPercentOf_maxXReachOfXMurmuration_expressedAsPercentageOfSwarmWidth = Mathf.Abs((xPosAfterFlappingPhase_withoutMurmurationShift_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[i] - xShiftMurmurationCenterXPos_asPercentageOfSwarmWidth) / maxXReachOfXMurmuration_expressedAsPercentageOfSwarmWidth);
        Limit_xDistanceTo_xShiftMurmurationCenter_inPercentOf_maxXReachOfXMurmuration_expressedAsPercentageOfSwarmWidth();
        yDistanceTo_xShiftMurmurationCenter_inPercentOf_maxYReachOfXMurmuration = Mathf.Abs((yOffsetFromPlayerBirdTrail_withoutMurmurationShift_array[i] - xShiftMurmurationCenter_yOffsetToMainCloudTrail) / maxYReachOfXMurmuration);
        Limit_yDistanceTo_xShiftMurmurationCenter_inPercentOf_maxYReachOfXMurmuration();

        Calculate_xShiftByMurmurationReducer_toPreventUnnaturalSwarmShape_andUnusedOffscreenBirds(i);
        float Get_xPosOffsetDueToMurmuration_expressedAsPercentageOfSwarmWidthEuong = xShiftByMurmurationReducer_toPreventUnnaturalSwarmShape_andUnusedOffscreenBirds * currentMaxXOffset_expressedAsPercentageOfSwarmWidth_DueToMurmuratoin * MyMath.GetInverseDecay_startingAt_x0_y1_crossing_x1_y0(xDistanceTo_xShiftMurmurationCenter_inPercentOf_maxXReachOfXMurmuration_expressedAsPercentageOfSwarmWidth, 5.0f) * MyMath.GetInverseDecay_startingAt_x0_y1_crossing_x1_y0(yDistanceTo_xShiftMurmurationCenter_inPercentOf_maxYReachOfXMurmuration, 5.0f);
        return Get_xPosOffsetDueToMurmuration_expressedAsPercentageOfSwarmWidthEuong;
    }
    void Limit_xDistanceTo_xShiftMurmurationCenter_inPercentOf_maxXReachOfXMurmuration_expressedAsPercentageOfSwarmWidth()
    {
        if (xDistanceTo_xShiftMurmurationCenter_inPercentOf_maxXReachOfXMurmuration_expressedAsPercentageOfSwarmWidth > 1.0f)
        {
            xDistanceTo_xShiftMurmurationCenter_inPercentOf_maxXReachOfXMurmuration_expressedAsPercentageOfSwarmWidth = 1.0f;
        }
    }
    void Limit_yDistanceTo_xShiftMurmurationCenter_inPercentOf_maxYReachOfXMurmuration()
    {
        if (yDistanceTo_xShiftMurmurationCenter_inPercentOf_maxYReachOfXMurmuration > 1.0f)
        {
            yDistanceTo_xShiftMurmurationCenter_inPercentOf_maxYReachOfXMurmuration = 1.0f;
        }
    }


    /// <summary>
    /// Example: fraction 0.3 gives 0.3, and fraction 0.8 gives 0.2.
    /// </summary>
    void Calculate_xShiftByMurmurationReducer_toPreventUnnaturalSwarmShape_andUnusedOffscreenBirds(int i)
    {
        if (xPosAfterFlappingPhase_withoutMurmurationShift_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[i] < 0.5f)
        {
            xShiftByMurmurationReducer_toPreventUnnaturalSwarmShape_andUnusedOffscreenBirds = xPosAfterFlappingPhase_withoutMurmurationShift_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[i];
        }
        else
        {
            xShiftByMurmurationReducer_toPreventUnnaturalSwarmShape_andUnusedOffscreenBirds = 1 - xPosAfterFlappingPhase_withoutMurmurationShift_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[i];
        }
    }

    /// <summary>
    /// reduces currentXPixelsBehindPlayerBird to 2047 if to high to avoid index out of bound Exceptions
    /// </summary>
    void Limit_currentXPixelsBehindPlayerBird_toPreventIndexOutOfRange()
    {
        if (currentXPixelsBehindPlayerBird > 2047)
        {
            currentXPixelsBehindPlayerBird = 2047;
        }
    }

    void Init_isInFlappingPhase_array_meaningSettingAllToFalse()
    {
        for (int i = 0; i < maxNumberOfFollowerBirds; i++)
        {
            isInFlappingPhase_array[i] = false;
        }
    }

    /// <summary>
    /// For a flapping slot, x eases along the MyMath sine rise from the start fraction to the
    /// current end fraction, while y moves linearly from landing y plus the stored span to landing
    /// y. The end fraction includes this pass's murmuration, so the landing spot can drift during
    /// the flight while both spans stay fixed.
    /// </summary>
    void GgfSetFlappingBirdPos(int i)
    {
        if (isInFlappingPhase_array[i])
        {
            // Example: 425 of 850 pixels gives 0.5, so y has covered half its span.
            linearProgressOfFlappingPhase_asPercentage0to1 = int_to_float_1multiplier * horizXPixelsTheGameProceededSinceFlappingStart[i] / (int_to_float_1multiplier * durationOfFlappingPhase_expressedAsHorizXPixelsTheGameProceeds_array[i]);
            xProgressOfFlappingPhase_0to1[i] = MyMath.Get_plateauToPlateauRise_viaSine(linearProgressOfFlappingPhase_asPercentage0to1);
            currentXPosOfFlappingBird_expressedAsCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird = xPosAfterFlappingPhase_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird + (1f - xProgressOfFlappingPhase_0to1[i]) * xDistanceFromFlappingEndPos_toFlappingStartPos_asCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird_array[i];
            currentXPixels_theFlappingBirdIsBehindPlayerBird_array[i] = xPixelWidthOfSwarm_includingGapToPlayerbird - Mathf.RoundToInt(currentXPosOfFlappingBird_expressedAsCountingFromLeftPercentageOfSwarmWidth_meaningSwarmWithoutGapToPlayerbird * (xPixelWidthOfSwarm_includingGapToPlayerbird - xPixelGapBetweenSwarmAndPlayerbird));
            posDuringFlappingPhase[i].x = (main_script.current_pixel_horizontal_ofPlayer - currentXPixels_theFlappingBirdIsBehindPlayerBird_array[i]) * pixelworld_to_coordworld_multiplier;
            posDuringFlappingPhase[i].y = currentFollowerBirdYPosForNonFlappingState + (1f - linearProgressOfFlappingPhase_asPercentage0to1) * yDistance_fromFlappingEndPos_toFlappingStartPos[i];
            posDuringFlappingPhase[i].z = zPos;
            main_script.stage.flyingObjects_quadMagazineMesh.Set_centralPosOfOneQuad(posDuringFlappingPhase[i], indexOfAssignedFlappingBirdSprite_array[i]);

            // A spark set to fade in receives the linear progress as its size modifier.
            if (trueMeansSparkSpawnsImmediately_falseMeansSparkFadesIn[i])
            {
                main_script.stage.birdSparksInSun_QuadMagazineMesh.Set_centralPosOfOneDoubleQuad_withoutMeshUpdate(posDuringFlappingPhase[i], indexes_ofAssignedSparks_array[i]);
            }
            else
            {
                main_script.stage.birdSparksInSun_QuadMagazineMesh.Set_centralPosOfOneDoubleQuad_withSizeModifier_withoutMeshUpdate(posDuringFlappingPhase[i], indexes_ofAssignedSparks_array[i], linearProgressOfFlappingPhase_asPercentage0to1);
            }

            // The flight ends once linear progress reaches 1: the flag clears and the sprite goes
            // offscreen. The caller then draws the BirdSwallow at its slot on this same pass.
            if (linearProgressOfFlappingPhase_asPercentage0to1 >= 1.0f)
            {
                isInFlappingPhase_array[i] = false;
                main_script.stage.flyingObjects_quadMagazineMesh.Set_oneQuadOffscreen(indexOfAssignedFlappingBirdSprite_array[i]);
            }
        }
    }


    /// <summary>
    /// Linear ramp over the first 2000 passed pixels. Example: 500 passed pixels give 0.25, so a y
    /// amplitude of 0.04 and an x amplitude of -0.625; from 2000 on, the full 0.16 and -2.5 apply.
    /// </summary>
    void Calculate_currentMaxOffsetsDueToMurmuration()
    {
        if (numberOfPassedHorizPixelsSinceStartTill_currentMaxOffsetDueToMurmurationReachedMaximum_toHideVelocityJumps > main_script.passedHorizPixelsSinceStart)
        {
            murmurationStrengthEmergingProgress_0to1 = int_to_float_1multiplier * main_script.passedHorizPixelsSinceStart / (int_to_float_1multiplier * numberOfPassedHorizPixelsSinceStartTill_currentMaxOffsetDueToMurmurationReachedMaximum_toHideVelocityJumps);
            currentMaxYOffsetDueToMurmuration = maxMaxYOffsetDueToMurmuration * murmurationStrengthEmergingProgress_0to1;
            currentMaxXOffset_expressedAsPercentageOfSwarmWidth_DueToMurmuratoin = maxXOffset_expressedAsPercentageOfSwarmWidth_DueToMurmuratoin * murmurationStrengthEmergingProgress_0to1;
        }
        else
        {
            currentMaxYOffsetDueToMurmuration = maxMaxYOffsetDueToMurmuration;
            currentMaxXOffset_expressedAsPercentageOfSwarmWidth_DueToMurmuratoin = maxXOffset_expressedAsPercentageOfSwarmWidth_DueToMurmuratoin;
        }
    }


    //get&sets
    public int Get_NumberOfActiveBirds()
    {
        return numberOfActiveBirds;
    }

}
