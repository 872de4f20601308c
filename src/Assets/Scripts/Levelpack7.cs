/*
 * Sets up one levelpack through a single Init override. Init first sets the level count, the name
 * texts and the product ID, then calls base.Init. After that it fills the inherited members: a
 * shader, sky and atlas images, UI and text colors, per-rank color tables, 24 bird skin color sets
 * and a coin cost. It ends by attaching and initializing seven level components. Many fields copy
 * a field assigned a few statements earlier, so the statements form an order-dependent chain: a
 * copy takes whatever value its source holds at that moment. The two constant sets name slots 0 to
 * 5 in the rank color arrays and in the rank-to-color mapping array.
 */
using UnityEngine;

/// <summary>
/// Subclass of Levelpack whose whole setup lives in Init; apart from the two constant sets it
/// declares nothing of its own and writes only into inherited members.
/// </summary>
public class Levelpack7 : Levelpack {
	// indexes 0..5 of the rank color arrays (0 means leader) and of the ranks, in the order the other levelpacks write them as numbers
	const int RANKCOLORINDEX_LEADERCLOSETOLEAD = 0, RANKCOLORINDEX_PASSEDBYANDNEARBYUPPER = 1, RANKCOLORINDEX_NEARBYMIDDLE = 2, RANKCOLORINDEX_NEARBYLOWER = 3, RANKCOLORINDEX_DISCOUNTRANKS = 4, RANKCOLORINDEX_RANK0 = 5;
	/// <summary>
	/// Index constants for the rank-to-color mapping array filled further down; each RANKINDEX slot
	/// there stores a RANKCOLORINDEX value, so the two sets index different arrays even though both
	/// run from 0 to 5.
	/// </summary>
	const int RANKINDEX_ZERO = 0, RANKINDEX_ONE = 1, RANKINDEX_TWO = 2, RANKINDEX_THREE = 3, RANKINDEX_FOUR = 4, RANKINDEX_FIVE = 5;

    /// <summary>
    /// Does nothing, so a freshly constructed pack keeps its inherited members as they are until
    /// Init runs.
    /// </summary>
    public Levelpack7() {
    }

