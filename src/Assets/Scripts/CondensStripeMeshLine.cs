/*
 * Builds and updates a dynamic Unity mesh for one condensation stripe: a strip of vertex pairs
 * that starts at an attach point on the main cloud trail and runs across a fixed horizontal pixel
 * span. Init reads shared settings from Main_Script_LandeVel, allocates the arrays, fills the
 * triangles, normals and both UV sets once, and maps each horizontal pixel to the vertex pair
 * drawn there. Each update, RecalculateVtexPositions places pairs 1 and up from the main script's
 * height and slope arrays and a per-pixel wingspan. Set_attachPointToMainCloudTrail places pair 0,
 * and UpdateMesh copies the edited vertex and UV arrays into the mesh. Between these steps the
 * methods share state through fields, so the order of calls matters.
 */
using UnityEngine;

public class CondensStripeMeshLine : MonoBehaviour
{

    private GameObject meshObject;
    private Mesh mesh;
    private MeshFilter meshFilter;
    /// <summary>
    /// Each vertex pair k uses index k for its lower-shore vertex and index k + numberOfVtexPairs
    /// for its upper-shore vertex, and the triangle, UV and position code all rely on this layout.
    /// </summary>
    private Vector3[] vticesArray;
    private int[] trisArray;
    private Vector3[] normalsArray;
    private Vector2[] uvArray;
    private Vector2[] uv2Array;
    private int numberOfVtices;
    private int numberOfTris;
    private Vector3 lowerVtexLocalPos;
    private Vector3 upperVtexLocalPos;
    private float yOffset;


    private int numberOfVtexPairs;

    private int currentVtex_index;
    /// <summary>
    /// Set to 2 * numberOfVtexPairs + 1, which is above every real vertex index, so this value
    /// marks a pixel slot that has no vertex pair.
    /// </summary>
    private int vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex;
    /// <summary>
    /// A slot's index is its virtual pixel plus horizPixelSpanOfTheCondensStripe, so virtual pixels
    /// from -span upward land at index 0 or above.
    /// </summary>
    private int[] vtexIndexesAssignedTo_horizPixels_array_shiftedPixelspace;

    private Bounds bounds;

    /// <summary>
    /// Pair 0 sits at the left end and the last pair sits span pixels to its right, which gives
    /// span / (numberOfVtexPairs - 1) pixels per step.
    /// </summary>
    private float horizPixels_perVtexPair;
    private int horizPixelSpanOfTheCondensStripe;

    private Line centralLine = new Line();
    private Line crossingLine = new Line();

    private float maxStripeWidth;
    /// <summary>
    /// This field and the progress value below are overwritten on every call to
    /// Calculate_pointWhereTheTwoCondensTrailMeshesDontIntersectAnymore, so they reflect the
    /// wingspan from the most recent call.
    /// </summary>
    private float pixelDistance_mainCloudTrailAttachPoint_toTwoCondensTrailMeshesDontIntersectAnymorePoint_asFloat;
    private bool isUpperStripe_notLowerStripe;

    private int firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight;

    private Vector3 vtexPairMountingPointPos_unSidescrolled;
    private float xValueOf_vtexPairMountingPointPos_unSidescrolled;
    private float yValueOf_vtexPairMountingPointPos_unSidescrolled;

    private float distance_centerOfMainCloudtrail_toLowerShore;
    private float distance_centerOfMainCloudtrail_toUpperShore;
    private float distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe;
    private float distance_centerOfCondensstripe_toUpperShore;
    private float currentProcentualProgress_fromMainCloudtrailAttachPoint_toHunter;
    private float procentualProgress_fromMainCloudtrailAttachPoint_toHunter_whereTheTwoCondensTrailMeshesDontIntersectAnymore;

    private float wingspan_atZeroAngled;

    private bool isFirstVtexPair_whichMeansMostLeftRighthandOfAttachPair;
    /// <summary>
    /// Virtual pixel of the first pair that RecalculateVtexPositions meets, which is pair 1,
    /// because pair 0 has no pixel slot.
    /// </summary>
    private int virtualHorizPixelOfFirstVtexPair_whichMeansMostLeftRighthandOfAttachPair;

