/*
 * Sets up one level pack's look and content. Init first fills inherited name texts, a store
 * product ID and a font size, then runs the base initialization. After that it assigns a shader,
 * sky and atlas images, and a long run of UI, podium, ball and trail colors. Last it sets a coin
 * cost and creates seven level components on the shared script holder. Several colors are copied
 * from ones set earlier in Init, so the order of assignments matters. The private helper fills one
 * bird skin's entry in the inherited skin array, and Init calls it once for each skin index from 0
 * to 23.
 */
using UnityEngine;

/// <summary>
/// Declares no fields of its own; every value it sets lives in the Levelpack base class, which must
/// have its arrays allocated before they are written here.
/// </summary>
public class Levelpack10 : Levelpack
{

    /// <summary>
    /// The given index goes only to the base Init; the levels created further down are passed the
    /// inherited levelpackIndex field instead.
    /// </summary>
    public override void Init( int given_levelpackIndex )
    {
        // Seven matches the seven level components added at the end of Init, which fill slots 0
        // through 6 of levelsArray.
        numberOfLevels = 7;
        // Only this Play variant carries three leading spaces; the other podium button names and
        // the buy-screen name have none.
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay = "   GREEN";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat = "GREEN";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext = "GREEN";
        text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces = "GREEN";
        text_nameOfLevelpackForBuyLevelsScreen = "Green";
        text_nameOfLevelpackLowercase = "green";
        nameOf_IapHandlers_productID = Iap_handler.productID_greenlevels;
        // A nonzero size is set here for the play-next podium button label.
        fontSize_forLevelnameOnPodiumButton_casePlaynext_zeroMeansStandard = 88;

        // The values above are set before this call so they are already in place when the base
        // initialization runs; everything below reads main_script, which this class never assigns
        // itself.
        base.Init( given_levelpackIndex );

        whiteBallShader = main_script.stage.shaders.green_skySkin_whiteBalls;
        skyTexPos_onAtlas_trueMeansBottom_falseMeansTop = true;
        blurredSkyBackground_image = main_script.stage.images.blurredSky_green_empty;
        inGameSkyBackground_image = main_script.stage.images.nonBlurredSky_green_night;
        // Slot 0 of the green image array feeds the scroll-cloud atlas and slot 1 the
        // flying-object atlas.
        scrollcloudAtlas_image = main_script.stage.images.green[0];
        flyingObjects_textureAtlas_image = main_script.stage.images.green[1];

        // Unity's Color constructor takes 0 to 1 channel floats with alpha 1 meaning opaque; this
        // value is later copied into the exploding-podium and both round-button colors.
        podiumAndButtonColor = new Color( 0.3254902f, 0.41960785f, 0f, 1f );
        alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze = 0.59f;

        // ColorUtility parses "#RRGGBBAA" strings, and the returned success flag is ignored
        // throughout Init, so a malformed string is not reported here; the rank array needs at
        // least six slots.
        ColorUtility.TryParseHtmlString( "#DFC767FF", out rankColors_0meansLeader_array[0] );
        ColorUtility.TryParseHtmlString( "#BFA643FF", out rankColors_0meansLeader_array[1] );
        ColorUtility.TryParseHtmlString( "#9D8523FF", out rankColors_0meansLeader_array[2] );
        ColorUtility.TryParseHtmlString( "#81690AFF", out rankColors_0meansLeader_array[3] );
        ColorUtility.TryParseHtmlString( "#675200FF", out rankColors_0meansLeader_array[4] );
        ColorUtility.TryParseHtmlString( "#473900FF", out rankColors_0meansLeader_array[5] );

        ColorUtility.TryParseHtmlString( "#D2DBA6FF", out tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts );
        ColorUtility.TryParseHtmlString( "#CFDD89FF", out tintcolor_forSymphonyGamesLogo_inCredits );
        ColorUtility.TryParseHtmlString( "#788300FF", out tintcolor_forCalmeroGamesLogo_inCredits );
        ColorUtility.TryParseHtmlString( "#506817FF", out levelFinishedTextColor_slightlyDarkerThanButtonColor );
        ColorUtility.TryParseHtmlString( "#EFF5B4FF", out buyBirdsScreenExplanationText_color );
        ColorUtility.TryParseHtmlString( "#DBE4A4FF", out finishLineColor );
        ColorUtility.TryParseHtmlString( "#4E6522FF", out fotoFrameRingColor_inLeveloverview );
        ColorUtility.TryParseHtmlString( "#84B90AFF", out green_tendencyArrow_color );
        ColorUtility.TryParseHtmlString( "#9B2222FF", out red_tendencyArrow_color );
        ColorUtility.TryParseHtmlString( "#7D7D7DFF", out backgroundDarkeningTintcolor_inDetailResultScreen );
        // Color is a struct, so this is a copy of rank color 1 taken now; it must run after the
        // parse on rank slot 1 above.
        buttonsSecondaryColor_inDetailResultScreen = rankColors_0meansLeader_array[1];
        ColorUtility.TryParseHtmlString( "#A0AB71FF", out scoreDisplay_duringInGame_atTopsideUI_color );
        ColorUtility.TryParseHtmlString( "#B8C581FF", out freeTestFlight_inGameText_color );
        ColorUtility.TryParseHtmlString( "#3C4D00FF", out gameInteruptText_color );
        gameInteruptingButtons_secondaryColor = rankColors_0meansLeader_array[1];
        secondaryColor_forLevelOverviewsTopsideUIButtons = rankColors_0meansLeader_array[1];

        // Worked mapping from the rank to the rank-color index: rank 0 uses 0, ranks 1 to 4 use 1,
        // and rank 5 uses 5, so this array needs six entries.
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[0] = 0;
        for (int rank = 1; rank <= 4; rank++)
        {
            colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[rank] = 1;
        }
        colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[5] = 5;

        // This is a copy of a copy, so it ends up equal to rank color 1.
        detailResultTable_scoreTypeSymbols_color = buttonsSecondaryColor_inDetailResultScreen;
        // These all have black RGB with an alpha byte below FF, so they darken what they are drawn
        // over by varying amounts.
        ColorUtility.TryParseHtmlString( "#00000060", out detailResultTable_upperTextLineDividingLine_color );
        ColorUtility.TryParseHtmlString( "#00000020", out detailResultTable_otherTextLineDividingLines_color );
        ColorUtility.TryParseHtmlString( "#0000001D", out detailResultTable_highlightersForDetailScores_color );
        ColorUtility.TryParseHtmlString( "#000000D2", out detailResultTable_detailScoreNumbers_color );
        ColorUtility.TryParseHtmlString( "#00000069", out detailResultTable_buttonBackground_color );
        ColorUtility.TryParseHtmlString( "#6E5900FF", out newPersonalBestBackground_color );
        ColorUtility.TryParseHtmlString( "#354118FF", out explanationText_inEarnCoinsScreen_color );
        ColorUtility.TryParseHtmlString( "#E4D57FFF", out blinkButtonForGameOverScreen_color );
        ColorUtility.TryParseHtmlString( "#232C00FF", out blinkButtonForBuyLevelsScreen_color );
        ColorUtility.TryParseHtmlString( "#304508FF", out blinkButtonForLevelOverviewScreen_color );
        ColorUtility.TryParseHtmlString( "#5F2300FF", out upperAndLowerScreenEdgeWarningLines_color );
        ColorUtility.TryParseHtmlString( "#E0E292FF", out zoomedFlagSymbolFromFinishLineCrossing_color );
        explodingPodiumsInBuyLevelsScreenAnim_color = podiumAndButtonColor;

        additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        // Unity multiplies colors channel by channel, so the coin tint is darkened by the same
        // tint used for the plain texts on the line above.
        additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
        textsOnPodiumsForOpponents_forCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

        // The leader and rank 1 get their own text colors, while ranks 2 to 5 all share one color
        // set in the loop.
        ColorUtility.TryParseHtmlString( "#475008FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[0] );
        ColorUtility.TryParseHtmlString( "#FEFFF7FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1] );
        for (int rank = 2; rank <= 5; rank++)
        {
            ColorUtility.TryParseHtmlString( "#EDF1D0FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[rank] );
        }
        // The coin-count colors follow a different split: ranks 0, 1 and 2 are distinct and ranks
        // 3 to 5 share one.
        ColorUtility.TryParseHtmlString( "#858700FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[0] );
        ColorUtility.TryParseHtmlString( "#F3E95DFF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1] );
        ColorUtility.TryParseHtmlString( "#D5CB43FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[2] );
        for (int rank = 3; rank <= 5; rank++)
        {
            ColorUtility.TryParseHtmlString( "#BFB531FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[rank] );
        }

        ColorUtility.TryParseHtmlString( "#F2F7B0FF", out birdSparksInSun_color );
        ColorUtility.TryParseHtmlString( "#191E41FF", out plusPointDot_duringIngame_color );
        ColorUtility.TryParseHtmlString( "#3F2823FF", out minusPointDot_duringIngame_color );

        // The copy is taken first and then only its alpha is changed, so podiumAndButtonColor
        // itself stays opaque.
        buyBirdsScreen_brightRoundBackgroundButton_color = podiumAndButtonColor;
        buyBirdsScreen_brightRoundBackgroundButton_color.a = 0.22745098f;
        // Unlike the bright variant, this copy keeps the full alpha of the podium color.
        buyBirdsScreen_darkRoundBackgroundButton_color = podiumAndButtonColor;
        ColorUtility.TryParseHtmlString( "#CDD0BFFF", out coloredBird_inTopsideUIOfLevelOverview_tintcolor );

        // The last byte is alpha, so these tints differ in opacity as well as hue; the first has a
        // zero alpha byte.
        ColorUtility.TryParseHtmlString( "#91924100", out whiteBall_brightAreas_tintcolor );
        ColorUtility.TryParseHtmlString( "#5700A571", out whiteBall_darkAreas_tintcolor );
        ColorUtility.TryParseHtmlString( "#504D00FF", out whiteBallCoating_brightAreas_tintcolor );
        ColorUtility.TryParseHtmlString( "#AC5BFFB9", out whiteBallCoating_darkAreas_tintcolor );

        halfSizeExtent_ofAlphaFadeSpark_inEndlessFlowMode = 0.0525f;
        // This maximum is exactly half of the alpha-fade spark extent: 0.0525 / 2 = 0.02625.
        maxHalfSizeExtent_ofSizeFadeSpark_inEndlessFlowMode = 0.02625f;
        alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor = 0.86f;
        alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor = 0.55f;
        sparksInSun_areDisplayed_inNormalMode = false;

        // These copies depend on explanationText_inEarnCoinsScreen_color and
        // gameInteruptingButtons_secondaryColor having been set above, so they have to stay after
        // those lines.
        disableAdsScreenExplanationText_color = explanationText_inEarnCoinsScreen_color;
        inGameShareStudio_text_color = gameInteruptingButtons_secondaryColor;
        podiumShareStudio_text_color = gameInteruptingButtons_secondaryColor;
        courseShareStudio_text_color = gameInteruptingButtons_secondaryColor;
        explanationText_atTopEdge_inEarnCoinsForRanksScreen_color = explanationText_inEarnCoinsScreen_color;

        // Each call writes only its own slot, and the indices used are 0 through 23, each exactly
        // once. The calls can be reordered, but a skipped index keeps whatever the base left
        // there.
        setBirdSkinColors( 0, "#5B5A57FF", "#854A0CFF", 3.3f, "#8C8C75FF", "#BFC149FF", "#CE882AFF", "#9F7B2DFF" );
        setBirdSkinColors( 1, "#6A874BFF", "#FFAE38FF", 0.96f, "#A3C47DFF", "#4C6A2FFF", "#884F00FF", "#BDBA59FF" );
        setBirdSkinColors( 3, "#959D72FF", "#FFAE38FF", 0.96f, "#657420FF", "#F7DC84FF", "#576A16FF", "#60790BFF" );
        setBirdSkinColors( 9, "#8E8B51FF", "#FFAE38FF", 0.96f, "#596136FF", "#75BA8AFF", "#DFE8A9FF", "#E7EEC2FF" );
        setBirdSkinColors( 13, "#778D67FF", "#FFB242FF", 1.5f, "#405234FF", "#DAD48ADC", "#B08047FF", "#A7995CFF" );
        setBirdSkinColors( 4, "#88A16BFF", "#FFB242FF", 1.5f, "#526042FF", "#C8CA5BDE", "#6AB1B4FF", "#669853FF" );
        setBirdSkinColors( 10, "#93AC8CFF", "#FFB242FF", 1.5f, "#5E7C55FF", "#C5D660FF", "#63593EFF", "#5F604DFF" );
        setBirdSkinColors( 20, "#85BFC1FF", "#FFB242FF", 1.5f, "#548587FF", "#7F9A72FF", "#BF9B4CFF", "#B68960FF" );
        setBirdSkinColors( 5, "#6F8B64FF", "#FFB242FF", 1.5f, "#485C40FF", "#AEAE91FF", "#FFC8AEE4", "#AB7770FF" );
        setBirdSkinColors( 17, "#6A8B79FF", "#FFB242FF", 1.5f, "#516B5DFF", "#C8C956E9", "#3D8107FF", "#BD964EFF" );
        setBirdSkinColors( 18, "#788756FF", "#FFB242FF", 1.5f, "#52622EFF", "#C5A468BB", "#7C5E40FF", "#EBF8A0FF" );
        setBirdSkinColors( 11, "#73785EFF", "#FFB242FF", 1.5f, "#4E523AFF", "#B9BC7DAE", "#7DA521FF", "#A99E4AFF" );
        setBirdSkinColors( 12, "#6B8FA1FF", "#FFB242FF", 1.5f, "#465B65FF", "#BC8A3EE1", "#E4E764FF", "#AB703CFF" );
        setBirdSkinColors( 15, "#778761FF", "#FFB242FF", 1.5f, "#505E3FFF", "#808B6BCE", "#DFF2ABFF", "#556041CE" );
        setBirdSkinColors( 22, "#717C4AFF", "#FFB242FF", 1.5f, "#454F23FF", "#DAAE6DCA", "#355A60FF", "#907560FF" );
        setBirdSkinColors( 6, "#746F45FF", "#FFB242FF", 1.5f, "#4B493BFF", "#5D7068EA", "#D6E551F5", "#266B2AFF" );
        setBirdSkinColors( 21, "#708960FF", "#FFB242FF", 1.5f, "#425633FF", "#A98E52EA", "#2F8780FF", "#F9ECB2FF" );
        setBirdSkinColors( 16, "#77B8A5FF", "#FFB242FF", 1.5f, "#4D7A6DFF", "#7C945DEE", "#BC7361FF", "#C1EACCFF" );
        setBirdSkinColors( 7, "#80AC8BFF", "#FFB242FF", 1.5f, "#98B48FDE", "#BFBFBFDE", "#AC693DFF", "#677465FF" );
        setBirdSkinColors( 19, "#759074FF", "#FFB242FF", 1.5f, "#526352FF", "#7ABF9DBB", "#DFEC86FF", "#638D5DFF" );
        setBirdSkinColors( 14, "#8DA190FF", "#FFB242FF", 1.5f, "#616F63FF", "#BBCA5CC8", "#9690B2FF", "#EED728FF" );
        setBirdSkinColors( 8, "#778889FF", "#FFB242FF", 1.5f, "#526465FF", "#AEC380CD", "#C3A113E7", "#759052FF" );
        setBirdSkinColors( 23, "#628E8BFF", "#FFB242FF", 1.5f, "#3E5E5BFF", "#C0D8A5CE", "#924833FF", "#CAA81FFF" );
        setBirdSkinColors( 2, "#6F9278FF", "#FFB242FF", 1.5f, "#43634BFF", "#695624AC", "#6D3816FF", "#CDDDA3FF" );

        coinCost_forThisLevelpack = 85;

        // levelIndex counts up after each level, so after the seven blocks it ends at 7, which
        // equals numberOfLevels.
        int levelIndex = 0;
        // Both sides of the non-short-circuit & are evaluated. The test level replaces the first
        // level only when the flag is on and no mobile build is being prepared; either branch
        // fills slot 0, so later levels keep their positions.
        if (main_script.useTestLevelAsAllLevelpacksFirstLevel & !Main_Script_LandeVel.prepareForMobileBuild)
        {
            // AddComponent attaches a new component to the script holder's GameObject on every
            // call, so running Init twice would stack duplicate level components.
            levelsArray[levelIndex] = scriptHolder.AddComponent<Level_testlevel>();
            // Each level receives the pack index and its own slot position, so its Init can
            // identify where it sits in this pack.
            levelsArray[levelIndex].Init( levelpackIndex, levelIndex );
            levelIndex++;
        }
        else
        {
            levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughXYMoving_skill14>();
            levelsArray[levelIndex].Init( levelpackIndex, levelIndex );
            levelIndex++;
        }

        levelsArray[levelIndex] = scriptHolder.AddComponent<Level_comingFromBackside_skill4>();
        levelsArray[levelIndex].Init( levelpackIndex, levelIndex );
        levelIndex++;

        levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughStatic_skill15>();
        levelsArray[levelIndex].Init( levelpackIndex, levelIndex );
        levelIndex++;

        levelsArray[levelIndex] = scriptHolder.AddComponent<Level_comingFromBackside_skill9>();
        levelsArray[levelIndex].Init( levelpackIndex, levelIndex );
        levelIndex++;

        levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughXYMoving_skill15>();
        levelsArray[levelIndex].Init( levelpackIndex, levelIndex );
        levelIndex++;

        levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill25>();
        levelsArray[levelIndex].Init( levelpackIndex, levelIndex );
        levelIndex++;

        levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughDenseRock_skill13>();
        levelsArray[levelIndex].Init( levelpackIndex, levelIndex );
        levelIndex++;
    }

    /// <summary>
    /// Parses six hex color strings into the skin entry at skinIndex and stores the sun intensity
    /// as given; skinIndex must lie within birdSkinColors_array.
    /// </summary>
    private void setBirdSkinColors( int skinIndex, string playerBirdTint, string sunlight, float sunIntensity, string invincibilityBlink, string cloudTrailMain, string cloudTrailBandAssist, string cloudTrailSmallLineAssist )
    {
        ColorUtility.TryParseHtmlString( playerBirdTint, out birdSkinColors_array[skinIndex].playerBird_tint );
        ColorUtility.TryParseHtmlString( sunlight, out birdSkinColors_array[skinIndex].sunlight );
        // Across the calls above, skin 0 gets 3.3, skins 1, 3 and 9 get 0.96, and every other skin
        // gets 1.5.
        birdSkinColors_array[skinIndex].sun_intensity = sunIntensity;
        ColorUtility.TryParseHtmlString( invincibilityBlink, out birdSkinColors_array[skinIndex].invincibilityBlink );
        ColorUtility.TryParseHtmlString( cloudTrailMain, out birdSkinColors_array[skinIndex].cloudTrail_main );
        ColorUtility.TryParseHtmlString( cloudTrailBandAssist, out birdSkinColors_array[skinIndex].cloudTrail_bandAssist );
        ColorUtility.TryParseHtmlString( cloudTrailSmallLineAssist, out birdSkinColors_array[skinIndex].cloudTrail_smallLineAssist );
    }
}
