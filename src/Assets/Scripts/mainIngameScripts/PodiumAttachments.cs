using UnityEngine;



public partial class PodiumAttachments : MonoBehaviour {


	// Used by Main_Script_LandeVel.  This function is called by:
	//   -Manage_LeveloverviewPodiums.      (just for debugging)
	public Vector3 Get_currentLocalScaleOf_overlayCoinForLevelFinishedAnim () {
		return coinSymbol_overlayForLevelFinishedAnimation_quadTexHolder.Get_localScale ();
	}

	// Used by Main_Script_LandeVel.  This function is called by:
	//   (none)
	public void Set_sizeOf_overlayCoinForLevelFinishedAnim (float new_xLocalScale,
	                                                        float new_yLocalScale) {
		coinSymbol_overlayForLevelFinishedAnimation_quadTexHolder.Set_localScale (new_xLocalScale,
		                                                                          new_yLocalScale,
		                                                                          1.0f);
	}


	// Used by Main_Script_LandeVel.  This function is called by:
	//   -GgfTransit_newLevelFinished.
	public void Set_goAheadArrow_inLevelFinishedScreen_toParkingPos () {
		goAheadArrow_inLevelFinishedScreen_quadTexHolder.SetToParkingPos ();
	}

	// Used by GameCenter_ManagingScript.  This function is called by:
	//   -GgfTransit_newLevelFinished.
	//
	// It doesn't set the color of the button symbol to white, as this would be redundant,
	//  because the color that is used for the button symbol at currentlyActiveSetOfUITopsideButtonColors_array
	//  -which is a brownish one-, remains constant during a level.
	public void Replace_buttonSymbolAndText_ofCentralPodium_withGoAheadArrow () {
		currentPodiumsPos_vector2
			= main_script.stage.leveloverviewPodiums.Get_podiumScreenPos (indexesOfCurrentFivePodiums_minusOneMeansNone[2]); // The 2 refers to the according position in the array: 0 is most left screenside.
		currentPodiumsPos_vector3.z
		   	= main_script.stage.leveloverviewPodiums.Get_podiumZPos (indexesOfCurrentFivePodiums_minusOneMeansNone[2]); // The 2 refers to the according position in the array: 0 is most left screenside.
		currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize (indexesOfCurrentFivePodiums_minusOneMeansNone[2]);  // The 2 refers to the according position in the array: 0 is most left screenside.
		
		buttonSymbol_array[2].SetToParkingPos ();  // The 2 refers to the position in the buttonSymbol_array.
		playButtonTextMeshObjects_array[2].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;  // The 2 refers to the position in the playButtonTextMeshObjects_array.
		//  "2" means the middle podium.

		goAheadArrow_inLevelFinishedScreen_quadTexHolder.SetCentralPos ( currentPodiumsPos_vector2.x
		                                                                + currentPodiumSize * vector2_fromPodiumCenter_toGoAheadArrowPos_relToPodiumSize.x,
		                                                                currentPodiumsPos_vector2.y
		                                                                + currentPodiumSize * vector2_fromPodiumCenter_toGoAheadArrowPos_relToPodiumSize.y,
		                                                                currentPodiumsPos_vector3.z - 0.2f);
	}


	// Used by GameCenter_ManagingScript.  This function is called by:
	//   -GgfTransit_fromIngameUI_toLeveloverview.
	public void Set_posOfGoAheadArrow_atCentralPodium () {  // This function doesn't affect the ButtonSymbol and its Text, because color and size of them is identical in the Ingame- and the Level-Ending Screen.
		currentPodiumsPos_vector2
			= main_script.stage.leveloverviewPodiums.Get_podiumScreenPos (indexesOfCurrentFivePodiums_minusOneMeansNone[2]); // The 2 refers to the according position in the array: 0 is most left screenside.
		currentPodiumsPos_vector3.z
		   	= main_script.stage.leveloverviewPodiums.Get_podiumZPos (indexesOfCurrentFivePodiums_minusOneMeansNone[2]); // The 2 refers to the according position in the array: 0 is most left screenside.
		currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize (indexesOfCurrentFivePodiums_minusOneMeansNone[2]);  // The 2 refers to the according position in the array: 0 is most left screenside.

		goAheadArrow_inLevelFinishedScreen_quadTexHolder.SetCentralPos ( currentPodiumsPos_vector2.x
		                                                                + currentPodiumSize * vector2_fromPodiumCenter_toGoAheadArrowPos_relToPodiumSize.x,
		                                                                currentPodiumsPos_vector2.y
		                                                                + currentPodiumSize * vector2_fromPodiumCenter_toGoAheadArrowPos_relToPodiumSize.y,
		                                                                currentPodiumsPos_vector3.z - 0.2f);
	}




