/*
 * Builds and animates one dynamic Unity mesh for a bird's contrail: two condensation stripes that
 * run from the wingtips back to where they merge, plus a short main trail continuing to the left,
 * with index ranges reserved for bullet-trail and flap-animation geometry. The constructor sizes
 * every array, fills the triangles, normals and UV sets, hands them to a new GameObject, and maps
 * horizontal pixel columns to vertex pairs. Each frame a caller passes per-pixel height, slope and
 * half-wingspan arrays to RecalculatePlayerTrailVtexPositions, which rewrites vertex positions and
 * horizontal UVs. UpdateMesh then pushes them to the mesh. Set_XPos moves the whole object, and
 * the collision report methods raise latches that Set_XPos and the parking reset lower again.
 */
using UnityEngine;

/// <summary>
/// A plain class rather than a component: it creates its own GameObject in the constructor, and
/// nothing in it destroys that object, so each instance owns one scene object.
/// </summary>
public class CloudtrailMesh_forBuyBirdsScreen {

    /// <summary>
    /// Sizes the bullet-trail block: each trail adds numberOfVtices_perBulletTrail vertices and
    /// numberOfTrisPerBulletTrail triangles after the player stripes, in both
    /// ConstructMeshComponents and FillTrisArrayInitially.
    /// </summary>
    private int numberOfBulletTrails;

    //references
    public GameObject meshObject;
    private Mesh mesh;
    private MeshFilter meshFilter;

    //mesh technical arrays
    public Vector3[] vticesArray;
    private int[] trisArray;
    private Vector3[] normalsArray;
    /// <summary>
    /// uvArray, uv3Array and uv4Array map the same geometry into three different vertical bands of
    /// the texture. uv2Array holds a per-vertex fade factor in x and a 0/1 shore flag in y.
    /// </summary>
    public Vector2[] uvArray;
    private Vector2[] uv2Array;
    private Vector2[] uv3Array;
    public Vector2[] uv4Array;

    private int numberOfVtices;
    private int numberOfTris;

    //mesh calculation variables
    private int numberOfVtexPairsPerWingtipStripe;
    private int currentVtexPairInFirstWingtipStripe_index;
    private int currentVtexPair_zeroMarksFirstInMainTrail_index;
    /// <summary>
    /// Slot marker meaning no vertex pair sits on this pixel column. 2N+1 can never equal a real
    /// pair index, because those stay below N for the stripes and below the main-stripe pair count
    /// for the main trail.
    /// </summary>
    private int vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex;
    /// <summary>
    /// One entry per pixel column of the condensation stripe, from its left end (slot 0) up to the
    /// bird, holding either the pair index placed on that column or the sentinel. The per-frame
    /// loop walks every column but only recomputes those that carry a pair.
    /// </summary>
    private int[] vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array;
    /// <summary>
    /// Same mapping for the main trail, whose slot b lies b pixels left of the stripe's left end;
    /// its values are main-trail pair indices counted from zero.
    /// </summary>
    private int[] vtexPairIndexesZeroIsFirstOfMainTrail_assignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToLeftEndOfMainTrail_array;

    private Bounds bounds;
    private int numberOfVtexPairs_thatAreAddedForMainStripe = 1;
    /// <summary>
    /// Pixel spacing between neighbouring pairs, (span - 1)/(N - 1), so that pair 0 lands on column
    /// 0 and pair N-1 on the last column.
    /// </summary>
    private float horizPixels_perVtexPair_asFloat;
    private int horizPixelSpanOfTheCondensStripe;
    private float halfMaxStripeWidth;
    private float pixelDistance_mainCloudTrailAttachPoint_toTwoCondensTrailMeshesDontIntersectAnymorePoint_asFloat;
    private int firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight;
    /// <summary>
    /// Per-pair anchor on the trail's centre line, in mesh-local space. x is fixed at construction
    /// and y is overwritten each frame from the height array. Stripe anchors come first, and
    /// main-trail anchors follow from index N.
    /// </summary>
    private Vector3[] vtexPairMountingPointPos_array;
    private float distance_centerOfMainCloudtrail_toUpperStripeLowerShore;
    private float distance_centerOfMainCloudtrail_toUpperStripeUpperShore;
    private float distance_centerOfMainCloudtrail_toLowerStripeUpperShore;
    private float distance_centerOfMainCloudtrail_toLowerStripeLowerShore;
    private float distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe;
    private float distance_centerOfMainCloudTrail_toMainStripeUpperShore;
    private float distance_centerOfCondensstripe_toUpperShore;
    private float procentualProgress0to1_ofCurrentVtexPair_fromLeftToRightWingtipStripe;
    /// <summary>
    /// Progress along the stripe below which the two stripes overlap; it equals halfMaxStripeWidth
    /// / (halfMaxStripeWidth + halfWingspan), as worked out in
    /// Calculate_pointWhereTheTwoCondensTrailMeshesDontIntersectAnymore.
    /// </summary>
    private float procentualProgress_fromMainCloudtrailAttachPoint_toHunter_whereTheTwoCondensTrailMeshesDontIntersectAnymore;

    private float wingspan_atZeroAngled;
    private float alphaAtWingtip;//uv2 config now
    private float percentageOfCondensstripeThatsAlphaFaded;//uv2 config now
    private int mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted;
    private int nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays;
    private float distanceMultiplier_fromUpperStripeUpperShore_toUpperStripeLowerShore;
    private float distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeLowerShore;
    private float distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeUpperShore;
    //engine rel
    private float zPos;

    //bridge vars for mesh configuration process
    private int numberOfVtexesPerWingtipStripe;
    /// <summary>
    /// Offsets into vticesArray: 2N is where the lower stripe starts, and 3N is where its upper
    /// shores start.
    /// </summary>
    private int numberOfVtexesPerWingtipStripe_plus_numberOfVtexPairsPerWingtipStripe;
    private int quarterNumberOfTris_onlyForWingtipStripes;
    private int halfNumberOfTris_onlyForWingtipStripes;
    private int indexOfFirstVtexOfMainStripe;
    private int numberOfVtices_onlyForUpperAndLowerPlayerStripes_withoutPlayersUnitedMainStripe;
    private int numberOfTris_onlyForWingtipStripes;
    private int horizPixelSpanOfMainTrail;

    /// <summary>
    /// Raised by the turning-point report and cleared by the next Set_XPos call or by the parking
    /// reset.
    /// </summary>
    private bool stripePosIsRecoveringAfterCollision;
    private int indexOfVtexMarkingUpperWingtip;
    private int indexOfVtexMarkingLowerWingtip;
    private Vector2 returnedVector2;

    public bool pauseMeshCalculationDuringLeftImpuls;
    /// <summary>
    /// Vertical texture bands: most 0.75 to 1, middle 0.53515625 to 0.75, least 0.375 to
    /// 0.53515625. Each band's lower edge is the next band's upper edge, and each band has its own
    /// horizontal stretch.
    /// </summary>
    private float uv_yPos_ofUpperShore_forMostCloudTrail = 1f;
    private float uvStretchingOf_mostCloudTrail;
    private float uv_yPos_ofLowerShore_forMostCloudTrail = 0.75f;

    private float uv_yPos_ofUpperShore_forMiddleCloudTrail = 0.75f;
    private float uvStretchingOf_middleCloudTrail;
    private float uv_yPos_ofLowerShore_forMiddleCloudTrail = 0.53515625f;

    private float uv_yPos_ofUpperShore_forLeastCloudTrail = 0.53515625f;
    private float uvStretchingOf_leastCloudTrail;
    private float uv_yPos_ofLowerShore_forLeastCloudTrail = 0.375f;
    private float uv_yDistance_fromMostLower_toMostUpperShore;
    private float uv_yDistance_fromMiddleLower_toMiddleUpperShore;
    private float uv_yDistance_fromLeastLower_toLeastUpperShore;
    private int numberOfVtices_forPlayersStripes_upperLowerAndMain;
    private int indexThatMarksFirstVtexOfBulletTrails;
    /// <summary>
    /// Each bullet trail uses a fixed block of ten vertices and six triangles. The index pattern in
    /// FillTrisArrayInitially uses offsets 0 to 9 and 18 indices per trail, so these counts must
    /// change together with it.
    /// </summary>
    private int numberOfVtices_perBulletTrail = 10;
    private int numberOfTris_onlyForPlayersTrails_upperLowerAndMain;
    private int numberOfTris_forBulletTrails;
    private int numberOfTrisPerBulletTrail = 6;
    private int indexInTriArray_markingFirstVtexOfBulletTrails;
    private int numberOfVtices_forBulletTrails;
    private int indexOfFirstVtex_ofThisBulletTrail;

