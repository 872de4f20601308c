/*
 * Draws one score history as a thick polyline in a dynamic strip mesh made of lower/upper vertex
 * pairs. Score changes are recorded per horizontal pixel; Redraw replays them, adding each pixel's
 * change to a buffer. The buffer is drained into the displayed score by a fixed slice per step, so
 * the line runs flat, rises or falls at a fixed slope. A vertex pair is fixed only where that
 * direction changes, offset to miter the bend. Redraw can stop at level end or at current
 * progress, and can append a stub leading to the main player's photo, whose position it writes
 * into the shared stage object. Other members precompute course length and peak/valley from the
 * same records, draw the line step by step for an explanation animation, or adapt an existing
 * drawing. Init must run first, and Init_forLevelstart must run before ReportScorechange and
 * Redraw.
 */
using UnityEngine;

public class ScoreCourseMesh : MonoBehaviour
{


    /// <summary>
    /// Replaced in ConstructMeshComponents by a newly created object, so an object assigned in the
    /// inspector does not survive Init.
    /// </summary>
    public GameObject meshObject;
    Mesh mesh;
    MeshFilter meshFilter;
    /// <summary>
    /// Lower vertices occupy indices 0..numberOfVtexPairs-1 and the matching upper vertices sit
    /// numberOfVtexPairs further on, so pair i is (i, numberOfVtexPairs + i). Public so
    /// Copy_shapeFromOtherScoreCourse can read another instance's shape.
    /// </summary>
    public Vector3 [] vticesArray;
    int [] trisArray;
    Vector3 [] normalsArray;
    Bounds  bounds;

    /// <summary>
    /// Caps the strip at 400 quads, giving 401 vertex pairs and 802 vertices. Every kink uses one
    /// pair, and the photo extension uses four more, so a very jagged course can exhaust the pairs.
    /// </summary>
    int maxAllowedNumberOfSegments = 400;    

    int numberOfVtices;
    int numberOfVtexPairs;
    int numberOfTris;

    float halfWidthOfDrawedLine;
    /// <summary>
    /// Index of the pair the next placement writes. Reset sets it to 1, so pair 0 stays at the left
    /// start point. TakeNextVtexPair_asNewLeadingPair lets it reach numberOfVtexPairs, where
    /// Set_leadingVtexPairPos_withoutUpdatingMesh refuses to write.
    /// </summary>
    int indexOfLeadingVtexPair;

    /// <summary>
    /// Scratch results of Calculate_deviationsOfVtexesFromCenter, consumed immediately by
    /// Set_leadingVtexPairPos_withoutUpdatingMesh.
    /// </summary>
    Vector2 deviationUpperVtexFromCenter;
    Vector2 deviationLowerVtexFromCenter;

    /// <summary>
    /// Derived from halfWidthOfDrawedLine and the course slope by CalculateLineShapeParameters.
    /// They go stale unless that method is rerun after either input changes, as Redraw and
    /// Reinit_forScoreCourseExplanationAnim do.
    /// </summary>
    float steepness_angleRad_ofInclinatedParts;
    float positiveXShift_pairCenterToVtex_dueToFlatToSteepKink;
    float extended_halfWidthOfDrawedLine_inMomentOfKinkFromSteepToOtherSteep;        
    float positiveXShift_pairCenterToVtex_dueToStraightDuringSteep;
    float positiveYShift_pairCenterToVtex_dueToStraightDuringSteep;

    /// <summary>
    /// Center of the pair placed most recently, in mesh-local coordinates. After a draw it marks
    /// the front of the line, read by Get_globalPosOfLineFront and the photo extension.
    /// </summary>
    public Vector2 posOfLeadingPairCenter_nextToBeSet;
    VtexPairShape vtexPairShapeOfNextToBeSetPair;      
    VtexPairShape vtexPairShapeAtKinkToPlayerFotoExtention_forDisplayPriorToLevelEnd;

    /// <summary>
    /// Chooses the offsets for a pair. The kinked values miter a bend between flat and slope or
    /// between two slopes. The straight values are used only by the explanation animation's live
    /// front. flat_forFullVerticalLine is used only for the vertical stub to the photo.
    /// </summary>
    enum VtexPairShape {straight_inFlat, kinked_flatTo_Downward, kinked_flatToUpward, kinked_steepToSteep, straight_upwards, straight_downwards, flat_forFullVerticalLine}
    
    /// <summary>
    /// Score reported but not yet shown, in score points. It is drained by one slice per step in
    /// either sign; a remainder smaller than one slice stays buffered.
    /// </summary>
    float reportedScoreThatWasntYetConvertedToDisplay_asFloat;
    /// <summary>
    /// Score already turned into line height; its y is yValueThatMarksScoreZero + value *
    /// ySpanPerScorePoint.
    /// </summary>
    public float partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay;
    /// <summary>
    /// Displayed score before the latest slice; FixVtexPairAtCurrentKinkPos places kinks at this
    /// height.
    /// </summary>
    float previous_partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay;



    /// <summary>
    /// Direction the line took in the current and the previous step (right, up or down); a change
    /// between them triggers a kink pair.
    /// </summary>
    Main_Script_LandeVel.side directionDuringCurrentFupdateIteration;
    Main_Script_LandeVel.side directionDuringPreviousFupdateIteration;


    Vector2 globalPosOfLineFront;


 

    float ySpanPerScorePoint;
    int horizXPixelLength_ofCurrentScoreCourses;
    int horizXPixelLength_ofCurrentScoreCourses_ifDrawnTillLevelend;
    /// <summary>
    /// Summed score changes indexed by horizontal pixel since level start, sized by
    /// Init_forLevelstart.
    /// </summary>
    int [] reportedScoreDifference_atHorizPixels_array;
    int horizXPixelLengthOfSpan_whereScoreDifferencesCanTheoreticallyBeReported;
    /// <summary>
    /// Amount moved from buffer to display per step; its ratio to the x distance per pixel sets how
    /// steep rises and falls look.
    /// </summary>
    float scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
    /// <summary>
    /// Slice used only by Calculate_thisCourses_requiredHorizXPixelLength, read from the shared
    /// stage object.
    /// </summary>
    float approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
    float angleAsM_steepnessOfInclinationDuringCourses;
    float currentXProgress0to1_ofScoureCourse;
    Vector2 current_lowLeftPosOfCourseDisplay;
    Vector2 current_xyExtentOfCourseDisplay;
    /// <summary>
    /// Pixel the replay is currently at; together with
    /// horizXPixelLength_ofCurrentScoreCourses_ifDrawnTillLevelend it gives the x of the next pair.
    /// </summary>
    int currentVirtual_passedHorizPixelsSinceLevelstart;
    float yValueThatMarksScoreZero;

    /// <summary>
    /// Running extremes of the accumulated reported score. Both start at 0, so the peak is never
    /// below 0 and the valley never above 0.
    /// </summary>
    float virtualNonDrawnPeakScore;
    float virtualNonDrawnDeepestValleyScore;
    float accumulated_virtualNonDrawnScore;


    int thisCourses_requiredHorizXPixelLength;
    float virtualNonDrawnScore_thatWouldHaveAlreadyBeenConvertedToDisplay;
    int horizPixelsToPrecalculateCourse;
    float virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet;
    float abs_virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet;

    /// <summary>
    /// x of the last course pair before the photo extension is appended, public for other scripts.
    /// </summary>
    public float xPos_ofRightEndOfCourses_withoutProlongingThroughFotoAttachment;

