/*
 * Holds one levelpack's inspector settings (textures, many UI colors, sun-spark and white-ball
 * tuning, display names and coin price) together with its runtime state. Init must run first, with
 * the pack's index: it locates the main script, copies the pack's unlock flag from it, creates
 * default bird skin color slots and allocates the level array.
 * CheckIf_playerIsFirstRankInWholeLevelpack then reads the rank stored on each level in that
 * array.
 */
using UnityEngine;


public class Levelpack : MonoBehaviour {
	public Texture blurredSkyBackground_image;
	public Texture inGameSkyBackground_image;
	public Texture scrollcloudAtlas_image;
public Texture flyingObjects_textureAtlas_image;
	public float alphaOf_podiumCircleObscuringSkyMeshInLeveloverview_fakingSkyHaze = 0;

	public Color podiumAndButtonColor;
	public Color tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
	public Color tintcolor_forSymphonyGamesLogo_inCredits;
	public Color tintcolor_forCalmeroGamesLogo_inCredits;
	public Color levelFinishedTextColor_slightlyDarkerThanButtonColor;

	public Color finishLineColor;
	public Color fotoFrameRingColor_inLeveloverview;

	public Color green_tendencyArrow_color;
	public Color red_tendencyArrow_color;
	public Color backgroundDarkeningTintcolor_inDetailResultScreen;

	public Color buttonsSecondaryColor_inDetailResultScreen;

	public Color secondaryColor_forLevelOverviewsTopsideUIButtons;
	public Color scoreDisplay_duringInGame_atTopsideUI_color;
	public Color freeTestFlight_inGameText_color;
	public Color plusPointDot_duringIngame_color;
	public Color minusPointDot_duringIngame_color;
	public Color gameInteruptText_color;
public Color gameInteruptingButtons_secondaryColor;

public Color detailResultTable_scoreTypeSymbols_color;
	public Color detailResultTable_upperTextLineDividingLine_color;
	public Color detailResultTable_otherTextLineDividingLines_color;
	public Color detailResultTable_highlightersForDetailScores_color;
	public Color detailResultTable_detailScoreNumbers_color;
	public Color detailResultTable_buttonBackground_color;
	public Color newPersonalBestBackground_color;

	public Color explanationText_inEarnCoinsScreen_color;
	public Color explanationText_atTopEdge_inEarnCoinsForRanksScreen_color;
	public Color blinkButtonForGameOverScreen_color;
	public Color blinkButtonForBuyLevelsScreen_color;
	public Color blinkButtonForLevelOverviewScreen_color;
	public Color upperAndLowerScreenEdgeWarningLines_color;

	public Color zoomedFlagSymbolFromFinishLineCrossing_color;
	public Color explodingPodiumsInBuyLevelsScreenAnim_color;

	public Color additionalOverlayTextsInLevelFinishedAnim_forScrollingNameScoreAndFlagCount_color;
	public Color additionalOverlayTextsInLevelFinishedAnim_forScrollingCoinCount_color;

	public Color textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;
	public Color textsOnPodiumsForOpponents_forCoinCount_color;

	public Color birdSparksInSun_color;
	public Color buyBirdsScreen_brightRoundBackgroundButton_color;
	public Color buyBirdsScreen_darkRoundBackgroundButton_color;

	public Color coloredBird_inTopsideUIOfLevelOverview_tintcolor;
	public Color whiteBall_brightAreas_tintcolor;
	public Color whiteBall_darkAreas_tintcolor;
	public Color whiteBallCoating_brightAreas_tintcolor;
	public Color whiteBallCoating_darkAreas_tintcolor;

	public Shader whiteBallShader;

	public Color buyBirdsScreenExplanationText_color;
	public Color disableAdsScreenExplanationText_color;

	public Color inGameShareStudio_text_color;
	public Color podiumShareStudio_text_color;
	public Color courseShareStudio_text_color;