    //FlapBirdAnims
    private int numberOfQuads_forFlapBirdAnims;
    private int numberOfVtices_forFlapBirdAnims;
    public int indexThatMarksFirstVtexOfFlapBirdAnims;
    /// <summary>
    /// Scratch lines reused for every pair: centralLine takes the trail's local slope, and
    /// crossingLine takes the slope across it, along which the shore vertices are offset.
    /// </summary>
    private Line centralLine = new Line();
    private Line crossingLine = new Line();
    private int numberOfTris_forFlapAnims;
    private int indexInTriArray_markingFirstVtexOfFlapAnims;

    public GameObject scriptHolder;
    public Main_Script_LandeVel main_script;

    public int pixel_per_horizon;
    public float int_to_float_1multiplier;

    public float pixelworld_to_coordworld_multiplier;

    /// <summary>
    /// Scratch offsets from a pair's anchor to each shore vertex, overwritten for every pair in
    /// RecalculatePlayerTrailVtexPositions; z stays 0.
    /// </summary>
    private Vector3 upperStripeLowerShoreVtexPos_localToMountingPos = new Vector3(0, 0, 0);
    private Vector3 upperStripeUpperShoreVtexPos_localToMountingPos = new Vector3(0, 0, 0);
    private Vector3 lowerStripeLowerShoreVtexPos_localToMountingPos = new Vector3(0, 0, 0);
    private Vector3 lowerStripeUpperShoreVtexPos_localToMountingPos = new Vector3(0, 0, 0);
    private Vector3 mainTrailUpperShoreVtexPos_localToMountingPos = new Vector3(0, 0, 0);
    private Vector3 mainTrailLowerShoreVtexPos_localToMountingPos = new Vector3(0, 0, 0);
    /// <summary>
    /// Off-screen spot where the mesh object is placed when it is created and on a level reset,
    /// copied from a static on Main_Script_LandeVel.
    /// </summary>
    public Vector3 parkingPosAtMinusTen;

    /// <summary>
    /// The first argument is the scene-wide pair count, scaled to this stripe's share of the
    /// horizon. Example: 40 scene pairs, pixel_per_horizon 400 and a 100-pixel stripe give N =
    /// round(40 * 100/400) = 10. That yields a sentinel of 21, a spacing of 99/9 = 11 pixels and a
    /// main-trail span of round(2 * 11) = 22 pixels. N must be at least two, because the spacing
    /// divides by N - 1.
    /// </summary>
    public CloudtrailMesh_forBuyBirdsScreen(int numberOfVtexPairsPerWingtipStripeThatTheScenesFullHorizontalMeshlineHas_undoubledForScreensideTransition, int given_horizPixelSpanOfTheCondensStripe, float given_wingspan_atZeroAngled, float given_maxStripeWidth, float given_alphaAtWingtip, float given_percentageOfCondensstripeThatsAlphaFaded, Material material, float given_zPos) {

        //references
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

        // These are value copies taken once, so later changes to them on main_script do not reach
        // this instance.
        pixel_per_horizon = main_script.pixel_per_horizon;
        int_to_float_1multiplier = main_script.int_to_float_1multiplier;

        pixelworld_to_coordworld_multiplier = main_script.pixelworld_to_coordworld_multiplier;
        parkingPosAtMinusTen = Main_Script_LandeVel.parkingPosAtMinusTen;

        uvStretchingOf_mostCloudTrail = 0.5f * pixel_per_horizon * 1.5f;//so 1.5 times long as level textures, an ok for the world siz of the meshes after all little artificial alterations in direction and speed and so on
        // The most band's stretch is pixel_per_horizon, the middle band's is 0.45 of that and the
        // least band's 0.1, so the least band repeats ten times as often as the most band along
        // the trail.
        uvStretchingOf_mostCloudTrail = 0.5f * pixel_per_horizon * 2f;
        uvStretchingOf_middleCloudTrail = 0.5f * pixel_per_horizon * 0.9f;
        uvStretchingOf_leastCloudTrail = 0.5f * pixel_per_horizon * 0.2f;

        horizPixelSpanOfTheCondensStripe = given_horizPixelSpanOfTheCondensStripe;

        // int_to_float_1multiplier appears on both sides of the division and cancels. The result
        // is the scene pair count times the share of the horizon this stripe covers, rounded to a
        // whole count.
        numberOfVtexPairsPerWingtipStripe = Mathf.RoundToInt(numberOfVtexPairsPerWingtipStripeThatTheScenesFullHorizontalMeshlineHas_undoubledForScreensideTransition * (int_to_float_1multiplier * horizPixelSpanOfTheCondensStripe / (int_to_float_1multiplier * pixel_per_horizon)));
        vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex = numberOfVtexPairsPerWingtipStripe * 2 + 1;
        vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array = new int[horizPixelSpanOfTheCondensStripe];
        horizPixels_perVtexPair_asFloat = int_to_float_1multiplier * (horizPixelSpanOfTheCondensStripe - 1) / (int_to_float_1multiplier * (numberOfVtexPairsPerWingtipStripe - 1));

        wingspan_atZeroAngled = given_wingspan_atZeroAngled;
        halfMaxStripeWidth = 0.5f * given_maxStripeWidth;
        alphaAtWingtip = given_alphaAtWingtip;
        percentageOfCondensstripeThatsAlphaFaded = given_percentageOfCondensstripeThatsAlphaFaded;

        zPos = given_zPos;//engine rel

        // The main-trail span reaches one spacing beyond its last pair, so that pair's slot,
        // round(pairCount * spacing), stays inside the array. With one main pair and spacing 11
        // that is 22 slots, holding the pair at slot 11.
        horizPixelSpanOfMainTrail = Mathf.RoundToInt((numberOfVtexPairs_thatAreAddedForMainStripe + 1) * horizPixels_perVtexPair_asFloat);
        vtexPairIndexesZeroIsFirstOfMainTrail_assignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToLeftEndOfMainTrail_array = new int[horizPixelSpanOfMainTrail];

        // The order matters: the counts from ConstructMeshComponents are needed to fill the
        // arrays, the filled arrays are handed to the mesh, and the slot maps and anchors must
        // exist before the first RecalculatePlayerTrailVtexPositions call.
        ConstructMeshComponents();
        FillMeshArraysInitially();
        ConfigureMeshInitially(material);
        Refill_vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array();
        Fill_vtexPairMountingPointPos_array_initially();

    }

    /// <summary>
    /// Call this after RecalculatePlayerTrailVtexPositions. Unity copies arrays on assignment, so
    /// edits to vticesArray only appear once they are assigned here. Triangles, normals and uv2 are
    /// set once in ConfigureMeshInitially and are not resent.
    /// </summary>
    public void UpdateMesh() {
        mesh.vertices = vticesArray;
        mesh.uv = uvArray;
        //new 4 vtex model 3 and 4 uvArray equivalents configs
        mesh.uv3 = uv3Array;
        mesh.uv4 = uv4Array;
    }

    /// <summary>
    /// Raises the pause latch; within this class it only steers the branch in Set_XPos and is
    /// lowered by the turning-point report or the parking reset.
    /// </summary>
    public void ReportCollisionWithEnemyBird_forHidingStiffStripePhase() {
        pauseMeshCalculationDuringLeftImpuls = true;
    }
    /// <summary>
    /// Swaps the pause latch for the recovery latch, which the next Set_XPos call consumes.
    /// </summary>
    public void ReportThatLeftImpulsHasReachedTurningPoint() {
        stripePosIsRecoveringAfterCollision = true;
        pauseMeshCalculationDuringLeftImpuls = false;
    }

