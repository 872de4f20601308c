/*
 * Sets up one level pack's data inside a single Init override: display names and a store product
 * identifier, then the base initialisation, then the pack's look, its coin cost and its seven
 * levels. The look covers sky and atlas images, the white-ball shader, dozens of UI colors,
 * per-rank color tables and a palette for each bird skin index from 0 to 23. Every value is
 * written into inherited fields, and many are copies of fields set earlier in the same method, so
 * the order of assignments matters. The levels are added last as components on scriptHolder, and
 * each is initialised with its own slot index.
 */
using UnityEngine;

/// <summary>
/// Level pack subclass that only overrides Init. All of its data lives in fields inherited from
/// Levelpack; the scene assets come from main_script.stage.
/// </summary>
public class Levelpack8 : Levelpack
{
	/// <summary>
	/// Runs once per pack with the pack's index. The name texts, level count and product ID are
	/// written before base.Init, so they are already in place while the base initialisation runs.
	/// Everything else is assigned after it returns.
	/// </summary>
	public override void Init(int given_levelpackIndex)
	{
		// Matches the level creation at the end of this method, which fills indices 0 to 6: one
		// slot from the test-level branch and six fixed slots. Adding or removing a level means
		// changing both places.
		numberOfLevels = 7;
		// The four button name variants differ only in their leading blanks: four, one, zero and
		// zero. The amount of padding is tied to the word named in each field, so it should be
		// adjusted along with that word rather than trimmed.
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay = "    GREY";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat = " GREY";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext = "GREY";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces = "GREY";
		text_nameOfLevelpackForBuyLevelsScreen = "Grey";
		text_nameOfLevelpackLowercase = "grey";
		// Links the pack to its purchasable product through a constant on Iap_handler. It is set
		// before base.Init together with the name texts.
		nameOf_IapHandlers_productID = Iap_handler.productID_greylevels; 
		// Called after the pack-specific names and count are set and before any theme value below.
		// The level Init calls at the end pass the levelpackIndex field rather than the
		// given_levelpackIndex parameter.
		base.Init(given_levelpackIndex);
		
		// Taken from the stage's shader collection. Like all the assets that follow, this is a
		// reference read from main_script.stage after base.Init has returned.
		whiteBallShader = main_script.stage.shaders.grey_skySkin_whiteBalls;
		
		skyTexPos_onAtlas_trueMeansBottom_falseMeansTop = false;
		
		// The blurred and non-blurred sky images come from one pair. The blurred one is stored as
		// the overview background and the other as the in-game sky.
		blurredSkyBackground_image = main_script.stage.images.blurredSky_brown_grey;
		inGameSkyBackground_image = main_script.stage.images.nonBlurredSky_brown_grey;

		// The grey image array is read by position: element 0 is used as the scroll-cloud atlas
		// and element 1 as the flying-objects atlas. Swapping the order in that array would swap
		// the two textures.
		scrollcloudAtlas_image = main_script.stage.images.grey[0];
		flyingObjects_textureAtlas_image = main_script.stage.images.grey[1];

		// The alpha is 1. Because UnityEngine.Color is a struct, the later copies of this value
		// (the exploding podiums and both buy-birds backgrounds) get independent values. Changing
		// one of those copies does not affect this field.
		podiumAndButtonColor = new Color(0.17647059f, 0.12941177f, 0.06666667f, 1f);
		
		// A plain 0 to 1 alpha, stored as given.
		alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze = 0.59f;
		
		// The six rank colors are parsed from #RRGGBBAA strings, all fully opaque (FF). Index 0 is
		// the leader. Several later fields copy entry 1, so these lines must stay ahead of those
		// copies.
		ColorUtility.TryParseHtmlString("#ECE3B4FF", out rankColors_0meansLeader_array[0]);
		ColorUtility.TryParseHtmlString("#C3B779FF", out rankColors_0meansLeader_array[1]);
		ColorUtility.TryParseHtmlString("#AE9E4EFF", out rankColors_0meansLeader_array[2]);
		ColorUtility.TryParseHtmlString("#948227FF", out rankColors_0meansLeader_array[3]);
		ColorUtility.TryParseHtmlString("#7B690CFF", out rankColors_0meansLeader_array[4]);
		ColorUtility.TryParseHtmlString("#594B00FF", out rankColors_0meansLeader_array[5]);

		// This tint is parsed before its reuses below. The overlay and podium name texts copy it,
		// and the two coin-count colors multiply it with MyColors.yellow_coinTint. Editing it
		// changes all four.
		ColorUtility.TryParseHtmlString("#B0A48DFF", out tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts);

		// Only the first logo tint is parsed. The second is set straight to Color.white, which is
		// opaque white with every channel at 1.
		ColorUtility.TryParseHtmlString("#AEA085FF", out tintcolor_forSymphonyGamesLogo_inCredits);
		tintcolor_forCalmeroGamesLogo_inCredits = Color.white;
		
		ColorUtility.TryParseHtmlString("#B9A88BFF", out levelFinishedTextColor_slightlyDarkerThanButtonColor);
		
		// A struct copy of the level-finished text color, so it has to come after that color is
		// parsed. The in-game, podium and course share-studio text colors further down copy the
		// same source.
		buyBirdsScreenExplanationText_color = levelFinishedTextColor_slightlyDarkerThanButtonColor;

		ColorUtility.TryParseHtmlString("#C1B28EFF", out finishLineColor);

		ColorUtility.TryParseHtmlString("#AC996AFF", out fotoFrameRingColor_inLeveloverview);

		// The two tendency-arrow colors are opaque and stored independently of the rank palette.
		ColorUtility.TryParseHtmlString("#2C6818FF", out green_tendencyArrow_color);
		ColorUtility.TryParseHtmlString("#5F1515FF", out red_tendencyArrow_color);

		//buttons darken screen when pushed
			ColorUtility.TryParseHtmlString("#DFDFDFFF", out backgroundDarkeningTintcolor_inDetailResultScreen);
			
			
		//Game interuption screens
			ColorUtility.TryParseHtmlString("#7C716AFF", out scoreDisplay_duringInGame_atTopsideUI_color);
			// Like the score display above it, this text color is opaque and not derived from any
			// other field.
			ColorUtility.TryParseHtmlString("#8D8078FF", out freeTestFlight_inGameText_color);
			
			// Copies rank color 1 by value at this moment. If rankColors_0meansLeader_array[1] is
			// changed later, this field keeps the old color. The detail-table symbol color copies
			// this field in turn further down.
			buttonsSecondaryColor_inDetailResultScreen = rankColors_0meansLeader_array[1];
			
			ColorUtility.TryParseHtmlString("#241400FF", out gameInteruptText_color);

			// Another value copy of rank color 1. blinkButtonForGameOverScreen_color copies this
			// field later, so the game-over blink button also ends up with rank color 1.
			gameInteruptingButtons_secondaryColor = rankColors_0meansLeader_array[1];
			
			
		
		//colors that depend on ranks

			colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[0] = 0;
			// This table maps the player's current rank to an index into
			// rankColors_0meansLeader_array. Ranks 0 to 2 map to themselves and ranks 3, 4 and 5
			// all map to 3. For example, rank 4 uses rankColors_0meansLeader_array[3] (#948227FF),
			// not its own entry [4].
			colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[1] = 1;
			colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[2] = 2;
			colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[3] = 3;
			colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[4] = 3;
			colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[5] = 3;
			
			// Parsed separately here; unlike the result-screen buttons it is not taken from the
			// rank palette.
			ColorUtility.TryParseHtmlString("#978B4AFF", out secondaryColor_forLevelOverviewsTopsideUIButtons);
			
			
			detailResultTable_scoreTypeSymbols_color = buttonsSecondaryColor_inDetailResultScreen;
			
			
			// The two divider lines share the RGB digits FFEBC1 and differ only in alpha, the last
			// pair of hex digits. The upper line's 0x56 is 86/255 ≈ 0.34, while the other lines'
			// 0x24 is 36/255 ≈ 0.14. The upper divider therefore draws about two and a half times
			// as opaque.
			ColorUtility.TryParseHtmlString("#FFEBC156", out detailResultTable_upperTextLineDividingLine_color);
			ColorUtility.TryParseHtmlString("#FFEBC124", out detailResultTable_otherTextLineDividingLines_color);

			// The alpha 0x15 is 21/255 ≈ 0.08, the faintest of the table colors. The score numbers
			// on the line after next use 0x70, which is 112/255 ≈ 0.44.
			ColorUtility.TryParseHtmlString("#FFE4AC15", out detailResultTable_highlightersForDetailScores_color);
			
			ColorUtility.TryParseHtmlString("#FFEBC170", out detailResultTable_detailScoreNumbers_color); 
			
			// Zero RGB with alpha 0x64, which is 100/255 ≈ 0.39, so the button background is a
			// partly transparent dark layer.
			ColorUtility.TryParseHtmlString("#00000064", out detailResultTable_buttonBackground_color); 
			
			
			ColorUtility.TryParseHtmlString("#655011FF", out newPersonalBestBackground_color);

			ColorUtility.TryParseHtmlString("#C9C2A8FF", out explanationText_inEarnCoinsScreen_color);
			
			
			blinkButtonForGameOverScreen_color = gameInteruptingButtons_secondaryColor;
			
			
			
		//exploding stuff in BuyLevelsScreen
			ColorUtility.TryParseHtmlString("#D2B783FF", out blinkButtonForBuyLevelsScreen_color);
			
		//home button in LevelOverviewScreen
			ColorUtility.TryParseHtmlString("#56441FFF", out blinkButtonForLevelOverviewScreen_color);
	
		//upper and lower screen edge warning lines
			ColorUtility.TryParseHtmlString("#682217FF", out upperAndLowerScreenEdgeWarningLines_color);

		//flag symbol zoomed from the finish line crossing
			zoomedFlagSymbolFromFinishLineCrossing_color = finishLineColor;
			
		//so explosion seems to happen from the buttons
			explodingPodiumsInBuyLevelsScreenAnim_color = podiumAndButtonColor;
			
			
		//overlay texts in the level finished animation
			additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
			// Color multiplication in Unity is per channel, alpha included. Each channel of the
			// coin tint is scaled by the matching channel of the ambient tint: red by 0xB0/255 ≈
			// 0.69, green by 0xA4/255 ≈ 0.64, blue by 0x8D/255 ≈ 0.55, and alpha by 1. The result
			// is never brighter than the coin tint in any channel.
			additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
	

		//texts on podiums
			textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
			// The same per-channel product as the overlay coin color, so the coin counts on
			// opponents' podiums and in the finish animation match.
			textsOnPodiumsForOpponents_forCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
			
			// One text color per rank, with index 0 for the leader. Indices 3, 4 and 5 hold the
			// same value, in line with the rank-to-index table above that folds ranks 3 to 5 onto
			// index 3.
			ColorUtility.TryParseHtmlString("#876E3CFF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[0]);
			ColorUtility.TryParseHtmlString("#FFF8ECFF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1]);
			ColorUtility.TryParseHtmlString("#FBEDD0FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[2]);
			ColorUtility.TryParseHtmlString("#E5CEA0FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[3]);
			ColorUtility.TryParseHtmlString("#E5CEA0FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[4]);
			ColorUtility.TryParseHtmlString("#E5CEA0FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[5]);
		
			// The coin-count colors per rank follow the same layout as the name/score/flag array
			// above. Entry 0 is the leader, and entries 3 to 5 are identical.
			ColorUtility.TryParseHtmlString("#9B8010FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[0]);		
			ColorUtility.TryParseHtmlString("#FFDB49FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1]);
			ColorUtility.TryParseHtmlString("#EECB3BFF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[2]);
			ColorUtility.TryParseHtmlString("#B9A039FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[3]);
			ColorUtility.TryParseHtmlString("#B9A039FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[4]);
			ColorUtility.TryParseHtmlString("#B9A039FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[5]);
		
	
		//for circling sparks next to sun
			ColorUtility.TryParseHtmlString("#E2D1ABFF", out birdSparksInSun_color);



			
		//screen animations
			ColorUtility.TryParseHtmlString("#A0A4AAFF", out plusPointDot_duringIngame_color);
			// The plus and minus point dots are both opaque and parsed independently of the rank
			// and tint fields.
			ColorUtility.TryParseHtmlString("#9D8686FF", out minusPointDot_duringIngame_color);

			buyBirdsScreen_brightRoundBackgroundButton_color = podiumAndButtonColor;
			// The struct copy on the previous line makes this alpha change affect only the bright
			// background; podiumAndButtonColor keeps alpha 1. The value 0.258823538 is 66/255
			// expressed as a float.
			buyBirdsScreen_brightRoundBackgroundButton_color.a = 0.258823538f;
			// This is a full-alpha copy, so the dark background matches podiumAndButtonColor
			// exactly, while the bright one differs only in alpha.
			buyBirdsScreen_darkRoundBackgroundButton_color = podiumAndButtonColor;

				
			
		//slightly darkened white that still looks white under sunlight+ambient light
		ColorUtility.TryParseHtmlString("#DBCDBCFF", out coloredBird_inTopsideUIOfLevelOverview_tintcolor);

		
		// The bright-area tint for the white balls is opaque.
		ColorUtility.TryParseHtmlString("#BBA69DFF", out whiteBall_brightAreas_tintcolor);
		// Unlike the bright tint, the dark-area tints carry partial alpha. Here it is 0xD6, about
		// 0.84; the coating's dark tint below uses 0x73, about 0.45.
		ColorUtility.TryParseHtmlString("#300000D6", out whiteBall_darkAreas_tintcolor);
		
		ColorUtility.TryParseHtmlString("#9B8145FF", out whiteBallCoating_brightAreas_tintcolor);
		ColorUtility.TryParseHtmlString("#34000073", out whiteBallCoating_darkAreas_tintcolor);
			
		
		// The size-fade spark's maximum works out to 0.24375 / 10 = 0.024375. That is exactly half
		// of the alpha-fade spark's 0.04875 set here.
		halfSizeExtent_ofAlphaFadeSpark_inEndlessFlowMode = 0.04875f;
		maxHalfSizeExtent_ofSizeFadeSpark_inEndlessFlowMode = 0.24375f/10;

		// Two alphas for distant white balls: 0.91 at the position with the largest scale factor
		// and 0.75 at the smallest.
		alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor = 0.91f;
		alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor = 0.75f;
		
		
			// Value copy of the earn-coins explanation color, which was parsed earlier, so that
			// screen and the disable-ads screen share one text color.
			disableAdsScreenExplanationText_color = explanationText_inEarnCoinsScreen_color;
			inGameShareStudio_text_color = levelFinishedTextColor_slightlyDarkerThanButtonColor;
						
		
		//helpers
			podiumShareStudio_text_color = levelFinishedTextColor_slightlyDarkerThanButtonColor;
			courseShareStudio_text_color = levelFinishedTextColor_slightlyDarkerThanButtonColor;
			
			// A further copy of the earn-coins explanation color, for the ranks variant of that
			// screen.
			explanationText_atTopEdge_inEarnCoinsForRanksScreen_color = explanationText_inEarnCoinsScreen_color;
	
	//colors depending on bird skin
			//0
				ColorUtility.TryParseHtmlString("#8D6271FF", out birdSkinColors_array[0].playerBird_tint);
				// Skin 0 is the only skin with a sunlight color of #7D5E1AFF and an intensity
				// other than 3.0.
				ColorUtility.TryParseHtmlString("#7D5E1AFF", out birdSkinColors_array[0].sunlight);
				// 3.36 here; every other skin in this pack sets 3.000.
				birdSkinColors_array[0].sun_intensity = 3.360f;
				ColorUtility.TryParseHtmlString("#5E403CFF", out birdSkinColors_array[0].invincibilityBlink);
				ColorUtility.TryParseHtmlString("#D2B058FF", out birdSkinColors_array[0].cloudTrail_main);
				ColorUtility.TryParseHtmlString("#C56D17FF", out birdSkinColors_array[0].cloudTrail_bandAssist);
				ColorUtility.TryParseHtmlString("#652B00FF", out birdSkinColors_array[0].cloudTrail_smallLineAssist);
			
			//1
				ColorUtility.TryParseHtmlString("#80725FFF", out birdSkinColors_array[1].playerBird_tint);
				// Skin 1 uses its own sunlight color #FFBC58FF. Skin 18 has #FFA03AFF, and every
				// other skin from index 2 upward shares #FFDF8BFF.
				ColorUtility.TryParseHtmlString("#FFBC58FF", out birdSkinColors_array[1].sunlight);
				birdSkinColors_array[1].sun_intensity = 3.000f;
				ColorUtility.TryParseHtmlString("#38322AFF", out birdSkinColors_array[1].invincibilityBlink);
				ColorUtility.TryParseHtmlString("#A78967FF", out birdSkinColors_array[1].cloudTrail_main);
				ColorUtility.TryParseHtmlString("#BA602AFF", out birdSkinColors_array[1].cloudTrail_bandAssist);
				ColorUtility.TryParseHtmlString("#EACF77FF", out birdSkinColors_array[1].cloudTrail_smallLineAssist);
				
			//3
				ColorUtility.TryParseHtmlString("#746051FF", out birdSkinColors_array[3].playerBird_tint);
				ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[3].sunlight);
				birdSkinColors_array[3].sun_intensity = 3.000f;
				ColorUtility.TryParseHtmlString("#42362DFF", out birdSkinColors_array[3].invincibilityBlink);
				ColorUtility.TryParseHtmlString("#D4B27DFF", out birdSkinColors_array[3].cloudTrail_main);
				ColorUtility.TryParseHtmlString("#8D8A51FF", out birdSkinColors_array[3].cloudTrail_bandAssist);
				ColorUtility.TryParseHtmlString("#67522BFF", out birdSkinColors_array[3].cloudTrail_smallLineAssist);
				
			//5
				ColorUtility.TryParseHtmlString("#74745FFF", out birdSkinColors_array[5].playerBird_tint);
				ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[5].sunlight);
				birdSkinColors_array[5].sun_intensity = 3.000f;
				ColorUtility.TryParseHtmlString("#454541FF", out birdSkinColors_array[5].invincibilityBlink);
				// Several cloud-trail colors in this and later skins carry partial alpha in their
				// last hex pair. For example, C3 is about 0.76, while the player-bird tints stay
				// fully opaque.
				ColorUtility.TryParseHtmlString("#B09898C3", out birdSkinColors_array[5].cloudTrail_main);
				ColorUtility.TryParseHtmlString("#FFD29FD6", out birdSkinColors_array[5].cloudTrail_bandAssist);
				ColorUtility.TryParseHtmlString("#AC7F7FFF", out birdSkinColors_array[5].cloudTrail_smallLineAssist);
			
				//9
					ColorUtility.TryParseHtmlString("#635038FF", out birdSkinColors_array[9].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[9].sunlight);
					birdSkinColors_array[9].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#3A3124FF", out birdSkinColors_array[9].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#778E83B1", out birdSkinColors_array[9].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#DDCBA3FF", out birdSkinColors_array[9].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#B09F7CFF", out birdSkinColors_array[9].cloudTrail_smallLineAssist);
			
				//13
					ColorUtility.TryParseHtmlString("#675D59FF", out birdSkinColors_array[13].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[13].sunlight);
					birdSkinColors_array[13].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#3A3634FF", out birdSkinColors_array[13].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#CEBB98DC", out birdSkinColors_array[13].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#8B491BFF", out birdSkinColors_array[13].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#8E451BFF", out birdSkinColors_array[13].cloudTrail_smallLineAssist);
			
					//4
						ColorUtility.TryParseHtmlString("#705A57FF", out birdSkinColors_array[4].playerBird_tint);
						ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[4].sunlight);
						birdSkinColors_array[4].sun_intensity = 3.000f;
						ColorUtility.TryParseHtmlString("#473D3CFF", out birdSkinColors_array[4].invincibilityBlink);
						ColorUtility.TryParseHtmlString("#C3AF6AB7", out birdSkinColors_array[4].cloudTrail_main);
						ColorUtility.TryParseHtmlString("#5B88BCFF", out birdSkinColors_array[4].cloudTrail_bandAssist);
						ColorUtility.TryParseHtmlString("#7F9F42FF", out birdSkinColors_array[4].cloudTrail_smallLineAssist);
					//10
						ColorUtility.TryParseHtmlString("#92707FFF", out birdSkinColors_array[10].playerBird_tint);
						ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[10].sunlight);
						birdSkinColors_array[10].sun_intensity = 3.000f;
						ColorUtility.TryParseHtmlString("#54424AFF", out birdSkinColors_array[10].invincibilityBlink);
						ColorUtility.TryParseHtmlString("#E5C46DDF", out birdSkinColors_array[10].cloudTrail_main);
						ColorUtility.TryParseHtmlString("#6D4848FF", out birdSkinColors_array[10].cloudTrail_bandAssist);
						ColorUtility.TryParseHtmlString("#473737FF", out birdSkinColors_array[10].cloudTrail_smallLineAssist);
					//20
						ColorUtility.TryParseHtmlString("#8B86A1FF", out birdSkinColors_array[20].playerBird_tint);
						ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[20].sunlight);
						birdSkinColors_array[20].sun_intensity = 3.000f;
						ColorUtility.TryParseHtmlString("#575562FF", out birdSkinColors_array[20].invincibilityBlink);
						ColorUtility.TryParseHtmlString("#B49C96FF", out birdSkinColors_array[20].cloudTrail_main);
						ColorUtility.TryParseHtmlString("#E1AA58DD", out birdSkinColors_array[20].cloudTrail_bandAssist);
						ColorUtility.TryParseHtmlString("#AB6E44FF", out birdSkinColors_array[20].cloudTrail_smallLineAssist);
					
				//17
					ColorUtility.TryParseHtmlString("#5A538DFF", out birdSkinColors_array[17].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[17].sunlight);
					birdSkinColors_array[17].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#3A3656FF", out birdSkinColors_array[17].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#D4AD7DF3", out birdSkinColors_array[17].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#6D8355FF", out birdSkinColors_array[17].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#CC7A54FF", out birdSkinColors_array[17].cloudTrail_smallLineAssist);
					
				//18
					ColorUtility.TryParseHtmlString("#57656DFF", out birdSkinColors_array[18].playerBird_tint);
					// Skin 18 has its own sunlight color, #FFA03AFF, while keeping the shared
					// intensity of 3.0.
					ColorUtility.TryParseHtmlString("#FFA03AFF", out birdSkinColors_array[18].sunlight);
					birdSkinColors_array[18].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#31393EFF", out birdSkinColors_array[18].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#D4B9A0FF", out birdSkinColors_array[18].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#9F5656FF", out birdSkinColors_array[18].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#FFE2CEFF", out birdSkinColors_array[18].cloudTrail_smallLineAssist);
			
				//11
					ColorUtility.TryParseHtmlString("#6B514FFF", out birdSkinColors_array[11].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[11].sunlight);
					birdSkinColors_array[11].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#453736FF", out birdSkinColors_array[11].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#DFCD9EB2", out birdSkinColors_array[11].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#919E41FF", out birdSkinColors_array[11].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#9A7045FF", out birdSkinColors_array[11].cloudTrail_smallLineAssist);
				//12
					ColorUtility.TryParseHtmlString("#7E70B6FF", out birdSkinColors_array[12].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[12].sunlight);
					birdSkinColors_array[12].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#4B4563FF", out birdSkinColors_array[12].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#D49A6DCB", out birdSkinColors_array[12].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#FFDC7EB5", out birdSkinColors_array[12].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#9A5D47FF", out birdSkinColors_array[12].cloudTrail_smallLineAssist);
					
				//15
					ColorUtility.TryParseHtmlString("#806A5BFF", out birdSkinColors_array[15].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[15].sunlight);
					birdSkinColors_array[15].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#4F453FFF", out birdSkinColors_array[15].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#877F6FCE", out birdSkinColors_array[15].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#E5D19ED3", out birdSkinColors_array[15].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#69604ECE", out birdSkinColors_array[15].cloudTrail_smallLineAssist);
			
				//22
					ColorUtility.TryParseHtmlString("#60594DFF", out birdSkinColors_array[22].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[22].sunlight);
					birdSkinColors_array[22].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#3A3732FF", out birdSkinColors_array[22].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#CAA787B9", out birdSkinColors_array[22].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#416478FF", out birdSkinColors_array[22].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#9F6558FF", out birdSkinColors_array[22].cloudTrail_smallLineAssist);
					
				//6
					ColorUtility.TryParseHtmlString("#B27260FF", out birdSkinColors_array[6].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[6].sunlight);
					birdSkinColors_array[6].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#62413DFF", out birdSkinColors_array[6].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#9FA0ABC7", out birdSkinColors_array[6].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#E9F9C2FF", out birdSkinColors_array[6].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#416A6FFF", out birdSkinColors_array[6].cloudTrail_smallLineAssist);
				//21
					ColorUtility.TryParseHtmlString("#745D5DFF", out birdSkinColors_array[21].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[21].sunlight);
					birdSkinColors_array[21].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#3E3A3AFF", out birdSkinColors_array[21].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#D49C70DB", out birdSkinColors_array[21].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#538C9FFF", out birdSkinColors_array[21].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#FFCFA9A7", out birdSkinColors_array[21].cloudTrail_smallLineAssist);
		
				//16
					ColorUtility.TryParseHtmlString("#787878FF", out birdSkinColors_array[16].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[16].sunlight);
					birdSkinColors_array[16].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#4D4D4DFF", out birdSkinColors_array[16].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#9A764FB1", out birdSkinColors_array[16].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#BF6652FF", out birdSkinColors_array[16].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#FFDFC7F3", out birdSkinColors_array[16].cloudTrail_smallLineAssist);
					
				//7
					ColorUtility.TryParseHtmlString("#7E7164FF", out birdSkinColors_array[7].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[7].sunlight);
					birdSkinColors_array[7].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#474039FF", out birdSkinColors_array[7].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#BAA488DE", out birdSkinColors_array[7].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#BF5A34FF", out birdSkinColors_array[7].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#5C4C17FF", out birdSkinColors_array[7].cloudTrail_smallLineAssist);
				//19 
					ColorUtility.TryParseHtmlString("#895858FF", out birdSkinColors_array[19].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[19].sunlight);
					birdSkinColors_array[19].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#4D3636FF", out birdSkinColors_array[19].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#A3C1B7E3", out birdSkinColors_array[19].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#E8C876FF", out birdSkinColors_array[19].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#7E725BFF", out birdSkinColors_array[19].cloudTrail_smallLineAssist);
				
				//14
					ColorUtility.TryParseHtmlString("#784D56FF", out birdSkinColors_array[14].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[14].sunlight);
					birdSkinColors_array[14].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#402E32FF", out birdSkinColors_array[14].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#B4974AC6", out birdSkinColors_array[14].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#926089FF", out birdSkinColors_array[14].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#FFBA70FF", out birdSkinColors_array[14].cloudTrail_smallLineAssist);
				
				//8
					ColorUtility.TryParseHtmlString("#8D6172FF", out birdSkinColors_array[8].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[8].sunlight);
					birdSkinColors_array[8].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#4F3942FF", out birdSkinColors_array[8].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#D2C289E0", out birdSkinColors_array[8].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#C56E20E7", out birdSkinColors_array[8].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#6E7843FF", out birdSkinColors_array[8].cloudTrail_smallLineAssist);
				//23
					ColorUtility.TryParseHtmlString("#6D565FFF", out birdSkinColors_array[23].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[23].sunlight);
					birdSkinColors_array[23].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#3E3237FF", out birdSkinColors_array[23].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#D2B38DDA", out birdSkinColors_array[23].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#A34419FF", out birdSkinColors_array[23].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#C19D41FF", out birdSkinColors_array[23].cloudTrail_smallLineAssist);
				
				//2
					ColorUtility.TryParseHtmlString("#6C738DFF", out birdSkinColors_array[2].playerBird_tint);
					ColorUtility.TryParseHtmlString("#FFDF8BFF", out birdSkinColors_array[2].sunlight);
					birdSkinColors_array[2].sun_intensity = 3.000f;
					ColorUtility.TryParseHtmlString("#404454FF", out birdSkinColors_array[2].invincibilityBlink);
					ColorUtility.TryParseHtmlString("#AC845DAC", out birdSkinColors_array[2].cloudTrail_main);
					ColorUtility.TryParseHtmlString("#813D3DFF", out birdSkinColors_array[2].cloudTrail_bandAssist);
					ColorUtility.TryParseHtmlString("#EACFB8FF", out birdSkinColors_array[2].cloudTrail_smallLineAssist);

		// The price of this pack in coins.
		coinCost_forThisLevelpack = 33;

		// The next free slot in levelsArray. Each block below stores a level here, calls its Init
		// with this index, then increments it, so the Init calls see 0, 1, 2 and so on up to 6.
		int levelIndex = 0;
		
		//testlevel
			if(main_script.useTestLevelAsAllLevelpacksFirstLevel&!Main_Script_LandeVel.prepareForMobileBuild)
			{
				// The test level takes slot 0 only when useTestLevelAsAllLevelpacksFirstLevel is
				// true and prepareForMobileBuild is false. With two bool operands, the & gives the
				// same result as &&, though both sides are evaluated. In every other case the else
				// branch fills slot 0. Either way levelIndex is 1 afterwards.
				levelsArray[levelIndex] = scriptHolder.AddComponent<Level_testlevel>();
				// Init runs right after AddComponent, before the index is incremented. Each level
				// therefore receives the pack's stored levelpackIndex and its own slot number.
				levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
				levelIndex++;
			}
			else
			{
				// Fills slot 0 whenever the test-level condition fails, for example in any run
				// where prepareForMobileBuild is true.
				levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughXYMoving_skill11>();
				levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
				levelIndex++;
			}
			
		//1
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill21>();
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			levelIndex++;				
		
		//2
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill8>();
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			levelIndex++;		
	
		//3
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughStatic_skill12>();
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			levelIndex++;		
			
		//4
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill16>();
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			levelIndex++;		
	    
	    //5
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughXYMoving_skill12>();
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			levelIndex++;		
    
		//6
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill13>();
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			// The last block leaves levelIndex at 7, equal to numberOfLevels set at the top of
			// Init.
			levelIndex++;		
	}
}