	// Used by Main_Script_LandeVel.  This function is called by:
	//   -GgfTransit_newPickedFlagInGame.
	public void Set_posAndAlphaOfCentralPodium_buttonSymbolAndTextObscuringQuad (float newAlpha) {
		currentPodiumsPos_vector2
			= main_script.stage.leveloverviewPodiums.Get_podiumScreenPos (indexesOfCurrentFivePodiums_minusOneMeansNone[2]); // The 2 refers to the according position in the array: 0 is most left screenside.
		currentPodiumsPos_vector3.z
		   	= main_script.stage.leveloverviewPodiums.Get_podiumZPos (indexesOfCurrentFivePodiums_minusOneMeansNone[2]); // The 2 refers to the according position in the array: 0 is most left screenside.
		currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize (indexesOfCurrentFivePodiums_minusOneMeansNone[2]);  // The 2 refers to the according position in the array: 0 is most left screenside.


		buttonSymbolAndTextObscuring_quad_color.a = newAlpha;
		main_script.stage.materials.buttonSymbolAndTextObscuring_quad.color = buttonSymbolAndTextObscuring_quad_color;

		buttonSymbolAndTextObscuring_quadTexHolder.SetCentralPos ( currentPodiumsPos_vector2.x
		                                                          + currentPodiumSize * vector2_fromPodiumCenter_toButtonSymbolAndTextObscuringQuad_relToPodiumSize.x,
		                                                          currentPodiumsPos_vector2.y
		                                                          + currentPodiumSize * vector2_fromPodiumCenter_toButtonSymbolAndTextObscuringQuad_relToPodiumSize.y,
		                                                         currentPodiumsPos_vector3.z - 0.1f);
		buttonSymbolAndTextObscuring_quadTexHolder.Set_localScale ( sizeExtentOfButtonSymbolAndTextObscuringQuad_relToPodiumSize.x * currentPodiumSize,
		                                                           sizeExtentOfButtonSymbolAndTextObscuringQuad_relToPodiumSize.y * currentPodiumSize,
		                                                           1.0f);
	}


	// Used by GameCenter_ManagingScript.  This function is called by:
	//   -GgfTransit_newPickedFlagInGame.
	public void Set_posAndSizeForZoomedFlagSymbolScroll (float progressOfScroll_0to1) {
		currentScaleOfZoomedFlagSymbol
			= maxSizeOfZoomedFlagSymbol * MyMath.Get_jumpFlyCurve_via2DegParabola (progressOfScroll_0to1)
			+ progressOfScroll_0to1 * current_globalScaleOfOneFlagSymbolsAtTheCentralPodium;
		zoomedFlagSymbol_quadTexHolder.Set_localScale (currentScaleOfZoomedFlagSymbol,
		                                               currentScaleOfZoomedFlagSymbol,
		                                               1.0f);
		
		currentPos_ofZoomedFlagSymbol
			= main_script.posOfBirdInMomentOfFinishLineCrossing
			+ vector2_fromZoomedFlagSymbolScrollStartPos_toEndPos * MyMath.Get_5degParabolicSteepeningRise (progressOfScroll_0to1);
			currentPos_ofZoomedFlagSymbol
			= currentPos_ofZoomedFlagSymbol + vector2_fromZoomedFlagSymbolScrollStartPos_toPosWhereFlagSymbolShouldCircaBeAtZoomPeak * MyMath.Get_jumpFlyCurve_via2DegParabola (progressOfScroll_0to1);
		zoomedFlagSymbol_quadTexHolder.SetCentralPos (currentPos_ofZoomedFlagSymbol.x,
		                                              currentPos_ofZoomedFlagSymbol.y,
		                                              main_script.stage.zPos_ofZoomedFlagSymbolAtLevelEnd);
	}