    Vector3 dot_pos;
    float sizeOfDot;

    float angleAsM_fromCourseEnd_toConnectedFoto;
    float angleDeg_ofLineFromCourseEnd_toConnectedFoto;
    Vector2 startingPointOfLineToFoto;

    public GameObject scriptHolder;
    public Main_Script_LandeVel main_script;

    float int_to_float_1multiplier;

    
    int indexx_debug;
    int debug_counterrr;

    /// <summary>
    /// Photo extension geometry in mesh units: the line runs 0.055 right, the vertical stub leaves
    /// 0.035 right of the course end, and the photo center sits 0.025 above the line.
    /// </summary>
    float xSpan_forCourseExtentionForAttachingMainPlayersFoto = 0.055f;
    float xSpan_forCourseExtentionForAttachingMainPlayersFoto_whereVertLineComesOut = 0.035f;
    float yHeightOfAttachedMainPlayerFotoAboveHisScoreLine = 0.025f;
    float lineWidthFactor_fromNormalLine_toVertLineToPlayerFoto = 0.6f;
    /// <summary>
    /// The stub covers the lowest 30% of that rise, 0.3 * 0.025 = 0.0075; the remaining 0.0175 is
    /// added when the photo position is published.
    /// </summary>
    float yHeightPercentage0to1_fromLineToFotoCenter_whereVertLineStops = 0.3f;
    float lineWidthReduceFactor_fromNormalCourseLine_toConnectingToFotoLine = 0.5f;
    Vector2 nonTurnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto;
    Vector2 turnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto;

    /// <summary>
    /// The order matters. The main script must be found before ConfigureMeshInitially reads its
    /// material, and arrays must exist before they are filled and handed to the mesh. If Init runs
    /// before any Redraw, the first fill uses zero display fields.
    /// </summary>
    public void Init ( int index_onlyHandedForDebugLog )
    {

       scriptHolder = GameObject.Find ("scriptHolder"); 
       main_script = scriptHolder.GetComponent <Main_Script_LandeVel> ();
       int_to_float_1multiplier = main_script.int_to_float_1multiplier;

       ConstructMeshComponents ();

       FillMeshArraysInitially ();

       ConfigureMeshInitially ();


       indexx_debug = index_onlyHandedForDebugLog;





    }//void Init





    /// <summary>
    /// Turns the slope into an angle θ, then into offsets for a line of half width h. A
    /// flat-to-slope miter shifts sideways by h·tan(θ/2), a slope-to-slope miter grows vertically
    /// to h/cos θ, and a straight slope offsets perpendicular by (h·sin θ, h·cos θ). For θ = 45°
    /// and h = 0.003 these give about 0.00124, 0.00424 and 0.00212.
    /// </summary>
    void CalculateLineShapeParameters ()
    {

        steepness_angleRad_ofInclinatedParts = MyMath.Get_AngleRadFromM ( angleAsM_steepnessOfInclinationDuringCourses );
        positiveXShift_pairCenterToVtex_dueToFlatToSteepKink = halfWidthOfDrawedLine * Mathf.Tan ( 0.5f * steepness_angleRad_ofInclinatedParts );
        extended_halfWidthOfDrawedLine_inMomentOfKinkFromSteepToOtherSteep = halfWidthOfDrawedLine / Mathf.Cos ( steepness_angleRad_ofInclinatedParts );        
        positiveXShift_pairCenterToVtex_dueToStraightDuringSteep = halfWidthOfDrawedLine * Mathf.Sin ( steepness_angleRad_ofInclinatedParts );
        positiveYShift_pairCenterToVtex_dueToStraightDuringSteep = halfWidthOfDrawedLine * Mathf.Cos ( steepness_angleRad_ofInclinatedParts );
    }//void CalculateLineShapeParameters()

    /// <summary>
    /// Writes both vertices of the leading pair around the given center without advancing the index
    /// and without pushing to the mesh; z keeps the 0 set by the fill.
    /// </summary>
    void Set_leadingVtexPairPos_withoutUpdatingMesh ( float newXPos, float newYPos, VtexPairShape vtexPairShape )
    {

         Calculate_deviationsOfVtexesFromCenter ( vtexPairShape );

         // Equivalent to indexOfLeadingVtexPair < numberOfVtexPairs; past that the write is
         // skipped and only a log line records it.
         if ( ( numberOfVtexPairs + indexOfLeadingVtexPair ) < ( numberOfVtices ) )
         {

             vticesArray [ indexOfLeadingVtexPair ].x = newXPos + deviationLowerVtexFromCenter.x;
             vticesArray [ indexOfLeadingVtexPair ].y = newYPos + deviationLowerVtexFromCenter.y;
         
             vticesArray [ numberOfVtexPairs + indexOfLeadingVtexPair ].x = newXPos + deviationUpperVtexFromCenter.x;
             vticesArray [ numberOfVtexPairs + indexOfLeadingVtexPair ].y = newYPos + deviationUpperVtexFromCenter.y;

         }//if ( ( numberOfVtexPairs + indexOfLeadingVtexPair ) < ( numberOfVtices ) )
         else
         {
            DebugGraphs.Log ("scoreCourse ran out of vtices");
         }//if not within array-limits

    }//void Set_leadingVtexPairPos_withoutUpdatingMesh ()




    /// <summary>
    /// Sets lower/upper offsets for the given shape; each enum value has a branch.
    /// </summary>
    void Calculate_deviationsOfVtexesFromCenter ( VtexPairShape vtexPairShape ) 
    {

         // The corner where flat meets a fall and the corner where a fall returns to flat bisect
         // to the same direction, so both use this miter: lower vertex shifted left, upper right.
         if ( vtexPairShape == VtexPairShape.kinked_flatTo_Downward ) 
         {
              deviationLowerVtexFromCenter = new Vector2 ( -positiveXShift_pairCenterToVtex_dueToFlatToSteepKink, -halfWidthOfDrawedLine );
              deviationUpperVtexFromCenter = new Vector2 (  positiveXShift_pairCenterToVtex_dueToFlatToSteepKink,  halfWidthOfDrawedLine );
         }
         
         // Same for a rise: both of its corners share one miter direction, so the upper vertex
         // shifts left and the lower right.
         if ( vtexPairShape == VtexPairShape.kinked_flatToUpward ) 
         {
              deviationLowerVtexFromCenter = new Vector2 (  positiveXShift_pairCenterToVtex_dueToFlatToSteepKink, -halfWidthOfDrawedLine );
              deviationUpperVtexFromCenter = new Vector2 ( -positiveXShift_pairCenterToVtex_dueToFlatToSteepKink,  halfWidthOfDrawedLine );
         }        

         // Between a rise and a fall the bisector is vertical, so the pair spreads straight up and
         // down, lengthened to keep the perpendicular width.
         if ( vtexPairShape == VtexPairShape.kinked_steepToSteep ) 
         {
              deviationLowerVtexFromCenter = new Vector2 ( 0,  -extended_halfWidthOfDrawedLine_inMomentOfKinkFromSteepToOtherSteep );
              deviationUpperVtexFromCenter = new Vector2 ( 0,   extended_halfWidthOfDrawedLine_inMomentOfKinkFromSteepToOtherSteep );
         }        


         // Offsets along the normal of a falling segment, so the edge stays h from the center
         // line.
         if ( vtexPairShape == VtexPairShape.straight_downwards ) 
         {
              deviationLowerVtexFromCenter = new Vector2 ( -positiveXShift_pairCenterToVtex_dueToStraightDuringSteep, -positiveYShift_pairCenterToVtex_dueToStraightDuringSteep );
              deviationUpperVtexFromCenter = new Vector2 (  positiveXShift_pairCenterToVtex_dueToStraightDuringSteep,  positiveYShift_pairCenterToVtex_dueToStraightDuringSteep );
         }
         
         if ( vtexPairShape == VtexPairShape.straight_inFlat ) 
         {
              deviationLowerVtexFromCenter = new Vector2 ( 0, -halfWidthOfDrawedLine );
              deviationUpperVtexFromCenter = new Vector2 ( 0,  halfWidthOfDrawedLine );
         }        

         if ( vtexPairShape == VtexPairShape.straight_upwards ) 
         {
              deviationLowerVtexFromCenter = new Vector2 (  positiveXShift_pairCenterToVtex_dueToStraightDuringSteep, -positiveYShift_pairCenterToVtex_dueToStraightDuringSteep );
              deviationUpperVtexFromCenter = new Vector2 ( -positiveXShift_pairCenterToVtex_dueToStraightDuringSteep,  positiveYShift_pairCenterToVtex_dueToStraightDuringSteep );
         }

         // Lower and upper vertices sit on opposite horizontal sides, so two such pairs stacked
         // vertically form a vertical band 1.2·h wide.
         if ( vtexPairShape == VtexPairShape.flat_forFullVerticalLine ) 
         {
              deviationLowerVtexFromCenter = new Vector2 ( halfWidthOfDrawedLine * lineWidthFactor_fromNormalLine_toVertLineToPlayerFoto, -halfWidthOfDrawedLine );
              deviationUpperVtexFromCenter = new Vector2 ( -halfWidthOfDrawedLine * lineWidthFactor_fromNormalLine_toVertLineToPlayerFoto,  halfWidthOfDrawedLine );
         }


    }//Calculate_deviationsOfVtexesFromCenter ()