	/// <summary>
	/// Fields below start sized to six; a rank value is used as the index into them, with 0 as the
	/// leader.
	/// </summary>
	public Color[] rankColors_0meansLeader_array = new Color[6];
	/// <summary>
	/// Each entry is itself an index into rankColors_0meansLeader_array, selected by the current
	/// rank, so stored values must stay within that array's bounds.
	/// </summary>
	public int[] colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank = new int[6];
	public Color[] textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader =
			new Color[6];
	public Color[] textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader =
			new Color[6];

	public bool sparksInSun_areDisplayed_inNormalMode = true;
	public bool sparksInSun_areDisplayed_inEndlessFlowMode = true;
	public float halfSizeExtent_ofAlphaFadeSpark_inNormalMode = 0.075f;
	public float maxHalfSizeExtent_ofSizeFadeSpark_inNormalMode = 0.0375f;
	public float halfSizeExtent_ofAlphaFadeSpark_inEndlessFlowMode = 0.075f;
	public float maxHalfSizeExtent_ofSizeFadeSpark_inEndlessFlowMode = 0.0375f;
	public float alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor = 0.95f;
	public float alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor = 0.4f;

	public BirdSkinColors[] birdSkinColors_array;

	public bool skyTexPos_onAtlas_trueMeansBottom_falseMeansTop;
	public int numberOfLevels;
	public Level[] levelsArray;

	public int levelpackIndex;
	public float widthOfLevelpackInLeveloverview_inCanvasSpace;
	public string text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay;
	public string text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat;
	public string text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext;
	public string text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces;
	public string text_nameOfLevelpackForBuyLevelsScreen;
	public string text_nameOfLevelpackLowercase;
	public bool isUnlocked;
	public int coinCost_forThisLevelpack;
	public int fontSize_forLevelnameOnPodiumButton_casePlay_zeroMeansStandard;
	public int fontSize_forLevelnameOnPodiumButton_caseReplay_zeroMeansStandard;
	public int fontSize_forLevelnameOnPodiumButton_casePlaynext_zeroMeansStandard;

	public string nameOf_IapHandlers_productID = "";

	public GameObject scriptHolder;
	public Main_Script_LandeVel main_script;

	/// <summary>
	/// Reads numberOfLevels, so that count must already be set, usually in the inspector, before
	/// this is called.
	/// </summary>
	public virtual void Init(int given_levelpackIndex) {
		levelpackIndex = given_levelpackIndex;

		// Shortcuts
		scriptHolder = GameObject.Find("scriptHolder");
		// GameObject.Find returns null when no object has that name, and GetComponent on null
		// throws; the unlock flag read next depends on main_script, so this lookup must succeed
		// first.
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

		// Main_Script_LandeVel
		isUnlocked = main_script.gd.lpu[levelpackIndex];

		// Definitions
		birdSkinColors_array = new BirdSkinColors[BirdSkins.numberOfBirdSkins];
		// Replaces the whole array with fresh default BirdSkinColors instances, one per skin count
		// from BirdSkins, so any values assigned in the inspector are discarded here.
		for (int i=0; i < BirdSkins.numberOfBirdSkins; i++) {
			birdSkinColors_array[i] = new BirdSkinColors();
		}

		// Every slot starts null; CheckIf_playerIsFirstRankInWholeLevelpack dereferences each one,
		// so all numberOfLevels entries must hold a Level before that check runs.
		levelsArray = new Level[numberOfLevels];
	}

	/// <summary>
	/// Returns true only if every level reports rank 0. With numberOfLevels at zero the loop never
	/// runs and the result is true.
	/// </summary>
	public bool CheckIf_playerIsFirstRankInWholeLevelpack() {
		bool all_levels_foundSoFar_arePotFirstPlace = true;
		for (int level_i=0; level_i < numberOfLevels; level_i++) {
			if (levelsArray[level_i].currentPodiumRankOfMainPlayer_0meansLeader != 0) {
				all_levels_foundSoFar_arePotFirstPlace = false;
				// Forces the loop to end early: after the increment, level_i exceeds
				// numberOfLevels and the condition fails. For ranks 0, 2, 0 the flag turns false
				// at index 1, and index 2 is never read.
				level_i = numberOfLevels;
			}
		}
		return all_levels_foundSoFar_arePotFirstPlace;
	}
}