    /// <summary>
    /// Either -1 or 0, set at the end of RecalculateVtexPositions and added to pair 0's UV x in
    /// Set_attachPointToMainCloudTrail.
    /// </summary>
    private float uvXOffsetToNegative_uvXValue_inCaseLeftEndOfCondensStripeIsAtVirtualNegativeHorizPixel;

    private float alphaAtWingtip;
    private float percentageOfCondensstripeThatsAlphaFaded;
    private int mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted;
    
    public GameObject scriptHolder;
    public Main_Script_LandeVel main_script;
    public int pixel_per_horizon;
    public float int_to_float_1multiplier; //is used to avoid cs0652 warning when accessing potentially int consts
    public float pixelworld_to_coordworld_multiplier;
    public Vector3 parkingPosAtMinusTen;

    /// <summary>
    /// The order of the steps matters: the divisors and widths must be set before
    /// ConstructMeshComponents and the fills use them, and the arrays must be filled before
    /// ConfigureMeshInitially hands them to the mesh.
    /// </summary>
    public void Init(float given_yOffset, int numberOfVtexPairsThatTheScenesFullHorizontalMeshlineHas_undoubledForScreensideTransition, int given_horizPixelSpanOfTheCondensStripe, float given_wingspan_atZeroAngled, float given_maxStripeWidth, bool given_isUpperStripe_notLowerStripe, float given_alphaAtWingtip, float given_percentageOfCondensstripeThatsAlphaFaded, Material material)
    {
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        pixel_per_horizon = main_script.pixel_per_horizon;
        int_to_float_1multiplier = main_script.int_to_float_1multiplier;
        pixelworld_to_coordworld_multiplier = main_script.pixelworld_to_coordworld_multiplier;
        parkingPosAtMinusTen = Main_Script_LandeVel.parkingPosAtMinusTen;
                
        yOffset = given_yOffset;

        horizPixelSpanOfTheCondensStripe = given_horizPixelSpanOfTheCondensStripe;
        // Scales the full meshline's pair count by the share of the horizon that the stripe
        // covers, e.g. 200 pairs * 50 / 400 pixels = 25 pairs.
        numberOfVtexPairs = Mathf.RoundToInt(numberOfVtexPairsThatTheScenesFullHorizontalMeshlineHas_undoubledForScreensideTransition * (int_to_float_1multiplier * horizPixelSpanOfTheCondensStripe / (int_to_float_1multiplier * pixel_per_horizon)));


        vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex = numberOfVtexPairs * 2 + 1;
        vtexIndexesAssignedTo_horizPixels_array_shiftedPixelspace = new int[pixel_per_horizon + horizPixelSpanOfTheCondensStripe];

        // Assumes at least two pairs; with 25 pairs and a span of 50 this gives 50 / 24 ≈ 2.083
        // pixels per pair.
        horizPixels_perVtexPair = int_to_float_1multiplier * horizPixelSpanOfTheCondensStripe / (int_to_float_1multiplier * (numberOfVtexPairs - 1));

        wingspan_atZeroAngled = given_wingspan_atZeroAngled;

        maxStripeWidth = given_maxStripeWidth;

        isUpperStripe_notLowerStripe = given_isUpperStripe_notLowerStripe;

        alphaAtWingtip = given_alphaAtWingtip;
        percentageOfCondensstripeThatsAlphaFaded = given_percentageOfCondensstripeThatsAlphaFaded;

        ConstructMeshComponents();
        FillMeshArraysInitially();
        ConfigureMeshInitially(material);

        // Builds the pixel-to-pair map for pixel 0 so the map holds valid entries before any
        // update.
        Refill_vtexIndexesAssignedTo_horizPixels_array_shiftedPixelspace(0);
    }

    /// <summary>
    /// Edits to vticesArray and uvArray reach the mesh only here; triangles, normals and uv2 keep
    /// their values from ConfigureMeshInitially.
    /// </summary>
    public void UpdateMesh()
    {
        mesh.vertices = vticesArray;
        mesh.uv = uvArray;
    }

