using UnityEngine;



/// <summary>
/// Owns the six ScoreCourseMesh components and the layout values they share; the components are
/// added to the object named scriptHolder, not to the object carrying this script.
/// </summary>
public class ScoreCourseMeshs : MonoBehaviour
{
    /// <summary>
    /// Zero line of the chart: scaled to the chart width (or the drawn width during a level) by the
    /// line thickness, with its left edge at the display's left x and its vertical centre on the
    /// score-zero y.
    /// </summary>
    private QuadTextureHolder backgroundLine_quadTexHolder;

    /// <summary>
    /// Loops, the color array and the rank arrays are sized by this count, while RedrawMeshs,
    /// SetDrawnCourses_toNewXOffsetPos and the rank assignment address index 5 directly as the main
    /// player's slot, so those places depend on the count being 6.
    /// </summary>
    private int numberOfCourses = 6;
    /// <summary>
    /// Slot i shows the player stored at the same slot index of scoreRecorders' player index array;
    /// slots 0 to 4 follow pre-flight ranks and slot 5 is always the main player's current flight.
    /// </summary>
    private ScoreCourseMesh[] scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight;
    /// <summary>
    /// Foto of player 0 with a separate frame ring; it is only placed on screen when RedrawMeshs is
    /// asked to attach it.
    /// </summary>
    private RoundProfileFotoWithFrame courseAttachedMainPlayersFoto;
    /// <summary>
    /// Dot for the past highscore flight; its unscrolled position is kept in unscrolledPosOfDot so
    /// that sideways scrolling can add an x offset to it.
    /// </summary>
    public RoundProfileFotoMesh dotMarkingMainPlayersOldFlight;

    /// <summary>
    /// Half of the line width passed to RedrawMeshs, kept for callers; the background line itself
    /// is scaled with the full width.
    /// </summary>
    public float half_lineWidthes;

    /// <summary>
    /// World y units per score point: display height divided by (peak minus valley) over all six
    /// courses, so the highest peak touches the top edge and the deepest valley the bottom edge.
    /// </summary>
    public float ySpanPerScorePoint;          
    /// <summary>
    /// Starts each gathering at 0.001 rather than 0, so the peak is always positive and the span
    /// peak minus valley can never be zero.
    /// </summary>
    private float peakScoreDuringAllSixCourses;        
    /// <summary>
    /// Starts at 0 and only moves down, so it is never positive; a chart whose scores never go
    /// negative has its zero line on the bottom edge.
    /// </summary>
    private float deepestValleyScoreDuringAllSixCourses;

    /// <summary>
    /// World x units per horizontal pixel of flight, after the pixel length has been stretched to
    /// the longest course and prolonged by courseProlongingFactor_toAddFlatPartAtRightEnd.
    /// </summary>
    public float xSpanPerHorizPixelIncrement;
    /// <summary>
    /// Written twice per redraw: first from the level's finishing line alone, then overwritten by
    /// Calculate_xSpanPerHorizPixelIncrement with the longest course and the prolonging factor
    /// applied.
    /// </summary>
    public int horizXPixelLength_ofCurrentScoreCourses; 
    /// <summary>
    /// Vertical distance from the zero line to the peak or valley that lies farther from zero.
    /// </summary>
    private float ySpan_fromScoreZero_toBiggestScoreDeviationOfAllSixCourses;
    /// <summary>
    /// Slope (rise over run) of a straight line from score zero at the left edge to that farthest
    /// peak or valley at the right edge.
    /// </summary>
    private float angleAsM_fromZeroScorePosOnLeftSide_toHighestScorePeakOrDeepestScoreValleyOnRightside;

    /// <summary>
    /// Stretches the pixel length: a longest need of 1000 pixels becomes Mathf.RoundToInt(1.05 *
    /// 1000) = 1050, leaving a flat stretch of about 5 percent at the right end; during a level the
    /// zero line length is also computed as the extent divided by this factor.
    /// </summary>
    private float courseProlongingFactor_toAddFlatPartAtRightEnd = 1.05f;      /**for being sure that all courses have reached their end before levelFinish is triggered 
         (which makes it impossible that courses include the point "targetOverRun" and thus combine this point with the impression
    that the flight didn't stop at targetOverRun but only did a short travel further there and then was hit by a meteor and 
    shutdowned instantly at both smoke emitters, a travel that even lacks the window these travels usually have where the
    player/flier can remove the three meteors hitting him by tapping them)*/ 


    public float angleAsM_steepnessOfInclinationDuringCourses;
    /// <summary>
    /// With the value 2, the base slope is multiplied by 1 + 2 = 3.
    /// </summary>
    private float xLenghtRatio_flatXSpan_perPitchedXSpan = 2f;
    /// <summary>
    /// Lower bound for the slope; with 1, a course rises at least one y unit per x unit.
    /// </summary>
    private float angleAsM_definingMinAllowed_coursePitch = 1;


    /// <summary>
    /// Currently just copied from the approximated value in
    /// Calculate_scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement.
    /// </summary>
    public float scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;  //sce_send_2set_sy/sy, where sy stand for currentScoreBuffered or displayedScore
    /// <summary>
    /// Score points covered per horizontal pixel at the current slope: (x span per pixel times
    /// slope) divided by y span per score point.
    /// </summary>
    public float approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;
    /// <summary>
    /// Not written by any method of this class.
    /// </summary>
    private float ySpanThatIsCoveredByOneFupdateIncrement_duringInclination;
    /// <summary>
    /// y distance travelled per horizontal pixel at the current slope, using the x scale from the
    /// level's finishing line only.
    /// </summary>
    private float approximatedYSpanThatIsCoveredByOneFupdateIncrement_duringInclination;
    /// <summary>
    /// x span per pixel from the level's finishing line only, before the longest course and the
    /// prolonging factor are taken into account.
    /// </summary>
    private float approximatedXSpanPerHorizPixelIncrement;

    /// <summary>
    /// Its half is the distance from the foto's centre to its upper edge when checking whether the
    /// foto sticks out above the display.
    /// </summary>
    private float sizeOfGgfAttachedPlayerFoto = .04f; //has to be set manually to the width of UnitPlaneSize1ToSet_ScoreCourseAttachedPlayerFotoScale , 
                                                         //which has to be set manunally to the UnitPlaneSize1 LocalScale

    public Vector2 current_lowLeftPosOfCourseDisplay, current_xyExtentOfCourseDisplay;
    /// <summary>
    /// Camera depth chosen in Set_currentZPos; courses sit in 0.01 steps above it, the zero line at
    /// +0.07 and the foto at -0.1.
    /// </summary>
    private float current_zPos; //!=  these two display courses are right now at UICam1 or consecutive UICam2, lower is closer to camera.

    private float biggestOccuringScoreDeviationFromZero;  //so highestScorePeak=300, deepestScoreValley=-250, then biggestOccuringScoreDeviation = 300
    /// <summary>
    /// Share of the display height taken by the span from zero to the farther extreme; with peak
    /// 300 and valley -250 it is 300 / 550, about 0.545.
    /// </summary>
    private float percentage0to1_ofWholeYSpanOfDrawableArea_thatFillsZeroLevelToBiggestDeviationLevel;


