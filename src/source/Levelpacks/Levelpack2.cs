/*
 * Sets up the violet levelpack: Init fixes its level count and display names, calls base.Init,
 * then assigns sky images and menu, result-screen and in-game colors, 24 bird-skin palettes and a
 * coin cost, and last creates and initializes its seven levels in order. Many colors are parsed
 * from #RRGGBBAA strings with Unity's ColorUtility, and others are built from 0–1 float
 * components. Several fields copy colors set earlier in Init, so the order of the assignments
 * matters. SetBirdSkinColors is a helper that parses one skin's seven hex strings into
 * birdSkinColors_array at the given index.
 */
using UnityEngine;

public class Levelpack2:Levelpack{

	/// <summary>
	/// Init runs in three phases: the count and name fields, then base.Init, then everything else.
	/// The level objects come last, and each is told its zero-based slot as its level index.
	/// </summary>
	public override void Init(int given_levelpackIndex)
	{
		// Must match the levels added at the end of Init: one of two possible first levels plus
		// six fixed ones gives 7.
		numberOfLevels = 7;

		// Only the Play variant has a leading space; the other three button strings are identical.
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay = " VIOLET";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat = "VIOLET";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext = "VIOLET";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces = "VIOLET";
		text_nameOfLevelpackForBuyLevelsScreen = "Violet";
		text_nameOfLevelpackLowercase = "violet";
		nameOf_IapHandlers_productID = Iap_handler.productID_violetlevels;
		fontSize_forLevelnameOnPodiumButton_casePlaynext_zeroMeansStandard = 85;

		// The fields above are set before base.Init, so they are in place while it runs. Nothing
		// later in this method allocates levelsArray, rankColors_0meansLeader_array or
		// birdSkinColors_array, so those arrays must already exist when the writes below happen.
		base.Init(given_levelpackIndex);

		// sky and textures
		whiteBallShader = main_script.stage.shaders.violet_skySkin_whiteBalls;
		skyTexPos_onAtlas_trueMeansBottom_falseMeansTop = true;
		blurredSkyBackground_image = main_script.stage.images.blurredSky_violet_purple;
		inGameSkyBackground_image = main_script.stage.images.nonBlurredSky_violet_purple;
		// Both atlas images come from the same violet image array, slots 0 and 1.
		scrollcloudAtlas_image = main_script.stage.images.violet[0];
		flyingObjects_textureAtlas_image = main_script.stage.images.violet[1];
		alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze = 0.59f;

		// colors of menus and screens
		podiumAndButtonColor = new Color(0.25882354f, 0.019607844f, 0.19215687f, 1f);
		// Rank colors run from lightest for the leader to darkest at index 5. Float components are
		// byte/255, e.g. 0.7137255 = 182/255 and 0.5803922 = 148/255.
		rankColors_0meansLeader_array[0] = new Color(1f, 0.7137255f, 0.7137255f, 1f);
		rankColors_0meansLeader_array[1] = new Color(1f, 0.5803922f, 0.5803922f, 1f);
		rankColors_0meansLeader_array[2] = new Color(1f, 0.44313726f, 0.44313726f, 1f);
		rankColors_0meansLeader_array[3] = new Color(0.83137256f, 0.22745098f, 0.22745098f, 1f);
		rankColors_0meansLeader_array[4] = new Color(0.7058824f, 0.07450981f, 0.07450981f, 1f);
		rankColors_0meansLeader_array[5] = new Color(0.6039216f, 0f, 0f, 1f);
		tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts = new Color(0.8235294f, 0.68235296f, 0.7607843f, 1f);
		// Parsed from #RRGGBBAA hex, where the last pair is alpha and FF means fully opaque.
		ColorUtility.TryParseHtmlString("#D689B4FF", out tintcolor_forSymphonyGamesLogo_inCredits);
		ColorUtility.TryParseHtmlString("#A73B65FF", out tintcolor_forCalmeroGamesLogo_inCredits);
		levelFinishedTextColor_slightlyDarkerThanButtonColor = new Color(0.47843137f, 0.17254902f, 0.34117648f, 1f);
		ColorUtility.TryParseHtmlString("#5F2344FF", out buyBirdsScreenExplanationText_color);
		finishLineColor = new Color(0.93333334f, 0.74509805f, 0.72156864f, 1f);
		fotoFrameRingColor_inLeveloverview = new Color(0.47058824f, 0.2901961f, 0.43529412f, 1f);
		green_tendencyArrow_color = new Color(0.21568628f, 0.34509805f, 0.011764706f, 1f);
		red_tendencyArrow_color = new Color(0.6117647f, 0.039215688f, 0.039215688f, 1f);
		backgroundDarkeningTintcolor_inDetailResultScreen = new Color(0.85490197f, 0.85490197f, 0.85490197f, 1f);
		// Color is a struct, so this copies the rank-1 value as it is now. Changing
		// rankColors_0meansLeader_array[1] later would not update this field or the other copies
		// taken from it below.
		buttonsSecondaryColor_inDetailResultScreen = rankColors_0meansLeader_array[1];
		ColorUtility.TryParseHtmlString("#80314CFF", out scoreDisplay_duringInGame_atTopsideUI_color);
		// Copies the score display color parsed on the previous line, so it must stay after that
		// parse.
		freeTestFlight_inGameText_color = scoreDisplay_duringInGame_atTopsideUI_color;
		gameInteruptText_color = podiumAndButtonColor;
		gameInteruptingButtons_secondaryColor = rankColors_0meansLeader_array[1];
		// Maps the current rank (0 = leader) to an index into rankColors_0meansLeader_array. Ranks
		// 4 and 5 both map to 4, so index 5, the darkest rank color, is never picked here.
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[0] = 0;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[1] = 1;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[2] = 2;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[3] = 3;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[4] = 4;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[5] = 4;
		ColorUtility.TryParseHtmlString("#F38F8FFF", out secondaryColor_forLevelOverviewsTopsideUIButtons);

		// detail result table
		detailResultTable_scoreTypeSymbols_color = buttonsSecondaryColor_inDetailResultScreen;
		// These are pure black at different opacities: the upper divider uses 0.286 (73/255), the
		// other dividers 0.122 (31/255), the highlighters 0.067 and the score numbers 0.56. The
		// upper divider therefore stands out more than the other lines.
		detailResultTable_upperTextLineDividingLine_color = new Color(0f, 0f, 0f, 0.28627452f);
		detailResultTable_otherTextLineDividingLines_color = new Color(0f, 0f, 0f, 0.12156863f);
		detailResultTable_highlightersForDetailScores_color = new Color(0f, 0f, 0f, 0.06666667f);
		detailResultTable_detailScoreNumbers_color = new Color(0f, 0f, 0f, 0.56f);
		// Alpha 4A is 74/255, about 0.29, so this button background is translucent.
		ColorUtility.TryParseHtmlString("#4700004A", out detailResultTable_buttonBackground_color);

		newPersonalBestBackground_color = new Color(0.5058824f, 0f, 0.2f, 1f);
		explanationText_inEarnCoinsScreen_color = new Color(1f, 0.8392157f, 0.8392157f, 1f);
		blinkButtonForGameOverScreen_color = new Color(1f, 0.6313726f, 0.6313726f, 1f);
		blinkButtonForBuyLevelsScreen_color = new Color(1f, 0.7411765f, 0.7411765f, 1f);
		ColorUtility.TryParseHtmlString("#74091CFF", out blinkButtonForLevelOverviewScreen_color);
		upperAndLowerScreenEdgeWarningLines_color = new Color(0.28627452f, 0f, 0f, 1f);
		zoomedFlagSymbolFromFinishLineCrossing_color = new Color(1f, 0.8117647f, 0.7882353f, 1f);
		explodingPodiumsInBuyLevelsScreenAnim_color = new Color(0.61960787f, 0.31764707f, 0.53333336f, 1f);

		// texts on podiums and in level finished animation
		Color ambientTint = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color = ambientTint;
		// Unity multiplies two Colors per component, so the coin yellow is scaled by the ambient
		// tint. Because the tint's alpha is 1, the yellow's alpha is kept.
		additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color = MyColors.yellow_coinTint * ambientTint;
		textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color = ambientTint;
		textsOnPodiumsForOpponents_forCoinCount_color = MyColors.yellow_coinTint * ambientTint;
		// Ranks 0 to 2 get their own text colors. Ranks 3 to 5 reuse the same ambient tint as the
		// opponents' podium texts, and the coin-count array follows the same split.
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[0] = new Color(0.67058825f, 0.23529412f, 0.4745098f, 1f);
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1] = Color.white;
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[2] = new Color(1f, 0.95686275f, 0.98039216f, 1f);
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[3] = ambientTint;
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[4] = ambientTint;
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[5] = ambientTint;
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[0] = new Color(0.6039216f, 0.5686275f, 0f, 1f);
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1] = new Color(1f, 0.84705883f, 0.6117647f, 1f);
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[2] = new Color(1f, 0.8039216f, 0.5019608f, 1f);
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[3] = MyColors.yellow_coinTint * ambientTint;
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[4] = MyColors.yellow_coinTint * ambientTint;
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[5] = MyColors.yellow_coinTint * ambientTint;

		// in game
		ColorUtility.TryParseHtmlString("#FFC3C3FF", out birdSparksInSun_color);
		plusPointDot_duringIngame_color = new Color(0f, 0.13725491f, 0.3529412f, 1f);
		minusPointDot_duringIngame_color = new Color(0.45490196f, 0f, 0f, 1f);

		buyBirdsScreen_brightRoundBackgroundButton_color = podiumAndButtonColor;
		// Only the copy's alpha is lowered, to 47/255 (about 0.18). podiumAndButtonColor itself
		// keeps alpha 1, as does the dark variant on the next line.
		buyBirdsScreen_brightRoundBackgroundButton_color.a = 0.18431373f;
		buyBirdsScreen_darkRoundBackgroundButton_color = podiumAndButtonColor;
		coloredBird_inTopsideUIOfLevelOverview_tintcolor = new Color(1f, 0.8235294f, 0.84313726f, 1f);

		// white balls
		ColorUtility.TryParseHtmlString("#772506FF", out whiteBall_brightAreas_tintcolor);
		// This tint and the coating dark tint have alpha below FF (86 = 134/255, 6F = 111/255), so
		// both are partly transparent.
		ColorUtility.TryParseHtmlString("#16956186", out whiteBall_darkAreas_tintcolor);
		ColorUtility.TryParseHtmlString("#882C2CFF", out whiteBallCoating_brightAreas_tintcolor);
		ColorUtility.TryParseHtmlString("#0094876F", out whiteBallCoating_darkAreas_tintcolor);
		halfSizeExtent_ofAlphaFadeSpark_inEndlessFlowMode = 0.056250002f;
		// Exactly half the alpha-fade spark's half extent: 0.05625 / 2 = 0.028125.
		maxHalfSizeExtent_ofSizeFadeSpark_inEndlessFlowMode = 0.028125001f;
		alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor = 0.92f;
		alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor = 0.62f;

		// Both screens reuse the earn-coins explanation color set above.
		disableAdsScreenExplanationText_color = explanationText_inEarnCoinsScreen_color;
		// The share-studio texts use the podium color, except the course variant, which takes rank
		// color 1.
		inGameShareStudio_text_color = podiumAndButtonColor;
		podiumShareStudio_text_color = podiumAndButtonColor;
		courseShareStudio_text_color = rankColors_0meansLeader_array[1];
		explanationText_atTopEdge_inEarnCoinsForRanksScreen_color = explanationText_inEarnCoinsScreen_color;

		// bird skins: tint, sunlight, sun intensity, invincibility blink, cloud trail main, band assist, small line assist
		SetBirdSkinColors(0, "#9F435EFF", "#FFCCCCFF", 1.33f, "#6A2323FF", "#FD8D5DFF", "#D74E3AFF", "#D75050FF");
		SetBirdSkinColors(1, "#B08472FF", "#FF4722FF", 1.22f, "#FFA667FF", "#996060FF", "#8C3E4BFF", "#E1A564FF");
		SetBirdSkinColors(3, "#AA7777FF", "#FFA349FF", 0.89f, "#FFA5A5FF", "#DB9587FF", "#976F32FF", "#88652FFF");
		SetBirdSkinColors(9, "#C36B54FF", "#FFD5B7FF", 0.65f, "#FF9090FF", "#B5A0B5FF", "#FFAD94FF", "#FFCEBFFF");
		// Some cloud-trail colors, such as this one, have an alpha pair below FF (D3 = 211/255),
		// so those colors are partly transparent.
		SetBirdSkinColors(13, "#87656CFF", "#FF9A58FF", 1.33f, "#B68A93FF", "#DFA69CD3", "#CE5853FF", "#BD5E31FF");
		SetBirdSkinColors(4, "#CE7E97FF", "#FF9A58FF", 1.33f, "#90606FFF", "#FDBB9CFF", "#7E91D6FF", "#9FAC80FF");
		SetBirdSkinColors(10, "#B87AA4FF", "#FF9A58FF", 1.33f, "#FFC3F1FF", "#F0A473FF", "#8B4757FF", "#9F4B3EFF");
		SetBirdSkinColors(20, "#9C8CCEFF", "#FFB687FF", 1.33f, "#EABAFFFF", "#A188A1FF", "#E1754CFF", "#A35967FF");
		SetBirdSkinColors(5, "#80707DFF", "#FF9A58FF", 1.33f, "#B0A5AEFF", "#B87EA2FF", "#FFA99FFF", "#A95D6BFF");
		SetBirdSkinColors(17, "#AB789BFF", "#FF9A58FF", 1.33f, "#70545AFF", "#FFAC76F3", "#897C6AFF", "#BF7979FF");
		SetBirdSkinColors(18, "#8E778AFF", "#FF9A58FF", 1.33f, "#DBABD2FF", "#F4B9C6FF", "#A95161FF", "#FFD4D4FF");
		SetBirdSkinColors(11, "#945F72FF", "#FF9A58FF", 1.33f, "#D87C9CFF", "#EEBABAE3", "#968560FF", "#A36D5AFF");
		SetBirdSkinColors(12, "#90669CFF", "#FF9A58FF", 1.33f, "#604D65FF", "#D06534D7", "#E39D43FF", "#B05B7CFF");
		SetBirdSkinColors(15, "#9E6E6EFF", "#FF9A58FF", 1.33f, "#DA9E9EFF", "#A57477CE", "#FFD0D0FF", "#8B4E59CE");
		SetBirdSkinColors(22, "#907462FF", "#FF9A58FF", 1.33f, "#CAA48AFF", "#D69D86BC", "#6A6E92FF", "#BA6C7EFF");
		SetBirdSkinColors(6, "#9A5353FF", "#FF9A58FF", 1.33f, "#FF9898FF", "#5B5365C7", "#E3AF78FF", "#44514DFF");
		SetBirdSkinColors(21, "#9A737EFF", "#FF9A58FF", 1.33f, "#FBA4A4FF", "#B86956C3", "#727894FF", "#FFBABAFF");
		// Skin 16 has the strongest sun at 2, and skin 9 the weakest at 0.65.
		SetBirdSkinColors(16, "#564F87FF", "#FFC300FF", 2f, "#FFBCECFF", "#5E3232B1", "#B44B4BFF", "#E5A8C3FF");
		SetBirdSkinColors(7, "#8F7D9FFF", "#FFE1BAFF", 0.9f, "#FFCCE4FF", "#5E626F8B", "#C75656FF", "#7A787EFF");
		SetBirdSkinColors(19, "#A95C6DFF", "#FF9A58FF", 1.33f, "#634057FF", "#626980B0", "#F99A77FF", "#B27780FF");
		SetBirdSkinColors(14, "#BA75B2FF", "#FF9A58FF", 1.33f, "#875381FF", "#F2B382F1", "#CE73AFFF", "#FF8B74FF");
		SetBirdSkinColors(8, "#A96098FF", "#FF9A58FF", 1.33f, "#6F3D63FF", "#E7A69AFF", "#C15A35E7", "#817F79FF");
		SetBirdSkinColors(23, "#9F6995FF", "#FF9A58FF", 1.33f, "#5E4258FF", "#B68484A8", "#C94C37FF", "#C9752BFF");
		SetBirdSkinColors(2, "#966891FF", "#FF9A58FF", 1.33f, "#F9A5F0FF", "#834438AC", "#A74255FF", "#F8AFBCFF");

		coinCost_forThisLevelpack = 17;

		// levels of this levelpack
		int levelIndex = 0;
		// The single & evaluates both operands, but on bools it gives the same result as &&.
		// Either branch fills slot 0 and moves levelIndex to 1, so the six fixed levels below
		// always land in slots 1 to 6, matching numberOfLevels = 7.
		if(main_script.useTestLevelAsAllLevelpacksFirstLevel & !Main_Script_LandeVel.prepareForMobileBuild)
		{
			// AddComponent creates a new level instance on scriptHolder. Its Init then gets the
			// levelpackIndex field, not the given_levelpackIndex parameter, together with the slot
			// the level was stored in.
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_testlevel>();
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			levelIndex++;
		}
		else
		{
			levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughXYMoving_skill4>();
			levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
			levelIndex++;
		}

		// The order of these blocks decides each level's slot and the index passed to its Init, so
		// swapping two blocks swaps both.
		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_comingFromBackside_skill11>();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;

		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_nonShoot_caves_skill1>();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;

		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughStatic_skill5>();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;

		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughStaticWall_skill7>();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;

		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill2>();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		levelIndex++;

		levelsArray[levelIndex] = scriptHolder.AddComponent<Level_nonShoot_caves_skill7>();
		levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
		// The last increment leaves levelIndex at 7, one past the final slot. Adding an eighth
		// level would need numberOfLevels raised and levelsArray large enough to hold it.
		levelIndex++;
	}


	/// <summary>
	/// Parses seven #RRGGBBAA strings and stores them, together with the sun intensity, in the
	/// fields of birdSkinColors_array[skinIndex]. A skinIndex outside the array bounds throws
	/// IndexOutOfRangeException on the first line, before anything is written.
	/// </summary>
	void SetBirdSkinColors(int skinIndex, string playerBirdTint, string sunlight, float sunIntensity,
		string invincibilityBlink, string cloudTrailMain, string cloudTrailBandAssist, string cloudTrailSmallLineAssist)
	{
		ColorUtility.TryParseHtmlString(playerBirdTint, out birdSkinColors_array[skinIndex].playerBird_tint);
		ColorUtility.TryParseHtmlString(sunlight, out birdSkinColors_array[skinIndex].sunlight);
		// The intensity is stored exactly as given, with no clamping; the calls in Init pass
		// values from 0.65 to 2.
		birdSkinColors_array[skinIndex].sun_intensity = sunIntensity;
		ColorUtility.TryParseHtmlString(invincibilityBlink, out birdSkinColors_array[skinIndex].invincibilityBlink);
		ColorUtility.TryParseHtmlString(cloudTrailMain, out birdSkinColors_array[skinIndex].cloudTrail_main);
		ColorUtility.TryParseHtmlString(cloudTrailBandAssist, out birdSkinColors_array[skinIndex].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString(cloudTrailSmallLineAssist, out birdSkinColors_array[skinIndex].cloudTrail_smallLineAssist);
	}

}