    /// <summary>
    /// Y stays 0 here because the vertical placement comes from the vertex positions, including
    /// yOffset.
    /// </summary>
    public void SetXZPos_ofWholeObject(float newXPos, float newZPos)
    {
        meshObject.transform.position = new Vector3(newXPos, 0, newZPos);
    }

    /// <summary>
    /// Adds the span so that pixels left of zero, down to -span, still give a usable array index.
    /// </summary>
    private int Transform_virtualNormalPixelspace_to_shiftedPixelspace(int horizPixel_inVirtualNormalPixelspace)
    {
        return horizPixel_inVirtualNormalPixelspace + horizPixelSpanOfTheCondensStripe;
    }

    /// <summary>
    /// Expects given_current_pixel_horizontal in 0 to pixel_per_horizon - 1, so that the map's
    /// indices stay inside its length of pixel_per_horizon + span.
    /// </summary>
    public void RecalculateVtexPositions(int given_current_pixel_horizontal, float[] wingspanArray)
    {
        // The map must be rebuilt for the current pixel first, because the loop below reads it to
        // decide which pixels carry a pair.
        Refill_vtexIndexesAssignedTo_horizPixels_array_shiftedPixelspace(given_current_pixel_horizontal);

        isFirstVtexPair_whichMeansMostLeftRighthandOfAttachPair = true;
        int _horizPixel_shifted;

        // Visits span + 1 virtual pixels, from current - span up to and including current, and the
        // right end is where the last pair lies.
        for (int _horizPixel = given_current_pixel_horizontal - horizPixelSpanOfTheCondensStripe; _horizPixel < given_current_pixel_horizontal + 1; _horizPixel++)
        {
            _horizPixel_shifted = Transform_virtualNormalPixelspace_to_shiftedPixelspace(_horizPixel);

            currentVtex_index = vtexIndexesAssignedTo_horizPixels_array_shiftedPixelspace[_horizPixel_shifted];

            // Pixels without a pair are skipped, so pair 0 is never written here.
            if (currentVtex_index != vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex)
            {
                if (isFirstVtexPair_whichMeansMostLeftRighthandOfAttachPair)
                {
                    virtualHorizPixelOfFirstVtexPair_whichMeansMostLeftRighthandOfAttachPair = _horizPixel;
                    isFirstVtexPair_whichMeansMostLeftRighthandOfAttachPair = false;
                }

                xValueOf_vtexPairMountingPointPos_unSidescrolled = pixelworld_to_coordworld_multiplier * _horizPixel;
                // The pixel can be negative, so both the height lookup and the other per-pixel
                // lookups go through main_script.LoopArrayIndex with pixel_per_horizon.
                yValueOf_vtexPairMountingPointPos_unSidescrolled = pixelworld_to_coordworld_multiplier * main_script.vert_values_analog_array[main_script.LoopArrayIndex(_horizPixel, pixel_per_horizon)];

				vtexPairMountingPointPos_unSidescrolled = new Vector3(xValueOf_vtexPairMountingPointPos_unSidescrolled, yValueOf_vtexPairMountingPointPos_unSidescrolled, 0f);

				centralLine.m = main_script.yPixel_analog_diff_during_current_pixeldraw_array[main_script.LoopArrayIndex(_horizPixel, pixel_per_horizon)];
				crossingLine.m = centralLine.Get_perpendicularM();

				crossingLine.CalculateAngleRad_fromM();
		
                // Because the shifted pixel already includes the span, this runs from 0 at the
                // left end to 1 at the current pixel; with span 50, current 100 and pixel 75 it is
                // (125 - 100) / 50 = 0.5.
                currentProcentualProgress_fromMainCloudtrailAttachPoint_toHunter =
                    (int_to_float_1multiplier * (_horizPixel_shifted - given_current_pixel_horizontal)) / (int_to_float_1multiplier * horizPixelSpanOfTheCondensStripe);

                // Reduces to progress * wingspan, so the stripe's centre moves away from the main
                // trail as it approaches the current pixel.
                distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe = currentProcentualProgress_fromMainCloudtrailAttachPoint_toHunter * 
                    2 * wingspanArray[main_script.LoopArrayIndex(_horizPixel, pixel_per_horizon)] / 2;
                // Half the stripe width shrinks from maxStripeWidth / 2 at the left end to 0 at
                // the current pixel; at progress 0.5, with maxStripeWidth 0.4 and wingspan 1, the
                // centre is at 0.5 and the half width is 0.1.
                distance_centerOfCondensstripe_toUpperShore = (1 - currentProcentualProgress_fromMainCloudtrailAttachPoint_toHunter) * 0.5f * maxStripeWidth;

                // In the example above, the upper stripe's shores lie at 0.6 and 0.4; the lower
                // stripe mirrors them to -0.4 and -0.6.
                if (isUpperStripe_notLowerStripe)
                {
                    distance_centerOfMainCloudtrail_toUpperShore = distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe + distance_centerOfCondensstripe_toUpperShore;
                    distance_centerOfMainCloudtrail_toLowerShore = distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe - distance_centerOfCondensstripe_toUpperShore;
                }
                else
                {
                    distance_centerOfMainCloudtrail_toUpperShore = -distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe + distance_centerOfCondensstripe_toUpperShore;
                    distance_centerOfMainCloudtrail_toLowerShore = -distance_centerOfMainCloudTrail_toCenterOfUpperCondensStripe - distance_centerOfCondensstripe_toUpperShore;
                }

                // The sign of centralLine.m decides which way the cosine term points, so the
                // offset keeps the intended side.
                if (centralLine.m > 0)
                {
                    lowerVtexLocalPos.x = Mathf.Cos(crossingLine.GetAngleRad()) * -distance_centerOfMainCloudtrail_toLowerShore;
                }
                else
                {
                    lowerVtexLocalPos.x = Mathf.Cos(crossingLine.GetAngleRad()) * distance_centerOfMainCloudtrail_toLowerShore;
                }

                
                // Both offsets lie on a line through the mounting point, where y equals
                // crossingLine.m times x.
                lowerVtexLocalPos.y = lowerVtexLocalPos.x * crossingLine.m;
                lowerVtexLocalPos.z = 0;

                // The upper offset is the lower offset scaled by the ratio of the two shore
                // distances, which keeps it on the same line.
                upperVtexLocalPos = lowerVtexLocalPos * (distance_centerOfMainCloudtrail_toUpperShore / distance_centerOfMainCloudtrail_toLowerShore);

                // Uses the doubled wingspan, because the inner shore, centre minus half width,
                // reaches zero at progress maxStripeWidth / (maxStripeWidth + 2 * wingspan).
                Calculate_pointWhereTheTwoCondensTrailMeshesDontIntersectAnymore(2 * wingspanArray[main_script.LoopArrayIndex(_horizPixel, pixel_per_horizon)]);

                // Before that progress, the inner-shore vertex is pinned onto the mounting point;
                // with span 50, maxStripeWidth 0.4 and wingspan 1 this covers progress below 0.4 /
                // 2.4 ≈ 0.167, about 8.3 pixels.
                if (currentProcentualProgress_fromMainCloudtrailAttachPoint_toHunter < procentualProgress_fromMainCloudtrailAttachPoint_toHunter_whereTheTwoCondensTrailMeshesDontIntersectAnymore)
                {
                    if (isUpperStripe_notLowerStripe)
                    {
                        lowerVtexLocalPos.x = 0;
                        lowerVtexLocalPos.y = 0;

                    }
                    else
                    {
                        upperVtexLocalPos.x = 0;
                        upperVtexLocalPos.y = 0;
                    }
                }

                // Both vertices of the pair sit at the mounting point plus their offset, raised by
                // yOffset.
                vticesArray[currentVtex_index] = vtexPairMountingPointPos_unSidescrolled + lowerVtexLocalPos + new Vector3(0, yOffset, 0);
                vticesArray[currentVtex_index + numberOfVtexPairs] = vtexPairMountingPointPos_unSidescrolled + upperVtexLocalPos + new Vector3(0, yOffset, 0);
                // UV x is the pixel as a share of the horizon and can be negative, e.g. pixel -10
                // of 400 gives -0.025; both vertices of the pair share it.
                uvArray[currentVtex_index].x = (int_to_float_1multiplier * _horizPixel) / (int_to_float_1multiplier * pixel_per_horizon);  
                uvArray[currentVtex_index + numberOfVtexPairs].x = uvArray[currentVtex_index].x;
            }
        }

        // Must run after the loop because it reads the first pair's pixel recorded there.
        CheckIf_virtualHorizPixelOfFirstVtexPair_whichMeansMostLeftRighthandOfAttachPair_isNegative_forAttachPairUVDefiniton();
    }