    /// <summary>
    /// Adds a score change at a pixel; several reports at one pixel add up. The pixel must lie
    /// within the array built by Init_forLevelstart, otherwise the indexing throws.
    /// </summary>
    public void ReportScorechange ( int reportedScoreDifference, int passedHorizPixelsSinceLevelstart )
    {

         reportedScoreDifference_atHorizPixels_array [ passedHorizPixelsSinceLevelstart ] = reportedScoreDifference_atHorizPixels_array [ passedHorizPixelsSinceLevelstart ] + reportedScoreDifference;

         if ( main_script.logMessagesForDebugOfScoreCounting == true )
         {
             DebugGraphs.Log ( "ScoreCourseMeshREP: slot " + indexx_debug + "    reportedScore: " + reportedScoreDifference + "    at " + passedHorizPixelsSinceLevelstart );
         }

    }//void ReportScorechange()



    /// <summary>
    /// Allocates one zeroed slot per pixel a change can be reported at, discarding every earlier
    /// report; run it before ReportScorechange.
    /// </summary>
    public void Init_forLevelstart ()
    {

         // Pixels until the finishing line plus the standard player position plus one, so both
         // endpoints are valid indices.
         horizXPixelLengthOfSpan_whereScoreDifferencesCanTheoreticallyBeReported = main_script.stage.levels.levelpackArray [ main_script.stage.levels.currentLevelpackIndex ].levelsArray [ main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack ].horizXPixelsTillFinishingLine + main_script.horizXPixelMarkingStandardPlayerPos + 1;

         reportedScoreDifference_atHorizPixels_array = new int [ horizXPixelLengthOfSpan_whereScoreDifferencesCanTheoreticallyBeReported ];

         for ( int loop = 0; loop < horizXPixelLengthOfSpan_whereScoreDifferencesCanTheoreticallyBeReported; loop = loop + 1 )
         {
             reportedScoreDifference_atHorizPixels_array [ loop ] = 0;
         }

    }//void Init_forLevelstart ()







    /// <summary>
    /// One replay step: moves at most one slice between buffer and display and records the
    /// resulting direction, then places a kink pair if the direction changed.
    /// </summary>
    void IterateOneFupdateStep ()
    {

      directionDuringPreviousFupdateIteration = directionDuringCurrentFupdateIteration;
      directionDuringCurrentFupdateIteration = Main_Script_LandeVel.side.right;

      // Example with slice 0.5 and buffer 1.2: the steps go up (0.7 left), up (0.2 left), then
      // right, with 0.2 staying buffered. A slice of zero would make every non-negative buffer
      // count as up.
      if ( reportedScoreThatWasntYetConvertedToDisplay_asFloat >= scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement )
      {
         reportedScoreThatWasntYetConvertedToDisplay_asFloat = reportedScoreThatWasntYetConvertedToDisplay_asFloat - scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
         // previous_ is refreshed only in steps that slice, so after a rise or fall it keeps the
         // value from before the last slice.
         previous_partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay = partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay;
         partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay = partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay + scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
         directionDuringCurrentFupdateIteration = Main_Script_LandeVel.side.up;
      }

      
      if ( reportedScoreThatWasntYetConvertedToDisplay_asFloat <= -scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement )
      {
         reportedScoreThatWasntYetConvertedToDisplay_asFloat = reportedScoreThatWasntYetConvertedToDisplay_asFloat + scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
         previous_partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay = partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay;
         partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay = partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay - scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
         directionDuringCurrentFupdateIteration = Main_Script_LandeVel.side.down;
      }

      GgfSetKinkPoint ();

    }//IterateOneFupdateStep()



    

