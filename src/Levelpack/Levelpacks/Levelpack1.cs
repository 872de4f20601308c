/*
 * Sets up the orange level pack. It fills in the level count, the display names, the store product
 * ID and two podium font sizes, and then calls base.Init. After that it writes sky images, a
 * shader, many UI colors, per-rank color tables and 24 bird-skin palettes into fields and arrays
 * inherited from Levelpack, and sets the coin cost. Many colors are copied from ones assigned
 * earlier, so the order of the assignments matters. Last, it adds seven level components to
 * scriptHolder and initialises each with the pack index and its slot.
 */
using UnityEngine;


/// <summary>
/// Subclass of Levelpack with one member, the Init override. All of the pack's data lives in
/// inherited fields that Init assigns.
/// </summary>
public class Levelpack1 : Levelpack
{
    /// <summary>
    /// given_levelpackIndex is used only in the base.Init call. The level setup at the end reads
    /// the inherited levelpackIndex field instead.
    /// </summary>
    public override void Init(int given_levelpackIndex)
    {
        // Seven levels are added at the end of Init, in slots 0 to 6. Keep this count equal to the
        // number of levels added there.
        numberOfLevels = 7;




        // Only the Play variant starts with a blank space. The other three podium strings are the
        // bare word, and the buy-screen and lowercase names differ from them only in letter case.
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay = " ORANGE";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat = "ORANGE";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext = "ORANGE";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces = "ORANGE";
        text_nameOfLevelpackForBuyLevelsScreen = "Orange";
        text_nameOfLevelpackLowercase = "orange";
        // The product ID is read from a static on Iap_handler, so this pack is linked to that
        // specific purchasable product.
        nameOf_IapHandlers_productID = Iap_handler.productID_orangelevels;

        // Both font sizes are set before base.Init, together with the names above, so they are
        // already in place when the base method runs.
        fontSize_forLevelnameOnPodiumButton_caseReplay_zeroMeansStandard = 95;
        fontSize_forLevelnameOnPodiumButton_casePlaynext_zeroMeansStandard = 81;

        // The fields above are written before this call, and everything below is written after it.
        // A field moved across this line may be read or overwritten by base.Init at a different
        // time than it is now.
        base.Init(given_levelpackIndex);


        //after base call:
        whiteBallShader = main_script.stage.shaders.orange_skySkin_whiteBalls;
        // A bool that chooses between the bottom and the top of the sky atlas. Here it is true,
        // which means the bottom.
        skyTexPos_onAtlas_trueMeansBottom_falseMeansTop = true;
        blurredSkyBackground_image = main_script.stage.images.blurredSky_orange_yellow;
        inGameSkyBackground_image = main_script.stage.images.nonBlurredSky_orange_yellow;
        // Both atlases come from the same images.orange collection: element 0 feeds the scrolling
        // clouds and element 1 the flying objects.
        scrollcloudAtlas_image = main_script.stage.images.orange[0];
        flyingObjects_textureAtlas_image = main_script.stage.images.orange[1];

        // An alpha of 0.59 means the podium circle covers the sky mesh at about 59 percent
        // opacity.
        alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze = 0.59f;




        //after base call as we reference non-Init set variables of the
        //GFXStylingInformation MonoBehaviour:
        podiumAndButtonColor = new Color(231f / 255f, 128f / 255f, 0 / 255f, 1);
        
        // Unity Color channels run from 0 to 1, so each 0–255 value is divided by 255f. For
        // example, 253f / 255f ≈ 0.992. Keep a float operand in every such division, because 253 /
        // 255 in pure integers is 0. The table has six entries, with index 0 for the leader and
        // index 5 for the last rank.
        rankColors_0meansLeader_array[0] = new Color(253f / 255f, 255f / 255f, 137f / 255f, 1);
        rankColors_0meansLeader_array[1] = new Color(230f / 255f, 233f / 255f, 79f / 255f, 1);
        rankColors_0meansLeader_array[2] = new Color(234f / 255f, 188f / 255f, 36f / 255f, 1);
        rankColors_0meansLeader_array[3] = new Color(234f / 255f, 82f / 255f, 14f / 255f, 1);
        rankColors_0meansLeader_array[4] = new Color(169f / 255f, 93f / 255f, 11f / 255f, 1);
        rankColors_0meansLeader_array[5] = new Color(101f / 255f, 40f / 255f, 1f / 255f, 1);


        // This tint is copied into the opponent podium text colors and into rank slots 3 to 5
        // further down, so it must be assigned before those lines.
        tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts = new Color(234f / 255f, 205f / 255f, 153f / 255f, 1);

        // TryParseHtmlString reads #RRGGBBAA, where each pair is one hex byte scaled to the 0–1
        // range. FF therefore gives an alpha of 1. The bool it returns is not checked here.
        ColorUtility.TryParseHtmlString("#EAB961FF", out tintcolor_forSymphonyGamesLogo_inCredits);
        ColorUtility.TryParseHtmlString("#ECAA36FF", out tintcolor_forCalmeroGamesLogo_inCredits);

        // Writing 41 / 255 with an int numerator is still float division, because the divisor is
        // 255f. It gives about 0.161.
        levelFinishedTextColor_slightlyDarkerThanButtonColor = new Color(146f / 255f, 41 / 255f, 11 / 255f, 1);
        ColorUtility.TryParseHtmlString("#7D2208FF", out buyBirdsScreenExplanationText_color);
        finishLineColor = new Color(148f / 255f, 61 / 255f, 28 / 255f, 1);
        fotoFrameRingColor_inLeveloverview = new Color(120f / 255f, (91) / 255f, (38) / 255f, 1);

        //looking at red and green tendency arrows in the detail result screen
        //they do seem a bit off from the rank colors, but I have tested it and liked this better.
        green_tendencyArrow_color = new Color(53f / 255f, 111f / 255f, 34f / 255f, 1);
        // Both arrow colors are fixed values rather than entries taken from the rank color table.
        red_tendencyArrow_color = new Color(163f / 255f, 25f / 255f, 25 / 255f, 1);
        backgroundDarkeningTintcolor_inDetailResultScreen = new Color(144f / 255f, 144f / 255f, 144 / 255f, 1);
        // UnityEngine.Color is a struct, so this takes a copy of rank color 2. Changing
        // rankColors_0meansLeader_array[2] later does not update this field.
        buttonsSecondaryColor_inDetailResultScreen = rankColors_0meansLeader_array[2];
        ColorUtility.TryParseHtmlString("#7C2500FF", out scoreDisplay_duringInGame_atTopsideUI_color);
        // This copies the score color parsed just above, so it has to stay after the
        // TryParseHtmlString call that fills it.
        freeTestFlight_inGameText_color = scoreDisplay_duringInGame_atTopsideUI_color;
        // This reuses the podium and button color set earlier in Init, so the interrupt text
        // matches the buttons.
        gameInteruptText_color = podiumAndButtonColor;
        // This copies rank color 1 by value at this point in Init.
        gameInteruptingButtons_secondaryColor = rankColors_0meansLeader_array[1];

        // The table maps the player's current rank to an index into the rank color table. Ranks 1,
        // 2 and 3 all use color 1, while ranks 0, 4 and 5 use their own color. Each value must
        // stay between 0 and 5 to index that six-entry table.
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[0] = 0;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[1] = 1;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[2] = 1;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[3] = 1;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[4] = 4;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[5] = 5;


        // The alpha byte is FF, so this secondary color is fully opaque.
        ColorUtility.TryParseHtmlString("#FFDF88FF", out secondaryColor_forLevelOverviewsTopsideUIButtons);



        // This copies buttonsSecondaryColor_inDetailResultScreen, so it must come after that field
        // is set from rank color 2. Through that chain it ends up as rank color 2.
        detailResultTable_scoreTypeSymbols_color = buttonsSecondaryColor_inDetailResultScreen;
        // These divider, highlighter and number colors are black with only the alpha varying. The
        // decimals are byte fractions: 0.2862… is 73/255, 0.1215… is 31/255, 0.0666… is 17/255 and
        // 0.7960… is 203/255.
        detailResultTable_upperTextLineDividingLine_color = new Color(0, 0, 0, 0.28627450980392156862745098039216f);
        detailResultTable_otherTextLineDividingLines_color = new Color(0, 0, 0, 0.12156862745098039215686274509804f);
        detailResultTable_highlightersForDetailScores_color = new Color(0, 0, 0, 0.066666666666666666666666666666667f);
        detailResultTable_detailScoreNumbers_color = new Color(0, 0, 0, 0.7960784313725490196078431372549f);
        // The alpha byte here is 0x33, which is 51. That gives 51/255 = 0.2, a black background at
        // 20 percent opacity.
        ColorUtility.TryParseHtmlString("#00000033", out detailResultTable_buttonBackground_color);
        newPersonalBestBackground_color = new Color(156f / 255f, 61f / 255f, 0f / 255f, 1);
        explanationText_inEarnCoinsScreen_color = new Color(233f / 255f, 231 / 255f, 68 / 255f, 1);


        // The two blink colors are near-yellows with full alpha. The level overview blink color is
        // parsed from hex below.
        blinkButtonForGameOverScreen_color = new Color(255 / 255f, 228f / 255f, (90) / 255f, 1);
        blinkButtonForBuyLevelsScreen_color = new Color(251f / 255f, 240f / 255f, (100) / 255f, 1);
        ColorUtility.TryParseHtmlString("#C84400FF", out blinkButtonForLevelOverviewScreen_color);

        // This is pure yellow, written directly in the 0–1 range, so no division by 255 is needed.
        upperAndLowerScreenEdgeWarningLines_color = new Color(1, 1, 0, 1);

        ColorUtility.TryParseHtmlString("#FFD577FF", out zoomedFlagSymbolFromFinishLineCrossing_color);




        // Written as 255 / 255f, 160 / 255f and 41 / 255f, these give roughly 1, 0.627 and 0.161.
        explodingPodiumsInBuyLevelsScreenAnim_color = new Color(255 / 255f, (160) / 255f, (41) / 255f, 1);

        // The overlay texts use plain white for names, scores and flags, and full yellow (1, 1, 0)
        // for the coin count.
        additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color = Color.white;
        additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color = new Color(1, 1, 0, 1);




        // The opponent texts take the ambient tint so that they match the photos and symbols that
        // use the same tint.
        textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        // Multiplying two Unity Colors multiplies them channel by channel, alpha included. The
        // coin yellow is therefore darkened toward the ambient tint rather than replaced by it.
        textsOnPodiumsForOpponents_forCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

        // There is one entry per rank, with 0 as the leader. Ranks 0 to 2 get their own colors,
        // and ranks 3 to 5 fall back to the shared ambient tint.
        textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[0] = new Color(199f / 255f, 127f / 255f, 0f / 255f, 1);
        textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1] = new Color(191f / 255f, 137f / 255f, 39f / 255f, 1);
        textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[2] = new Color(255f / 255f, 250f / 255f, 178 / 255f, 1);
        textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[3] = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[4] = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[5] = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