    /// <summary>
    /// The getters return the offsets from the last pair written by RecalculateVtexPositions, the
    /// pair at the current pixel, where progress is 1 and the half width is 0, so both offsets are
    /// equal there; before the first update they are zero.
    /// </summary>
    public Vector2 Get_birdCenterToUpperWingtip_asVector2()
    {
        return (Vector2)upperVtexLocalPos;
    }
    public Vector3 Get_birdCenterToUpperWingtip_asVector3()
    {
        return upperVtexLocalPos;
    }
    public Vector2 Get_birdCenterToLowerWingtip_asVector2()
    {
        return (Vector2)lowerVtexLocalPos;
    }
    public Vector3 Get_birdCenterToLowerWingtip_asVector3()
    {
        return lowerVtexLocalPos;
    }

    /// <summary>
    /// Positions pair 0, which RecalculateVtexPositions never touches; call it after that method so
    /// the UV offset is current, then call UpdateMesh.
    /// </summary>
    public void Set_attachPointToMainCloudTrail(VtexPair vtexPairDefiningMainCloudTrailAttachPoint_localToSidescrolledMainMesh, float xOffset_fromSidescrolledMainMeshScreen_toVirtualScreenInWhichAttachPointLies)
    {
        // The midpoint of the main trail pair, which is where the inner shore of either stripe
        // starts.
        float _xAvg = 0.5f * (vtexPairDefiningMainCloudTrailAttachPoint_localToSidescrolledMainMesh.lowerVtexPos.x + vtexPairDefiningMainCloudTrailAttachPoint_localToSidescrolledMainMesh.upperVtexPos.x);
        float _yAvg = 0.5f * (vtexPairDefiningMainCloudTrailAttachPoint_localToSidescrolledMainMesh.lowerVtexPos.y + vtexPairDefiningMainCloudTrailAttachPoint_localToSidescrolledMainMesh.upperVtexPos.y);

        if (isUpperStripe_notLowerStripe)
        {
            // For the upper stripe, the inner (lower) vertex starts at the midpoint and the outer
            // one at the main pair's upper vertex; the lower stripe's branch mirrors this.
            vticesArray[0].x = _xAvg + xOffset_fromSidescrolledMainMeshScreen_toVirtualScreenInWhichAttachPointLies + 1;
            vticesArray[0].y = _yAvg;
            vticesArray[0].z = vtexPairDefiningMainCloudTrailAttachPoint_localToSidescrolledMainMesh.lowerVtexPos.z;

            vticesArray[numberOfVtexPairs].x = vtexPairDefiningMainCloudTrailAttachPoint_localToSidescrolledMainMesh.upperVtexPos.x + xOffset_fromSidescrolledMainMeshScreen_toVirtualScreenInWhichAttachPointLies + 1;
            vticesArray[numberOfVtexPairs].y = vtexPairDefiningMainCloudTrailAttachPoint_localToSidescrolledMainMesh.upperVtexPos.y;
            vticesArray[numberOfVtexPairs].z = vtexPairDefiningMainCloudTrailAttachPoint_localToSidescrolledMainMesh.upperVtexPos.z;
        }
        else
        {
            vticesArray[0].x = vtexPairDefiningMainCloudTrailAttachPoint_localToSidescrolledMainMesh.lowerVtexPos.x + xOffset_fromSidescrolledMainMeshScreen_toVirtualScreenInWhichAttachPointLies + 1;
            vticesArray[0].y = vtexPairDefiningMainCloudTrailAttachPoint_localToSidescrolledMainMesh.lowerVtexPos.y;
            vticesArray[0].z = vtexPairDefiningMainCloudTrailAttachPoint_localToSidescrolledMainMesh.lowerVtexPos.z;

            vticesArray[numberOfVtexPairs].x = _xAvg + xOffset_fromSidescrolledMainMeshScreen_toVirtualScreenInWhichAttachPointLies + 1;
            vticesArray[numberOfVtexPairs].y = _yAvg;
            vticesArray[numberOfVtexPairs].z = vtexPairDefiningMainCloudTrailAttachPoint_localToSidescrolledMainMesh.upperVtexPos.z;
        }

        

        // Both vertices of pair 0 share one UV x, taken from the midpoint x plus the offset of -1
        // or 0 plus 1.
        uvArray[0].x = _xAvg + uvXOffsetToNegative_uvXValue_inCaseLeftEndOfCondensStripeIsAtVirtualNegativeHorizPixel + 1;

        uvArray[numberOfVtexPairs].x = uvArray[0].x;
    }

