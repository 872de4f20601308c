/*
 * Sets up one levelpack by overriding Init, which runs once with the pack's index and fills
 * inherited fields in three phases. First it sets the level count, display names, purchase product
 * id and a font size, then hands over to base.Init. After that it assigns shaders and images taken
 * from main_script.stage and many theme colors parsed from HTML hex strings, several of them
 * copied from colors assigned earlier in the same method. Last, it adds seven level components to
 * scriptHolder in a fixed order and initializes each one with its slot index. Because later
 * assignments read earlier ones, reordering statements can change which value a field ends up
 * with.
 */
using UnityEngine;

/// <summary>
/// Has no fields or methods of its own beyond Init; every value it sets lands in members inherited
/// from Levelpack.
/// </summary>
public class Levelpack4 : Levelpack{

    /// <summary>
    /// Takes the pack's index only to pass it on to base.Init; the level setup further down reads
    /// the inherited levelpackIndex field instead of this parameter.
    /// </summary>
    public override void Init(int given_levelpackIndex)
    {

        // Must match the number of levels added at the end of this method: one for slot 0 plus six
        // more, giving seven slots, indices 0 to 6.
        numberOfLevels = 7;

        // The two leading spaces are part of the stored value, so this text differs from the three
        // variants below, which have none.
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay = "  INDIGO";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat = "INDIGO";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext = "INDIGO";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces = "INDIGO";
        // Mixed case here, lowercase in the next field; each screen reads its own field, so
        // changing one does not update the others.
        text_nameOfLevelpackForBuyLevelsScreen = "Indigo";
        text_nameOfLevelpackLowercase = "indigo";

        // Stores the product id by reading the static member on Iap_handler, so the pack is tied
        // to whatever value that member holds.
        nameOf_IapHandlers_productID = Iap_handler.productID_indigolevels;


        // Per the field name, zero would fall back to a standard size; 85 overrides it for the
        // play-next case only.
        fontSize_forLevelnameOnPodiumButton_casePlaynext_zeroMeansStandard = 85;

        // Runs after the count, names, product id and font size are set and before everything
        // below, so base.Init sees those values but none of the colors, images or levels assigned
        // later. Moving a line across this call changes what base.Init can read.
        base.Init(given_levelpackIndex);

        // The shader and the images below are read from main_script.stage, which this method only
        // reaches after base.Init has run.
        whiteBallShader = main_script.stage.shaders.indigo_skySkin_whiteBalls;
        blurredSkyBackground_image = main_script.stage.images.blurredSky_indigo_night;
        // Per the field name, true selects the bottom half of the sky atlas texture.
        skyTexPos_onAtlas_trueMeansBottom_falseMeansTop = true;
        inGameSkyBackground_image = main_script.stage.images.nonBlurredSky_indigo_empty;

        // This entry and the next are two different elements of the same stage.images.indigo
        // array: entry 0 for the scroll clouds, entry 1 for the flying objects.
        scrollcloudAtlas_image = main_script.stage.images.indigo[0];

        flyingObjects_textureAtlas_image = main_script.stage.images.indigo[1];

        // The multiply by 1.0f makes each channel a float division. With integers, 13 / 255 would
        // be 0; here it gives about 0.051, and 71 / 255 about 0.278. Alpha is 1, fully opaque.
        podiumAndButtonColor = new Color(13 * 1.0f / 255, 26 * 1.0f / 255, 71 * 1.0f / 255, 1);
        // A fixed alpha of 0.59, so the podium circle over the sky mesh is partly see-through.
        alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze = 0.59f;

        // The six rank colors fill indices 0 to 5, with 0 meaning the leader. Later fields copy
        // entries 1 and 2 and index into this array by rank, so it must be filled before those
        // lines run.
        ColorUtility.TryParseHtmlString("#d7b883ff", out rankColors_0meansLeader_array[0]);
        ColorUtility.TryParseHtmlString("#bf9b5fff", out rankColors_0meansLeader_array[1]);
        ColorUtility.TryParseHtmlString("#a37e3fff", out rankColors_0meansLeader_array[2]);
        ColorUtility.TryParseHtmlString("#856124ff", out rankColors_0meansLeader_array[3]);
        ColorUtility.TryParseHtmlString("#5f400bff", out rankColors_0meansLeader_array[4]);
        ColorUtility.TryParseHtmlString("#3f2800ff", out rankColors_0meansLeader_array[5]);




        // The same hex value is used for this tint and for the credits logo tint on the next line,
        // but the two are separate fields and can be changed independently.
        ColorUtility.TryParseHtmlString("#b2b5e1ff", out tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts);
        ColorUtility.TryParseHtmlString("#b2b5e1ff", out tintcolor_forSymphonyGamesLogo_inCredits);
        ColorUtility.TryParseHtmlString("#fff6fcff", out tintcolor_forCalmeroGamesLogo_inCredits);




        // Parsed once here and then copied to the buy-birds explanation text on the next line, so
        // that text follows this color.
        ColorUtility.TryParseHtmlString("#867cacff", out levelFinishedTextColor_slightlyDarkerThanButtonColor);
        buyBirdsScreenExplanationText_color = levelFinishedTextColor_slightlyDarkerThanButtonColor;
        // Parsed before the flag-symbol color further down, which copies it.
        ColorUtility.TryParseHtmlString("#d2b7e2ff", out finishLineColor);
        ColorUtility.TryParseHtmlString("#6f81a3ff", out fotoFrameRingColor_inLeveloverview);


        // The green and red arrow colors are set independently of the rank palette.
        ColorUtility.TryParseHtmlString("#256814ff", out green_tendencyArrow_color);
        ColorUtility.TryParseHtmlString("#971616ff", out red_tendencyArrow_color);

        // The trailing ff in each string is the alpha byte, so the background darkening tint is
        // fully opaque.
        ColorUtility.TryParseHtmlString("#e8e8e8ff", out backgroundDarkeningTintcolor_inDetailResultScreen);
        // Takes rank color 1 after the rank array was filled above. Because Color is a struct,
        // this is a copy, so later changes to the array do not reach this field.
        buttonsSecondaryColor_inDetailResultScreen = rankColors_0meansLeader_array[1];

        // Parsed here and then reused for the free test flight text on the next line.
        ColorUtility.TryParseHtmlString("#7d6380ff", out scoreDisplay_duringInGame_atTopsideUI_color);
        freeTestFlight_inGameText_color = scoreDisplay_duringInGame_atTopsideUI_color;

        // The interrupt text uses the podium and button color, while the interrupt buttons take
        // rank color 2.
        gameInteruptText_color = podiumAndButtonColor;
        gameInteruptingButtons_secondaryColor = rankColors_0meansLeader_array[2];


        // Maps the player's current rank to an index into rankColors_0meansLeader_array. Ranks 0,
        // 1 and 2 map to themselves, and ranks 3 to 5 all reuse index 2. For example, rank 4 gets
        // index 2, so it uses the color parsed from "#a37e3fff".
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[0] = 0;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[1] = 1;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[2] = 2;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[3] = 2;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[4] = 2;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[5] = 2;




        // This color is not derived from the rank palette.
        ColorUtility.TryParseHtmlString("#b08d52ff", out secondaryColor_forLevelOverviewsTopsideUIButtons);

        // Copies the detail-screen button color, which itself came from rank color 1, so it must
        // stay after the line that sets buttonsSecondaryColor_inDetailResultScreen.
        detailResultTable_scoreTypeSymbols_color = buttonsSecondaryColor_inDetailResultScreen;
        // These detail-table colors carry partial alpha in their last byte. For example, 77 hex is
        // 119, giving about 0.47, and 40 hex is 64, giving about 0.25, so the lines and highlights
        // let the background show through.
        ColorUtility.TryParseHtmlString("#9a75b577", out detailResultTable_upperTextLineDividingLine_color);
        ColorUtility.TryParseHtmlString("#a07dbb40", out detailResultTable_otherTextLineDividingLines_color);
        ColorUtility.TryParseHtmlString("#b08eca1b", out detailResultTable_highlightersForDetailScores_color);
        ColorUtility.TryParseHtmlString("#b08ecab3", out detailResultTable_detailScoreNumbers_color);
        ColorUtility.TryParseHtmlString("#997eae6b", out detailResultTable_buttonBackground_color);

        // A single opaque color for the new-personal-best background.
        ColorUtility.TryParseHtmlString("#51287bff", out newPersonalBestBackground_color);

        // Parsed here before the two explanation-text fields further down copy it.
        ColorUtility.TryParseHtmlString("#e4c48eff", out explanationText_inEarnCoinsScreen_color);


        // Follows the interrupting buttons' secondary color, which is rank color 2 from above.
        blinkButtonForGameOverScreen_color = gameInteruptingButtons_secondaryColor;
        // The buy-levels and level-overview blink colors are parsed directly. The level-overview
        // one is copied later for the course share text.
        ColorUtility.TryParseHtmlString("#99aae1ff", out blinkButtonForBuyLevelsScreen_color);
        ColorUtility.TryParseHtmlString("#293574FF", out blinkButtonForLevelOverviewScreen_color);

        // An opaque color for the edge warning lines.
        ColorUtility.TryParseHtmlString("#541616ff", out upperAndLowerScreenEdgeWarningLines_color);

        // Copies finishLineColor, which was parsed earlier in this method.
        zoomedFlagSymbolFromFinishLineCrossing_color = finishLineColor;


        // Reuses the podium and button color for the exploding podiums.
        explodingPodiumsInBuyLevelsScreenAnim_color = podiumAndButtonColor;

        // The scrolling name, score and flag texts use the shared white-dipping tint without
        // change.
        additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        // Unity's Color * Color multiplies channel by channel, alpha included. With this tint's
        // channels such as 0xb2/255 ≈ 0.70, a coin channel of 1.0 drops to about 0.70. The tint's
        // alpha is 1, so the coin tint's alpha carries through unchanged.
        additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

        // Same two colors as the level-finished overlay texts above, computed the same way for the
        // opponent podium texts.
        textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsForOpponents_forCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;



        // A per-rank text color for podiums drawn over a rank column background, index 0 meaning
        // the leader. Ranks 3 to 5 share one value, as in the rank-to-index mapping above.
        ColorUtility.TryParseHtmlString("#2f426eff", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[0]);
        ColorUtility.TryParseHtmlString("#F2EAFFFF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1]);
        ColorUtility.TryParseHtmlString("#e2d7f3ff", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[2]);
        ColorUtility.TryParseHtmlString("#d3c6e6ff", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[3]);
        ColorUtility.TryParseHtmlString("#d3c6e6ff", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[4]);
        ColorUtility.TryParseHtmlString("#d3c6e6ff", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[5]);

        // A per-rank coin-count color with the same indexing. Entries 3 to 5 are again identical,
        // while the entries for ranks 0 to 2 each differ.
        ColorUtility.TryParseHtmlString("#7b6e09ff", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[0]);
        ColorUtility.TryParseHtmlString("#776d1aff", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1]);
        ColorUtility.TryParseHtmlString("#c6b633ff", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[2]);
        ColorUtility.TryParseHtmlString("#a19325ff", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[3]);
        ColorUtility.TryParseHtmlString("#a19325ff", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[4]);
        ColorUtility.TryParseHtmlString("#a19325ff", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[5]);



        // The sun sparks get their own color, separate from the per-skin sunlight set below.
        ColorUtility.TryParseHtmlString("#d2b4dbff", out birdSparksInSun_color);

        // The CC alpha byte is 204/255 ≈ 0.8, so both point dots are partly transparent.
        ColorUtility.TryParseHtmlString("#7E88A6CC", out plusPointDot_duringIngame_color);
        ColorUtility.TryParseHtmlString("#B07272CC", out minusPointDot_duringIngame_color);


        // Color is a struct, so this assignment copies the value. Setting .a on the next line
        // changes only this copy, and podiumAndButtonColor keeps its alpha of 1.
        buyBirdsScreen_brightRoundBackgroundButton_color = podiumAndButtonColor;
        // 56 * 1.0f / 255 ≈ 0.22, using float division for the same reason as the podium color
        // above.
        buyBirdsScreen_brightRoundBackgroundButton_color.a = 56 * 1.0f / 255;
        // The dark variant keeps the copied alpha of 1, so the two round backgrounds differ only
        // in alpha.
        buyBirdsScreen_darkRoundBackgroundButton_color = podiumAndButtonColor;

        ColorUtility.TryParseHtmlString("#cebad2ff", out coloredBird_inTopsideUIOfLevelOverview_tintcolor);

        // The alpha byte here is 00, so this tint has alpha 0, unlike the other three white-ball
        // tints.
        ColorUtility.TryParseHtmlString("#d8bbf500", out whiteBall_brightAreas_tintcolor);
        ColorUtility.TryParseHtmlString("#152359ff", out whiteBall_darkAreas_tintcolor);
        ColorUtility.TryParseHtmlString("#592e38ff", out whiteBallCoating_brightAreas_tintcolor);
        ColorUtility.TryParseHtmlString("#fbff5171", out whiteBallCoating_darkAreas_tintcolor);





        // The alpha-fade half extent, 0.056250002, is exactly twice the size-fade maximum below,
        // 0.028125001.
        halfSizeExtent_ofAlphaFadeSpark_inEndlessFlowMode = 0.056250002f;
        maxHalfSizeExtent_ofSizeFadeSpark_inEndlessFlowMode = 0.028125001f;


        // The ball alpha runs from 0.90 at the position marked for the maximum scale factor down
        // to 0.40 at the one marked for the minimum.
        alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor = 0.90f;
        alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor = 0.40f;


        // Copies the earn-coins explanation color, so that line must run before this one.
        disableAdsScreenExplanationText_color = explanationText_inEarnCoinsScreen_color;

        // Both share-studio text colors copy podiumAndButtonColor, while the course one below
        // copies the level-overview blink color.
        inGameShareStudio_text_color = podiumAndButtonColor;
        podiumShareStudio_text_color = podiumAndButtonColor;
        courseShareStudio_text_color = blinkButtonForLevelOverviewScreen_color;
        explanationText_atTopEdge_inEarnCoinsForRanksScreen_color = explanationText_inEarnCoinsScreen_color;



        
        #region _BIRDCOLORS

        // Each skin entry gets six colors and a sun intensity. Indices are written out of numeric
        // order, but together the blocks below cover every index from 0 to 23 exactly once.
        ColorUtility.TryParseHtmlString("#47315AFF", out birdSkinColors_array[0].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[0].sunlight);
        birdSkinColors_array[0].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#724BB4FF", out birdSkinColors_array[0].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#9E7A6DFF", out birdSkinColors_array[0].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#AC644CFF", out birdSkinColors_array[0].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#815449FF", out birdSkinColors_array[0].cloudTrail_smallLineAssist);



        // Like the other blocks, this one sets sunlight to "#BD97FFFF" and sun_intensity to 2.38,
        // so skins differ only in the tint, blink and cloud trail colors.
        ColorUtility.TryParseHtmlString("#4E4754FF", out birdSkinColors_array[1].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[1].sunlight);
        birdSkinColors_array[1].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#9C8DA8FF", out birdSkinColors_array[1].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#53466DFF", out birdSkinColors_array[1].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#722639FF", out birdSkinColors_array[1].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#907066FF", out birdSkinColors_array[1].cloudTrail_smallLineAssist);






        // Indices skip here; for example, 2 is set near the end of the region and 4 a few blocks
        // further down.
        ColorUtility.TryParseHtmlString("#615767FF", out birdSkinColors_array[3].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[3].sunlight);
        birdSkinColors_array[3].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#B794D9FF", out birdSkinColors_array[3].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#A38897FF", out birdSkinColors_array[3].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#404D44FF", out birdSkinColors_array[3].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#1A3E39FF", out birdSkinColors_array[3].cloudTrail_smallLineAssist);

        
        ColorUtility.TryParseHtmlString("#544563FF", out birdSkinColors_array[9].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[9].sunlight);
        birdSkinColors_array[9].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#C979FFFF", out birdSkinColors_array[9].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#7279C1FF", out birdSkinColors_array[9].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#B4939DFF", out birdSkinColors_array[9].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#BC91A6FF", out birdSkinColors_array[9].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#525785FF", out birdSkinColors_array[13].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[13].sunlight);
        birdSkinColors_array[13].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#707DFFFF", out birdSkinColors_array[13].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#B99EC1DC", out birdSkinColors_array[13].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#AE769AFF", out birdSkinColors_array[13].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#AB83B4FF", out birdSkinColors_array[13].cloudTrail_smallLineAssist);


        ColorUtility.TryParseHtmlString("#6C568BFF", out birdSkinColors_array[4].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[4].sunlight);
        birdSkinColors_array[4].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#986BDAFF", out birdSkinColors_array[4].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#C7967FBA", out birdSkinColors_array[4].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#617BBAFF", out birdSkinColors_array[4].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#808573FF", out birdSkinColors_array[4].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#6961ABFF", out birdSkinColors_array[10].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[10].sunlight);
        birdSkinColors_array[10].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#9283FFFF", out birdSkinColors_array[10].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#9C8771FF", out birdSkinColors_array[10].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#8277A5FF", out birdSkinColors_array[10].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#4F4F7AFF", out birdSkinColors_array[10].cloudTrail_smallLineAssist);
        
        // Index 20 is the only entry with sunlight "#CED1FFFF" instead of "#BD97FFFF". Its sun
        // intensity is still 2.38.
        ColorUtility.TryParseHtmlString("#6971C7FF", out birdSkinColors_array[20].playerBird_tint);
        ColorUtility.TryParseHtmlString("#CED1FFFF", out birdSkinColors_array[20].sunlight);
        birdSkinColors_array[20].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#96A4FFFF", out birdSkinColors_array[20].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#8782B0FF", out birdSkinColors_array[20].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#A97F65FF", out birdSkinColors_array[20].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#805661FF", out birdSkinColors_array[20].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#626387FF", out birdSkinColors_array[5].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[5].sunlight);
        birdSkinColors_array[5].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#9596F2FF", out birdSkinColors_array[5].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#A28BC1FF", out birdSkinColors_array[5].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#E7AAC7FF", out birdSkinColors_array[5].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#926376FF", out birdSkinColors_array[5].cloudTrail_smallLineAssist);


        ColorUtility.TryParseHtmlString("#534D92FF", out birdSkinColors_array[17].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[17].sunlight);
        birdSkinColors_array[17].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#986BE3FF", out birdSkinColors_array[17].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#9E7578F3", out birdSkinColors_array[17].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#69706EFF", out birdSkinColors_array[17].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#905B75FF", out birdSkinColors_array[17].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#4B4E69FF", out birdSkinColors_array[18].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[18].sunlight);
        birdSkinColors_array[18].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#6A74DAFF", out birdSkinColors_array[18].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#A288A5FF", out birdSkinColors_array[18].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#654065FF", out birdSkinColors_array[18].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#B9A4BCFF", out birdSkinColors_array[18].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#4D4670FF", out birdSkinColors_array[11].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[11].sunlight);
        birdSkinColors_array[11].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#695ABAFF", out birdSkinColors_array[11].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#A18AA9E3", out birdSkinColors_array[11].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#626B65FF", out birdSkinColors_array[11].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#947964FF", out birdSkinColors_array[11].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#4A4E92FF", out birdSkinColors_array[12].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[12].sunlight);
        birdSkinColors_array[12].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#636AFDFF", out birdSkinColors_array[12].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#947070FF", out birdSkinColors_array[12].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#AE8768FF", out birdSkinColors_array[12].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#8E493DFF", out birdSkinColors_array[12].cloudTrail_smallLineAssist);


        ColorUtility.TryParseHtmlString("#494B60FF", out birdSkinColors_array[15].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[15].sunlight);
        birdSkinColors_array[15].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#7D81A5FF", out birdSkinColors_array[15].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#544E7CCE", out birdSkinColors_array[15].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#BAB1DDFF", out birdSkinColors_array[15].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#24203CCE", out birdSkinColors_array[15].cloudTrail_smallLineAssist);


        ColorUtility.TryParseHtmlString("#494F76FF", out birdSkinColors_array[22].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[22].sunlight);
        birdSkinColors_array[22].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#5967C1FF", out birdSkinColors_array[22].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#B28DA8DE", out birdSkinColors_array[22].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#5D6FC3FF", out birdSkinColors_array[22].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#653A3AFF", out birdSkinColors_array[22].cloudTrail_smallLineAssist);
        

        ColorUtility.TryParseHtmlString("#633651FF", out birdSkinColors_array[6].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[6].sunlight);
        birdSkinColors_array[6].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#AE6190FF", out birdSkinColors_array[6].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#52467AC7", out birdSkinColors_array[6].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#9E8787FF", out birdSkinColors_array[6].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#335247FF", out birdSkinColors_array[6].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#423958FF", out birdSkinColors_array[21].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[21].sunlight);
        birdSkinColors_array[21].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#6A579AFF", out birdSkinColors_array[21].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#745864FF", out birdSkinColors_array[21].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#32498EFF", out birdSkinColors_array[21].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#B684A0FF", out birdSkinColors_array[21].cloudTrail_smallLineAssist);


        ColorUtility.TryParseHtmlString("#4A538DFF", out birdSkinColors_array[16].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[16].sunlight);
        birdSkinColors_array[16].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#5A6CDFFF", out birdSkinColors_array[16].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#76586BB1", out birdSkinColors_array[16].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#7E3D66FF", out birdSkinColors_array[16].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#9D7FBDFF", out birdSkinColors_array[16].cloudTrail_smallLineAssist);


        ColorUtility.TryParseHtmlString("#44556BFF", out birdSkinColors_array[7].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[7].sunlight);
        birdSkinColors_array[7].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#6C90C3FF", out birdSkinColors_array[7].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#716D90DE", out birdSkinColors_array[7].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#6F4455FF", out birdSkinColors_array[7].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#2C2562FF", out birdSkinColors_array[7].cloudTrail_smallLineAssist);


        ColorUtility.TryParseHtmlString("#553C60FF", out birdSkinColors_array[19].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[19].sunlight);
        birdSkinColors_array[19].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#8B5D9FFF", out birdSkinColors_array[19].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#45699AC9", out birdSkinColors_array[19].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#C58F8FFF", out birdSkinColors_array[19].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#523740FF", out birdSkinColors_array[19].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#4C3E7AFF", out birdSkinColors_array[14].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[14].sunlight);
        birdSkinColors_array[14].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#7158C1FF", out birdSkinColors_array[14].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#7C7453F1", out birdSkinColors_array[14].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#8461A5FF", out birdSkinColors_array[14].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#9C5C67FF", out birdSkinColors_array[14].cloudTrail_smallLineAssist);


        ColorUtility.TryParseHtmlString("#583F7EFF", out birdSkinColors_array[8].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[8].sunlight);
        birdSkinColors_array[8].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#845CBDFF", out birdSkinColors_array[8].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#929292FF", out birdSkinColors_array[8].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#90482EE7", out birdSkinColors_array[8].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#3E4938FF", out birdSkinColors_array[8].cloudTrail_smallLineAssist);


        ColorUtility.TryParseHtmlString("#454E85FF", out birdSkinColors_array[23].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[23].sunlight);
        birdSkinColors_array[23].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#586BE3FF", out birdSkinColors_array[23].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#A097B2FF", out birdSkinColors_array[23].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#622833FF", out birdSkinColors_array[23].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#745035FF", out birdSkinColors_array[23].cloudTrail_smallLineAssist);
        


        // Index 2 is written last, completing the set of indices 0 to 23.
        ColorUtility.TryParseHtmlString("#48456BFF", out birdSkinColors_array[2].playerBird_tint);
        ColorUtility.TryParseHtmlString("#BD97FFFF", out birdSkinColors_array[2].sunlight);
        birdSkinColors_array[2].sun_intensity = 2.38f;
        ColorUtility.TryParseHtmlString("#6C66BDFF", out birdSkinColors_array[2].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#5A4144AC", out birdSkinColors_array[2].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#602D4BFF", out birdSkinColors_array[2].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#927690FF", out birdSkinColors_array[2].cloudTrail_smallLineAssist);

        #endregion _BIRDCOLORS





        // The pack's price in coins, set here rather than in the level components below.
        coinCost_forThisLevelpack = 25;



        // Holds the next free slot in levelsArray. Each block below writes that slot, passes the
        // same number to Init and then increments it, so after all seven blocks it reads 7.
        int levelIterator = 0;
        // Chooses what goes into slot 0. The test level is used only when the test-level flag on
        // main_script is true and the static prepareForMobileBuild is false. The single &
        // evaluates both sides, which gives the same result as && because both operands are plain
        // bool reads.
        if(main_script.useTestLevelAsAllLevelpacksFirstLevel & !Main_Script_LandeVel.prepareForMobileBuild)
        {
            // AddComponent attaches a new instance to scriptHolder. Init then receives the pack's
            // index and this slot number, 0 here.
            levelsArray[levelIterator] = scriptHolder.AddComponent<Level_testlevel>();
            levelsArray[levelIterator].Init(levelpackIndex, levelIterator);
                levelIterator++;
        }
        else
        {
            // The slot 0 level used in every other case, so the pack has seven levels either way.
            levelsArray[levelIterator] = scriptHolder.AddComponent<Level_shootThroughStatic_skill7>();
            levelsArray[levelIterator].Init(levelpackIndex, levelIterator);
                levelIterator++;
        }




        // Slot 1. From here on the order of these blocks sets both each level's position in
        // levelsArray and the index passed to its Init.
        levelsArray[levelIterator] = scriptHolder.AddComponent<Level_movingLines_skill22>();
        levelsArray[levelIterator].Init(levelpackIndex, levelIterator);
        levelIterator++;


        // Slot 2.
        levelsArray[levelIterator] = scriptHolder.AddComponent<Level_shootThroughXYMoving_skill7>();
        levelsArray[levelIterator].Init(levelpackIndex, levelIterator);
        levelIterator++;

        // Slot 3.
        levelsArray[levelIterator] = scriptHolder.AddComponent<Level_movingLines_skill32>();
        levelsArray[levelIterator].Init(levelpackIndex, levelIterator);
        levelIterator++;

        // Slot 4.
        levelsArray[levelIterator] = scriptHolder.AddComponent<Level_movingLines_skill14>();
        levelsArray[levelIterator].Init(levelpackIndex, levelIterator);
        levelIterator++;


        // Slot 5.
        levelsArray[levelIterator] = scriptHolder.AddComponent<Level_shootThroughStaticWall_skill9>();
        levelsArray[levelIterator].Init(levelpackIndex, levelIterator);
        levelIterator++;

        // Slot 6, the last one. levelIterator ends at 7, which equals numberOfLevels.
        levelsArray[levelIterator] = scriptHolder.AddComponent<Level_shootThroughStatic_skill8>();
        levelsArray[levelIterator].Init(levelpackIndex, levelIterator);
        levelIterator++;
    }


}