	// Used by GameCenter_ManagingScript.  This function is called by:
	//   -GgfTransit_newPickedFlagInGame.
	public void Set_buttonSymbolAndTextObscuringQuad_offscreen () {
		buttonSymbolAndTextObscuring_quadTexHolder.SetToParkingPos ();
	}


	// Used by GameCenter_ManagingScript.  This function is called by:
	//   -GgfTransit_toLevelEndedScreen.
	//   -UpdateLevelProgressInfoText.
	public void SetActiveStateOf_overallCoinAndFlagCountDisplay_forLevelOverview (bool shouldBeActive) {
		overallCoinAndFlagCount_textMeshs_forLevelOverview_isActive = shouldBeActive;
		if(false == shouldBeActive) {
			// No use of the according quad TextureHolders here, as that needs the numbers of the texts to be known, while 'true == shouldBeActive' is the only case, where we do know those numbers here. 
			overallCoinCountForLevelOverview_textMeshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
			overallCoinCountForLevelOverview_textMeshObject_assist.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
			overallFlagCountForLevelOverview_textMeshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
			overallFlagCountForLevelOverview_textMeshObject_assist.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
			coinSymbolForOverallCoinCoutnInLeveloverview_quadTexHolders.SetToParkingPos ();
			flagSymbolForOverallFlagCoutnInLeveloverview_quadTexHolders.SetToParkingPos ();
		}
	}
	// This function is external. I.e. it is called from the LevelExternalComms class. It is directly taken over from the UpdateLevelProgressInfoText().
	public void GgfSet_CoinAndFlagCountDisplayInLevelOverview () {
		if(true == overallCoinAndFlagCount_textMeshs_forLevelOverview_isActive) {
			// The z-positions are taken over from the last player name text.
			currentPosition_ofOverallCoinCountTextForLevelOverview.z
				= playerNamesAndHighscoreTextMeshObjects_array[14].transform.position.z;
			currentPosition_ofOverallCoinCountTextForLevelOverview_assist.z
				= playerNamesAndHighscoreTextMeshObjects_array[14].transform.position.z;
			currentPosition_ofOverallFlagCountTextForLevelOverview.z
				= playerNamesAndHighscoreTextMeshObjects_array[14].transform.position.z;
			currentPosition_ofOverallFlagCountTextForLevelOverview_assist.z
				= playerNamesAndHighscoreTextMeshObjects_array[14].transform.position.z;

			overallCoinCountForLevelOverview_textMeshObject.transform.position = currentPosition_ofOverallCoinCountTextForLevelOverview;
			overallCoinCountForLevelOverview_textMeshObject_assist.transform.position = currentPosition_ofOverallCoinCountTextForLevelOverview_assist;
			overallFlagCountForLevelOverview_textMeshObject.transform.position = currentPosition_ofOverallFlagCountTextForLevelOverview;
			overallFlagCountForLevelOverview_textMeshObject_assist.transform.position = currentPosition_ofOverallFlagCountTextForLevelOverview_assist;
			coinSymbolForOverallCoinCoutnInLeveloverview_quadTexHolders.SetCentralPos ( currentPosition_ofOverallCoinCountTextForLevelOverview.x
			                                                                            + xOffsetFrom_overallCoinsText_toOverallCoinsSymbol,
			                                                                           currentPosition_ofOverallCoinCountTextForLevelOverview.y,
			                                                                           coinSymbol_quadTexHolders_array[14].GetCentralPos().z);
			flagSymbolForOverallFlagCoutnInLeveloverview_quadTexHolders.SetCentralPos ( currentPosition_ofOverallFlagCountTextForLevelOverview.x
			                                                                            - xDistance_fromOverallFlagCountSymbol_toOverallFlagCountTextsLeftEdge,
			                                                                           currentPosition_ofOverallFlagCountTextForLevelOverview.y,
			                                                                           flagSymbol_quadTexHolders_array[14].GetCentralPos().z);
		} else {
			overallCoinCountForLevelOverview_textMeshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
			overallCoinCountForLevelOverview_textMeshObject_assist.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
			overallFlagCountForLevelOverview_textMeshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
			overallFlagCountForLevelOverview_textMeshObject_assist.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
			coinSymbolForOverallCoinCoutnInLeveloverview_quadTexHolders.SetToParkingPos ();
			flagSymbolForOverallFlagCoutnInLeveloverview_quadTexHolders.SetToParkingPos ();
		}
	}