    /// <summary>
    /// Rebuilds the whole line from the recorded changes. It refreshes cached display parameters,
    /// collapses the strip, and replays every pixel up to level end or current progress. It then
    /// fixes the end pair, optionally appends the photo stub, and finally pushes the vertices.
    /// </summary>
    public void Redraw ( bool addCourseConnectedMainPlayerFotoToRightSideOfCourses, bool trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress )
    {

      // These come from the shared stage object each redraw, so a layout change there takes effect
      // on the next Redraw.
      halfWidthOfDrawedLine = main_script.stage.scoreCourseMeshs.half_lineWidthes;
      sizeOfDot = 6.5f * halfWidthOfDrawedLine;
      current_lowLeftPosOfCourseDisplay = main_script.stage.scoreCourseMeshs.current_lowLeftPosOfCourseDisplay;
      current_xyExtentOfCourseDisplay = main_script.stage.scoreCourseMeshs.current_xyExtentOfCourseDisplay;

      ySpanPerScorePoint = main_script.stage.scoreCourseMeshs.ySpanPerScorePoint;
      angleAsM_steepnessOfInclinationDuringCourses = main_script.stage.scoreCourseMeshs.angleAsM_steepnessOfInclinationDuringCourses;
      scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement = main_script.stage.scoreCourseMeshs.scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
      yValueThatMarksScoreZero = main_script.stage.scoreCourseMeshs.yValueThatMarksScoreZero;
      // x positions always scale against the level-end length, so a partial draw covers only the
      // matching fraction of the display width.
      horizXPixelLength_ofCurrentScoreCourses_ifDrawnTillLevelend = main_script.stage.scoreCourseMeshs.horizXPixelLength_ofCurrentScoreCourses;

      if ( trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress == true )
      {
         horizXPixelLength_ofCurrentScoreCourses = main_script.stage.scoreCourseMeshs.horizXPixelLength_ofCurrentScoreCourses;
      }//if drawTillLevelend
      else
      {
         horizXPixelLength_ofCurrentScoreCourses = main_script.passedHorizPixelsSinceLevelstart;
      }//if not drawTillLevelend


      CalculateLineShapeParameters ();


      // Clears buffers and directions as well as vertices, so each Redraw starts from score zero
      // at the left edge.
      ResetMesh_beforeStartingANewDraw ();



      for ( int loop = 0; loop < horizXPixelLength_ofCurrentScoreCourses; loop = loop + 1 )
      {

         currentVirtual_passedHorizPixelsSinceLevelstart = loop;

         // Beyond the recorded span nothing new is added, but steps continue, letting a leftover
         // buffer drain into the line.
         if ( loop < horizXPixelLengthOfSpan_whereScoreDifferencesCanTheoreticallyBeReported )
         {
         
            reportedScoreThatWasntYetConvertedToDisplay_asFloat = reportedScoreThatWasntYetConvertedToDisplay_asFloat + int_to_float_1multiplier * reportedScoreDifference_atHorizPixels_array[loop];

            if ( ( reportedScoreDifference_atHorizPixels_array[loop] != 0 ) && ( main_script.logMessagesForDebugOfScoreCounting == true ) )
            {
                 DebugGraphs.Log ( "ScoreCourseMesh: slot " +  indexx_debug + "    ScoreZumUmwandeln reported: " + reportedScoreDifference_atHorizPixels_array[loop] + "    at " + loop + "   notYet: " + reportedScoreThatWasntYetConvertedToDisplay_asFloat + "    Already: " + partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay );
            }


         }//if still within relevant horizontal pixels


         IterateOneFupdateStep ();

         

      }//for each horizCoordinate of the playerSnake



      if ( addCourseConnectedMainPlayerFotoToRightSideOfCourses == false )
      {

          if ( trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress == true )
          {
               // Drawing to level end closes the line with a flat pair because the replay has been
               // taken to the level-end length.
               FixVtexPairAtCurrentKinkPos ( VtexPairShape.straight_inFlat );
          }
          else
          {
               // A partial draw ends mid-course and reuses the shape of the most recent kink pair
               // for the end pair.
               FixVtexPairAtCurrentKinkPos ( vtexPairShapeOfNextToBeSetPair );
          }

          // Recorded before any extension so callers know where the score course itself stops.
          xPos_ofRightEndOfCourses_withoutProlongingThroughFotoAttachment = posOfLeadingPairCenter_nextToBeSet.x;

      }
      else
      {
 
          if ( trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress == true )
          {
               FixVtexPairAtCurrentKinkPos ( VtexPairShape.straight_inFlat );
          }
          else 
          {
               // The photo stub leaves horizontally, so a pending steep-to-steep shape is turned
               // into a flat-to-slope miter first.
               Estimate_vtexPairShapeAtKinkToPlayerFotoExtention_forDisplayPriorToLevelEnd ();
               FixVtexPairAtCurrentKinkPos ( vtexPairShapeAtKinkToPlayerFotoExtention_forDisplayPriorToLevelEnd );
          }//if notDrawTillLevelend



          xPos_ofRightEndOfCourses_withoutProlongingThroughFotoAttachment = posOfLeadingPairCenter_nextToBeSet.x;

          // Adds four pairs after the course end and publishes the photo position.
          FixVtexPairRightOfRightCourseEndsForAttachingMainPlayersFoto ();

      }//if addCourseConnectedMainPlayerFotoToRightSideOfCourses


      UpdateMesh ();

    }//void Redraw()

    




    /// <summary>
    /// Maps the last kink shape onto one that fits a horizontal continuation; any other shape
    /// leaves the field as it was.
    /// </summary>
    void Estimate_vtexPairShapeAtKinkToPlayerFotoExtention_forDisplayPriorToLevelEnd ()
    {

         if ( vtexPairShapeOfNextToBeSetPair == VtexPairShape.straight_inFlat )
         {
              vtexPairShapeAtKinkToPlayerFotoExtention_forDisplayPriorToLevelEnd = VtexPairShape.straight_inFlat;
         }

         if ( vtexPairShapeOfNextToBeSetPair == VtexPairShape.kinked_flatTo_Downward )
         {
              vtexPairShapeAtKinkToPlayerFotoExtention_forDisplayPriorToLevelEnd = VtexPairShape.kinked_flatTo_Downward;
         }//if

         if ( vtexPairShapeOfNextToBeSetPair == VtexPairShape.kinked_flatToUpward )
         {
              vtexPairShapeAtKinkToPlayerFotoExtention_forDisplayPriorToLevelEnd = VtexPairShape.kinked_flatToUpward;
         }//if

         if ( vtexPairShapeOfNextToBeSetPair == VtexPairShape.kinked_steepToSteep )
         {
             
             // A positive buffer means the line is still heading up, so the upward miter is used;
             // zero or negative picks the downward one.
             if ( reportedScoreThatWasntYetConvertedToDisplay_asFloat > 0 )
             {      
                  vtexPairShapeAtKinkToPlayerFotoExtention_forDisplayPriorToLevelEnd = VtexPairShape.kinked_flatToUpward;
             }
             else
             {
                  vtexPairShapeAtKinkToPlayerFotoExtention_forDisplayPriorToLevelEnd = VtexPairShape.kinked_flatTo_Downward;
             }//if
         }//if

    }//void Estimate_vtexPairShapeAtKinkToPlayerFotoExtention_forDisplayPriorToLevelEnd()






    /// <summary>
    /// Advances to the next free pair. At the end of the array it stops advancing, counts the
    /// overflow and logs an error, so later placements keep hitting the refused index.
    /// </summary>
    void TakeNextVtexPair_asNewLeadingPair ()
    {

       if ( indexOfLeadingVtexPair < numberOfVtexPairs )
       {
          indexOfLeadingVtexPair = indexOfLeadingVtexPair + 1;
       }
       else
       {
           debug_counterrr = debug_counterrr + 1;

           DebugGraphs.LogError ( "ScoreCourse ran out of Vtex-Pairs at " + indexOfLeadingVtexPair + " this many times: " + debug_counterrr );
       }


    }//TakeNextVtexPair_asNewLeadingPair



    /// <summary>
    /// Puts every pair back at the starting point and zeros the buffer, displayed score and
    /// direction state.
    /// </summary>
    void ResetMesh_beforeStartingANewDraw ()
    {

        // Pair 0 is left at the start point as the fixed left end of the line.
        indexOfLeadingVtexPair = 1;

        FillAllVtices_intoStartingPos_markingScoreZeroAtLeftCourseEnd ();

        reportedScoreThatWasntYetConvertedToDisplay_asFloat = 0;
        partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay = 0;
        previous_partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay = 0;

    
        directionDuringCurrentFupdateIteration = Main_Script_LandeVel.side.right;
        directionDuringPreviousFupdateIteration = Main_Script_LandeVel.side.right;
    
        debug_counterrr = 0;

    }//void ResetMesh_beforeStartingANewDraw ()




    public void PlaceMeshOnScreen ( float xPos, float yPos, float zPos )
    {
        SetCentralPos ( xPos, yPos, zPos );

    }//void PlaceMeshOnScreen()



    public void PlaceMeshOffScreen ()
    {
        // Parks the mesh at the shared parking position, out of view.
        SetCentralPos ( Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.y, Main_Script_LandeVel.parkingPosAtMinusTen.z );

    }//void PlaceMeshOffScreen()