    /// <summary>
    /// Moves the whole mesh object and keeps the z depth given at construction; every vertex is
    /// local to this position. When the recovery latch is up, the same move happens and the latch
    /// is cleared, so it lasts for one call.
    /// </summary>
    public void Set_XPos(float newXPos, float newYPos) {
        if (stripePosIsRecoveringAfterCollision | pauseMeshCalculationDuringLeftImpuls) {
            meshObject.transform.position = new Vector3(newXPos, newYPos, this.zPos);
            if (stripePosIsRecoveringAfterCollision) {
                stripePosIsRecoveringAfterCollision = false;
            }
        }
        else {
            meshObject.transform.position = new Vector3(newXPos, newYPos, this.zPos);
        }
    }
    public void Set_toParkingOffscreenMeaningLevelreset() {
        meshObject.transform.position = parkingPosAtMinusTen;
        //to prevent that a pause latch prevents that position is corrected, but is directly overwritten
        stripePosIsRecoveringAfterCollision = false;
        //also taken from set xpos the part that dealsn with from collision impuls pause, so we don't set back to pause here only
        pauseMeshCalculationDuringLeftImpuls = false;
    }

    /// <summary>
    /// Snaps crossing slopes steeper than 15 in either direction to plus or minus 500, so that
    /// every near-vertical crossing line uses one steep direction instead of a spread of large
    /// values. A slope of exactly 15 or -15 is left as it is.
    /// </summary>
    private void UnifyCrossingLineExtremesToPreventBrutzelArtefact() {
        if (crossingLine.m > 15f) {
            crossingLine.m = 500f;
        }
        if (crossingLine.m < -15f) {
            crossingLine.m = -500f;
        }
    }