	// Used by GameCenter_ManagingScript.  This function is called by:
	//   -GgfInitializeLevel.
	//   -UpdateLevelProgressInfoText.
	public void Set_overAllCoinCountForLeveloverview_andRecalcNewTopsideUIButtonSizesForNextSetButtonsActive (int newOverallCoinCount,
	                                                                                                         int newCoinPrizeOfLowestLockedLevel_zeroMeansAllSkiesAlreadyUnlocked) {
		if(0==newCoinPrizeOfLowestLockedLevel_zeroMeansAllSkiesAlreadyUnlocked) {
			overallCoinCountForLevelOverview_textMeshComponent.text = string.Empty + newOverallCoinCount;
			overallCoinCountForLevelOverview_textMeshComponent_assist.text = string.Empty;
		} else {
			overallCoinCountForLevelOverview_textMeshComponent.text = string.Empty
				+ newOverallCoinCount;
			overallCoinCountForLevelOverview_textMeshComponent_assist.text = "/ " + newCoinPrizeOfLowestLockedLevel_zeroMeansAllSkiesAlreadyUnlocked;
		}

		Reset_layoutExtentAndPos_ofOverallCoinAndFlagCount_Buttons ();
	}

	// Used by GameCenter_ManagingScript.  This function is called by:
	//   -GgfInitializeLevel.
	public void Set_overAllFlagCountForLeveloverview_andRecalcNewTopsideUIButtonSizesForNextSetButtonsActive (int newOverallFlagCount) {
		main_script.stage.birdSkins.CalcflagPriceOfNextToBeBoughtBird_zeroMeansAllBirdsAlreadyUnlocked ();

		if(0==main_script.stage.birdSkins.flagPriceOfNextToBeBoughtBird_zeroMeansAllBirdsAlreadyUnlocked) {
			overallFlagCountForLevelOverview_textMeshComponent.text = string.Empty + newOverallFlagCount;
			overallFlagCountForLevelOverview_textMeshComponent_assist.text = string.Empty;
		} else {
			overallFlagCountForLevelOverview_textMeshComponent.text = string.Empty
				+ newOverallFlagCount;
			overallFlagCountForLevelOverview_textMeshComponent_assist.text = "/ " + main_script.stage.birdSkins.flagPriceOfNextToBeBoughtBird_zeroMeansAllBirdsAlreadyUnlocked;
		}

		Reset_layoutExtentAndPos_ofOverallCoinAndFlagCount_Buttons ();
	}


	// Used by Manage_PodiumFlags.  This function is called by:
	//   -GgfInitializeLevel.
	//   -GgfInitializeLowVolatileButtonFeatures.
	//   -GgfSet_zPosOfCoins_accordingToFlipState_andCall_BlockColor_callingFunctions.
	//     *Set_colorsForTextsOnCurrentLevelsPodiumForAllPlayers_preFlagScroll.
	//        *Set_overlayOf_fotoAttachedNameAndScoreTextMaterials.
	//   -GgfTransit_newLevelFinished.
	//   -InitializeLevel_inLevelpackSelectionScreen.
	//     *Set_copiedMainPlayersOverlayFotoAttachments_offscreen.
	//        *Set_overlayOf_fotoAttachedNameAndScoreTextMaterials.
	//   -GgfTransit_newPickedFlagInGame.
	//     *Set_colorsForTextsOnCurrentLevelsPodiumForAllPlayers_postFlagScroll.
	//        *Set_overlayOf_fotoAttachedNameAndScoreTextMaterials.
	//   -UpdateLevelProgressInfoText.
	//   -PauseOnAds.
	public void Set_overlayOf_fotoAttachedNameAndScoreTextMaterials (bool shouldBeOverlay) {
		if(true == shouldBeOverlay) {
			for(int i=0; i<numberOfProfileFotos; i++) {
				(playerNamesAndHighscoreTextMeshComponents_array[i].GetComponent<MeshRenderer>()).material = main_script.stage.materials.text_zTested_overlay;
			}
		} else {
			for(int i=0; i<numberOfProfileFotos; i++) {
				(playerNamesAndHighscoreTextMeshComponents_array[i].GetComponent<MeshRenderer>()).material = main_script.stage.materials.text_zTested;
			}
		}
	}

