/*
 * Sets up one levelpack by overriding Init. It fills in the pack's display names, level count and
 * purchase product ID, then runs the base Init. After that it replaces the sky shader and image
 * references and assigns a long run of UI, ranking, in-game and per-skin bird colors. Last, it
 * creates seven level components on scriptHolder, each initialised with its slot index. Several
 * colors are copied from values assigned earlier in the same method, so the order of assignments
 * matters. Every array written here is indexed directly, so it must already exist with enough
 * elements before these lines run.
 */
using UnityEngine;
//-----/------/------/------/------/------/------/------/------/-----/------/------/------/------/------/------/------/------/------
public class Levelpack9 : Levelpack
{
    //-----/------/------/------/------/------/------/------/------/-----/------/------/------/------/------/------/------/------/------

    public Levelpack9()
    {

    }

    //------/------/------/------/

    public override void Init(int given_levelpackIndex)
    {
        //basic setting
        numberOfLevels = 7;
        // The leading spaces are part of each string, so each variant carries its own padding
        // before the same word: four spaces for the Play variant, three for Repeat and two for
        // PlayNext. Changing the count changes the text that is shown.
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay = "    SUN";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat = "   SUN";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext = "  SUN";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces = "  SUN";
        // The same pack name is kept in three spellings: title case for the buy-levels screen,
        // lowercase in the next field, and upper case in the padded podium strings above. A rename
        // has to touch all of them.
        text_nameOfLevelpackForBuyLevelsScreen = "Sun";
        text_nameOfLevelpackLowercase = "sun";
        // Links this pack to a purchase product by taking the ID constant from Iap_handler, not a
        // literal string.
        nameOf_IapHandlers_productID = Iap_handler.productID_sunlevels;

        // These text and product fields are assigned before base.Init runs, so they are already in
        // place during that call. Everything below is assigned after it returns, so it overwrites
        // whatever base.Init may have stored in the same fields.
        base.Init(given_levelpackIndex);


        //reassigning
        whiteBallShader = main_script.stage.shaders.sun_skySkin_whiteBalls;
        skyTexPos_onAtlas_trueMeansBottom_falseMeansTop = true;
        blurredSkyBackground_image = main_script.stage.images.blurredSky_sun_red;
        inGameSkyBackground_image = main_script.stage.images.nonBlurredSky_sun_red;
        // Two entries of the stage's sun image array are used: index 0 for the scrolling-cloud
        // atlas and index 1 for the flying-objects atlas, so that array needs at least two
        // entries.
        scrollcloudAtlas_image = main_script.stage.images.sun[0];
        flyingObjects_textureAtlas_image = main_script.stage.images.sun[1];

        //colors
        alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze = 0.59f;
        // Colors are given as 8-bit channel values divided by 255 to reach Unity's 0 to 1 range.
        // For example, 187/255 ≈ 0.733, 215/255 ≈ 0.843 and 229/255 ≈ 0.898, with alpha 1.
        podiumAndButtonColor = new Color(187.0f / 255, 215.0f / 255, 229.0f / 255, 1);
        // Fills rank colors 0 through 5, where index 0 is the leader. Every channel falls from one
        // index to the next (red goes 252, 224, 179, 124, 89, 61), so lower ranks get darker
        // shades. The array needs at least six entries.
        rankColors_0meansLeader_array[0] = new Color(252.0f / 255, 255.0f / 255, 199.0f / 255, 1);
        rankColors_0meansLeader_array[1] = new Color(224.0f / 255, 229.0f / 255, 150.0f / 255, 1);
        rankColors_0meansLeader_array[2] = new Color(179.0f / 255, 184.0f / 255, 103.0f / 255, 1);
        rankColors_0meansLeader_array[3] = new Color(124.0f / 255, 128.0f / 255, 68.0f / 255, 1);
        rankColors_0meansLeader_array[4] = new Color(89.0f / 255, 92.0f / 255, 43.0f / 255, 1);
        rankColors_0meansLeader_array[5] = new Color(61.0f / 255, 64.0f / 255, 18.0f / 255, 1);
        // This tint is plain white (1,1,1,1). Later lines copy it or multiply other colors by it,
        // so with this value those products leave the other color unchanged.
        tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts = new Color(1, 1, 1, 1);
        tintcolor_forSymphonyGamesLogo_inCredits = new Color(1, 1, 1, 1);
        tintcolor_forCalmeroGamesLogo_inCredits = new Color(1, 1, 1, 1);
        // The same color is assigned again at 76 and reused at 117 and 118 for the share-studio
        // texts, so those screens follow whatever is set here.
        levelFinishedTextColor_slightlyDarkerThanButtonColor = new Color(112.0f / 255, 166.0f / 255, 193.0f / 255, 1);
        // TryParseHtmlString reads a "#RRGGBBAA" hex string and writes the result through the out
        // argument. The last pair is alpha, and FF gives full opacity.
        ColorUtility.TryParseHtmlString("#5B889FFF", out buyBirdsScreenExplanationText_color);
        finishLineColor = new Color(234.0f / 255, 234.0f / 255, 181.0f / 255, 1);
        fotoFrameRingColor_inLeveloverview = new Color(146.0f / 255, 146.0f / 255, 146.0f / 255, 1);
        green_tendencyArrow_color = new Color(52.0f / 255, 114.0f / 255, 0, 1);
        red_tendencyArrow_color = new Color(159.0f / 255, 22.0f / 255, 22.0f / 255, 1);
        // Each RGB channel works out to 1 - 0.1843137 = 0.8156863 with full alpha, so the
        // background is scaled by about 0.816 when this color multiplies it.
        backgroundDarkeningTintcolor_inDetailResultScreen = new Color(1 - 0.1843137f, 1 - 0.1843137f, 1 - 0.1843137f, 1);
        buttonsSecondaryColor_inDetailResultScreen = rankColors_0meansLeader_array[1];
        ColorUtility.TryParseHtmlString("#F4F4DBFF", out scoreDisplay_duringInGame_atTopsideUI_color);
        ColorUtility.TryParseHtmlString("#FFFFF0FF", out freeTestFlight_inGameText_color);
        gameInteruptText_color = new Color(139.0f / 255, 173.0f / 255, 189.0f / 255, 1);
        // A copy of rank color 3, made at this point in the method, the same way as above.
        gameInteruptingButtons_secondaryColor = rankColors_0meansLeader_array[3];
        // Maps the current rank to an index into rankColors_0meansLeader_array rather than to a
        // color. Rank 0 uses entry 0, ranks 1 to 3 use entry 3, rank 4 uses entry 4 and rank 5
        // uses entry 5. Every value has to stay within the six rank colors set above.
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[0] = 0;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[1] = 3;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[2] = 3;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[3] = 3;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[4] = 4;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[5] = 5;
        ColorUtility.TryParseHtmlString("#FFFDE1FF", out secondaryColor_forLevelOverviewsTopsideUIButtons);
        // Chains two copies. It takes buttonsSecondaryColor_inDetailResultScreen, which was itself
        // copied from rank color 1, so it ends up with that same value.
        detailResultTable_scoreTypeSymbols_color = buttonsSecondaryColor_inDetailResultScreen;
        // The table divider and highlight colors are black that differs only in alpha: 73/255 ≈
        // 0.286, 31/255 ≈ 0.122 and 17/255 ≈ 0.067.
        detailResultTable_upperTextLineDividingLine_color = new Color(0, 0, 0, 73.0f / 255);
        detailResultTable_otherTextLineDividingLines_color = new Color(0, 0, 0, 31.0f / 255);
        detailResultTable_highlightersForDetailScores_color = new Color(0, 0, 0, 17.0f / 255);
        // This alpha is written as 56/100, not as an 8-bit value over 255, and gives 0.56.
        detailResultTable_detailScoreNumbers_color = new Color(0, 0, 0, 56.0f / 100);
        // In hex form the last pair 33 is alpha, giving 51/255 = 0.2 over black.
        ColorUtility.TryParseHtmlString("#00000033", out detailResultTable_buttonBackground_color);
        newPersonalBestBackground_color = new Color(207.0f / 255, 208.0f / 255, 164.0f / 255, 1);
        explanationText_inEarnCoinsScreen_color = new Color(112.0f / 255, 166.0f / 255, 193.0f / 255, 1);
        blinkButtonForGameOverScreen_color = new Color(132.0f / 255, 170.0f / 255, 188.0f / 255, 1);
        blinkButtonForBuyLevelsScreen_color = new Color(129.0f / 255, 150.0f / 255, 159.0f / 255, 1);
        blinkButtonForLevelOverviewScreen_color = new Color(134.0f / 255, 166.0f / 255, 182.0f / 255, 1);
        upperAndLowerScreenEdgeWarningLines_color = new Color(193.0f / 255, 116.0f / 255, 116.0f / 255, 1);
        zoomedFlagSymbolFromFinishLineCrossing_color = new Color(193.0f / 255, 186.0f / 255, 136.0f / 255, 1);
        explodingPodiumsInBuyLevelsScreenAnim_color = Color.white;
        additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color = new Color(122.0f / 255, 122.0f / 255, 122.0f / 255, 1);
        additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color = new Color(225.0f / 255, 201.0f / 255, 0, 1);
        textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        // Unity multiplies colors channel by channel. With a white tint the product equals
        // MyColors.yellow_coinTint, and a different tint would scale each of its channels.
        textsOnPodiumsForOpponents_forCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        // Entries 0 and 1 get fixed greys (159 and 144 over 255). Entries 2 to 5 take the white
        // tint, so only the top two ranks differ from the opponent text color.
        textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[0] = new Color(159.0f / 255, 159.0f / 255, 159.0f / 255, 1);
        textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1] = new Color(144.0f / 255, 144.0f / 255, 144.0f / 255, 1);
        textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[2] = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[3] = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[4] = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[5] = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        // Coin-count texts follow the same pattern: fixed yellows for ranks 0 and 1, and for ranks
        // 2 to 5 the coin tint times the white tint, which is the plain coin tint.
        textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[0] = new Color(193.0f / 255, 193.0f / 255, 0, 1);
        textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1] = new Color(167.0f / 255, 166.0f / 255, 0, 1);
        textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[2] = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[3] = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[4] = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[5] = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        birdSparksInSun_color = new Color(255.0f / 255, 254.0f / 255, 242.0f / 255, 1);
        plusPointDot_duringIngame_color = new Color(64.0f / 255, 139.0f / 255, 184.0f / 255, 1);
        minusPointDot_duringIngame_color = new Color(189.0f / 255, 116.0f / 255, 116.0f / 255, 1);
        buyBirdsScreen_brightRoundBackgroundButton_color = Color.white;
        // Color.white is copied into the field as a struct, so setting .a changes only this field.
        // The result is (1, 1, 1, 72/255 ≈ 0.282).
        buyBirdsScreen_brightRoundBackgroundButton_color.a = 72.0f / 255;
        buyBirdsScreen_darkRoundBackgroundButton_color = podiumAndButtonColor;
        ColorUtility.TryParseHtmlString("#EEEBD2FF", out coloredBird_inTopsideUIOfLevelOverview_tintcolor);
        // The ball and coating tints carry very different alphas in the last hex pair: 00 (0) for
        // the bright areas of each pair, F0 (≈ 0.941) and D6 (≈ 0.839) for the dark areas.
        ColorUtility.TryParseHtmlString("#7D7B3000", out whiteBall_brightAreas_tintcolor);
        ColorUtility.TryParseHtmlString("#00053DF0", out whiteBall_darkAreas_tintcolor);
        ColorUtility.TryParseHtmlString("#32300000", out whiteBallCoating_brightAreas_tintcolor);
        ColorUtility.TryParseHtmlString("#002641D6", out whiteBallCoating_darkAreas_tintcolor);

        sparksInSun_areDisplayed_inNormalMode = false;
        // Both sizes scale from the factor 1.35: 1.35 × 0.05 = 0.0675 for the alpha-fade spark and
        // 1.35 × 0.025 = 0.03375 for the maximum size of the size-fade spark.
        halfSizeExtent_ofAlphaFadeSpark_inEndlessFlowMode = 1.35f * 0.05f;
        maxHalfSizeExtent_ofSizeFadeSpark_inEndlessFlowMode = 1.35f * 0.025f;
        // Two alpha endpoints for distant white balls are given, 0.7 for the max-scale marker
        // position and 0.4 for the min-scale one.
        alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor = 0.7f;
        alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor = 0.4f;
        disableAdsScreenExplanationText_color = explanationText_inEarnCoinsScreen_color;
        inGameShareStudio_text_color = levelFinishedTextColor_slightlyDarkerThanButtonColor;
        podiumShareStudio_text_color = levelFinishedTextColor_slightlyDarkerThanButtonColor;
        courseShareStudio_text_color = rankColors_0meansLeader_array[0];
        explanationText_atTopEdge_inEarnCoinsForRanksScreen_color = buyBirdsScreenExplanationText_color;
        //Bird skins colors
        //0 = yellow
        ColorUtility.TryParseHtmlString("#9C83A5FF", out birdSkinColors_array[0].playerBird_tint);
        // The skin blocks below write into birdSkinColors_array by the index in brackets, not by
        // the number in each label comment; for example, the block labelled 2 fills element 3.
        // Across all blocks every element from 0 to 23 is written exactly once, so the array needs
        // at least 24 entries. Each element gets a player tint, sunlight color, sun intensity,
        // invincibility blink color and three cloud-trail colors.
        ColorUtility.TryParseHtmlString("#C577FFFF", out birdSkinColors_array[0].sunlight);
        // Sun intensity is a plain float set directly. Values in this file range from 0 up to 3.0.
        birdSkinColors_array[0].sun_intensity = 2.08f;
        ColorUtility.TryParseHtmlString("#706574FF", out birdSkinColors_array[0].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#CAB783B4", out birdSkinColors_array[0].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#FFC892FF", out birdSkinColors_array[0].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFB983FF", out birdSkinColors_array[0].cloudTrail_smallLineAssist);
        //1 = blue
        ColorUtility.TryParseHtmlString("#FFE1C4FF", out birdSkinColors_array[1].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFE2B2FF", out birdSkinColors_array[1].sunlight);
        birdSkinColors_array[1].sun_intensity = 0.71f;
        ColorUtility.TryParseHtmlString("#9F957EFF", out birdSkinColors_array[1].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#C3B9A0FF", out birdSkinColors_array[1].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#E2B08DFF", out birdSkinColors_array[1].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFF1A8FF", out birdSkinColors_array[1].cloudTrail_smallLineAssist);
        //2 = teal
        ColorUtility.TryParseHtmlString("#F3EFD1FF", out birdSkinColors_array[3].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFFBD3FF", out birdSkinColors_array[3].sunlight);
        // An intensity of 0.0 is set for several skins (elements 3, 9, 13, 20 and 23) while their
        // sunlight colors are still assigned.
        birdSkinColors_array[3].sun_intensity = 0.0f;
        ColorUtility.TryParseHtmlString("#B7B7B7FF", out birdSkinColors_array[3].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#FFF8D9FF", out birdSkinColors_array[3].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#E9EABFFF", out birdSkinColors_array[3].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#AABF58FF", out birdSkinColors_array[3].cloudTrail_smallLineAssist);
        //3 = pink
        ColorUtility.TryParseHtmlString("#E4B583FF", out birdSkinColors_array[9].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFC78CFF", out birdSkinColors_array[9].sunlight);
        birdSkinColors_array[9].sun_intensity = 0.0f;
        ColorUtility.TryParseHtmlString("#9B7E60FF", out birdSkinColors_array[9].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#D5F5FFEE", out birdSkinColors_array[9].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#FFFEDFFF", out birdSkinColors_array[9].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFFDE2FF", out birdSkinColors_array[9].cloudTrail_smallLineAssist);
        //4 = grey
        ColorUtility.TryParseHtmlString("#A6A8A7FF", out birdSkinColors_array[13].playerBird_tint);
        ColorUtility.TryParseHtmlString("#00FF56FF", out birdSkinColors_array[13].sunlight);
        birdSkinColors_array[13].sun_intensity = 0.0f;
        ColorUtility.TryParseHtmlString("#77715AFF", out birdSkinColors_array[13].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#CAC4B8CF", out birdSkinColors_array[13].cloudTrail_main);//0.80f alpha
        ColorUtility.TryParseHtmlString("#D09583FF", out birdSkinColors_array[13].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#CEBC94FF", out birdSkinColors_array[13].cloudTrail_smallLineAssist);
        //5 = red
        birdSkinColors_array[4].playerBird_tint = new Color(1.6f, 0.8847059f, 0.7152941f, 1);
        ColorUtility.TryParseHtmlString("#FF0000FF", out birdSkinColors_array[4].sunlight);
        // Written as a sum, 0.125 + 0.825 = 0.95.
        birdSkinColors_array[4].sun_intensity = 0.125f + 0.825f;
        ColorUtility.TryParseHtmlString("#B7B2AEFF", out birdSkinColors_array[4].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#FFDF90D3", out birdSkinColors_array[4].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#92C8FFFF", out birdSkinColors_array[4].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFBC8AFF", out birdSkinColors_array[4].cloudTrail_smallLineAssist);
        //6 = pastel purple
        birdSkinColors_array[10].playerBird_tint = new Color(1.2792157f, 1.1419607f, 1.4f, 1);
        ColorUtility.TryParseHtmlString("#9D3FFFFF", out birdSkinColors_array[10].sunlight);
        birdSkinColors_array[10].sun_intensity = 0.46f;
        ColorUtility.TryParseHtmlString("#DFC3B9FF", out birdSkinColors_array[10].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#E4D48ECC", out birdSkinColors_array[10].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#BCADC4FF", out birdSkinColors_array[10].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#C3B2C8FF", out birdSkinColors_array[10].cloudTrail_smallLineAssist);
        //7 = dark purple
        birdSkinColors_array[20].playerBird_tint = new Color(1.7f, 1.2333333f, 1.2333333f, 1);
        ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[20].sunlight);
        birdSkinColors_array[20].sun_intensity = 0.0f;
        ColorUtility.TryParseHtmlString("#FFE1BBFF", out birdSkinColors_array[20].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#A69A9EB5", out birdSkinColors_array[20].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#FFC050F5", out birdSkinColors_array[20].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFBA95FF", out birdSkinColors_array[20].cloudTrail_smallLineAssist);
        //8 = brown
        ColorUtility.TryParseHtmlString("#CAC19DFF", out birdSkinColors_array[5].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFF49DFF", out birdSkinColors_array[5].sunlight);
        // The sum gives 0.375 + 0.385 = 0.76.
        birdSkinColors_array[5].sun_intensity = 0.375f + 0.385f;
        ColorUtility.TryParseHtmlString("#8C6E52FF", out birdSkinColors_array[5].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#B08273A9", out birdSkinColors_array[5].cloudTrail_main);//0.66f alpha
        ColorUtility.TryParseHtmlString("#FFEAD0FF", out birdSkinColors_array[5].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#F0A89EFF", out birdSkinColors_array[5].cloudTrail_smallLineAssist);
        //8 = flamingo
        ColorUtility.TryParseHtmlString("#AB9BFFFF", out birdSkinColors_array[17].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFE287FF", out birdSkinColors_array[17].sunlight);
        birdSkinColors_array[17].sun_intensity = 0.93f;
        ColorUtility.TryParseHtmlString("#7B7599FF", out birdSkinColors_array[17].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#B58D69A6", out birdSkinColors_array[17].cloudTrail_main);//0.65f alpha
        ColorUtility.TryParseHtmlString("#F3E2A6FF", out birdSkinColors_array[17].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#F0A887FF", out birdSkinColors_array[17].cloudTrail_smallLineAssist);
        //9 = smurf
        ColorUtility.TryParseHtmlString("#A19C82FF", out birdSkinColors_array[18].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFDF8CFF", out birdSkinColors_array[18].sunlight);
        // At 3.0 this is the highest sun intensity assigned in this file.
        birdSkinColors_array[18].sun_intensity = 3.0f;
        ColorUtility.TryParseHtmlString("#593F3EFF", out birdSkinColors_array[18].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#C6B287B0", out birdSkinColors_array[18].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#CA9675FF", out birdSkinColors_array[18].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFF8E4FF", out birdSkinColors_array[18].cloudTrail_smallLineAssist);
        //10 = minion
        ColorUtility.TryParseHtmlString("#BB8FABFF", out birdSkinColors_array[11].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFC300FF", out birdSkinColors_array[11].sunlight);
        birdSkinColors_array[11].sun_intensity = 0.97f;
        ColorUtility.TryParseHtmlString("#6E6048FF", out birdSkinColors_array[11].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#ECDBC0CC", out birdSkinColors_array[11].cloudTrail_main);//0.80f alpha
        ColorUtility.TryParseHtmlString("#928F3BD2", out birdSkinColors_array[11].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#B7AE76FF", out birdSkinColors_array[11].cloudTrail_smallLineAssist);
        //11 = paint
        birdSkinColors_array[12].playerBird_tint = new Color(0.76470584f, 0.8258823f, 1.3f, 1);
        ColorUtility.TryParseHtmlString("#FFEBB9FF", out birdSkinColors_array[12].sunlight);
        birdSkinColors_array[12].sun_intensity = 0.79f;
        ColorUtility.TryParseHtmlString("#969ED5FF", out birdSkinColors_array[12].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#C88F62B4", out birdSkinColors_array[12].cloudTrail_main);//0.70f alpha
        ColorUtility.TryParseHtmlString("#CEC579B6", out birdSkinColors_array[12].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#E69E85FF", out birdSkinColors_array[12].cloudTrail_smallLineAssist);
        //12 = matcha
        ColorUtility.TryParseHtmlString("#B79E70FF", out birdSkinColors_array[15].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[15].sunlight);
        // The sum gives 0.625 + 0.475 = 1.1.
        birdSkinColors_array[15].sun_intensity = 0.625f + 0.475f;
        ColorUtility.TryParseHtmlString("#907D52FF", out birdSkinColors_array[15].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#F7F7D4FF", out birdSkinColors_array[15].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#FFFBEAFF", out birdSkinColors_array[15].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#A6A68AFF", out birdSkinColors_array[15].cloudTrail_smallLineAssist);

        //RB1 Levels
        //13 peachlight
        birdSkinColors_array[22].playerBird_tint = new Color(1.2f, 0.62941176f, 0.42941177f, 1);
        ColorUtility.TryParseHtmlString("#FFF1C6FF", out birdSkinColors_array[22].sunlight);
        birdSkinColors_array[22].sun_intensity = 0.43f;
        ColorUtility.TryParseHtmlString("#EC8764FF", out birdSkinColors_array[22].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#A3794580", out birdSkinColors_array[22].cloudTrail_main);//0.50f alpha
        ColorUtility.TryParseHtmlString("#9F8499FF", out birdSkinColors_array[22].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#F9BF9AFF", out birdSkinColors_array[22].cloudTrail_smallLineAssist);
        //14 carton
        birdSkinColors_array[6].playerBird_tint = new Color(1.3029412f, 0.8511765f, 1.0629412f, 1);
        ColorUtility.TryParseHtmlString("#FF4E00FF", out birdSkinColors_array[6].sunlight);
        // The sum gives 0.375 + 0.275 = 0.65.
        birdSkinColors_array[6].sun_intensity = 0.375f + 0.275f;
        ColorUtility.TryParseHtmlString("#B0A096FF", out birdSkinColors_array[6].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#B9BAD3BA", out birdSkinColors_array[6].cloudTrail_main);//0.73f alpha
        ColorUtility.TryParseHtmlString("#FEFFEAFF", out birdSkinColors_array[6].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#95CFD2FF", out birdSkinColors_array[6].cloudTrail_smallLineAssist);
        //15 mellow yellow
        birdSkinColors_array[21].playerBird_tint = new Color(1.2f, 0.9176471f, 0.9176471f, 1);
        // Elements 21, 16, 7, 19, 14, 8 and 2 all share sunlight "#FFF2BCFF" with intensity 0.25.
        // Element 23 has the same sunlight but intensity 0, so changing one of these skins does
        // not change the others.
        ColorUtility.TryParseHtmlString("#FFF2BCFF", out birdSkinColors_array[21].sunlight);
        birdSkinColors_array[21].sun_intensity = 0.25f;
        ColorUtility.TryParseHtmlString("#A1A1A1FF", out birdSkinColors_array[21].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#F4B788C0", out birdSkinColors_array[21].cloudTrail_main);//0.75f alpha
        ColorUtility.TryParseHtmlString("#9BD1ECFF", out birdSkinColors_array[21].cloudTrail_bandAssist);
        // Unlike most blocks, this small-line trail color has a non-opaque alpha pair, E7.
        ColorUtility.TryParseHtmlString("#FFECD4E7", out birdSkinColors_array[21].cloudTrail_smallLineAssist);
        //16 bubble pink
        birdSkinColors_array[16].playerBird_tint = new Color(1.0409412f, 1.005804f, 1.12f, 1);
        ColorUtility.TryParseHtmlString("#FFF2BCFF", out birdSkinColors_array[16].sunlight);
        birdSkinColors_array[16].sun_intensity = 0.25f;
        ColorUtility.TryParseHtmlString("#BDAA9BFF", out birdSkinColors_array[16].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#A5866EB1", out birdSkinColors_array[16].cloudTrail_main);//0.69f alpha
        ColorUtility.TryParseHtmlString("#FF9F9FFF", out birdSkinColors_array[16].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFF2E5E8", out birdSkinColors_array[16].cloudTrail_smallLineAssist);
        //17 mint
        birdSkinColors_array[7].playerBird_tint = new Color(1.0788234f, 1.1045097f, 1.31f, 1);
        ColorUtility.TryParseHtmlString("#FFF2BCFF", out birdSkinColors_array[7].sunlight);
        birdSkinColors_array[7].sun_intensity = 0.25f;
        ColorUtility.TryParseHtmlString("#BEC2DDFF", out birdSkinColors_array[7].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#CBD2D8C8", out birdSkinColors_array[7].cloudTrail_main);//0.78f alpha
        ColorUtility.TryParseHtmlString("#CC8393FF", out birdSkinColors_array[7].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#8790B2FF", out birdSkinColors_array[7].cloudTrail_smallLineAssist);
        //18 dracula
        ColorUtility.TryParseHtmlString("#F6AFAFFF", out birdSkinColors_array[19].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFF2BCFF", out birdSkinColors_array[19].sunlight);
        birdSkinColors_array[19].sun_intensity = 0.25f;
        ColorUtility.TryParseHtmlString("#9A7B7BFF", out birdSkinColors_array[19].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#94BFBFA8", out birdSkinColors_array[19].cloudTrail_main);//0.66f alpha
        ColorUtility.TryParseHtmlString("#FEFFC9FF", out birdSkinColors_array[19].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#A59789FF", out birdSkinColors_array[19].cloudTrail_smallLineAssist);
        //19 Mojito
        ColorUtility.TryParseHtmlString("#D8B5B5FF", out birdSkinColors_array[14].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFF2BCFF", out birdSkinColors_array[14].sunlight);
        birdSkinColors_array[14].sun_intensity = 0.25f;
        ColorUtility.TryParseHtmlString("#967070FF", out birdSkinColors_array[14].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#9E9F509A", out birdSkinColors_array[14].cloudTrail_main);//0.60f alpha
        ColorUtility.TryParseHtmlString("#D8A8EEFF", out birdSkinColors_array[14].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFE192FF", out birdSkinColors_array[14].cloudTrail_smallLineAssist);
        //20 haze
        ColorUtility.TryParseHtmlString("#F6E0E0FF", out birdSkinColors_array[8].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFF2BCFF", out birdSkinColors_array[8].sunlight);
        birdSkinColors_array[8].sun_intensity = 0.25f;
        ColorUtility.TryParseHtmlString("#A38266FF", out birdSkinColors_array[8].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#DEE89FD0", out birdSkinColors_array[8].cloudTrail_main);//0.82f alpha
        ColorUtility.TryParseHtmlString("#E3B744E7", out birdSkinColors_array[8].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#9EC572FF", out birdSkinColors_array[8].cloudTrail_smallLineAssist);
        //21 Neptune's heir
        birdSkinColors_array[23].playerBird_tint = new Color(0.89411765f, 0.9117647f, 1.5f, 1);
        ColorUtility.TryParseHtmlString("#FFF2BCFF", out birdSkinColors_array[23].sunlight);
        // Evaluates to 0, so this skin gets no sun intensity even though its sunlight color is
        // set.
        birdSkinColors_array[23].sun_intensity = 0 + 0;
        ColorUtility.TryParseHtmlString("#927E96FF", out birdSkinColors_array[23].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#A79E8884", out birdSkinColors_array[23].cloudTrail_main);//0.53f alpha
        ColorUtility.TryParseHtmlString("#D87674FF", out birdSkinColors_array[23].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFD363FF", out birdSkinColors_array[23].cloudTrail_smallLineAssist);
        //22 Charcoal
        ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[2].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFF2BCFF", out birdSkinColors_array[2].sunlight);
        birdSkinColors_array[2].sun_intensity = 0.25f;
        ColorUtility.TryParseHtmlString("#989898FF", out birdSkinColors_array[2].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#B68C5BA2", out birdSkinColors_array[2].cloudTrail_main);//0.64f alpha
        ColorUtility.TryParseHtmlString("#C57A64FF", out birdSkinColors_array[2].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#D8C498AF", out birdSkinColors_array[2].cloudTrail_smallLineAssist);







        //levels
        coinCost_forThisLevelpack = 37;

        // Counts filled level slots. Each block stores a component at the current index,
        // initialises it with that index, then increments, so the slots stay contiguous from 0.
        int levelIndex = 0;
        // The single & evaluates both operands, but the result matches &&. The test level takes
        // slot 0 only when main_script asks for it and Main_Script_LandeVel.prepareForMobileBuild
        // is false; otherwise slot 0 gets the regular first level.
        if ((main_script.useTestLevelAsAllLevelpacksFirstLevel == true) & !Main_Script_LandeVel.prepareForMobileBuild)
        {
            // AddComponent attaches a new level component to scriptHolder, and levelsArray keeps
            // the reference for this slot.
            levelsArray[levelIndex] = scriptHolder.AddComponent<Level_testlevel>();
            // Init gets the levelpackIndex field together with the slot number, so each level
            // knows its pack and its position.
            levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
            levelIndex++;
        }
        else
        {
            // The regular first level fills slot 0. Exactly one of the two branches runs, so slot
            // 0 is filled once either way.
            levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughStatic_skill13>();// 9_sunlevel1
            levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
            levelIndex++;
        }
        // Slots 1 to 6 are filled the same way in a fixed order. Moving a block changes which
        // level gets which index.
        levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill17>(); // 9_sunlevel2
        levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
        levelIndex++;

        levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughStaticWall_skill11>();// 9_sunlevel3
        levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
        levelIndex++;

        levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughXYMoving_skill13>();// 9_sunlevel4
        levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
        levelIndex++;

        levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill30>(); // 9_sunlevel5
        levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
        levelIndex++;

        levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughStatic_skill14>();// 9_sunlevel6
        levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
        levelIndex++;

        // This last block fills slot 6 and leaves levelIndex at 7. That matches numberOfLevels set
        // at the top of Init, so adding or removing a level means changing both, and levelsArray
        // needs room for seven entries.
        levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill11>(); // 9_sunlevel7
        levelsArray[levelIndex].Init(levelpackIndex, levelIndex);
        levelIndex++;
    }


}