    /// <summary>
    /// Rewrites every stripe and main-trail vertex that has a pixel slot, reading the caller's
    /// per-pixel arrays at the column each pair stands on. current_pixel_horizontal is the bird's
    /// column, and passedHorizPixelsSinceLevelstart drives the horizontal texture scroll. For each
    /// pair it sets the anchor height, derives the crossing direction from the slope, places four
    /// shore vertices along it and copies one u value to all of them.
    /// </summary>
    public void RecalculatePlayerTrailVtexPositions(float[] halfWingspanArray, int current_pixel_horizontal,
         float[] vert_values_analog_array, float[] yPixel_analog_diff_during_current_pixeldraw_array, int passedHorizPixelsSinceLevelstart) {

        ///FIRST WINGSTRIPE STUFF
        for (int a = 0; a < horizPixelSpanOfTheCondensStripe; a++) {
            // Columns without a pair hold the sentinel and are skipped, so only N of the span's
            // columns do any work.
            currentVtexPairInFirstWingtipStripe_index = vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array[a];
            if (currentVtexPairInFirstWingtipStripe_index != vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex) {

                // The pair on column a stands span - a pixels behind the bird, so with span 100
                // column 0 reads current - 100. This value is not wrapped here and can be negative
                // early in a level; every array read passes it through main_script.LoopArrayIndex
                // with pixel_per_horizon.
                nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays = (current_pixel_horizontal - horizPixelSpanOfTheCondensStripe) + a;
                vtexPairMountingPointPos_array[currentVtexPairInFirstWingtipStripe_index].y = pixelworld_to_coordworld_multiplier * vert_values_analog_array[main_script.LoopArrayIndex(nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays, pixel_per_horizon)];

                //crossing line through central line calculation
                centralLine.m = yPixel_analog_diff_during_current_pixeldraw_array[main_script.LoopArrayIndex(nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays, pixel_per_horizon)];
                // The crossing slope is derived from centralLine and snapped at the extremes
                // before its angle is computed, so the angle reflects the snapped slope.
                crossingLine.m = centralLine.Get_perpendicularM();
                UnifyCrossingLineExtremesToPreventBrutzelArtefact();
                crossingLine.CalculateAngleRad_fromM();

                //procentual progress multiplied with half span and maxwidth response
                procentualProgress0to1_ofCurrentVtexPair_fromLeftToRightWingtipStripe = int_to_float_1multiplier * a / (int_to_float_1multiplier * horizPixelSpanOfTheCondensStripe);
                // The stripe centre moves from the trail centre at the left end out to the half
                // wingspan near the bird. Meanwhile the half width shrinks from halfMaxStripeWidth
                // toward zero, so the stripes start merged and taper to the wingtips.
                distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe = procentualProgress0to1_ofCurrentVtexPair_fromLeftToRightWingtipStripe * halfWingspanArray[main_script.LoopArrayIndex(nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays, pixel_per_horizon)];
                distance_centerOfCondensstripe_toUpperShore = (1f - procentualProgress0to1_ofCurrentVtexPair_fromLeftToRightWingtipStripe) * halfMaxStripeWidth;

                // These are signed distances along the crossing line, positive upward. With
                // progress 0.5, half wingspan 0.4 and half width 0.1, the centre is at 0.2 and the
                // half width is 0.05. That gives upper shores at 0.25 and 0.15 and lower shores at
                // -0.15 and -0.25.
                distance_centerOfMainCloudtrail_toUpperStripeUpperShore = distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe + distance_centerOfCondensstripe_toUpperShore;
                distance_centerOfMainCloudtrail_toUpperStripeLowerShore = distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe - distance_centerOfCondensstripe_toUpperShore;
                distance_centerOfMainCloudtrail_toLowerStripeUpperShore = -distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe + distance_centerOfCondensstripe_toUpperShore;
                distance_centerOfMainCloudtrail_toLowerStripeLowerShore = -distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe - distance_centerOfCondensstripe_toUpperShore;

                //use these dists now as vectors the polar way into cartesian
                if (centralLine.m > 0) {
                    upperStripeUpperShoreVtexPos_localToMountingPos.x = Mathf.Cos(crossingLine.GetAngleRad()) * -distance_centerOfMainCloudtrail_toUpperStripeUpperShore;
                }
                else {
                    upperStripeUpperShoreVtexPos_localToMountingPos.x = Mathf.Cos(crossingLine.GetAngleRad()) * distance_centerOfMainCloudtrail_toUpperStripeUpperShore;
                }
                upperStripeUpperShoreVtexPos_localToMountingPos.y = upperStripeUpperShoreVtexPos_localToMountingPos.x * crossingLine.m;

                // Scales the upper outer offset computed just above, so it has to run after those
                // two lines.
                Calculate_lowerStripeLowerShoreVtexPos_localToMountingPos_viaLengthRelations();

                // The threshold is recomputed per pair from that column's half wingspan. Before
                // it, the inner shores would cross the centre line, so both are collapsed onto the
                // anchor. Example: half width 0.1 and half wingspan 0.4 give 0.1/0.5 = 0.2, so
                // pairs below 20% progress collapse.
                Calculate_pointWhereTheTwoCondensTrailMeshesDontIntersectAnymore(halfWingspanArray[main_script.LoopArrayIndex(nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays, pixel_per_horizon)]);
                if (procentualProgress0to1_ofCurrentVtexPair_fromLeftToRightWingtipStripe < procentualProgress_fromMainCloudtrailAttachPoint_toHunter_whereTheTwoCondensTrailMeshesDontIntersectAnymore) {
                    upperStripeLowerShoreVtexPos_localToMountingPos.x = 0;
                    upperStripeLowerShoreVtexPos_localToMountingPos.y = 0;
                    lowerStripeUpperShoreVtexPos_localToMountingPos.x = 0;
                    lowerStripeUpperShoreVtexPos_localToMountingPos.y = 0;
                }
                else {
                    Calculate_upperStripeLowerShoreVtexPos_localToMountingPos_viaLengthRelations();
                    Calculate_lowerStripeUpperShoreVtexPos_localToMountingPos_viaLengthRelations();
                }


                //apply it to the current current wingtip setpoint and overwrite this setpoints we use then for the mesh!
                vticesArray[currentVtexPairInFirstWingtipStripe_index] = vtexPairMountingPointPos_array[currentVtexPairInFirstWingtipStripe_index] + upperStripeLowerShoreVtexPos_localToMountingPos;
                vticesArray[currentVtexPairInFirstWingtipStripe_index + numberOfVtexPairsPerWingtipStripe] = vtexPairMountingPointPos_array[currentVtexPairInFirstWingtipStripe_index] + upperStripeUpperShoreVtexPos_localToMountingPos;
                vticesArray[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe] = vtexPairMountingPointPos_array[currentVtexPairInFirstWingtipStripe_index] + lowerStripeLowerShoreVtexPos_localToMountingPos;
                vticesArray[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe_plus_numberOfVtexPairsPerWingtipStripe] = vtexPairMountingPointPos_array[currentVtexPairInFirstWingtipStripe_index] + lowerStripeUpperShoreVtexPos_localToMountingPos;

                //uv overlay stuff
                uvArray[currentVtexPairInFirstWingtipStripe_index].x = int_to_float_1multiplier * (passedHorizPixelsSinceLevelstart + a) / uvStretchingOf_mostCloudTrail;
                uvArray[currentVtexPairInFirstWingtipStripe_index + numberOfVtexPairsPerWingtipStripe].x = uvArray[currentVtexPairInFirstWingtipStripe_index].x;

                uv3Array[currentVtexPairInFirstWingtipStripe_index].x = int_to_float_1multiplier * (passedHorizPixelsSinceLevelstart + a) / uvStretchingOf_middleCloudTrail;
                uv3Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexPairsPerWingtipStripe].x = uv3Array[currentVtexPairInFirstWingtipStripe_index].x;

                uv4Array[currentVtexPairInFirstWingtipStripe_index].x = int_to_float_1multiplier * (passedHorizPixelsSinceLevelstart + a) / uvStretchingOf_leastCloudTrail;
                uv4Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexPairsPerWingtipStripe].x = uv4Array[currentVtexPairInFirstWingtipStripe_index].x;

                uvArray[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe].x = uvArray[currentVtexPairInFirstWingtipStripe_index].x;
                uvArray[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe_plus_numberOfVtexPairsPerWingtipStripe].x = uvArray[currentVtexPairInFirstWingtipStripe_index].x;

                uv3Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe].x = uv3Array[currentVtexPairInFirstWingtipStripe_index].x;
                uv3Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe_plus_numberOfVtexPairsPerWingtipStripe].x = uv3Array[currentVtexPairInFirstWingtipStripe_index].x;

                uv4Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe].x = uv4Array[currentVtexPairInFirstWingtipStripe_index].x;
                uv4Array[currentVtexPairInFirstWingtipStripe_index + numberOfVtexesPerWingtipStripe_plus_numberOfVtexPairsPerWingtipStripe].x = uv4Array[currentVtexPairInFirstWingtipStripe_index].x;
            }
        }

        ///MAIN TRAIL STUFF
        for (int b = 0; b < horizPixelSpanOfMainTrail; b++) {
            // Main-trail slot b stands b pixels left of the stripe's left end, so its column is
            // current - span - b. Its anchor is stored after the N stripe anchors.
            currentVtexPair_zeroMarksFirstInMainTrail_index = vtexPairIndexesZeroIsFirstOfMainTrail_assignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToLeftEndOfMainTrail_array[b];
            if (currentVtexPair_zeroMarksFirstInMainTrail_index != vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex) {
                nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays = current_pixel_horizontal - horizPixelSpanOfTheCondensStripe - b;
                vtexPairMountingPointPos_array[numberOfVtexPairsPerWingtipStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].y = pixelworld_to_coordworld_multiplier * vert_values_analog_array[main_script.LoopArrayIndex(nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays, pixel_per_horizon)];

                centralLine.m = yPixel_analog_diff_during_current_pixeldraw_array[main_script.LoopArrayIndex(nonLoopedIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays, pixel_per_horizon)];
                crossingLine.m = centralLine.Get_perpendicularM();
                crossingLine.CalculateAngleRad_fromM();

                // The main trail has a constant half width of halfMaxStripeWidth. This matches the
                // outer shores of the merged stripes at their left end, where progress is zero.
                distance_centerOfMainCloudTrail_toMainStripeUpperShore = halfMaxStripeWidth;

                if (centralLine.m > 0) {
                    mainTrailUpperShoreVtexPos_localToMountingPos.x = Mathf.Cos(crossingLine.GetAngleRad()) * -distance_centerOfMainCloudTrail_toMainStripeUpperShore;
                }
                else {
                    mainTrailUpperShoreVtexPos_localToMountingPos.x = Mathf.Cos(crossingLine.GetAngleRad()) * distance_centerOfMainCloudTrail_toMainStripeUpperShore;
                }
                mainTrailUpperShoreVtexPos_localToMountingPos.y = mainTrailUpperShoreVtexPos_localToMountingPos.x * crossingLine.m;

                // The lower shore is the mirror of the upper shore through the anchor.
                Calculate_mainTrailLowerShoreVtexPos_localToMountingPos_viaLengthRelations();

                //write it into the global vertsposarray
                vticesArray[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index] = vtexPairMountingPointPos_array[numberOfVtexPairsPerWingtipStripe + currentVtexPair_zeroMarksFirstInMainTrail_index] + mainTrailLowerShoreVtexPos_localToMountingPos;
                vticesArray[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index + numberOfVtexPairs_thatAreAddedForMainStripe] = vtexPairMountingPointPos_array[numberOfVtexPairsPerWingtipStripe + currentVtexPair_zeroMarksFirstInMainTrail_index] + mainTrailUpperShoreVtexPos_localToMountingPos;

                //uv overlay configg
                uvArray[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x = int_to_float_1multiplier * (passedHorizPixelsSinceLevelstart - b) / uvStretchingOf_mostCloudTrail;
                uv3Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x = int_to_float_1multiplier * (passedHorizPixelsSinceLevelstart - b) / uvStretchingOf_middleCloudTrail;
                uv4Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x = int_to_float_1multiplier * (passedHorizPixelsSinceLevelstart - b) / uvStretchingOf_leastCloudTrail;
                uvArray[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index + numberOfVtexPairs_thatAreAddedForMainStripe].x = uvArray[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x;
                uv3Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index + numberOfVtexPairs_thatAreAddedForMainStripe].x = uv3Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x;
                uv4Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index + numberOfVtexPairs_thatAreAddedForMainStripe].x = uv4Array[indexOfFirstVtexOfMainStripe + currentVtexPair_zeroMarksFirstInMainTrail_index].x;

            }
        }
    }

    /// <summary>
    /// Returns the lower wingtip vertex, index 4N-1, which is the lower stripe's upper shore at the
    /// pair nearest the bird. x is returned as stored in mesh-local space, and y is relative to
    /// that last stripe anchor's height. returnedVector2 is a reused field, but Vector2 is a
    /// struct, so callers get a copy.
    /// </summary>
    public Vector2 Get_birdCenterToLowerWingtip_asVector2() {
        returnedVector2.x = vticesArray[indexOfVtexMarkingLowerWingtip].x;
        returnedVector2.y = vticesArray[indexOfVtexMarkingLowerWingtip].y - vtexPairMountingPointPos_array[numberOfVtexPairsPerWingtipStripe - 1].y;
        return returnedVector2;
    }
    /// <summary>
    /// The same for the upper wingtip, index 2N-1, which is the upper stripe's upper shore at the
    /// last pair.
    /// </summary>
    public Vector2 Get_birdCenterToUpperWingtip_asVector2() {
        returnedVector2.x = vticesArray[indexOfVtexMarkingUpperWingtip].x;
        returnedVector2.y = vticesArray[indexOfVtexMarkingUpperWingtip].y - vtexPairMountingPointPos_array[numberOfVtexPairsPerWingtipStripe - 1].y;
        return returnedVector2;
    }


    #region mesh preperation

    /// <summary>
    /// Computes all counts and block offsets and allocates the arrays, which everything indexed
    /// later depends on. For N = 10 there are 40 stripe vertices, the main trail at 40 and 41, and
    /// the bullet block starting at 42. There are 36 stripe triangles plus 2 main-trail triangles,
    /// so the player part of trisArray holds 114 indices.
    /// </summary>
    private void ConstructMeshComponents() {
        //gameObj config
        meshObject = new GameObject("Condens trails mesh");
        mesh = new Mesh();

        // Each stripe has two shores of N vertices, and there are two stripes, hence 4N.
        numberOfVtices_onlyForUpperAndLowerPlayerStripes_withoutPlayersUnitedMainStripe = numberOfVtexPairsPerWingtipStripe * 2 * 2;//main condenstripe_trail starts uncountedly new after those
        indexOfFirstVtexOfMainStripe = numberOfVtices_onlyForUpperAndLowerPlayerStripes_withoutPlayersUnitedMainStripe;
        numberOfVtices_forPlayersStripes_upperLowerAndMain = numberOfVtices_onlyForUpperAndLowerPlayerStripes_withoutPlayersUnitedMainStripe + 2 * numberOfVtexPairs_thatAreAddedForMainStripe;
        //BULLETRAILS CONSTRUCTION ONLEY
        indexThatMarksFirstVtexOfBulletTrails = numberOfVtices_forPlayersStripes_upperLowerAndMain;
        numberOfVtices_forBulletTrails = numberOfVtices_perBulletTrail * numberOfBulletTrails;

        //BIRDFLAPANIMS CONSTRUCTION ONLY
        numberOfQuads_forFlapBirdAnims = 0;
        // Flap quads are set to zero here, so the flap block adds no vertices or triangles and its
        // loop in FillTrisArrayInitially does not run.
        numberOfVtices_forFlapBirdAnims = 4 * numberOfQuads_forFlapBirdAnims;
        indexThatMarksFirstVtexOfFlapBirdAnims = numberOfVtices_forPlayersStripes_upperLowerAndMain + numberOfVtices_forBulletTrails;
        //TOTAL
        numberOfVtices = indexThatMarksFirstVtexOfFlapBirdAnims + numberOfVtices_forFlapBirdAnims;

        numberOfVtexesPerWingtipStripe = numberOfVtexPairsPerWingtipStripe * 2;//both of the two sides of the central bird in 1 array
        numberOfVtexesPerWingtipStripe_plus_numberOfVtexPairsPerWingtipStripe = numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe;
        indexOfVtexMarkingUpperWingtip = numberOfVtexesPerWingtipStripe - 1;
        indexOfVtexMarkingLowerWingtip = 2 * numberOfVtexesPerWingtipStripe - 1;

        vticesArray = new Vector3[numberOfVtices];
        normalsArray = new Vector3[numberOfVtices];
        uvArray = new Vector2[numberOfVtices];
        uv2Array = new Vector2[numberOfVtices];
        uv3Array = new Vector2[numberOfVtices];
        uv4Array = new Vector2[numberOfVtices];

        // A shore line of N pairs has N-1 quads of two triangles each, so the two stripes give 2 *
        // (2N - 2) = 4N - 4 triangles.
        numberOfTris_onlyForWingtipStripes = numberOfVtices_onlyForUpperAndLowerPlayerStripes_withoutPlayersUnitedMainStripe - 2 - 2;
        numberOfTris_onlyForPlayersTrails_upperLowerAndMain = numberOfTris_onlyForWingtipStripes + 2 * numberOfVtexPairs_thatAreAddedForMainStripe;
        numberOfTris_forBulletTrails = numberOfTrisPerBulletTrail * numberOfBulletTrails;
        numberOfTris_forFlapAnims = 2 * numberOfQuads_forFlapBirdAnims;
        numberOfTris = numberOfTris_onlyForPlayersTrails_upperLowerAndMain + numberOfTris_forBulletTrails + numberOfTris_forFlapAnims;

        // Offsets into trisArray take three indices per triangle.
        indexInTriArray_markingFirstVtexOfBulletTrails = 3 * numberOfTris_onlyForPlayersTrails_upperLowerAndMain;
        indexInTriArray_markingFirstVtexOfFlapAnims = 3 * (numberOfTris_onlyForPlayersTrails_upperLowerAndMain + numberOfTris_forBulletTrails);
        trisArray = new int[3 * numberOfTris];
    }

    /// <summary>
    /// uv3 and uv4 are filled inside FillUVArrayInitially together with uv.
    /// </summary>
    private void FillMeshArraysInitially() {
        FillVticesArrayInitially();
        FillTrisArrayInitially();
        FillNormalsArrayInitially();
        FillUVArrayInitially();
        FillUV2ArrayInitially();
    }

    private void FillVticesArrayInitially() {
        for (int a = 0; a < numberOfVtices; a++) {
            vticesArray[a] = new Vector3(0, 0, 0);
        }
    }

    /// <summary>
    /// Writes two triangles per quad, six indices per step. The first quarter of the stripe
    /// triangle count covers the upper stripe's N-1 quads and the second quarter covers the lower
    /// stripe's. Rounding a quarter and a half of 4N - 4 is exact, because that count is divisible
    /// by four.
    /// </summary>
    private void FillTrisArrayInitially() {
        //wingstripes stuff
        quarterNumberOfTris_onlyForWingtipStripes = Mathf.RoundToInt(0.25f * numberOfTris_onlyForWingtipStripes);
        halfNumberOfTris_onlyForWingtipStripes = Mathf.RoundToInt(0.5f * numberOfTris_onlyForWingtipStripes);
        for (int a = 0; a < quarterNumberOfTris_onlyForWingtipStripes; a++) {
            //single strip writing config
            trisArray[a * 6] = a;
            trisArray[1 + a * 6] = numberOfVtexPairsPerWingtipStripe + a;
            trisArray[2 + a * 6] = 1 + a;
            trisArray[3 + a * 6] = 1 + a;
            trisArray[4 + a * 6] = numberOfVtexPairsPerWingtipStripe + a;
            trisArray[5 + a * 6] = numberOfVtexPairsPerWingtipStripe + 1 + a;
        }
        for (int a = quarterNumberOfTris_onlyForWingtipStripes; a < halfNumberOfTris_onlyForWingtipStripes; a++) {
            //single strip writing config
            trisArray[a * 6] = numberOfVtexesPerWingtipStripe + a - quarterNumberOfTris_onlyForWingtipStripes;
            trisArray[1 + a * 6] = numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe + a - quarterNumberOfTris_onlyForWingtipStripes;
            trisArray[2 + a * 6] = numberOfVtexesPerWingtipStripe + 1 + a - quarterNumberOfTris_onlyForWingtipStripes;
            trisArray[3 + a * 6] = numberOfVtexesPerWingtipStripe + 1 + a - quarterNumberOfTris_onlyForWingtipStripes;
            trisArray[4 + a * 6] = numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe + a - quarterNumberOfTris_onlyForWingtipStripes;
            trisArray[5 + a * 6] = numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe + 1 + a - quarterNumberOfTris_onlyForWingtipStripes;
        }
        //construct maintrail triangles
        //one additional manually before the equal count loop
        trisArray[halfNumberOfTris_onlyForWingtipStripes * 6] = indexOfFirstVtexOfMainStripe;
        trisArray[1 + halfNumberOfTris_onlyForWingtipStripes * 6] = numberOfVtexPairsPerWingtipStripe;
        trisArray[2 + halfNumberOfTris_onlyForWingtipStripes * 6] = numberOfVtexesPerWingtipStripe;
        trisArray[3 + halfNumberOfTris_onlyForWingtipStripes * 6] = indexOfFirstVtexOfMainStripe;
        trisArray[4 + halfNumberOfTris_onlyForWingtipStripes * 6] = indexOfFirstVtexOfMainStripe + numberOfVtexPairs_thatAreAddedForMainStripe;
        trisArray[5 + halfNumberOfTris_onlyForWingtipStripes * 6] = numberOfVtexPairsPerWingtipStripe;
        // Builds quads between consecutive main-trail pairs. It runs only when more than one main
        // pair is configured; with the field's value of one it is skipped.
        for (int a = 1; a < numberOfVtexPairs_thatAreAddedForMainStripe; a++) {
            trisArray[halfNumberOfTris_onlyForWingtipStripes * 6 + a * 6] = indexOfFirstVtexOfMainStripe + a;
            trisArray[1 + halfNumberOfTris_onlyForWingtipStripes * 6 + a * 6] = indexOfFirstVtexOfMainStripe + a + numberOfVtexPairs_thatAreAddedForMainStripe - 1;
            trisArray[2 + halfNumberOfTris_onlyForWingtipStripes * 6 + a * 6] = indexOfFirstVtexOfMainStripe + a - 1;
            trisArray[3 + halfNumberOfTris_onlyForWingtipStripes * 6 + a * 6] = indexOfFirstVtexOfMainStripe + a;
            trisArray[4 + halfNumberOfTris_onlyForWingtipStripes * 6 + a * 6] = indexOfFirstVtexOfMainStripe + a + numberOfVtexPairs_thatAreAddedForMainStripe;
            trisArray[5 + halfNumberOfTris_onlyForWingtipStripes * 6 + a * 6] = indexOfFirstVtexOfMainStripe + a + numberOfVtexPairs_thatAreAddedForMainStripe - 1;
        }
        //same for multipel bulleltrails
        for (int a = 0; a < numberOfBulletTrails; a++) {
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 1] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 8 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 2] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 1 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 3] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 4 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 4] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 5 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 5] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 8 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 6] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 1 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 7] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 6 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 8] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 2 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 9] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 1 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 10] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 5 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 11] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 6 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 12] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 2 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 13] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 9 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 14] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 3 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 15] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 9 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 16] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 6 + numberOfVtices_perBulletTrail * a;
            trisArray[indexInTriArray_markingFirstVtexOfBulletTrails + a * 3 * numberOfTrisPerBulletTrail + 17] = indexThatMarksFirstVtexOfBulletTrails + numberOfVtices_perBulletTrail * 0 + 7 + numberOfVtices_perBulletTrail * a;
        }
        //flapping anims
        for (int a = 0; a < numberOfQuads_forFlapBirdAnims; a++) {
            trisArray[indexInTriArray_markingFirstVtexOfFlapAnims + a * 6] = indexThatMarksFirstVtexOfFlapBirdAnims + 4 * a;
            trisArray[indexInTriArray_markingFirstVtexOfFlapAnims + 1 + a * 6] = indexThatMarksFirstVtexOfFlapBirdAnims + 4 * a + 1;
            trisArray[indexInTriArray_markingFirstVtexOfFlapAnims + 2 + a * 6] = indexThatMarksFirstVtexOfFlapBirdAnims + 4 * a + 2;
            trisArray[indexInTriArray_markingFirstVtexOfFlapAnims + 3 + a * 6] = indexThatMarksFirstVtexOfFlapBirdAnims + 4 * a;
            trisArray[indexInTriArray_markingFirstVtexOfFlapAnims + 4 + a * 6] = indexThatMarksFirstVtexOfFlapBirdAnims + 4 * a + 3;
            trisArray[indexInTriArray_markingFirstVtexOfFlapAnims + 5 + a * 6] = indexThatMarksFirstVtexOfFlapBirdAnims + 4 * a + 1;
        }
    }

    /// <summary>
    /// Normals are only set here and handed to the mesh once in ConfigureMeshInitially.
    /// </summary>
    private void FillNormalsArrayInitially() {
        for (int a = 0; a < numberOfVtices; a++) {
            normalsArray[a] = new Vector3(0, 0, -1);//this should indicate the direction the vertexarray is meant/the front of the mesh is, and is no dist vector
        }
    }
    /// <summary>
    /// Sets the v coordinates of all three bands once; u is left at zero and filled each frame. The
    /// non-overlap point is computed from wingspan_atZeroAngled and rounded up to a pair index k.
    /// Pairs before k get inner-shore v values that meet at mid-band, matching the inner vertices
    /// that RecalculatePlayerTrailVtexPositions collapses onto the anchor.
    /// </summary>
    private void FillUVArrayInitially() {
        Calculate_pointWhereTheTwoCondensTrailMeshesDontIntersectAnymore(wingspan_atZeroAngled);
        // With halfMaxStripeWidth 0.1, a passed value of 0.4 and a 100-pixel stripe, the distance
        // is 100 * 0.1/0.5 = 20 pixels, and with spacing 11 this gives k = ceil(20/11) = 2.
        firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight = Mathf.CeilToInt(pixelDistance_mainCloudTrailAttachPoint_toTwoCondensTrailMeshesDontIntersectAnymorePoint_asFloat / horizPixels_perVtexPair_asFloat);

        uv_yDistance_fromMostLower_toMostUpperShore = uv_yPos_ofUpperShore_forMostCloudTrail - uv_yPos_ofLowerShore_forMostCloudTrail;
        uv_yDistance_fromMiddleLower_toMiddleUpperShore = uv_yPos_ofUpperShore_forMiddleCloudTrail - uv_yPos_ofLowerShore_forMiddleCloudTrail;
        uv_yDistance_fromLeastLower_toLeastUpperShore = uv_yPos_ofUpperShore_forLeastCloudTrail - uv_yPos_ofLowerShore_forLeastCloudTrail;

        for (int a = 0; a < numberOfVtexPairsPerWingtipStripe; a++) {
            //unify it for all
            uvArray[a].x = 0;
            uvArray[a + numberOfVtexPairsPerWingtipStripe].x = 0;
            if (a < firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight) {
                // For a < k, the upper stripe's lower shore starts at mid-band and slides down to
                // the band's lower edge at k. In the most band (0.75 to 1), pair 0 gets 0.875 and,
                // with k = 2, pair 1 gets 0.8125. If k is zero, no pair enters this branch, so the
                // division never sees zero.
                uvArray[a].y = uv_yPos_ofLowerShore_forMostCloudTrail + uv_yDistance_fromMostLower_toMostUpperShore * (0.5f - 0.5f * (int_to_float_1multiplier * a / (int_to_float_1multiplier * firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)));
                uv3Array[a].y = uv_yPos_ofLowerShore_forMiddleCloudTrail + uv_yDistance_fromMiddleLower_toMiddleUpperShore * (0.5f - 0.5f * (int_to_float_1multiplier * a / (int_to_float_1multiplier * firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)));
                uv4Array[a].y = uv_yPos_ofLowerShore_forLeastCloudTrail + uv_yDistance_fromLeastLower_toLeastUpperShore * (0.5f - 0.5f * (int_to_float_1multiplier * a / (int_to_float_1multiplier * firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)));
            }
            else {
                uvArray[a].y = uv_yPos_ofLowerShore_forMostCloudTrail;
                uv3Array[a].y = uv_yPos_ofLowerShore_forMiddleCloudTrail;
                uv4Array[a].y = uv_yPos_ofLowerShore_forLeastCloudTrail;
            }
            uvArray[a + numberOfVtexPairsPerWingtipStripe].y = uv_yPos_ofUpperShore_forMostCloudTrail;
            uv3Array[a + numberOfVtexPairsPerWingtipStripe].y = uv_yPos_ofUpperShore_forMiddleCloudTrail;
            uv4Array[a + numberOfVtexPairsPerWingtipStripe].y = uv_yPos_ofUpperShore_forLeastCloudTrail;

            // Mirror of the above for the lower stripe's upper shore: it starts at mid-band and
            // climbs toward the upper edge, 0.875 and then 0.9375 in the most band. At the merged
            // end the lower stripe therefore shows the band's lower half and the upper stripe its
            // upper half, which together make one full band.
            if (a < firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight) {
                uvArray[a + numberOfVtexPairsPerWingtipStripe + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofLowerShore_forMostCloudTrail + uv_yDistance_fromMostLower_toMostUpperShore * (0.5f + 0.5f * (int_to_float_1multiplier * a / (int_to_float_1multiplier * firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)));
                uv3Array[a + numberOfVtexPairsPerWingtipStripe + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofLowerShore_forMiddleCloudTrail + uv_yDistance_fromMiddleLower_toMiddleUpperShore * (0.5f + 0.5f * (int_to_float_1multiplier * a / (int_to_float_1multiplier * firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)));
                uv4Array[a + numberOfVtexPairsPerWingtipStripe + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofLowerShore_forLeastCloudTrail + uv_yDistance_fromLeastLower_toLeastUpperShore * (0.5f + 0.5f * (int_to_float_1multiplier * a / (int_to_float_1multiplier * firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)));
            }
            else {
                uvArray[a + numberOfVtexPairsPerWingtipStripe + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofUpperShore_forMostCloudTrail;
                uv3Array[a + numberOfVtexPairsPerWingtipStripe + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofUpperShore_forMiddleCloudTrail;
                uv4Array[a + numberOfVtexPairsPerWingtipStripe + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofUpperShore_forLeastCloudTrail;
            }
            // The lower stripe's lower shore and the upper stripe's upper shore always sit on the
            // band's lower and upper edges.
            uvArray[a + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofLowerShore_forMostCloudTrail;
            uv3Array[a + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofLowerShore_forMiddleCloudTrail;
            uv4Array[a + numberOfVtexesPerWingtipStripe].y = uv_yPos_ofLowerShore_forLeastCloudTrail;

        }
        // Main-trail lower shores take the band's lower edge and upper shores its upper edge,
        // matching the outer stripe shores they attach to.
        for (int a = indexOfFirstVtexOfMainStripe; a < indexOfFirstVtexOfMainStripe + numberOfVtexPairs_thatAreAddedForMainStripe; a++) {
            uvArray[a].y = uv_yPos_ofLowerShore_forMostCloudTrail;
            uv3Array[a].y = uv_yPos_ofLowerShore_forMiddleCloudTrail;
            uv4Array[a].y = uv_yPos_ofLowerShore_forLeastCloudTrail;
            uvArray[a + numberOfVtexPairs_thatAreAddedForMainStripe].y = uv_yPos_ofUpperShore_forMostCloudTrail;
            uv3Array[a + numberOfVtexPairs_thatAreAddedForMainStripe].y = uv_yPos_ofUpperShore_forMiddleCloudTrail;
            uv4Array[a + numberOfVtexPairs_thatAreAddedForMainStripe].y = uv_yPos_ofUpperShore_forLeastCloudTrail;
        }
    }
    /// <summary>
    /// Fills uv2 once. x is a fade factor: 1 on pairs before the fade start, then falling linearly
    /// toward alphaAtWingtip over the last pairs. y is 0 on lower shores and 1 on upper shores. The
    /// last pair's step is (N - start)/(N - start + 1), so the factor stays above alphaAtWingtip.
    /// </summary>
    private void FillUV2ArrayInitially() {
        //we DECIDED FOR ALPHA, since non alpha, we also need clamping or sonething else
        mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted = Mathf.RoundToInt((1 - percentageOfCondensstripeThatsAlphaFaded) * numberOfVtexPairsPerWingtipStripe);
        float localAlpha_viaIntrapolation_for0fadeAt1equals1slopeToAlpafadeToward; int pixSpanOfConstantSlopeBeforeWGT = numberOfVtexPairsPerWingtipStripe - mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted + 1; float nonLoopedTowardWGTfadeIntrapolArrayAlphaIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays;
        for (int a = 0; a < mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted; a++) {
            uv2Array[a].x = 1f;
            uv2Array[a].y = 0f;
            uv2Array[a + numberOfVtexPairsPerWingtipStripe].x = 1f;
            uv2Array[a + numberOfVtexPairsPerWingtipStripe].y = 1f;

            uv2Array[a + numberOfVtexesPerWingtipStripe].x = 1f;
            uv2Array[a + numberOfVtexesPerWingtipStripe].y = 0f;
            uv2Array[a + numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe].x = 1f;
            uv2Array[a + numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe].y = 1f;
        }
        for (int a = mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted; a < numberOfVtexPairsPerWingtipStripe; a++) {
            nonLoopedTowardWGTfadeIntrapolArrayAlphaIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays = int_to_float_1multiplier * (1 + a - mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted) / (int_to_float_1multiplier * pixSpanOfConstantSlopeBeforeWGT);
            localAlpha_viaIntrapolation_for0fadeAt1equals1slopeToAlpafadeToward = 1 - (1 - alphaAtWingtip) * nonLoopedTowardWGTfadeIntrapolArrayAlphaIndexThatMarksCurrentVtexPairPosIn_currentPixelHorizontalArrays;

            uv2Array[a].x = localAlpha_viaIntrapolation_for0fadeAt1equals1slopeToAlpafadeToward;
            uv2Array[a].y = 0f;
            uv2Array[a + numberOfVtexPairsPerWingtipStripe].x = localAlpha_viaIntrapolation_for0fadeAt1equals1slopeToAlpafadeToward;
            uv2Array[a + numberOfVtexPairsPerWingtipStripe].y = 1f;

            uv2Array[a + numberOfVtexesPerWingtipStripe].x = localAlpha_viaIntrapolation_for0fadeAt1equals1slopeToAlpafadeToward;
            uv2Array[a + numberOfVtexesPerWingtipStripe].y = 0f;
            uv2Array[a + numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe].x = localAlpha_viaIntrapolation_for0fadeAt1equals1slopeToAlpafadeToward;
            uv2Array[a + numberOfVtexesPerWingtipStripe + numberOfVtexPairsPerWingtipStripe].y = 1f;
        }
        // The main trail keeps a factor of 1 on every vertex.
        for (int a = indexOfFirstVtexOfMainStripe; a < indexOfFirstVtexOfMainStripe + numberOfVtexPairs_thatAreAddedForMainStripe; a++) {
            uv2Array[a].x = 1f;
            uv2Array[a].y = 0f;
            uv2Array[a + numberOfVtexPairs_thatAreAddedForMainStripe].x = 1f;
            uv2Array[a + numberOfVtexPairs_thatAreAddedForMainStripe].y = 1f;

        }
    }
    /// <summary>
    /// Vertices are assigned before triangles because Unity rejects triangle indices beyond the
    /// current vertex count. MarkDynamic marks the buffers as frequently updated. The bounds keep
    /// the centre Unity computed from the all-zero vertices and get a fixed size of 3.1 by 1.1, so
    /// culling uses that box around the object's position.
    /// </summary>
    private void ConfigureMeshInitially(Material material) {
        mesh.MarkDynamic();
        mesh.vertices = vticesArray;
        mesh.triangles = trisArray;
        mesh.normals = normalsArray;
        mesh.uv = uvArray;
        //NEW 4 vtex model uv2 equivalents configs
        mesh.uv2 = uv2Array;
        mesh.uv3 = uv3Array;
        mesh.uv4 = uv4Array;

        bounds = mesh.bounds;
        bounds.size = new Vector3(3.1f, 1.1f, 0.0001f);
        mesh.bounds = bounds;
        // The object starts parked off-screen until the first Set_XPos call.
        meshObject.transform.position = parkingPosAtMinusTen;

        meshObject.AddComponent<MeshFilter>();
        meshObject.AddComponent<MeshRenderer>();
        meshObject.GetComponent<MeshRenderer>().material = material;
        meshObject.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        meshObject.GetComponent<MeshRenderer>().receiveShadows = false;
        meshFilter = meshObject.GetComponent<MeshFilter>();
        meshFilter.mesh = mesh;
    }

    /// <summary>
    /// Rebuilds both slot maps. Every slot first gets the sentinel and then the pair slots are
    /// overwritten, so any column without a pair stays skipped.
    /// </summary>
    private void Refill_vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array() {
        FillWholeArrayWith_noAssignedVtex();
        OverwriteSlotsThatHaveAssignedVtex();
    }

    private void FillWholeArrayWith_noAssignedVtex() {
        for (int a = 0; a < horizPixelSpanOfTheCondensStripe; a++) {
            vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array[a] = vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex;
        }
        for (int a = 0; a < horizPixelSpanOfMainTrail; a++) {
            vtexPairIndexesZeroIsFirstOfMainTrail_assignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToLeftEndOfMainTrail_array[a] = vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex;
        }
    }
    private void OverwriteSlotsThatHaveAssignedVtex() {
        int cachedAssignedStripeSlotIndex;
        for (int a = 0; a < numberOfVtexPairsPerWingtipStripe; a++) {
            // Pair a goes to column round(spacing * a); with spacing 11 the pairs sit on columns
            // 0, 11, ..., 99. If N exceeds the span, the spacing drops below one and several pairs
            // round to the same column, where the higher index wins.
            cachedAssignedStripeSlotIndex = Mathf.RoundToInt(horizPixels_perVtexPair_asFloat * a);
            vtexPairIndexesAssignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToBird_array[cachedAssignedStripeSlotIndex] = a;
        }
        for (int a = 0; a < numberOfVtexPairs_thatAreAddedForMainStripe; a++) {
            cachedAssignedStripeSlotIndex = Mathf.RoundToInt(horizPixels_perVtexPair_asFloat * (a + 1));//+1 also in main prog
            // Main pair a sits at slot round(spacing * (a + 1)), one spacing beyond the stripe's
            // left end, matching its anchor x in Fill_vtexPairMountingPointPos_array_initially.
            vtexPairIndexesZeroIsFirstOfMainTrail_assignedTo_horizPixelsSlotsThatCountFromZeroAtLeftWingtipEndUpToLeftEndOfMainTrail_array[cachedAssignedStripeSlotIndex] = a;
        }
    }

    /// <summary>
    /// Finds where the inner shores of the two stripes stop crossing. The upper stripe's lower
    /// shore, p*halfWingspan - (1-p)*halfMaxStripeWidth, turns non-negative at p =
    /// halfMaxStripeWidth / (halfMaxStripeWidth + halfWingspan). The method stores that progress
    /// and the matching pixel distance from the stripe's left end; the multipliers cancel in the
    /// progress.
    /// </summary>
    private void Calculate_pointWhereTheTwoCondensTrailMeshesDontIntersectAnymore(float given_halfWingspan) {
        //ycoords dontgetinvolved in this vert plane distance calculation:
        pixelDistance_mainCloudTrailAttachPoint_toTwoCondensTrailMeshesDontIntersectAnymorePoint_asFloat = int_to_float_1multiplier * horizPixelSpanOfTheCondensStripe * (halfMaxStripeWidth / (halfMaxStripeWidth + given_halfWingspan));
        procentualProgress_fromMainCloudtrailAttachPoint_toHunter_whereTheTwoCondensTrailMeshesDontIntersectAnymore = pixelworld_to_coordworld_multiplier * pixelDistance_mainCloudTrailAttachPoint_toTwoCondensTrailMeshesDontIntersectAnymorePoint_asFloat / (pixelworld_to_coordworld_multiplier * horizPixelSpanOfTheCondensStripe);
    }

    /// <summary>
    /// Sets the anchor x in mesh-local units. Stripe pair a sits at (-span + spacing * a) pixels
    /// and main pair m at (-span - spacing * (m+1)). For span 100 and spacing 11 the stripe anchors
    /// run from -100 to -1 and the single main anchor is at -111, each times
    /// pixelworld_to_coordworld_multiplier.
    /// </summary>
    private void Fill_vtexPairMountingPointPos_array_initially() {
        vtexPairMountingPointPos_array = new Vector3[numberOfVtexPairsPerWingtipStripe + numberOfVtexPairs_thatAreAddedForMainStripe];
        for (int a = 0; a < numberOfVtexPairsPerWingtipStripe; a++) {
            vtexPairMountingPointPos_array[a].x = pixelworld_to_coordworld_multiplier * (-horizPixelSpanOfTheCondensStripe + horizPixels_perVtexPair_asFloat * a);
            vtexPairMountingPointPos_array[a].y = 0;
            vtexPairMountingPointPos_array[a].z = 0;
        }
        for (int a = numberOfVtexPairsPerWingtipStripe; a < numberOfVtexPairsPerWingtipStripe + numberOfVtexPairs_thatAreAddedForMainStripe; a++) {//vtexmountingpoints for the main cond trail counts continuously up the cond stripe index zeros
            vtexPairMountingPointPos_array[a].x = pixelworld_to_coordworld_multiplier * (-horizPixelSpanOfTheCondensStripe - horizPixels_perVtexPair_asFloat * (a - numberOfVtexPairsPerWingtipStripe + 1));
            vtexPairMountingPointPos_array[a].y = 0;
            vtexPairMountingPointPos_array[a].z = 0;
        }
    }

    /// <summary>
    /// Every shore offset lies on the crossing line through the anchor, so each one is the upper
    /// outer offset scaled by a ratio of signed distances; here the ratio is LL/UU, which is -1 in
    /// the progress 0.5 example. UU is positive whenever both the half wingspan and
    /// halfMaxStripeWidth are positive, so the division does not meet zero then.
    /// </summary>
    private void Calculate_lowerStripeLowerShoreVtexPos_localToMountingPos_viaLengthRelations() {
        distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeLowerShore = distance_centerOfMainCloudtrail_toLowerStripeLowerShore / distance_centerOfMainCloudtrail_toUpperStripeUpperShore;
        lowerStripeLowerShoreVtexPos_localToMountingPos.x = upperStripeUpperShoreVtexPos_localToMountingPos.x * distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeLowerShore;
        lowerStripeLowerShoreVtexPos_localToMountingPos.y = upperStripeUpperShoreVtexPos_localToMountingPos.y * distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeLowerShore;
    }

    /// <summary>
    /// Uses the ratio UL/UU, which is 0.15/0.25 = 0.6 in the example. It is only called past the
    /// overlap point, where UL is non-negative.
    /// </summary>
    private void Calculate_upperStripeLowerShoreVtexPos_localToMountingPos_viaLengthRelations() {
        distanceMultiplier_fromUpperStripeUpperShore_toUpperStripeLowerShore = distance_centerOfMainCloudtrail_toUpperStripeLowerShore / distance_centerOfMainCloudtrail_toUpperStripeUpperShore;
        upperStripeLowerShoreVtexPos_localToMountingPos.x = upperStripeUpperShoreVtexPos_localToMountingPos.x * distanceMultiplier_fromUpperStripeUpperShore_toUpperStripeLowerShore;
        upperStripeLowerShoreVtexPos_localToMountingPos.y = upperStripeUpperShoreVtexPos_localToMountingPos.y * distanceMultiplier_fromUpperStripeUpperShore_toUpperStripeLowerShore;
    }
    /// <summary>
    /// Uses the ratio LU/UU, which is -0.6 in the example, placing the lower stripe's inner shore
    /// below the anchor.
    /// </summary>
    private void Calculate_lowerStripeUpperShoreVtexPos_localToMountingPos_viaLengthRelations() {
        distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeUpperShore = distance_centerOfMainCloudtrail_toLowerStripeUpperShore / distance_centerOfMainCloudtrail_toUpperStripeUpperShore;
        lowerStripeUpperShoreVtexPos_localToMountingPos.x = upperStripeUpperShoreVtexPos_localToMountingPos.x * distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeUpperShore;
        lowerStripeUpperShoreVtexPos_localToMountingPos.y = upperStripeUpperShoreVtexPos_localToMountingPos.y * distanceMultiplier_fromUpperStripeUpperShore_toLowerStripeUpperShore;
    }
    /// <summary>
    /// The main-trail shores are symmetric, so the lower offset is just the upper one negated.
    /// </summary>
    private void Calculate_mainTrailLowerShoreVtexPos_localToMountingPos_viaLengthRelations() {
        mainTrailLowerShoreVtexPos_localToMountingPos.x = -mainTrailUpperShoreVtexPos_localToMountingPos.x;
        mainTrailLowerShoreVtexPos_localToMountingPos.y = -mainTrailUpperShoreVtexPos_localToMountingPos.y;
    }
    #endregion
}
