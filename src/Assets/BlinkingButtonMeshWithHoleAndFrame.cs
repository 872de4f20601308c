/*
 * Builds two flat Unity meshes around a rectangular button area with rounded corners. The first is
 * a ring whose inner edge stays on the button and whose outer edge moves in and out over a
 * repeating cycle. The second is a thin frame band riding on that moving outer edge.
 * IterateAnimation advances a step counter and handles cycle ends and the mid-cycle color switch
 * through the shared main script. UpdateVticesAccordingToCurrentAnimProgress turns the counter
 * into a progress fraction and rewrites the vertices of both meshes. Construction needs a
 * GameObject named scriptHolder in the scene, and both objects start parked until Set_onScreen
 * moves them.
 */
using UnityEngine;


//Attention: This script uses the int_to_float_1multiplier variable of an empty scriptHolder containing the Main Script. 
public class BlinkingButtonMeshWithHoleAndFrame //can so far only blink widespan modulated.
{ // "1/2 speed" means that the full up 1down circle in a .Update() seond tick cycle is only one full runrun in 2 seconds.

    /// <summary>
    /// The button ring's GameObject and mesh are created in ConstructMeshComponents.
    /// ConfigureMeshInitially then gives the object a MeshFilter and MeshRenderer, so these fields
    /// are only usable once the constructor has finished.
    /// </summary>
    private GameObject meshObject;
    private Mesh mesh;
    private MeshFilter meshFilter;
    /// <summary>
    /// Indices 0 to 15 hold the animated outer silhouette and 16 to 31 the static inner silhouette
    /// that forms the hole. Each corner has four points, in the order bottom-left, top-left,
    /// top-right, bottom-right. Every vertex keeps z = 0, so depth comes only from the object's
    /// transform.
    /// </summary>
    private Vector3[] vticesArray;
    /// <summary>
    /// Holds 16 quads of two triangles each, joining outer point i to inner point i+16;
    /// FillTrisArrayInitially shows the pattern.
    /// </summary>
    private int[] trisArray;
    private Vector3[] normalsArray;
    private Bounds bounds;

    /// <summary>
    /// The frame mesh uses the same 32-vertex, 96-index layout. Its outer ring is copied from the
    /// button's outer ring on every update, and its inner ring sits widthOfFrame further inward.
    /// </summary>
    private GameObject meshObject_frame;
    private Mesh mesh_frame;
    private MeshFilter meshFilter_frame;
    private Vector3[] vticesArray_frame;
    private int[] trisArray_frame;
    private Vector3[] normalsArray_frame;
    private Bounds bounds_frame;
    
    /// <summary>
    /// The four corners of the static button rectangle, derived in
    /// CalculateHightlightedButtonsStaticEdgePoints from the given bottom-left and top-right
    /// corners. Every silhouette point of both meshes is computed relative to these.
    /// </summary>
    private Vector2 topRightCornerOfStaticButton;
    private Vector2 topLeftCornerOfStaticButton;
    private Vector2 bottomLeftCornerOfStaticButton;
    private Vector2 bottomRightCornerOfStaticButton;

    /// <summary>
    /// Offsets from a corner's straight-edge endpoint to the two intermediate arc points, which
    /// divide the quarter circle into three 30-degree steps. The Y values equal the X values
    /// because the arc is symmetric. They depend on current_radiusOfRoundCorners and must be
    /// recomputed whenever it changes.
    /// </summary>
    private float absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
    private float absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
    private float absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
    private float absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
    /// <summary>
    /// Written only by UpdateVticesAccordingToCurrentAnimProgress and zeroed in
    /// Insert_oneCycleWithCustomAnimSpecs_andColorChangeOnPeak. IterateAnimation reads the value
    /// left by the latest vertex update, not a freshly computed one.
    /// </summary>
    private float currentProgress0to1_ofAnimationCycle;

    /// <summary>
    /// Counts IterateAnimation calls since the cycle began. It runs from 1 up to the current
    /// steps-per-cycle count and is reset to 0 on the following call, so one cycle spans that count
    /// plus one calls (71 at standard speed).
    /// </summary>
    private int currentIterationStepsSinceCycleStart;

    private float zPos;
    private float radiusOfRoundCorners;
    /// <summary>
    /// Corner radius of the outer silhouette. It equals radiusOfRoundCorners when the expansion is
    /// zero and otherwise exceeds it by half the current expansion.
    /// </summary>
    private float current_radiusOfRoundCorners;
    /// <summary>
    /// How far the outer silhouette sits outside the static rectangle. The same amount is applied
    /// to x and y on every side.
    /// </summary>
    private float currentXDistanceOfButtonsSizeChange;
    /// <summary>
    /// The value given to the constructor. currentMaxXDistanceOfButtonsSizeChange is this value
    /// scaled by Set_blinkSpanRelToNominalSpan, and only the scaled value drives the animation.
    /// </summary>
    private float nominalMaxXDistanceOfButtonsSizeChange;
    private float currentMaxXDistanceOfButtonsSizeChange;
    private int numberOfVtices;
    /// <summary>
    /// Steps per cycle at relative speed 1; Adjust_animSpeed_relTo1 derives the current count from
    /// this value.
    /// </summary>
    private int standard_iterationStepsPerCycle_whichDefinesAnimSpeed = 70;
    private int current_iterationStepsPerCycle_whichDefinesAnimSpeed;
    /// <summary>
    /// Set by Insert_oneCycleWithCustomAnimSpecs_andColorChangeOnPeak. When IterateAnimation
    /// completes a cycle with it true, it clears the flag and restores standard speed, nominal span
    /// and the static hole.
    /// </summary>
    public bool set_blinkSpecs_toStandard_afterCycleIsFinished_meaningCustomCycleWithColorChangeIsRunning = false;
    /// <summary>
    /// Stored when a custom cycle is inserted and passed to the podium attachments' color change
    /// once the cycle passes its midpoint.
    /// </summary>
    private bool trueMeansFlipToNormalModeColorAtPeakOfCycle_falseMeansFlipToEndlessFlowModeColor;