    void SetCentralPos ( float given_xPos, float given_yPos, float given_zPos )
    {
        meshObject.transform.position = new Vector3 ( given_xPos, given_yPos, given_zPos );

    }//void SetCentralPos()



    /// <summary>
    /// Only vertex positions are pushed; triangles and normals stay as set in
    /// ConfigureMeshInitially.
    /// </summary>
    void UpdateMesh ()
    {
        mesh.vertices = vticesArray;

    }//void UpdateMesh ()





    
    /// <summary>
    /// Sizes the arrays: 400 segments give 401 pairs, 802 vertices and 800 triangles, stored as
    /// 2400 indices.
    /// </summary>
    void ConstructMeshComponents ()
    {

        meshObject = new GameObject("ScoreCourseMesh");
        mesh = new Mesh();

        numberOfVtexPairs = maxAllowedNumberOfSegments + 1;
        numberOfVtices = numberOfVtexPairs * 2;    
        vticesArray = new Vector3[ numberOfVtices ];
        normalsArray = new Vector3[ numberOfVtices ];
    
        numberOfTris = maxAllowedNumberOfSegments * 2;    
        trisArray = new int[ 3 * numberOfTris ];


    }//void ConstructMeshComponents()




    void FillMeshArraysInitially ()
    {
       
       FillAllVtices_intoStartingPos_markingScoreZeroAtLeftCourseEnd ();


       FillTrisArrayInitially ();


       FillNormalsArrayInitially ();

    }//void FillMeshArraysInitially ()


    /// <summary>
    /// Places every lower vertex at score zero minus the half width and every upper vertex at score
    /// zero plus it, all at the left display edge. Unplaced pairs therefore stay collapsed there.
    /// </summary>
    void FillAllVtices_intoStartingPos_markingScoreZeroAtLeftCourseEnd ()
    {

        for ( int loop = 0; loop < numberOfVtexPairs; loop = loop + 1 )
        {
            vticesArray[loop].x = current_lowLeftPosOfCourseDisplay.x;
            vticesArray[loop].y = yValueThatMarksScoreZero - halfWidthOfDrawedLine;
            vticesArray[loop].z = 0;

            vticesArray[numberOfVtexPairs + loop].x = current_lowLeftPosOfCourseDisplay.x;
            vticesArray[numberOfVtexPairs + loop].y = yValueThatMarksScoreZero + halfWidthOfDrawedLine;
            vticesArray[numberOfVtexPairs + loop].z = 0;
        }//for all vtexPairs


    }//void FillAllVtices_intoStartingPos_markingScoreZeroAtLeftCourseEnd()





    /// <summary>
    /// Each segment i joins pair i and pair i+1 with two triangles: (lower i, upper i, lower i+1)
    /// and (upper i, upper i+1, lower i+1). The strip topology is therefore fixed, and only vertex
    /// positions change.
    /// </summary>
    void FillTrisArrayInitially ()
    {

        for ( int loop = 0; loop < numberOfVtexPairs - 1; loop = loop + 1 )
        { 
            trisArray [ loop * 6 ]  =  loop;
            trisArray [ 1 + loop * 6 ]  =  loop + numberOfVtexPairs;
            trisArray [ 2 + loop * 6 ]  =  loop + 1;
            
            trisArray [ 3 + loop * 6 ]  =  loop + numberOfVtexPairs;
            trisArray [ 4 + loop * 6 ]  =  loop + numberOfVtexPairs + 1;
            trisArray [ 5 + loop * 6 ]  =  loop + 1;
        }//for all vtexPairs


    }//void FillTrisArrayInitially()





    /// <summary>
    /// Every normal points along negative z.
    /// </summary>
    void FillNormalsArrayInitially ()
    {

        for ( int loop = 0; loop < numberOfVtices; loop = loop + 1 )
        {      
            normalsArray [ loop ] = new Vector3 ( 0, 0, -1 );
        }


    }//void FillNormalsArrayInitially()






    void ConfigureMeshInitially ()
    {


        // Marks the mesh for frequent vertex updates, matching the repeated UpdateMesh calls.
        mesh.MarkDynamic ();
    
        mesh.vertices = vticesArray;
        mesh.triangles = trisArray;
        mesh.normals = normalsArray;    

        bounds = mesh.bounds;
        // Keeps the current bounds center but fixes the size at 2 × 2 × 1.
        bounds.size = new Vector3 ( 2, 2, 1 );
        mesh.bounds = bounds;
        
        meshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
        meshObject.transform.localScale = new Vector3 ( 1, 1, 1 );

        meshObject.AddComponent <MeshFilter>();
        meshObject.AddComponent <MeshRenderer>();
        // Starts with the first material of the shared array; Set_material replaces it later.
        meshObject.GetComponent < MeshRenderer >().material = main_script.stage.materials.scoreCourseMeshs_0meansLeader_array [ 0 ];
        meshObject.GetComponent < MeshRenderer >().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        meshObject.GetComponent < MeshRenderer >().receiveShadows = false;

        meshFilter = meshObject.GetComponent <MeshFilter>();
        meshFilter.mesh = mesh;


    }//void ConfigureMeshInitially()





    public void Set_material ( Material newMaterial )
    {

       meshObject.GetComponent < MeshRenderer >().material = newMaterial;

    }//void Set_material()





    /// <summary>
    /// Maps the replay pixel to an x in the display. For example, pixel 250 of 1000 with left edge
    /// 0.14 and width 0.71 gives 0.14 + 0.25 · 0.71 = 0.3175. A zero level-end length makes the
    /// ratio non-finite.
    /// </summary>
    float Calculate_xPosThatRepresentsCurrentScoreCourseProgress ()
    {
       
        currentXProgress0to1_ofScoureCourse = ( int_to_float_1multiplier * currentVirtual_passedHorizPixelsSinceLevelstart ) / ( int_to_float_1multiplier * horizXPixelLength_ofCurrentScoreCourses_ifDrawnTillLevelend );

        return current_lowLeftPosOfCourseDisplay.x + ( currentXProgress0to1_ofScoureCourse * current_xyExtentOfCourseDisplay.x );

    }//void Calculate_xPosThatRepresentsCurrentScoreCourseProgress()






    /// <summary>
    /// Places the leading pair at the current replay x and the displayed height, with the given
    /// shape, then advances; this is the only way the main replay consumes pairs.
    /// </summary>
    void FixVtexPairAtCurrentKinkPos ( VtexPairShape given_vtexPairShapeAtKinkPos )
    {

         posOfLeadingPairCenter_nextToBeSet.x = Calculate_xPosThatRepresentsCurrentScoreCourseProgress ();         

         // Uses the score from before the latest slice, so the kink sits at the height where the
         // change began.
         posOfLeadingPairCenter_nextToBeSet.y = yValueThatMarksScoreZero + previous_partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay * ySpanPerScorePoint;


         vtexPairShapeOfNextToBeSetPair = given_vtexPairShapeAtKinkPos;


         Set_leadingVtexPairPos_withoutUpdatingMesh ( posOfLeadingPairCenter_nextToBeSet.x, posOfLeadingPairCenter_nextToBeSet.y, vtexPairShapeOfNextToBeSetPair );

         TakeNextVtexPair_asNewLeadingPair ();


    }//void FixVtexPairAtCurrentKinkPos()





