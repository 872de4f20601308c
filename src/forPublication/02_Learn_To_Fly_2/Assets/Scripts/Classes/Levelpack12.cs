/*
 * Sets up one levelpack's look and content. Init first writes the pack's display names, store
 * product ID and button font size, then calls the base Init. After that it overwrites inherited
 * fields with purple sky images, shaders and a long palette of UI, text and bird-skin colours, and
 * finally attaches six level components to scriptHolder, initialising each with its slot index.
 * All values go into fields inherited from Levelpack, and several colours are copied from ones
 * assigned earlier in the same method, so the order of assignments matters.
 */
using UnityEngine;

/// <summary>
/// Only Init is overridden; every value it sets lives in inherited fields, so other code reads this
/// pack's theme through those fields.
/// </summary>
public class Levelpack12 : Levelpack
{
    /// <summary>
    /// The constructor does no setup; an instance holds none of this pack's names, colours or
    /// levels until Init has run.
    /// </summary>
    public Levelpack12() { }

    /// <summary>
    /// given_levelpackIndex is only passed on to base.Init; the level Init calls at the end read
    /// the inherited levelpackIndex field instead. AddComponent adds a new component on every call,
    /// so running Init twice on the same scriptHolder attaches a second set of level components.
    /// </summary>
    public override void Init(int given_levelpackIndex)
    {
        // Six matches the six slots filled at the end of Init; when adding or removing a level,
        // change this count and that block together.
        numberOfLevels = 6;

        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay = "  PURPLE"; //two leading blank spaces to get indentation with word PLAY
        // Unlike the Play variant above, the Repeat, Play-next and plain variants carry no
        // padding.
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat = "PURPLE";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext = "PURPLE";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces = "PURPLE";
        // The same name in three spellings: title case for the buy-levels screen, all lower case
        // for running text, and upper case for the podium buttons above.
        text_nameOfLevelpackForBuyLevelsScreen = "Purple";
        text_nameOfLevelpackLowercase = "purple";
        // The purchase for this pack is tied to a static product ID defined on Iap_handler, not to
        // a string written here.
        nameOf_IapHandlers_productID = Iap_handler.productID_purplelevels;
        // Only the play-next case gets a custom size; going by the field's name, 0 would keep the
        // standard size.
        fontSize_forLevelnameOnPodiumButton_casePlaynext_zeroMeansStandard = 85;
        // The fields above are assigned before base.Init and are therefore in place while it runs.
        // Every assignment below runs after it returns, so it replaces any value base.Init writes
        // to the same field.
        base.Init(given_levelpackIndex);

        // main_script and its stage must be set by this point; if either is null this throws
        // NullReferenceException, and the rest of the theme and all levels are never set up.
        whiteBallShader = main_script.stage.shaders.purple_skySkin_whiteBalls;
        // Going by the field's name, false selects the top of the atlas for the sky texture.
        skyTexPos_onAtlas_trueMeansBottom_falseMeansTop = false;
        blurredSkyBackground_image = main_script.stage.images.blurredSky_violet_purple;
        inGameSkyBackground_image = main_script.stage.images.nonBlurredSky_violet_purple;

        // The purple image array needs at least two entries, with index 0 the scrolling cloud
        // atlas and index 1 the flying-object atlas; a shorter array throws
        // IndexOutOfRangeException here.
        scrollcloudAtlas_image = main_script.stage.images.purple[0];
        flyingObjects_textureAtlas_image = main_script.stage.images.purple[1];

        // Alpha 1 makes the base purple fully opaque. Later lines copy it into the interrupt text,
        // the exploding podiums and both round background buttons. Changing this literal changes
        // those copies, but assigning this field after Init does not, because Color is a struct
        // and each copy is independent.
        podiumAndButtonColor = new Color(0.21568628f, 0.09019608f, 0.29411766f, 1f);

        //this value determines how strongly the podium, that is drawn on top of the sky image, obscures the sky.
        //It is used to imitate the original style where podiums used to be drawn into the sky meshes, creating a uniform slight
        //blue/purple shine on the sky colors that makes it all look a bit more fulldness
        alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze = 0.59f;
        
        // ColorUtility.TryParseHtmlString reads "#RRGGBBAA", writes the colour into the out target
        // and returns a bool that is ignored here. These six entries are the rank colours with
        // index 0 the leader; later lines index this array again for button secondaries and
        // share-studio texts, so only indices 0 to 5 are valid.
        ColorUtility.TryParseHtmlString("#C3BA9DFF", out rankColors_0meansLeader_array[0]);
        ColorUtility.TryParseHtmlString("#A3966FFF", out rankColors_0meansLeader_array[1]);
        ColorUtility.TryParseHtmlString("#8E7C44FF", out rankColors_0meansLeader_array[2]);
        ColorUtility.TryParseHtmlString("#796422FF", out rankColors_0meansLeader_array[3]);
        ColorUtility.TryParseHtmlString("#675009FF", out rankColors_0meansLeader_array[4]);
        ColorUtility.TryParseHtmlString("#493700FF", out rankColors_0meansLeader_array[5]);

        // This tint is copied into the overlay and opponent podium texts further down and
        // multiplied into the coin yellow, so changing it shifts all of those together.
        ColorUtility.TryParseHtmlString("#D2BBDDFF", out tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts);
        ColorUtility.TryParseHtmlString("#C7A5E3FF", out tintcolor_forSymphonyGamesLogo_inCredits);
        ColorUtility.TryParseHtmlString("#F9ECFFFF", out tintcolor_forCalmeroGamesLogo_inCredits);
        ColorUtility.TryParseHtmlString("#512C68FF", out levelFinishedTextColor_slightlyDarkerThanButtonColor);
        ColorUtility.TryParseHtmlString("#F2D0FFFF", out buyBirdsScreenExplanationText_color);
        // The zoomed flag symbol further down copies this value, so both always start out with the
        // same colour.
        ColorUtility.TryParseHtmlString("#ECCCD5FF", out finishLineColor);
        ColorUtility.TryParseHtmlString("#4E285BFF", out fotoFrameRingColor_inLeveloverview);
        
        ColorUtility.TryParseHtmlString("#3A6E29FF", out green_tendencyArrow_color);
        ColorUtility.TryParseHtmlString("#6E0000FF", out red_tendencyArrow_color);

        ColorUtility.TryParseHtmlString("#909090FF", out backgroundDarkeningTintcolor_inDetailResultScreen);
        // Copies rank colour 1 by value. The detail-table symbol colour below is copied from this
        // field in turn, so this assignment must stay ahead of that one.
        buttonsSecondaryColor_inDetailResultScreen = rankColors_0meansLeader_array[1];

        ColorUtility.TryParseHtmlString("#B593C1FF", out scoreDisplay_duringInGame_atTopsideUI_color);
        // The free test flight text takes the score display colour as it stands at this moment; it
        // is a value copy, not a link.
        freeTestFlight_inGameText_color = scoreDisplay_duringInGame_atTopsideUI_color;

        // Interrupt text reuses the opaque base purple, and the interrupting buttons' secondary
        // colour is rank colour 2.
        gameInteruptText_color = podiumAndButtonColor;
        gameInteruptingButtons_secondaryColor = rankColors_0meansLeader_array[2];

        // Maps the player's current rank to an index into the rank colours. Ranks 0, 1 and 2 map
        // to themselves and ranks 3 to 5 all map to 2, so a player in rank 4 gets
        // rankColors_0meansLeader_array[2], the "#8E7C44FF" entry. Every value must stay within 0
        // to 5.
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[0] = 0;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[1] = 1;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[2] = 2;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[3] = 2;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[4] = 2;
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[5] = 2;

        ColorUtility.TryParseHtmlString("#D9C496FF", out secondaryColor_forLevelOverviewsTopsideUIButtons);

        // Reads buttonsSecondaryColor_inDetailResultScreen, so it must come after that field was
        // set from rank colour 1; placed earlier, it would copy whatever the field held before.
        detailResultTable_scoreTypeSymbols_color = buttonsSecondaryColor_inDetailResultScreen;
        // These four colours are black and differ only in the alpha byte, the last two hex digits:
        // "#0000006A" gives alpha 106/255, about 0.42, while "#00000020" gives 32/255, about 0.13.
        ColorUtility.TryParseHtmlString("#0000006A", out detailResultTable_upperTextLineDividingLine_color);
        ColorUtility.TryParseHtmlString("#00000020", out detailResultTable_otherTextLineDividingLines_color);
        ColorUtility.TryParseHtmlString("#0000001D", out detailResultTable_highlightersForDetailScores_color);
        ColorUtility.TryParseHtmlString("#000000D2", out detailResultTable_detailScoreNumbers_color);
        // The trailing 9C gives alpha 156/255, about 0.61, so this background is partly
        // transparent, unlike the opaque colours that follow.
        ColorUtility.TryParseHtmlString("#19002C9C", out detailResultTable_buttonBackground_color);
        ColorUtility.TryParseHtmlString("#650038FF", out newPersonalBestBackground_color);
        ColorUtility.TryParseHtmlString("#2F1B3BFF", out explanationText_inEarnCoinsScreen_color);
        ColorUtility.TryParseHtmlString("#DFB9D3FF", out blinkButtonForGameOverScreen_color);
        ColorUtility.TryParseHtmlString("#7E5597FF", out blinkButtonForBuyLevelsScreen_color);
        ColorUtility.TryParseHtmlString("#7E6390FF", out blinkButtonForLevelOverviewScreen_color);
        ColorUtility.TryParseHtmlString("#5D1111FF", out upperAndLowerScreenEdgeWarningLines_color);
        // Both lines copy colours already assigned above, the finish line colour and the base
        // purple, and take their values at this point.
        zoomedFlagSymbolFromFinishLineCrossing_color = finishLineColor;
        explodingPodiumsInBuyLevelsScreenAnim_color = podiumAndButtonColor;

        // Unity's Color * Color multiplies each channel separately, alpha included. Because the
        // tint's alpha is FF (1.0), the coin colour keeps the yellow's alpha. Each colour channel
        // is scaled by the tint: for example, a yellow red channel of 1.0 becomes about 0.82
        // against the tint's D2 (210/255).
        additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

        // Opponent podium texts use the same pair of colours as the level-finished overlay texts
        // above, so the two screens match.
        textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsForOpponents_forCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

        // Index 0, the leader, gets its own name/score/flag text colour, and indices 1 to 5 share
        // one value; this array and the coin array below both need six slots.
        ColorUtility.TryParseHtmlString("#442567FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[0]);
        ColorUtility.TryParseHtmlString("#E9D5FFFF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1]);
        ColorUtility.TryParseHtmlString("#E9D5FFFF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[2]);
        ColorUtility.TryParseHtmlString("#E9D5FFFF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[3]);
        ColorUtility.TryParseHtmlString("#E9D5FFFF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[4]);
        ColorUtility.TryParseHtmlString("#E9D5FFFF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[5]);

        // For coin counts the leader, rank 1 and rank 2 each have their own colour, and ranks 3 to
        // 5 share the last value.
        ColorUtility.TryParseHtmlString("#908003FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[0]);
        ColorUtility.TryParseHtmlString("#D5C858FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1]);
        ColorUtility.TryParseHtmlString("#CCBE51FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[2]);
        ColorUtility.TryParseHtmlString("#A89D43FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[3]);
        ColorUtility.TryParseHtmlString("#A89D43FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[4]);
        ColorUtility.TryParseHtmlString("#A89D43FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[5]);

        ColorUtility.TryParseHtmlString("#FFE9D5FF", out birdSparksInSun_color);

        ColorUtility.TryParseHtmlString("#000644FF", out plusPointDot_duringIngame_color);
        ColorUtility.TryParseHtmlString("#400A16FF", out minusPointDot_duringIngame_color);

        // Starts from the opaque base purple and then lowers only the alpha, to 0.28235295.
        // Because Color is a struct, podiumAndButtonColor itself keeps alpha 1, and the dark
        // variant on the next line stays fully opaque.
        buyBirdsScreen_brightRoundBackgroundButton_color = podiumAndButtonColor;
        buyBirdsScreen_brightRoundBackgroundButton_color.a = 0.28235295f;
        buyBirdsScreen_darkRoundBackgroundButton_color = podiumAndButtonColor;

        ColorUtility.TryParseHtmlString("#D6CFD9FF", out coloredBird_inTopsideUIOfLevelOverview_tintcolor);
        // A trailing 00 sets the alpha component to 0 for both bright-area tints. The dark-area
        // tints carry 96 and AB, that is 150/255 and 171/255.
        ColorUtility.TryParseHtmlString("#6C6B4500", out whiteBall_brightAreas_tintcolor);
        ColorUtility.TryParseHtmlString("#50853796", out whiteBall_darkAreas_tintcolor);
        ColorUtility.TryParseHtmlString("#3D130000", out whiteBallCoating_brightAreas_tintcolor);
        ColorUtility.TryParseHtmlString("#A8D344AB", out whiteBallCoating_darkAreas_tintcolor);

        // Sparks in the sun are switched off in normal mode for this pack. The two sizes below
        // apply to endless-flow mode and are half extents, so the full spark spans twice each
        // value: 0.12, and at most 0.06.
        sparksInSun_areDisplayed_inNormalMode = false;
        halfSizeExtent_ofAlphaFadeSpark_inEndlessFlowMode = 0.06f;
        maxHalfSizeExtent_ofSizeFadeSpark_inEndlessFlowMode = 0.03f;

        // Alpha values for distant white balls at the positions with the largest and the smallest
        // scale factor, 0.917 and 0.59.
        alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor = 0.917f;
        alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor = 0.59f;

        // These four lines copy colours assigned earlier in Init: the earn-coins explanation text,
        // rank colour 0, the interrupting buttons' secondary colour and the buy-birds explanation
        // text. They must stay below those assignments.
        disableAdsScreenExplanationText_color = explanationText_inEarnCoinsScreen_color;
        
        inGameShareStudio_text_color = rankColors_0meansLeader_array[0];
        podiumShareStudio_text_color = rankColors_0meansLeader_array[0];
        courseShareStudio_text_color = gameInteruptingButtons_secondaryColor;
        explanationText_atTopEdge_inEarnCoinsForRanksScreen_color = buyBirdsScreenExplanationText_color;

        // The skin blocks come in non-ascending index order, but together the 24 blocks cover
        // indices 0 to 23 exactly once, so birdSkinColors_array needs at least 24 slots. Each
        // block writes the same six fields. Index 0 stands apart with sun_intensity 2.06 and its
        // own sunlight colour; every other block uses 1.28.
        ColorUtility.TryParseHtmlString("#704F68FF", out birdSkinColors_array[0].playerBird_tint); //gold adaptions
        ColorUtility.TryParseHtmlString("#FFB3EAFF", out birdSkinColors_array[0].sunlight);
        birdSkinColors_array[0].sun_intensity = 2.06f;
        ColorUtility.TryParseHtmlString("#412D3CFF", out birdSkinColors_array[0].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#E1B97DFF", out birdSkinColors_array[0].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#DD9145FF", out birdSkinColors_array[0].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#A15C28FF", out birdSkinColors_array[0].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#A16A8EFF", out birdSkinColors_array[1].playerBird_tint); //silver adaptions
        // Index 1 has its own sunlight colour, as does index 7 further down; every remaining block
        // shares "#FFDDB9FF".
        ColorUtility.TryParseHtmlString("#FFF792FF", out birdSkinColors_array[1].sunlight);
        birdSkinColors_array[1].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#D585B9FF", out birdSkinColors_array[1].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#846E9AFF", out birdSkinColors_array[1].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#C3694FFF", out birdSkinColors_array[1].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#CCAA7AFF", out birdSkinColors_array[1].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#886781FF", out birdSkinColors_array[3].playerBird_tint); //ruby adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[3].sunlight);
        birdSkinColors_array[3].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#CE94C2FF", out birdSkinColors_array[3].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#C1969EFF", out birdSkinColors_array[3].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#61521EFF", out birdSkinColors_array[3].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#594500FF", out birdSkinColors_array[3].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#946666FF", out birdSkinColors_array[9].playerBird_tint); //circuit adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[9].sunlight);
        birdSkinColors_array[9].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#D97E7EFF", out birdSkinColors_array[9].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#AFA2CAFF", out birdSkinColors_array[9].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#EAB8C1FF", out birdSkinColors_array[9].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#D9BFBFFF", out birdSkinColors_array[9].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#7F6F9CFF", out birdSkinColors_array[13].playerBird_tint); //labriculum adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[13].sunlight);
        birdSkinColors_array[13].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#56496DFF", out birdSkinColors_array[13].invincibilityBlink);
        // The main cloud trail here has alpha B0 (176/255, about 0.69), so it is semi-transparent.
        // Several later blocks also give their main trail an alpha byte below FF.
        ColorUtility.TryParseHtmlString("#CEA5B4B0", out birdSkinColors_array[13].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#B65C7CFF", out birdSkinColors_array[13].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#BA7470FF", out birdSkinColors_array[13].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#B878BFFF", out birdSkinColors_array[4].playerBird_tint); //visibuli adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[4].sunlight);
        birdSkinColors_array[4].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#7A567EFF", out birdSkinColors_array[4].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#D0A9A7C5", out birdSkinColors_array[4].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#637DC7FF", out birdSkinColors_array[4].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#C3A46CFF", out birdSkinColors_array[4].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#D6A3CBFF", out birdSkinColors_array[10].playerBird_tint); //album adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[10].sunlight);
        birdSkinColors_array[10].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#906888FF", out birdSkinColors_array[10].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#E3C37DD6", out birdSkinColors_array[10].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#805173FF", out birdSkinColors_array[10].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#724B4BFF", out birdSkinColors_array[10].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#9E96DBFF", out birdSkinColors_array[20].playerBird_tint); //plum adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[20].sunlight);
        birdSkinColors_array[20].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#5F579CFF", out birdSkinColors_array[20].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#9D87A9FF", out birdSkinColors_array[20].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#E18C54FF", out birdSkinColors_array[20].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#A76252FF", out birdSkinColors_array[20].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#818181FF", out birdSkinColors_array[5].playerBird_tint); //obsidio adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[5].sunlight);
        birdSkinColors_array[5].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#C8C8C8FF", out birdSkinColors_array[5].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#D0BACEFF", out birdSkinColors_array[5].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#FFDBB9FF", out birdSkinColors_array[5].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#B2837CFF", out birdSkinColors_array[5].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#9973A9FF", out birdSkinColors_array[17].playerBird_tint); //topaz adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[17].sunlight);
        birdSkinColors_array[17].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#5F3E6DFF", out birdSkinColors_array[17].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#DDA46BDB", out birdSkinColors_array[17].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#807941FF", out birdSkinColors_array[17].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#DD8051FF", out birdSkinColors_array[17].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#856A7FFF", out birdSkinColors_array[18].playerBird_tint); //emerald adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[18].sunlight);
        birdSkinColors_array[18].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#583E52FF", out birdSkinColors_array[18].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#CC9CA3D0", out birdSkinColors_array[18].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#944864FF", out birdSkinColors_array[18].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFDAF0FF", out birdSkinColors_array[18].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#A3667BFF", out birdSkinColors_array[11].playerBird_tint); //atom adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[11].sunlight);
        birdSkinColors_array[11].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#5E3B47FF", out birdSkinColors_array[11].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#DDBFBEC6", out birdSkinColors_array[11].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#A39D44FF", out birdSkinColors_array[11].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#A98443FF", out birdSkinColors_array[11].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#8971D6FF", out birdSkinColors_array[12].playerBird_tint); //sapphire adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[12].sunlight);
        birdSkinColors_array[12].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#5B479CFF", out birdSkinColors_array[12].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#C77F5EE5", out birdSkinColors_array[12].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#E5BC7EFF", out birdSkinColors_array[12].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#A75842FF", out birdSkinColors_array[12].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#74646CFF", out birdSkinColors_array[15].playerBird_tint); //steel adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[15].sunlight);
        birdSkinColors_array[15].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#4D3641FF", out birdSkinColors_array[15].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#988393CE", out birdSkinColors_array[15].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#EAD1DBFF", out birdSkinColors_array[15].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#725D6DFF", out birdSkinColors_array[15].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#92737DFF", out birdSkinColors_array[22].playerBird_tint); //magneto adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[22].sunlight);
        birdSkinColors_array[22].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#544147FF", out birdSkinColors_array[22].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#D8A7A0B6", out birdSkinColors_array[22].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#5369BAFF", out birdSkinColors_array[22].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#AB6C6CFF", out birdSkinColors_array[22].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#946969FF", out birdSkinColors_array[6].playerBird_tint); //circlo adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[6].sunlight);
        birdSkinColors_array[6].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#563333FF", out birdSkinColors_array[6].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#54628DC7", out birdSkinColors_array[6].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#E1DA86FF", out birdSkinColors_array[6].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#35655BFF", out birdSkinColors_array[6].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#8C769EFF", out birdSkinColors_array[21].playerBird_tint); //herbelicorne adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[21].sunlight);
        birdSkinColors_array[21].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#503F5EFF", out birdSkinColors_array[21].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#BA8578DC", out birdSkinColors_array[21].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#546FB2FF", out birdSkinColors_array[21].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#F2BDCBFF", out birdSkinColors_array[21].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#9980AEFF", out birdSkinColors_array[16].playerBird_tint); //jade adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[16].sunlight);
        birdSkinColors_array[16].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#553D6BFF", out birdSkinColors_array[16].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#89515CB1", out birdSkinColors_array[16].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#CA556BFF", out birdSkinColors_array[16].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#FFC3D3FF", out birdSkinColors_array[16].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#9288A3FF", out birdSkinColors_array[7].playerBird_tint); //gamma adaptions
        // This block uses opaque white sunlight instead of the value shared by most blocks.
        ColorUtility.TryParseHtmlString("#FFFFFFFF", out birdSkinColors_array[7].sunlight);
        birdSkinColors_array[7].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#423556FF", out birdSkinColors_array[7].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#A4A3BFD1", out birdSkinColors_array[7].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#B85D59FF", out birdSkinColors_array[7].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#70566CFF", out birdSkinColors_array[7].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#946382FF", out birdSkinColors_array[19].playerBird_tint); //beryllium adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[19].sunlight);
        birdSkinColors_array[19].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#4B2B3FFF", out birdSkinColors_array[19].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#9BB7CEFF", out birdSkinColors_array[19].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#D6BD87FF", out birdSkinColors_array[19].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#8E6990FF", out birdSkinColors_array[19].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#B076AFFF", out birdSkinColors_array[14].playerBird_tint); //katarzit adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[14].sunlight);
        birdSkinColors_array[14].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#5A3659FF", out birdSkinColors_array[14].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#DFC273FF", out birdSkinColors_array[14].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#B072B2FF", out birdSkinColors_array[14].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#EC8152FF", out birdSkinColors_array[14].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#A36DA9FF", out birdSkinColors_array[8].playerBird_tint); //irid adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[8].sunlight);
        birdSkinColors_array[8].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#673F6BFF", out birdSkinColors_array[8].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#D0B0A1FF", out birdSkinColors_array[8].cloudTrail_main);
        // In this block the band-assist trail, not the main trail, carries the reduced alpha, E7
        // (231/255, about 0.91).
        ColorUtility.TryParseHtmlString("#CA7839E7", out birdSkinColors_array[8].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#6F6D55FF", out birdSkinColors_array[8].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#776FA1FF", out birdSkinColors_array[23].playerBird_tint); //hypaull adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[23].sunlight);
        birdSkinColors_array[23].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#3C3563FF", out birdSkinColors_array[23].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#D2B5B5D7", out birdSkinColors_array[23].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#903919FF", out birdSkinColors_array[23].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#CC9256FF", out birdSkinColors_array[23].cloudTrail_smallLineAssist);

        ColorUtility.TryParseHtmlString("#8480B2FF", out birdSkinColors_array[2].playerBird_tint); //titan adaptions
        ColorUtility.TryParseHtmlString("#FFDDB9FF", out birdSkinColors_array[2].sunlight);
        birdSkinColors_array[2].sun_intensity = 1.28f;
        ColorUtility.TryParseHtmlString("#4A4778FF", out birdSkinColors_array[2].invincibilityBlink);
        ColorUtility.TryParseHtmlString("#927572FF", out birdSkinColors_array[2].cloudTrail_main);
        ColorUtility.TryParseHtmlString("#78353FFF", out birdSkinColors_array[2].cloudTrail_bandAssist);
        ColorUtility.TryParseHtmlString("#E8D2D5FF", out birdSkinColors_array[2].cloudTrail_smallLineAssist);

        //*******************************************
        //Level objects are created here
        //*******************************************

        coinCost_forThisLevelpack = 450;
        // a is both the next free slot in levelsArray and the level index passed to each Init.
        // Every statement stores a level, initialises it and then increments a, so levels get
        // indices 0 to 5 in the order written here; reordering these statements reorders the pack.
        int a = 0;

        // The test level replaces the first skill-16 level only when
        // main_script.useTestLevelAsAllLevelpacksFirstLevel is true and
        // Main_Script_LandeVel.prepareForMobileBuild is false. On two bools, & evaluates both
        // sides but gives the same result as &&. Either branch fills slot 0 and sets a to 1, so
        // the levels below keep slots 1 to 5.
        if (main_script.useTestLevelAsAllLevelpacksFirstLevel & !Main_Script_LandeVel.prepareForMobileBuild) { levelsArray[a] = scriptHolder.AddComponent<Level_testlevel>(); levelsArray[a].Init(levelpackIndex, a); a++; }
        else { levelsArray[a] = scriptHolder.AddComponent<Level_shootThroughYMoving_skill16>(); levelsArray[a].Init(levelpackIndex, a); a++; }
        // Each AddComponent call attaches a separate level component to scriptHolder, and that
        // level's Init receives the inherited levelpackIndex together with its slot.
        levelsArray[a] = scriptHolder.AddComponent<Level_comingFromBackside_skill5>(); levelsArray[a].Init(levelpackIndex, a); a++;
        levelsArray[a] = scriptHolder.AddComponent<Level_shootThroughXYMoving_skill16>(); levelsArray[a].Init(levelpackIndex, a); a++;
        levelsArray[a] = scriptHolder.AddComponent<Level_comingFromBackside_skill6>(); levelsArray[a].Init(levelpackIndex, a); a++;
        levelsArray[a] = scriptHolder.AddComponent<Level_movingLines_skill31>(); levelsArray[a].Init(levelpackIndex, a); a++;
        // This fills the last slot, index 5, after which a equals 6. levelsArray must hold at
        // least six entries, and the count matches numberOfLevels set at the start of Init.
        levelsArray[a] = scriptHolder.AddComponent<Level_shootThroughDenseRock_skill14>(); levelsArray[a].Init(levelpackIndex, a); a++;
    }
}