    /// <summary>
    /// Thickness of the frame band, measured inward from the button's outer silhouette.
    /// </summary>
    private float widthOfFrame;
    /// <summary>
    /// Added to zPos for the frame object in Set_zPos and Set_onScreen, so the frame sits at a
    /// different depth from the ring.
    /// </summary>
    private float zOffset_ofFrame;
    private float currentXDistanceOfButtonsSizeChange_frame;

    GameObject scriptHolder;
    Main_Script_LandeVel main_script;
    /// <summary>
    /// Copied once from the main script. It is used only in the progress division, where it appears
    /// in both the numerator and the denominator, making that a float division of the two int
    /// counters.
    /// </summary>
    float int_to_float_1multiplier;



    /// <summary>
    /// Vertices per silhouette, and also the index offset from an outer point to its matching inner
    /// point. The vertex formulas hard-code four points per corner at indices 0 to 15, so this
    /// value only fits that layout.
    /// </summary>
    private int numberOfVtices_forOneButtonSilouhette = 16; 
    /// <summary>
    /// Two triangles per silhouette point, so each index array holds 3 × 32 = 96 entries.
    /// </summary>
    private int numberOfTris_perMesh = 32;

    /// <summary>
    /// The call order below matters. The main script must be found first because the arc-distance
    /// calculation reads its degree-to-radian factor. The corners must exist before
    /// FillMeshArraysInitially builds the inner ring from them. The arrays must be allocated and
    /// filled before ConfigureMeshInitially hands them to the meshes.
    /// </summary>
    public BlinkingButtonMeshWithHoleAndFrame(Material given_material, 
                                            Material given_material_forFrame,
                                            Vector2 given_bottomLeftCornerOfStaticButton, 
                                            Vector2 given_topRightCornerOfStaticButton,
                                            float given_radiusOfRoundCorners,
                                            float given_zPos,
                                            float given_nominalMaxXDistanceOfButtonsSizeChange,
                                            float given_widthOfFrame,
                                            float given_zOffset_ofFrame)

    {
        // GameObject.Find returns null when no object has this name, and the next line then
        // throws, so the scene must contain scriptHolder with the main script attached.
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        int_to_float_1multiplier = main_script.int_to_float_1multiplier;

        widthOfFrame = given_widthOfFrame;
        zOffset_ofFrame = given_zOffset_ofFrame;
        current_iterationStepsPerCycle_whichDefinesAnimSpeed = standard_iterationStepsPerCycle_whichDefinesAnimSpeed;
        // 32 vertices: an outer and an inner silhouette of 16 points each.
        numberOfVtices = 2*numberOfVtices_forOneButtonSilouhette;
        zPos = given_zPos;
        radiusOfRoundCorners = given_radiusOfRoundCorners;
        // Starts at the base radius, so the arc distances computed during construction match the
        // static inner ring.
        current_radiusOfRoundCorners = radiusOfRoundCorners;
        nominalMaxXDistanceOfButtonsSizeChange = given_nominalMaxXDistanceOfButtonsSizeChange;
        currentMaxXDistanceOfButtonsSizeChange = nominalMaxXDistanceOfButtonsSizeChange;

        CalculateHightlightedButtonsStaticEdgePoints(given_bottomLeftCornerOfStaticButton, given_topRightCornerOfStaticButton);
        ConstructMeshComponents();
        FillMeshArraysInitially();
        ConfigureMeshInitially(given_material, given_material_forFrame);
    }

    /// <summary>
    /// Only stores the base radius. The outer ring picks it up on the next
    /// UpdateVticesAccordingToCurrentAnimProgress call, but the inner hole keeps its old corner
    /// shape until Set_staticVtices_withoutMeshUpdate runs again.
    /// </summary>
    public void Set_radiusOfRoundCorners(float given_radiusOfRoundCorners)
    {      
        radiusOfRoundCorners = given_radiusOfRoundCorners;
    }

    public void Set_zPos(float given_zPos)
    {
        zPos = given_zPos;
        // Keeps the button's current x and y. The frame then copies x and y from the button
        // object, which was just moved, and adds its own depth offset.
        meshObject.transform.position = new Vector3(meshObject.transform.position.x, meshObject.transform.position.y, zPos);
        meshObject_frame.transform.position = new Vector3(meshObject.transform.position.x, meshObject.transform.position.y, zPos+zOffset_ofFrame);
    }

    /// <summary>
    /// Recomputes the inner hole only in the array. The mesh shows it on the next
    /// UpdateVticesAccordingToCurrentAnimProgress, which assigns the whole vertex array to the
    /// mesh.
    /// </summary>
    public void Set_areaOfHighlightedStaticButton(Vector2 given_bottomLeftCornerOfStaticButton, Vector2 given_topRightCornerOfStaticButton)
    {
        CalculateHightlightedButtonsStaticEdgePoints(given_bottomLeftCornerOfStaticButton, given_topRightCornerOfStaticButton);
        Set_staticVtices_withoutMeshUpdate();
    }