    /// <summary>
    /// Appends four pairs: a flat pair 0.055 right of the end, then a pair back at 0.035 right that
    /// starts the vertical stub. A third pair sits 0.0075 higher and ends the stub, and a fourth
    /// flat pair lies at that same point. The photo center is published 0.0175 above the stub top.
    /// </summary>
    void FixVtexPairRightOfRightCourseEndsForAttachingMainPlayersFoto ()
    {        

        posOfLeadingPairCenter_nextToBeSet.x = posOfLeadingPairCenter_nextToBeSet.x + xSpan_forCourseExtentionForAttachingMainPlayersFoto;        
        vtexPairShapeOfNextToBeSetPair = VtexPairShape.straight_inFlat;        
        Set_leadingVtexPairPos_withoutUpdatingMesh ( posOfLeadingPairCenter_nextToBeSet.x, posOfLeadingPairCenter_nextToBeSet.y, vtexPairShapeOfNextToBeSetPair );
        TakeNextVtexPair_asNewLeadingPair ();

        // Steps back so the stub rises from inside the horizontal run rather than from its tip.
        posOfLeadingPairCenter_nextToBeSet.x = posOfLeadingPairCenter_nextToBeSet.x - xSpan_forCourseExtentionForAttachingMainPlayersFoto + xSpan_forCourseExtentionForAttachingMainPlayersFoto_whereVertLineComesOut;        
        vtexPairShapeOfNextToBeSetPair = VtexPairShape.flat_forFullVerticalLine;        
        Set_leadingVtexPairPos_withoutUpdatingMesh ( posOfLeadingPairCenter_nextToBeSet.x, posOfLeadingPairCenter_nextToBeSet.y, vtexPairShapeOfNextToBeSetPair );
        TakeNextVtexPair_asNewLeadingPair ();
        
        posOfLeadingPairCenter_nextToBeSet.y = posOfLeadingPairCenter_nextToBeSet.y + ( yHeightPercentage0to1_fromLineToFotoCenter_whereVertLineStops * yHeightOfAttachedMainPlayerFotoAboveHisScoreLine );        
        vtexPairShapeOfNextToBeSetPair = VtexPairShape.flat_forFullVerticalLine;        
        Set_leadingVtexPairPos_withoutUpdatingMesh ( posOfLeadingPairCenter_nextToBeSet.x, posOfLeadingPairCenter_nextToBeSet.y, vtexPairShapeOfNextToBeSetPair );
        TakeNextVtexPair_asNewLeadingPair ();

        vtexPairShapeOfNextToBeSetPair = VtexPairShape.straight_inFlat;
        Set_leadingVtexPairPos_withoutUpdatingMesh ( posOfLeadingPairCenter_nextToBeSet.x, posOfLeadingPairCenter_nextToBeSet.y, vtexPairShapeOfNextToBeSetPair );
        TakeNextVtexPair_asNewLeadingPair ();

        // The published photo position is mesh-local.
        main_script.stage.scoreCourseMeshs.posOfAttachedPlayersFoto.x = posOfLeadingPairCenter_nextToBeSet.x;
        main_script.stage.scoreCourseMeshs.posOfAttachedPlayersFoto.y = posOfLeadingPairCenter_nextToBeSet.y + ( ( 1.0f - yHeightPercentage0to1_fromLineToFotoCenter_whereVertLineStops ) * yHeightOfAttachedMainPlayerFotoAboveHisScoreLine );



    }//void FixVtexPairRightOfRightCourseEndsForAttachingMainPlayersFoto()








    /// <summary>
    /// Fixes a pair only when the direction differs from the previous step. A step into or out of a
    /// rise uses the upward miter, into or out of a fall the downward miter, and a rise directly
    /// followed by a fall (or the reverse) uses the steep-to-steep shape.
    /// </summary>
    void GgfSetKinkPoint ()
    {

        if ( ( directionDuringPreviousFupdateIteration == Main_Script_LandeVel.side.right ) & ( directionDuringCurrentFupdateIteration == Main_Script_LandeVel.side.up ) )
        {
            FixVtexPairAtCurrentKinkPos ( VtexPairShape.kinked_flatToUpward );
        }//if

        if ( ( directionDuringPreviousFupdateIteration == Main_Script_LandeVel.side.right ) & ( directionDuringCurrentFupdateIteration == Main_Script_LandeVel.side.down ) )
        {
            FixVtexPairAtCurrentKinkPos ( VtexPairShape.kinked_flatTo_Downward );
        }//if


        if ( ( directionDuringPreviousFupdateIteration == Main_Script_LandeVel.side.up ) & ( directionDuringCurrentFupdateIteration == Main_Script_LandeVel.side.right ) )
        {
            FixVtexPairAtCurrentKinkPos ( VtexPairShape.kinked_flatToUpward );
        }//if

        if ( ( directionDuringPreviousFupdateIteration == Main_Script_LandeVel.side.up ) & ( directionDuringCurrentFupdateIteration == Main_Script_LandeVel.side.down ) )
        {
            FixVtexPairAtCurrentKinkPos ( VtexPairShape.kinked_steepToSteep );
        }//if



        if ( ( directionDuringPreviousFupdateIteration == Main_Script_LandeVel.side.down ) & ( directionDuringCurrentFupdateIteration == Main_Script_LandeVel.side.right ) )
        {
            FixVtexPairAtCurrentKinkPos ( VtexPairShape.kinked_flatTo_Downward );
        }//if
 
        if ( ( directionDuringPreviousFupdateIteration == Main_Script_LandeVel.side.down ) & ( directionDuringCurrentFupdateIteration == Main_Script_LandeVel.side.up ) )
        {
            FixVtexPairAtCurrentKinkPos ( VtexPairShape.kinked_steepToSteep );
        }//if

    }//void GgfSetKinkPoint()








    public Vector2 Get_globalPosOfLineFront ()
    {
        // Adds the local front position scaled by the object's x scale on both axes; Init sets the
        // scale to 1.
        globalPosOfLineFront.x = meshObject.transform.position.x + meshObject.transform.localScale.x * posOfLeadingPairCenter_nextToBeSet.x; 
        globalPosOfLineFront.y = meshObject.transform.position.y + meshObject.transform.localScale.x * posOfLeadingPairCenter_nextToBeSet.y;

        return globalPosOfLineFront;

    }//Get_globalPosOfLineFront()





   /// <summary>
   /// Runs the recorded changes as one cumulative sum, ignoring the display drain. For example,
   /// changes of +3, −5 and +1 give sums 3, −2 and −1, so the peak is 3 and the valley −2.
   /// </summary>
   public void Calculate_currentPeakAndDeepestValleyScores_ofNonDrawnSavedRun ()
    {

        virtualNonDrawnPeakScore = 0;
        virtualNonDrawnDeepestValleyScore = 0;


        accumulated_virtualNonDrawnScore = 0;

        for ( int loop1 = 0; loop1 < horizXPixelLengthOfSpan_whereScoreDifferencesCanTheoreticallyBeReported; loop1 = loop1 + 1 )
        {

            if ( reportedScoreDifference_atHorizPixels_array [ loop1 ] != 0 )
            {
           
               accumulated_virtualNonDrawnScore = accumulated_virtualNonDrawnScore + int_to_float_1multiplier * reportedScoreDifference_atHorizPixels_array [ loop1 ];


               if ( accumulated_virtualNonDrawnScore > virtualNonDrawnPeakScore )
               {
                  virtualNonDrawnPeakScore = accumulated_virtualNonDrawnScore;
               }//if peak


               if ( accumulated_virtualNonDrawnScore < virtualNonDrawnDeepestValleyScore )
               {
                  virtualNonDrawnDeepestValleyScore = accumulated_virtualNonDrawnScore;
               }//if new deepest valley


            }//if


        }//for all virtual pixels

    }//void Calculate_currentPeakAndDeepestValleyScores_ofNonDrawnSavedRun