    private void ConstructMeshComponents()
    {
        meshObject = new GameObject("WingtipCondensStripeMesh");
        mesh = new Mesh();

        // Two vertices per pair, e.g. 25 pairs give 50 vertices and 48 triangles.
        numberOfVtices = numberOfVtexPairs * 2;

        vticesArray = new Vector3[numberOfVtices];

        normalsArray = new Vector3[numberOfVtices];
        uvArray = new Vector2[numberOfVtices];
        uv2Array = new Vector2[numberOfVtices];

        numberOfTris = numberOfVtices - 2;
        trisArray = new int[3 * numberOfTris];
    }

    private void FillMeshArraysInitially()
    {
        FillVticesArrayInitially();
        FillTrisArrayInitially();
        FillNormalsArrayInitially();
        FillUVArrayInitially();
        FillUV2ArrayInitially();

    }

    private void FillVticesArrayInitially()
    {
        for (int vtexIndex = 0; vtexIndex < numberOfVtices; vtexIndex++)
        {
            vticesArray[vtexIndex] = new Vector3(0, 0, 0);
        }
    }

    private void FillTrisArrayInitially()
    {
        // Runs numberOfVtexPairs - 1 times, once for each gap between neighbouring pairs, and each
        // pass writes the two triangles of one quad.
        for (int triIndex = 0; triIndex < Mathf.RoundToInt(0.5f * numberOfTris); triIndex++)
        {
            //every iteration of the loop handles two triangles because, starting at the leftest end of the stripe, two adjacent vtices are seeds for triangles

            trisArray[triIndex * 6] = triIndex;
            // The first triangle uses lower k, upper k and lower k + 1; the second uses lower k +
            // 1, upper k and upper k + 1.
            trisArray[1 + triIndex * 6] = numberOfVtexPairs + triIndex;
            trisArray[2 + triIndex * 6] = 1 + triIndex;

            trisArray[3 + triIndex * 6] = 1 + triIndex;
            trisArray[4 + triIndex * 6] = numberOfVtexPairs + triIndex;
            trisArray[5 + triIndex * 6] = numberOfVtexPairs + 1 + triIndex;
        }
    }

    