    /// <summary>
    /// Rewinds the cycle and parks both objects.
    /// </summary>
    public void Set_offscreen()
    {     
        currentIterationStepsSinceCycleStart = 0;

        // Comparing only x against the parking position skips the rebuild on repeated calls. The
        // first call rebuilds the vertices with the counter at 0, so the arrays hold the
        // start-of-cycle shape when the button comes back.
        if (meshObject.transform.position.x != Main_Script_LandeVel.parkingPosAtMinusTen.x)
        {
            UpdateVticesAccordingToCurrentAnimProgress();
        }      

        // Both objects get the same position, built from parkingPosAtMinusTen's x, z and y
        // components in that order.
        meshObject.transform.position = new Vector3(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.z, Main_Script_LandeVel.parkingPosAtMinusTen.y);
        meshObject_frame.transform.position = new Vector3(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.z, Main_Script_LandeVel.parkingPosAtMinusTen.y);
    }

    /// <summary>
    /// Places both objects at the origin in x and y, so vertex coordinates act directly as x and y
    /// positions. Only z differs between the button and its frame.
    /// </summary>
    public void Set_onScreen()
    {
        meshObject.transform.position = new Vector3(0,0,zPos);
        meshObject_frame.transform.position = new Vector3(0,0,zPos+zOffset_ofFrame);
    }
    /// <summary>
    /// Scales the nominal expansion. For example, nominal 0.05 with factor 1.5 gives 0.075, and
    /// factor 1 restores the nominal span. The change takes effect on the next vertex update.
    /// </summary>
    public void Set_blinkSpanRelToNominalSpan(float newBlinkSpanRelToNominalSpan)
    {
        currentMaxXDistanceOfButtonsSizeChange = nominalMaxXDistanceOfButtonsSizeChange * newBlinkSpanRelToNominalSpan; 
    }

    /// <summary>
    /// Advances the counter only; the shape changes when UpdateVticesAccordingToCurrentAnimProgress
    /// is next called. The midpoint test below uses the progress stored by the most recent vertex
    /// update.
    /// </summary>
    public void IterateAnimation()
    {       
        currentIterationStepsSinceCycleStart = currentIterationStepsSinceCycleStart + 1;

        // Fires while the shared flag on podiumAttachments is false, and sets that flag right
        // after the color change so it fires only once. It does not check the custom-cycle flag,
        // so any cycle past 0.5 triggers it while the shared flag is false.
        if (!main_script.podiumAttachments.colorChangeOfBlinker_atPeakOfCustomCycleAlreadyHappened && currentProgress0to1_ofAnimationCycle>0.5f)
        { //this checks if the anim has passt the peak already and then triggers corresponding things to happen
            main_script.podiumAttachments.Change_buttonBlinkerColor_andColorOfContainedText(trueMeansFlipToNormalModeColorAtPeakOfCycle_falseMeansFlipToEndlessFlowModeColor);
            main_script.podiumAttachments.colorChangeOfBlinker_atPeakOfCustomCycleAlreadyHappened = true;
        }             

        // Because the test is > rather than >=, the counter reaches the full count (progress
        // exactly 1) before wrapping. With 70 steps, the call that would make it 71 resets it to
        // 0.
        if (currentIterationStepsSinceCycleStart > current_iterationStepsPerCycle_whichDefinesAnimSpeed)
        {          
            currentIterationStepsSinceCycleStart = 0;
            // Set at the end of every cycle, not only after a custom one.
            main_script.sideScrolling_inLevelOverview_isAllowed_meaningButtonBlinkerAnimAtChangeModes_isNotRunning = true;

            // Restores the standard specs once the custom cycle completes: 70 steps, span factor
            // 1, and the podium attachments reset the static hole. The next cycle then runs
            // normally.
            if (set_blinkSpecs_toStandard_afterCycleIsFinished_meaningCustomCycleWithColorChangeIsRunning == true)
            {               
                set_blinkSpecs_toStandard_afterCycleIsFinished_meaningCustomCycleWithColorChangeIsRunning = false;
                Adjust_animSpeed_relTo1(1f);
                Set_blinkSpanRelToNominalSpan(1f);
                main_script.podiumAttachments.ResetPosAndSizeOfStaticHole_ofBlinkingButtonMeshs();
                
            }
        }
    }

    /// <summary>
    /// For example, relative speed 2 gives RoundToInt(0.5 × 70) = 35 steps, 0.5 gives 140, and 3
    /// gives 23.33, which rounds to 23. Because of this rounding the real speed can differ slightly
    /// from the requested factor.
    /// </summary>
    public void Adjust_animSpeed_relTo1(float newRelAnimSpeed)
    { // animSpeed=TickDistance/Second. relAnimSpeed=animSpeed/standardAnimSpeed  
      // attention: param is rel to standard anim speed as a factor, not as 1/factor, that has to be calc'd before

        current_iterationStepsPerCycle_whichDefinesAnimSpeed = Mathf.RoundToInt(1 / newRelAnimSpeed * standard_iterationStepsPerCycle_whichDefinesAnimSpeed);
    }

