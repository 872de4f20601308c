/*
 * Blends per-level-pack colors during a sky-skin fade and applies them to podium texts, rank
 * highlights, play button symbols and photo frame rings on the level overview. It also answers
 * position, size, index and rank queries for the five central podium slots and drives the blinking
 * button highlight meshes. The slots live in indexesOfCurrentFivePodiums_minusOneMeansNone, where
 * each entry is a levelpack-independent level index and -1 marks an empty slot; most methods check
 * for -1 before looking up a level. Several methods write the shared scratch fields
 * currentPodiumsPos_vector2, currentPodiumSize, concernedPodiumRank and wantedPos, so each call
 * overwrites what the previous one left there.
 */
using UnityEngine;

public partial class PodiumAttachments : MonoBehaviour {



	/// <summary>
	/// For one rank (0 is the leader), mixes the name/score/flag text color and the coin text color
	/// between the two level packs by the fade progress. The results go into the per-rank current
	/// arrays only; no text mesh is recolored here.
	/// </summary>
	void Calculate_mixedColorForTextsOnThisPodiumRankColumn_0meansLeader(int concernedRank_0meansLeader, int skySkin_toFadeFrom_expressedAsLevelpackIndexes, int skySkin_toFadeTo_expressedAsLevelpackIndexes, float progress0to1_ofSkySkinFade)
	{
		currentMixedColor_textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_0meansLeader_array[concernedRank_0meansLeader] = MyColors.Get_mixedColor_onlyRGB_alphaFromColor1(
			main_script.stage.levels.levelpackArray[skySkin_toFadeFrom_expressedAsLevelpackIndexes].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[concernedRank_0meansLeader],
			main_script.stage.levels.levelpackArray[skySkin_toFadeTo_expressedAsLevelpackIndexes].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[concernedRank_0meansLeader],
			progress0to1_ofSkySkinFade );

		currentMixedColor_textsOnPodiumsWithRankColumnBackground_forCoinCount_0meansLeader_array[concernedRank_0meansLeader] = MyColors.Get_mixedColor_onlyRGB_alphaFromColor1(
			main_script.stage.levels.levelpackArray[skySkin_toFadeFrom_expressedAsLevelpackIndexes].textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[concernedRank_0meansLeader],
			main_script.stage.levels.levelpackArray[skySkin_toFadeTo_expressedAsLevelpackIndexes].textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[concernedRank_0meansLeader],
			progress0to1_ofSkySkinFade );
	}


	/// <summary>
	/// Applies the current level pack's overlay text colors directly, with no fade. The coin count
	/// gets its own color, while name, score and flag count share one.
	/// </summary>
	public void Set_colorsOfAdditionalOverlayTextsForLevelFinishedAnim()
	{
		playerNameTextMeshComponent_overlayForLevelFinishedAnim.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color;
		scoreTextMeshComponent_overlayForLevelFinishedAnim.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color;
		coinCountTextMeshComponent_overlayForLevelFinishedAnim.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color;
		flagCountTextMeshComponent_overlayForLevelFinishedAnim.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color;
	}


