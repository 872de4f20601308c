/*
 * Sets up the brown level pack by writing inherited fields of Levelpack. First it sets the level
 * count, the display names, the store product ID and the podium font sizes. Then it calls
 * base.Init. After that it assigns sky images and shaders, UI colors, rank color tables, per-skin
 * bird colors and the coin cost. Last, it creates the pack's seven level components into
 * levelsArray using a running slot index. Several colors are copied from ones assigned earlier in
 * the same method, so the order of these assignments matters. Fields written before base.Init hold
 * this pack's values when base.Init runs; fields written after it do not.
 */
using UnityEngine;

/// <summary>
/// Its only member is Init, and every value Init configures is a field inherited from Levelpack.
/// </summary>
public class Levelpack5 : Levelpack
{
    /// <summary>
    /// given_levelpackIndex is used only as the argument to base.Init; the level Init calls further
    /// down pass the inherited levelpackIndex field instead.
    /// </summary>
    public override void Init(int given_levelpackIndex)
    {
        // This must match the slots filled at the end of the method: two slots from whichever
        // branch runs plus five unconditional ones gives 7, which is indices 0 to 6, so
        // levelsArray needs at least seven entries.
        numberOfLevels = 7;

        // The three leading spaces belong to the value of the Play variant. The other three podium
        // variants are the bare word, so trimming this string would change what the Play button
        // shows.
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay = "   BROWN";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat = "BROWN";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext = "BROWN";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces = "BROWN";
        // The buy-levels screen gets the mixed-case form, and the next field gets the
        // all-lowercase form, so each screen reads its own spelling rather than converting case.
        text_nameOfLevelpackForBuyLevelsScreen = "Brown";

        text_nameOfLevelpackLowercase = "brown";

        // The product ID is read from a constant on Iap_handler rather than typed here, so it
        // stays equal to whatever that class defines for the brown levels.
        nameOf_IapHandlers_productID = Iap_handler.productID_brownlevels;

        // Play gets 106 and PlayNext gets 83, so the PlayNext level name is drawn 23 units
        // smaller. Both are non-zero, so neither falls back to the default that the field names
        // describe for zero.
        fontSize_forLevelnameOnPodiumButton_casePlay_zeroMeansStandard = 106;
        fontSize_forLevelnameOnPodiumButton_casePlaynext_zeroMeansStandard = 83;

        // Runs after the names, counts, product ID and font sizes above have been set, so
        // base.Init sees this pack's values for them. Nothing assigned after this line is visible
        // to it.
        base.Init(given_levelpackIndex);

        // The shader and both sky images are the brown variants taken from main_script.stage, so
        // main_script.stage must already be populated when Init runs.
        whiteBallShader = main_script.stage.shaders.brown_skySkin_whiteBalls;
        blurredSkyBackground_image = main_script.stage.images.blurredSky_brown_grey;
        inGameSkyBackground_image = main_script.stage.images.nonBlurredSky_brown_grey;
        skyTexPos_onAtlas_trueMeansBottom_falseMeansTop = true;
        // The scroll clouds use entry 0 and the flying objects use entry 1 of the brown image
        // array, so that array must hold at least two images.
        scrollcloudAtlas_image = main_script.stage.images.brown[0];
        flyingObjects_textureAtlas_image = main_script.stage.images.brown[1];

        // This opaque dark brown is reused further down for the exploding podiums animation and
        // for both round buttons in the buy-birds screen.
        podiumAndButtonColor = new Color32(75, 32, 0, 255);
        alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze = 0.59f;

        {
            // Six rank colors run from the lightest (243,190,129) for the leader at index 0 to the
            // darkest (119,64,0) at index 5, so the array needs six slots. Index 1 and index 2 are
            // copied into several other colors below.
            rankColors_0meansLeader_array[0] = new Color32(243, 190, 129, 255);
            rankColors_0meansLeader_array[1] = new Color32(215, 157, 88, 255);
            rankColors_0meansLeader_array[2] = new Color32(195, 134, 63, 255);
            rankColors_0meansLeader_array[3] = new Color32(172, 111, 40, 255);
            rankColors_0meansLeader_array[4] = new Color32(148, 84, 10, 255);
            rankColors_0meansLeader_array[5] = new Color32(119, 64, 0, 255);
        }

        // This tint is copied later into the overlay and podium text colors, and it is also
        // multiplied into the coin-count colors.
        tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts = new Color32(226, 192, 155, 255);
        tintcolor_forSymphonyGamesLogo_inCredits = new Color32(216, 197, 162, 255);
        tintcolor_forCalmeroGamesLogo_inCredits = new Color32(255, 210, 169, 255);

        // A dark brown (104,63,41) used for the level-finished text.
        levelFinishedTextColor_slightlyDarkerThanButtonColor = new Color32(104, 63, 41, 255);

        buyBirdsScreenExplanationText_color = new Color32(255, 214, 153, 255);

        finishLineColor = new Color32(236, 191, 147, 255);
        fotoFrameRingColor_inLeveloverview = new Color32(187, 135, 71, 255);

        // The tendency arrows get a dark green and a dark red, both fully opaque.
        green_tendencyArrow_color = new Color32(56, 93, 13, 255);
        red_tendencyArrow_color = new Color32(148, 16, 16, 255);

        // An equal-channel grey (148,148,148) is used as the darkening tint behind the detail
        // result screen.
        backgroundDarkeningTintcolor_inDetailResultScreen = new Color32(148, 148, 148, 255);

        // Color values are structs, so this copies rank color 1 (215,157,88) at this moment.
        // Changing rankColors_0meansLeader_array[1] later would not change this field.
        buttonsSecondaryColor_inDetailResultScreen = rankColors_0meansLeader_array[1];

        scoreDisplay_duringInGame_atTopsideUI_color = new Color32(126, 75, 61, 255);
        // The free test flight text reuses the score display color (126,75,61), copied by value.
        freeTestFlight_inGameText_color = scoreDisplay_duringInGame_atTopsideUI_color;

        gameInteruptText_color = new Color32(56, 24, 0, 255);

        // Rank color 1 is also used as the secondary color for the interrupt buttons and the level
        // overview top buttons, each as a separate copy.
        gameInteruptingButtons_secondaryColor = rankColors_0meansLeader_array[1];

        secondaryColor_forLevelOverviewsTopsideUIButtons = rankColors_0meansLeader_array[1];

        //define color used dependent on rank
        {

            // This table maps the current rank to an index into the rank colors. Ranks 0 to 3 map
            // to themselves and ranks 4 and 5 map to 3. For example, rank 5 picks index 3, which
            // is (172,111,40), so the three lowest ranks share one button color.
            colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[0] = 0;
            colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[1] = 1;
            colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[2] = 2;
            colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[3] = 3;
            colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[4] = 3;
            colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[5] = 3;

        }

        // This follows the chain back to rank color 1, because
        // buttonsSecondaryColor_inDetailResultScreen was copied from it above.
        detailResultTable_scoreTypeSymbols_color = buttonsSecondaryColor_inDetailResultScreen;
        // The upper divider uses alpha 140, about 55% opacity, and the other dividers use 63,
        // about 25%, in the same orange tone (225,143,81).
        detailResultTable_upperTextLineDividingLine_color = new Color32(225, 143, 81, 140);
        detailResultTable_otherTextLineDividingLines_color = new Color32(225, 143, 81, 63);
        // Black at alpha 29, about 11%, so the highlighters only slightly darken what lies beneath
        // them.
        detailResultTable_highlightersForDetailScores_color = new Color32(0, 0, 0, 29);
        // The detail numbers use the same orange as the dividers at alpha 179, about 70%, so they
        // read stronger than the lines.
        detailResultTable_detailScoreNumbers_color = new Color32(225, 143, 81, 179);
        // Black at alpha 76, about 30%, behind the detail table buttons.
        detailResultTable_buttonBackground_color = new Color32(0, 0, 0, 76);

        newPersonalBestBackground_color = new Color32(148, 56, 0, 255);

        explanationText_inEarnCoinsScreen_color = new Color32(255, 179, 84, 255);

        // The game-over blink button ends up at rank color 1 through
        // gameInteruptingButtons_secondaryColor. The other two blink colors are literal values.
        blinkButtonForGameOverScreen_color = gameInteruptingButtons_secondaryColor;
        blinkButtonForBuyLevelsScreen_color = new Color32(18, 8, 0, 255);
        blinkButtonForLevelOverviewScreen_color = new Color32(136, 75, 22, 255);

        // A deep red (118,0,0) for the warning lines at the upper and lower screen edges.
        upperAndLowerScreenEdgeWarningLines_color = new Color32(118, 0, 0, 255);
        zoomedFlagSymbolFromFinishLineCrossing_color = new Color32(243, 185, 127, 255);

        explodingPodiumsInBuyLevelsScreenAnim_color = podiumAndButtonColor;
        additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        // The coin tint and the brown tint are multiplied channel by channel, so the coin yellow
        // is shaded by the same tint that the other overlay texts use as-is.
        additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        // This is the same product as the overlay coin color, so opponent podium coin counts match
        // the scrolling coin count.
        textsOnPodiumsForOpponents_forCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

        {
            // Leader text (index 0) is a dark brown (135,81,35), while ranks 1 to 5 get light
            // tones. Ranks 3, 4 and 5 share one value, (223,186,154).
            textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[0] = new Color32(135, 81, 35, 255);
            textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1] = new Color32(255, 238, 225, 255);
            textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[2] = new Color32(240, 210, 185, 255);
            textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[3] = new Color32(223, 186, 154, 255);
            textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[4] = new Color32(223, 186, 154, 255);
            textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[5] = new Color32(223, 186, 154, 255);

            // The coin counts follow the same pattern in yellow: a darker leader value
            // (163,132,0), lighter values for ranks 1 and 2, and one shared value (196,165,31) for
            // ranks 3 to 5.
            textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[0] = new Color32(163, 132, 0, 255);
            textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1] = new Color32(240, 210, 81, 255);
            textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[2] = new Color32(226, 192, 43, 255);
            textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[3] = new Color32(196, 165, 31, 255);
            textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[4] = new Color32(196, 165, 31, 255);
            textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[5] = new Color32(196, 165, 31, 255);
        }

        birdSparksInSun_color = new Color32(255, 189, 131, 255);

        // Plus points show as a dark blue dot and minus points as a dark red-brown dot.
        plusPointDot_duringIngame_color = new Color32(15, 52, 74, 255);
        minusPointDot_duringIngame_color = new Color32(84, 21, 4, 255);

        buyBirdsScreen_brightRoundBackgroundButton_color = podiumAndButtonColor;
        // Only the copy's alpha changes, to 72/255, about 0.28. podiumAndButtonColor itself keeps
        // alpha 255 because the assignment above copied the struct. The float alpha shows that
        // this field is a Color rather than a Color32.
        buyBirdsScreen_brightRoundBackgroundButton_color.a = 72f / 255f;
        // The dark round button keeps the full opacity of podiumAndButtonColor.
        buyBirdsScreen_darkRoundBackgroundButton_color = podiumAndButtonColor;

        coloredBird_inTopsideUIOfLevelOverview_tintcolor = new Color32(236, 226, 217, 255);

        // The bright areas are opaque. The dark areas of the ball (alpha 153, about 60%) and of
        // its coating (alpha 113, about 44%) are partly transparent.
        whiteBall_brightAreas_tintcolor = new Color32(210, 192, 95, 255);
        whiteBall_darkAreas_tintcolor = new Color32(65, 13, 0, 153);
        whiteBallCoating_brightAreas_tintcolor = new Color32(255, 178, 61, 255);
        whiteBallCoating_darkAreas_tintcolor = new Color32(179, 0, 0, 113);

        //endless flow mode
        halfSizeExtent_ofAlphaFadeSpark_inEndlessFlowMode = 0.048750002F;
        // This is exactly half of the alpha-fade spark half size set just above: 0.04875 / 2 =
        // 0.024375.
        maxHalfSizeExtent_ofSizeFadeSpark_inEndlessFlowMode = 0.024375001F;

        // Distant white balls are 0.93 opaque at the maximum scale factor and 0.75 at the minimum.
        alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor = 0.93f;
        alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor = 0.75f;

        // The disable-ads explanation text shares the buy-birds explanation color (255,214,153).
        disableAdsScreenExplanationText_color = buyBirdsScreenExplanationText_color;

        // Rank color 2 (195,134,63) is copied here. The podium and course share-studio texts then
        // copy this field, so all three match.
        inGameShareStudio_text_color = rankColors_0meansLeader_array[2];
        podiumShareStudio_text_color = inGameShareStudio_text_color;
        courseShareStudio_text_color = inGameShareStudio_text_color;

        // The earn-coins-for-ranks screen reuses the earn-coins explanation color (255,179,84).
        explanationText_atTopEdge_inEarnCoinsForRanksScreen_color = explanationText_inEarnCoinsScreen_color;

        {
            // Skins are written out of index order, but each index from 0 to 23 is set exactly
            // once, so birdSkinColors_array needs 24 entries. Every skin uses sunlight
            // (159,100,67) except skin 4. Intensity is 3 for every skin except skins 3 and 9 (2.1)
            // and skin 4 (4).
            birdSkinColors_array[0].playerBird_tint = new Color32(253, 123, 123, 255);
            birdSkinColors_array[0].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[0].sun_intensity = 3F;
            birdSkinColors_array[0].invincibilityBlink = new Color32(114, 72, 67, 255);
            birdSkinColors_array[0].cloudTrail_main = new Color32(255, 176, 77, 182);
            birdSkinColors_array[0].cloudTrail_bandAssist = new Color32(225, 117, 12, 255);
            birdSkinColors_array[0].cloudTrail_smallLineAssist = new Color32(197, 96, 19, 255);
            birdSkinColors_array[1].playerBird_tint = new Color32(255, 190, 165, 255);
            birdSkinColors_array[1].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[1].sun_intensity = 3F;
            birdSkinColors_array[1].invincibilityBlink = new Color32(118, 100, 93, 255);
            birdSkinColors_array[1].cloudTrail_main = new Color32(255, 175, 158, 168);
            birdSkinColors_array[1].cloudTrail_bandAssist = new Color32(227, 124, 82, 255);
            birdSkinColors_array[1].cloudTrail_smallLineAssist = new Color32(255, 227, 139, 210);
            // Skin 3 is one of the two skins at the lower sun intensity of 2.1.
            birdSkinColors_array[3].playerBird_tint = new Color32(210, 156, 85, 255);
            birdSkinColors_array[3].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[3].sun_intensity = 2.1F;
            birdSkinColors_array[3].invincibilityBlink = new Color32(241, 189, 131, 255);
            birdSkinColors_array[3].cloudTrail_main = new Color32(255, 183, 81, 231);
            birdSkinColors_array[3].cloudTrail_bandAssist = new Color32(141, 114, 23, 255);
            birdSkinColors_array[3].cloudTrail_smallLineAssist = new Color32(172, 112, 0, 255);
            {
                // The inner braces only group skin 9; they do not change scope or behavior.
                birdSkinColors_array[9].playerBird_tint = new Color32(184, 124, 69, 255);
                birdSkinColors_array[9].sunlight = new Color32(159, 100, 67, 255);
                birdSkinColors_array[9].sun_intensity = 2.1F;
                birdSkinColors_array[9].invincibilityBlink = new Color32(109, 85, 62, 255);
                birdSkinColors_array[9].cloudTrail_main = new Color32(186, 184, 152, 255);
                birdSkinColors_array[9].cloudTrail_bandAssist = new Color32(255, 199, 137, 208);
                birdSkinColors_array[9].cloudTrail_smallLineAssist = new Color32(236, 181, 129, 208);
            }
            birdSkinColors_array[13].playerBird_tint = new Color32(158, 121, 74, 255);
            birdSkinColors_array[13].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[13].sun_intensity = 3F;
            birdSkinColors_array[13].invincibilityBlink = new Color32(69, 52, 30, 255);
            birdSkinColors_array[13].cloudTrail_main = new Color32(255, 185, 107, 220);
            birdSkinColors_array[13].cloudTrail_bandAssist = new Color32(180, 76, 42, 255);
            birdSkinColors_array[13].cloudTrail_smallLineAssist = new Color32(172, 103, 37, 255);
            // Skin 4 alone gets grey sunlight (152,152,152) and the highest intensity, 4.
            birdSkinColors_array[4].playerBird_tint = new Color32(178, 120, 45, 255);
            birdSkinColors_array[4].sunlight = new Color32(152, 152, 152, 255);
            birdSkinColors_array[4].sun_intensity = 4F;
            birdSkinColors_array[4].invincibilityBlink = new Color32(99, 70, 31, 255);
            birdSkinColors_array[4].cloudTrail_main = new Color32(244, 188, 65, 189);
            birdSkinColors_array[4].cloudTrail_bandAssist = new Color32(144, 174, 154, 255);
            birdSkinColors_array[4].cloudTrail_smallLineAssist = new Color32(223, 191, 107, 255);
            birdSkinColors_array[10].playerBird_tint = new Color32(232, 179, 150, 255);
            birdSkinColors_array[10].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[10].sun_intensity = 3F;
            birdSkinColors_array[10].invincibilityBlink = new Color32(133, 108, 95, 255);
            birdSkinColors_array[10].cloudTrail_main = new Color32(255, 198, 96, 213);
            birdSkinColors_array[10].cloudTrail_bandAssist = new Color32(135, 123, 133, 255);
            birdSkinColors_array[10].cloudTrail_smallLineAssist = new Color32(107, 107, 107, 255);
            birdSkinColors_array[20].playerBird_tint = new Color32(231, 208, 148, 255);
            birdSkinColors_array[20].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[20].sun_intensity = 3F;
            birdSkinColors_array[20].invincibilityBlink = new Color32(97, 92, 78, 255);
            birdSkinColors_array[20].cloudTrail_main = new Color32(171, 144, 109, 255);
            birdSkinColors_array[20].cloudTrail_bandAssist = new Color32(242, 166, 50, 178);
            birdSkinColors_array[20].cloudTrail_smallLineAssist = new Color32(188, 100, 33, 255);
            birdSkinColors_array[5].playerBird_tint = new Color32(251, 183, 109, 255);
            birdSkinColors_array[5].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[5].sun_intensity = 3F;
            birdSkinColors_array[5].invincibilityBlink = new Color32(128, 100, 69, 255);
            birdSkinColors_array[5].cloudTrail_main = new Color32(255, 200, 150, 222);
            birdSkinColors_array[5].cloudTrail_bandAssist = new Color32(255, 244, 178, 174);
            birdSkinColors_array[5].cloudTrail_smallLineAssist = new Color32(221, 137, 116, 255);
            birdSkinColors_array[17].playerBird_tint = new Color32(201, 161, 143, 255);
            birdSkinColors_array[17].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[17].sun_intensity = 3F;
            birdSkinColors_array[17].invincibilityBlink = new Color32(120, 101, 93, 255);
            birdSkinColors_array[17].cloudTrail_main = new Color32(255, 186, 84, 203);
            birdSkinColors_array[17].cloudTrail_bandAssist = new Color32(111, 114, 58, 255);
            birdSkinColors_array[17].cloudTrail_smallLineAssist = new Color32(197, 103, 0, 255);
            birdSkinColors_array[18].playerBird_tint = new Color32(189, 150, 91, 255);
            birdSkinColors_array[18].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[18].sun_intensity = 3F;
            birdSkinColors_array[18].invincibilityBlink = new Color32(114, 93, 61, 255);
            birdSkinColors_array[18].cloudTrail_main = new Color32(255, 199, 139, 217);
            birdSkinColors_array[18].cloudTrail_bandAssist = new Color32(188, 79, 51, 255);
            birdSkinColors_array[18].cloudTrail_smallLineAssist = new Color32(255, 241, 210, 203);
            birdSkinColors_array[11].playerBird_tint = new Color32(188, 109, 66, 255);
            birdSkinColors_array[11].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[11].sun_intensity = 3F;
            birdSkinColors_array[11].invincibilityBlink = new Color32(99, 69, 52, 255);
            birdSkinColors_array[11].cloudTrail_main = new Color32(253, 184, 110, 173);
            birdSkinColors_array[11].cloudTrail_bandAssist = new Color32(172, 133, 29, 255);
            birdSkinColors_array[11].cloudTrail_smallLineAssist = new Color32(176, 107, 47, 255);
            birdSkinColors_array[12].playerBird_tint = new Color32(195, 169, 169, 255);
            birdSkinColors_array[12].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[12].sun_intensity = 3F;
            birdSkinColors_array[12].invincibilityBlink = new Color32(118, 108, 108, 255);
            birdSkinColors_array[12].cloudTrail_main = new Color32(255, 148, 77, 178);
            birdSkinColors_array[12].cloudTrail_bandAssist = new Color32(255, 220, 101, 178);
            birdSkinColors_array[12].cloudTrail_smallLineAssist = new Color32(188, 103, 39, 255);
            birdSkinColors_array[15].playerBird_tint = new Color32(204, 169, 116, 255);
            birdSkinColors_array[15].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[15].sun_intensity = 3F;
            birdSkinColors_array[15].invincibilityBlink = new Color32(141, 116, 80, 255);
            birdSkinColors_array[15].cloudTrail_main = new Color32(156, 126, 103, 206);
            birdSkinColors_array[15].cloudTrail_bandAssist = new Color32(255, 227, 186, 205);
            birdSkinColors_array[15].cloudTrail_smallLineAssist = new Color32(105, 82, 64, 206);
            birdSkinColors_array[22].playerBird_tint = new Color32(206, 163, 85, 255);
            birdSkinColors_array[22].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[22].sun_intensity = 3F;
            birdSkinColors_array[22].invincibilityBlink = new Color32(122, 98, 56, 255);
            birdSkinColors_array[22].cloudTrail_main = new Color32(255, 209, 141, 179);
            birdSkinColors_array[22].cloudTrail_bandAssist = new Color32(104, 106, 109, 255);
            birdSkinColors_array[22].cloudTrail_smallLineAssist = new Color32(167, 114, 114, 255);
            birdSkinColors_array[6].playerBird_tint = new Color32(255, 158, 96, 255);
            birdSkinColors_array[6].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[6].sun_intensity = 3F;
            birdSkinColors_array[6].invincibilityBlink = new Color32(161, 109, 75, 255);
            birdSkinColors_array[6].cloudTrail_main = new Color32(136, 143, 152, 180);
            birdSkinColors_array[6].cloudTrail_bandAssist = new Color32(255, 237, 139, 191);
            birdSkinColors_array[6].cloudTrail_smallLineAssist = new Color32(144, 146, 81, 255);
            birdSkinColors_array[21].playerBird_tint = new Color32(199, 138, 73, 255);
            birdSkinColors_array[21].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[21].sun_intensity = 3F;
            birdSkinColors_array[21].invincibilityBlink = new Color32(109, 84, 57, 255);
            birdSkinColors_array[21].cloudTrail_main = new Color32(223, 141, 77, 210);
            birdSkinColors_array[21].cloudTrail_bandAssist = new Color32(126, 135, 106, 255);
            birdSkinColors_array[21].cloudTrail_smallLineAssist = new Color32(255, 220, 129, 187);
            birdSkinColors_array[16].playerBird_tint = new Color32(255, 205, 167, 255);
            birdSkinColors_array[16].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[16].sun_intensity = 3F;
            birdSkinColors_array[16].invincibilityBlink = new Color32(152, 119, 94, 255);
            birdSkinColors_array[16].cloudTrail_main = new Color32(221, 163, 119, 177);
            birdSkinColors_array[16].cloudTrail_bandAssist = new Color32(216, 102, 86, 255);
            birdSkinColors_array[16].cloudTrail_smallLineAssist = new Color32(255, 215, 199, 177);
            birdSkinColors_array[7].playerBird_tint = new Color32(240, 187, 146, 255);
            birdSkinColors_array[7].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[7].sun_intensity = 3F;
            birdSkinColors_array[7].invincibilityBlink = new Color32(131, 119, 97, 255);
            birdSkinColors_array[7].cloudTrail_main = new Color32(221, 203, 171, 192);
            birdSkinColors_array[7].cloudTrail_bandAssist = new Color32(218, 109, 61, 255);
            birdSkinColors_array[7].cloudTrail_smallLineAssist = new Color32(139, 61, 36, 255);
            birdSkinColors_array[19].playerBird_tint = new Color32(225, 141, 116, 255);
            birdSkinColors_array[19].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[19].sun_intensity = 3F;
            birdSkinColors_array[19].invincibilityBlink = new Color32(124, 91, 82, 255);
            birdSkinColors_array[19].cloudTrail_main = new Color32(164, 186, 177, 195);
            birdSkinColors_array[19].cloudTrail_bandAssist = new Color32(255, 252, 158, 255);
            birdSkinColors_array[19].cloudTrail_smallLineAssist = new Color32(197, 110, 80, 255);
            birdSkinColors_array[14].playerBird_tint = new Color32(255, 164, 114, 255);
            birdSkinColors_array[14].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[14].sun_intensity = 3F;
            birdSkinColors_array[14].invincibilityBlink = new Color32(146, 101, 76, 255);
            birdSkinColors_array[14].cloudTrail_main = new Color32(255, 189, 86, 173);
            birdSkinColors_array[14].cloudTrail_bandAssist = new Color32(202, 127, 142, 255);
            birdSkinColors_array[14].cloudTrail_smallLineAssist = new Color32(251, 149, 55, 255);
            birdSkinColors_array[8].playerBird_tint = new Color32(255, 156, 144, 255);
            birdSkinColors_array[8].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[8].sun_intensity = 3F;
            birdSkinColors_array[8].invincibilityBlink = new Color32(150, 98, 92, 255);
            birdSkinColors_array[8].cloudTrail_main = new Color32(234, 208, 134, 210);
            birdSkinColors_array[8].cloudTrail_bandAssist = new Color32(225, 142, 36, 231);
            birdSkinColors_array[8].cloudTrail_smallLineAssist = new Color32(182, 142, 110, 255);
            birdSkinColors_array[23].playerBird_tint = new Color32(182, 155, 115, 255);
            birdSkinColors_array[23].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[23].sun_intensity = 3F;
            birdSkinColors_array[23].invincibilityBlink = new Color32(105, 90, 67, 255);
            birdSkinColors_array[23].cloudTrail_main = new Color32(255, 200, 142, 189);
            birdSkinColors_array[23].cloudTrail_bandAssist = new Color32(186, 75, 3, 255);
            birdSkinColors_array[23].cloudTrail_smallLineAssist = new Color32(214, 121, 6, 255);
            // Skin 2 is written last, even though its index is low. Together with it, all 24 slots
            // are filled.
            birdSkinColors_array[2].playerBird_tint = new Color32(251, 196, 146, 255);
            birdSkinColors_array[2].sunlight = new Color32(159, 100, 67, 255);
            birdSkinColors_array[2].sun_intensity = 3F;
            birdSkinColors_array[2].invincibilityBlink = new Color32(142, 116, 91, 255);
            birdSkinColors_array[2].cloudTrail_main = new Color32(202, 140, 77, 172);
            birdSkinColors_array[2].cloudTrail_bandAssist = new Color32(195, 81, 54, 255);
            birdSkinColors_array[2].cloudTrail_smallLineAssist = new Color32(234, 205, 150, 178);
        }

        // Unlocking this pack costs 20 coins.
        coinCost_forThisLevelpack = 20;

        // This is the running slot index. Each level is created at the current value, receives
        // that value in its Init call, and then the index is incremented.
        int levelIndex_probablyLeveloverview = 0;
        // Test levels replace the first two slots only when the test-level flag is set and the
        // build is not prepared for mobile. Either way, exactly two slots are filled here, so the
        // total stays 7.
        if (   main_script.useTestLevelAsAllLevelpacksFirstLevel 
            & !Main_Script_LandeVel.prepareForMobileBuild)
        {
            // AddComponent creates a new component each time it is called, so slots 0 and 1 hold
            // two separate Level_testlevel instances on the same scriptHolder.
            levelsArray[levelIndex_probablyLeveloverview] = scriptHolder.AddComponent<Level_testlevel>();
            // This passes the inherited levelpackIndex field, so that field must already hold this
            // pack's index when the levels are created.
            levelsArray[levelIndex_probablyLeveloverview].Init(levelpackIndex, levelIndex_probablyLeveloverview);
            levelIndex_probablyLeveloverview++;

            levelsArray[levelIndex_probablyLeveloverview] = scriptHolder.AddComponent<Level_testlevel>();
            levelsArray[levelIndex_probablyLeveloverview].Init(levelpackIndex, levelIndex_probablyLeveloverview);
            levelIndex_probablyLeveloverview++;
        }
        else
        {
                
            // In the normal case, slot 0 gets the caves level and slot 1 the dense-rock level.
            levelsArray[levelIndex_probablyLeveloverview] = scriptHolder.AddComponent<Level_nonShoot_caves_skill2>();
            levelsArray[levelIndex_probablyLeveloverview].Init(levelpackIndex, levelIndex_probablyLeveloverview);
            levelIndex_probablyLeveloverview++;

            levelsArray[levelIndex_probablyLeveloverview] = scriptHolder.AddComponent<Level_shootThroughDenseRock_skill10>();
            levelsArray[levelIndex_probablyLeveloverview].Init(levelpackIndex, levelIndex_probablyLeveloverview);
            levelIndex_probablyLeveloverview++;
        }

        // From here on, the slots do not depend on the flag: slot 2 is always this moving-lines
        // level.
        levelsArray[levelIndex_probablyLeveloverview] = scriptHolder.AddComponent<Level_movingLines_skill29>();
        levelsArray[levelIndex_probablyLeveloverview].Init(levelpackIndex, levelIndex_probablyLeveloverview);
        levelIndex_probablyLeveloverview++;

        // Slot 3.
        levelsArray[levelIndex_probablyLeveloverview] = scriptHolder.AddComponent<Level_shootThroughXYMoving_skill8>();
        levelsArray[levelIndex_probablyLeveloverview].Init(levelpackIndex, levelIndex_probablyLeveloverview);
        levelIndex_probablyLeveloverview++;

        // Slot 4.
        levelsArray[levelIndex_probablyLeveloverview] = scriptHolder.AddComponent<Level_movingLines_skill33>();
        levelsArray[levelIndex_probablyLeveloverview].Init(levelpackIndex, levelIndex_probablyLeveloverview);
        levelIndex_probablyLeveloverview++;

        // Slot 5.
        levelsArray[levelIndex_probablyLeveloverview] = scriptHolder.AddComponent<Level_shootThroughStatic_skill9>();
        levelsArray[levelIndex_probablyLeveloverview].Init(levelpackIndex, levelIndex_probablyLeveloverview);
        levelIndex_probablyLeveloverview++;

        // Slot 6 is the last one. After the final increment the index is 7, which equals
        // numberOfLevels.
        levelsArray[levelIndex_probablyLeveloverview] = scriptHolder.AddComponent<Level_shootThroughStaticWall_skill10>();
        levelsArray[levelIndex_probablyLeveloverview].Init(levelpackIndex, levelIndex_probablyLeveloverview);
        levelIndex_probablyLeveloverview++;

    }
}
