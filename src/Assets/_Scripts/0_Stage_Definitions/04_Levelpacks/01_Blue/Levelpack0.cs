/*
 * Sets up the dark blue levelpack by overriding Init. It writes the level count and display names,
 * calls the base Levelpack.Init, then fills inherited fields with shaders, sky and atlas images
 * from main_script.stage, and a long list of UI, in-game and result-screen colors. Many colors are
 * copied from ones set earlier in the same method. Because Unity's Color is a struct, each copy
 * takes the value at that moment, so the order of assignments matters. It then fills 24 bird skin
 * entries in birdSkinColors_array and sets the coin cost to 0. Finally it adds seven level
 * components to scriptHolder, stores each in levelsArray and initialises it with this pack's index
 * and its slot number.
 */
using UnityEngine;
using UnityEngine.Sprites;

//Konkretisierung zur Aufgabe der Klasse "Levelpack":
//In dieser Klasse wird im Detail definiert, welche Farben welche graphischen Elemente in Leveln dieses Paks haben.

//These are "Dark Blue" colors.
public class Levelpack0 : Levelpack
{

	
	//------------------
	//Level Settings

	public override void Init (int given_levelpackIndex)
	{
		// The level-building section at the end fills levelsArray slots 0 through 6, which is
		// exactly seven levels. They are one from the first test-or-tutorial choice, four fixed
		// levels, one from the second test choice and one final level. If a level is added or
		// removed there, this count has to change with it.
		numberOfLevels = 7;		//As a default value, levelpacks contain 4 levels. We'll change that here.

		
		//gets into text_nameOfLevelpack.
		//script LevelSelect_ is scaling up font size to fit the width of the first button of the level overview. The fonts only differs in height,
		//length of total name is the same. ---I did it like this: Given Text is written in different fonts and all have same font size, then this size
		//is used for the other fonts accordingly. 
		//"Blue" overflows, but with blank spaces maintains within borders
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay				= "    BLUE";
		// Together with the line above, the podium-button name variants differ only in leading
		// spaces: four for Play, one here for Repeat, none for PlayNext and none in the variant
		// without spaces.
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat				= " BLUE";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext			= "BLUE";
		text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces						= "BLUE";

		// Two more spellings of the same name: a capitalised form for the buy-levels screen and an
		// all-lowercase form under its own field.
		text_nameOfLevelpackForBuyLevelsScreen				= "Blue";
		text_nameOfLevelpackLowercase						= "blue";

		
		
		// Only numberOfLevels and the name texts are written before this call. Everything from
		// here on is written after it, so for those later fields the values in this method are the
		// ones that remain. The levelpackIndex field passed to each level's Init further down is
		// read only after this call returns; the given_levelpackIndex parameter is not used
		// directly there.
		base.Init (given_levelpackIndex);		//MIND THAT this MUST be run BEFORE all of the following value assigns, seeing as it also

		//assigns specific values to some of those variables! (Values defined there get overwritten here.).

	
		whiteBallShader 						= main_script.stage.shaders.blue_skySkin_whiteBalls;
		

	
		// True selects the bottom position of the sky texture on the atlas, as the field name's
		// true/false convention states.
		skyTexPos_onAtlas_trueMeansBottom_falseMeansTop	= true;

		// The blurred sky image and the sharp in-game sky image are a matched pair from
		// main_script.stage.images; this pack uses the blue_white variant of both.
		blurredSkyBackground_image						= main_script.stage.images.blurredSky_blue_white;
		inGameSkyBackground_image						= main_script.stage.images.nonBlurredSky_blue_white;

		// Index 0 of the blue image array is the scrolling cloud atlas, and index 1, on the next
		// line, is the flying objects atlas. The two slots are taken in this fixed order from
		// main_script.stage.images.blue.
		scrollcloudAtlas_image							= main_script.stage.images.blue[0];
		flyingObjects_textureAtlas_image				= main_script.stage.images.blue[1];

		
		
		
		
		// 0.59 is an alpha value; on a 0 to 255 scale that is about 150 (0.59 × 255 ≈ 150).
		alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze			= 0.59f;

		
		
	
		//I have added a few new color assigns with my fashion, that is, writing the color in always prettily the same way. I will also try to adjust some
		//of the old ones to this prettier and more easily changeable style
		
		UnityEngine.ColorUtility.TryParseHtmlString ("#2E7AA1FF", out podiumAndButtonColor);

		
		// Each channel here is the hex byte divided by 255, which is how the trailing hex comments
		// line up with the floats. For example 0xF3 = 243 and 243 / 255 = 0.9529412, and 0xDD =
		// 221 gives 0.8666667. The six rank colors, with index 0 for the leader, step darker from
		// this near-white towards index 5.
		rankColors_0meansLeader_array[0]		= new Color (0.9529412f, 0.9529412f, 0.8666667f, 1f);	//"#F3F3DDFF"
		rankColors_0meansLeader_array[1]		= new Color (0.90588236f, 0.9098039f, 0.73333335f, 1f);	//"#E7E8BBFF"
		rankColors_0meansLeader_array[2]		= new Color (0.75686276f, 0.7607843f, 0.6117647f, 1f);	//"#C1C29CFF"
		rankColors_0meansLeader_array[3]		= new Color (0.627451f, 0.627451f, 0.5137255f, 1f);		//"#A0A083FF"
		// This entry is parsed from a hex string instead of built from floats; both forms give a
		// Color, here 0x80 / 255 ≈ 0.502 in red and green. All rank slots 0 to 5 are filled, and
		// later tables in this method index into this array by rank.
		UnityEngine.ColorUtility.TryParseHtmlString ("#808068FF", out rankColors_0meansLeader_array[4]);
		// Index 5 is the darkest rank color, 0x50 = 80, about 0.31 in red and green.
		rankColors_0meansLeader_array[5]		= new Color (0.3137255f, 0.3137255f, 0.2509804f, 1f);	//"#505040FF"
	
		// 0xC7 = 199, and 199 / 255 = 0.78039217 in each of red, green and blue. Multiplying
		// another color by this tint scales its RGB to about 78 percent while alpha stays at 1. It
		// is reused below for overlay texts and opponent podium texts, and as the multiplier for
		// the coin tint.
		tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts	= new Color (0.78039217f, 0.78039217f, 0.78039217f, 1f);//"#C7C7C7FF"

		// Both credit logo tints are light greys: this one (0xDD = 221) is brighter than the next
		// (0xC7 = 199), which is the same grey as the general tint above.
		UnityEngine.ColorUtility.TryParseHtmlString ("#DDDDDDFF", out tintcolor_forSymphonyGamesLogo_inCredits);	//(formerly: "#CECECEFF")
		UnityEngine.ColorUtility.TryParseHtmlString ("#C7C7C7FF", out tintcolor_forCalmeroGamesLogo_inCredits);	//(formerly: "#BBBBBBFF")
		
		// Compared with podiumAndButtonColor #2E7AA1, each channel is a little lower here: 0x2D =
		// 45 vs 46, 0x67 = 103 vs 122, 0x85 = 133 vs 161. That is what "slightly darker than
		// button color" means in numbers. Several text colors below copy this value.
		levelFinishedTextColor_slightlyDarkerThanButtonColor							= new Color (0.1764706f, 0.40392157f, 0.52156866f, 1f);//"#2D6785FF"

		// Color is a struct, so this copies the value set just above. Changing
		// levelFinishedTextColor later in the method would not update this field.
		buyBirdsScreenExplanationText_color												= levelFinishedTextColor_slightlyDarkerThanButtonColor;

		// Near-white finish line color; the zoomed flag symbol further down copies this exact
		// value.
		finishLineColor																	= new Color (0.9411765f, 0.9411765f, 0.9411765f, 1f);	//"#F0F0F0FF"
		
		// A neutral mid grey, 0x65 = 101 per channel.
		fotoFrameRingColor_inLeveloverview												= new Color (0.39607844f, 0.39607844f, 0.39607844f,
																														1f);		//"#656565FF"
		// Both tendency arrows are fully opaque. The green has no blue component, and the red uses
		// equal green and blue (0x16 = 22).
		green_tendencyArrow_color														= new Color (0.20392157f, 0.44705883f, 0f, 1f);	//"#347200FF"
		red_tendencyArrow_color															= new Color (0.62352943f, 0.08627451f, 0.08627451f,
																														1f);	//"#9F1616FF"

		// A grey of 169 / 255 ≈ 0.66 per channel for darkening the background of the detailed
		// result screen.
		backgroundDarkeningTintcolor_inDetailResultScreen								= new Color (0.6627451f, 0.6627451f, 0.6627451f, 1f);//"#A9A9A9FF"

		// This must stay after the rank colors are set, since it copies
		// rankColors_0meansLeader_array[1] (#E7E8BB) by value.
		// detailResultTable_scoreTypeSymbols_color further down in turn copies this field.
		buttonsSecondaryColor_inDetailResultScreen				= rankColors_0meansLeader_array[1];

		


		
		// The in-game top score display gets its own parsed blue; the free test flight text on the
		// next line copies it.
		UnityEngine.ColorUtility.TryParseHtmlString ("#30587AFF", out scoreDisplay_duringInGame_atTopsideUI_color);

		
		// This is a copy of the score display color, so the two are identical only because this
		// line follows the parse.
		freeTestFlight_inGameText_color		= scoreDisplay_duringInGame_atTopsideUI_color;

		// The game-interrupt text reuses the podium and button blue. Its buttons' secondary color
		// reuses rank color 1, the same light tone used for the detail result screen buttons.
		gameInteruptText_color				= podiumAndButtonColor;
		gameInteruptingButtons_secondaryColor				= rankColors_0meansLeader_array[1];

		


		//level finished and game over:
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[0]	= 0;//hence rankColor0
		// Together with the line above, this maps the player's current rank (index 0 is the
		// leader) to the rank color used as the secondary color of the left buttons on the
		// level-finished and game-over screens. Ranks 0, 1 and 2 map to themselves, and ranks 3, 4
		// and 5 all map to 2. Example: at rank 4 the lookup gives 2, so
		// rankColors_0meansLeader_array[2], #C1C29C, is used.
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[1]	= 1;//hence rankColor1
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[2]	= 2;//hence rankColor2
		// From rank 3 on the value is capped at 2, so rank colors 3 to 5 are never chosen for
		// these buttons in this pack.
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[3]	= 2;//hence rankColor2
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[4]	= 2;//hence rankColor2
		colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[5]	= 2;//hence rankColor2


		// A light cream, parsed separately, for the secondary color of the level overview's
		// top-side buttons.
		UnityEngine.ColorUtility.TryParseHtmlString ("#DBDBC8FF", out secondaryColor_forLevelOverviewsTopsideUIButtons);
		

		
		
		// Detail result table symbols take the same color as the buttons in that screen through
		// buttonsSecondaryColor_inDetailResultScreen, which itself came from rank color 1.
		detailResultTable_scoreTypeSymbols_color										= buttonsSecondaryColor_inDetailResultScreen;
		// The table's lines and highlights are black with only alpha varying: 0x49 = 73 gives 73 /
		// 255 ≈ 0.286 for the upper line, 0x1F = 31 gives ≈ 0.122 for the other lines, and 0x11 =
		// 17 gives ≈ 0.067 for the highlighters.
		detailResultTable_upperTextLineDividingLine_color								= new Color (0f, 0f, 0f, 0.28627452f);	//"#00000049"
		detailResultTable_otherTextLineDividingLines_color								= new Color (0f, 0f, 0f, 0.12156863f);	//"#0000001F"
		detailResultTable_highlightersForDetailScores_color								= new Color (0, 0, 0, 0.06666667f);		//"#00000011"
		detailResultTable_detailScoreNumbers_color										= new Color (0f, 0f, 0f, 0.56f);		//"#0000008E"
		// The button background is also translucent black; 0x33 = 51 gives alpha 51 / 255 = 0.2.
		UnityEngine.ColorUtility.TryParseHtmlString ("#00000033", out detailResultTable_buttonBackground_color);		//#00000033, "#00000011" was earlier

		// A deep blue for the new personal best background; its red is 1 / 255 = 0.003921569.
		newPersonalBestBackground_color													= new Color (0.003921569f, 0.3254902f, 0.47058824f, 1f);//"#015378FF"
		// Several explanation text colors chain off levelFinishedTextColor. This field copies it,
		// and disableAdsScreenExplanationText_color and
		// explanationText_atTopEdge_inEarnCoinsForRanksScreen_color near the end copy this field.
		explanationText_inEarnCoinsScreen_color											= levelFinishedTextColor_slightlyDarkerThanButtonColor;

		// The game-over and buy-levels blink buttons share one light blue, #8AC6E3, written out
		// twice. The level overview blink button on the following line uses a much darker blue.
		blinkButtonForGameOverScreen_color												= new Color (0.5411765f, 0.7764706f, 0.8901961f, 1f);	//"#8AC6E3FF"
		blinkButtonForBuyLevelsScreen_color												= new Color (0.5411765f, 0.7764706f, 0.8901961f, 1f);	//"#8AC6E3FF"
		UnityEngine.ColorUtility.TryParseHtmlString ("#1C4459FF", out blinkButtonForLevelOverviewScreen_color);

		// Dark red for the warning lines at the upper and lower screen edges.
		upperAndLowerScreenEdgeWarningLines_color										= new Color (0.52156866f, 0.11764706f, 0.11764706f,
																														1f);	//"#851E1EFF"

		//edit them:
		zoomedFlagSymbolFromFinishLineCrossing_color									= finishLineColor;

		// The exploding podiums in the buy-levels animation take the same blue as podiums and
		// buttons.
		explodingPodiumsInBuyLevelsScreenAnim_color										= podiumAndButtonColor;
		
		// The scrolling name, score and flag count overlays use the plain grey tint. The coin
		// count on the next line multiplies MyColors.yellow_coinTint by that tint. Unity's Color
		// multiplication is component-wise, so each RGB channel of the coin yellow is scaled by
		// 0.78039217 and alpha by 1.
		additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color		= tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color					= MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		
		// Opponent podium texts follow the same pattern as the level-finished overlays: plain tint
		// for name, score and flag count, and tinted coin yellow for the coin count.
		textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color               = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		textsOnPodiumsForOpponents_forCoinCount_color                           = MyColors.yellow_coinTint * tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

		// These are per-rank text colors for podiums that have a rank column background, with
		// index 0 as the leader. Rank 0 gets a 0x87 = 135 grey, rank 1 a slightly lighter 0x92 =
		// 146 grey, rank 2 pure white, and ranks 3 to 5 the shared 0.78039217 tint. All six slots,
		// 0 to 5, are assigned.
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[0]		= new Color (0.5294118f,
																																0.5294118f,
																																0.5294118f, 1f);	//"#878787FF"
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1]		= new Color (0.57254905f,
																																0.57254905f,
																																0.57254905f,
																																1f);				//"#929292FF"
		// Rank 2 is the only entry at full white, brighter than both the ranks above and below it.
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[2]		= Color.white;
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[3]		= tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[4]		= tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[5]      = tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