	/// <summary>
	/// Sets the fields base.Init can read, calls it, then assigns the rest in a fixed order.
	/// Calling Init a second time would attach a second set of level components to scriptHolder,
	/// because AddComponent adds a new component on every call.
	/// </summary>
	public override void Init(int given_levelpackIndex) {
		// Must agree with the level blocks at the end of Init: the if/else attaches one level and
		// six more follow, which gives seven and fills levelsArray slots 0 to 6.
		numberOfLevels = 7;

		// FOR NIGHT
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay = "    BLACK";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat = " BLACK";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext = "BLACK";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces = "BLACK";
		text_nameOfLevelpackForBuyLevelsScreen = "Black";
		text_nameOfLevelpackLowercase = "black";
		// Read from a static member of Iap_handler and assigned before base.Init, so the value is
		// already in place when that call runs.
		nameOf_IapHandlers_productID = Iap_handler.productID_blacklevels;

		// Everything above is set when the base Init runs; everything below is assigned after it
		// returns and replaces any value base.Init gave those fields. Every use of main_script,
		// the color arrays, birdSkinColors_array and levelsArray in this method comes after this
		// call.
		base.Init(given_levelpackIndex);

		// Colors have all been taken from the associated sky colors.

		// set whiteBallShader
        whiteBallShader = main_script.stage.shaders.night_skySkin_whiteBalls;

		// Assigned after base.Init, so this false is what the field holds once Init returns,
		// whatever the base set.
		skyTexPos_onAtlas_trueMeansBottom_falseMeansTop = false;


		// set sky images in listholder
		blurredSkyBackground_image = main_script.stage.images.blurredSky_indigo_night;
		// The blurred and in-game backgrounds take two different images from stage.images, so each
		// can be swapped on its own.
		inGameSkyBackground_image = main_script.stage.images.nonBlurredSky_green_night;

		// set atlas images
        scrollcloudAtlas_image = main_script.stage.images.night[0];
        // Slot 0 of the night image array feeds the scroll cloud atlas and slot 1 the flying
        // object atlas; swapping the indices swaps which texture each field gets.
        flyingObjects_textureAtlas_image = main_script.stage.images.night[1];

		// Alpha in Unity's 0 to 1 range; .59 is roughly 150 out of 255.
		alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze = .59f;

// Button color - taken from green color in back, but darker and muted for the UI
podiumAndButtonColor = new Color(9f/255f, 33f/255f, 45f/255f);

		// set rankColors
		// taken from the turqoises, they are effecting the ranks
		rankColors_0meansLeader_array[RANKCOLORINDEX_LEADERCLOSETOLEAD] = new Color(193f/255f, 193f/255f, 193f/255f);
		rankColors_0meansLeader_array[RANKCOLORINDEX_PASSEDBYANDNEARBYUPPER] = new Color(174f/255f, 188f/255f, 170f/255f);
		rankColors_0meansLeader_array[RANKCOLORINDEX_NEARBYMIDDLE] = new Color(134f/255f, 154f/255f, 127f/255f);
		rankColors_0meansLeader_array[RANKCOLORINDEX_NEARBYLOWER] = new Color(94f/255f, 124f/255f, 84f/255f);
		rankColors_0meansLeader_array[RANKCOLORINDEX_DISCOUNTRANKS] = new Color(62f/255f, 94f/255f, 51f/255f);
		rankColors_0meansLeader_array[RANKCOLORINDEX_RANK0] = new Color(45f/255f, 71f/255f, 36f/255f);


		// taken from the last clouds of the green background in this levelpack, then altered in RGB space witha little blue and lighness up I think.
		tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts = new Color(141f/255f, 141f/255f, 141f/255f);


		// taken from the scroller bars background clouds
		ColorUtility.TryParseHtmlString("#9AA0BAFF", out tintcolor_forSymphonyGamesLogo_inCredits);
		ColorUtility.TryParseHtmlString("#2F5BA3FF", out tintcolor_forCalmeroGamesLogo_inCredits);


		// taken from the bubble/white balls of the background a bit like this color
		levelFinishedTextColor_slightlyDarkerThanButtonColor = new Color(42f/255f, 72f/255f, 86f/255f);

		// taken from the last turqoise ballish bubbles
		ColorUtility.TryParseHtmlString("#446270FF", out buyBirdsScreenExplanationText_color);

		// set finishLineColor taken from a mid green
		finishLineColor = new Color(96f/255f, 114f/255f, 133f/255f);

		// taken from the mid teal ball - but adjusted to make it appear in the same more dark range as the other black& turqoise colors
 		fotoFrameRingColor_inLeveloverview = new Color(78f/255f, 80f/255f, 81f/255f);

		// taken from bg greens
		green_tendencyArrow_color = new Color(63f/255f, 114f/255f, 19f/255f);
		red_tendencyArrow_color = new Color(133f/255f, 12f/255f, 12f/255f);

		backgroundDarkeningTintcolor_inDetailResultScreen = new Color(1f, 1f, 1f);
		// Color is a struct, so this copies the current value of rank slot 3 rather than linking
		// to the array element. A later change to that slot would not reach this field. The score
		// type symbols color takes this field again further down.
		buttonsSecondaryColor_inDetailResultScreen = rankColors_0meansLeader_array[RANKCOLORINDEX_NEARBYLOWER];


        // taken from darkish greys in the scroll bar
		ColorUtility.TryParseHtmlString("#5E697AFF", out scoreDisplay_duringInGame_atTopsideUI_color);
		// Runs after the parse on the line above has filled the source field; moved above it, this
		// would copy the older value.
		freeTestFlight_inGameText_color = scoreDisplay_duringInGame_atTopsideUI_color;

		// taken from darkish grey of the loader bar
		gameInteruptText_color = new Color(143f/255f, 148f/255f, 132f/255f);

		// taken from the dark grey in the loader bar
		gameInteruptingButtons_secondaryColor = rankColors_0meansLeader_array[RANKCOLORINDEX_PASSEDBYANDNEARBYUPPER];

		// set levelOCompleted-ButtonsSecondaryColor taken from the light green scroller bar background base color
		secondaryColor_forLevelOverviewsTopsideUIButtons = rankColors_0meansLeader_array[RANKCOLORINDEX_NEARBYMIDDLE];

		// set levelOCompleted-ButtonsSecondaryColors
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[RANKINDEX_ZERO] = RANKCOLORINDEX_LEADERCLOSETOLEAD;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[RANKINDEX_ONE] = RANKCOLORINDEX_PASSEDBYANDNEARBYUPPER;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[RANKINDEX_TWO] = RANKCOLORINDEX_NEARBYMIDDLE;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[RANKINDEX_THREE] = RANKCOLORINDEX_NEARBYLOWER;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[RANKINDEX_FOUR] = RANKCOLORINDEX_NEARBYLOWER;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[RANKINDEX_FIVE] = RANKCOLORINDEX_NEARBYLOWER;

		// Chains the copy of rank slot 3 made above, so both fields hold the same value.
		detailResultTable_scoreTypeSymbols_color = buttonsSecondaryColor_inDetailResultScreen;

		// The four-argument constructor sets alpha as well. This upper dividing line has 87/255 ≈
		// 0.34, against 31/255 ≈ 0.12 for the other dividing lines on the next line, about three
		// times as much.
		detailResultTable_upperTextLineDividingLine_color = new Color(198f/255f, 225f/255f, 236f/255f, 87f/255f);

		detailResultTable_otherTextLineDividingLines_color = new Color(202f/255f, 228f/255f, 249f/255f, 31f/255f);
		// Alphas of 17/255 ≈ 0.067 for the highlighters and 143/255 ≈ 0.56 for the score numbers.
		detailResultTable_highlightersForDetailScores_color = new Color(130f/255f, 140f/255f, 148f/255f, 17f/255f);
		detailResultTable_detailScoreNumbers_color = new Color(171f/255f, 203f/255f, 214f/255f, 143f/255f);
		ColorUtility.TryParseHtmlString("#38525B8D", out detailResultTable_buttonBackground_color);
		newPersonalBestBackground_color = new Color(0f, 73f/255f, 90f/255f);
		// Source for the five explanation and share studio text colors copied further down; those
		// copies only pick it up because they come after it.
		explanationText_inEarnCoinsScreen_color = new Color(120f/255f, 148f/255f, 161f/255f);


		// Three blink button colors: two are built from byte values with the default alpha of 1,
		// and one is parsed from hex with an FF alpha pair.
		blinkButtonForGameOverScreen_color = new Color(133f/255f, 139f/255f, 154f/255f);
		
		blinkButtonForBuyLevelsScreen_color = new Color(143f/255f, 149f/255f, 152f/255f);

		ColorUtility.TryParseHtmlString("#5F666CFF", out blinkButtonForLevelOverviewScreen_color);


		upperAndLowerScreenEdgeWarningLines_color = new Color(255f/255f, 184f/255f, 184f/255f);


		// Copies finishLineColor, set above, so the zoomed flag symbol and the finish line share
		// one value.
		zoomedFlagSymbolFromFinishLineCrossing_color = finishLineColor;


		explodingPodiumsInBuyLevelsScreenAnim_color = new Color(38f/255f, 76f/255f, 96f/255f);


		additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		// Unity's Color * operator multiplies channel by channel, alpha included. With the tint at
		// ≈0.553 on each color channel and 1 on alpha, the coin yellow keeps its alpha and each
		// color channel drops to about 55 percent.
		additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

		// Opponent podium texts use the same pair as the level finished overlay texts above: the
		// plain tint for name, score and flag count, and the tinted yellow for coins.
		textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		textsOnPodiumsForOpponents_forCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

		// Per-rank podium text colors over a rank column background. Slots 0 and 1 are dark greys
		// (73 and 66 of 255), slots 2 and 3 light greys (208 and 176), and slots 4 and 5 fall back
		// to the shared tint.
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[RANKCOLORINDEX_LEADERCLOSETOLEAD] = new Color(73f/255f, 73f/255f, 73f/255f);
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[RANKCOLORINDEX_PASSEDBYANDNEARBYUPPER] = new Color(66f/255f, 66f/255f, 66f/255f);
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[RANKCOLORINDEX_NEARBYMIDDLE] = new Color(208f/255f, 208f/255f, 208f/255f);
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[RANKCOLORINDEX_NEARBYLOWER] = new Color(176f/255f, 176f/255f, 176f/255f);
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[RANKCOLORINDEX_DISCOUNTRANKS] = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[RANKCOLORINDEX_RANK0] = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

		// Coin count colors follow the same slot layout. Slots 0 to 2 have a zero blue channel,
		// and slots 4 and 5 reuse the tinted coin yellow that opponents get.
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[RANKCOLORINDEX_LEADERCLOSETOLEAD] = new Color(137f/255f, 122f/255f, 0f/255f);
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[RANKCOLORINDEX_PASSEDBYANDNEARBYUPPER] = new Color(133f/255f, 118f/255f, 0f/255f);
		// 116f/255 divides a float by an int, which C# evaluates in float, so this equals
		// 116f/255f.
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[RANKCOLORINDEX_NEARBYMIDDLE] = new Color(116f/255, 103f/255f, 0f/255f);
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[RANKCOLORINDEX_NEARBYLOWER] = new Color(167f/255f, 156f/255f, 67f/255f);
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[RANKCOLORINDEX_DISCOUNTRANKS] = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[RANKCOLORINDEX_RANK0] = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

		// taken from an ice ballish shade of the skies
		ColorUtility.TryParseHtmlString("#93A5C6CF", out birdSparksInSun_color);

		plusPointDot_duringIngame_color = new Color(96f/255f, 110f/255f, 135f/255f);
		minusPointDot_duringIngame_color = new Color(152f/255f, 80f/255f, 80f/255f);
		// Alpha 69/255 ≈ 0.27; the dark counterpart on the next line copies podiumAndButtonColor,
		// whose alpha is 1.
		buyBirdsScreen_brightRoundBackgroundButton_color = new Color(35f/255f, 75f/255f, 96f/255f, 69f/255f);
		buyBirdsScreen_darkRoundBackgroundButton_color = podiumAndButtonColor;
		coloredBird_inTopsideUIOfLevelOverview_tintcolor = new Color(176f/255f, 176f/255f, 176f/255f);

		// base colors taken from the white sky balls above, but with a little added darkness and adjusted to be in the same color family as the other two dark colors
		ColorUtility.TryParseHtmlString("#848EA100", out whiteBall_brightAreas_tintcolor);
		ColorUtility.TryParseHtmlString("#30354ADA", out whiteBall_darkAreas_tintcolor);

		// base colors taken from the white sky balls above, but with a little added darkness and adjusted to be in the same color family as the other two dark colors
		ColorUtility.TryParseHtmlString("#58666EFF", out whiteBallCoating_brightAreas_tintcolor);
		ColorUtility.TryParseHtmlString("#0850976A", out whiteBallCoating_darkAreas_tintcolor);

		// Two alphas in the 0 to 1 range, .93 for the max-scale marker position and .5 for the
		// min-scale one.
		alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor = .93f;
		alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor = .5f;

		// All five copy the earn coins explanation color, so changing that one source changes
		// every one of them, as long as this block stays after it.
		disableAdsScreenExplanationText_color = explanationText_inEarnCoinsScreen_color;
		inGameShareStudio_text_color = explanationText_inEarnCoinsScreen_color;
		podiumShareStudio_text_color = explanationText_inEarnCoinsScreen_color;
		courseShareStudio_text_color = explanationText_inEarnCoinsScreen_color;
		explanationText_atTopEdge_inEarnCoinsForRanksScreen_color = explanationText_inEarnCoinsScreen_color;


		// Bird skin color sets. Each of the slots 0 to 23 is written exactly once, and each gets
		// seven fields: player tint, sunlight, sun intensity, invincibility blink and three cloud
		// trail colors. The slots are written out of numeric order, which makes no difference
		// because no write reads another slot. Adding a slot beyond 23 depends on the length of
		// birdSkinColors_array.
		ColorUtility.TryParseHtmlString("#2E273AFF", out birdSkinColors_array[0].playerBird_tint);
		ColorUtility.TryParseHtmlString("#D5E7FFFF", out birdSkinColors_array[0].sunlight);
		// sun_intensity is a float; across the 24 skins it ranges from 1.66 in slot 18 to 3.3 in
		// slot 17, and 3 is the most common value.
		birdSkinColors_array[0].sun_intensity = 3.1f;
		ColorUtility.TryParseHtmlString("#4C4459FF", out birdSkinColors_array[0].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#71764F8B", out birdSkinColors_array[0].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#70471EFF", out birdSkinColors_array[0].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#63320EFF", out birdSkinColors_array[0].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString("#444F58FF", out birdSkinColors_array[1].playerBird_tint);
		ColorUtility.TryParseHtmlString("#D2E3FFFF", out birdSkinColors_array[1].sunlight);
		birdSkinColors_array[1].sun_intensity = 3.1f;
		ColorUtility.TryParseHtmlString("#7E8387FF", out birdSkinColors_array[1].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#5A5E6776", out birdSkinColors_array[1].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#894935FF", out birdSkinColors_array[1].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#988D53FF", out birdSkinColors_array[1].cloudTrail_smallLineAssist);
		
		ColorUtility.TryParseHtmlString("#374A56FF", out birdSkinColors_array[3].playerBird_tint);
		ColorUtility.TryParseHtmlString("#FFB2B2FF", out birdSkinColors_array[3].sunlight);
		birdSkinColors_array[3].sun_intensity = 3.2f;
		ColorUtility.TryParseHtmlString("#576269FF", out birdSkinColors_array[3].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#838383A8", out birdSkinColors_array[3].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#556D66F0", out birdSkinColors_array[3].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#5A5136FF", out birdSkinColors_array[3].cloudTrail_smallLineAssist);

		// NICE DARK GALAXY
		ColorUtility.TryParseHtmlString("#3A3A3AFF", out birdSkinColors_array[9].playerBird_tint);
		ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[9].sunlight);
		birdSkinColors_array[9].sun_intensity = 2.7f;
		ColorUtility.TryParseHtmlString("#6D6F74FF", out birdSkinColors_array[9].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#5E7D98C2", out birdSkinColors_array[9].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#9EAEB8FF", out birdSkinColors_array[9].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#ABC0CEFF", out birdSkinColors_array[9].cloudTrail_smallLineAssist);
		
		ColorUtility.TryParseHtmlString("#3F4245FF", out birdSkinColors_array[13].playerBird_tint);
		ColorUtility.TryParseHtmlString("#AED3FFFF", out birdSkinColors_array[13].sunlight);
		birdSkinColors_array[13].sun_intensity = 3f;
		ColorUtility.TryParseHtmlString("#68696BFF", out birdSkinColors_array[13].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#807A7682", out birdSkinColors_array[13].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#562020FF", out birdSkinColors_array[13].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#442714FF", out birdSkinColors_array[13].cloudTrail_smallLineAssist);
		
		ColorUtility.TryParseHtmlString("#4F5051FF", out birdSkinColors_array[4].playerBird_tint);		
		ColorUtility.TryParseHtmlString("#B7E4FFFF", out birdSkinColors_array[4].sunlight);
		birdSkinColors_array[4].sun_intensity = 3f;
		ColorUtility.TryParseHtmlString("#6685A3FF", out birdSkinColors_array[4].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#8D8D6692", out birdSkinColors_array[4].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#4D84ABFF", out birdSkinColors_array[4].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#5D9250CA", out birdSkinColors_array[4].cloudTrail_smallLineAssist);
		
		ColorUtility.TryParseHtmlString("#44484DFF", out birdSkinColors_array[10].playerBird_tint);					
		ColorUtility.TryParseHtmlString("#E6E8FFFF", out birdSkinColors_array[10].sunlight);
		birdSkinColors_array[10].sun_intensity = 3f;
		ColorUtility.TryParseHtmlString("#6D7D90FF", out birdSkinColors_array[10].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#7B8055A5", out birdSkinColors_array[10].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#492C2CFF", out birdSkinColors_array[10].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#5A5137FF", out birdSkinColors_array[10].cloudTrail_smallLineAssist);
		
		ColorUtility.TryParseHtmlString("#536069FF", out birdSkinColors_array[20].playerBird_tint);
		ColorUtility.TryParseHtmlString("#EEF7FFFF", out birdSkinColors_array[20].sunlight);
		birdSkinColors_array[20].sun_intensity = 3f;
		ColorUtility.TryParseHtmlString("#8CA1A9FF", out birdSkinColors_array[20].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#757D85BA", out birdSkinColors_array[20].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#9F7432FF", out birdSkinColors_array[20].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#583528FF", out birdSkinColors_array[20].cloudTrail_smallLineAssist);
		
		ColorUtility.TryParseHtmlString("#54585CFF", out birdSkinColors_array[5].playerBird_tint);
		ColorUtility.TryParseHtmlString("#B5D4FFFF", out birdSkinColors_array[5].sunlight);
		birdSkinColors_array[5].sun_intensity = 3f;
		ColorUtility.TryParseHtmlString("#808387FF", out birdSkinColors_array[5].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#9A8D9FC0", out birdSkinColors_array[5].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#B2A19CFF", out birdSkinColors_array[5].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#322B3AFF", out birdSkinColors_array[5].cloudTrail_smallLineAssist);

		// NICE DARK RED
		ColorUtility.TryParseHtmlString("#362929FF", out birdSkinColors_array[17].playerBird_tint);
		ColorUtility.TryParseHtmlString("#B5D4FFFF", out birdSkinColors_array[17].sunlight);
		birdSkinColors_array[17].sun_intensity = 3.3f;
		ColorUtility.TryParseHtmlString("#6A5872FF", out birdSkinColors_array[17].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#855F49D0", out birdSkinColors_array[17].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#786439FF", out birdSkinColors_array[17].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#621F1BFF", out birdSkinColors_array[17].cloudTrail_smallLineAssist);
		
		ColorUtility.TryParseHtmlString("#3D3D3DFF", out birdSkinColors_array[18].playerBird_tint);
		ColorUtility.TryParseHtmlString("#D2ECFFFF", out birdSkinColors_array[18].sunlight);
		// The lowest sun_intensity in the pack, a little over half of the 3 that most skins use.
		birdSkinColors_array[18].sun_intensity = 1.66f;
		ColorUtility.TryParseHtmlString("#524A4AFF", out birdSkinColors_array[18].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#8E858BFF", out birdSkinColors_array[18].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#41292DFF", out birdSkinColors_array[18].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#949494FF", out birdSkinColors_array[18].cloudTrail_smallLineAssist);
		
		ColorUtility.TryParseHtmlString("#39313BFF", out birdSkinColors_array[11].playerBird_tint);
		ColorUtility.TryParseHtmlString("#B0E7FFFF", out birdSkinColors_array[11].sunlight);
		birdSkinColors_array[11].sun_intensity = 2.6f;
		ColorUtility.TryParseHtmlString("#6C626FFF", out birdSkinColors_array[11].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#908F90C5", out birdSkinColors_array[11].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#456559FF", out birdSkinColors_array[11].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#3F491FFF", out birdSkinColors_array[11].cloudTrail_smallLineAssist);
		
		ColorUtility.TryParseHtmlString("#374256FF", out birdSkinColors_array[12].playerBird_tint);
		ColorUtility.TryParseHtmlString("#A3C5FFFF", out birdSkinColors_array[12].sunlight);
		birdSkinColors_array[12].sun_intensity = 3.1f;
		ColorUtility.TryParseHtmlString("#62779FFF", out birdSkinColors_array[12].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#927857ED", out birdSkinColors_array[12].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#898E6CFF", out birdSkinColors_array[12].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#632E2EFF", out birdSkinColors_array[12].cloudTrail_smallLineAssist);
		
		ColorUtility.TryParseHtmlString("#3E3E3EFF", out birdSkinColors_array[15].playerBird_tint);
		ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[15].sunlight);
		birdSkinColors_array[15].sun_intensity = 2.8f;
		ColorUtility.TryParseHtmlString("#676767FF", out birdSkinColors_array[15].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#6D7174FF", out birdSkinColors_array[15].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#C3C3C3FF", out birdSkinColors_array[15].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#424242FF", out birdSkinColors_array[15].cloudTrail_smallLineAssist);

		// NICE DARK, DARKER SHADE OF DARK GAL
		ColorUtility.TryParseHtmlString("#363636FF", out birdSkinColors_array[22].playerBird_tint);
		ColorUtility.TryParseHtmlString("#B9D3FFFF", out birdSkinColors_array[22].sunlight);
		birdSkinColors_array[22].sun_intensity = 3f;
		ColorUtility.TryParseHtmlString("#545454FF", out birdSkinColors_array[22].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#968390D8", out birdSkinColors_array[22].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#5681BDFF", out birdSkinColors_array[22].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#7A3E3EFF", out birdSkinColors_array[22].cloudTrail_smallLineAssist);
		
		// NICE DARK PLASMULI
		ColorUtility.TryParseHtmlString("#5A3C3CFF", out birdSkinColors_array[6].playerBird_tint);
		ColorUtility.TryParseHtmlString("#EAF4FFFF", out birdSkinColors_array[6].sunlight);
		birdSkinColors_array[6].sun_intensity = 2.5f;
		ColorUtility.TryParseHtmlString("#9E6767FF", out birdSkinColors_array[6].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#6F7392FF", out birdSkinColors_array[6].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#9FA78DE1", out birdSkinColors_array[6].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#25564DFF", out birdSkinColors_array[6].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString("#42474DFF", out birdSkinColors_array[21].playerBird_tint);
		ColorUtility.TryParseHtmlString("#B9D3FFFF", out birdSkinColors_array[21].sunlight);
		birdSkinColors_array[21].sun_intensity = 2.7f;
		ColorUtility.TryParseHtmlString("#72787CFF", out birdSkinColors_array[21].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#7E715DD6", out birdSkinColors_array[21].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#235B78FF", out birdSkinColors_array[21].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#B8B8B8FF", out birdSkinColors_array[21].cloudTrail_smallLineAssist);
				
		ColorUtility.TryParseHtmlString("#4B4E51FF", out birdSkinColors_array[16].playerBird_tint);
		ColorUtility.TryParseHtmlString("#B9D3FFFF", out birdSkinColors_array[16].sunlight);
		birdSkinColors_array[16].sun_intensity = 3f;
		ColorUtility.TryParseHtmlString("#747F85FF", out birdSkinColors_array[16].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#5E4B3CB1", out birdSkinColors_array[16].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#96444DFF", out birdSkinColors_array[16].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#B6B0AEFF", out birdSkinColors_array[16].cloudTrail_smallLineAssist);
		
		ColorUtility.TryParseHtmlString("#4F4F4FFF", out birdSkinColors_array[7].playerBird_tint);
		ColorUtility.TryParseHtmlString("#B9D3FFFF", out birdSkinColors_array[7].sunlight);
		birdSkinColors_array[7].sun_intensity = 3f;
		ColorUtility.TryParseHtmlString("#7F8D98FF", out birdSkinColors_array[7].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#7E8183A7", out birdSkinColors_array[7].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#8E3B40FF", out birdSkinColors_array[7].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#3E3E3EFF", out birdSkinColors_array[7].cloudTrail_smallLineAssist);
		
		ColorUtility.TryParseHtmlString("#3A4145FF", out birdSkinColors_array[19].playerBird_tint);
		ColorUtility.TryParseHtmlString("#B9D3FFFF", out birdSkinColors_array[19].sunlight);
		birdSkinColors_array[19].sun_intensity = 3f;
		ColorUtility.TryParseHtmlString("#6B7D87FF", out birdSkinColors_array[19].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#55989EC5", out birdSkinColors_array[19].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#969667FF", out birdSkinColors_array[19].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#3C3C38FF", out birdSkinColors_array[19].cloudTrail_smallLineAssist);
				
		ColorUtility.TryParseHtmlString("#404345FF", out birdSkinColors_array[14].playerBird_tint);
		ColorUtility.TryParseHtmlString("#B9D3FFFF", out birdSkinColors_array[14].sunlight);
		birdSkinColors_array[14].sun_intensity = 3f;
		ColorUtility.TryParseHtmlString("#68737CFF", out birdSkinColors_array[14].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#697645E5", out birdSkinColors_array[14].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#8F68A1FF", out birdSkinColors_array[14].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#B69747FF", out birdSkinColors_array[14].cloudTrail_smallLineAssist);
		
		ColorUtility.TryParseHtmlString("#414344FF", out birdSkinColors_array[8].playerBird_tint);
		ColorUtility.TryParseHtmlString("#B9D3FFFF", out birdSkinColors_array[8].sunlight);
		birdSkinColors_array[8].sun_intensity = 3f;
		ColorUtility.TryParseHtmlString("#737A80FF", out birdSkinColors_array[8].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#83926CFF", out birdSkinColors_array[8].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#8E6B1EE7", out birdSkinColors_array[8].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#3E5432FF", out birdSkinColors_array[8].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString("#3B464DFF", out birdSkinColors_array[23].playerBird_tint);
		ColorUtility.TryParseHtmlString("#D4E4FFFF", out birdSkinColors_array[23].sunlight);
		birdSkinColors_array[23].sun_intensity = 3f;
		ColorUtility.TryParseHtmlString("#607683FF", out birdSkinColors_array[23].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#A5A195FF", out birdSkinColors_array[23].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#6B3030FF", out birdSkinColors_array[23].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#A38A4AFF", out birdSkinColors_array[23].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString("#474747FF", out birdSkinColors_array[2].playerBird_tint);
		ColorUtility.TryParseHtmlString("#DAE7FFFF", out birdSkinColors_array[2].sunlight);
			birdSkinColors_array[2].sun_intensity = 3f;
		ColorUtility.TryParseHtmlString("#7D909FFF", out birdSkinColors_array[2].invincibilityBlink);
		ColorUtility.TryParseHtmlString("#745A43AC", out birdSkinColors_array[2].cloudTrail_main);
		ColorUtility.TryParseHtmlString("#673139FF", out birdSkinColors_array[2].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString("#ACACA9FF", out birdSkinColors_array[2].cloudTrail_smallLineAssist);

		coinCost_forThisLevelpack = 30;

		// Running slot index into levelsArray. Each level block stores its component at the
		// current index, passes that index to the level's Init, then increments it. The first
		// level therefore lands at 0 and the last at 6.
		int levelIndex = 0;

		// The non-short-circuit & on two bools gives the same result as && but always evaluates
		// both sides. The test level takes slot 0 only when useTestLevelAsAllLevelpacksFirstLevel
		// is true and prepareForMobileBuild is false. In every other case slot 0 gets
		// Level_movingLines_skill34, so the level count stays at seven either way.
		if(main_script.useTestLevelAsAllLevelpacksFirstLevel & !Main_Script_LandeVel.prepareForMobileBuild) {
			// AddComponent attaches a new component to scriptHolder and returns it. Its Init gets
			// the pack's levelpackIndex field, not the given_levelpackIndex parameter, together
			// with the slot index.
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_testlevel> ();
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			levelIndex++;
		} else {
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill34> ();
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			levelIndex++;
		}

		// FRIENDLY WARMUP LEVEL_movingLines_skill24
		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill24> ();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;

		// !IMPOSSIBLE LEVEL! - shootThroughDenseRock_skill12
		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughDenseRock_skill12> ();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex );
		levelIndex++;
		
		// Level_shootThroughXYMoving_skill10
		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughXYMoving_skill10> ();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;

		// MINOR BUT BOTHERSOME LEVEL - movingLines_skill6
		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill6> ();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;	
		
		// another pretty heavy one - shootThroughStatic_skill11
		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughStatic_skill11> ();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;
		
		// super fast lined level, very skill involving as the lines are very vertical for pretty long, BUT are surrounded by crazy many flags that you can also grab for show!!
		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill18> ();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;		
	}
}