    private void FillNormalsArrayInitially()
    {
        for (int vtexIndex = 0; vtexIndex < numberOfVtices; vtexIndex++)
        {
            // Every vertex gets the same normal, facing negative z.
            normalsArray[vtexIndex] = new Vector3(0, 0, -1);
        }
    }

    private void FillUVArrayInitially()
    {
        // Uses the undoubled wingspan_atZeroAngled, so the boundary is span * maxStripeWidth /
        // (maxStripeWidth + wingspan_atZeroAngled) pixels.
        Calculate_pointWhereTheTwoCondensTrailMeshesDontIntersectAnymore(wingspan_atZeroAngled);

        // Rounds up to a pair index; with span 50, maxStripeWidth 0.4, wingspan 1 and 2.083 pixels
        // per pair, 14.29 / 2.083 ≈ 6.86 gives 7.
        firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight = Mathf.CeilToInt(pixelDistance_mainCloudTrailAttachPoint_toTwoCondensTrailMeshesDontIntersectAnymorePoint_asFloat / horizPixels_perVtexPair);


        for (int vtexPair = 0; vtexPair < numberOfVtexPairs; vtexPair++)
        {
            // UV x starts at 0 and is later set per pixel by RecalculateVtexPositions and
            // Set_attachPointToMainCloudTrail.
            uvArray[vtexPair].x = 0;
            uvArray[vtexPair + numberOfVtexPairs].x = 0;

            if (isUpperStripe_notLowerStripe)
            {
                if (vtexPair < firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)
                {
                    // The inner edge's V runs from 0.5 at pair 0 towards 0 at the boundary pair,
                    // e.g. 0.5 - 0.5 * 3 / 7 ≈ 0.286 at pair 3; the outer edge stays at 1.
                    uvArray[vtexPair].y = 0.5f - 0.5f * ((int_to_float_1multiplier * vtexPair) / (int_to_float_1multiplier * firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight));
                }
                else
                {
                    uvArray[vtexPair].y = 0;
                }


                uvArray[vtexPair + numberOfVtexPairs].y = 1;
            }
            else
            {
                if (vtexPair < firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight)
                {
                    // Mirrors the upper stripe: the inner (upper) edge's V runs from 0.5 up
                    // towards 1, and the outer (lower) edge stays at 0.
                    uvArray[vtexPair + numberOfVtexPairs].y = 0.5f + 0.5f * ((int_to_float_1multiplier * vtexPair) / (int_to_float_1multiplier * firstVtexPairThatDoesntIntersectWithOtherCondensStripe_countingFromLeftToRight));
                }
                else
                {
                    uvArray[vtexPair + numberOfVtexPairs].y = 1;
                }

                uvArray[vtexPair].y = 0;
            }
        }
    }