    public float Get_currentDeepestValleyScore_nonDrawnSavedRun ()
    {

        return virtualNonDrawnDeepestValleyScore;


    }//Get_currentDeepestValleyScore_nonDrawnSavedRun ()



    public float Get_currentPeakScore_ofNonDrawnSavedRun ()
    {

        return virtualNonDrawnPeakScore;

    }//Get_currentPeakScore_ofNonDrawnSavedRun




    /// <summary>
    /// Replays the drain without drawing to find the pixel at which the buffered score has run out;
    /// it defaults to the reported span. It reads the span field, so Init_forLevelstart must have
    /// run.
    /// </summary>
    public void Calculate_thisCourses_requiredHorizXPixelLength ()
    {

       
       thisCourses_requiredHorizXPixelLength = main_script.stage.levels.levelpackArray [ main_script.stage.levels.currentLevelpackIndex ].levelsArray [ main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack ].horizXPixelsTillFinishingLine + main_script.horizXPixelMarkingStandardPlayerPos + 1;


        virtualNonDrawnScore_thatWouldHaveAlreadyBeenConvertedToDisplay = 0;
        virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet = 0;

        // The search runs up to twice the level length, so a buffer that is still not drained by
        // then leaves the default length.
        horizPixelsToPrecalculateCourse = Mathf.RoundToInt ( 2 * ( main_script.stage.levels.levelpackArray [ main_script.stage.levels.currentLevelpackIndex ].levelsArray [ main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack ].horizXPixelsTillFinishingLine + main_script.horizXPixelMarkingStandardPlayerPos ) );

        approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement = main_script.stage.scoreCourseMeshs.approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;

        for ( int loop = 0; loop < horizPixelsToPrecalculateCourse; loop = loop + 1 )
        {

            if ( loop < horizXPixelLengthOfSpan_whereScoreDifferencesCanTheoreticallyBeReported )
            {

               virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet = virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet + int_to_float_1multiplier * reportedScoreDifference_atHorizPixels_array [ loop ];

            
            }//if still within relevant horizontal pixels
 

            if ( virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet >=  approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement )
            {
               virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet = virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet - approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
               virtualNonDrawnScore_thatWouldHaveAlreadyBeenConvertedToDisplay = virtualNonDrawnScore_thatWouldHaveAlreadyBeenConvertedToDisplay + approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
            }//iff  thisVirtualNonDrawnScore_hasBeenConvertedToDisplayNowHasToBeReducedBy...
      

            if ( virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet <= -approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement )
            {
               virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet = virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet + approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
               virtualNonDrawnScore_thatWouldHaveAlreadyBeenConvertedToDisplay = virtualNonDrawnScore_thatWouldHaveAlreadyBeenConvertedToDisplay - approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
            }//iff thisVirtualNonDrawnScore_hasBeenConvertedToDisplayNowHasToBeReducedBy...


           OwnAbs_debug();

           // Example with span 100, slice 0.5 and 1.2 buffered: pixel 100 drains to 0.7 but is not
           // past the span, and pixel 101 drains to 0.2 and returns 101.
           if ( ( loop > horizXPixelLengthOfSpan_whereScoreDifferencesCanTheoreticallyBeReported ) & ( abs_virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet < approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement ) )
           {
              thisCourses_requiredHorizXPixelLength = loop;
              // Setting the counter to the bound ends the loop after this pass.
              loop = horizPixelsToPrecalculateCourse;
           }//if

           

        }//for each horizCoordinate of the playerSnake in thisCourse


    }//void Calculate_thisCourses_requiredHorizXPixelLength



    /// <summary>
    /// Stores the absolute value of the buffered virtual score for the stop test.
    /// </summary>
    void OwnAbs_debug ()
    {
         abs_virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet = virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet;

         if ( abs_virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet < 0 )
         {
             abs_virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet = -abs_virtualNonDrawnScore_thatWouldHaveNotAlreadyBeenConvertedToDisplayYet;
         }//if

    }//void OwnAbs_debug()
   




   public int Get_thisCourses_requiredHorizXPixelLength ()
   {
       return thisCourses_requiredHorizXPixelLength;

   }//Get_thisCourses_requiredHorizXPixelLength()


    







   /// <summary>
   /// Puts the shared dot at the current line front, sized 6.5 half widths. It also stores that
   /// position, so other code can place it again without recomputing.
   /// </summary>
   public void Set_dotMarkingMainPlayersPastHighscoreFlight ()
   {


       dot_pos = Get_globalPosOfLineFront ();
       dot_pos.z = meshObject.transform.position.z;

       main_script.stage.scoreCourseMeshs.dotMarkingMainPlayersOldFlight.Set_localScale ( sizeOfDot, sizeOfDot, 1 );
       main_script.stage.scoreCourseMeshs.dotMarkingMainPlayersOldFlight.SetCentralPos ( dot_pos.x, dot_pos.y, dot_pos.z );

   
       main_script.stage.scoreCourseMeshs.unscrolledPosOfDot = dot_pos;



   }//void Set_dotMarkingMainPlayersPastHighscoreFlight()








   /// <summary>
   /// Appends a straight piece from the line front to a target point. The piece is half as thick as
   /// the course line and turned to the angle between the two points. It writes the start pair,
   /// advances, writes the end pair at the target, and then pushes the vertices.
   /// </summary>
   public void ExtendCourseToFoto ( Vector2 pos_toConnectCourseTo )
   {

      startingPointOfLineToFoto = Get_globalPosOfLineFront ();

      angleAsM_fromCourseEnd_toConnectedFoto = MyMath.Get_MFromTwoPoints ( startingPointOfLineToFoto, pos_toConnectCourseTo );

      angleDeg_ofLineFromCourseEnd_toConnectedFoto = MyMath.Get_AngleDegFromM ( angleAsM_fromCourseEnd_toConnectedFoto );


      nonTurnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto.x = 0;
      nonTurnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto.y = halfWidthOfDrawedLine * lineWidthReduceFactor_fromNormalCourseLine_toConnectingToFotoLine;
      // The half-width offset (0, h·0.5) is rotated by the connecting angle so the piece keeps its
      // width at any slope.
      turnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto = MyMath.Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3 ( nonTurnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto, angleDeg_ofLineFromCourseEnd_toConnectedFoto );

      if ( ( numberOfVtexPairs + indexOfLeadingVtexPair ) < ( numberOfVtices ) )
      {

        vticesArray [ indexOfLeadingVtexPair ].x = ( startingPointOfLineToFoto.x - turnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto.x );
        vticesArray [ indexOfLeadingVtexPair ].y = ( startingPointOfLineToFoto.y - turnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto.y );
      
        vticesArray [ numberOfVtexPairs + indexOfLeadingVtexPair ].x = ( startingPointOfLineToFoto.x + turnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto.x );
        vticesArray [ numberOfVtexPairs + indexOfLeadingVtexPair ].y = ( startingPointOfLineToFoto.y + turnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto.y );


        // Advances between the two pairs so the first becomes the join with the course and the
        // second the end at the photo.
        TakeNextVtexPair_asNewLeadingPair ();



        vticesArray [ indexOfLeadingVtexPair ].x = ( pos_toConnectCourseTo.x - turnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto.x );
        vticesArray [ indexOfLeadingVtexPair ].y = ( pos_toConnectCourseTo.y - turnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto.y );
      
        vticesArray [ numberOfVtexPairs + indexOfLeadingVtexPair ].x = ( pos_toConnectCourseTo.x + turnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto.x );
        vticesArray [ numberOfVtexPairs + indexOfLeadingVtexPair ].y = ( pos_toConnectCourseTo.y + turnedVector2_fromVtexPairCenter_toUpperVtex_forConnectingLineToFoto.y );

      }//if ( ( numberOfVtexPairs + indexOfLeadingVtexPair ) < ( numberOfVtices ) )
      else
      {
         DebugGraphs.Log ( "ran out of vtices at connecting scoreCourse to Foto" );
      }//if not within array-limits

      
      UpdateMesh ();


   }//void ExtendCourseToFoto








