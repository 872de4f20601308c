/*
 * Configures one level pack by filling in fields inherited from Levelpack: button and store names,
 * font sizes, the in-app product id, sky images and shader, a large set of interface, ranking and
 * bird-skin colours, a coin price, and the pack's seven levels. All of it happens in Init, which
 * sets the text fields, calls base.Init with the pack index, then assigns visuals and creates the
 * levels. Several colours are copied from colours set earlier in the same method, so the order of
 * the assignments matters. Each level is added as a new component on scriptHolder and initialised
 * with the pack index and its slot number.
 */
using UnityEngine;

/// <summary>
/// Declares no fields of its own; every value written below lives in inherited members, so this
/// class only supplies data for them.
/// </summary>
public class Levelpack3:Levelpack{

 /// <summary>
 /// Does no work beyond the base constructor; the pack's values exist only after Init has run.
 /// </summary>
 public Levelpack3():base(){

 }

 /// <summary>
 /// Runs in three phases: text and font settings before base.Init, then colours and images after
 /// it, then level creation. Inherited arrays such as rankColors_0meansLeader_array,
 /// birdSkinColors_array and levelsArray are written into here but never created, so they must
 /// already exist and be long enough, or the indexing throws.
 /// </summary>
 public override void Init(int given_levelpackIndex) {
  //properties from Levelpack;
  this.numberOfLevels = 7;
  // The Play variant is the only one of the four button names with two leading spaces; the other
  // three and the store-screen names hold the plain word.
  this.text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay = "  YELLOW";
  this.text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat = "YELLOW";
  this.text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext = "YELLOW";
  this.text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces = "YELLOW";
  this.text_nameOfLevelpackForBuyLevelsScreen = "Yellow";
  this.text_nameOfLevelpackLowercase = "yellow";
  // Links this pack to a product id constant held by Iap_handler rather than repeating the string
  // here.
  this.nameOf_IapHandlers_productID = Iap_handler.productID_yellowlevels;

  // These three sizes differ per button state (107, 94, 81), shrinking as the button's wording
  // changes from Play to Replay to Play Next.
  this.fontSize_forLevelnameOnPodiumButton_casePlay_zeroMeansStandard = 107;
  this.fontSize_forLevelnameOnPodiumButton_caseReplay_zeroMeansStandard = 94;
  this.fontSize_forLevelnameOnPodiumButton_casePlaynext_zeroMeansStandard = 81;
  //properties from Levelpack;

  base.Init(given_levelpackIndex);

  // Everything from here on is assigned after base.Init returns, so base.Init only sees the text,
  // font and product values set above. main_script.stage with its shaders and images must be ready
  // by now, or these reads fail.
  this.whiteBallShader = main_script.stage.shaders.yellow_skySkin_whiteBalls;
  this.blurredSkyBackground_image =                       main_script.stage.images.blurredSky_orange_yellow;
  this.inGameSkyBackground_image =                        main_script.stage.images.nonBlurredSky_orange_yellow;
  this.skyTexPos_onAtlas_trueMeansBottom_falseMeansTop =                                                                                 false;
  // The two atlases come from fixed slots 0 and 1 of the same images.yellow array, which must hold
  // at least two entries.
  this.scrollcloudAtlas_image =                           main_script.stage.images.yellow[0];
  this.flyingObjects_textureAtlas_image =                 main_script.stage.images.yellow[1];
  // Built from byte values divided by 255, so green is 239/255 ≈ 0.937 and blue is 204/255 ≈
  // 0.800, with red and alpha at 1.
  this.podiumAndButtonColor = new Color(1f,239f/255f,204f/255f,1f);
  this.alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze = 0.59f;
  // Hex strings are read in #RRGGBBAA form, so the last two digits give the alpha. The six entries
  // fill indices 0 to 5, with index 0 for the leader, so the array needs at least six slots.
  ColorUtility.TryParseHtmlString("#FFD4A6FF",out this.rankColors_0meansLeader_array[0]);
  ColorUtility.TryParseHtmlString("#EAB882FF",out this.rankColors_0meansLeader_array[1]);
  ColorUtility.TryParseHtmlString("#DAA266FF",out this.rankColors_0meansLeader_array[2]);
  ColorUtility.TryParseHtmlString("#CE8D48FF",out this.rankColors_0meansLeader_array[3]);
  ColorUtility.TryParseHtmlString("#C1813DFF",out this.rankColors_0meansLeader_array[4]);
  ColorUtility.TryParseHtmlString("#8E5211FF",out this.rankColors_0meansLeader_array[5]);
  // These out targets have no "this." prefix but are still fields of this instance, set the same
  // way as the rank colours above.
  ColorUtility.TryParseHtmlString("#FFF1CEFF",out tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts);
  ColorUtility.TryParseHtmlString("#DDD0AEFF",out tintcolor_forSymphonyGamesLogo_inCredits);
  ColorUtility.TryParseHtmlString("#FFB472FF",out tintcolor_forCalmeroGamesLogo_inCredits);
  ColorUtility.TryParseHtmlString("#D7A345FF",out levelFinishedTextColor_slightlyDarkerThanButtonColor);
  ColorUtility.TryParseHtmlString("#A67928FF",out buyBirdsScreenExplanationText_color);
  ColorUtility.TryParseHtmlString("#FFFDF5FF",out finishLineColor);
  ColorUtility.TryParseHtmlString("#E1A045FF",out fotoFrameRingColor_inLeveloverview);
  ColorUtility.TryParseHtmlString("#2F7222FF",out green_tendencyArrow_color);
  ColorUtility.TryParseHtmlString("#940000FF",out red_tendencyArrow_color);

  ColorUtility.TryParseHtmlString("#888888FF",out backgroundDarkeningTintcolor_inDetailResultScreen);
  // Must come after the rank colours are parsed, since it reads index 1. Color is a struct, so
  // this copies the value; later changes to the array entry would not reach this field.
  this.buttonsSecondaryColor_inDetailResultScreen = rankColors_0meansLeader_array[1];

  ColorUtility.TryParseHtmlString("#AB8658FF",out scoreDisplay_duringInGame_atTopsideUI_color);
  ColorUtility.TryParseHtmlString("#92734DFF",out freeTestFlight_inGameText_color);
  ColorUtility.TryParseHtmlString("#DFA260FF",out gameInteruptText_color);
  this.gameInteruptingButtons_secondaryColor = rankColors_0meansLeader_array[2];

  // Maps each rank (index 0 is the leader) to a rank-colour index: ranks 0, 1 and 2 all use colour
  // 2, while ranks 3, 4 and 5 use their own colour. For example, a player in rank 1 gets
  // rankColors_0meansLeader_array[2].
  this.colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[0]    = 2;
  this.colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[1]    = 2;
  this.colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[2]    = 2;
  this.colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[3]    = 3;
  this.colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[4]    = 4;
  this.colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[5]    = 5;

  ColorUtility.TryParseHtmlString("#D09D68FF",out this.secondaryColor_forLevelOverviewsTopsideUIButtons);
  // Copies the detail-screen button colour set above, so both always start out with the same
  // value.
  this.detailResultTable_scoreTypeSymbols_color = this.buttonsSecondaryColor_inDetailResultScreen;
  // These table colours are black with only the alpha changing. For example, 0x61 is 97, giving an
  // alpha of 97/255 ≈ 0.38, while 0x18 on the highlighter line gives 24/255 ≈ 0.09.
  ColorUtility.TryParseHtmlString("#00000061",out this.detailResultTable_upperTextLineDividingLine_color);
  ColorUtility.TryParseHtmlString("#00000026",out this.detailResultTable_otherTextLineDividingLines_color);
  ColorUtility.TryParseHtmlString("#00000018",out this.detailResultTable_highlightersForDetailScores_color);
  ColorUtility.TryParseHtmlString("#00000091",out this.detailResultTable_detailScoreNumbers_color);
  ColorUtility.TryParseHtmlString("#00000033",out this.detailResultTable_buttonBackground_color);

  ColorUtility.TryParseHtmlString("#D0A855FF",out this.newPersonalBestBackground_color);
  ColorUtility.TryParseHtmlString("#A16C0DFF",out this.explanationText_inEarnCoinsScreen_color);
  // Shares the game-interrupt button colour, which in turn is rank colour 2.
  this.blinkButtonForGameOverScreen_color = gameInteruptingButtons_secondaryColor;
  ColorUtility.TryParseHtmlString("#BF7A2FFF",out this.blinkButtonForBuyLevelsScreen_color);
  ColorUtility.TryParseHtmlString("#906132FF",out this.blinkButtonForLevelOverviewScreen_color);
  ColorUtility.TryParseHtmlString("#9B5233FF",out this.upperAndLowerScreenEdgeWarningLines_color);

  ColorUtility.TryParseHtmlString("#DBAB61FF",out this.zoomedFlagSymbolFromFinishLineCrossing_color);
  this.explodingPodiumsInBuyLevelsScreenAnim_color = podiumAndButtonColor;

  ColorUtility.TryParseHtmlString("#AC831AFF",out this.textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color);
  ColorUtility.TryParseHtmlString("#D0C200FF",out this.textsOnPodiumsForOpponents_forCoinCount_color);
  // The scrolling overlay texts reuse the opponent podium text colours from the two lines above,
  // so the two sets match.
  this.additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color = textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;
  this.additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color = textsOnPodiumsForOpponents_forCoinCount_color;

  // Per-rank text colours for podiums drawn over a rank column. Only the leader at index 0 has a
  // distinct colour; index 1 is white, and indices 2 to 5 share one value.
  ColorUtility.TryParseHtmlString("#A35532FF",out this.textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[0]);
  ColorUtility.TryParseHtmlString("#FFFFFFFF",out this.textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1]);
  ColorUtility.TryParseHtmlString("#FFF9ECFF",out this.textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[2]);
  ColorUtility.TryParseHtmlString("#FFF9ECFF",out this.textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[3]);
  ColorUtility.TryParseHtmlString("#FFF9ECFF",out this.textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[4]);
  ColorUtility.TryParseHtmlString("#FFF9ECFF",out this.textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[5]);
  // Coin-count counterpart of the array above, also filled for indices 0 to 5; indices 3, 4 and 5
  // share one value.
  ColorUtility.TryParseHtmlString("#A6960CFF",out this.textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[0]);
  ColorUtility.TryParseHtmlString("#FFF288FF",out this.textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1]);
  ColorUtility.TryParseHtmlString("#F3E56DFF",out this.textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[2]);
  ColorUtility.TryParseHtmlString("#D5C649FF",out this.textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[3]);
  ColorUtility.TryParseHtmlString("#D5C649FF",out this.textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[4]);
  ColorUtility.TryParseHtmlString("#D5C649FF",out this.textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[5]);

  ColorUtility.TryParseHtmlString("#FFF1D9FF",out this.birdSparksInSun_color);
  ColorUtility.TryParseHtmlString("#F5EEEEFF",out this.plusPointDot_duringIngame_color);
  ColorUtility.TryParseHtmlString("#FFF4ECFF",out this.minusPointDot_duringIngame_color);

  // Copies the podium colour and then lowers only the copy's alpha to 125/255 ≈ 0.49. Because
  // Color is a struct, podiumAndButtonColor keeps alpha 1.
  this.buyBirdsScreen_brightRoundBackgroundButton_color = podiumAndButtonColor;
  this.buyBirdsScreen_brightRoundBackgroundButton_color.a = 125f/255f;
  // The dark variant keeps the podium colour's full alpha, so it differs from the bright one only
  // in alpha.
  this.buyBirdsScreen_darkRoundBackgroundButton_color = podiumAndButtonColor;

  ColorUtility.TryParseHtmlString("#FFF6EEFF",out this.coloredBird_inTopsideUIOfLevelOverview_tintcolor);
  ColorUtility.TryParseHtmlString("#FFFBE100",out this.whiteBall_brightAreas_tintcolor);
  ColorUtility.TryParseHtmlString("#ECA539FF",out this.whiteBall_darkAreas_tintcolor);
  ColorUtility.TryParseHtmlString("#EECE9F00",out this.whiteBallCoating_brightAreas_tintcolor);
  ColorUtility.TryParseHtmlString("#CC732DFF",out this.whiteBallCoating_darkAreas_tintcolor);

  // Turns the sun sparks off in normal mode. The two sizes below are set anyway for endless flow
  // mode.
  this.sparksInSun_areDisplayed_inNormalMode = false;
  // Works out to 3 × 3.5 × 0.005 = 0.0525.
  this.halfSizeExtent_ofAlphaFadeSpark_inEndlessFlowMode = 3f*(3.5f * 0.005f);
  // Works out to 3 × 3.5 × 0.0025 = 0.02625, exactly half the alpha-fade spark's half size above.
  this.maxHalfSizeExtent_ofSizeFadeSpark_inEndlessFlowMode = 3f*(3.5f * 0.0025f);

  // The alpha runs from 0.97 at the maximum-scale marking position down to 0.86 at the minimum.
  this.alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor = 0.97f;
  this.alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor = 0.86f;

  // The next five fields reuse colours set earlier in this method, so they must stay below those
  // assignments.
  this.disableAdsScreenExplanationText_color = explanationText_inEarnCoinsScreen_color;
  this.inGameShareStudio_text_color = this.gameInteruptingButtons_secondaryColor;
  this.podiumShareStudio_text_color = this.gameInteruptingButtons_secondaryColor;
  this.courseShareStudio_text_color = this.levelFinishedTextColor_slightlyDarkerThanButtonColor;
  this.explanationText_atTopEdge_inEarnCoinsForRanksScreen_color = explanationText_inEarnCoinsScreen_color;

  // Fills birdSkinColors_array entries 0 to 23, each exactly once but in no numeric order. Each
  // entry gets the same six colours plus a sun intensity, so the array needs at least 24 slots.
  // Writing through the indexer changes the stored element directly.
  ColorUtility.TryParseHtmlString("#A56664FF",out this.birdSkinColors_array[0].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFFFFFFF",out this.birdSkinColors_array[0].sunlight);
  this.birdSkinColors_array[0].sun_intensity = 0.36f;
  ColorUtility.TryParseHtmlString("#764442FF",out this.birdSkinColors_array[0].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#EAC373FF",out this.birdSkinColors_array[0].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#F99D43FF",out this.birdSkinColors_array[0].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#F19F60FF",out this.birdSkinColors_array[0].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#E1AF7CFF",out this.birdSkinColors_array[1].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFD9D0FF",out this.birdSkinColors_array[1].sunlight);
  this.birdSkinColors_array[1].sun_intensity = 1.05f;
  ColorUtility.TryParseHtmlString("#A17E60FF",out this.birdSkinColors_array[1].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#D5AC92FF",out this.birdSkinColors_array[1].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#DF8D65FF",out this.birdSkinColors_array[1].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#FFE585FF",out this.birdSkinColors_array[1].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#B99585FF",out this.birdSkinColors_array[3].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFB800FF", out this.birdSkinColors_array[3].sunlight);
  this.birdSkinColors_array[3].sun_intensity = 0.48f;
  ColorUtility.TryParseHtmlString("#836355FF",out this.birdSkinColors_array[3].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#F7C897FF",out this.birdSkinColors_array[3].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#797444FF",out this.birdSkinColors_array[3].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#B79148FF",out this.birdSkinColors_array[3].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#CE9A62FF",out this.birdSkinColors_array[9].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFDC6CFF", out this.birdSkinColors_array[9].sunlight);
  this.birdSkinColors_array[9].sun_intensity = 0.65f;
  ColorUtility.TryParseHtmlString("#8C705FFF",out this.birdSkinColors_array[9].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#D8E1C1FF",out this.birdSkinColors_array[9].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#FFFBD2FF",out this.birdSkinColors_array[9].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#FFF2BDFF",out this.birdSkinColors_array[9].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#957C56FF",out this.birdSkinColors_array[13].playerBird_tint);
  ColorUtility.TryParseHtmlString("#00F4FFFF",out this.birdSkinColors_array[13].sunlight);
  this.birdSkinColors_array[13].sun_intensity = 0.1f;
  ColorUtility.TryParseHtmlString("#90816AFF",out this.birdSkinColors_array[13].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#DFB881FF",out this.birdSkinColors_array[13].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#CA6C44FF",out this.birdSkinColors_array[13].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#C8855FFF",out this.birdSkinColors_array[13].cloudTrail_smallLineAssist);

  // Red is 1.6, above the 0 to 1 range a hex string can produce, so this tint is built with the
  // Color constructor instead. The green value is 208/255 ≈ 0.816.
  this.birdSkinColors_array[4].playerBird_tint = new Color(1.6f,208f/255f,0.7152941f,1f);
  ColorUtility.TryParseHtmlString("#FF0000FF",out this.birdSkinColors_array[4].sunlight);
  this.birdSkinColors_array[4].sun_intensity = 0.38f;
  ColorUtility.TryParseHtmlString("#B3B3B3FF",out this.birdSkinColors_array[4].invincibilityBlink);
  // Here the alpha is B7, which is 183/255 ≈ 0.72, so this cloud trail is partly transparent.
  // Several other trail colours below also carry alpha below FF.
  ColorUtility.TryParseHtmlString("#FFBE61B7",out this.birdSkinColors_array[4].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#8EACBFFF",out this.birdSkinColors_array[4].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#E1A272FF",out this.birdSkinColors_array[4].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#FFBBBBFF",out this.birdSkinColors_array[10].playerBird_tint);
  ColorUtility.TryParseHtmlString("#0080FFFF",out this.birdSkinColors_array[10].sunlight);
  this.birdSkinColors_array[10].sun_intensity = 0.34f;
  ColorUtility.TryParseHtmlString("#B1A2B2FF",out this.birdSkinColors_array[10].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#F1C778FF",out this.birdSkinColors_array[10].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#AA8A72FF",out this.birdSkinColors_array[10].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#B2A095FF",out this.birdSkinColors_array[10].cloudTrail_smallLineAssist);

  // All three colour channels are above 1 (1.2, ≈1.087, ≈1.059), so again the constructor is used
  // instead of a hex string.
  this.birdSkinColors_array[20].playerBird_tint = new Color(1.2f,1.0870589f,1.0588236f,1f);
  ColorUtility.TryParseHtmlString("#FFF1D5FF",out this.birdSkinColors_array[20].sunlight);
  this.birdSkinColors_array[20].sun_intensity = 0.64f;
  ColorUtility.TryParseHtmlString("#CCC7C3FF",out this.birdSkinColors_array[20].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#9B9B9BC4",out this.birdSkinColors_array[20].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#FFC13DD9",out this.birdSkinColors_array[20].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#FDC0A0FF",out this.birdSkinColors_array[20].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#AC936AFF",out this.birdSkinColors_array[5].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFFFFFFF",out this.birdSkinColors_array[5].sunlight);
  this.birdSkinColors_array[5].sun_intensity = 1.18f;
  ColorUtility.TryParseHtmlString("#6A5B42FF",out this.birdSkinColors_array[5].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#C89A87C0",out this.birdSkinColors_array[5].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#FFF1C6DC",out this.birdSkinColors_array[5].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#E1A281FF",out this.birdSkinColors_array[5].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#937EACFF",out this.birdSkinColors_array[17].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFFAEEFF",out this.birdSkinColors_array[17].sunlight);
  this.birdSkinColors_array[17].sun_intensity = 0.76f;
  ColorUtility.TryParseHtmlString("#685E74FF",out this.birdSkinColors_array[17].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#F7B68DDE",out this.birdSkinColors_array[17].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#FFD68CFF",out this.birdSkinColors_array[17].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#EE8657FF",out this.birdSkinColors_array[17].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#AEA47BFF",out this.birdSkinColors_array[18].playerBird_tint);
  ColorUtility.TryParseHtmlString("#7B82FFFF",out this.birdSkinColors_array[18].sunlight);
  this.birdSkinColors_array[18].sun_intensity = 0.89f;
  ColorUtility.TryParseHtmlString("#877034FF",out this.birdSkinColors_array[18].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#D0B197B3",out this.birdSkinColors_array[18].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#D39177FF",out this.birdSkinColors_array[18].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#FFE6C3CD",out this.birdSkinColors_array[18].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#B6796FFF",out this.birdSkinColors_array[11].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFD463FF",out this.birdSkinColors_array[11].sunlight);
  this.birdSkinColors_array[11].sun_intensity = 0.76f;
  ColorUtility.TryParseHtmlString("#906C55FF",out this.birdSkinColors_array[11].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#D2C49AB6",out this.birdSkinColors_array[11].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#B2A45AFF",out this.birdSkinColors_array[11].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#D5A27DFF",out this.birdSkinColors_array[11].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#A3A6D8FF",out this.birdSkinColors_array[12].playerBird_tint);
  ColorUtility.TryParseHtmlString("#C6D9FFFF",out this.birdSkinColors_array[12].sunlight);
  this.birdSkinColors_array[12].sun_intensity = 0.73f;
  ColorUtility.TryParseHtmlString("#959595FF",out this.birdSkinColors_array[12].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#C37F54C6",out this.birdSkinColors_array[12].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#E4DC94E6",out this.birdSkinColors_array[12].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#D57638FF",out this.birdSkinColors_array[12].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#AC8B62FF",out this.birdSkinColors_array[15].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFE9BBFF",out this.birdSkinColors_array[15].sunlight);
  this.birdSkinColors_array[15].sun_intensity = 0.88f;
  ColorUtility.TryParseHtmlString("#796C52FF",out this.birdSkinColors_array[15].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#BFB096D9",out this.birdSkinColors_array[15].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#FFEDCEDC",out this.birdSkinColors_array[15].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#8D8E7CFF",out this.birdSkinColors_array[15].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#FFA76EFF",out this.birdSkinColors_array[22].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FF9443FF",out this.birdSkinColors_array[22].sunlight);
  this.birdSkinColors_array[22].sun_intensity = 0.3f;
  ColorUtility.TryParseHtmlString("#907B55FF",out this.birdSkinColors_array[22].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#BD9D70B6",out this.birdSkinColors_array[22].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#ADA5AEFF",out this.birdSkinColors_array[22].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#F5B185FF",out this.birdSkinColors_array[22].cloudTrail_smallLineAssist);

  // Red is above 1 (1.2) while green and blue stay below it, which is why this tint is set with
  // the constructor rather than parsed.
  this.birdSkinColors_array[6].playerBird_tint = new Color(1.2f,0.69529414f,0.5658824f,1f);
  ColorUtility.TryParseHtmlString("#FF7300FF",out this.birdSkinColors_array[6].sunlight);
  this.birdSkinColors_array[6].sun_intensity = 0.79f;
  ColorUtility.TryParseHtmlString("#E4907AFF",out this.birdSkinColors_array[6].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#A7A0AEBB",out this.birdSkinColors_array[6].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#FFFCD0EB",out this.birdSkinColors_array[6].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#97AE9AFF",out this.birdSkinColors_array[6].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#C7A382FF",out this.birdSkinColors_array[21].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFD463FF",out this.birdSkinColors_array[21].sunlight);
  this.birdSkinColors_array[21].sun_intensity = 0.74f;
  ColorUtility.TryParseHtmlString("#907964FF",out this.birdSkinColors_array[21].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#FFC085FF",out this.birdSkinColors_array[21].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#7F9A99FF",out this.birdSkinColors_array[21].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#FFF0E5FF",out this.birdSkinColors_array[21].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#FFDDDDFF",out this.birdSkinColors_array[16].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFB900FF",out this.birdSkinColors_array[16].sunlight);
  this.birdSkinColors_array[16].sun_intensity = 0.74f;
  ColorUtility.TryParseHtmlString("#A7A7A7FF",out this.birdSkinColors_array[16].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#A5744FB1",out this.birdSkinColors_array[16].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#E86C48FF",out this.birdSkinColors_array[16].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#FFF5E5FF",out this.birdSkinColors_array[16].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#C5B7AEFF",out this.birdSkinColors_array[7].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFB900FF",out this.birdSkinColors_array[7].sunlight);
  this.birdSkinColors_array[7].sun_intensity = 1.5f;
  ColorUtility.TryParseHtmlString("#818181FF",out this.birdSkinColors_array[7].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#E8E1C3DE",out this.birdSkinColors_array[7].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#E56C40FF",out this.birdSkinColors_array[7].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#A58D84FF",out this.birdSkinColors_array[7].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#C3806AFF",out this.birdSkinColors_array[19].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFE347FF",out this.birdSkinColors_array[19].sunlight);
  this.birdSkinColors_array[19].sun_intensity = 0.74f;
  ColorUtility.TryParseHtmlString("#815647FF",out this.birdSkinColors_array[19].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#9CB6A9E1",out this.birdSkinColors_array[19].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#E5B539FF",out this.birdSkinColors_array[19].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#9F9C81FF",out this.birdSkinColors_array[19].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#BD91B7FF",out this.birdSkinColors_array[14].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFD463FF",out this.birdSkinColors_array[14].sunlight);
  this.birdSkinColors_array[14].sun_intensity = 0.74f;
  ColorUtility.TryParseHtmlString("#896D85FF",out this.birdSkinColors_array[14].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#ECDD81F6",out this.birdSkinColors_array[14].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#C78BC3FF",out this.birdSkinColors_array[14].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#FFD056FF",out this.birdSkinColors_array[14].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#C58E87FF",out this.birdSkinColors_array[8].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFD463FF",out this.birdSkinColors_array[8].sunlight);
  this.birdSkinColors_array[8].sun_intensity = 0.74f;
  ColorUtility.TryParseHtmlString("#836E6BFF",out this.birdSkinColors_array[8].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#FBE69BFF",out this.birdSkinColors_array[8].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#DF7707E7",out this.birdSkinColors_array[8].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#879066FF",out this.birdSkinColors_array[8].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#B0B0B0FF",out this.birdSkinColors_array[23].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFD463FF",out this.birdSkinColors_array[23].sunlight);
  this.birdSkinColors_array[23].sun_intensity = 0.74f;
  ColorUtility.TryParseHtmlString("#675050FF",out this.birdSkinColors_array[23].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#F4DFBCDB",out this.birdSkinColors_array[23].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#DF611CFF",out this.birdSkinColors_array[23].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#E1BB5BFF",out this.birdSkinColors_array[23].cloudTrail_smallLineAssist);

  ColorUtility.TryParseHtmlString("#DAC39BFF",out this.birdSkinColors_array[2].playerBird_tint);
  ColorUtility.TryParseHtmlString("#FFD463FF",out this.birdSkinColors_array[2].sunlight);
  this.birdSkinColors_array[2].sun_intensity = 0.74f;
  ColorUtility.TryParseHtmlString("#87826BFF",out this.birdSkinColors_array[2].invincibilityBlink);
  ColorUtility.TryParseHtmlString("#9A6E49AC",out this.birdSkinColors_array[2].cloudTrail_main);
  ColorUtility.TryParseHtmlString("#C95E37FF",out this.birdSkinColors_array[2].cloudTrail_bandAssist);
  ColorUtility.TryParseHtmlString("#FFEEA1E9",out this.birdSkinColors_array[2].cloudTrail_smallLineAssist);

  // Sets a fixed price of 25 coins for this pack.
  this.coinCost_forThisLevelpack = 25;

  //Init Levels in Levelsmap:
  int levelIndex = 0;
  //Init Levels in Levelsmap:
  if( main_script.useTestLevelAsAllLevelpacksFirstLevel & (!Main_Script_LandeVel.prepareForMobileBuild) ){
   //first level of all levelpacks must be test level;
   levelsArray[levelIndex] = scriptHolder.AddComponent<Level_testlevel>();
   // Reached only when main_script asks for the test level and Main_Script_LandeVel is not
   // preparing a mobile build. The test level then takes slot 0 in place of the normal first
   // level, so the total stays the same.
   levelsArray[levelIndex].Init(this.levelpackIndex, levelIndex);
   levelIndex++;
  }
  else{
   // In the normal case slot 0 holds this level. Either branch leaves levelIndex at 1, so the
   // slots that follow do not shift.
   levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughStaticWall_skill8>();
   levelsArray[levelIndex].Init(this.levelpackIndex, levelIndex);
   levelIndex++;
  }

  // Each block adds a new component to scriptHolder, stores it in the current slot, initialises it
  // with this.levelpackIndex and that slot, then advances. this.levelpackIndex is read instead of
  // the parameter, so it must hold the pack's index by this point.
  levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughStatic_skill6>();
  levelsArray[levelIndex].Init(this.levelpackIndex, levelIndex);
  levelIndex++;

  levelsArray[levelIndex] = scriptHolder.AddComponent<Level_comingFromBackside_skill3>();
  levelsArray[levelIndex].Init(this.levelpackIndex, levelIndex);
  levelIndex++;

  levelsArray[levelIndex] = scriptHolder.AddComponent<Level_movingLines_skill4>();
  levelsArray[levelIndex].Init(this.levelpackIndex, levelIndex);
  levelIndex++;

  levelsArray[levelIndex] = scriptHolder.AddComponent<Level_shootThroughDenseRock_skill1>();
  levelsArray[levelIndex].Init(this.levelpackIndex, levelIndex);
  levelIndex++;

  levelsArray[levelIndex] = scriptHolder.AddComponent<Level_nonShoot_caves_skill8>();
  levelsArray[levelIndex].Init(this.levelpackIndex, levelIndex);
  levelIndex++;

  // Fills slot 6, the last one, leaving levelIndex at 7, which matches the numberOfLevels of 7 set
  // at the start of Init. Adding or removing a level means changing both.
  levelsArray[levelIndex] = scriptHolder.AddComponent<Level_comingFromBackside_skill10>();
  levelsArray[levelIndex].Init(this.levelpackIndex, levelIndex);
  levelIndex++;
 }
}