    /// <summary>
    /// World y of score zero before yOffsetForEverything_toCompensateFotoOutsideIntendedDrawArea is
    /// added; computed as the display's low y plus minus valley times y span per score point.
    /// </summary>
    public float yValueThatMarksScoreZero;
    private Material materialForTheFotoFrameRing_ofTheScoreCoursesAttachedPlayerFoto;
    private Material materialForTheScoreCoursesAttachedPlayerFoto;
    /// <summary>
    /// Read here but not assigned in this class; it must hold the foto centre before RedrawMeshs
    /// runs with the foto attached.
    /// </summary>
    public Vector2 posOfAttachedPlayersFoto;
    /// <summary>
    /// Both are filled only when the foto is attached, for the overshoot check.
    /// </summary>
    private float yPos_ofAttachedFotosUpperEdge, yPos_upperEdgeOfIntendedDrawArea;
    /// <summary>
    /// Zero or negative; added to the y of every course, the zero line and the foto in each
    /// placement call.
    /// </summary>
    private float yOffsetForEverything_toCompensateFotoOutsideIntendedDrawArea;

    /// <summary>
    /// Scores of slots 0 to 4 compared against the main player's score when ranking; filled by
    /// Set_levelHighscoresOfPreFlightRanks, or overwritten with displayed scores when redrawing
    /// during a level.
    /// </summary>
    private int levelHighscoreOfPreFlightRank1, levelHighscoreOfPreFlightRank2, levelHighscoreOfPreFlightRank3, levelHighscoreOfPreFlightRank4, levelHighscoreOfPreFlightRank5;
    /// <summary>
    /// Score of slot 5 used in the ranking: player 0's current score, or the displayed score of
    /// slot 5 mid-flight.
    /// </summary>
    private int mainPlayersScoreOfJustFinishedFlight;
    /// <summary>
    /// Once the main flight has been placed at some rank, later slots skip the comparison and take
    /// rank slot + 1.
    /// </summary>
    private bool colorOf_mainPlayersCurrentFlightCourse_hasBeenAssigned;
    /// <summary>
    /// 0 until the main flight is placed, then 1; added to each later slot's rank so that it moves
    /// one rank down.
    /// </summary>
    private int heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet;

    /**slot 0->num-1 display the preFlight leaderboard top participants, LAST slot displays the currentFlighting main player */
    private Color[] currentColorsOfCourses_0meansLeader_array;

    /// <summary>
    /// Its alpha is kept at or below alphaOfBackgroundLine.
    /// </summary>
    private Color currentTintcolorOfBackgroundLine;
    /// <summary>
    /// Alpha of 25 out of 255, about 0.098, as the upper limit for the zero line.
    /// </summary>
    private float alphaOfBackgroundLine = 25.0f / 255.0f;
    private Color currentTintcolorOfAttachedFoto;
    private Color currentTintcolorOfAttachedFotoFrameRing;

    /// <summary>
    /// Set by GgfShortenBackgroundLine_ifDrawnDuringLevel; RedrawMeshs uses it only when drawing to
    /// level end.
    /// </summary>
    private float xLenght_ofBackgroundLine;
    /// <summary>
    /// Width of the zero line during a level: right end of slot 0's drawn course minus the
    /// display's left x.
    /// </summary>
    private float shortendXExtentOfBackgroundLine_forDisplayBeforeLevelFinished;

    /// <summary>
    /// Post-race rank of slot 5, from 0 to 5; also sets slot 5's z between the pre-flight slots.
    /// </summary>
    public int rankThatMarksMainPlayersCurrentFlight_0meansLeader;
    /// <summary>
    /// Post-race rank of the slot that holds the main player's past highscore flight, or -1 when no
    /// slot does; reset to -1 at the start of each ranking.
    /// </summary>
    public int rankThatMarksMainPlayersPastHighscoreShadowedFlight_0meansLeader_minus1MeansNotThere;

    /// <summary>
    /// Set to the parking position on each redraw and not assigned elsewhere in this class;
    /// scrolling adds its x offset to this value.
    /// </summary>
    public Vector3 unscrolledPosOfDot;
    private Color currentColorOfDot;

    /// <summary>
    /// Difference between slot 0's positions after a copy; also moves the copied dot and is
    /// returned to the caller.
    /// </summary>
    private Vector3 vector3_fromCopiedMesh_toNewMesh;

    /// <summary>
    /// Set per slot by
    /// Check_ifToSkipDisplayOfCurrentCourse_dueToRepresentsAHumanOpponentWithoutFlightRecord just
    /// before it is read.
    /// </summary>
    private bool skipDisplayOfCurrentCourse_dueToRepresentsAHumanOpponentWithoutFlightRecord;
    	

    private GameObject scriptHolder;
    private Main_Script_LandeVel main_script;
    /// <summary>
    /// Copied from the main script in Init and used as a factor in the pixel-length divisions and
    /// in slot 5's z offset.
    /// </summary>
    private float int_to_float_1multiplier;

    //---------------


    public void Init()
    {
        // Looks the object up by name, so an object called scriptHolder has to exist when Init
        // runs.
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();



        int_to_float_1multiplier = main_script.int_to_float_1multiplier; 

        // Runs only after main_script is known, because every object it creates takes its
        // materials and prefabs from main_script.stage.
        CreateAndInitObjects();
    }