    /// <summary>
    /// Restarts the cycle at once with custom speed and span, arms the end-of-cycle restore, and
    /// sets the color direction used at the midpoint.
    /// </summary>
    public void Insert_oneCycleWithCustomAnimSpecs_andColorChangeOnPeak(float relAnimSpeed_ofCustomSpecs, float blinkSpan_relToNormalSpan_forCustomCylce, bool trueMeansFlipToNormalModeColor_falseMeansFlipToEndlessFlowModeColor)
    {
        trueMeansFlipToNormalModeColorAtPeakOfCycle_falseMeansFlipToEndlessFlowModeColor = trueMeansFlipToNormalModeColor_falseMeansFlipToEndlessFlowModeColor;

        currentIterationStepsSinceCycleStart = 0;
        // Zeroing progress here keeps IterateAnimation from seeing a value above 0.5 left over
        // from the previous cycle before the next vertex update.
        currentProgress0to1_ofAnimationCycle = 0;
        
        Adjust_animSpeed_relTo1(relAnimSpeed_ofCustomSpecs);
        Set_blinkSpanRelToNominalSpan(blinkSpan_relToNormalSpan_forCustomCylce);

        set_blinkSpecs_toStandard_afterCycleIsFinished_meaningCustomCycleWithColorChangeIsRunning = true;
    }