		// The coin count colors follow the name table by rank: darker golds for ranks 0 and 1 (red
		// 0xBD and 0xAB), a bright yellow for rank 2, and the tinted coin yellow for ranks 3 to 5.
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[0]					= new Color (0.7411765f, 0.65882355f,
																																0f, 1f);			//"#BDA800FF"
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1]					= new Color (0.67058825f,
																																0.59607846f, 0f, 1f);	//"#AB9800FF"
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[2]					= new Color (1f, 0.92156863f,
																																0.29411766f,
																																1f);				//"#FFEB4BFF"
		// This is the same product as textsOnPodiumsForOpponents_forCoinCount_color, computed
		// again for each of ranks 3, 4 and 5.
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[3]		= MyColors.yellow_coinTint *
																							  tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[4]		= MyColors.yellow_coinTint *
																							  tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[5]      = MyColors.yellow_coinTint *
																							  tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;



		// A light grey, 0xEA = 234 per channel, for bird sparks in the sun.
		birdSparksInSun_color															= new Color (0.91764706f, 0.91764706f,
																														0.91764706f,
																														1f);	//"#EAEAEAFF"
		
		// The plus and minus point dots during play are a dark blue for gains and a dark red-brown
		// for losses, both opaque.
		plusPointDot_duringIngame_color													= new Color (0f, 0.19607843f, 0.3372549f, 1f);//"#003256FF"
		minusPointDot_duringIngame_color												= new Color (0.44705883f, 0.18039216f,
																														0.16862746f, 1f);	//"#722E2BFF"
		
		
		// Color is a struct, so this takes a copy of podiumAndButtonColor, and the next line
		// changes only the copy's alpha; podiumAndButtonColor itself keeps alpha 1. The new alpha
		// 0.32941177 is 84 / 255, and 84 is 0x54, the "54" in the trailing comment.
		buyBirdsScreen_brightRoundBackgroundButton_color								= podiumAndButtonColor;
		buyBirdsScreen_brightRoundBackgroundButton_color.a								= 0.32941177f;//"54"
		// The dark variant keeps the full alpha of 1 from podiumAndButtonColor, so the two round
		// buttons differ only in opacity.
		buyBirdsScreen_darkRoundBackgroundButton_color									= podiumAndButtonColor;


		
		
		

		// The last hex byte in these strings is alpha. The white ball's dark areas use 0xC2 = 194,
		// about 0.76, and the coating's dark areas use 0xAE = 174, about 0.68, while both bright
		// areas are opaque.
		UnityEngine.ColorUtility.TryParseHtmlString ("#DDDDDDFF", out coloredBird_inTopsideUIOfLevelOverview_tintcolor);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out whiteBall_brightAreas_tintcolor);
		UnityEngine.ColorUtility.TryParseHtmlString ("#D7D7D7C2", out whiteBall_darkAreas_tintcolor);
		UnityEngine.ColorUtility.TryParseHtmlString ("#706B3EFF", out whiteBallCoating_brightAreas_tintcolor);
		UnityEngine.ColorUtility.TryParseHtmlString ("#223D8EAE", out whiteBallCoating_darkAreas_tintcolor);
		

		

		

		// Sun sparks are switched off for this pack in both normal mode and endless flow mode.
		sparksInSun_areDisplayed_inNormalMode = false;
		sparksInSun_areDisplayed_inEndlessFlowMode = false;


		// Distant white balls get alpha 0.91 at the marker position for the largest scale factor
		// and 0.55 at the marker for the smallest.
		alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor	= 0.91f;
		alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor	= 0.55f;

		// These five lines only copy colors set above. Two explanation texts take
		// explanationText_inEarnCoinsScreen_color, the in-game and podium share studio texts take
		// the button blue, and the course share studio text takes the darker level-finished text
		// color.
		disableAdsScreenExplanationText_color							= explanationText_inEarnCoinsScreen_color;
		inGameShareStudio_text_color									= podiumAndButtonColor;
		podiumShareStudio_text_color									= podiumAndButtonColor;
		courseShareStudio_text_color									= levelFinishedTextColor_slightlyDarkerThanButtonColor;
		explanationText_atTopEdge_inEarnCoinsForRanksScreen_color		= explanationText_inEarnCoinsScreen_color;

		
		
