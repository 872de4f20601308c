using UnityEngine;

//this script is a component of the big level-independent main_script
//it is a "sub-script" as i call it, and it supports to control things in the overal level play stage like player foto attached to podioums,
//or (at least in the future) coin and piechart symbols attached to podiums as well, and any texts or symbols in the levelfinished and levelstart animations
public partial class PodiumAttachments : MonoBehaviour {

	private void Init_objectsArrays () {

		refillPodiumButtonContent_afterEndlessFlowModeEnded = new bool [numberOfPodiumsWithVisibleProfileFotos];
		for (int f = 0; f < numberOfPodiumsWithVisibleProfileFotos; f++) {
			refillPodiumButtonContent_afterEndlessFlowModeEnded[f] = false;
		}

		//the place for the three symbols flag, coin, profile shall be at roughly half the total height above the ground-where the view starts, and between the finishline and the podiums
		//however, we want to let the player see only one symbol, not three partly superimposed ones, so we choose one y pos at around half heigth of hte screen
		posWhereFinishLineAnimFlagSymbolShouldCircaBeAtHisZoomPeak.y = 0.5f * main_script.yHeight_ofScreen;

		numberOfProfileFotos = numberOfPodiumsWithVisibleProfileFotos * numberOfProfileFotosOnAFullPodium;

		roundProfileFotosWithFrame_startingFromLeftScreenside_array = new RoundProfileFotoWithFrame [numberOfProfileFotos];
		
		dropShadows_forRoundFotos_array = new QuadTextureHolder [numberOfDropShadowsForFotos];

		materialsForTheFotos_startingFromLeftScreenside_array = new Material [numberOfProfileFotos];
		materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array = new Material [3];

		currentIndexOfPlayerWhoIsAssignedToFotos_array = new int [numberOfProfileFotos];
		previousIndexOfPlayerWhoIsAssignedToFotos_array = new int [numberOfProfileFotos];
		for (int f = 0; f < numberOfProfileFotos; f++) {
			currentIndexOfPlayerWhoIsAssignedToFotos_array[f] = indexOfPlayer_thatIsFilledAsPlaceholderInOutOfBoundsPodiums;
			previousIndexOfPlayerWhoIsAssignedToFotos_array[f] = indexOfPlayer_thatIsFilledAsPlaceholderInOutOfBoundsPodiums - 1;
		}


		//init of drop shadows for the round foto bucket rings of numberOfProfileFotosOnAFullPodium: 6
		for (int f = 0; f < 6; f++) {
			dropShadows_forRoundFotos_array[f] = scriptHolder.AddComponent <QuadTextureHolder>();
			dropShadows_forRoundFotos_array[f].Init (0.1f, 0.1f, false, main_script.stage.materials.dropShadowForRoundFotos_fading, main_script.stage.prefabs.quad, "shadow for roundFotos fading");
		}

		//init of drop shadows for the round foto bucket rings of the rest number of dropShadows, not fading
		for (int f = 6; f < numberOfDropShadowsForFotos; f++) {
				dropShadows_forRoundFotos_array[f] = scriptHolder.AddComponent <QuadTextureHolder>();
				dropShadows_forRoundFotos_array[f].Init (0.1f, 0.1f, false, main_script.stage.materials.dropShadowForRoundFotos_nonFading, main_script.stage.prefabs.quad, "shadow for roundFotos nonFading");
			}
		

		indexesOfCurrentFivePodiums_minusOneMeansNone = new int [numberOfPodiumsWithVisibleProfileFotos];
		indexesOfPreviousFivePodiums = new int [numberOfPodiumsWithVisibleProfileFotos];
		for (int f = 0; f < numberOfPodiumsWithVisibleProfileFotos; f++) {
			indexesOfPreviousFivePodiums [f] = -4;
			//so that in the first call of FillPodiumsWithContent song won't think all 5 podiums are blocked because they have the same index as before
		}

		//init of the symbols
		coinSymbol_quadTexHolders_array = new QuadTextureHolder [numberOfProfileFotos];
		flagSymbol_quadTexHolders_array = new QuadTextureHolder [numberOfProfileFotos];
		for (int f = 0; f < numberOfProfileFotos; f ++) {
			coinSymbol_quadTexHolders_array [f] = scriptHolder.AddComponent <QuadTextureHolder>();
			coinSymbol_quadTexHolders_array [f].Init (0.1f, 0.1f, false, main_script.stage.materials.coinSymbol, main_script.stage.prefabs.quad, "coin symbol");
			flagSymbol_quadTexHolders_array [f] = scriptHolder.AddComponent <QuadTextureHolder>();
			flagSymbol_quadTexHolders_array [f].Init (0.1f, 0.1f, false, main_script.stage.materials.flagSymbol, main_script.stage.prefabs.quad, "flag symbol");
		}


		//fill arrays with rare needed args like number of levels or directions
		numberOfAllLevels = main_script.stage.leveloverviewPodiums.numberOfAllLevels;
		
		rankColumnsLowPolyForDistantView_quadTexHolders_array = new QuadTextureHolder [numberOfAllLevels];

		tendencyArrows_array = new QuadTextureHolder [numberOfAllLevels];
		
		podiumMeshs_lowPoly_array = new PodiumMesh [numberOfAllLevels];

		for (int f = 0; f < numberOfAllLevels; f ++) {
			
			//init of distant podiums
			rankColumnsLowPolyForDistantView_quadTexHolders_array [f] = scriptHolder.AddComponent <QuadTextureHolder>();
			rankColumnsLowPolyForDistantView_quadTexHolders_array [f].Init (0.1f, 0.1f, false, main_script.stage.materials.rankColumnHighlightColorAtPodiums_0meansLeader_array [5], main_script.stage.prefabs.quad, "rankColumns lowPolyForDistance");
			
			tendencyArrows_array [f] = scriptHolder.AddComponent <QuadTextureHolder>();
			tendencyArrows_array [f].Init (0.1f, 0.1f, false, main_script.stage.materials.tendencyArrow_green_forPodiums, main_script.stage.prefabs.quad, "tendency arrow");

			if (f == 0 | f == numberOfAllLevels - 1) {
				//init of podiums for first and last level which have centrist meshs at their lower edge: we use here also center even though it is two sided, because still there will be no other side places possible 
				podiumMeshs_lowPoly_array [f] = new PodiumMesh (main_script.stage.materials.podiumWithOutline_forDistance, Main_Script_LandeVel.side.center);
			}
			else {
				//normal init
				podiumMeshs_lowPoly_array [f] = new PodiumMesh (main_script.stage.materials.podiumWithOutline_forDistance, Main_Script_LandeVel.side.down);
			}

		}

		//we need to prepare the tendencyArrows_state_fromRankBelow_array etc. arrays before we call level.Init_tendencyArrows_state_and_setIfTheyAreShown, called next, init that state array
		Init_tendencyArrows_stateAndIfTheyAreShown ();

		//init of main podiums and their drop shadows
		podiumMeshs_highpoly_array = new PodiumMesh [numberOfPodiumsWithVisibleProfileFotos];
		dropShadowsOfPodiums_quadTexHolders_array = new QuadTextureHolder [numberOfPodiumsWithVisibleProfileFotos];
		rankColumnMesh_array = new RankColumnMesh [numberOfPodiumsWithVisibleProfileFotos];
			
		for (int f = 0; f < numberOfPodiumsWithVisibleProfileFotos; f ++) {
			podiumMeshs_highpoly_array [f] = new PodiumMesh (main_script.stage.materials.podiumMesh, Main_Script_LandeVel.side.up);
			
			dropShadowsOfPodiums_quadTexHolders_array [f] = scriptHolder.AddComponent <QuadTextureHolder>();
			dropShadowsOfPodiums_quadTexHolders_array [f].Init (0.1f, 0.1f, false, main_script.stage.materials.dropShadowForPodiums, main_script.stage.prefabs.quad, "podium shadow");
		
			rankColumnMesh_array [f] = new RankColumnMesh (main_script.stage.materials.rankColumnHighlightColorAtPodiums_0meansLeader_array [5]);
			
		}

		podiumObscuringSkyMesh = new PodiumObscuringSkyMesh (main_script.stage.materials.podiumObscuringSkyMesh);

		//swim-up related
		scrolledFlagSymbol_quadTexHolder = scriptHolder.AddComponent <QuadTextureHolder>();
		scrolledFlagSymbol_quadTexHolder.Init (1f, 1f, false, main_script.stage.materials.scrolledFlagSymbol, main_script.stage.prefabs.quad, "scrolled flag symbol");
		
		zoomedFlagSymbol_quadTexHolder = scriptHolder.AddComponent <QuadTextureHolder>();
		zoomedFlagSymbol_quadTexHolder.Init (1f, 1f, false, main_script.stage.materials.zoomedFlagSymbol, main_script.stage.prefabs.quad, "zoomed flag symbol");

		zoomedSmileySymbol_quadTexHolder = scriptHolder.AddComponent <QuadTextureHolder>();
		zoomedSmileySymbol_quadTexHolder.Init (1f, 1f, false, main_script.stage.materials.zoomedSmileySymbol, main_script.stage.prefabs.quad, "zoomed smiley symbol");
		zoomedSmileySymbol_quadTexHolder.Set_localScale (0.35f, 0.35f, 0.35f);
		zoomedSmileySymbol_quadTexHolder.SetCentralPos (0.25f, 0.25f, 0f);
		zoomedSmileySymbol_quadTexHolder.quad.transform.SetParent (zoomedFlagSymbol_quadTexHolder.quad.transform, false);

		emphasisingFlagSymbol_duringFlagSymbolroll_quadTexHolder = scriptHolder.AddComponent <QuadTextureHolder>();
		emphasisingFlagSymbol_duringFlagSymbolroll_quadTexHolder.Init (1f, 1f, false, main_script.stage.materials.emphasisingFlagSymbol, main_script.stage.prefabs.quad, "emphasising flag symbol");

		goAheadArrow_inLevelFinishedScreen_quadTexHolder = scriptHolder.AddComponent <QuadTextureHolder>();
		goAheadArrow_inLevelFinishedScreen_quadTexHolder.Init (1f, 1f, false, main_script.stage.materials.goAheadArrow, main_script.stage.prefabs.quad, "go ahead arrow");
		goAheadArrow_inLevelFinishedScreen_quadTexHolder.Set_localScale (0.1f, 0.1f, 1f);

		buttonSymbolAndTextObscuring_quadTexHolder = scriptHolder.AddComponent <QuadTextureHolder>();
		buttonSymbolAndTextObscuring_quadTexHolder.Init (1f, 1f, false, main_script.stage.materials.buttonSymbolAndTextObscuring_quad, main_script.stage.prefabs.quad, "podium button obscurer");


		//the duplicate symbol for the stat foto activity
		//note that the coin symbol need no duplicate, because there will be only one coin symbol per main player's foto per podium, as distinct from FCs of the wearers to which many flag symbols are attached
		coinSymbol_overlayForLevelFinishedAnimation_quadTexHolder = scriptHolder.AddComponent <QuadTextureHolder>();
		coinSymbol_overlayForLevelFinishedAnimation_quadTexHolder.Init (sizeFactorForOverallCoinAndFlagCountInLeveloverview_symbol, sizeFactorForOverallCoinAndFlagCountInLeveloverview_symbol, false, main_script.stage.materials.coinSymbol_overlay, main_script.stage.prefabs.quad, "coin for anim");

		//reset the button symbol colors
		for (int f = 0; f < 6; f ++) {
			currentButtonSymbolColors_array [f] = new Color ();
		}

		//corners of the podium relative to its center
		podiumCenterToLowLeftCorner_vector2.x = -0.5f;
		podiumCenterToLowLeftCorner_vector2.y = -0.5f + yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge;
		podiumCenterToTopRightCornerOfButtonsVisualArea_vector2.x = 0.5f;
		podiumCenterToTopRightCornerOfButtonsVisualArea_vector2.y = -0.5f + yHeightOf_lowerEdge_ofHorizLineOverButton_overPodiumsRefSquaresBottomEdge;

		for (int f = 0; f < numberOfProfileFotosOnAFullPodium; f ++) {
			currentMixedColor_textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_0meansLeader_array [f] = new Color ();
			currentMixedColor_textsOnPodiumsWithRankColumnBackground_forCoinCount_0meansLeader_array [f] = new Color ();
		}

		//blinking buttons, one per level, and the jump offset of the tendency arrows producing the laola effect
		blinkingButtonsMeshs_array = new BlinkingButtonMeshWithHole [numberOfAllLevels];
		for (int f = 0; f < numberOfAllLevels; f ++) {
			blinkingButtonsMeshs_array [f] = new BlinkingButtonMeshWithHole (main_script.stage.materials.blinkButtonForLevelOverviewScreen, Vector2.zero, Vector2.zero, 0f, main_script.stage.zPos_forBlinkButtonInLevelOverview + 0.05f, 0.024f);
			main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (f).offsetOfJumpingTendencyArrow_toLevel0_producingLaolaEffect_expressedAsJumpAnimCycles = offsetOfJumpingTendencyArrows_fromLevelToLevel_producingLaolaEffect_expressedAsJumpAnimCycles * f;
		}

	}