    /// <summary>
    /// Recomputes the outer silhouette for the current step and rewrites both meshes' vertices. The
    /// button's inner ring (16 to 31) is not touched here and keeps whatever
    /// Set_staticVtices_withoutMeshUpdate last wrote.
    /// </summary>
    public void UpdateVticesAccordingToCurrentAnimProgress()
    {
        // For example, step 35 of 70 gives 0.5, and step 70 of 70 gives 1.
        currentProgress0to1_ofAnimationCycle = int_to_float_1multiplier * currentIterationStepsSinceCycleStart / (int_to_float_1multiplier * current_iterationStepsPerCycle_whichDefinesAnimSpeed);
        
        // Scales the current maximum, which already includes any custom span factor, by MyMath's
        // curve value at this fraction.
        currentXDistanceOfButtonsSizeChange = currentMaxXDistanceOfButtonsSizeChange * MyMath.Get_jumpFlyCurve_via2DegParabola(currentProgress0to1_ofAnimationCycle);

        // The outer corner radius exceeds the base by half the expansion; radius 0.2 with
        // expansion 0.1 gives 0.25. When the expansion is 0, the outer points land exactly on the
        // inner static ones and the ring has no area. The arc distances are recomputed next
        // because they depend on this radius.
        current_radiusOfRoundCorners = radiusOfRoundCorners + 0.5f*currentXDistanceOfButtonsSizeChange;
        Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve();
 
//                |   | buttonLable
//              = 1 2 = buttonGradient
//            =  0   3 = silouhette frame of roundedButton (buttonBackground) 

        vticesArray[0].x = bottomLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners;
        vticesArray[0].y = bottomLeftCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange;

        // Worked example for the bottom-left corner, with static corner (-1, -0.5), base radius
        // 0.2 and expansion 0.1: the radius becomes 0.25, closer = 0.0335 and farer = 0.125. That
        // gives point 0 = (-0.85, -0.6), point 1 = (-0.975, -0.5665), point 2 = (-1.0665, -0.475)
        // and point 3 = (-1.1, -0.35), all 0.25 from the arc center (-0.85, -0.35).
        vticesArray[1].x = bottomLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[1].y = bottomLeftCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[2].x = bottomLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[2].y = bottomLeftCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[3].x = bottomLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange;
        vticesArray[3].y = bottomLeftCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners;


        // The top-left corner runs from the left edge (point 4) to the top edge (point 7), using
        // the bottom-left formulas mirrored in y.
        vticesArray[4].x = topLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange;
        vticesArray[4].y = topLeftCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners;

        vticesArray[5].x = topLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[5].y = topLeftCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[6].x = topLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[6].y = topLeftCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[7].x = topLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners;
        vticesArray[7].y = topLeftCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange;


        // The top-right corner runs from the top edge (point 8) to the right edge (point 11).
        vticesArray[8].x = topRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners;
        vticesArray[8].y = topRightCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange;
        
        vticesArray[9].x = topRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[9].y = topRightCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        
        vticesArray[10].x = topRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[10].y = topRightCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[11].x = topRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange;
        vticesArray[11].y = topRightCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange  - current_radiusOfRoundCorners;


        // The bottom-right corner runs from the right edge (point 12) back to the bottom edge
        // (point 15). Point 15 connects to point 0 through the wrap-around quad.
        vticesArray[12].x = bottomRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange;
        vticesArray[12].y = bottomRightCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners;

        vticesArray[13].x = bottomRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[13].y = bottomRightCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange + current_radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[14].x = bottomRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[14].y = bottomRightCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[15].x = bottomRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange - current_radiusOfRoundCorners;
        vticesArray[15].y = bottomRightCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange;

        // Assigning the whole array also carries the inner ring written by
        // Set_staticVtices_withoutMeshUpdate into the mesh.
        mesh.vertices = vticesArray;

        //---------------------------------------------------------------------------

        currentXDistanceOfButtonsSizeChange_frame = currentXDistanceOfButtonsSizeChange - widthOfFrame;
        // The frame's outer ring copies the button's outer ring. Its inner ring uses the expansion
        // minus widthOfFrame, giving a band of that width inside the button's outer edge. For
        // example, expansion 0.1 and width 0.02 put the inner bottom edge at bottom - 0.08. If the
        // expansion is smaller than the width, this inner ring lies inside the static rectangle.
        vticesArray_frame[0].x = vticesArray[0].x;
        vticesArray_frame[0].y = vticesArray[0].y;

        vticesArray_frame[1].x = vticesArray[1].x;
        vticesArray_frame[1].y = vticesArray[1].y;

        vticesArray_frame[2].x = vticesArray[2].x;
        vticesArray_frame[2].y = vticesArray[2].y;

        vticesArray_frame[3].x = vticesArray[3].x;
        vticesArray_frame[3].y = vticesArray[3].y;


        vticesArray_frame[numberOfVtices_forOneButtonSilouhette].x = bottomLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange_frame + current_radiusOfRoundCorners; //numberOfVtices_forOneButtonSilouhette is an offset index here
        vticesArray_frame[numberOfVtices_forOneButtonSilouhette].y = bottomLeftCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange_frame;

        vticesArray_frame[1+numberOfVtices_forOneButtonSilouhette].x = bottomLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange_frame + current_radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray_frame[1+numberOfVtices_forOneButtonSilouhette].y = bottomLeftCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange_frame + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray_frame[2+numberOfVtices_forOneButtonSilouhette].x = bottomLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange_frame + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray_frame[2+numberOfVtices_forOneButtonSilouhette].y = bottomLeftCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange_frame + current_radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray_frame[3+numberOfVtices_forOneButtonSilouhette].x = bottomLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange_frame;
        vticesArray_frame[3+numberOfVtices_forOneButtonSilouhette].y = bottomLeftCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange_frame + current_radiusOfRoundCorners;


        // Top-left corner of the frame's outer ring, again copied from the button.
        vticesArray_frame[4].x = vticesArray[4].x;
        vticesArray_frame[4].y = vticesArray[4].y;

        vticesArray_frame[5].x = vticesArray[5].x;
        vticesArray_frame[5].y = vticesArray[5].y;

        vticesArray_frame[6].x = vticesArray[6].x;
        vticesArray_frame[6].y = vticesArray[6].y;

        vticesArray_frame[7].x = vticesArray[7].x;
        vticesArray_frame[7].y = vticesArray[7].y;         


        // Frame inner ring, top-left corner: the same formulas as the button's outer ring with the
        // frame offset. The radius and arc distances are kept unchanged.
        vticesArray_frame[4+numberOfVtices_forOneButtonSilouhette].x = topLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange_frame;
        vticesArray_frame[4+numberOfVtices_forOneButtonSilouhette].y = topLeftCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange_frame - current_radiusOfRoundCorners;

        vticesArray_frame[5+numberOfVtices_forOneButtonSilouhette].x = topLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange_frame + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray_frame[5+numberOfVtices_forOneButtonSilouhette].y = topLeftCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange_frame - current_radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray_frame[6+numberOfVtices_forOneButtonSilouhette].x = topLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange_frame + current_radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray_frame[6+numberOfVtices_forOneButtonSilouhette].y = topLeftCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange_frame - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray_frame[7+numberOfVtices_forOneButtonSilouhette].x = topLeftCornerOfStaticButton.x - currentXDistanceOfButtonsSizeChange_frame + current_radiusOfRoundCorners;
        vticesArray_frame[7+numberOfVtices_forOneButtonSilouhette].y = topLeftCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange_frame; 


        vticesArray_frame[8].x = vticesArray[8].x;
        vticesArray_frame[8].y = vticesArray[8].y;

        vticesArray_frame[9].x = vticesArray[9].x;
        vticesArray_frame[9].y = vticesArray[9].y;

        vticesArray_frame[10].x = vticesArray[10].x;
        vticesArray_frame[10].y = vticesArray[10].y;
        
        vticesArray_frame[11].x = vticesArray[11].x;
        vticesArray_frame[11].y = vticesArray[11].y;


        // Frame inner ring, top-right corner.
        vticesArray_frame[8+numberOfVtices_forOneButtonSilouhette].x = topRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange_frame - current_radiusOfRoundCorners;
        vticesArray_frame[8+numberOfVtices_forOneButtonSilouhette].y = topRightCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange_frame;
        
        vticesArray_frame[9+numberOfVtices_forOneButtonSilouhette].x = topRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange_frame - current_radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray_frame[9+numberOfVtices_forOneButtonSilouhette].y = topRightCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange_frame - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        
        vticesArray_frame[10+numberOfVtices_forOneButtonSilouhette].x = topRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange_frame - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray_frame[10+numberOfVtices_forOneButtonSilouhette].y = topRightCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange_frame - current_radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray_frame[11+numberOfVtices_forOneButtonSilouhette].x = topRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange_frame;
        vticesArray_frame[11+numberOfVtices_forOneButtonSilouhette].y = topRightCornerOfStaticButton.y + currentXDistanceOfButtonsSizeChange_frame - current_radiusOfRoundCorners;


        vticesArray_frame[12].x = vticesArray[12].x;
        vticesArray_frame[12].y = vticesArray[12].y;

        vticesArray_frame[13].x = vticesArray[13].x;
        vticesArray_frame[13].y = vticesArray[13].y;

        vticesArray_frame[14].x = vticesArray[14].x;
        vticesArray_frame[14].y = vticesArray[14].y;

        vticesArray_frame[15].x = vticesArray[15].x;
        vticesArray_frame[15].y = vticesArray[15].y;


        // Frame inner ring, bottom-right corner. Index 31 closes the ring back to index 16 through
        // the wrap-around quad.
        vticesArray_frame[12+numberOfVtices_forOneButtonSilouhette].x = bottomRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange_frame;
        vticesArray_frame[12+numberOfVtices_forOneButtonSilouhette].y = bottomRightCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange_frame + current_radiusOfRoundCorners;

        vticesArray_frame[13+numberOfVtices_forOneButtonSilouhette].x = bottomRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange_frame - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray_frame[13+numberOfVtices_forOneButtonSilouhette].y = bottomRightCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange_frame + current_radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray_frame[14+numberOfVtices_forOneButtonSilouhette].x = bottomRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange_frame - current_radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray_frame[14+numberOfVtices_forOneButtonSilouhette].y = bottomRightCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange_frame + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray_frame[15+numberOfVtices_forOneButtonSilouhette].x = bottomRightCornerOfStaticButton.x + currentXDistanceOfButtonsSizeChange_frame - current_radiusOfRoundCorners;
        vticesArray_frame[15+numberOfVtices_forOneButtonSilouhette].y = bottomRightCornerOfStaticButton.y - currentXDistanceOfButtonsSizeChange_frame;

        // The frame's z values stay 0 as well, so its depth comes only from zPos + zOffset_ofFrame
        // on its transform.
        mesh_frame.vertices = vticesArray_frame;
    }