    private void FillUV2ArrayInitially()
    {
        // Pairs from this index to the end fade; with 25 pairs and 0.4 faded, the fade starts at
        // pair 15, and a share of 0 leaves no pair fading.
        mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted = Mathf.RoundToInt((1 - percentageOfCondensstripeThatsAlphaFaded) * numberOfVtexPairs);

        // One more than the number of fading pairs, so the progress below never reaches 1.
        int numberOfVtex_from_mostLeftVtex_whereAlphaFadeToWingtipHasStarted_countingFromLeftToRight =
            numberOfVtexPairs - mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted + 1;

        float currentAlpha;
        float currentProcentualProgress_fromMostLeftVtex_whereAlphaFadeToWingtipHasStarted_countingFromLeftToRight;

        for (int vtexPair = 0; vtexPair < mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted; vtexPair++)
        {
            uv2Array[vtexPair].x = 1;
            uv2Array[vtexPair].y = 0;
            uv2Array[vtexPair + numberOfVtexPairs].x = 1;
            uv2Array[vtexPair + numberOfVtexPairs].y = 1;

        }

        for (int vtexPair = mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted; vtexPair < numberOfVtexPairs; vtexPair++)
        {
            currentProcentualProgress_fromMostLeftVtex_whereAlphaFadeToWingtipHasStarted_countingFromLeftToRight =
                (int_to_float_1multiplier * (1 + vtexPair - mostLeftVtexIndex_whereAlphaFadeToWingtipHasStarted))
                / (int_to_float_1multiplier * numberOfVtex_from_mostLeftVtex_whereAlphaFadeToWingtipHasStarted_countingFromLeftToRight);

            // With alphaAtWingtip 0.2 and a fade from pair 15 of 25, pair 15 gets 1 - 0.8 * 1 / 11
            // ≈ 0.927 and pair 24 gets 1 - 0.8 * 10 / 11 ≈ 0.273.
            currentAlpha = 1 - ((1 - alphaAtWingtip) * currentProcentualProgress_fromMostLeftVtex_whereAlphaFadeToWingtipHasStarted_countingFromLeftToRight);
            uv2Array[vtexPair].x = currentAlpha;//vectors x is used as alpha
            uv2Array[vtexPair].y = 0;
            uv2Array[vtexPair + numberOfVtexPairs].x = currentAlpha;
            uv2Array[vtexPair + numberOfVtexPairs].y = 1;
        }
    }

