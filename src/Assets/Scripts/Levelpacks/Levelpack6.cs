/// <summary>
/// Sets up how this level pack looks and which levels it holds, all inside one Init override. Init
/// first sets the display names, a product ID from Iap_handler and a font size, then calls the base
/// Levelpack.Init. It then fills the inherited shader, sky and atlas images, UI colors, per-rank
/// color tables and 24 bird-skin palettes, and last creates seven level components in a fixed
/// order. All state lives in inherited fields, and this class only writes them. Order matters
/// twice: values written before base.Init are visible to it, and many colors are copies of earlier
/// ones, so each source must be assigned before whatever copies it.
/// </summary>
public class Levelpack6 : Levelpack
{
	/// <summary>
	/// Leaves every field at its default; no names, colors or levels exist until Init runs.
	/// </summary>
	public Levelpack6()
	{
	}

	/// <summary>
	/// given_levelpackIndex is only passed on to base.Init; the level setup at the end reads the
	/// inherited levelpackIndex field instead.
	/// </summary>
	public override void Init(int given_levelpackIndex)
	{
		// Must agree with the level list at the end of this method, which fills indices 0 through
		// 6 in either branch; adding or removing a level means changing both places.
		numberOfLevels = 7;
		// The three podium-button name variants differ only in leading spaces (two, one and none),
		// so a new name has to keep that padding in each of them.
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay = "  WHITE";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat = " WHITE";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext = "WHITE";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces = "WHITE";
		text_nameOfLevelpackForBuyLevelsScreen = "White";
		text_nameOfLevelpackLowercase = "white";
		// The product ID comes from a constant on Iap_handler rather than a literal, so this pack
		// and Iap_handler stay on the same identifier.
		nameOf_IapHandlers_productID = Iap_handler.productID_whitelevels;
		fontSize_forLevelnameOnPodiumButton_casePlaynext_zeroMeansStandard = 88;

		// Everything assigned above is already set when the base Init runs; everything below runs
		// afterwards and so takes precedence over any value base.Init writes to the same field.
		base.Init(given_levelpackIndex);

		// The shader and the images below are taken from main_script.stage, so they are shared
		// stage resources that this pack only references.
		whiteBallShader = main_script.stage.shaders.white_skySkin_whiteBalls;

		skyTexPos_onAtlas_trueMeansBottom_falseMeansTop = false;
		blurredSkyBackground_image = main_script.stage.images.blurredSky_blue_white;
		inGameSkyBackground_image = main_script.stage.images.nonBlurredSky_blue_white;
		// Two entries of the same images.white collection serve as the scroll-cloud atlas (element
		// 0) and the flying-object atlas (element 1), so that collection needs at least two
		// elements.
		scrollcloudAtlas_image = main_script.stage.images.white[0];
		flyingObjects_textureAtlas_image = main_script.stage.images.white[1];

		
		// The three-argument Color constructor leaves alpha at 1, which is why the bright
		// buy-birds button color further down has to lower alpha explicitly after copying this
		// value.
		podiumAndButtonColor = new UnityEngine.Color(219f/255f, 229f/255f, 234f/255f); //# DBE5EA / rgba(219, 229, 234, 1)
		alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze = 0.59f;
		// TryParseHtmlString reads the eight-digit #RRGGBBAA form, so a trailing FF means fully
		// opaque; only the out color is used here. Index 0 is the leader and index 5 the last of
		// six ranks. Later assignments copy entries 0 and 2 out of this array, so these six lines
		// must stay ahead of them.
		UnityEngine.ColorUtility.TryParseHtmlString("#B4D0ECFF", out rankColors_0meansLeader_array[0]);
		UnityEngine.ColorUtility.TryParseHtmlString("#7FA7CEFF", out rankColors_0meansLeader_array[1]);
		UnityEngine.ColorUtility.TryParseHtmlString("#5A8CBDFF", out rankColors_0meansLeader_array[2]);
		UnityEngine.ColorUtility.TryParseHtmlString("#346BA1FF", out rankColors_0meansLeader_array[3]);
		UnityEngine.ColorUtility.TryParseHtmlString("#134A81FF", out rankColors_0meansLeader_array[4]);
		UnityEngine.ColorUtility.TryParseHtmlString("#002952FF", out rankColors_0meansLeader_array[5]);

		// This tint is reused for a credits logo, the scrolling overlay texts and, multiplied in,
		// the coin overlay text, so changing it here shifts all of them.
		UnityEngine.ColorUtility.TryParseHtmlString("#DFDFDFFF", out tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts);
		// UnityEngine.Color is a struct, so this and every later plain color assignment copies the
		// value as it is at that moment. Moving a copy above its source would copy the default
		// instead.
		tintcolor_forSymphonyGamesLogo_inCredits = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		// Multiplying a Color by a float scales all four components, alpha included, so this
		// yields (1.25, 1.25, 1.25, 1.25), above the usual 0 to 1 range.
		tintcolor_forCalmeroGamesLogo_inCredits = UnityEngine.Color.white*1.25f;
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out levelFinishedTextColor_slightlyDarkerThanButtonColor);
		buyBirdsScreenExplanationText_color = levelFinishedTextColor_slightlyDarkerThanButtonColor;

		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out finishLineColor);
		UnityEngine.ColorUtility.TryParseHtmlString("#C6DBEAFF", out fotoFrameRingColor_inLeveloverview);

		UnityEngine.ColorUtility.TryParseHtmlString("#217915FF", out green_tendencyArrow_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#A32727FF", out red_tendencyArrow_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#C6C6C6FF", out backgroundDarkeningTintcolor_inDetailResultScreen);
		// Copies rank color 0. detailResultTable_scoreTypeSymbols_color later copies this field,
		// so it also ends up as rank color 0.
		buttonsSecondaryColor_inDetailResultScreen = rankColors_0meansLeader_array[0];
		UnityEngine.ColorUtility.TryParseHtmlString("#8BA5C3FF", out scoreDisplay_duringInGame_atTopsideUI_color);
		freeTestFlight_inGameText_color = scoreDisplay_duringInGame_atTopsideUI_color;
		UnityEngine.ColorUtility.TryParseHtmlString("#4985A3FF", out gameInteruptText_color);
		// Both of these take rank color 2, so they must follow the rank color parsing above.
		gameInteruptingButtons_secondaryColor = rankColors_0meansLeader_array[2];
		secondaryColor_forLevelOverviewsTopsideUIButtons = rankColors_0meansLeader_array[2];

		// Maps the current rank to an index into rankColors_0meansLeader_array. Ranks 0 and 1 both
		// use index 1, and ranks 2 to 5 use their own index; for example the leader (rank 0) gets
		// the color parsed from #7FA7CEFF. Every value must stay between 0 and 5 to stay inside
		// the six rank colors.
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[0] = 1;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[1] = 1;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[2] = 2;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[3] = 3;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[4] = 4;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[5] = 5;


		detailResultTable_scoreTypeSymbols_color = buttonsSecondaryColor_inDetailResultScreen;
		// These table colors are black or near-black and differ mainly in alpha, the last hex
		// pair: 63 is 99/255 ≈ 0.39 for the upper divider, 20 is 32/255 ≈ 0.13 for the other
		// dividers, and B3 is 179/255 ≈ 0.70 for the score numbers.
		UnityEngine.ColorUtility.TryParseHtmlString("#00000063", out detailResultTable_upperTextLineDividingLine_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#00000020", out detailResultTable_otherTextLineDividingLines_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#0000001D", out detailResultTable_highlightersForDetailScores_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#000000B3", out detailResultTable_detailScoreNumbers_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#000F2169", out detailResultTable_buttonBackground_color);

		UnityEngine.ColorUtility.TryParseHtmlString("#00447DFF", out newPersonalBestBackground_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#0E3754FF", out explanationText_inEarnCoinsScreen_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#6C9ABBFF", out blinkButtonForGameOverScreen_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#143A4CFF", out blinkButtonForBuyLevelsScreen_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#2B5379FF", out blinkButtonForLevelOverviewScreen_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#D9AFAFFF", out upperAndLowerScreenEdgeWarningLines_color);
		// These copies rely on finishLineColor and podiumAndButtonColor already being assigned
		// above.
		zoomedFlagSymbolFromFinishLineCrossing_color = finishLineColor;
		explodingPodiumsInBuyLevelsScreenAnim_color = podiumAndButtonColor;
		additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		// Color times Color multiplies component by component, so the coin tint is dimmed by the
		// same factor as the other overlay texts. With #DFDFDF each RGB channel is 223/255 ≈ 0.87,
		// so a channel of 1.0 in the coin tint becomes about 0.87.
		additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color = MyColors.yellow_coinTint*tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		UnityEngine.ColorUtility.TryParseHtmlString("#3A5872FF", out textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#A59900FF", out textsOnPodiumsForOpponents_forCoinCount_color);
		// Text colors per rank for podiums with a rank column background, indexed like the rank
		// colors with 0 as leader. Ranks 0 and 1 each get their own value, and ranks 2 to 5 share
		// one.
		UnityEngine.ColorUtility.TryParseHtmlString("#324761FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[0]);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1]);
		UnityEngine.ColorUtility.TryParseHtmlString("#E2EFFFFF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[2]);
		UnityEngine.ColorUtility.TryParseHtmlString("#E2EFFFFF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[3]);
		UnityEngine.ColorUtility.TryParseHtmlString("#E2EFFFFF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[4]);
		UnityEngine.ColorUtility.TryParseHtmlString("#E2EFFFFF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[5]);
		// Coin-count colors follow the same pattern: distinct values for ranks 0 and 1, one shared
		// value for ranks 2 to 5.
		UnityEngine.ColorUtility.TryParseHtmlString("#AA9E00FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[0]);
		UnityEngine.ColorUtility.TryParseHtmlString("#E4D514FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1]);
		UnityEngine.ColorUtility.TryParseHtmlString("#D2C303FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[2]);
		UnityEngine.ColorUtility.TryParseHtmlString("#D2C303FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[3]);
		UnityEngine.ColorUtility.TryParseHtmlString("#D2C303FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[4]);
		UnityEngine.ColorUtility.TryParseHtmlString("#D2C303FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[5]);
		UnityEngine.ColorUtility.TryParseHtmlString("#DDEFFFFF", out birdSparksInSun_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#B6C1DBFF", out plusPointDot_duringIngame_color);
		UnityEngine.ColorUtility.TryParseHtmlString("#D9A4A4FF", out minusPointDot_duringIngame_color);
		buyBirdsScreen_brightRoundBackgroundButton_color = podiumAndButtonColor;
		// Because Color is a struct, setting alpha changes only this copy, not
		// podiumAndButtonColor. The new alpha is 34/255 ≈ 0.13, while the dark button color on the
		// next line copies the original and stays opaque.
		buyBirdsScreen_brightRoundBackgroundButton_color.a = 34f/255f;
		buyBirdsScreen_darkRoundBackgroundButton_color = podiumAndButtonColor;

		UnityEngine.ColorUtility.TryParseHtmlString("#DFDFDFFF", out coloredBird_inTopsideUIOfLevelOverview_tintcolor);
		// The trailing 00 makes this tint fully transparent, unlike the dark-area tints, whose
		// alphas BE and C9 are 190/255 and 201/255.
		UnityEngine.ColorUtility.TryParseHtmlString("#63616100", out whiteBall_brightAreas_tintcolor);
		UnityEngine.ColorUtility.TryParseHtmlString("#523A28BE", out whiteBall_darkAreas_tintcolor);
		UnityEngine.ColorUtility.TryParseHtmlString("#606D72FF", out whiteBallCoating_brightAreas_tintcolor);
		UnityEngine.ColorUtility.TryParseHtmlString("#A17B58C9", out whiteBallCoating_darkAreas_tintcolor);

		sparksInSun_areDisplayed_inNormalMode = false;
		// The alpha-fade half extent is exactly twice the size-fade maximum half extent:
		// 0.028125001 × 2 = 0.056250002.
		halfSizeExtent_ofAlphaFadeSpark_inEndlessFlowMode = 0.056250002f;
		maxHalfSizeExtent_ofSizeFadeSpark_inEndlessFlowMode = 0.028125001f;

		// The two alphas for distant white balls differ by 0.092, from 0.952 at the max-scale
		// position down to 0.86 at the min-scale one.
		alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor = 0.952f;
		alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor = 0.86f;

		// These text colors reuse colors assigned above, so they must stay after those
		// assignments.
		disableAdsScreenExplanationText_color = buyBirdsScreenExplanationText_color;
		inGameShareStudio_text_color = blinkButtonForLevelOverviewScreen_color;
		podiumShareStudio_text_color = blinkButtonForLevelOverviewScreen_color;
		courseShareStudio_text_color = levelFinishedTextColor_slightlyDarkerThanButtonColor;
		explanationText_atTopEdge_inEarnCoinsForRanksScreen_color = buyBirdsScreenExplanationText_color;

		// birdSkinColors_array is filled in place for indices 0 to 23, each exactly once but out
		// of numeric order, so the array needs at least 24 elements. Each index gets six parsed
		// colors and one sun_intensity. Passing an element's field as out works because array
		// elements are variables.
		UnityEngine.ColorUtility.TryParseHtmlString("#6E698DFF", out birdSkinColors_array[0].playerBird_tint);
		// Only skins 0, 1 and 3 get a sunlight color other than #FFFFFFFF.
		UnityEngine.ColorUtility.TryParseHtmlString("#F9FBFFFF", out birdSkinColors_array[0].sunlight);
		// sun_intensity across the 24 skins ranges from 0.42 (index 14) to 1.86 (index 1).
		birdSkinColors_array[0].sun_intensity = 1.79f;
		UnityEngine.ColorUtility.TryParseHtmlString("#1C1C1CFF", out birdSkinColors_array[0].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#D5E6A6FF", out birdSkinColors_array[0].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#E4B17FFF", out birdSkinColors_array[0].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#C19A7CFF", out birdSkinColors_array[0].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#676B6EFF", out birdSkinColors_array[1].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#E6F2FFFF", out birdSkinColors_array[1].sunlight);
		birdSkinColors_array[1].sun_intensity = 1.86f;
		UnityEngine.ColorUtility.TryParseHtmlString("#E6E6E6FF", out birdSkinColors_array[1].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#6D8C9FFF", out birdSkinColors_array[1].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#9D4B44FF", out birdSkinColors_array[1].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#C6C48DFF", out birdSkinColors_array[1].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#989EA3FF", out birdSkinColors_array[3].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#E6F2FFFF", out birdSkinColors_array[3].sunlight);
		birdSkinColors_array[3].sun_intensity = 0.93f;
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[3].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#E8E1E1FF", out birdSkinColors_array[3].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#A0AB8EFF", out birdSkinColors_array[3].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#9DB05CFF", out birdSkinColors_array[3].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#AC9389FF", out birdSkinColors_array[9].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[9].sunlight);
		birdSkinColors_array[9].sun_intensity = 0.54f;
		UnityEngine.ColorUtility.TryParseHtmlString("#5D5D5DFF", out birdSkinColors_array[9].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#A9D3F5FF", out birdSkinColors_array[9].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[9].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[9].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#858585FF", out birdSkinColors_array[13].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[13].sunlight);
		birdSkinColors_array[13].sun_intensity = 0.65f;
		UnityEngine.ColorUtility.TryParseHtmlString("#676262FF", out birdSkinColors_array[13].invincibilityBlink);
		// Some cloudTrail_main colors carry an alpha below FF; here DC is 220/255 ≈ 0.86, so this
		// trail is drawn partly transparent.
		UnityEngine.ColorUtility.TryParseHtmlString("#DFD7C8DC", out birdSkinColors_array[13].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#AE6055FF", out birdSkinColors_array[13].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#BD8A59FF", out birdSkinColors_array[13].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#F9C4C4FF", out birdSkinColors_array[4].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[4].sunlight);
		birdSkinColors_array[4].sun_intensity = 0.9f;
		UnityEngine.ColorUtility.TryParseHtmlString("#878181FF", out birdSkinColors_array[4].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFE6A3C9", out birdSkinColors_array[4].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#79C2F6FF", out birdSkinColors_array[4].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#8CB07EFF", out birdSkinColors_array[4].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#ACACACFF", out birdSkinColors_array[10].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[10].sunlight);
		birdSkinColors_array[10].sun_intensity = 1.02f;
		UnityEngine.ColorUtility.TryParseHtmlString("#747474FF", out birdSkinColors_array[10].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#ECE290FF", out birdSkinColors_array[10].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#776158FF", out birdSkinColors_array[10].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#797871FF", out birdSkinColors_array[10].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#999999FF", out birdSkinColors_array[20].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[20].sunlight);
		birdSkinColors_array[20].sun_intensity = 1.23f;
		UnityEngine.ColorUtility.TryParseHtmlString("#615C4EFF", out birdSkinColors_array[20].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#888581FF", out birdSkinColors_array[20].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#F3B14DFF", out birdSkinColors_array[20].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#B56654FF", out birdSkinColors_array[20].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#818181FF", out birdSkinColors_array[5].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[5].sunlight);
		birdSkinColors_array[5].sun_intensity = 1.18f;
		UnityEngine.ColorUtility.TryParseHtmlString("#C8C8C8FF", out birdSkinColors_array[5].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#D0BACEFF", out birdSkinColors_array[5].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFDBB9FF", out birdSkinColors_array[5].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#B2837CFF", out birdSkinColors_array[5].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#8C8C8CFF", out birdSkinColors_array[17].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[17].sunlight);
		birdSkinColors_array[17].sun_intensity = 1.18f;
		UnityEngine.ColorUtility.TryParseHtmlString("#61533DFF", out birdSkinColors_array[17].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFD58CF3", out birdSkinColors_array[17].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#5D7D59FF", out birdSkinColors_array[17].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#EA8D62FF", out birdSkinColors_array[17].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#838383FF", out birdSkinColors_array[18].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[18].sunlight);
		birdSkinColors_array[18].sun_intensity = 0.8f;
		UnityEngine.ColorUtility.TryParseHtmlString("#DB998DFF", out birdSkinColors_array[18].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#E8DBDAFF", out birdSkinColors_array[18].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#946262FF", out birdSkinColors_array[18].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#F9F9F9FF", out birdSkinColors_array[18].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#727272FF", out birdSkinColors_array[11].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[11].sunlight);
		birdSkinColors_array[11].sun_intensity = 0.8f;
		UnityEngine.ColorUtility.TryParseHtmlString("#59553EFF", out birdSkinColors_array[11].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#CCD2C2E3", out birdSkinColors_array[11].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#6E9B49FF", out birdSkinColors_array[11].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#A58E5EFF", out birdSkinColors_array[11].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#818181FF", out birdSkinColors_array[12].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[12].sunlight);
		birdSkinColors_array[12].sun_intensity = 0.93f;
		UnityEngine.ColorUtility.TryParseHtmlString("#5D5B56FF", out birdSkinColors_array[12].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#D2A162FF", out birdSkinColors_array[12].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#D9CD69FF", out birdSkinColors_array[12].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#A16854FF", out birdSkinColors_array[12].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#646561FF", out birdSkinColors_array[15].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[15].sunlight);
		birdSkinColors_array[15].sun_intensity = 1.14f;
		UnityEngine.ColorUtility.TryParseHtmlString("#B0B0AEFF", out birdSkinColors_array[15].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#7D7D7DCE", out birdSkinColors_array[15].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[15].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#6C6C6CFF", out birdSkinColors_array[15].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#747474FF", out birdSkinColors_array[22].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[22].sunlight);
		birdSkinColors_array[22].sun_intensity = 0.88f;
		UnityEngine.ColorUtility.TryParseHtmlString("#C3A0A0FF", out birdSkinColors_array[22].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#D3B0B0DE", out birdSkinColors_array[22].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#496FA3FF", out birdSkinColors_array[22].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#976464FF", out birdSkinColors_array[22].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#6E6E6EFF", out birdSkinColors_array[6].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[6].sunlight);
		birdSkinColors_array[6].sun_intensity = 0.88f;
		UnityEngine.ColorUtility.TryParseHtmlString("#A88D77FF", out birdSkinColors_array[6].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#2D5D8CC7", out birdSkinColors_array[6].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#CFE1A5FF", out birdSkinColors_array[6].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#266B58FF", out birdSkinColors_array[6].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#959595FF", out birdSkinColors_array[21].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[21].sunlight);
		birdSkinColors_array[21].sun_intensity = 0.7f;
		UnityEngine.ColorUtility.TryParseHtmlString("#51555BFF", out birdSkinColors_array[21].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#D3A982FF", out birdSkinColors_array[21].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#1E7CACFF", out birdSkinColors_array[21].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#F5DECCFF", out birdSkinColors_array[21].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#8C8C8CFF", out birdSkinColors_array[16].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[16].sunlight);
		birdSkinColors_array[16].sun_intensity = 0.88f;
		UnityEngine.ColorUtility.TryParseHtmlString("#615656FF", out birdSkinColors_array[16].invincibilityBlink);
		// This main trail has one of the lower alphas, B1 = 177/255 ≈ 0.69.
		UnityEngine.ColorUtility.TryParseHtmlString("#87573DB1", out birdSkinColors_array[16].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#D46161FF", out birdSkinColors_array[16].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#D2BCB6FF", out birdSkinColors_array[16].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#838383FF", out birdSkinColors_array[7].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[7].sunlight);
		birdSkinColors_array[7].sun_intensity = 1.3f;
		UnityEngine.ColorUtility.TryParseHtmlString("#525252FF", out birdSkinColors_array[7].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#BFBFBFDE", out birdSkinColors_array[7].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#C64131FF", out birdSkinColors_array[7].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#5D5D5DFF", out birdSkinColors_array[7].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#888888FF", out birdSkinColors_array[19].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[19].sunlight);
		birdSkinColors_array[19].sun_intensity = 0.77f;
		UnityEngine.ColorUtility.TryParseHtmlString("#525252FF", out birdSkinColors_array[19].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#89DDE4E3", out birdSkinColors_array[19].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#D2D36DFF", out birdSkinColors_array[19].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#7F7C66FF", out birdSkinColors_array[19].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#B09898FF", out birdSkinColors_array[14].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[14].sunlight);
		birdSkinColors_array[14].sun_intensity = 0.42f;
		UnityEngine.ColorUtility.TryParseHtmlString("#746565FF", out birdSkinColors_array[14].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#CFD480F1", out birdSkinColors_array[14].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#A37EB4FF", out birdSkinColors_array[14].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#DFBB5FFF", out birdSkinColors_array[14].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#8C8C8CFF", out birdSkinColors_array[8].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[8].sunlight);
		birdSkinColors_array[8].sun_intensity = 0.67f;
		UnityEngine.ColorUtility.TryParseHtmlString("#676767FF", out birdSkinColors_array[8].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#C2D893FF", out birdSkinColors_array[8].cloudTrail_main);
		// Here the band assist, not the main trail, carries the reduced alpha, E7 = 231/255 ≈
		// 0.91.
		UnityEngine.ColorUtility.TryParseHtmlString("#CE9720E7", out birdSkinColors_array[8].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#5F814CFF", out birdSkinColors_array[8].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#7B8394FF", out birdSkinColors_array[23].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[23].sunlight);
		birdSkinColors_array[23].sun_intensity = 1.1f;
		UnityEngine.ColorUtility.TryParseHtmlString("#51555EFF", out birdSkinColors_array[23].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString("#DADADDFF", out birdSkinColors_array[23].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#B25D26FF", out birdSkinColors_array[23].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#C99A4AFF", out birdSkinColors_array[23].cloudTrail_smallLineAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#888888FF", out birdSkinColors_array[2].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[2].sunlight);
		birdSkinColors_array[2].sun_intensity = 1.03f;
		UnityEngine.ColorUtility.TryParseHtmlString("#676767FF", out birdSkinColors_array[2].invincibilityBlink);
		// Index 2 is the last skin written; its main trail alpha AC is 172/255 ≈ 0.67.
		UnityEngine.ColorUtility.TryParseHtmlString("#986841AC", out birdSkinColors_array[2].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString("#7A322EFF", out birdSkinColors_array[2].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString("#CECDBFFF", out birdSkinColors_array[2].cloudTrail_smallLineAssist);

		coinCost_forThisLevelpack = 25;






		// levelIndex is both the slot in levelsArray and the position passed to each level's Init.
		// It is incremented after every level, so slots fill 0, 1, 2 and onward without gaps.
		int levelIndex = 0;
		// The single & evaluates both operands but gives the same result as &&. The test branch
		// runs only when useTestLevelAsAllLevelpacksFirstLevel is true and prepareForMobileBuild
		// is false. Either branch fills exactly two slots, so the shared levels after it always
		// start at index 2.
		if (main_script.useTestLevelAsAllLevelpacksFirstLevel & !Main_Script_LandeVel.prepareForMobileBuild)
		{
			// AddComponent adds a new component to scriptHolder, so the two test entries are two
			// separate Level_testlevel instances rather than one shared object.
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_testlevel>();
			// Each level's Init receives the pack index and the level's own slot, so the component
			// knows where it sits in the pack.
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			levelIndex++;
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_testlevel>();
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			levelIndex++;
		}
		else
		{		
			// In the regular branch, slots 0 and 1 hold Level_movingLines_skill5 and
			// Level_movingLines_skill15 in that order.
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill5>();
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			levelIndex++;
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill15>();
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			levelIndex++;
		}
		// From here both branches continue with the same five levels at indices 2 to 6. That
		// brings the total to the seven set in numberOfLevels, so levelsArray needs room for all
		// seven.
		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughXYMoving_skill9>();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;
		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughDenseRock_skill2>();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;
		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill9>();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;
		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughStatic_skill10>();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;
		// After this last increment levelIndex is 7, matching numberOfLevels.
		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill20>();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;
	}
}