    /// <summary>
    /// Creates both GameObjects and meshes and sizes all arrays from numberOfVtices and
    /// numberOfTris_perMesh. The arc distances are computed here from the base radius, which the
    /// constructor has already set.
    /// </summary>
    private void ConstructMeshComponents()
    {
        meshObject = new GameObject("BlinkingButtonMesh");    
        mesh = new Mesh();

		vticesArray = new Vector3[numberOfVtices];
        normalsArray = new Vector3[numberOfVtices];
        trisArray = new int[3*numberOfTris_perMesh];



        meshObject_frame = new GameObject("BlinkingButtonMesh Frame");    
        mesh_frame = new Mesh();

		vticesArray_frame = new Vector3[numberOfVtices];
        normalsArray_frame = new Vector3[numberOfVtices];
        trisArray_frame = new int[3*numberOfTris_perMesh];


        Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve();
    }

    /// <summary>
    /// Only fills the arrays; the meshes receive them later in ConfigureMeshInitially.
    /// </summary>
    private void FillMeshArraysInitially()
    {
        FillVticesArrayInitially();
        FillTrisArrayInitially();
        FillNormalsArrayInitially();
    }

    private void FillVticesArrayInitially() //here the roundedCornerRrelated vtices are still empty zero for the first frame and will be filled in .Update
    {
        // Zeroes every vertex of both arrays, so each vertex not written afterwards sits at the
        // origin.
        for (int i = 0; i < numberOfVtices; i++)
        {
			vticesArray[i].x = 0;
            vticesArray[i].y = 0;
            vticesArray[i].z = 0;

            vticesArray_frame[i].x = 0;
            vticesArray_frame[i].y = 0;
            vticesArray_frame[i].z = 0;
		}
        // Writes the button's inner hole ring now. The button's outer ring and the whole frame
        // stay at zero until the first UpdateVticesAccordingToCurrentAnimProgress.
        Set_staticVtices_withoutMeshUpdate();
    }

    /// <summary>
    /// Both index arrays get the same list because both meshes share the vertex layout.
    /// </summary>
    private void FillTrisArrayInitially()
    {

        // Builds 16 quads, each made of triangles (i, i+1, i+16) and (i+1, i+17, i+16), so outer
        // edge i to i+1 is joined to inner edge i+16 to i+17. For example, i = 0 uses 0, 1, 16 and
        // 1, 17, 16.
        for (int i = 0; i < Mathf.RoundToInt(0.5f*numberOfTris_perMesh); i++)
        {
            // The last quad (i = 15) wraps around, joining 15 and 0 with 31 and 16 to close the
            // ring.
            if (i == Mathf.RoundToInt(0.5f*numberOfTris_perMesh)-1)
            {
                trisArray[0 + 6 * i] = i;
                trisArray[1 + 6 * i] = 0;
                trisArray[2 + 6 * i] = i + numberOfVtices_forOneButtonSilouhette;

                trisArray[3 + 6 * i] = 0;
                trisArray[4 + 6 * i] = numberOfVtices_forOneButtonSilouhette;
                trisArray[5 + 6 * i] = i + numberOfVtices_forOneButtonSilouhette;


                trisArray_frame[0 + 6 * i] = i;
                trisArray_frame[1 + 6 * i] = 0;
                trisArray_frame[2 + 6 * i] = i + numberOfVtices_forOneButtonSilouhette;

                trisArray_frame[3 + 6 * i] = 0;
                trisArray_frame[4 + 6 * i] = numberOfVtices_forOneButtonSilouhette;
                trisArray_frame[5 + 6 * i] = i + numberOfVtices_forOneButtonSilouhette;
            }
            else
            {
                trisArray[0 + 6 * i] = i;
                trisArray[1 + 6 * i] = i + 1;
                trisArray[2 + 6 * i] = i + numberOfVtices_forOneButtonSilouhette;

                trisArray[3 + 6 * i] = i + 1;
                trisArray[4 + 6 * i] = i + 1 + numberOfVtices_forOneButtonSilouhette;
                trisArray[5 + 6 * i] = i + numberOfVtices_forOneButtonSilouhette;


                trisArray_frame[0 + 6 * i] = i;
                trisArray_frame[1 + 6 * i] = i + 1;
                trisArray_frame[2 + 6 * i] = i + numberOfVtices_forOneButtonSilouhette;

                trisArray_frame[3 + 6 * i] = i + 1;
                trisArray_frame[4 + 6 * i] = i + 1 + numberOfVtices_forOneButtonSilouhette;
                trisArray_frame[5 + 6 * i] = i + numberOfVtices_forOneButtonSilouhette;
            }
        }
    }