	/// <summary>
	/// Runs in three steps: fade the rank highlight colors, recolor each occupied slot's play
	/// button by the main player's rank on that podium, then in endless flow mode override the
	/// button text color.
	/// </summary>
	public void Set_fadingColorsForRankSpecificColors(int levelpackSkySkinToFadeAwayFrom_expressedAsLevelpackIndexes, int levelpackSkySkinToFadeTo_expressedAsLevelpackIndexes, float progress_0to1_ofFade)
	{
		// Covers every rank of a full podium, writing both the shared current color array and the
		// rank column material color for that rank.
		for (int i=0; i<numberOfProfileFotosOnAFullPodium; i++)
		{
			main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[i] = MyColors.Get_mixedColor_onlyRGB_alphaFromColor1(
				main_script.stage.levels.levelpackArray[levelpackSkySkinToFadeAwayFrom_expressedAsLevelpackIndexes].rankColors_0meansLeader_array[i],
				main_script.stage.levels.levelpackArray[levelpackSkySkinToFadeTo_expressedAsLevelpackIndexes].rankColors_0meansLeader_array[i],
				progress_0to1_ofFade );

			main_script.stage.materials.rankColumnHighlightColorAtPodiums_0meansLeader_array[i].color = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[i];
		}


		// Must run after the loop above because it reads the highlight colors that loop just
		// wrote. Empty slots (-1) are skipped before any level lookup.
		for (int i=0; i<numberOfPodiumsWithVisibleProfileFotos; i++)
		{
			if (indexesOfCurrentFivePodiums_minusOneMeansNone[i] != -1)
			{
				playButtonTextMeshComponents_array[i].color = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[ main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex( indexesOfCurrentFivePodiums_minusOneMeansNone[i] ).currentPodiumRankOfMainPlayer_0meansLeader];
				// Only r, g and b are copied, so the alpha set by
				// Set_buttonSymbolColorsAlpha_forGgfHideSymbolInCaseOfNoSymbolToDisplay survives;
				// a symbol hidden with alpha 0 stays hidden while the fade runs.
				currentButtonSymbolColors_array[i].r = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[ main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex( indexesOfCurrentFivePodiums_minusOneMeansNone[i] ).currentPodiumRankOfMainPlayer_0meansLeader].r;
				currentButtonSymbolColors_array[i].g = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[ main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex( indexesOfCurrentFivePodiums_minusOneMeansNone[i] ).currentPodiumRankOfMainPlayer_0meansLeader].g;
				currentButtonSymbolColors_array[i].b = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[ main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex( indexesOfCurrentFivePodiums_minusOneMeansNone[i] ).currentPodiumRankOfMainPlayer_0meansLeader].b;
				// The edited struct is assigned to the material as a whole, so the channel changes
				// above only take effect here.
				buttonSymbolsMaterials_array[i].color = currentButtonSymbolColors_array[i];
			}
		}


		// Runs after the rank loop, so for matching buttons the endless-flow fade color replaces
		// the rank color set a moment earlier.
		if (main_script.endlessFlowModeIsActive)
		{
			current_endlessFlowModeTextOnPodiums_fadingColor = MyColors.Get_mixedColor_onlyRGB_alphaFromColor1(
				main_script.stage.levels.levelpackArray[levelpackSkySkinToFadeAwayFrom_expressedAsLevelpackIndexes].secondaryColor_forLevelOverviewsTopsideUIButtons,
				main_script.stage.levels.levelpackArray[levelpackSkySkinToFadeTo_expressedAsLevelpackIndexes].secondaryColor_forLevelOverviewsTopsideUIButtons,
				progress_0to1_ofFade
			);

			for (int i=0; i<numberOfPodiumsWithVisibleProfileFotos; i++)
			{
				if (indexesOfCurrentFivePodiums_minusOneMeansNone[i] != -1)
				{
					// Buttons are picked by comparing their current text with
					// endlessFlowMode_textOnPodium; a button showing anything else keeps its rank
					// color.
					if (playButtonTextMeshComponents_array[i].text == endlessFlowMode_textOnPodium)
					{
						playButtonTextMeshComponents_array[i].color = current_endlessFlowModeTextOnPodiums_fadingColor;
					}
				}
			}
		}
	}