        // This follows the same layout as the table above. Ranks 0 to 2 get explicit yellows, and
        // ranks 3 to 5 use the coin tint multiplied by the ambient tint, which is the same product
        // used for the opponent coin text.
        textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[0] = new Color(167f / 255f, 167f / 255f, 0f / 255f, 1); ;
        textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1] = new Color(144f / 255f, 140f / 255f, 0f / 255f, 1); ;
        textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[2] = new Color(255f / 255f, 250f / 255f, 0f / 255f, 1);
        textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[3] = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[4] = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[5] = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;




        birdSparksInSun_color = new Color(255 / 255f, (255) / 255f, (167) / 255f, 1);
        // The plus and minus dot colors are dark and fully opaque: 0, 57 and 90 over 255 give
        // about 0, 0.224 and 0.353, and 94/255 is about 0.369.
        plusPointDot_duringIngame_color = new Color(0 / 255f, 57 / 255f, 90f / 255f, 1);
        minusPointDot_duringIngame_color = new Color(94 / 255f, 0f / 255f, (0) / 255f, 1);

        //from SelectWhatBirdToBuyScreen's buyBirdsScreen_brighterRoundBackgroundButton_image
        buyBirdsScreen_brightRoundBackgroundButton_color = podiumAndButtonColor;
        // Because Color is a struct, the line above made a copy, so changing its alpha to 82/255 ≈
        // 0.32 leaves podiumAndButtonColor itself opaque. The dark button color below takes
        // another copy and keeps alpha 1.
        buyBirdsScreen_brightRoundBackgroundButton_color.a = 82f / 255f;
        //"darker" refers to that it is meant for the smaller, darker, bird-choosing buttons
        buyBirdsScreen_darkRoundBackgroundButton_color = podiumAndButtonColor;



        // This tint is fixed and does not depend on which bird skin is selected.
        coloredBird_inTopsideUIOfLevelOverview_tintcolor = new Color(255f / 255f, 200f / 255f, (171) / 255f, 1);


        // These four colors tint the white balls. Only the dark coating areas are parsed with an
        // alpha below full, E4 = 228, which is about 0.894.
        ColorUtility.TryParseHtmlString("#A58020FF", out whiteBall_brightAreas_tintcolor);
        ColorUtility.TryParseHtmlString("#B34E00FF", out whiteBall_darkAreas_tintcolor);
        ColorUtility.TryParseHtmlString("#F5E83BFF", out whiteBallCoating_brightAreas_tintcolor);
        ColorUtility.TryParseHtmlString("#CC3F00E4", out whiteBallCoating_darkAreas_tintcolor);



        // 39 / 800 = 0.04875. The size-fade maximum divides by 800 * 2, which gives 0.024375,
        // exactly half the alpha-fade extent.
        halfSizeExtent_ofAlphaFadeSpark_inEndlessFlowMode = 39f / 800f;
        maxHalfSizeExtent_ofSizeFadeSpark_inEndlessFlowMode = 39f / (800f * 2);

        // Distant white balls are drawn at alpha 0.91 where the scale factor is largest and at
        // 0.53 where it is smallest.
        alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor = 0.91f;
        alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor = 0.53f;


        // These texts reuse colors assigned earlier in this method, so every source line must stay
        // above them.
        disableAdsScreenExplanationText_color = buyBirdsScreenExplanationText_color;
        inGameShareStudio_text_color = podiumAndButtonColor;
        podiumShareStudio_text_color = podiumAndButtonColor;
        courseShareStudio_text_color = rankColors_0meansLeader_array[2];
        explanationText_atTopEdge_inEarnCoinsForRanksScreen_color = explanationText_inEarnCoinsScreen_color;


        // This is only a second reference to the inherited array, not a copy. Every write through
        // birdSkinColors_array2 lands in birdSkinColors_array, because out arguments on array
        // element fields write into the element itself.
        BirdSkinColors[] birdSkinColors_array2 = birdSkinColors_array;

        // Each block below fills one skin's tint, sunlight, sun intensity, invincibility blink and
        // three cloud-trail colors. The blocks use indices 0 to 23, each exactly once and not in
        // numeric order, so the array needs at least 24 entries.
        ColorUtility.TryParseHtmlString("#AE4900FF", out birdSkinColors_array2[0].playerBird_tint);

        ColorUtility.TryParseHtmlString("#BCFF00FF", out birdSkinColors_array2[0].sunlight);
        // Across this pack, sun intensity ranges from 1.22 for skin 6 to 2.59 for skin 1.
        birdSkinColors_array2[0].sun_intensity = 1.35f;
        ColorUtility.TryParseHtmlString("#7B1F00FF", out birdSkinColors_array2[0].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#FFA100FF", out birdSkinColors_array2[0].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#D55312FF", out birdSkinColors_array2[0].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#CC4800FF", out birdSkinColors_array2[0].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#924E11FF", out birdSkinColors_array2[1].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFAC54FF", out birdSkinColors_array2[1].sunlight);
        birdSkinColors_array2[1].sun_intensity = 2.59f;
        ColorUtility.TryParseHtmlString("#FFA200FF", out birdSkinColors_array2[1].invincibilityBlink);
        // The last hex byte is alpha. D2 is 210, which is about 0.82, so this trail is partly
        // transparent while the other two trail colors stay opaque.
        ColorUtility.TryParseHtmlString("#763400D2", out birdSkinColors_array2[1].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#E6491BFF", out birdSkinColors_array2[1].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FF920EFF", out birdSkinColors_array2[1].cloudTrail_smallLineAssist);

        // Index 2 is skipped here on purpose and is filled in the last block. When adding a skin,
        // check the index rather than the position of the block.
        ColorUtility.TryParseHtmlString("#975F2BFF", out birdSkinColors_array2[3].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFDC9FFF", out birdSkinColors_array2[3].sunlight);
        birdSkinColors_array2[3].sun_intensity = 1.46f;
        ColorUtility.TryParseHtmlString("#FFB13FFF", out birdSkinColors_array2[3].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#FF8943CA", out birdSkinColors_array2[3].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#855101FF", out birdSkinColors_array2[3].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#9F5126FF", out birdSkinColors_array2[3].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#9B6123FF", out birdSkinColors_array2[9].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FF7800FF", out birdSkinColors_array2[9].sunlight);
        birdSkinColors_array2[9].sun_intensity = 1.74f;
        ColorUtility.TryParseHtmlString("#E18636FF", out birdSkinColors_array2[9].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#CE8130FF", out birdSkinColors_array2[9].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#FF9E38FF", out birdSkinColors_array2[9].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#F99D3EFF", out birdSkinColors_array2[9].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#8A5C2BFF", out birdSkinColors_array2[13].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFAE00FF", out birdSkinColors_array2[13].sunlight);
        birdSkinColors_array2[13].sun_intensity = 2.13f;
        ColorUtility.TryParseHtmlString("#E88012FF", out birdSkinColors_array2[13].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#FFAC38CC", out birdSkinColors_array2[13].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#C4511EFF", out birdSkinColors_array2[13].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#D06923FF", out birdSkinColors_array2[13].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#EC8400FF", out birdSkinColors_array2[4].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FF6300FF", out birdSkinColors_array2[4].sunlight);
        birdSkinColors_array2[4].sun_intensity = 1.23f;
        ColorUtility.TryParseHtmlString("#6C4109FF", out birdSkinColors_array2[4].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#FFA52ECC", out birdSkinColors_array2[4].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#7D6848FF", out birdSkinColors_array2[4].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#DD4B34FF", out birdSkinColors_array2[4].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#FF7E00FF", out birdSkinColors_array2[10].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFE200FF", out birdSkinColors_array2[10].sunlight);
        birdSkinColors_array2[10].sun_intensity = 1.32f;
        ColorUtility.TryParseHtmlString("#B35D5DFF", out birdSkinColors_array2[10].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#F79700DE", out birdSkinColors_array2[10].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#882D01FF", out birdSkinColors_array2[10].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#A8471AFF", out birdSkinColors_array2[10].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#F59200FF", out birdSkinColors_array2[20].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFEA00FF", out birdSkinColors_array2[20].sunlight);
        birdSkinColors_array2[20].sun_intensity = 1.8f;
        ColorUtility.TryParseHtmlString("#9F6603FF", out birdSkinColors_array2[20].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#D97000FF", out birdSkinColors_array2[20].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#FFAE1FEA", out birdSkinColors_array2[20].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#BB4130FF", out birdSkinColors_array2[20].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#996630FF", out birdSkinColors_array2[5].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFCC00FF", out birdSkinColors_array2[5].sunlight);
        birdSkinColors_array2[5].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#CC8316FF", out birdSkinColors_array2[5].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#8C4529AD", out birdSkinColors_array2[5].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#E87C23FF", out birdSkinColors_array2[5].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#B04D4DFF", out birdSkinColors_array2[5].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#835A36FF", out birdSkinColors_array2[17].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFC154FF", out birdSkinColors_array2[17].sunlight);
        birdSkinColors_array2[17].sun_intensity = 1.48f;
        ColorUtility.TryParseHtmlString("#EA8F3FFF", out birdSkinColors_array2[17].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#CA7902C4", out birdSkinColors_array2[17].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#8C5922FF", out birdSkinColors_array2[17].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#C84B24FF", out birdSkinColors_array2[17].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#7B562FFF", out birdSkinColors_array2[18].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFE100FF", out birdSkinColors_array2[18].sunlight);
        birdSkinColors_array2[18].sun_intensity = 1.3f;
        ColorUtility.TryParseHtmlString("#B98349FF", out birdSkinColors_array2[18].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#CE8A3FB9", out birdSkinColors_array2[18].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#973A20FF", out birdSkinColors_array2[18].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFBE4AFF", out birdSkinColors_array2[18].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#8E5500FF", out birdSkinColors_array2[11].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFCD49FF", out birdSkinColors_array2[11].sunlight);
        birdSkinColors_array2[11].sun_intensity = 1.34f;
        ColorUtility.TryParseHtmlString("#633C02FF", out birdSkinColors_array2[11].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#FFB736FF", out birdSkinColors_array2[11].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#945F00FF", out birdSkinColors_array2[11].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#BF5807FF", out birdSkinColors_array2[11].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#A86400FF", out birdSkinColors_array2[12].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFE994FF", out birdSkinColors_array2[12].sunlight);
        birdSkinColors_array2[12].sun_intensity = 1.93f;
        ColorUtility.TryParseHtmlString("#834E00FF", out birdSkinColors_array2[12].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#C65D0BCD", out birdSkinColors_array2[12].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#E8A81DD9", out birdSkinColors_array2[12].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#C34729FF", out birdSkinColors_array2[12].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#906A31FF", out birdSkinColors_array2[15].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFAD6EFF", out birdSkinColors_array2[15].sunlight);
        birdSkinColors_array2[15].sun_intensity = 1.44f;
        ColorUtility.TryParseHtmlString("#5B3614FF", out birdSkinColors_array2[15].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#C16C01EC", out birdSkinColors_array2[15].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#E2A244D0", out birdSkinColors_array2[15].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#C1621AFF", out birdSkinColors_array2[15].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#876100FF", out birdSkinColors_array2[22].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FF8300FF", out birdSkinColors_array2[22].sunlight);
        birdSkinColors_array2[22].sun_intensity = 2.08f;
        ColorUtility.TryParseHtmlString("#503C08FF", out birdSkinColors_array2[22].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#C18801AE", out birdSkinColors_array2[22].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#76552CFF", out birdSkinColors_array2[22].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#DF6422FF", out birdSkinColors_array2[22].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#C14300FF", out birdSkinColors_array2[6].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFC55DFF", out birdSkinColors_array2[6].sunlight);
        birdSkinColors_array2[6].sun_intensity = 1.22f;
        ColorUtility.TryParseHtmlString("#723200FF", out birdSkinColors_array2[6].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#724216D0", out birdSkinColors_array2[6].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#E27D23CA", out birdSkinColors_array2[6].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#6A5309FF", out birdSkinColors_array2[6].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#C17504FF", out birdSkinColors_array2[21].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFC300FF", out birdSkinColors_array2[21].sunlight);
        birdSkinColors_array2[21].sun_intensity = 1.4f;
        ColorUtility.TryParseHtmlString("#6B440AFF", out birdSkinColors_array2[21].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#A55600BE", out birdSkinColors_array2[21].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#636757FF", out birdSkinColors_array2[21].cloudTrail_bandAssist);
        // Skin 21 is the only skin whose small-line trail color is partly transparent: A2 is 162,
        // which is about 0.64.
        ColorUtility.TryParseHtmlString("#BF972AA2", out birdSkinColors_array2[21].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#AE801BFF", out birdSkinColors_array2[16].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFC300FF", out birdSkinColors_array2[16].sunlight);
        birdSkinColors_array2[16].sun_intensity = 1.4f;
        ColorUtility.TryParseHtmlString("#7E5E1AFF", out birdSkinColors_array2[16].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#A35400CF", out birdSkinColors_array2[16].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#DB4D0FFF", out birdSkinColors_array2[16].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFD64FFF", out birdSkinColors_array2[16].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#9A5F05FF", out birdSkinColors_array2[7].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFBE6DFF", out birdSkinColors_array2[7].sunlight);
        birdSkinColors_array2[7].sun_intensity = 1.8f;
        ColorUtility.TryParseHtmlString("#DF8700FF", out birdSkinColors_array2[7].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#CA8A00DE", out birdSkinColors_array2[7].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#C93700FF", out birdSkinColors_array2[7].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#763B0DFF", out birdSkinColors_array2[7].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#B66600FF", out birdSkinColors_array2[19].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FF9900FF", out birdSkinColors_array2[19].sunlight);
        birdSkinColors_array2[19].sun_intensity = 1.4f;
        ColorUtility.TryParseHtmlString("#7A4400FF", out birdSkinColors_array2[19].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#C19C01E3", out birdSkinColors_array2[19].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#FFC531FF", out birdSkinColors_array2[19].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#94461DFF", out birdSkinColors_array2[19].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#AB7C00FF", out birdSkinColors_array2[14].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FF8400FF", out birdSkinColors_array2[14].sunlight);
        birdSkinColors_array2[14].sun_intensity = 1.9f;
        ColorUtility.TryParseHtmlString("#785803FF", out birdSkinColors_array2[14].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#CEAE21D6", out birdSkinColors_array2[14].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#B8524CFF", out birdSkinColors_array2[14].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#F45F00FF", out birdSkinColors_array2[14].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#AC6800FF", out birdSkinColors_array2[8].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFEE02FF", out birdSkinColors_array2[8].sunlight);
        birdSkinColors_array2[8].sun_intensity = 1.4f;
        ColorUtility.TryParseHtmlString("#EE8C4BFF", out birdSkinColors_array2[8].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#D6A600DB", out birdSkinColors_array2[8].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#E86F00E7", out birdSkinColors_array2[8].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#7C6518FF", out birdSkinColors_array2[8].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#BA8A34FF", out birdSkinColors_array2[23].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFA400FF", out birdSkinColors_array2[23].sunlight);
        birdSkinColors_array2[23].sun_intensity = 1.4f;
        ColorUtility.TryParseHtmlString("#785413FF", out birdSkinColors_array2[23].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#FFC45ED5", out birdSkinColors_array2[23].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#FF4A08FF", out birdSkinColors_array2[23].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#A76300FF", out birdSkinColors_array2[23].cloudTrail_smallLineAssist);

        // This last block fills index 2, which completes all indices from 0 to 23.
        ColorUtility.TryParseHtmlString("#BA8331FF", out birdSkinColors_array2[2].playerBird_tint);
        ColorUtility.TryParseHtmlString("#FFA400FF", out birdSkinColors_array2[2].sunlight);
        birdSkinColors_array2[2].sun_intensity = 1.4f;
        ColorUtility.TryParseHtmlString("#7E510FFF", out birdSkinColors_array2[2].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#B85418CF", out birdSkinColors_array2[2].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#9E1D08EC", out birdSkinColors_array2[2].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFD589D8", out birdSkinColors_array2[2].cloudTrail_smallLineAssist);




        // The pack's price is 10 coins.
        coinCost_forThisLevelpack = 10;



        // The slot counter is increased after each level, so the levels take consecutive slots
        // starting at 0 in the order they appear below.
        int currentLevelSlot = 0;
        // Slot 0 holds the test level only when the test-level flag is on and the build is not
        // being prepared for mobile. In every other case it holds the caves level. Either way,
        // exactly one level fills slot 0.
        if (main_script.useTestLevelAsAllLevelpacksFirstLevel
            & !Main_Script_LandeVel.prepareForMobileBuild)
        {
            // AddComponent attaches a new level component to the scriptHolder GameObject, so all
            // seven levels are components on the same object.
            levelsArray[currentLevelSlot] = scriptHolder.AddComponent<Level_testlevel>();
            // Init runs right after the component is added, passing the pack index and the slot
            // the level occupies.
            levelsArray[currentLevelSlot].Init(levelpackIndex, currentLevelSlot);
            currentLevelSlot++;
        }
        else
        {
            // The caves level fills slot 0 whenever the test level is not used.
            levelsArray[currentLevelSlot] = scriptHolder.AddComponent<Level_nonShoot_caves_skill6>();
            levelsArray[currentLevelSlot].Init(levelpackIndex, currentLevelSlot);
            currentLevelSlot++;
        }

        // Slots 1 to 6 are fixed. Their order here is the order the pack holds its levels in.
        levelsArray[currentLevelSlot] = scriptHolder.AddComponent<Level_shootThroughStaticWall_skill5>();
        levelsArray[currentLevelSlot].Init(levelpackIndex, currentLevelSlot);
        currentLevelSlot++;

        levelsArray[currentLevelSlot] = scriptHolder.AddComponent<Level_comingFromBackside_skill2>();
        levelsArray[currentLevelSlot].Init(levelpackIndex, currentLevelSlot);
        currentLevelSlot++;

        levelsArray[currentLevelSlot] = scriptHolder.AddComponent<Level_shootThroughStatic_skill4>();
        levelsArray[currentLevelSlot].Init(levelpackIndex, currentLevelSlot);
        currentLevelSlot++;

        levelsArray[currentLevelSlot] = scriptHolder.AddComponent<Level_movingLines_skill1>();
        levelsArray[currentLevelSlot].Init(levelpackIndex, currentLevelSlot);
        currentLevelSlot++;

        levelsArray[currentLevelSlot] = scriptHolder.AddComponent<Level_movingLines_skill27>();
        levelsArray[currentLevelSlot].Init(levelpackIndex, currentLevelSlot);
        currentLevelSlot++;

        levelsArray[currentLevelSlot] = scriptHolder.AddComponent<Level_shootThroughDenseRock_skill15>();
        levelsArray[currentLevelSlot].Init(levelpackIndex, currentLevelSlot);
        // After this last increment the counter is 7, which matches numberOfLevels.
        currentLevelSlot++;
    }
}