    /// <summary>
    /// Every normal points along -z. Later updates reassign only vertices, so the normals never
    /// change.
    /// </summary>
    private void FillNormalsArrayInitially()
    {
        for (int i = 0; i < numberOfVtices; i++)
        {
            normalsArray[i] = new Vector3(0,0,-1);
            normalsArray_frame[i] = new Vector3(0,0,-1);
        }
    }

    /// <summary>
    /// Builds the other two corners from the x and y of the given ones; for example, (-1, -0.5) and
    /// (1, 0.5) give top-left (-1, 0.5) and bottom-right (1, -0.5). Nothing checks that the first
    /// corner really lies below and to the left of the second.
    /// </summary>
    private void CalculateHightlightedButtonsStaticEdgePoints(Vector2 given_bottomLeftCornerOfStaticButton, Vector2 given_topRightCornerOfStaticButton)
    {
        topRightCornerOfStaticButton = given_topRightCornerOfStaticButton;

        topLeftCornerOfStaticButton.x = given_bottomLeftCornerOfStaticButton.x;
        topLeftCornerOfStaticButton.y = given_topRightCornerOfStaticButton.y;

        bottomLeftCornerOfStaticButton = given_bottomLeftCornerOfStaticButton;

        bottomRightCornerOfStaticButton.x = given_topRightCornerOfStaticButton.x;
        bottomRightCornerOfStaticButton.y = given_bottomLeftCornerOfStaticButton.y;
    }


    private void Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve()
    {   //just geometry
        
        // With radius r, closer = r(1 - cos 30°) ≈ 0.134r and farer = r·sin 30° = 0.5r. For r =
        // 0.2 that is about 0.0268 and 0.1. The calculation reads main_script, so it cannot run
        // before that field is set.
        absXDistance_fromStraightCirclePoint_toCloserPointOnCurve = current_radiusOfRoundCorners - current_radiusOfRoundCorners * Mathf.Cos(30f * main_script.deg_to_rad_multiplier);
        absXDistance_fromStraightCirclePoint_toFarerPointOnCurve  = current_radiusOfRoundCorners * Mathf.Sin(30f * main_script.deg_to_rad_multiplier); //or equivalent eg cosinus
    
        absYDistance_fromStraightCirclePoint_toCloserPointOnCurve = absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        absYDistance_fromStraightCirclePoint_toFarerPointOnCurve  = absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
    }


    private void ConfigureMeshInitially(Material given_material, Material given_material_forFrame)
    {
        //configuration of animated button
        mesh.MarkDynamic();

        // Vertices are assigned before triangles because Unity checks triangle indices against the
        // mesh's current vertex count.
        mesh.vertices = vticesArray;
        mesh.triangles = trisArray;
        mesh.normals = normalsArray;

        // Keeps the bounds center computed from the initial vertices but fixes the size at 2 × 2 ×
        // 1. Unity uses mesh bounds for visibility culling, and later vertex updates do not change
        // this box here.
        bounds = mesh.bounds;
        bounds.size =  new Vector3(2,2,1);
        mesh.bounds = bounds;

        // Starts at the parking position; Set_onScreen has to be called before the ring is visible
        // at zPos.
        meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
        meshObject.AddComponent<MeshFilter>();
        meshObject.AddComponent<MeshRenderer>();

        // Shadows are turned off for both meshes because each is a flat overlay.
        meshObject.GetComponent<MeshRenderer>().material = given_material;
        meshObject.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        meshObject.GetComponent<MeshRenderer>().receiveShadows = false;

        meshFilter = meshObject.GetComponent<MeshFilter>();
        meshFilter.mesh = mesh;

        
        
        //configuration of frame around animated button
        mesh_frame.MarkDynamic();

        mesh_frame.vertices = vticesArray_frame;
        mesh_frame.triangles = trisArray_frame;
        mesh_frame.normals = normalsArray_frame;

        // The frame gets the same fixed-size bounds treatment as the button mesh.
        bounds_frame = mesh_frame.bounds;
        bounds_frame.size =  new Vector3(2,2,1);
        mesh_frame.bounds = bounds_frame;

        // The frame also starts parked, without its depth offset until Set_onScreen or Set_zPos
        // applies it.
        meshObject_frame.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
        meshObject_frame.AddComponent<MeshFilter>();
        meshObject_frame.AddComponent<MeshRenderer>();

        meshObject_frame.GetComponent<MeshRenderer>().material = given_material_forFrame;
        meshObject_frame.GetComponent<MeshRenderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        meshObject_frame.GetComponent<MeshRenderer>().receiveShadows = false;

        meshFilter_frame = meshObject_frame.GetComponent<MeshFilter>();
        meshFilter_frame.mesh = mesh_frame;
    }