	// Used by Main_Script_LandeVel.  This function is called by:
	//   -InitializeLevel_inLevelpackSelectionScreen.
	public void Set_copiedMainPlayersOverlayFotoAttachments_offscreen () {
		coinCountTextMeshObject_overlayForLevelFinishedAnim.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
		flagCountTextMeshObject_overlayForLevelFinishedAnim.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
		playerNameTextMeshObject_overlayForLevelFinishedAnim.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
		scoreTextMeshObject_overlayForLevelFinishedAnim.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
		coinSymbol_overlayForLevelFinishedAnimation_quadTexHolder.SetToParkingPos ();
	}
	// Used by DialogScrolling_ManagingScript.  This function is called by:
	//   -GgfTransit_newLevelFinished.
	public Vector3 Get_posOf_currentlyScrolledMainPlayersNonOverlayCoin_AtCentralPodium () {
		return coinSymbol_quadTexHolders_array[currentIndexOfScrolledFoto].GetCentralPos ();
	}

	// Used by Main_Script_LandeVel.  This function is called by:
	//   -Manage_LeveloverviewPodiums:      Only for debugging.
	public Vector3 Get_localScaleOf_currentlyScrolledMainPlayersNonOverlayCoin_AtCentralPodium () {
		return coinSymbol_quadTexHolders_array[currentIndexOfScrolledFoto].Get_localScale ();
	}

	// Used by Main_Script_LandeVel.  This function is called by:
	//   (none)
	public void Set_sizeOf_currentlyScrolledMainPlayersNonOverlayCoin_AtCentralPodium (float new_xLocalScale,
	                                                                                 float new_yLocalScale) {
		coinSymbol_quadTexHolders_array[currentIndexOfScrolledFoto].Set_localScale ( new_xLocalScale,
		                                                                            new_yLocalScale,
		                                                                            1.0f);
	}


	// Used by Main_Script_LandeVel.  This function is called by:
	//   -GgfTransit_newLevelFinished.
	public void Set_zPosOf_currentlyScrolledMainPlayersNonOverlayCoin_AtCentralPodium_closerToScreen_toObscureTexts () {
		coinSymbol_quadTexHolders_array[currentIndexOfScrolledFoto].SetCentralPos ( coinSymbol_quadTexHolders_array[currentIndexOfScrolledFoto].GetCentralPos().x,
		                                                                           coinSymbol_quadTexHolders_array[currentIndexOfScrolledFoto].GetCentralPos().y,
		                                                                           coinSymbol_quadTexHolders_array[currentIndexOfScrolledFoto].GetCentralPos().z
		                                                                           +0.5f*additional_zOffset_ofScrolledFlag);
	}


	// Used by GameCenter_ManagingScript.  This function is called by:
	//   -GgfTransit_newLevelFinished.
	//   -GgfTransit_fromIngameUI_toLeveloverview.
	//   -UpdateLevelProgressInfoText.
	//   -PauseOnAds.
	public void Set_tintcolorForDippingWhiteIntoAmbientLight_appliedOnFotosSymbolsTexts_only_rgb_isConsideredHere (Color newTintcolor) {
		tintColorForProfileFotosOnMostLeftFotoPodium_forAlphaFade.r = newTintcolor.r;
		tintColorForProfileFotosOnMostLeftFotoPodium_forAlphaFade.g = newTintcolor.g;
		tintColorForProfileFotosOnMostLeftFotoPodium_forAlphaFade.b = newTintcolor.b;
		for(int i=0; i<numberOfProfileFotosOnAFullPodium; i++) {
			materialsForTheFotos_startingFromLeftScreenside_array[i].color = tintColorForProfileFotosOnMostLeftFotoPodium_forAlphaFade;
		}

		for(int i=numberOfProfileFotosOnAFullPodium; i<4*numberOfProfileFotosOnAFullPodium; i++) {
			materialsForTheFotos_startingFromLeftScreenside_array[i].color = newTintcolor;
		}

		tintColorForProfileFotosOnMostRightFotoPodium_forAlphaFade.r = newTintcolor.r;
		tintColorForProfileFotosOnMostRightFotoPodium_forAlphaFade.g = newTintcolor.g;
		tintColorForProfileFotosOnMostRightFotoPodium_forAlphaFade.b = newTintcolor.b;
		for(int i=4*numberOfProfileFotosOnAFullPodium; i<5*numberOfProfileFotosOnAFullPodium; i++) {
			materialsForTheFotos_startingFromLeftScreenside_array[i].color = tintColorForProfileFotosOnMostRightFotoPodium_forAlphaFade;
		}

		currentColorToFillIn = MyColors.yellow_coinTint * newTintcolor;
		main_script.stage.materials.coinSymbol.color = currentColorToFillIn;
		main_script.stage.materials.coinSymbol_overlay.color = currentColorToFillIn; // Also applies to the central pedestal, yet it should the same amount of tint, as we are during the coin fill-in still in the not-dipped-into-ambient-white.
		main_script.stage.materials.overallCoinCountSymbol.color = currentColorToFillIn;

		main_script.stage.materials.flagSymbol.color = newTintcolor; // .a, though, of these materials is not supposed to be changed here.
		main_script.stage.materials.scrolledFlagSymbol.color = newTintcolor;
		main_script.stage.materials.overallFlagCountSymbol.color = newTintcolor; // .a, though, of this material is not supposed to be changed here.

		ephasisingFlagSymbol_tintcolor = newTintcolor; // .a is not supposed to be changed here!
	}