	private void Precalculate_rankPositions () {
		
		//position arrays for fotos
		posOfFotos_localToPodium_index0IsRank6 = new Vector2 [numberOfProfileFotosOnAFullPodium];
		posOfFotos_localToPodium_index0IsRank6 [0] = new Vector2 (xPosOfFotoOnLowestRank_localToPodium, yPosOfFotoOnLowestRank_localToPodium);
		posOfFotos_localToPodium_index0IsRank6 [1] = new Vector2 (xPosOfFotoOnLowestRank_localToPodium + 1f * xSpanOfEachRank_localToPodium, yPosOfFotoOnLowestRank_localToPodium + 1f * ySpan_ofEachRank_forThePodiumMeshs);
		posOfFotos_localToPodium_index0IsRank6 [2] = new Vector2 (xPosOfFotoOnLowestRank_localToPodium + 2f * xSpanOfEachRank_localToPodium, yPosOfFotoOnLowestRank_localToPodium + 2f * ySpan_ofEachRank_forThePodiumMeshs);
		posOfFotos_localToPodium_index0IsRank6 [3] = new Vector2 (xPosOfFotoOnLowestRank_localToPodium + 3f * xSpanOfEachRank_localToPodium, yPosOfFotoOnLowestRank_localToPodium + 3f * ySpan_ofEachRank_forThePodiumMeshs);
		posOfFotos_localToPodium_index0IsRank6 [4] = new Vector2 (xPosOfFotoOnLowestRank_localToPodium + 4f * xSpanOfEachRank_localToPodium, yPosOfFotoOnLowestRank_localToPodium + 4f * ySpan_ofEachRank_forThePodiumMeshs);
		posOfFotos_localToPodium_index0IsRank6 [5] = new Vector2 (xPosOfFotoOnLowestRank_localToPodium + 5f * xSpanOfEachRank_localToPodium, yPosOfFotoOnLowestRank_localToPodium + 5f * ySpan_ofEachRank_forThePodiumMeshs);

		//position arrays for rankColumnHighlights upper right of which is in same place than the player's foto
		posLowLeft_ofDistantRankColumnHighlights_localToPodium_index0IsRank6 = new Vector2 [numberOfProfileFotosOnAFullPodium];
		posLowLeft_ofDistantRankColumnHighlights_localToPodium_index0IsRank6 [0] = new Vector2 (xPosLowLeft_ofRankHighlightOnLowestRank_localToPodium, yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge - 0.5f);
		posLowLeft_ofDistantRankColumnHighlights_localToPodium_index0IsRank6 [1] = new Vector2 (xPosLowLeft_ofRankHighlightOnLowestRank_localToPodium + 1f * xSpanOfEachRank_localToPodium, yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge - 0.5f);
		posLowLeft_ofDistantRankColumnHighlights_localToPodium_index0IsRank6 [2] = new Vector2 (xPosLowLeft_ofRankHighlightOnLowestRank_localToPodium + 2f * xSpanOfEachRank_localToPodium, yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge - 0.5f);
		posLowLeft_ofDistantRankColumnHighlights_localToPodium_index0IsRank6 [3] = new Vector2 (xPosLowLeft_ofRankHighlightOnLowestRank_localToPodium + 3f * xSpanOfEachRank_localToPodium, yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge - 0.5f);
		posLowLeft_ofDistantRankColumnHighlights_localToPodium_index0IsRank6 [4] = new Vector2 (xPosLowLeft_ofRankHighlightOnLowestRank_localToPodium + 4f * xSpanOfEachRank_localToPodium, yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge - 0.5f);
		posLowLeft_ofDistantRankColumnHighlights_localToPodium_index0IsRank6 [5] = new Vector2 (xPosLowLeft_ofRankHighlightOnLowestRank_localToPodium + 5f * xSpanOfEachRank_localToPodium, yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge - 0.5f);

		//precalc the yExtents of distant rank columns from bottom edge to top edge
		yExtents_ofDistantRankColumns_index0IsRank6_array = new float [numberOfProfileFotosOnAFullPodium];
		yExtents_ofDistantRankColumns_index0IsRank6_array [0] = yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge + 0 * ySpan_ofEachRank_forThePodiumMeshs - yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge;
		yExtents_ofDistantRankColumns_index0IsRank6_array [1] = yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge + 1 * ySpan_ofEachRank_forThePodiumMeshs - yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge;
		yExtents_ofDistantRankColumns_index0IsRank6_array [2] = yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge + 2 * ySpan_ofEachRank_forThePodiumMeshs - yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge;
		yExtents_ofDistantRankColumns_index0IsRank6_array [3] = yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge + 3 * ySpan_ofEachRank_forThePodiumMeshs - yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge;
		yExtents_ofDistantRankColumns_index0IsRank6_array [4] = yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge + 4 * ySpan_ofEachRank_forThePodiumMeshs - yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge;
		yExtents_ofDistantRankColumns_index0IsRank6_array [5] = yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge + 5 * ySpan_ofEachRank_forThePodiumMeshs - yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge;

		//position arrays for tendencyArrows upper right of which is in same place than the player's foto
		posOfTendencyArrows_localToPodium_index0meansLeader = new Vector2 [numberOfProfileFotosOnAFullPodium];
		posOfTendencyArrows_localToPodium_index0meansLeader [5] = new Vector2 (xPosLowLeft_ofRankHighlightOnLowestRank_localToPodium + 0.5f * xSpan_ofEachRank + vector2_fromFotoLowCentralPosToTendencyArrowPos.x, yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge + 0 * ySpan_ofEachRank_forThePodiumMeshs + vector2_fromFotoLowCentralPosToTendencyArrowPos.y - 0.5f);
		posOfTendencyArrows_localToPodium_index0meansLeader [4] = new Vector2 (xPosLowLeft_ofRankHighlightOnLowestRank_localToPodium + 1.5f * xSpan_ofEachRank + vector2_fromFotoLowCentralPosToTendencyArrowPos.x, yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge + 1 * ySpan_ofEachRank_forThePodiumMeshs + vector2_fromFotoLowCentralPosToTendencyArrowPos.y - 0.5f);
		posOfTendencyArrows_localToPodium_index0meansLeader [3] = new Vector2 (xPosLowLeft_ofRankHighlightOnLowestRank_localToPodium + 2.5f * xSpan_ofEachRank + vector2_fromFotoLowCentralPosToTendencyArrowPos.x, yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge + 2 * ySpan_ofEachRank_forThePodiumMeshs + vector2_fromFotoLowCentralPosToTendencyArrowPos.y - 0.5f);
		posOfTendencyArrows_localToPodium_index0meansLeader [2] = new Vector2 (xPosLowLeft_ofRankHighlightOnLowestRank_localToPodium + 3.5f * xSpan_ofEachRank + vector2_fromFotoLowCentralPosToTendencyArrowPos.x, yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge + 3 * ySpan_ofEachRank_forThePodiumMeshs + vector2_fromFotoLowCentralPosToTendencyArrowPos.y - 0.5f);
		posOfTendencyArrows_localToPodium_index0meansLeader [1] = new Vector2 (xPosLowLeft_ofRankHighlightOnLowestRank_localToPodium + 4.5f * xSpan_ofEachRank + vector2_fromFotoLowCentralPosToTendencyArrowPos.x, yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge + 4 * ySpan_ofEachRank_forThePodiumMeshs + vector2_fromFotoLowCentralPosToTendencyArrowPos.y - 0.5f);
		posOfTendencyArrows_localToPodium_index0meansLeader [0] = new Vector2 (xPosLowLeft_ofRankHighlightOnLowestRank_localToPodium + 5.5f * xSpan_ofEachRank + vector2_fromFotoLowCentralPosToTendencyArrowPos.x, yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge + 5 * ySpan_ofEachRank_forThePodiumMeshs + vector2_fromFotoLowCentralPosToTendencyArrowPos.y - 0.5f);
		//we use 5 - index esxpressions to store the 6 elements into 6 array fields, +0.5 and -0.5 are for the qudholder central pos from left low corner

		//precalc orthogonal gap distance vector
		vector2_fromOneRank_toOneRankLower = posLowLeft_ofDistantRankColumnHighlights_localToPodium_index0IsRank6 [0] - posLowLeft_ofDistantRankColumnHighlights_localToPodium_index0IsRank6 [1];

	}