    /// <summary>
    /// Changes only the button ring's material; the frame keeps the material given to the
    /// constructor.
    /// </summary>
    public void Set_material_ofButton(Material newMaterial_button)
    {
        meshObject.GetComponent<MeshRenderer>().material = newMaterial_button;
    }

    /// <summary>
    /// Resets the working radius to the base value and recomputes the arc distances, then writes
    /// the inner ring at the static corners with zero expansion. Both values stay changed
    /// afterwards, but UpdateVticesAccordingToCurrentAnimProgress recomputes them before using
    /// them.
    /// </summary>
    public void Set_staticVtices_withoutMeshUpdate()
    {
        current_radiusOfRoundCorners = radiusOfRoundCorners;
        Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve();

        vticesArray[numberOfVtices_forOneButtonSilouhette].x = bottomLeftCornerOfStaticButton.x + current_radiusOfRoundCorners; //numberOfVtices_forOneButtonSilouhette is an offset index here
        vticesArray[numberOfVtices_forOneButtonSilouhette].y = bottomLeftCornerOfStaticButton.y;

        vticesArray[1+numberOfVtices_forOneButtonSilouhette].x = bottomLeftCornerOfStaticButton.x + current_radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[1+numberOfVtices_forOneButtonSilouhette].y = bottomLeftCornerOfStaticButton.y + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[2+numberOfVtices_forOneButtonSilouhette].x = bottomLeftCornerOfStaticButton.x + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[2+numberOfVtices_forOneButtonSilouhette].y = bottomLeftCornerOfStaticButton.y + current_radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[3+numberOfVtices_forOneButtonSilouhette].x = bottomLeftCornerOfStaticButton.x;
        vticesArray[3+numberOfVtices_forOneButtonSilouhette].y = bottomLeftCornerOfStaticButton.y + current_radiusOfRoundCorners;


        // The inner ring follows the same corner order and formulas as the outer ring with
        // expansion 0, so inner point i+16 corresponds to outer point i and the quads stay
        // untwisted.
        vticesArray[4+numberOfVtices_forOneButtonSilouhette].x = topLeftCornerOfStaticButton.x;
        vticesArray[4+numberOfVtices_forOneButtonSilouhette].y = topLeftCornerOfStaticButton.y - current_radiusOfRoundCorners;

        vticesArray[5+numberOfVtices_forOneButtonSilouhette].x = topLeftCornerOfStaticButton.x + absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[5+numberOfVtices_forOneButtonSilouhette].y = topLeftCornerOfStaticButton.y - current_radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[6+numberOfVtices_forOneButtonSilouhette].x = topLeftCornerOfStaticButton.x + current_radiusOfRoundCorners - absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[6+numberOfVtices_forOneButtonSilouhette].y = topLeftCornerOfStaticButton.y - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[7+numberOfVtices_forOneButtonSilouhette].x = topLeftCornerOfStaticButton.x + current_radiusOfRoundCorners;
        vticesArray[7+numberOfVtices_forOneButtonSilouhette].y = topLeftCornerOfStaticButton.y; 


        // Inner ring, top-right corner, from the top edge (24) to the right edge (27).
        vticesArray[8+numberOfVtices_forOneButtonSilouhette].x = topRightCornerOfStaticButton.x - current_radiusOfRoundCorners;
        vticesArray[8+numberOfVtices_forOneButtonSilouhette].y = topRightCornerOfStaticButton.y;

        vticesArray[9+numberOfVtices_forOneButtonSilouhette].x = topRightCornerOfStaticButton.x - current_radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[9+numberOfVtices_forOneButtonSilouhette].y = topRightCornerOfStaticButton.y - absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[10+numberOfVtices_forOneButtonSilouhette].x = topRightCornerOfStaticButton.x - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[10+numberOfVtices_forOneButtonSilouhette].y = topRightCornerOfStaticButton.y - current_radiusOfRoundCorners + absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        
        vticesArray[11+numberOfVtices_forOneButtonSilouhette].x = topRightCornerOfStaticButton.x;
        vticesArray[11+numberOfVtices_forOneButtonSilouhette].y = topRightCornerOfStaticButton.y - current_radiusOfRoundCorners;


        // Inner ring, bottom-right corner. Index 31 lies on the bottom edge and meets index 16
        // through the wrap-around quad.
        vticesArray[12+numberOfVtices_forOneButtonSilouhette].x = bottomRightCornerOfStaticButton.x;
        vticesArray[12+numberOfVtices_forOneButtonSilouhette].y = bottomRightCornerOfStaticButton.y + current_radiusOfRoundCorners;

        vticesArray[13+numberOfVtices_forOneButtonSilouhette].x = bottomRightCornerOfStaticButton.x - absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        vticesArray[13+numberOfVtices_forOneButtonSilouhette].y = bottomRightCornerOfStaticButton.y + current_radiusOfRoundCorners - absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;

        vticesArray[14+numberOfVtices_forOneButtonSilouhette].x = bottomRightCornerOfStaticButton.x - current_radiusOfRoundCorners + absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        vticesArray[14+numberOfVtices_forOneButtonSilouhette].y = bottomRightCornerOfStaticButton.y + absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

        vticesArray[15+numberOfVtices_forOneButtonSilouhette].x = bottomRightCornerOfStaticButton.x - current_radiusOfRoundCorners;
        vticesArray[15+numberOfVtices_forOneButtonSilouhette].y = bottomRightCornerOfStaticButton.y;    
    }
}