//BIRD SKINS----------------------------------------------------------------------------------------------
//Please note that this region names the assigns in the order which they have in array birdSKinColors_array!
//I have not "sortetd" them manually but sorted them using the script BirdSkinsSorting_Script_EDITORONLY.cs.

		
		//Silver
		UnityEngine.ColorUtility.TryParseHtmlString ("#767676FF", out birdSkinColors_array[0].playerBird_tint);
		// Skin entries are written out of index order, and the name comment above each block names
		// the skin at that index. Across this section every index from 0 to 23 is assigned once,
		// each with six colors and a sun_intensity. Together with the line above, this first block
		// holds the only skin in this pack whose sunlight is not #FFFFFF; all the others use pure
		// white and vary only sun_intensity.
		UnityEngine.ColorUtility.TryParseHtmlString ("#F1FF77FF", out birdSkinColors_array[0].sunlight);
		UnityEngine.ColorUtility.TryParseHtmlString ("#565353FF", out birdSkinColors_array[0].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#E2F181FF", out birdSkinColors_array[0].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFA44AFF", out birdSkinColors_array[0].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#E1843DFF", out birdSkinColors_array[0].cloudTrail_smallLineAssist);
		// Sun intensity across the skins ranges from 0.42 (index 14) to 1.3 (index 7); here it is
		// 1.14. It is assigned after the trail colors instead of right after sunlight as in the
		// other blocks, which makes no difference to the result.
		birdSkinColors_array[0].sun_intensity							            = 1.14f;
		
		//Iron
		UnityEngine.ColorUtility.TryParseHtmlString ("#838383FF", out birdSkinColors_array[1].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[1].sunlight);
		birdSkinColors_array[1].sun_intensity 							            = 1.13f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#A5A5A8FF", out birdSkinColors_array[1].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#838383FF", out birdSkinColors_array[1].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#C46742FF", out birdSkinColors_array[1].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#DDD968FF", out birdSkinColors_array[1].cloudTrail_smallLineAssist);
		
		//Smoke
		UnityEngine.ColorUtility.TryParseHtmlString ("#A1A1A1FF", out birdSkinColors_array[3].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[3].sunlight);
		birdSkinColors_array[3].sun_intensity							            = 0.58f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#747474FF", out birdSkinColors_array[3].invincibilityBlink);
		// Some main cloud trail colors carry an alpha byte below FF; here 0xD3 = 211 gives about
		// 0.83.
		UnityEngine.ColorUtility.TryParseHtmlString ("#D7BFBFD3", out birdSkinColors_array[3].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#7B8E4FFF", out birdSkinColors_array[3].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#958354FF", out birdSkinColors_array[3].cloudTrail_smallLineAssist);
		
		//Platinum
		UnityEngine.ColorUtility.TryParseHtmlString ("#7F7F7FFF", out birdSkinColors_array[9].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[9].sunlight);
		birdSkinColors_array[9].sun_intensity							            = 0.57f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#3B586CFF", out birdSkinColors_array[9].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#82C3F9FF", out birdSkinColors_array[9].cloudTrail_main);
		// Platinum, like Ice further down, uses pure white for its band assist trail.
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[9].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#DDEFFFFF", out birdSkinColors_array[9].cloudTrail_smallLineAssist);
		
		//Metallic Coil
		UnityEngine.ColorUtility.TryParseHtmlString ("#858585FF", out birdSkinColors_array[13].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[13].sunlight);
		birdSkinColors_array[13].sun_intensity							            = 0.65f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#676262FF", out birdSkinColors_array[13].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#DFD7C8DC", out birdSkinColors_array[13].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#AE6055FF", out birdSkinColors_array[13].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#BD8A59FF", out birdSkinColors_array[13].cloudTrail_smallLineAssist);
		
		//Funky
		UnityEngine.ColorUtility.TryParseHtmlString ("#9B9B9BFF", out birdSkinColors_array[4].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[4].sunlight);
		birdSkinColors_array[4].sun_intensity							            = 0.9f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#5F5E25FF", out birdSkinColors_array[4].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#E6EAA7FF", out birdSkinColors_array[4].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#4093F3FF", out birdSkinColors_array[4].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#58AE42FF", out birdSkinColors_array[4].cloudTrail_smallLineAssist);
		
		//Drift
		UnityEngine.ColorUtility.TryParseHtmlString ("#ACACACFF", out birdSkinColors_array[10].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[10].sunlight);
		birdSkinColors_array[10].sun_intensity							            = 1.02f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#747474FF", out birdSkinColors_array[10].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#ECE290FF", out birdSkinColors_array[10].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#776158FF", out birdSkinColors_array[10].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#797871FF", out birdSkinColors_array[10].cloudTrail_smallLineAssist);
		
		//Chalk
		UnityEngine.ColorUtility.TryParseHtmlString ("#999999FF", out birdSkinColors_array[20].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[20].sunlight);
		birdSkinColors_array[20].sun_intensity							            = 1.23f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#615C4EFF", out birdSkinColors_array[20].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#888581FF", out birdSkinColors_array[20].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#F3B14DFF", out birdSkinColors_array[20].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#B56654FF", out birdSkinColors_array[20].cloudTrail_smallLineAssist);
		
		//Bubblegum
		UnityEngine.ColorUtility.TryParseHtmlString ("#818181FF", out birdSkinColors_array[5].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[5].sunlight);
		birdSkinColors_array[5].sun_intensity							       = 1.18f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#C8C8C8FF", out birdSkinColors_array[5].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#D0BACEFF", out birdSkinColors_array[5].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFDBB9FF", out birdSkinColors_array[5].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#B2837CFF", out birdSkinColors_array[5].cloudTrail_smallLineAssist);
		
		//Wood
		UnityEngine.ColorUtility.TryParseHtmlString ("#8C8C8CFF", out birdSkinColors_array[17].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[17].sunlight);
		birdSkinColors_array[17].sun_intensity						       = 1.18f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#61533DFF", out birdSkinColors_array[17].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFD58CF3", out birdSkinColors_array[17].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#5D7D59FF", out birdSkinColors_array[17].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#EA8D62FF", out birdSkinColors_array[17].cloudTrail_smallLineAssist);
		
		//Marshmellow
		UnityEngine.ColorUtility.TryParseHtmlString ("#838383FF", out birdSkinColors_array[18].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[18].sunlight);
		birdSkinColors_array[18].sun_intensity							            = 0.8f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#DB998DFF", out birdSkinColors_array[18].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#E8DBDAFF", out birdSkinColors_array[18].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#946262FF", out birdSkinColors_array[18].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#F9F9F9FF", out birdSkinColors_array[18].cloudTrail_smallLineAssist);
		
		//Pastel rainbow
		UnityEngine.ColorUtility.TryParseHtmlString ("#727272FF", out birdSkinColors_array[11].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[11].sunlight);
		birdSkinColors_array[11].sun_intensity							            = 0.8f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#59553EFF", out birdSkinColors_array[11].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#CCD2C2E3", out birdSkinColors_array[11].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#6E9B49FF", out birdSkinColors_array[11].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#A58E5EFF", out birdSkinColors_array[11].cloudTrail_smallLineAssist);

		
		//Saturn
		UnityEngine.ColorUtility.TryParseHtmlString ("#818181FF", out birdSkinColors_array[12].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[12].sunlight);
		birdSkinColors_array[12].sun_intensity							            = 0.93f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#5D5B56FF", out birdSkinColors_array[12].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#D2A162FF", out birdSkinColors_array[12].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#D9CD69FF", out birdSkinColors_array[12].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#A16854FF", out birdSkinColors_array[12].cloudTrail_smallLineAssist);
		
		//Ice
		UnityEngine.ColorUtility.TryParseHtmlString ("#77796FFF", out birdSkinColors_array[15].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[15].sunlight);
		birdSkinColors_array[15].sun_intensity						       = 1.14f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#4D4E4AFF", out birdSkinColors_array[15].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#7D7D7DCE", out birdSkinColors_array[15].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[15].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#6C6C6CFF", out birdSkinColors_array[15].cloudTrail_smallLineAssist);
		
		//Cotton candy
		UnityEngine.ColorUtility.TryParseHtmlString ("#747474FF", out birdSkinColors_array[22].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[22].sunlight);
		birdSkinColors_array[22].sun_intensity							            = 0.88f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#C3A0A0FF", out birdSkinColors_array[22].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#D3B0B0DE", out birdSkinColors_array[22].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#496FA3FF", out birdSkinColors_array[22].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#976464FF", out birdSkinColors_array[22].cloudTrail_smallLineAssist);
		
		//Obsidian
		UnityEngine.ColorUtility.TryParseHtmlString ("#6E6E6EFF", out birdSkinColors_array[6].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[6].sunlight);
		birdSkinColors_array[6].sun_intensity						       = 0.88f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#A88D77FF", out birdSkinColors_array[6].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#2D5D8CC7", out birdSkinColors_array[6].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#CFE1A5FF", out birdSkinColors_array[6].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#266B58FF", out birdSkinColors_array[6].cloudTrail_smallLineAssist);
		
		//Troll
		UnityEngine.ColorUtility.TryParseHtmlString ("#959595FF", out birdSkinColors_array[21].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[21].sunlight);
		birdSkinColors_array[21].sun_intensity							            = 0.7f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#51555BFF", out birdSkinColors_array[21].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#D2B083FF", out birdSkinColors_array[21].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#1E7CACFF", out birdSkinColors_array[21].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#F5DECCFF", out birdSkinColors_array[21].cloudTrail_smallLineAssist);
		
		//Oil slick
		UnityEngine.ColorUtility.TryParseHtmlString ("#8C8C8CFF", out birdSkinColors_array[16].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[16].sunlight);
		birdSkinColors_array[16].sun_intensity						       = 0.88f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#615656FF", out birdSkinColors_array[16].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#744623B1", out birdSkinColors_array[16].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#F1654EFF", out birdSkinColors_array[16].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#D2BCB6FF", out birdSkinColors_array[16].cloudTrail_smallLineAssist);
		
		//Iceberg
		UnityEngine.ColorUtility.TryParseHtmlString ("#838383FF", out birdSkinColors_array[7].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[7].sunlight);
		birdSkinColors_array[7].sun_intensity						       = 1.3f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#525252FF", out birdSkinColors_array[7].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#BFBFBFDE", out birdSkinColors_array[7].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#C64131FF", out birdSkinColors_array[7].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#5D5D5DFF", out birdSkinColors_array[7].cloudTrail_smallLineAssist);
		
		//Sunset
		UnityEngine.ColorUtility.TryParseHtmlString ("#888888FF", out birdSkinColors_array[19].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[19].sunlight);
		birdSkinColors_array[19].sun_intensity						       = 0.77f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#525252FF", out birdSkinColors_array[19].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#89DDE4E3", out birdSkinColors_array[19].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#D2D36DFF", out birdSkinColors_array[19].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#7F7C66FF", out birdSkinColors_array[19].cloudTrail_smallLineAssist);
		
		//Pixie
		UnityEngine.ColorUtility.TryParseHtmlString ("#9D9D9DFF", out birdSkinColors_array[14].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[14].sunlight);
		birdSkinColors_array[14].sun_intensity						       = 0.42f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#7F7F7FFF", out birdSkinColors_array[14].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#CAE483F1", out birdSkinColors_array[14].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#AF7DC6FF", out birdSkinColors_array[14].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#F3C244FF", out birdSkinColors_array[14].cloudTrail_smallLineAssist);
		
		//Jade
		UnityEngine.ColorUtility.TryParseHtmlString ("#8C8C8CFF", out birdSkinColors_array[8].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[8].sunlight);
		birdSkinColors_array[8].sun_intensity						       = 0.67f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#676767FF", out birdSkinColors_array[8].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#CFE4A1FF", out birdSkinColors_array[8].cloudTrail_main);
		// This is the only band assist color among the skins with alpha below FF: 0xE7 = 231,
		// about 0.91.
		UnityEngine.ColorUtility.TryParseHtmlString ("#DD9700E7", out birdSkinColors_array[8].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#5F814CFF", out birdSkinColors_array[8].cloudTrail_smallLineAssist);
		
		//Cybertron
		UnityEngine.ColorUtility.TryParseHtmlString ("#818181FF", out birdSkinColors_array[23].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[23].sunlight);
		birdSkinColors_array[23].sun_intensity						       = 1.1f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#676767FF", out birdSkinColors_array[23].invincibilityBlink);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FBF0D4FF", out birdSkinColors_array[23].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#B54F0DFF", out birdSkinColors_array[23].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#D0A435FF", out birdSkinColors_array[23].cloudTrail_smallLineAssist);
		
		//Earth
		UnityEngine.ColorUtility.TryParseHtmlString ("#888888FF", out birdSkinColors_array[2].playerBird_tint);
		UnityEngine.ColorUtility.TryParseHtmlString ("#FFFFFFFF", out birdSkinColors_array[2].sunlight);
		birdSkinColors_array[2].sun_intensity						       = 1.03f;
		UnityEngine.ColorUtility.TryParseHtmlString ("#676767FF", out birdSkinColors_array[2].invincibilityBlink);
		// 0xAC = 172 gives alpha ≈ 0.67, the lowest main cloud trail alpha among the skins here.
		UnityEngine.ColorUtility.TryParseHtmlString ("#85542BAC", out birdSkinColors_array[2].cloudTrail_main);
		UnityEngine.ColorUtility.TryParseHtmlString ("#7D291BFF", out birdSkinColors_array[2].cloudTrail_bandAssist);
		UnityEngine.ColorUtility.TryParseHtmlString ("#E8E7D7FF", out birdSkinColors_array[2].cloudTrail_smallLineAssist);
//----BIRD SKINS END-----------------------------------------------------------------------------------



//COINCOST---------------------------------------------------
//==========================================================
		coinCost_forThisLevelpack											= 0;
//==========================================================
//----COINCOST END--------------------------------------------

	
	
		
//SCORECHARTS------------------------------
//=========================================================================

//The creation of new Level_... instances is also done in this script, and not in Level_script, because here we can work with arrays in arrays. It would
//be pretty uncomfortable to write the instance array elements (such as e. g. "Levelpack0.levelsArray[0] = scriptHolder.AddComponent<Level_abc>() ) somehow
//(i. e. into the or an array) in Level_script and then getting here for them. Into Level_script you would write things like
//scriptHolder.AddComponent<Level_abc> inside the if-loops of if there are 3 statements for instance 3 times (all statements are different).

		int levelnumber = 0;

		

		// Both operands of & are plain bools, so evaluating both gives the same result as &&. The
		// test level replaces the tutorial only when the test flag on main_script is set and
		// Main_Script_LandeVel.prepareForMobileBuild is false. With the mobile flag set, the
		// regular level is used whatever the test flag says.
		if (main_script.useTestLevelAsAllLevelpacksFirstLevel  &  !Main_Script_LandeVel.prepareForMobileBuild)
		{		    		
			// AddComponent attaches a new level component to scriptHolder, and Init receives this
			// pack's index and the current slot, which is 0 here. The increment then moves to slot
			// 1 whichever branch ran, so both branches keep the same three steps.
			levelsArray[levelnumber]		= scriptHolder.AddComponent<Level_testlevel>();		
			levelsArray[levelnumber].Init (levelpackIndex, levelnumber);	
			levelnumber++;
		}
		else
		{
			// The regular first level of the pack, used whenever the test condition above is
			// false.
			levelsArray[levelnumber]		= scriptHolder.AddComponent<Level_flyTut_viaZigZag>();		
			levelsArray[levelnumber].Init (levelpackIndex, levelnumber);	
			levelnumber++;
		}


		
		// Slots 1 to 4 are fixed in every configuration. After the two-way choice for slot 0,
		// these four blocks always run in this order, so their slot numbers are 1, 2, 3 and 4.
		levelsArray[levelnumber]			= scriptHolder.AddComponent<Level_firstAfterFlytut_easyFlyThroughStatic>();	
		levelsArray[levelnumber].Init (levelpackIndex, levelnumber);		
		levelnumber++;
		
		levelsArray[levelnumber]			= scriptHolder.AddComponent<Level_shootingTutorial>();		
		levelsArray[levelnumber].Init (levelpackIndex, levelnumber);		
		levelnumber++;
		
		// Slot 3.
		levelsArray[levelnumber]			= scriptHolder.AddComponent<Level_shootThroughStatic_skill1>();
		levelsArray[levelnumber].Init (levelpackIndex, levelnumber);
		levelnumber++;

		// Slot 4, the last of the fixed run.
		levelsArray[levelnumber]			= scriptHolder.AddComponent<Level_shootThroughXYMoving_skill1>();
		levelsArray[levelnumber].Init (levelpackIndex, levelnumber);	
		levelnumber++;

		

		// This is the same test check as for slot 0, now deciding slot 5. In test mode
		// AddComponent<Level_testlevel> is called for both slot 0 and slot 5, and the pack still
		// has seven entries.
		if (main_script.useTestLevelAsAllLevelpacksFirstLevel  &  !Main_Script_LandeVel.prepareForMobileBuild)
		{		    		
			levelsArray[levelnumber]		= scriptHolder.AddComponent<Level_testlevel>();		
			levelsArray[levelnumber].Init (levelpackIndex, levelnumber);	
			levelnumber++;
		}
		else
		{
			// The regular level for slot 5.
			levelsArray[levelnumber]		= scriptHolder.AddComponent<Level_comingFromBackside_skill1>();		
			levelsArray[levelnumber].Init (levelpackIndex, levelnumber);	
			levelnumber++;
		}


		// Slot 6, the last. After this increment levelnumber is 7, equal to numberOfLevels set at
		// the top of Init.
		levelsArray[levelnumber]			= scriptHolder.AddComponent<Level_shootThroughStaticWall_skill1>();		
		levelsArray[levelnumber].Init (levelpackIndex, levelnumber);		
		levelnumber++;
		
	
		
//SCORECHARTS END-------------------------------------------------------------------------------------
	
	}
}