	/// <summary>
	/// Fades the frame ring color between the two level packs and copies only its RGB into the
	/// left, central and right tint colors, so each tint keeps its own alpha, before the tints are
	/// pushed to the materials.
	/// </summary>
	public void Set_tintcolorForFotoFrameRings(int levelpackSkySkinToFadeAwayFrom_expressedAsLevelpackIndexes, int levelpackSkySkinToFadeTo_expressedAsLevelpackIndexes, float progress_0to1_ofFade)
	{
		current_fotoFrameRingColor = MyColors.Get_mixedColor_onlyRGB_alphaFromColor1(
			main_script.stage.levels.levelpackArray[levelpackSkySkinToFadeAwayFrom_expressedAsLevelpackIndexes].fotoFrameRingColor_inLeveloverview,
			main_script.stage.levels.levelpackArray[levelpackSkySkinToFadeTo_expressedAsLevelpackIndexes].fotoFrameRingColor_inLeveloverview,
			progress_0to1_ofFade
		);
		current_tintColorForProfileFotoFrameRingsOnMostLeftFotoPodium.r = current_fotoFrameRingColor.r;
		current_tintColorForProfileFotoFrameRingsOnMostLeftFotoPodium.g = current_fotoFrameRingColor.g;
		current_tintColorForProfileFotoFrameRingsOnMostLeftFotoPodium.b = current_fotoFrameRingColor.b;
		current_tintColorForProfileFotoFrameRingsOnCentralFotoPodiums.r = current_fotoFrameRingColor.r;
		current_tintColorForProfileFotoFrameRingsOnCentralFotoPodiums.g = current_fotoFrameRingColor.g;
		current_tintColorForProfileFotoFrameRingsOnCentralFotoPodiums.b = current_fotoFrameRingColor.b;
		current_tintColorForProfileFotoFrameRingsOnMostRightFotoPodium.r = current_fotoFrameRingColor.r;
		current_tintColorForProfileFotoFrameRingsOnMostRightFotoPodium.g = current_fotoFrameRingColor.g;
		current_tintColorForProfileFotoFrameRingsOnMostRightFotoPodium.b = current_fotoFrameRingColor.b;

		// Array slots 0, 1 and 2 receive the left, central and right tints in that order.
		materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[0].color = current_tintColorForProfileFotoFrameRingsOnMostLeftFotoPodium;
		materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[1].color = current_tintColorForProfileFotoFrameRingsOnCentralFotoPodiums;
		materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[2].color = current_tintColorForProfileFotoFrameRingsOnMostRightFotoPodium;
	}


	/// <summary>
	/// Sets only the alpha of slot i's symbol color; the RGB is written by
	/// Set_fadingColorsForRankSpecificColors. There is no -1 check here, so the slot must hold a
	/// level index when this is called.
	/// </summary>
	void Set_buttonSymbolColorsAlpha_forGgfHideSymbolInCaseOfNoSymbolToDisplay(int i)
	{
		if (main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex( indexesOfCurrentFivePodiums_minusOneMeansNone[i] ).thereIsCurrentlyNoPodiumButtonSymbol)
		{
			currentButtonSymbolColors_array[i].a = 0.0f; //zero alpha hides the button symbol when there is none to display
		}
		else
		{
			currentButtonSymbolColors_array[i].a = 1.0f;
		}
	}


	/// <summary>
	/// Returns whatever color was last assigned to the overall flag count text mesh.
	/// </summary>
	public Color Get_overallFlagCountTextColor_forLevelOverview()
	{
		return overallFlagCountForLevelOverview_textMeshComponent.color;
	}


	/// <summary>
	/// Photo position = podium screen position + podium size × local offset for the main player's
	/// rank. The offset table runs from rank 6 down, so the index is 5 − rank: the leader (rank 0)
	/// uses entry 5 and rank 5 uses entry 0. Example: rank 2 gives entry 3; with the podium at (10,
	/// 4), size 2 and offset (0.5, −0.25), the result is (11, 3.5).
	/// </summary>
	public Vector2 Get_posOfMainPlayersFoto_inLevelFinishedScreenAfterWholeAnim_asVector2()
	{
		// Writes the shared scratch fields; the returned Vector2 is the wantedPos field itself,
		// rebuilt on each call.
		concernedPodiumRank = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex).currentPodiumRankOfMainPlayer_0meansLeader;

		currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex);
		currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex);

		wantedPos.x = currentPodiumsPos_vector2.x + currentPodiumSize * posOfFotos_localToPodium_index0IsRank6[5-concernedPodiumRank].x;
		wantedPos.y = currentPodiumsPos_vector2.y + currentPodiumSize * posOfFotos_localToPodium_index0IsRank6[5-concernedPodiumRank].y;

		return wantedPos;
	}


	/// <summary>
	/// Same computation as the method above, but for central slot 0–4; an empty slot returns the
	/// parking position instead of a podium position.
	/// </summary>
	public Vector2 Get_posOfMainPlayersFoto_ofOneOfTheCentralPodiums_asVector2(int indexOfTheCentralFivePodiums__from0to4_countingFromLeft)
	{

		if (indexesOfCurrentFivePodiums_minusOneMeansNone[indexOfTheCentralFivePodiums__from0to4_countingFromLeft] != -1)
		{
			concernedPodiumRank = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexesOfCurrentFivePodiums_minusOneMeansNone[indexOfTheCentralFivePodiums__from0to4_countingFromLeft]).currentPodiumRankOfMainPlayer_0meansLeader;

			currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos(indexesOfCurrentFivePodiums_minusOneMeansNone[indexOfTheCentralFivePodiums__from0to4_countingFromLeft]);
			currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize(indexesOfCurrentFivePodiums_minusOneMeansNone[indexOfTheCentralFivePodiums__from0to4_countingFromLeft]);

			wantedPos.x = currentPodiumsPos_vector2.x + currentPodiumSize * posOfFotos_localToPodium_index0IsRank6[5-concernedPodiumRank].x;
			wantedPos.y = currentPodiumsPos_vector2.y + currentPodiumSize * posOfFotos_localToPodium_index0IsRank6[5-concernedPodiumRank].y;

			return wantedPos;
		}
		else
		{
			// The cast to Vector2 drops the parking position's z.
			return (Vector2)Main_Script_LandeVel.parkingPosAtMinusTen;
		}
	}


	/// <summary>
	/// Returns the podium size of an occupied slot. An empty slot gets a tiny nonzero size, so
	/// callers can scale by the result without special-casing.
	/// </summary>
	public float Get_sizeOfOneOfTheCentralPodiums(int indexOfTheCentralFivePodiums__from0to4_countingFromLeft)
	{
		if (indexesOfCurrentFivePodiums_minusOneMeansNone[indexOfTheCentralFivePodiums__from0to4_countingFromLeft] != -1)
		{
			return main_script.stage.leveloverviewPodiums.Get_podiumSize(indexesOfCurrentFivePodiums_minusOneMeansNone[indexOfTheCentralFivePodiums__from0to4_countingFromLeft]);
		}
		else
		{
			return 0.001f; //note that zero size makes the unity editor crash
		}
	}


	/// <summary>
	/// Returns the slot's level index, or -1 when the slot is empty; both branches yield the stored
	/// value.
	/// </summary>
	public int Get_indexOfOneOfTheCentralPodiums(int indexOfTheCentralFivePodiums__from0to4_countingFromLeft)
	{
		if (indexesOfCurrentFivePodiums_minusOneMeansNone[indexOfTheCentralFivePodiums__from0to4_countingFromLeft] != -1)
		{
			return indexesOfCurrentFivePodiums_minusOneMeansNone[indexOfTheCentralFivePodiums__from0to4_countingFromLeft];
		}
		else
		{
			return -1;
		}
	}


	/// <summary>
	/// Returns the main player's 0-based rank on the slot's podium, or -1 for an empty slot, so
	/// callers must check for -1 before indexing by rank.
	/// </summary>
	public int Get_mainPlayersRank_onOneOfOneOfTheCentralPodiums(int indexOfTheCentralFivePodiums__from0to4_countingFromLeft)
	{
		if (indexesOfCurrentFivePodiums_minusOneMeansNone[indexOfTheCentralFivePodiums__from0to4_countingFromLeft] != -1)
		{
			return main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexesOfCurrentFivePodiums_minusOneMeansNone[indexOfTheCentralFivePodiums__from0to4_countingFromLeft]).currentPodiumRankOfMainPlayer_0meansLeader;
		}
		else
		{
			return -1;
		}
	}


	/// <summary>
	/// Gives the words "new", "personal" and "best" the same color so they fade together.
	/// </summary>
	public void Set_colorOf_NewPersonalBest_text(Color newColor)
	{
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.color = newColor;
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.color = newColor;
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.color = newColor;
	}


	/// <summary>
	/// Corner = podium center + size × fixed offset. Example: center (3, 1), size 2, offset (−0.4,
	/// −0.3) gives (2.2, 0.4).
	/// </summary>
	Vector2 Get_lowLeftPosOfStaticAreaOfPodiumButton(int concernedPodium)
	{
		currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos(concernedPodium);
		currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize(concernedPodium);
		return(currentPodiumsPos_vector2 + currentPodiumSize * podiumCenterToLowLeftCorner_vector2);
	}

	/// <summary>
	/// Same scaling as the low-left corner but with the offset to the top-right of the button's
	/// visual area; the two corners together bound the static highlight area.
	/// </summary>
	Vector2 Get_topRightPosOfStaticAreaOfPodiumButton(int concernedPodium)
	{
		currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos(concernedPodium);
		currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize(concernedPodium);
		return(currentPodiumsPos_vector2 + currentPodiumSize * podiumCenterToTopRightCornerOfButtonsVisualArea_vector2);
	}

	/// <summary>
	/// The corner radius scales linearly with podium size, so smaller podiums get proportionally
	/// tighter corners.
	/// </summary>
	float Get_currentRadiusOfPodiumCorners(int concernedPodium)
	{
		currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize(concernedPodium);
		return(currentPodiumSize * radiusOfRoundCorners_forThePodiumMeshs);
	}

	/// <summary>
	/// The blinker z is the podium's z plus a fixed relative offset, keeping it at the same depth
	/// relative to every podium.
	/// </summary>
	public float Get_zPosOfButtonBlinkHighlighter(int concernedPodium)
	{
		return(main_script.stage.leveloverviewPodiums.Get_podiumZPos(concernedPodium) + main_script.stage.leveloverviewPodiums.zPos_ofButtonBlinker_relFromPodium);
	}


	/// <summary>
	/// Blinking meshes are indexed by level index, not by slot, so the slot entry is used as the
	/// array index; empty slots are skipped.
	/// </summary>
	public void IterateBlinkingButtonsAnimations()
	{
		for (int i=0; i<numberOfPodiumsWithVisibleProfileFotos; i++)
		{
			if (indexesOfCurrentFivePodiums_minusOneMeansNone[i] != -1)
			{
				blinkingButtonsMeshs_array[indexesOfCurrentFivePodiums_minusOneMeansNone[i]].IterateAnimation();
			}
		}
	}


	/// <summary>
	/// Same slot-to-level mapping as the iteration method; only meshes of occupied slots get their
	/// vertices updated.
	/// </summary>
	public void Update_blinkingButtonsVtices_accordingToCurrentAnimProgress()
	{
		for (int i=0; i<numberOfPodiumsWithVisibleProfileFotos; i++)
		{
			if (indexesOfCurrentFivePodiums_minusOneMeansNone[i] != -1)
			{
				blinkingButtonsMeshs_array[indexesOfCurrentFivePodiums_minusOneMeansNone[i]].UpdateVticesAccordingToCurrentAnimProgress();
			}
		}
	}


	/// <summary>
	/// Hides every level's blinker, not just the five visible ones.
	/// </summary>
	public void Set_allBlinkingButtons_offscreen()
	{
		for (int i=0; i<numberOfAllLevels; i++)
		{
			blinkingButtonsMeshs_array[i].Set_offscreen();
		}
	}


	/// <summary>
	/// Hides blinkers for levels before the first slot's level, then handles the five slots, then
	/// hides levels after the last slot's level. If slot 0 is -1, the first loop runs zero times.
	/// </summary>
	public void ResetPosAndSizeOfStaticHole_ofBlinkingButtonMeshs()
	{
		for (int i=0; i<indexesOfCurrentFivePodiums_minusOneMeansNone[0]; i++)
		{
			blinkingButtonsMeshs_array[i].Set_offscreen();
		}


		for (int i=0; i<numberOfPodiumsWithVisibleProfileFotos; i++)
		{
			// A podium that was just finished gets no blinker. The none-marker is -2, so an empty
			// slot (-1) never matches here.
			if (indexesOfCurrentFivePodiums_minusOneMeansNone[i] == main_script.ui_screens.podiumIndex_thatHasCurrentlyNoButtonBlinkerBecauseItWasJustFinished_minus2meansNone)
			{
				blinkingButtonsMeshs_array[indexesOfCurrentFivePodiums_minusOneMeansNone[i]].Set_offscreen();
			}
			else
			{
				if (indexesOfCurrentFivePodiums_minusOneMeansNone[i] != -1)
				{
					if (main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex( indexesOfCurrentFivePodiums_minusOneMeansNone[i] ).blinkerOnPodiumButtonCanBeDisplayed_meaningPreviousTutWasPlayed)
					{
						blinkingButtonsMeshs_array[indexesOfCurrentFivePodiums_minusOneMeansNone[i]].Set_onScreen();
						// Factor = 1 − |center position − scaled level index| / 1.5. A podium at
						// the screen center gets 1; a difference of 0.75 gives 0.5; at 1.5 the
						// factor reaches 0, and larger differences make it negative.
						currentShorteningFactor_forButtonBlinkers = 1.0f - MyMath.Abs(  (main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen - MyMath.int_to_float_1multiplier * indexesOfCurrentFivePodiums_minusOneMeansNone[i])  ) / 1.5f;
						blinkingButtonsMeshs_array[indexesOfCurrentFivePodiums_minusOneMeansNone[i]].Set_blinkSpanRelToNominalSpan(currentShorteningFactor_forButtonBlinkers);
						blinkingButtonsMeshs_array[indexesOfCurrentFivePodiums_minusOneMeansNone[i]].Set_radiusOfRoundCorners(Get_currentRadiusOfPodiumCorners(indexesOfCurrentFivePodiums_minusOneMeansNone[i]));
						// The highlighted static area is the rectangle between the low-left corner
						// and the top-right corner of the podium button.
						blinkingButtonsMeshs_array[indexesOfCurrentFivePodiums_minusOneMeansNone[i]].Set_areaOfHighlightedStaticButton(Get_lowLeftPosOfStaticAreaOfPodiumButton(indexesOfCurrentFivePodiums_minusOneMeansNone[i]), Get_topRightPosOfStaticAreaOfPodiumButton(indexesOfCurrentFivePodiums_minusOneMeansNone[i]));
						blinkingButtonsMeshs_array[indexesOfCurrentFivePodiums_minusOneMeansNone[i]].Set_zPos(Get_zPosOfButtonBlinkHighlighter(indexesOfCurrentFivePodiums_minusOneMeansNone[i]));
					}
					else
					{
						blinkingButtonsMeshs_array[indexesOfCurrentFivePodiums_minusOneMeansNone[i]].Set_offscreen();
					}
				}
			}
		}

		// The trailing hide loop only runs when slot 4 holds a level; with slot 4 empty, levels
		// after the visible ones are not touched here.
		if (indexesOfCurrentFivePodiums_minusOneMeansNone[4] != -1)
		{
			for (int i=indexesOfCurrentFivePodiums_minusOneMeansNone[4]+1; i<numberOfAllLevels; i++)
			{
				blinkingButtonsMeshs_array[i].Set_offscreen();
			}
		}
	}


}