	// Used by GameCenter_ManagingScript.  This function is called by:
	//   -GgfInitializeLevel.
	//   -InitializeLevel_inLevelpackSelectionScreen.
	//   -UpdateLevelProgressInfoText.
	//   -PauseOnAds.
	//
	// The text-string of the colored texts needs to be udpated via the member functions
	//  Set_fillLevelTextToDialogScrolling_variable_atXPrepOrXBack() and/or via GetPointer_ToMutable_levelDepInfoString().
	//
	// Needs to be done every time the colors of the texts could have changed due to e.g. levelpack change,
	//  skin change, next-level opening, ..
	//  -That also includes when SkySkinFade reaches 0.0f or 1.0f as the colors get updated via
	//   Set_tintcolorOfFotoAttachmentsText_betweenPodiumColorAndWhite(), which comes after.
	public void Set_colorsForTextsOnCurrentLevelsPodiumForAllPlayers_preFlagScroll () {
		#region color should be reassigned respectively every time this function is called
		for(int i=0; i<numberOfProfileFotosOnAFullPodium; i++) {
			playerNamesAndHighscoreTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * 2 + (5 - i)]
				.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;
			coinCountTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * 2 + (5 - i)]
				.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forCoinCount_color;
			flagCountTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * 2 + (5 - i)]
				.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;
		}
		overallCoinCountForLevelOverview_textMeshComponent
			.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forCoinCount_color;
		overallCoinCountForLevelOverview_textMeshComponent_assist
			.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forCoinCount_color;

		#region Coloring playerNames and scores of the main player on the consid. podium in the rank-dep. MyColors.RankDependentTextsColorsOnThePodiums[i]
		currentlyConsideredPodium = main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex;
		currentMainPlayersRankOnConsideredPodium_0meansLeader = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (currentlyConsideredPodium).currentPodiumRankOfMainPlayer_0meansLeader;
		previousMainPlayersRankOnConsideredPodium_0meansLeader = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (currentlyConsideredPodium).previousPodiumRankOfMainPlayer_0meansLeader;
		playerNamesAndHighscoreTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * 2 + (5 - previousMainPlayersRankOnConsideredPodium_0meansLeader)]
			.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[currentMainPlayersRankOnConsideredPodium_0meansLeader];
		coinCountTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * 2 + (5 - previousMainPlayersRankOnConsideredPodium_0meansLeader)]
			.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[currentMainPlayersRankOnConsideredPodium_0meansLeader];
		flagCountTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * 2 + (5 - previousMainPlayersRankOnConsideredPodium_0meansLeader)]
			.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[currentMainPlayersRankOnConsideredPodium_0meansLeader];
		
		#endregion
		#endregion
	}



	// Used by GameCenter_ManagingScript.  This function is called by:
	//   -GgfTransit_newPickedFlagInGame.
	//
	// The text-string of the colored texts needs to be udpated via the member functions
	//  Set_fillLevelTextToDialogScrolling_variable_atXPrepOrXBack() and/or via GetPointer_ToMutable_levelDepInfoString().
	//
	// Needs to be done every time the colors of the texts could have changed due to e.g. levelpack change,
	//  skin change, next-level opening, ..
	//  -That also includes when SkySkinFade reaches 0.0f or 1.0f as the colors get updated via
	//   Set_tintcolorOfFotoAttachmentsText_betweenPodiumColorAndWhite(), which comes after.
	public void Set_colorsForTextsOnCurrentLevelsPodiumForAllPlayers_postFlagScroll () {
		#region color should be reassigned respectively every time this function is called
		for(int i=0; i<numberOfProfileFotosOnAFullPodium; i++) {
			playerNamesAndHighscoreTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * 2 + (5 - i)]
				.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;
			coinCountTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * 2 + (5 - i)]
				.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forCoinCount_color;
			flagCountTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * 2 + (5 - i)]
				.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;
		}
		overallCoinCountForLevelOverview_textMeshComponent
			.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forCoinCount_color;
		overallCoinCountForLevelOverview_textMeshComponent_assist
			.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forCoinCount_color;

		overallFlagCountForLevelOverview_textMeshComponent
			.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;
		overallFlagCountForLevelOverview_textMeshComponent_assist
			.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;

		#region Coloring playerNames and scores of the main player on the consid. podium in the rank-dep. MyColors.RankDependentTextsColorsOnThePodiums[i]
		currentlyConsideredPodium = main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex;
		currentMainPlayersRankOnConsideredPodium_0meansLeader = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (currentlyConsideredPodium).currentPodiumRankOfMainPlayer_0meansLeader;
		playerNamesAndHighscoreTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * 2 + (5 - currentMainPlayersRankOnConsideredPodium_0meansLeader)]
			.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[currentMainPlayersRankOnConsideredPodium_0meansLeader];
		coinCountTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * 2 + (5 - currentMainPlayersRankOnConsideredPodium_0meansLeader)]
			.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[currentMainPlayersRankOnConsideredPodium_0meansLeader];
		flagCountTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * 2 + (5 - currentMainPlayersRankOnConsideredPodium_0meansLeader)]
			.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[currentMainPlayersRankOnConsideredPodium_0meansLeader];
		
		#endregion
		#endregion
	}




	// Used by GameCenter_ManagingScript.  This function is called by:
	//   -GgfSetColoredUserInterfaceWidgets_onSkySkinFade.
	public void Set_colorsForAllTextsOnPodiumsInLevelOverview (int skySkin_toFadeFrom_expressedAsLevelpackIndexes, int skySkin_toFadeTo_expressedAsLevelpackIndexes, float progress0to1_ofSkySkinFade) {
		currentMixedColor_textsOnPodiumsForOpponents_forNameScoreAndFlagCount
			= MyColors.Get_mixedColor_onlyRGB_alphaFromColor1 ( main_script.stage.levels.levelpackArray[skySkin_toFadeFrom_expressedAsLevelpackIndexes].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color,
			                                                   main_script.stage.levels.levelpackArray[skySkin_toFadeTo_expressedAsLevelpackIndexes].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color,
			                                                   progress0to1_ofSkySkinFade);
		currentMixedColor_textsOnPodiumsForOpponents_forCoinCount
			= MyColors.Get_mixedColor_onlyRGB_alphaFromColor1 ( main_script.stage.levels.levelpackArray[skySkin_toFadeFrom_expressedAsLevelpackIndexes].textsOnPodiumsForOpponents_forCoinCount_color,
			                                                   main_script.stage.levels.levelpackArray[skySkin_toFadeTo_expressedAsLevelpackIndexes].textsOnPodiumsForOpponents_forCoinCount_color,
			                                                   progress0to1_ofSkySkinFade);
		
		#region color should be reassigned respectively every time this function is called
		for(int i=0; i<numberOfProfileFotos; i++) {
			playerNamesAndHighscoreTextMeshComponents_array[i].color = currentMixedColor_textsOnPodiumsForOpponents_forNameScoreAndFlagCount;
			coinCountTextMeshComponents_array[i].color = currentMixedColor_textsOnPodiumsForOpponents_forCoinCount;
			flagCountTextMeshComponents_array[i].color = currentMixedColor_textsOnPodiumsForOpponents_forNameScoreAndFlagCount;
		}
		overallCoinCountForLevelOverview_textMeshComponent.color = currentMixedColor_textsOnPodiumsForOpponents_forCoinCount;
		overallCoinCountForLevelOverview_textMeshComponent_assist.color = currentMixedColor_textsOnPodiumsForOpponents_forCoinCount;
		overallFlagCountForLevelOverview_textMeshComponent.color = currentMixedColor_textsOnPodiumsForOpponents_forNameScoreAndFlagCount;
		overallFlagCountForLevelOverview_textMeshComponent_assist.color = currentMixedColor_textsOnPodiumsForOpponents_forNameScoreAndFlagCount;

		#region Coloring playerNames and scores of the main player on the consid. podium in the rank-dep. MyColors.RankDependentTextsColorsOnThePodiums[i]
		for(int i=0; i<numberOfProfileFotosOnAFullPodium; i++) {
			mixedColorForTextsOnThisPodiumRankColumnHasAlreadyBeenCalculatedDuringThisCall_array_0meansLeader[i] = false;
		}
		for(int i=0; i<numberOfPodiumsWithVisibleProfileFotos; i++) {
			GgfCalculate_mixedColorForTextsOnPodiumRankColumn_forThisPodium ( indexesOfCurrentFivePodiums_minusOneMeansNone[i],
		                                                                     skySkin_toFadeFrom_expressedAsLevelpackIndexes, skySkin_toFadeTo_expressedAsLevelpackIndexes,
		                                                                    progress0to1_ofSkySkinFade);
		}

		for(int i=0; i<numberOfPodiumsWithVisibleProfileFotos; i++) {
			currentlyConsideredPodium = indexesOfCurrentFivePodiums_minusOneMeansNone[i];
			if(-1!=currentlyConsideredPodium) {
				currentMainPlayersRankOnConsideredPodium_0meansLeader = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (currentlyConsideredPodium).currentPodiumRankOfMainPlayer_0meansLeader;
				playerNamesAndHighscoreTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * i + (5 - currentMainPlayersRankOnConsideredPodium_0meansLeader)]
					.color = currentMixedColor_textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_0meansLeader_array[currentMainPlayersRankOnConsideredPodium_0meansLeader];
				coinCountTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * i + (5 - currentMainPlayersRankOnConsideredPodium_0meansLeader)]
					.color = currentMixedColor_textsOnPodiumsWithRankColumnBackground_forCoinCount_0meansLeader_array[currentMainPlayersRankOnConsideredPodium_0meansLeader];
				flagCountTextMeshComponents_array[numberOfProfileFotosOnAFullPodium * i + (5 - currentMainPlayersRankOnConsideredPodium_0meansLeader)]
					.color = currentMixedColor_textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_0meansLeader_array[currentMainPlayersRankOnConsideredPodium_0meansLeader];
			}
		}
		#endregion
		#endregion
	}



	void GgfCalculate_mixedColorForTextsOnPodiumRankColumn_forThisPodium (int concernedPodium,
	                                                                      int skySkin_toFadeFrom_expressedAsLevelpackIndexes, int skySkin_toFadeTo_expressedAsLevelpackIndexes, float progress0to1_ofSkySkinFade) {
		if(-1!=concernedPodium) {
			currentMainPlayersRankOnConsideredPodium_0meansLeader = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (concernedPodium).currentPodiumRankOfMainPlayer_0meansLeader;
			if(false == mixedColorForTextsOnThisPodiumRankColumnHasAlreadyBeenCalculatedDuringThisCall_array_0meansLeader[currentMainPlayersRankOnConsideredPodium_0meansLeader]) {
				Calculate_mixedColorForTextsOnThisPodiumRankColumn_0meansLeader (currentMainPlayersRankOnConsideredPodium_0meansLeader,
				                                                                 skySkin_toFadeFrom_expressedAsLevelpackIndexes, skySkin_toFadeTo_expressedAsLevelpackIndexes,
				                                                                 progress0to1_ofSkySkinFade);
				mixedColorForTextsOnThisPodiumRankColumnHasAlreadyBeenCalculatedDuringThisCall_array_0meansLeader[currentMainPlayersRankOnConsideredPodium_0meansLeader] = true;
			}
		}
	}
}