	public void Set_distantPodiumObscuringMesh_andDropShadows_andCentralTendencyArrowOffscreen () {

		//not only distant frame, but also distant rank column highlights are hidden when endlessflow takes over the view

		//disable the podiumObscuringSkyMesh by dislocating it out ouf sight
		podiumObscuringSkyMesh.Set_offscreen ();

		//hide the dropShadows for the roundFotos
		for (int f = 0; f < numberOfDropShadowsForFotos; f ++) {
			dropShadows_forRoundFotos_array [f].SetToParkingPos ();
		}

		for (int f = 0; f < numberOfPodiumsWithVisibleProfileFotos; f ++) {
			dropShadowsOfPodiums_quadTexHolders_array [f].SetToParkingPos ();
		}

		tendencyArrows_array [ main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex ].SetToParkingPos ();

	}


	public void PrepareForScrollOf_oneFotoWithAttachments (int rankFotoToScrollAndTakeCurrentPosAsInitial_0meansLeader, int finalRankToScrollTo_0meansLeader, Main_Script_LandeVel.side relPos_ofFinalScrollPos_comparedToFotoOnFinalRankPos, bool trueForTakeHisNominalPosOnRankAsFinalPos_falseForTakeHisRealGgfHoveredPosAsFinalPos, PodiumAttachments.LevelFinishedScrollPhase given_levelFinishedScrollPhase) {

		//first set enum field so that foto attachments gets copies will know what to do with their offscreen new position initialization
		current_levelFinishedScrollPhase = given_levelFinishedScrollPhase;
		
		//copy upper scroll fixture for upper sliding, situate at current button pos
		currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize (indexesOfCurrentFivePodiums_minusOneMeansNone [2]);
		currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos (indexesOfCurrentFivePodiums_minusOneMeansNone [2]);

		currentIndexOfScrolledFoto = 17 - rankFotoToScrollAndTakeCurrentPosAsInitial_0meansLeader;
		scrolledFoto_startingPos = roundProfileFotosWithFrame_startingFromLeftScreenside_array [currentIndexOfScrolledFoto].Get_pos ();

		if (trueForTakeHisNominalPosOnRankAsFinalPos_falseForTakeHisRealGgfHoveredPosAsFinalPos) {
			//so if the final pos is not Vector3 zero but a constructed one based on the rank position of tha actual final rank
			scrolledFoto_finalPos.x = currentPodiumsPos_vector2.x + currentPodiumSize * posOfFotos_localToPodium_index0IsRank6 [5 - finalRankToScrollTo_0meansLeader].x;
			scrolledFoto_finalPos.y = currentPodiumsPos_vector2.y + currentPodiumSize * posOfFotos_localToPodium_index0IsRank6 [5 - finalRankToScrollTo_0meansLeader].y;
			//set the z pos of the target to the z pos of the foto which occupies the target pos right now
			scrolledFoto_finalPos.z = roundProfileFotosWithFrame_startingFromLeftScreenside_array [17 - finalRankToScrollTo_0meansLeader].Get_pos ().z;
		}
		else {
			//get the stored GGf hover layers z pos for the foto that is currently on the target pos, for which we will hover above this hover layer at the rank in which the scolled foto had entered it
			scrolledFoto_finalPos = roundProfileFotosWithFrame_startingFromLeftScreenside_array [17 - finalRankToScrollTo_0meansLeader].Get_pos ();
		}
		

		if (relPos_ofFinalScrollPos_comparedToFotoOnFinalRankPos == Main_Script_LandeVel.side.up) {
			//we just apply the spanning vector to ggf pos stay scroll, because we do not mind animating the foto up somewhat, we like it
			scrolledFoto_finalPos = scrolledFoto_finalPos + vector3_fromFotoPosOnRank_toFotoPosHoveringOverRank;
		}

		//init the vector between initial and final scroll pos, which is constant because hes just animated up withput paralax
		vector3_fromInitialScrollPos_toFinalScrollPos = scrolledFoto_finalPos - scrolledFoto_startingPos;
		//init of the vector happens here now so we do not have to call the distance! We use this for the moveUp anim only!
		//DIstance has to be called per frame therefore the vectors have to be calculate beforehand wherever possible		

		
		GgfHandOverPosSizeAndContentOfFotoAttachments_toOverlayCopies_thenSetOffscreen (current_levelFinishedScrollPhase);

	}