   /// <summary>
   /// Replaces the stage-driven parameters with fixed values for the explanation animation and
   /// clears the drawing. The line is 0.006 thick and starts at (0.14, 0.25), with a 0.71 × 0.15
   /// display, slope 1 and slice 0.05. Afterwards it is drawn one step at a time.
   /// </summary>
   public void Reinit_forScoreCourseExplanationAnim ()
    {

        halfWidthOfDrawedLine = 0.003f;
        current_lowLeftPosOfCourseDisplay = new Vector2 ( 0.14f, 0.25f );
        current_xyExtentOfCourseDisplay = new Vector2 ( 0.71f, 0.15f );
        ySpanPerScorePoint = 0.014f;
        angleAsM_steepnessOfInclinationDuringCourses = 1.0f;
        scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement = 0.05f;
        yValueThatMarksScoreZero = 0.256f;
        // The animation's step count stands in for the level length, so x reaches the right edge
        // on its last step.
        horizXPixelLength_ofCurrentScoreCourses_ifDrawnTillLevelend = ScoreCourseExplanationAnim.numberOfAnimationsSteps_tillAnimationRepeats;

        CalculateLineShapeParameters ();


        ResetMesh_beforeStartingANewDraw ();

        currentVirtual_passedHorizPixelsSinceLevelstart = 0;

    }//void Reinit_forScoreCourseExplanationAnim ()






    /// <summary>
    /// Advances one animation step: drains the buffer and fixes any kink, then adds the step's
    /// change so it takes effect from the next step. It then moves the unfixed leading pair to the
    /// current position so the line front follows progress.
    /// </summary>
    public void IncrementDrawing_forScoreCourseExplanationAnim ( int reportedScoreDifferenceForThisIterationStep )
    {


         currentVirtual_passedHorizPixelsSinceLevelstart = currentVirtual_passedHorizPixelsSinceLevelstart + 1;


         IterateOneFupdateStep_caseScoreCourseExplanationAnim ();
         


         reportedScoreThatWasntYetConvertedToDisplay_asFloat = reportedScoreThatWasntYetConvertedToDisplay_asFloat + int_to_float_1multiplier * reportedScoreDifferenceForThisIterationStep;


         // Rewrites the same leading pair every step until a kink fixes it and advances the index.
         Set_leadingVtexPairToCurrentProgressPos ();



    }//IncrementDrawing_forScoreCourseExplanationAnim






    /// <summary>
    /// The animation steps only touch the array; the mesh changes when this pushes it.
    /// </summary>
    public void Update_drawToPrecalulatedShape_forScoreCourseExplanationAnim ()
    {
            
        UpdateMesh();

    }//void Update_drawToPrecalulatedShape_forScoreCourseExplanationAnim ()






    /// <summary>
    /// Places the live front at the current x and the displayed height, shaped to match the current
    /// direction so its edge lines up with the segment leading in.
    /// </summary>
    void Set_leadingVtexPairToCurrentProgressPos ()
    {


        posOfLeadingPairCenter_nextToBeSet.x = Calculate_xPosThatRepresentsCurrentScoreCourseProgress ();         

        posOfLeadingPairCenter_nextToBeSet.y = yValueThatMarksScoreZero + previous_partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay * ySpanPerScorePoint;

        if ( directionDuringCurrentFupdateIteration == Main_Script_LandeVel.side.right )
        {
           vtexPairShapeOfNextToBeSetPair = VtexPairShape.straight_inFlat;    
        }//if

        if ( directionDuringCurrentFupdateIteration == Main_Script_LandeVel.side.up )
        {
           vtexPairShapeOfNextToBeSetPair = VtexPairShape.straight_upwards;    
        }//if

        if ( directionDuringCurrentFupdateIteration == Main_Script_LandeVel.side.down )
        {
           vtexPairShapeOfNextToBeSetPair = VtexPairShape.straight_downwards;    
        }//if



        Set_leadingVtexPairPos_withoutUpdatingMesh ( posOfLeadingPairCenter_nextToBeSet.x, posOfLeadingPairCenter_nextToBeSet.y, vtexPairShapeOfNextToBeSetPair );


    }//void Set_leadingVtexPairToCurrentProgressPos ()






    /// <summary>
    /// Same drain as IterateOneFupdateStep, except that previous_ is updated after the kink on
    /// every step.
    /// </summary>
    void IterateOneFupdateStep_caseScoreCourseExplanationAnim ()
    {

        directionDuringPreviousFupdateIteration = directionDuringCurrentFupdateIteration;
        directionDuringCurrentFupdateIteration = Main_Script_LandeVel.side.right;

        if ( reportedScoreThatWasntYetConvertedToDisplay_asFloat >= scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement )
        {
            reportedScoreThatWasntYetConvertedToDisplay_asFloat = reportedScoreThatWasntYetConvertedToDisplay_asFloat - scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
            partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay = partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay + scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;        
            directionDuringCurrentFupdateIteration = Main_Script_LandeVel.side.up;
        }


        if ( reportedScoreThatWasntYetConvertedToDisplay_asFloat <= -scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement )
        {
            reportedScoreThatWasntYetConvertedToDisplay_asFloat = reportedScoreThatWasntYetConvertedToDisplay_asFloat + scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
            partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay = partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay - scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
            directionDuringCurrentFupdateIteration = Main_Script_LandeVel.side.down;
        }


        GgfSetKinkPoint ();

        // As a result, kinks use the score from before this step's slice, and the live front
        // placed afterwards uses the score after it. For example, from 1.0 with slice 0.05 a new
        // rise kinks at 0.256 + 1.0·0.014 = 0.27, and the front sits at 0.2707.
        previous_partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay = partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay;


    }//void IterateOneFupdateStep_caseScoreCourseExplanationAnim()





    /// <summary>
    /// Copies only vertex positions; the leading index, front position and buffers stay this
    /// instance's own. The source must have at least as many vertices.
    /// </summary>
    public void Copy_shapeFromOtherScoreCourse ( ScoreCourseMesh scoreCourseMesh_toCopyFrom )
    {

        for ( int loop = 0; loop < numberOfVtices; loop = loop + 1 )
        {
            vticesArray [ loop ] = scoreCourseMesh_toCopyFrom.vticesArray [ loop ];

        }//for all vertices

        UpdateMesh();

    }//Copy_shapeFromOtherScoreCourse()



    
        
}//class
