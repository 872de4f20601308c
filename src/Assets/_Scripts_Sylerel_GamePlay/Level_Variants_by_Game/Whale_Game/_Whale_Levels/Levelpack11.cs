/*
 * Configures the six-level red levelpack of the whale game. Init fills the inherited Levelpack
 * fields with display names, a purchase product ID, sky and atlas images, and a large palette of
 * UI, result-screen and bird-skin colors, then creates and initialises the level components. The
 * name strings and product ID are set before base.Init is called; everything that reads
 * main_script.stage, the color arrays and levelsArray comes after it. Many colors are copied from
 * ones parsed earlier in the same method, so the order of those assignments matters. Level slots
 * are filled through a running index that ends equal to numberOfLevels.
 */
using UnityEngine;

public class Levelpack11 : Levelpack { 	
	
	/// <summary>
	/// Holds no setup of its own; every field of this pack is only assigned once Init runs.
	/// </summary>
	public Levelpack11 () {
		
	}

	/// <summary>
	/// given_levelpackIndex is only passed on to base.Init. The level components further down
	/// receive the levelpackIndex field instead, so they get whatever that field holds once
	/// base.Init has returned. Each call adds six new components to scriptHolder, because
	/// AddComponent creates a new instance every time.
	/// </summary>
	public override void Init(int given_levelpackIndex){

		// Six matches the six slots filled at the end of this method, where s counts up from 0 to
		// 6. Adding or removing a level there means changing this number too.
		numberOfLevels = 6;

		// The four label variants differ only in their leading spaces: four before the name for
		// the variant the field names tie to the word Play, one for Repeat, and none for PlayNext
		// and the unpadded form.
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay       = "    "+ "RED";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat 	=  " "+ "RED";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext 	=              "RED";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces				=              "RED";
		// A title-case form for the buy-levels screen and an all-lowercase form. Both are literal
		// strings, not derived from the upper-case labels above.
		text_nameOfLevelpackForBuyLevelsScreen = "Red";
		text_nameOfLevelpackLowercase = "red";

		// Ties this pack to the Iap_handler constant for the red levels. Like the names above, it
		// is assigned before base.Init.
		nameOf_IapHandlers_productID = Iap_handler.productID_redlevels;

		// Runs the shared Levelpack setup with the given index. Every line after this one reads
		// main_script.stage, the color arrays or levelsArray.
		base.Init(given_levelpackIndex);
 
		// Shader for the white balls against this pack's red sky skin.
		whiteBallShader = main_script.stage.shaders.red_skySkin_whiteBalls;

		// false picks the top of the sky atlas, going by the field's own naming of the two values.
		skyTexPos_onAtlas_trueMeansBottom_falseMeansTop = false;

		// Two versions of the red sun sky: a blurred one and the non-blurred one used in game, as
		// the field names separate them.
		blurredSkyBackground_image = main_script.stage.images.blurredSky_sun_red;
		inGameSkyBackground_image  = main_script.stage.images.nonBlurredSky_sun_red;

		// Both atlases come from the red image array: entry 0 is the scrolling-cloud atlas and
		// entry 1 the flying-object atlas, so that array needs at least two entries.
		scrollcloudAtlas_image = main_script.stage.images.red[0];
		flyingObjects_textureAtlas_image = main_script.stage.images.red[1];

		// --- colors ---

		podiumAndButtonColor = new Color(90.0f/255.0f, 0.0f, 0.0f, 255.0f/255.0f);

		// Alpha 0.59 for the podium circle drawn over the sky mesh in the level overview; a lower
		// value would let more of the sky show through.
		alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze = 0.59f;

		// TryParseHtmlString reads "#RRGGBBAA". Every string in this method carries all eight hex
		// digits, so alpha is always explicit, and most end in FF for full opacity. Index 0 is the
		// leader, and the six rank colors run from lightest to darkest as rank falls: #FFBB9F for
		// the leader down to #2B0C00 at index 5.
		ColorUtility.TryParseHtmlString("#FFBB9FFF", out rankColors_0meansLeader_array[0]);
		ColorUtility.TryParseHtmlString("#D08668FF", out rankColors_0meansLeader_array[1]);
		ColorUtility.TryParseHtmlString("#B25F3DFF", out rankColors_0meansLeader_array[2]);
		ColorUtility.TryParseHtmlString("#903D1BFF", out rankColors_0meansLeader_array[3]);
		ColorUtility.TryParseHtmlString("#7F2400FF", out rankColors_0meansLeader_array[4]);
		ColorUtility.TryParseHtmlString("#2B0C00FF", out rankColors_0meansLeader_array[5]);

		// The same hex is parsed into two separate fields, so each can later be changed without
		// touching the other.
		ColorUtility.TryParseHtmlString("#EAB6A1FF", out tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts);
		ColorUtility.TryParseHtmlString("#EAB6A1FF", out tintcolor_forSymphonyGamesLogo_inCredits);	
		// The second credits logo gets its own, more saturated tint rather than sharing the one
		// above.
		ColorUtility.TryParseHtmlString("#F46A32FF", out tintcolor_forCalmeroGamesLogo_inCredits);

		// Right after parsing, this text color is copied into the buy-birds explanation color.
		// Color is a struct, so that copy takes the value at this moment, and the parse must stay
		// above the copy.
		ColorUtility.TryParseHtmlString("#CE9582FF", out levelFinishedTextColor_slightlyDarkerThanButtonColor);
		buyBirdsScreenExplanationText_color = levelFinishedTextColor_slightlyDarkerThanButtonColor; 
		// Finish line and overview photo-frame ring colors, each parsed on its own.
		ColorUtility.TryParseHtmlString("#F7C4AEFF", out finishLineColor);
		ColorUtility.TryParseHtmlString("#9B6455FF", out fotoFrameRingColor_inLeveloverview);
		// The tendency arrows get a fixed green #285608 and red #A83131, not colors derived from
		// the pack palette.
		ColorUtility.TryParseHtmlString("#285608FF", out green_tendencyArrow_color);
		ColorUtility.TryParseHtmlString("#A83131FF", out red_tendencyArrow_color);

		// #BFBFBF is 191/255 ≈ 0.75 on each color channel, with full alpha.
		ColorUtility.TryParseHtmlString("#BFBFBFFF", out backgroundDarkeningTintcolor_inDetailResultScreen);
		// Reuses the leader's rank color, so rankColors entry 0 must already be parsed above.
		buttonsSecondaryColor_inDetailResultScreen = rankColors_0meansLeader_array[0];

		// The in-game score color is parsed once and then reused for the free-test-flight text.
		ColorUtility.TryParseHtmlString("#B66746FF", out scoreDisplay_duringInGame_atTopsideUI_color);
		freeTestFlight_inGameText_color = scoreDisplay_duringInGame_atTopsideUI_color;
		// podiumAndButtonColor was built above from channels 90/255 ≈ 0.35, 0 and 0 with alpha 1,
		// a dark red. The interrupt text takes that color, while the interrupting buttons again
		// take the leader rank color.
		gameInteruptText_color = podiumAndButtonColor;
		gameInteruptingButtons_secondaryColor = rankColors_0meansLeader_array[0]; 

		// Maps the player's current rank (index 0 = leader) to an index into rankColors, giving
		// the secondary color of the left buttons on the level-finished screen. Only the leader
		// gets entry 0 and every other rank uses entry 1. For example, a player at rank 3 gets
		// rankColors[1], #D08668.
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[0] = 0;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[1] = 1;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[2] = 1;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[3] = 1;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[4] = 1;
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[5] = 1;


		// The overview's top-side buttons get their own secondary color instead of a rank color.
		ColorUtility.TryParseHtmlString("#DD8A68FF", out secondaryColor_forLevelOverviewsTopsideUIButtons);

		// Copied from the detail-screen button color, which is itself the leader rank color, so
		// the score-type symbols match those buttons.
		detailResultTable_scoreTypeSymbols_color = buttonsSecondaryColor_inDetailResultScreen; 
		// These dividers and highlighters are partly transparent. B3 is 179/255 ≈ 0.70 alpha for
		// the upper divider, 50 is 80/255 ≈ 0.31 for the other dividers, and 1E is 30/255 ≈ 0.12
		// for the highlighters, so the upper line stands out most.
		ColorUtility.TryParseHtmlString("#834100B3", out detailResultTable_upperTextLineDividingLine_color);
		ColorUtility.TryParseHtmlString("#83410050", out detailResultTable_otherTextLineDividingLines_color);
		ColorUtility.TryParseHtmlString("#8E46001E", out detailResultTable_highlightersForDetailScores_color);
		ColorUtility.TryParseHtmlString("#693400B3", out detailResultTable_detailScoreNumbers_color);
		// 4F gives the button background 79/255 ≈ 0.31 alpha.
		ColorUtility.TryParseHtmlString("#9935144F", out detailResultTable_buttonBackground_color);

		// Background behind the new-personal-best display, fully opaque.
		ColorUtility.TryParseHtmlString("#9B2D00FF", out newPersonalBestBackground_color);

		ColorUtility.TryParseHtmlString("#6C0400FF", out explanationText_inEarnCoinsScreen_color); 

		// The game-over blink button reuses the interrupting buttons' secondary color, which is
		// the leader rank color. The other two blink colors are parsed separately.
		blinkButtonForGameOverScreen_color = gameInteruptingButtons_secondaryColor;
		ColorUtility.TryParseHtmlString("#95332BFF", out blinkButtonForBuyLevelsScreen_color);
		ColorUtility.TryParseHtmlString("#8A3319FF", out blinkButtonForLevelOverviewScreen_color);

		// Color of the warning lines at the upper and lower screen edges.
		ColorUtility.TryParseHtmlString("#AB2222FF", out upperAndLowerScreenEdgeWarningLines_color);

		ColorUtility.TryParseHtmlString("#A35838FF", out zoomedFlagSymbolFromFinishLineCrossing_color);

		// The buy-levels explosion animation uses the same dark red as the podiums.
		explodingPodiumsInBuyLevelsScreenAnim_color = podiumAndButtonColor;

		// The overlay texts take the ambient-light tint directly. The coin count instead uses
		// Unity's component-wise product of the coin yellow and that tint, so each channel of the
		// yellow is scaled: red by 0xEA/255 ≈ 0.92, green by 0xB6/255 ≈ 0.71 and blue by 0xA1/255
		// ≈ 0.63.
		additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts; 

		// Same pattern for opponents' podium texts: plain tint for name, score and flags, and tint
		// times coin yellow for coins.
		textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color 	= tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts; 
		textsOnPodiumsForOpponents_forCoinCount_color				= MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts; 


		// Per-rank text colors over the rank column, with index 0 = leader. The leader's text
		// #874124 is darker than the rest, rank 1 gets the lightest #FFECE4, and ranks 2 to 5
		// share #E2B7A5. The coin-count array below follows the same shape with its own yellows: a
		// distinct leader entry, a distinct rank-1 entry and one shared value for ranks 2 to 5.
		ColorUtility.TryParseHtmlString("#874124FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[0]);
		ColorUtility.TryParseHtmlString("#FFECE4FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1]);
		ColorUtility.TryParseHtmlString("#E2B7A5FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[2]);
		ColorUtility.TryParseHtmlString("#E2B7A5FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[3]);
		ColorUtility.TryParseHtmlString("#E2B7A5FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[4]);
		ColorUtility.TryParseHtmlString("#E2B7A5FF", out textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[5]);
		ColorUtility.TryParseHtmlString("#AE9200FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[0]);
		ColorUtility.TryParseHtmlString("#ECCA43FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1]);
		ColorUtility.TryParseHtmlString("#B99B23FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[2]);
		ColorUtility.TryParseHtmlString("#B99B23FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[3]);
		ColorUtility.TryParseHtmlString("#B99B23FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[4]);
		ColorUtility.TryParseHtmlString("#B99B23FF", out textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[5]);


		// Sun-spark color. Whether those sparks show in normal mode is set separately further
		// down.
		ColorUtility.TryParseHtmlString("#FFD2B3FF", out birdSparksInSun_color);

		// The plus-point dot has alpha F7, which is 247/255 ≈ 0.97; the minus dot is fully opaque.
		ColorUtility.TryParseHtmlString("#C8B1D0F7", out plusPointDot_duringIngame_color);
		ColorUtility.TryParseHtmlString("#D29A8FFF", out minusPointDot_duringIngame_color);

		// Color is a struct, so both buttons start as copies of podiumAndButtonColor, and setting
		// alpha on the bright one leaves the podium color untouched. The bright button ends at
		// 45/255 ≈ 0.18 alpha, while the dark one keeps full alpha.
		buyBirdsScreen_brightRoundBackgroundButton_color 	= podiumAndButtonColor;
		buyBirdsScreen_brightRoundBackgroundButton_color.a  = 45f / 255f;
		buyBirdsScreen_darkRoundBackgroundButton_color 		= podiumAndButtonColor;

		// Tint for the colored bird in the level overview's top-side UI.
		ColorUtility.TryParseHtmlString("#ECDAD5FF", out coloredBird_inTopsideUIOfLevelOverview_tintcolor);

		// Tints for the bright and dark areas of the white ball and of its coating. The dark-area
		// tints are partly transparent: DE is 222/255 ≈ 0.87 for the ball and D6 is 214/255 ≈ 0.84
		// for the coating.
		ColorUtility.TryParseHtmlString("#3B1D16FF", out whiteBall_brightAreas_tintcolor);
		ColorUtility.TryParseHtmlString("#005C6EDE", out whiteBall_darkAreas_tintcolor);
		ColorUtility.TryParseHtmlString("#FFE4D2FF", out whiteBallCoating_brightAreas_tintcolor);
		ColorUtility.TryParseHtmlString("#D92E2ED6", out whiteBallCoating_darkAreas_tintcolor);

		// Evaluated left to right: 90 × 0.125 = 11.25, then / 100 = 0.1125, then × 0.5 = 0.05625.
		// The size-fade maximum starts from 45 instead, giving 0.028125, exactly half the
		// alpha-fade extent.
		halfSizeExtent_ofAlphaFadeSpark_inEndlessFlowMode  	 = 90.0f * 0.125f/100 * 0.5f;
		maxHalfSizeExtent_ofSizeFadeSpark_inEndlessFlowMode = 45.0f * 0.125f/100 * 0.5f;

		// The alpha of distant white balls lies between 0.74 at the minimum-scale marking position
		// and 0.9 at the maximum-scale one.
		alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor = 0.9f;
		alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor = 0.74f;

		// Turns the sun sparks off in normal mode for this pack; the field's name limits this to
		// normal mode only.
		sparksInSun_areDisplayed_inNormalMode = false; 

		// These texts reuse colors set above instead of parsing their own. The explanation texts
		// follow the buy-birds text, the in-game share text follows the level-finished text, and
		// the podium and course share texts take podiumAndButtonColor. Since these are struct
		// copies, their sources must stay assigned before this block.
		disableAdsScreenExplanationText_color 			= buyBirdsScreenExplanationText_color;
		inGameShareStudio_text_color 					= levelFinishedTextColor_slightlyDarkerThanButtonColor; 
		podiumShareStudio_text_color 					= podiumAndButtonColor; 
		courseShareStudio_text_color 					= podiumAndButtonColor; 
		explanationText_atTopEdge_inEarnCoinsForRanksScreen_color = buyBirdsScreenExplanationText_color;

		// Sets a full skin palette per bird index from 0 to 23: tint, sunlight, sun intensity,
		// invincibility blink and three cloud-trail colors. The blocks are not in index order, but
		// every index from 0 to 23 appears exactly once, so their order has no effect. The out
		// arguments write straight into each array element's fields.
		ColorUtility.TryParseHtmlString( "#814A38FF", out birdSkinColors_array[0].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[0].sunlight); 
		birdSkinColors_array[0].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#E17B6DFF", out birdSkinColors_array[0].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#FFBB56FF", out birdSkinColors_array[0].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#FF7E00FF", out birdSkinColors_array[0].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#B93100FF", out birdSkinColors_array[0].cloudTrail_smallLineAssist);

		// Skins 1 and 3 use plain white sunlight #FFFFFF, where most skins use #FFC2AE.
		ColorUtility.TryParseHtmlString( "#904006FF", out birdSkinColors_array[1].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFFFFFFF", out birdSkinColors_array[1].sunlight); 
		birdSkinColors_array[1].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#D75900FF", out birdSkinColors_array[1].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#92552AFF", out birdSkinColors_array[1].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#D66100FF", out birdSkinColors_array[1].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#E89832FF", out birdSkinColors_array[1].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#764B38FF", out birdSkinColors_array[3].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFFFFFFF", out birdSkinColors_array[3].sunlight); 
		birdSkinColors_array[3].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#D96746FF", out birdSkinColors_array[3].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#CE8A74FF", out birdSkinColors_array[3].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#4E3A04FF", out birdSkinColors_array[3].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#453408FF", out birdSkinColors_array[3].cloudTrail_smallLineAssist);

		// Skin 9 is the only one with a lower sun intensity, 0.69 instead of 1.78, paired with an
		// orange sunlight #FF773A.
		ColorUtility.TryParseHtmlString( "#AC694EFF", out birdSkinColors_array[9].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FF773AFF", out birdSkinColors_array[9].sunlight); 
		birdSkinColors_array[9].sun_intensity = 0.69f;
		ColorUtility.TryParseHtmlString( "#FF986EFF", out birdSkinColors_array[9].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#B2A1B1FF", out birdSkinColors_array[9].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#E4BCA4FF", out birdSkinColors_array[9].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#F0B089FF", out birdSkinColors_array[9].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#8D645BFF", out birdSkinColors_array[13].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[13].sunlight); 
		birdSkinColors_array[13].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#4D2E28FF", out birdSkinColors_array[13].invincibilityBlink);
		// Several main cloud-trail colors have alpha below FF, here AB = 171/255 ≈ 0.67, so those
		// trails are partly transparent.
		ColorUtility.TryParseHtmlString( "#D2B9A1AB", out birdSkinColors_array[13].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#C34921FF", out birdSkinColors_array[13].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#C16E1EFF", out birdSkinColors_array[13].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#9A685DFF", out birdSkinColors_array[4].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[4].sunlight); 
		birdSkinColors_array[4].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#512F28FF", out birdSkinColors_array[4].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#CEAB5ED2", out birdSkinColors_array[4].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#5A7498FF", out birdSkinColors_array[4].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#8D9C64FF", out birdSkinColors_array[4].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#C17C7CFF", out birdSkinColors_array[10].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[10].sunlight); 
		birdSkinColors_array[10].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#7A4848FF", out birdSkinColors_array[10].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#DFA357E0", out birdSkinColors_array[10].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#72474FFF", out birdSkinColors_array[10].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#703232FF", out birdSkinColors_array[10].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#8B697AFF", out birdSkinColors_array[20].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[20].sunlight); 
		birdSkinColors_array[20].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#654958FF", out birdSkinColors_array[20].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#9E7575FF", out birdSkinColors_array[20].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#E36D37FF", out birdSkinColors_array[20].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#9F5C4CFF", out birdSkinColors_array[20].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#7E735CFF", out birdSkinColors_array[5].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[5].sunlight); 
		birdSkinColors_array[5].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#524832FF", out birdSkinColors_array[5].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#CA9393FF", out birdSkinColors_array[5].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#FFCEB8DE", out birdSkinColors_array[5].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#C16D61FF", out birdSkinColors_array[5].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#896158FF", out birdSkinColors_array[17].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[17].sunlight); 
		birdSkinColors_array[17].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#54352EFF", out birdSkinColors_array[17].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#E59B59F3", out birdSkinColors_array[17].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#6D5E2CFF", out birdSkinColors_array[17].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#DD703EFF", out birdSkinColors_array[17].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#7C604BFF", out birdSkinColors_array[18].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[18].sunlight); 
		birdSkinColors_array[18].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#4B3524FF", out birdSkinColors_array[18].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#C39074B1", out birdSkinColors_array[18].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#983A31FF", out birdSkinColors_array[18].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#F0C4B4FF", out birdSkinColors_array[18].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#7C5147FF", out birdSkinColors_array[11].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[11].sunlight); 
		birdSkinColors_array[11].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#4B312BFF", out birdSkinColors_array[11].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#C9AB91D3", out birdSkinColors_array[11].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#807031FF", out birdSkinColors_array[11].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#AC6538FF", out birdSkinColors_array[11].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#9F6C50FF", out birdSkinColors_array[12].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[12].sunlight); 
		birdSkinColors_array[12].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#62412FFF", out birdSkinColors_array[12].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#B66733AD", out birdSkinColors_array[12].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#E8A135FF", out birdSkinColors_array[12].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#9E3D1CFF", out birdSkinColors_array[12].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#7C6348FF", out birdSkinColors_array[15].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[15].sunlight); 
		birdSkinColors_array[15].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#523B23FF", out birdSkinColors_array[15].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#8E7D6ACE", out birdSkinColors_array[15].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#FFE2C3FF", out birdSkinColors_array[15].cloudTrail_bandAssist);
		// Skin 15 is the only one whose small-line trail is also translucent: CE is 206/255 ≈
		// 0.81.
		ColorUtility.TryParseHtmlString( "#675036CE", out birdSkinColors_array[15].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#92644FFF", out birdSkinColors_array[22].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[22].sunlight); 
		birdSkinColors_array[22].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#544037FF", out birdSkinColors_array[22].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#C1A092AD", out birdSkinColors_array[22].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#5E637AFF", out birdSkinColors_array[22].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#963C21FF", out birdSkinColors_array[22].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#905236FF", out birdSkinColors_array[6].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[6].sunlight); 
		birdSkinColors_array[6].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#FF704FFF", out birdSkinColors_array[6].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#5F6476C7", out birdSkinColors_array[6].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#DDD085FF", out birdSkinColors_array[6].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#4B6560FF", out birdSkinColors_array[6].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#8E6353FF", out birdSkinColors_array[21].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[21].sunlight); 
		birdSkinColors_array[21].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#583A2FFF", out birdSkinColors_array[21].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#B27B5CB4", out birdSkinColors_array[21].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#486981FF", out birdSkinColors_array[21].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#E5AB96FF", out birdSkinColors_array[21].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#90654DFF", out birdSkinColors_array[16].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[16].sunlight); 
		birdSkinColors_array[16].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#5C3621FF", out birdSkinColors_array[16].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#B0643CCC", out birdSkinColors_array[16].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#DF4B4BFF", out birdSkinColors_array[16].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#FBAE8BFF", out birdSkinColors_array[16].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#9C7A60FF", out birdSkinColors_array[7].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[7].sunlight); 
		birdSkinColors_array[7].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#4B321FFF", out birdSkinColors_array[7].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#C9A792DE", out birdSkinColors_array[7].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#DA4E3EFF", out birdSkinColors_array[7].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#853838FF", out birdSkinColors_array[7].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#8B5850FF", out birdSkinColors_array[19].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[19].sunlight); 
		birdSkinColors_array[19].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#542D26FF", out birdSkinColors_array[19].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#8FA3A0E3", out birdSkinColors_array[19].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#E3CE8AFF", out birdSkinColors_array[19].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#925535FF", out birdSkinColors_array[19].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#D46565FF", out birdSkinColors_array[14].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[14].sunlight); 
		birdSkinColors_array[14].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#672F2FFF", out birdSkinColors_array[14].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#E39A4BD1", out birdSkinColors_array[14].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#E571B3FF", out birdSkinColors_array[14].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#EE6E48FF", out birdSkinColors_array[14].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#9E5D52FF", out birdSkinColors_array[8].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[8].sunlight); 
		birdSkinColors_array[8].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#54251DFF", out birdSkinColors_array[8].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#E1A460FF", out birdSkinColors_array[8].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#D88215E7", out birdSkinColors_array[8].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#766129FF", out birdSkinColors_array[8].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#9F6358FF", out birdSkinColors_array[23].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[23].sunlight); 
		birdSkinColors_array[23].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#452612FF", out birdSkinColors_array[23].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#E5B997B2", out birdSkinColors_array[23].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#E85226FF", out birdSkinColors_array[23].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#DA762BFF", out birdSkinColors_array[23].cloudTrail_smallLineAssist);

		ColorUtility.TryParseHtmlString( "#B2736AFF", out birdSkinColors_array[2].playerBird_tint);
		ColorUtility.TryParseHtmlString( "#FFC2AEFF", out birdSkinColors_array[2].sunlight); 
		birdSkinColors_array[2].sun_intensity = 1.78f;
		ColorUtility.TryParseHtmlString( "#65342CFF", out birdSkinColors_array[2].invincibilityBlink);
		ColorUtility.TryParseHtmlString( "#A96B4C93", out birdSkinColors_array[2].cloudTrail_main);
		ColorUtility.TryParseHtmlString( "#B23333FF", out birdSkinColors_array[2].cloudTrail_bandAssist);
		ColorUtility.TryParseHtmlString( "#FFB583FF", out birdSkinColors_array[2].cloudTrail_smallLineAssist);

		// Price of this pack in coins.
		coinCost_forThisLevelpack = 210;




		// s is both the next free slot in levelsArray and the position passed to each level's
		// Init. It ends at 6, matching numberOfLevels.
		int s = 0;

		// Slot 0 takes the test level only when useTestLevelAsAllLevelpacksFirstLevel is true and
		// prepareForMobileBuild is false; otherwise it holds the caves level. The single & on two
		// bools evaluates both sides but gives the same result as &&. Both branches increment s,
		// so the later slots keep their positions either way.
		if (main_script.useTestLevelAsAllLevelpacksFirstLevel  	& 	! Main_Script_LandeVel.prepareForMobileBuild) {
			// Each AddComponent attaches a new level component to scriptHolder, and Init tells it
			// which pack and which slot it belongs to.
			levelsArray[s] = scriptHolder.AddComponent<Level_testlevel>();
			levelsArray[s].Init(levelpackIndex, s); 
			s++;
		} else { 
			levelsArray[s] = scriptHolder.AddComponent<Level_nonShoot_caves_skill9>();
			levelsArray[s].Init(levelpackIndex, s);
			s++;
		}



		// Slots 1 to 5 follow in fixed order: backside skill 8, shoot-through-static skill 16,
		// moving lines skill 7, backside skill 7 and static wall skill 12.
		levelsArray[s] = scriptHolder.AddComponent<Level_comingFromBackside_skill8>();
		levelsArray[s].Init(levelpackIndex, s);
		s++;


		levelsArray[s] = scriptHolder.AddComponent<Level_shootThroughStatic_skill16>();
		levelsArray[s].Init(levelpackIndex, s);
		s++;


		levelsArray[s] = scriptHolder.AddComponent<Level_movingLines_skill7>();
		levelsArray[s].Init(levelpackIndex, s);
		s++;


		levelsArray[s] = scriptHolder.AddComponent<Level_comingFromBackside_skill7>();
		levelsArray[s].Init(levelpackIndex, s);
		s++;


		// The last slot, index 5. After it, s is 6, equal to numberOfLevels.
		levelsArray[s] = scriptHolder.AddComponent<Level_shootThroughStaticWall_skill12>();
		levelsArray[s].Init(levelpackIndex, s);
		s++;
	}

}