    private void ConfigureMeshInitially(Material material)
    {
        mesh.MarkDynamic(); //optimizes the mesh for frequent changes
        mesh.vertices = vticesArray;
        mesh.triangles = trisArray;

        mesh.normals = normalsArray;
        mesh.uv = uvArray;
        mesh.uv2 = uv2Array;

        bounds = mesh.bounds;
        // Sets a fixed size around the first computed bounds, when every vertex is still at the
        // origin, because the vertices move each frame and the bounds are never recalculated
        // afterwards.
        bounds.size = new Vector3(3.1f, 1.1f, 0.0001f);
        mesh.bounds = bounds;

        // The object waits at the parking position until SetXZPos_ofWholeObject moves it.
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
    /// Clears every slot to the marker and then writes pairs 1 and up, so no slot keeps a pair from
    /// an earlier pixel.
    /// </summary>
    private void Refill_vtexIndexesAssignedTo_horizPixels_array_shiftedPixelspace(int given_current_pixel_horizontal)
    {
        FillWholeArrayWith_noAssignedVtex();
        OverwriteSlotsThatHaveAssignedVtex(given_current_pixel_horizontal);
    }

    private void FillWholeArrayWith_noAssignedVtex()
    {
        for (int i = 0; i < pixel_per_horizon + horizPixelSpanOfTheCondensStripe; i++)
        {
            vtexIndexesAssignedTo_horizPixels_array_shiftedPixelspace[i] = vtexIndexThatStandsForA_horizPixelWithoutAssignedVtex;
        }
    }

    private void OverwriteSlotsThatHaveAssignedVtex(int given_current_pixel_horizontal)
    {
        int _horizPixel_shifted;

        //vticesArray[0] is in use, but is not assigned, because the CondensTrailDefaultAttachPointToTheMainCloudtrail should handle this
        for (int vtexPair = 1; vtexPair < numberOfVtexPairs; vtexPair++)
        {
            // The shifted index works out to current + round(perPair * k); for the last pair this
            // is current + span, the highest slot the loop in RecalculateVtexPositions reads.
            _horizPixel_shifted = ((given_current_pixel_horizontal - horizPixelSpanOfTheCondensStripe) + Mathf.RoundToInt(horizPixels_perVtexPair * vtexPair));
            vtexIndexesAssignedTo_horizPixels_array_shiftedPixelspace[_horizPixel_shifted + horizPixelSpanOfTheCondensStripe] = vtexPair;

        }


    }

    private void Calculate_pointWhereTheTwoCondensTrailMeshesDontIntersectAnymore(float given_wingspan)
    {

        // Pixel distance at which the inner shore reaches the main trail's centre, from centre =
        // progress * wingspan / 2 and half width = (1 - progress) * maxStripeWidth / 2, where the
        // wingspan passed in is already doubled.
        pixelDistance_mainCloudTrailAttachPoint_toTwoCondensTrailMeshesDontIntersectAnymorePoint_asFloat =
    int_to_float_1multiplier * (horizPixelSpanOfTheCondensStripe) * (maxStripeWidth / (maxStripeWidth + given_wingspan));

        // The coordinate multiplier cancels, so this is the pixel distance divided by the span, a
        // progress between 0 and 1.
        procentualProgress_fromMainCloudtrailAttachPoint_toHunter_whereTheTwoCondensTrailMeshesDontIntersectAnymore =
                (pixelworld_to_coordworld_multiplier * pixelDistance_mainCloudTrailAttachPoint_toTwoCondensTrailMeshesDontIntersectAnymorePoint_asFloat)
                    / (pixelworld_to_coordworld_multiplier * horizPixelSpanOfTheCondensStripe);
    }

    private void CheckIf_virtualHorizPixelOfFirstVtexPair_whichMeansMostLeftRighthandOfAttachPair_isNegative_forAttachPairUVDefiniton()
    {
        // The first pair's pixel minus one pair step estimates pair 0's pixel; a negative result
        // selects -1.
        if ((int_to_float_1multiplier * virtualHorizPixelOfFirstVtexPair_whichMeansMostLeftRighthandOfAttachPair) - horizPixels_perVtexPair < 0) uvXOffsetToNegative_uvXValue_inCaseLeftEndOfCondensStripeIsAtVirtualNegativeHorizPixel = -1;
        else uvXOffsetToNegative_uvXValue_inCaseLeftEndOfCondensStripeIsAtVirtualNegativeHorizPixel = 0;
    }
}