	public void PrepareForJumpScrollOfMainPlayerFoto_caseNoNewPersonalHighscore (int rankWhoseFotoToScroll_0meansLeader) {

		//copy upper scroll fixture for upper sliding, situate at current button pos
		currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize (indexesOfCurrentFivePodiums_minusOneMeansNone [2]);
		currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos (indexesOfCurrentFivePodiums_minusOneMeansNone [2]);

		currentIndexOfScrolledFoto = 17 - rankWhoseFotoToScroll_0meansLeader;
		scrolledFoto_startingPos = roundProfileFotosWithFrame_startingFromLeftScreenside_array [currentIndexOfScrolledFoto].Get_pos ();
	
		GgfHandOverPosSizeAndContentOfFotoAttachments_toOverlayCopies_thenSetOffscreen (LevelFinishedScrollPhase.scrollJumpPlayer_caseNoNewPersonalHighscore);
	}


	public void PrepareForJumpScrollOfMainPlayerFoto_forCaseNoNewRankButNewPersonalHighscore_moveUp (int rankWhoseFotoToScroll_0meansLeader) {

		//ahead only moveUp is needed, no jump at the end needed, because the scrolled foto remains at the same place while the others scroll behind it
		currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize (indexesOfCurrentFivePodiums_minusOneMeansNone [2]);
		currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos (indexesOfCurrentFivePodiums_minusOneMeansNone [2]);
		
		currentIndexOfScrolledFoto = 17 - rankWhoseFotoToScroll_0meansLeader;
		scrolledFoto_startingPos = roundProfileFotosWithFrame_startingFromLeftScreenside_array [currentIndexOfScrolledFoto].Get_pos ();
			
		GgfHandOverPosSizeAndContentOfFotoAttachments_toOverlayCopies_thenSetOffscreen (LevelFinishedScrollPhase.scrollPlayerUp_forCaseNoNewRankButNewPersonalHighscore);
	}
	
	
	public void PrepareForJumpScrollOfMainPlayerFoto_forCaseNoNewRankButNewPersonalHighscore_textAnim (
		float progress_0to1_ofPersonalBestTextAnim_whereScoreSizeAnimStarts,
		float progress_0to1_ofPersonalBestTextAnim_whereScoreSizeAnimEnds, 
		float progress_0to1_ofPersonalBestTextAnim_wherePersonalBestTextStarts,
		float progress_0to1_ofPersonalBestTextAnim_wherePersonalBestTextEnds) {
		
		progress_0to1_ofPersonalBestTextAnimAtLevelFinished_whereScoreSizeAnimEnds = progress_0to1_ofPersonalBestTextAnim_whereScoreSizeAnimEnds;
		progress_0to1_ofPersonalBestTextAnimAtLevelFinished_wherePersonalBestTextStarts = progress_0to1_ofPersonalBestTextAnim_wherePersonalBestTextStarts;
		progress_0to1_ofPersonalBestTextAnimAtLevelFinished_wherePersonalBestTextEnds = progress_0to1_ofPersonalBestTextAnim_wherePersonalBestTextEnds;

		lenght_0to1_ofPersonalBestTextAnimAtLevelFinished_personalBestTextScroll = progress_0to1_ofPersonalBestTextAnim_wherePersonalBestTextEnds - progress_0to1_ofPersonalBestTextAnim_wherePersonalBestTextStarts;

		
		initialPosOf_newPersonalBest_forLevelFinishedAnim_textMesh = scoreTextMeshObject_overlayForLevelFinishedAnim.transform.position + new Vector3 (0f, 0f, -0.2f);
		newPersonalBestBackground_roundedButtonMesh.Set_zPos (scoreTextMeshObject_overlayForLevelFinishedAnim.transform.position.z - 0.1f);

		vector3_fromInitialToFinalPosOf_newPersonalBest_forLevelFinishedAnim_textMesh = coinSymbol_quadTexHolders_array [currentIndexOfScrolledFoto].GetCentralPos () - initialPosOf_newPersonalBest_forLevelFinishedAnim_textMesh;
		//xero the z because we need y change in the anim
		vector3_fromInitialToFinalPosOf_newPersonalBest_forLevelFinishedAnim_textMesh.z = 0f;
	}


	
	public void PrepareForJumpScrollOfMainPlayerFoto_forCaseNoNewRankButNewPersonalHighscore_moveDown () {
	}
}