    public void CreateAndInitObjects()
    {
        // Added to scriptHolder, so each call to CreateAndInitObjects adds one more line component
        // rather than replacing one.
        backgroundLine_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        backgroundLine_quadTexHolder.Init(1f, 1f, false, main_script.stage.materials.scoreCourse_backgroundLine, main_script.stage.prefabs.quad, "scoreCoursesZeroLine");


        // The array is recreated here, so courses created by an earlier call are no longer reached
        // through it.
        scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight = new ScoreCourseMesh[numberOfCourses];
        for (int i = 0; i < numberOfCourses; i++)
        {
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i] = scriptHolder.AddComponent<ScoreCourseMesh>();
            // Each course receives its slot index, which ties it to the matching score recorder
            // slot.
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].Init(i);

        }


        /**frameRing has to be seperate material from the foto, because if they share the same material, then their 
        alpha scaling would be identical (to 1, when both are scaled together from 1*0 start at even speed, or when both are scaled together 
        from 1*dipScaleAmount start at even speed), and typically I want the frameRing to be half the scaling of the foto, which is possible, 
        if they have seperate materials there.*/
        materialForTheFotoFrameRing_ofTheScoreCoursesAttachedPlayerFoto = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab)
                                                                                                             as Material;
        materialForTheFotoFrameRing_ofTheScoreCoursesAttachedPlayerFoto.mainTexture = main_script.stage.images.frameBold_forProfileFoto;

        // A separate instance of the same material prefab, so the foto's tint can differ from the
        // frame ring's tint.
        materialForTheScoreCoursesAttachedPlayerFoto = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab)
                                                                                                    as Material;
        // Player 0 is treated as the main player here and again in the ranking, which reads player
        // 0's current score.
        materialForTheScoreCoursesAttachedPlayerFoto.mainTexture = main_script.players.player_array[0].profileFoto;
        // The foto is sized by sizeOfGgfAttachedPlayerFoto; -0.1f is passed on to the foto object
        // as it stands.
        courseAttachedMainPlayersFoto = new RoundProfileFotoWithFrame(this.materialForTheScoreCoursesAttachedPlayerFoto, materialForTheFotoFrameRing_ofTheScoreCoursesAttachedPlayerFoto,
            sizeOfGgfAttachedPlayerFoto, -0.1f);


        currentColorsOfCourses_0meansLeader_array = new Color[numberOfCourses];
        for (int i = 0; i < numberOfCourses; i++)
        {
            // The first six podium highlight colors become the starting tints per rank;
            // Set_colorsForAllCoursesToNewSkySkin can replace them later.
            currentColorsOfCourses_0meansLeader_array[i] = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[i];
        }
        currentTintcolorOfBackgroundLine = MyColors.grey_backgroundLineInScoureCourse_partlyAlpha;
        currentTintcolorOfAttachedFoto = Color.white;
        // Starts with the leader's color; the ranking recolors the ring to the main flight's rank
        // on every redraw.
        currentTintcolorOfAttachedFotoFrameRing = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[0];




        // Uses the shared dot material, whose color is replaced on each redraw and in
        // SetTransparencyOfAllObjects.
        dotMarkingMainPlayersOldFlight = new RoundProfileFotoMesh(main_script.stage.materials.dot_atScoreCourses_forMainPlayersOldHighscore);
    }


    /// <summary>
    /// Full rebuild of the chart for a display rectangle and camera depth; the steps below depend
    /// on each other's fields, so their order matters, and the ranking must run before placement
    /// because slot 5's z depends on its rank.
    /// </summary>
    public void RedrawMeshs(Vector2 new_lowLeftPosOfCourseDisplay, Vector2 new_xyExtentOfCourseDisplay, float new_lineWidthes, bool trueForDisplayAtUICam1_falseForUICam2, 
                                     bool addCourseConnectedMainPlayerFotoToRightSideOfCourses, bool trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress)
    {
        // Parks everything first, so slots that are skipped below stay off screen instead of
        // keeping an old position.
        Set_offscreen();
        // Parks the dot's scroll base; scrolling moves from this parked x until the dot is given a
        // position again.
        unscrolledPosOfDot = Main_Script_LandeVel.parkingPosAtMinusTen;
        half_lineWidthes = .5f * new_lineWidthes;

        current_lowLeftPosOfCourseDisplay = new_lowLeftPosOfCourseDisplay;
        current_xyExtentOfCourseDisplay = new_xyExtentOfCourseDisplay;
        Set_currentZPos(trueForDisplayAtUICam1_falseForUICam2);

        // Must come first: it fills the peak, valley and zero-level values that the slope and
        // score-per-pixel steps read.
        Calculate_ySpanPerScorePoint();

        // Needs the peak and valley from the step above; its slope feeds the approximation on the
        // next line.
        Calculate_steepnessOfInclinationDuringCourses();
        // Also uses ySpanPerScorePoint, so it cannot run before Calculate_ySpanPerScorePoint.
        Calculate_approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement();
        // Asks each course for its required pixel length and overwrites the pixel length set by
        // the previous step.
        Calculate_xSpanPerHorizPixelIncrement();


        // All scale and slope values are set before any course is redrawn below.
        Calculate_scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement();


        for (int i = 0; i < numberOfCourses; i++)
        {
            // Slot 5 is always drawn, and only it may extend to the foto; the other slots are
            // drawn without it.
            if (i == 5)
                scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].Redraw(addCourseConnectedMainPlayerFotoToRightSideOfCourses, 
                    trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress);
            else
            {
                // Slots whose player has no finished flight for this level are not redrawn and
                // stay parked.
                Check_ifToSkipDisplayOfCurrentCourse_dueToRepresentsAHumanOpponentWithoutFlightRecord(i);

                if (!skipDisplayOfCurrentCourse_dueToRepresentsAHumanOpponentWithoutFlightRecord)
                    scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].Redraw(
                        addCourseConnectedMainPlayerFotoToRightSideOfCourses: false,
                   trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress);
                else
                {
                     // Only reports the skip on screen; the second message is shown in red when
                     // the skipped slot's player index lies below
                     // Players.index_thatMarksBeginningOfHumanOpponents.
                     DebugGraphs.Display_textOnScreenAsList("skipped display of scoreCourse for player " 
                                                    + main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[i] + ", who is on preFlightRank " + i
                                                    + " , coz he has no finishedFlight for this level yet.", MyColors.gold_button);
                    if (main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[i] < Players.index_thatMarksBeginningOfHumanOpponents)
                        DebugGraphs.Display_textOnScreenAsList("darf nicht passieren: scoreCourseSkip bei einem non-humanOpponent", Color.red);
                }
            }
        }


        // Sets materials, ranks and the past-highscore rank before placement, since slot 5's z and
        // the dot color read them.
        AssignNewColorsToEachCourse_andCalcPostRaceRankOrder(trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress);

        /**Ggf, means "gegebenenfalls" = potentially. (in der Regel doch nicht, aber wenns in der Art vorkommt, dann nicht unberücksichtigt bleiben)
         * The aggregated height of the whole content - meaning foto, courses and background line - comes out this way:
         * 
         *  x1: foto upper edge and, if foto stands in top area outside intended displayarea, 
         *  then this upper edge is further up outside intendedDrawarea, 
         *  x2: left of attachedfoto there is the scoreCourses and the courses rank number (at minimum we have the line 0 in the courses 
         *  bottom, that is not smaller than attachedFoto, but courses can get higher then foto)
         *  x3: background line similar height as courses that are typically higher than foto and 
         *  extend below foto bottom
         *  
         *  from these x1, x2, x3, we see that the lowest y is either the lower value of x2 or x3 and 
         *  not necessarily x1, because the foto can also stand on the upper intended 
         *  drawarea edge and then the lower edge is not as low as it is in x1.
         *  Lower y are better in order to avoid foto to stand outside intended draw area.
         *  On the other hand: we only compensate the scoreCourseMesh's yAgain withhalf the 
         *  level of the elevator of the foto, so their bottomline can only be a half 
         *  ggf-yDelta higher as the lower level of the lower line of the foto, so I use the lower ggf-yDelta of x2 and x3
         *  ie: taking the lowerOfBothLowerXE edges and spanning two areas with equal height (x2 and x3, the higher hat all), 
         *  we get the optimal - because aggregated maximal low lower level - optimal height, where nothing outside intended draw area
         *  is drawn and the fotos upper edge is as low as only required by half the foto or level of courseEndNumber to maximize the 
         *  lower edge or content.
         *  */
        Ggf_moveEverythingDownward_toCompensateFotoOutsideIntendedDrawArea(addCourseConnectedMainPlayerFotoToRightSideOfCourses);


        /**Fotos position and height is ggf compensated if it stand outside intendedDrawArea (yOffsetForEverything_toCompensateFotoOutsideIntendedDrawArea)
         * so all the code positioning the fotos and numbers and coursesMeshkScirpts need to take this value into account*/
        GgfShortenBackgroundLine_ifDrawnDuringLevel(trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress);
        // Drawn slots get z = current_zPos + 0.01 * (slot + 1); slot 5 gets 0.01 * (rank times
        // multiplier + 0.5), which, with a multiplier of 1 and rank 2, is +0.025, between slots 1
        // and 2.
        for (int i = 0; i < numberOfCourses; i++)
        {
            if(i == 5)
                scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].PlaceMeshOnScreen(0f, yOffsetForEverything_toCompensateFotoOutsideIntendedDrawArea, 
                    current_zPos + .01f * (   (int_to_float_1multiplier * rankThatMarksMainPlayersCurrentFlight_0meansLeader)  + .5f));
            else
            {
                // Rechecked here because the flag holds only the last slot checked; skipped slots
                // are not placed and stay parked.
                Check_ifToSkipDisplayOfCurrentCourse_dueToRepresentsAHumanOpponentWithoutFlightRecord(i);

                if (!skipDisplayOfCurrentCourse_dueToRepresentsAHumanOpponentWithoutFlightRecord)
                    scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].PlaceMeshOnScreen(0f, yOffsetForEverything_toCompensateFotoOutsideIntendedDrawArea, 
                        current_zPos + .01f *   (i + 1));
            }
        }

        // At level end the line spans the full display width; during a level it ends where slot
        // 0's drawn course ends.
        if (trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress)
            backgroundLine_quadTexHolder.Set_localScale(xLenght_ofBackgroundLine, new_lineWidthes, 1f);
        else
        {
            shortendXExtentOfBackgroundLine_forDisplayBeforeLevelFinished = scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[0].xPos_ofRightEndOfCourses_withoutProlongingThroughFotoAttachment
                - current_lowLeftPosOfCourseDisplay.x;
            backgroundLine_quadTexHolder.Set_localScale(shortendXExtentOfBackgroundLine_forDisplayBeforeLevelFinished, new_lineWidthes, 1f);
        }
        // The line's left end is at the display's left edge and its centre on the zero level,
        // placed at +0.07 behind all six courses.
        backgroundLine_quadTexHolder.SetCentralLeftPos(current_lowLeftPosOfCourseDisplay.x, yValueThatMarksScoreZero+yOffsetForEverything_toCompensateFotoOutsideIntendedDrawArea, 
            current_zPos + (numberOfCourses+1) * .01f);
               

        if (addCourseConnectedMainPlayerFotoToRightSideOfCourses)
        {
            // Placed at -0.1 from the chart depth, in front of the courses, and moved down by the
            // same offset as the rest.
            courseAttachedMainPlayersFoto.Set_centralPos(posOfAttachedPlayersFoto.x,    posOfAttachedPlayersFoto.y + yOffsetForEverything_toCompensateFotoOutsideIntendedDrawArea,    current_zPos - .1f);
        }

        // Only when a slot holds the past highscore flight: the dot takes that rank's highlight
        // color.
        if(rankThatMarksMainPlayersPastHighscoreShadowedFlight_0meansLeader_minus1MeansNotThere != -1)
        {
            currentColorOfDot = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[rankThatMarksMainPlayersPastHighscoreShadowedFlight_0meansLeader_minus1MeansNotThere];
            main_script.stage.materials.dot_atScoreCourses_forMainPlayersOldHighscore.color = currentColorOfDot;
            // The post-race array maps the rank back to the slot, and that slot's course places
            // the dot.
            this.scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[this.rankThatMarksMainPlayersPastHighscoreShadowedFlight_0meansLeader_minus1MeansNotThere]].Set_dotMarkingMainPlayersPastHighscoreFlight();
        }
    }



    /// <summary>
    /// Both branches give the line's full length; RedrawMeshs uses this value only in the level-end
    /// branch.
    /// </summary>
    private void GgfShortenBackgroundLine_ifDrawnDuringLevel(bool trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress)
    {
        if (trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress)
            xLenght_ofBackgroundLine = current_xyExtentOfCourseDisplay.x;
        else
            xLenght_ofBackgroundLine = current_xyExtentOfCourseDisplay.x / courseProlongingFactor_toAddFlatPartAtRightEnd;
    }

    /// <summary>
    /// Example: foto centre y 0.95 and size 0.04 give an upper edge of 0.97; with display low y 0.5
    /// and height 0.45 the top is 0.95, the overshoot 0.02 and the offset -0.01.
    /// </summary>
    private void Ggf_moveEverythingDownward_toCompensateFotoOutsideIntendedDrawArea(bool addCourseConnectedMainPlayerFotoToRightSideOfCourses)
    {
        // Reset first, so a redraw without foto, or with a foto inside the display, leaves no old
        // offset.
        yOffsetForEverything_toCompensateFotoOutsideIntendedDrawArea = 0;
        if (addCourseConnectedMainPlayerFotoToRightSideOfCourses)
        {
            yPos_ofAttachedFotosUpperEdge = posOfAttachedPlayersFoto.y + .5f * sizeOfGgfAttachedPlayerFoto;
            yPos_upperEdgeOfIntendedDrawArea = current_lowLeftPosOfCourseDisplay.y + current_xyExtentOfCourseDisplay.y;
            if (yPos_ofAttachedFotosUpperEdge > yPos_upperEdgeOfIntendedDrawArea)
            {
                yOffsetForEverything_toCompensateFotoOutsideIntendedDrawArea = -.5f
                    * (yPos_ofAttachedFotosUpperEdge - yPos_upperEdgeOfIntendedDrawArea);
             }
        }
    }



    /// <summary>
    /// Fades every part by one factor: course and foto tints take it as their alpha, while the zero
    /// line takes it times 0.098 and never goes above 0.098; with 0.5 the line alpha is 0.049.
    /// </summary>
    public void SetTransparencyOfAllObjects(float newAlphaOfAllObjects)
    {
        for (int i = 0; i < numberOfCourses; i++)
        {
            currentColorsOfCourses_0meansLeader_array[i].a = newAlphaOfAllObjects;
            // Writes to the shared per-rank course materials, so every renderer that uses one of
            // them fades along with the chart.
            main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[i].color = currentColorsOfCourses_0meansLeader_array[i];
        }

        currentTintcolorOfAttachedFoto.a = newAlphaOfAllObjects;
        currentTintcolorOfAttachedFotoFrameRing.a = newAlphaOfAllObjects;
        currentTintcolorOfBackgroundLine.a = alphaOfBackgroundLine * newAlphaOfAllObjects;
        currentColorOfDot.a = newAlphaOfAllObjects;

        if (currentTintcolorOfBackgroundLine.a > alphaOfBackgroundLine)
            currentTintcolorOfBackgroundLine.a = alphaOfBackgroundLine;
        // The frame ring alpha is capped at 1; the course, foto and dot alphas take the factor
        // without a cap.
        if (currentTintcolorOfAttachedFotoFrameRing.a > 1)
            currentTintcolorOfAttachedFotoFrameRing.a = 1;

        materialForTheScoreCoursesAttachedPlayerFoto.color = currentTintcolorOfAttachedFoto;
        materialForTheFotoFrameRing_ofTheScoreCoursesAttachedPlayerFoto.color = currentTintcolorOfAttachedFotoFrameRing;
        main_script.stage.materials.scoreCourse_backgroundLine.color = currentTintcolorOfBackgroundLine;
        main_script.stage.materials.dot_atScoreCourses_forMainPlayersOldHighscore.color = currentColorOfDot;

    }

    /// <summary>
    /// Chooses between two stage depths; every placement in this class offsets from this value.
    /// </summary>
    private void Set_currentZPos(bool trueForDisplayAtUICam1_falseForUICam2)
    {
        if (trueForDisplayAtUICam1_falseForUICam2 == true)
            current_zPos = main_script.stage.zPos_scoreCoursesForUICam1;
        else
            current_zPos = main_script.stage.zPos_scoreCoursesForUICam2; 
    }


    /// <summary>
    /// Rough scale from the level's finishing line only: 900 pixels plus a standard position of 99
    /// plus 1 give 1000; a width of 2 and a multiplier of 1 give 0.002 per pixel, a slope of 3
    /// gives 0.006 y per pixel, and with 0.001 y per point that is 6 points per pixel.
    /// </summary>
    private void Calculate_approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement()
    {
        /**inclination caused by the *bigger* of the two differents: scoreValleys or ScorePeaks*/

        horizXPixelLength_ofCurrentScoreCourses = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].horizXPixelsTillFinishingLine
                                                                                                                     + main_script.horizXPixelMarkingStandardPlayerPos + 1;

        approximatedXSpanPerHorizPixelIncrement = current_xyExtentOfCourseDisplay.x  /  (int_to_float_1multiplier * horizXPixelLength_ofCurrentScoreCourses);

        approximatedYSpanThatIsCoveredByOneFupdateIncrement_duringInclination = approximatedXSpanPerHorizPixelIncrement * angleAsM_steepnessOfInclinationDuringCourses;
        approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement = approximatedYSpanThatIsCoveredByOneFupdateIncrement_duringInclination / ySpanPerScorePoint;
    }

    /// <summary>
    /// The exact value equals the approximated one; this runs after
    /// Calculate_xSpanPerHorizPixelIncrement in RedrawMeshs.
    /// </summary>
    private void Calculate_scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement()
    {
        scoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement = approximatedScoreAmount_theGetsSlicedFromBufferedScoreToDisplayedScore_perFupdateIncrement;

        
    }


    /// <summary>
    /// Example: peak 300, valley -250, height 1, width 2 give a farther deviation of 300, a share
    /// of 300/550, 0.545 y, a slope of 0.273 and, times 3, 0.818, which is raised to the minimum of
    /// 1.
    /// </summary>
    private void Calculate_steepnessOfInclinationDuringCourses()
    {
        biggestOccuringScoreDeviationFromZero = peakScoreDuringAllSixCourses;
        // Takes whichever of peak and minus valley is larger, so the deviation is always positive.
        if (biggestOccuringScoreDeviationFromZero < -deepestValleyScoreDuringAllSixCourses)
            biggestOccuringScoreDeviationFromZero = -deepestValleyScoreDuringAllSixCourses;
        // The denominator is at least 0.001, because the peak starts at that value and the valley
        // never rises above 0.
        percentage0to1_ofWholeYSpanOfDrawableArea_thatFillsZeroLevelToBiggestDeviationLevel 
            = UnityEngine.Mathf.Abs(biggestOccuringScoreDeviationFromZero) / (peakScoreDuringAllSixCourses - deepestValleyScoreDuringAllSixCourses);
        ySpan_fromScoreZero_toBiggestScoreDeviationOfAllSixCourses = current_xyExtentOfCourseDisplay.y * percentage0to1_ofWholeYSpanOfDrawableArea_thatFillsZeroLevelToBiggestDeviationLevel;
        angleAsM_fromZeroScorePosOnLeftSide_toHighestScorePeakOrDeepestScoreValleyOnRightside = ySpan_fromScoreZero_toBiggestScoreDeviationOfAllSixCourses / current_xyExtentOfCourseDisplay.x;   //given that the horizSpan covers the same amount of Score Travellers as the vertSpan
        angleAsM_steepnessOfInclinationDuringCourses = angleAsM_fromZeroScorePosOnLeftSide_toHighestScorePeakOrDeepestScoreValleyOnRightside * (1.0f + xLenghtRatio_flatXSpan_perPitchedXSpan);

        // Keeps very flat charts from drawing nearly level slopes.
        if (angleAsM_steepnessOfInclinationDuringCourses < angleAsM_definingMinAllowed_coursePitch)
            angleAsM_steepnessOfInclinationDuringCourses = angleAsM_definingMinAllowed_coursePitch;
    }

    /// <summary>
    /// Widest need wins: the level's finishing line plus standard position plus 1, or any course's
    /// own required length if longer, then times 1.05 rounded.
    /// </summary>
    private void Calculate_xSpanPerHorizPixelIncrement()
    {
        horizXPixelLength_ofCurrentScoreCourses = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].horizXPixelsTillFinishingLine + main_script.horizXPixelMarkingStandardPlayerPos + 1;

        for (int i = 0; i < numberOfCourses; i++)
        {
            // Each course must compute its length before the getter on the next line is read.
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].Calculate_thisCourses_requiredHorizXPixelLength();
            if (scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].Get_thisCourses_requiredHorizXPixelLength() > horizXPixelLength_ofCurrentScoreCourses)
                horizXPixelLength_ofCurrentScoreCourses = scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].Get_thisCourses_requiredHorizXPixelLength();
        }

        // Rounded to whole pixels after stretching, so the flat end is about 5 percent of the
        // longest need.
        horizXPixelLength_ofCurrentScoreCourses = Mathf.RoundToInt(courseProlongingFactor_toAddFlatPartAtRightEnd * horizXPixelLength_ofCurrentScoreCourses);


        xSpanPerHorizPixelIncrement = current_xyExtentOfCourseDisplay.x / (int_to_float_1multiplier * horizXPixelLength_ofCurrentScoreCourses);
    }

        
    private void Calculate_ySpanPerScorePoint()
    {
        peakScoreDuringAllSixCourses = 0.001f;          /**little fake value in order to avoid devision by 0, when computing yAmountOfUnitsTravelledPerXPixelTravelled_ofTheOffList...*/
        deepestValleyScoreDuringAllSixCourses = 0;



        for (int i = 0; i < numberOfCourses; i++)
        {
            // Each course reads its own saved run first; peak and valley are then taken as the
            // maximum and minimum over all six slots.
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].Calculate_currentPeakAndDeepestValleyScores_ofNonDrawnSavedRun();
            if (scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].Get_currentPeakScore_ofNonDrawnSavedRun() > peakScoreDuringAllSixCourses)
                peakScoreDuringAllSixCourses =  scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].Get_currentPeakScore_ofNonDrawnSavedRun();
            if (scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].Get_currentDeepestValleyScore_nonDrawnSavedRun() < deepestValleyScoreDuringAllSixCourses)
                deepestValleyScoreDuringAllSixCourses = scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].Get_currentDeepestValleyScore_nonDrawnSavedRun();

        }


        // The span is at least 0.001, so this division always has a positive divisor.
        ySpanPerScorePoint = current_xyExtentOfCourseDisplay.y / (peakScoreDuringAllSixCourses - deepestValleyScoreDuringAllSixCourses);
        yValueThatMarksScoreZero = current_lowLeftPosOfCourseDisplay.y - deepestValleyScoreDuringAllSixCourses * ySpanPerScorePoint;

        /**the highest peak is on top edge, the deepest valley sits at bottom edge of courseDisplay.
         *  
         * the single courses read their score recorder savings and save the highest and deepest scores,
         * which are gathered here in order to rescale the course meshs to the display area maximally utilized*/
    }




    /// <summary>
    /// Parks courses, zero line, foto and dot together; RedrawMeshs calls this first so that
    /// unplaced parts stay hidden.
    /// </summary>
    public void Set_offscreen()
    {
        for (int i = 0; i < numberOfCourses; i++)
        {
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].PlaceMeshOffScreen();
        }
        backgroundLine_quadTexHolder.SetToParkingPos();
        courseAttachedMainPlayersFoto.Set_posToOffscreen();
        dotMarkingMainPlayersOldFlight.Set_posOffscreen();
    }



    /// <summary>
    /// Passes the level start on to each of the six courses.
    /// </summary>
    public void Init_forLevelstart()
    {
        for (int i = 0; i < numberOfCourses; i++)
        {
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].Init_forLevelstart();
        }
    }

    /// <summary>
    /// Reads each slot's player from the score recorder slots 0 to 4 and stores that player's
    /// highscore for this level, for the ranking at level end.
    /// </summary>
    public void Set_levelHighscoresOfPreFlightRanks()
    {
        levelHighscoreOfPreFlightRank1          = main_script.players.player_array[main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[0]].Get_currentLevelsHighscore(); 
        levelHighscoreOfPreFlightRank2          = main_script.players.player_array[main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[1]].Get_currentLevelsHighscore(); 
        levelHighscoreOfPreFlightRank3          = main_script.players.player_array[main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[2]].Get_currentLevelsHighscore(); 
        levelHighscoreOfPreFlightRank4          = main_script.players.player_array[main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[3]].Get_currentLevelsHighscore(); 
        levelHighscoreOfPreFlightRank5          = main_script.players.player_array[main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[4]].Get_currentLevelsHighscore(); 
    }

    /// <summary>
    /// Forwards a score change to the course in the given slot, with the pixels flown since level
    /// start; the slot index is used unchecked.
    /// </summary>
    public void ReportScorechange(int reportedScoreDifference,
                                 int indexOfScoreCourseSlot_thatGetsScorechange_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying, int passedHorizPixelsSinceLevelstart)
    {
        scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[indexOfScoreCourseSlot_thatGetsScorechange_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5_5meansCurrentMainPlayerFlying]
            .ReportScorechange(reportedScoreDifference, passedHorizPixelsSinceLevelstart);
    }

    /// <summary>
    /// Mid-flight the ranking uses what each course currently displays, rounded to whole points, in
    /// place of level highscores and player 0's score.
    /// </summary>
    private void GgfOverwriteHighscoresOfPreFlightRanks_withCurrentConvertedToDisplayScore_inCaseOfRedrawBeforeFinishLine()
    {
        levelHighscoreOfPreFlightRank1 = Mathf.RoundToInt(scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[0].partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay);
        levelHighscoreOfPreFlightRank2 = Mathf.RoundToInt(scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[1].partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay);
        levelHighscoreOfPreFlightRank3 = Mathf.RoundToInt(scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[2].partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay);
        levelHighscoreOfPreFlightRank4 = Mathf.RoundToInt(scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[3].partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay);
        levelHighscoreOfPreFlightRank5 = Mathf.RoundToInt(scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[4].partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay);
        mainPlayersScoreOfJustFinishedFlight = Mathf.RoundToInt(scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[5].partOfReportedScoreThatHasAlreadyBeenConvertedToDisplay);
    }


    /// <summary>
    /// Walks slots 0 to 4 in pre-flight order: the first slot whose score is at most the main score
    /// gives its rank to slot 5 and moves one rank down, and every later slot also moves down by
    /// one. Example with 500, 400, 300, 200, 100 and a main score of 350 gives the post-race order
    /// 0, 1, 5, 2, 3, 4.
    /// </summary>
    private void AssignNewColorsToEachCourse_andCalcPostRaceRankOrder(bool trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress)
    {
        // Reset before the checks, so the rank stays -1 when no slot matches the past highscore
        // recorder.
        rankThatMarksMainPlayersPastHighscoreShadowedFlight_0meansLeader_minus1MeansNotThere = -1;

        // Default for level end; the overwrite below replaces it when drawing during a level.
        mainPlayersScoreOfJustFinishedFlight = main_script.players.player_array[0].currentLevelsCurrentScore;
        colorOf_mainPlayersCurrentFlightCourse_hasBeenAssigned = false;
        heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet = 0;
        if (!trueForDrawTillLevelend_falseForDrawTillCurrentLevelProgress)
        {
            /**in case that this method is called during flight, the scores of the score courses being displayed at that moment are taken instead */
            GgfOverwriteHighscoresOfPreFlightRanks_withCurrentConvertedToDisplayScore_inCaseOfRedrawBeforeFinishLine();
        }
       
        if (main_script.    logMessagesForDebugOfScoreCounting)
        {
             DebugGraphs.Log("Slot0: " + levelHighscoreOfPreFlightRank1);
             DebugGraphs.Log("Slot1: " + levelHighscoreOfPreFlightRank2);
             DebugGraphs.Log("Slot2: " + levelHighscoreOfPreFlightRank3);
             DebugGraphs.Log("Slot3: " + levelHighscoreOfPreFlightRank4);
             DebugGraphs.Log("Slot4: " + levelHighscoreOfPreFlightRank5);
            DebugGraphs.Log("Slot5: " + mainPlayersScoreOfJustFinishedFlight);
        }



        // Ties go to the main flight because of >=; it then takes the leader color and the
        // pre-flight leader drops to rank 1.
        if (mainPlayersScoreOfJustFinishedFlight >= levelHighscoreOfPreFlightRank1)
        {
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[5].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[0]);
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[0].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[1]);

            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[0] = 5;
            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[1] = 0;
            GgfSet_rankThatMarksMainPlayersPastHighscoreShadowedFlight(0, ifYes_thenAssignThisRank: 1);

            this.currentTintcolorOfAttachedFotoFrameRing = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[0];
            materialForTheFotoFrameRing_ofTheScoreCoursesAttachedPlayerFoto.color = currentTintcolorOfAttachedFotoFrameRing;

            colorOf_mainPlayersCurrentFlightCourse_hasBeenAssigned = true;
            rankThatMarksMainPlayersCurrentFlight_0meansLeader = 0;
            heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet = 1;
        }
        else
        {
            // The main flight is below the leader, so slot 0 keeps rank 0.
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[0].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[0]);
            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[0] = 0;
            GgfSet_rankThatMarksMainPlayersPastHighscoreShadowedFlight(0, ifYes_thenAssignThisRank: 0);
        }


        // Checked only if the main flight has not been placed yet; otherwise slot 1 goes to rank 2
        // in the else branch.
        if (mainPlayersScoreOfJustFinishedFlight >= levelHighscoreOfPreFlightRank2 & !colorOf_mainPlayersCurrentFlightCourse_hasBeenAssigned)
        {
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[5].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[1]);
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[1].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[2]);

            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[1] = 5;
            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[2] = 1;
            GgfSet_rankThatMarksMainPlayersPastHighscoreShadowedFlight(1, ifYes_thenAssignThisRank: 2);

            this.currentTintcolorOfAttachedFotoFrameRing = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[1];
            materialForTheFotoFrameRing_ofTheScoreCoursesAttachedPlayerFoto.color = currentTintcolorOfAttachedFotoFrameRing;

            colorOf_mainPlayersCurrentFlightCourse_hasBeenAssigned = true;
            rankThatMarksMainPlayersCurrentFlight_0meansLeader = 1;
            heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet = 1;
        }
        else
        {
            // Slot 1 keeps rank 1, or takes rank 2 when the main flight was placed above it.
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[1].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[1 + heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet]);
            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[1 + heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet] = 1;
            GgfSet_rankThatMarksMainPlayersPastHighscoreShadowedFlight(1, ifYes_thenAssignThisRank: 1 + heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet);
        }


        // Same step for pre-flight rank 3, in slot 2.
        if (mainPlayersScoreOfJustFinishedFlight >= levelHighscoreOfPreFlightRank3 & !colorOf_mainPlayersCurrentFlightCourse_hasBeenAssigned)
        {
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[5].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[2]);
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[2].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[3]);

            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[2] = 5;
            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[3] = 2;
            GgfSet_rankThatMarksMainPlayersPastHighscoreShadowedFlight(2, ifYes_thenAssignThisRank: 3);

            this.currentTintcolorOfAttachedFotoFrameRing = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[2];
            materialForTheFotoFrameRing_ofTheScoreCoursesAttachedPlayerFoto.color = currentTintcolorOfAttachedFotoFrameRing;

            colorOf_mainPlayersCurrentFlightCourse_hasBeenAssigned = true;
            rankThatMarksMainPlayersCurrentFlight_0meansLeader = 2;
            heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet = 1;
        }
        else
        {
            // Rank 2, or 3 when the main flight was placed above.
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[2].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[2 + heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet]);
            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[2 + heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet] = 2;
            GgfSet_rankThatMarksMainPlayersPastHighscoreShadowedFlight(2, ifYes_thenAssignThisRank: 2 + heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet);
        }


        // Same step for slot 3.
        if (mainPlayersScoreOfJustFinishedFlight >= levelHighscoreOfPreFlightRank4 & !colorOf_mainPlayersCurrentFlightCourse_hasBeenAssigned)
        {
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[5].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[3]);
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[3].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[4]);

            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[3] = 5;
            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[4] = 3;
            GgfSet_rankThatMarksMainPlayersPastHighscoreShadowedFlight(3, ifYes_thenAssignThisRank: 4);

            this.currentTintcolorOfAttachedFotoFrameRing = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[3];
            materialForTheFotoFrameRing_ofTheScoreCoursesAttachedPlayerFoto.color = currentTintcolorOfAttachedFotoFrameRing;

            colorOf_mainPlayersCurrentFlightCourse_hasBeenAssigned = true;
            rankThatMarksMainPlayersCurrentFlight_0meansLeader = 3;
            heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet = 1;
        }
        else
        {
            // Rank 3, or 4 when the main flight was placed above.
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[3].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[3 + heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet]);
            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[3 + heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet] = 3;
            GgfSet_rankThatMarksMainPlayersPastHighscoreShadowedFlight(3, ifYes_thenAssignThisRank: 3 + heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet);
        }


        // Last comparison: slot 4 becomes rank 5 if the main flight reaches its score.
        if (mainPlayersScoreOfJustFinishedFlight >= levelHighscoreOfPreFlightRank5 & !colorOf_mainPlayersCurrentFlightCourse_hasBeenAssigned)
        {
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[5].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[4]);
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[4].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[5]);

            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[4] = 5;
            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[5] = 4;
            GgfSet_rankThatMarksMainPlayersPastHighscoreShadowedFlight(4, ifYes_thenAssignThisRank: 5);

            this.currentTintcolorOfAttachedFotoFrameRing = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[4];
            materialForTheFotoFrameRing_ofTheScoreCoursesAttachedPlayerFoto.color = currentTintcolorOfAttachedFotoFrameRing;

            colorOf_mainPlayersCurrentFlightCourse_hasBeenAssigned = true;
            rankThatMarksMainPlayersCurrentFlight_0meansLeader = 4;
            heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet = 1;
        }
        else
        {
            // Rank 4, or 5 when the main flight was placed above; the shadow check follows the
            // same rank.
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[4].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[4 + heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet]);
            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[4 + heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet] = 4;
            GgfSet_rankThatMarksMainPlayersPastHighscoreShadowedFlight(4, ifYes_thenAssignThisRank: 4 + heightenBy1Value_ifRankColorPosForCurrentFlightWasAlreadySet);
        }



        // The main flight beat no slot, so it takes the last rank and color, while slots 0 to 4
        // keep ranks 0 to 4.
        if (!colorOf_mainPlayersCurrentFlightCourse_hasBeenAssigned)
        {
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[5].Set_material(main_script.stage.materials.scoreCourseMeshs_0meansLeader_array[5]);

            main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[5] = 5;
            rankThatMarksMainPlayersCurrentFlight_0meansLeader = 5;

            this.currentTintcolorOfAttachedFotoFrameRing = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[5];
            materialForTheFotoFrameRing_ofTheScoreCoursesAttachedPlayerFoto.color = currentTintcolorOfAttachedFotoFrameRing;
        }
    }


    /// <summary>
    /// Records the rank only when the slot checked is the recorder that holds the past highscore
    /// flight; slot 5 is never checked here.
    /// </summary>
    private void GgfSet_rankThatMarksMainPlayersPastHighscoreShadowedFlight(int scoreCourseSlotToCheckIfItRepresentsMainPlayersShadow, int ifYes_thenAssignThisRank)
    {
        if(main_script.scoreRecorders.index_ofScoreRecorder_thatCurrentlyRepresents_mainPlayersPastHighscoreFlight_minus1MeansNone
            == scoreCourseSlotToCheckIfItRepresentsMainPlayersShadow)
        {
            rankThatMarksMainPlayersPastHighscoreShadowedFlight_0meansLeader_minus1MeansNotThere = ifYes_thenAssignThisRank;
        }
    }






    /// <summary>
    /// Writes only a fixed log line and changes no state.
    /// </summary>
    public void Debug_breaker()
    {
        DebugGraphs.Log("m: ");
    }



    /// <summary>
    /// Scrolls the chart: slot 5 is always placed again, while slots 0 to 4 are placed only if not
    /// parked, so skipped courses stay hidden; the zero line and the dot get the same x offset.
    /// </summary>
    public void SetDrawnCourses_toNewXOffsetPos(float newXOffset)  //relative to lowleftpos of display.
    {
        for (int i = 0; i < numberOfCourses; i++)
        {
            if (i == 5)
            {
                scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].PlaceMeshOnScreen(newXOffset, yOffsetForEverything_toCompensateFotoOutsideIntendedDrawArea,
                    current_zPos + .01f * ((int_to_float_1multiplier * rankThatMarksMainPlayersCurrentFlight_0meansLeader) + .5f));
            }
            else
            {
                // A slot counts as parked when its x equals the parking x, the value
                // PlaceMeshOffScreen leaves.
                if (scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].meshObject.transform.position.x != Main_Script_LandeVel.parkingPosAtMinusTen.x)
                {
                    scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].PlaceMeshOnScreen(newXOffset, yOffsetForEverything_toCompensateFotoOutsideIntendedDrawArea, 
                        current_zPos + .01f * (i+1));
                }
            }
        }
        backgroundLine_quadTexHolder.SetCentralLeftPos(current_lowLeftPosOfCourseDisplay.x + newXOffset, yValueThatMarksScoreZero+yOffsetForEverything_toCompensateFotoOutsideIntendedDrawArea,
            current_zPos + (numberOfCourses+1) * .01f);
        // The dot moves from its unscrolled position, so repeated calls do not add their offsets
        // up.
        dotMarkingMainPlayersOldFlight.SetCentralPos(unscrolledPosOfDot.x + newXOffset, unscrolledPosOfDot.y, unscrolledPosOfDot.z);
    }




    /// <summary>
    /// Hands slot 5 the point to extend its course to, such as the foto.
    /// </summary>
    public void Add_lineFromCourseEnd_toMainPlayersFoto(Vector2 pos_toConnectMainPlayersCourseTo)
    {
        scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[5].ExtendCourseToFoto(pos_toConnectMainPlayersCourseTo);
    }

    /// <summary>
    /// Only fills the stored tints from the sky skin's level pack; within this class, course and
    /// foto materials change only at the next SetTransparencyOfAllObjects.
    /// </summary>
    public void Set_colorsForAllCoursesToNewSkySkin()
    {
        for (int i = 0; i < numberOfCourses; i++)
        {
            currentColorsOfCourses_0meansLeader_array[i] = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].rankColors_0meansLeader_array[i];
        }
        currentTintcolorOfAttachedFoto = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
    }
    



    /// <summary>
    /// Reproduces another instance's chart: each course copies its shape, is placed from the given
    /// position, keeps its z distance to the source's slot 0 and shares the source renderer's
    /// material; the dot follows the same shift.
    /// </summary>
    public Vector3 Copy_courseShapesFromOtherCourseMeshs_andDisplay(ScoreCourseMeshs scoreCourseMeshs_fromWhichToCopy, Vector3 lowLeftPos_ofNewCourses)
    {
        for (int i = 0; i < numberOfCourses; i++)
        {
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].Copy_shapeFromOtherScoreCourse(scoreCourseMeshs_fromWhichToCopy.scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i]);
            // New z equals the given z plus the source slot's z minus the source slot 0's z, so
            // the depth order of the courses is kept.
            scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].PlaceMeshOnScreen(lowLeftPos_ofNewCourses.x, lowLeftPos_ofNewCourses.y, lowLeftPos_ofNewCourses.z
              + scoreCourseMeshs_fromWhichToCopy.scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].meshObject.transform.position.z 
              - scoreCourseMeshs_fromWhichToCopy.scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[0].meshObject.transform.position.z);
            // Assigns the source's material, so later color changes to it show in both charts.
            this.scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].meshObject.GetComponent<MeshRenderer>().material
                = scoreCourseMeshs_fromWhichToCopy.scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[i].meshObject.GetComponent<MeshRenderer>().material;
        }





        // Shift between the new and the source slot 0 after placement, used to move the dot and
        // returned to the caller.
        vector3_fromCopiedMesh_toNewMesh = this.scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[0].meshObject.transform.position - scoreCourseMeshs_fromWhichToCopy.scoreCourseMeshs_array_samePlayerAssignmentAsScoreRecorderArray_meaning_i0displaysPreFlightLeader_thenIteratingPreFlightRanks_and_i5displaysCurrentMainPlayerFlight[0].meshObject.transform.position;
        this.dotMarkingMainPlayersOldFlight.meshObject.transform.position = new Vector3(scoreCourseMeshs_fromWhichToCopy.dotMarkingMainPlayersOldFlight.meshObject.transform.position.x + vector3_fromCopiedMesh_toNewMesh.x,
            scoreCourseMeshs_fromWhichToCopy.dotMarkingMainPlayersOldFlight.meshObject.transform.position.y + vector3_fromCopiedMesh_toNewMesh.y,
            scoreCourseMeshs_fromWhichToCopy.dotMarkingMainPlayersOldFlight.meshObject.transform.position.z + vector3_fromCopiedMesh_toNewMesh.z);
        // The dot copies the source dot's size as well as its shifted position.
        this.dotMarkingMainPlayersOldFlight.CopySizeFromOther_roundProfileFotoMesh(scoreCourseMeshs_fromWhichToCopy.dotMarkingMainPlayersOldFlight);



        return vector3_fromCopiedMesh_toNewMesh;
    }



    /// <summary>
    /// A slot is skipped when its player's level highscore equals the FlightRecorder value for no
    /// finished flight yet; any other value shows the course.
    /// </summary>
    private void Check_ifToSkipDisplayOfCurrentCourse_dueToRepresentsAHumanOpponentWithoutFlightRecord(int index_ofConcernedScoreCourseMesh)
    {
        if (main_script.players.player_array[main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[index_ofConcernedScoreCourseMesh]].Get_currentLevelsHighscore() == FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet)
        {
             skipDisplayOfCurrentCourse_dueToRepresentsAHumanOpponentWithoutFlightRecord = true;
        }
        else
        {
            skipDisplayOfCurrentCourse_dueToRepresentsAHumanOpponentWithoutFlightRecord = false;
        }
    }
}
