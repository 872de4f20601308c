using UnityEngine;

// the images (textures) the scene holds; Materials.Init(images) and the levelpacks hand them to the materials.
// The art is not part of the scripts: Init() fills every image with a small blank placeholder texture.
public class Images : MonoBehaviour {

	// uv y-positions on the sky texture atlases: each atlas holds two sky textures, one in its lower half (0..0.5) and one in its upper half (0.5..1)
	// (Levelpack.skyTexPos_onAtlas_trueMeansBottom_falseMeansTop says which one a levelpack uses).
	// blurred sky: a square texture fills its half, so a 1x1 quad spans 0.5 in uv, and a world y maps to uv y = y * 0.5 (+ 0.5 on the upper half)
	public static float uv_yPos_thatLowerEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas = 0f;
	public static float uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas = 0.5f;
	public static float uv_yPos_thatLowerEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtTopareaOfAtlas = 0.5f;
	public static float uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtTopareaOfAtlas = 1f;
	// non blurred (in-game) sky: the texture holds only the screen's height (0..0.5625) in its half, so a 1x1 quad with its lower edge at the screen's
	// lower edge needs 0.5/0.5625 of uv at y = 1 (above the screen: the virtual part of the quad that is never seen)
	public static float uv_yPos_ofVirtualLowerEdge_onNonBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas = 0f;
	public static float uv_yPos_thatQuadHasToHaveAtY1_onNonBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas = 0.5f / 0.5625f;
	public static float uv_yPos_ofVirtualLowerEdge_onNonBlurredSkyTexAtlas_ifTexAtTopareaOfAtlas = 0.5f;
	public static float uv_yPos_thatQuadHasToHaveAtY1_onNonBlurredSkyTexAtlas_ifTexAtTopareaOfAtlas = 0.5f + 0.5f / 0.5625f;

	// per sky skin colour: [0] the scrollcloud atlas, [1] the flying objects' texture atlas
	public Texture[] blue = new Texture[2];
	public Texture[] brown = new Texture[2];
	public Texture[] green = new Texture[2];
	public Texture[] grey = new Texture[2];
	public Texture[] indigo = new Texture[2];
	public Texture[] night = new Texture[2];
	public Texture[] orange = new Texture[2];
	public Texture[] purple = new Texture[2];
	public Texture[] red = new Texture[2];
	public Texture[] sun = new Texture[2];
	public Texture[] violet = new Texture[2];
	public Texture[] white = new Texture[2];
	public Texture[] yellow = new Texture[2];

	// profile fotos (Texture2D, as Player.profileFoto)
	public Texture2D playerFotoPlaceholder;
	public Texture2D portrait_boyWithCap;
	public Texture2D portrait_coolPhilipino;
	public Texture2D portrait_helmetBoy;
	public Texture2D portrait_jumpingGirl;
	public Texture2D portrait_mothersJoySmile;
	public Texture2D portrait_oldCaptain;
	public Texture2D portrait_sunglassGirl;

	// skies, symbols, logos
	public Texture appStoreBadges;
	public Texture birdSilouhetteUI;
	public Texture birdSparkInSun;
	public Texture blurredSky_blue_white;
	public Texture blurredSky_brown_grey;
	public Texture blurredSky_green_empty;
	public Texture blurredSky_indigo_night;
	public Texture blurredSky_orange_yellow;
	public Texture blurredSky_sun_red;
	public Texture blurredSky_violet_purple;
	public Texture bulletTutSymbols;
	public Texture calmeroGames_logo;
	public Texture checkMarkSymbol;
	public Texture cloudTrail;
	public Texture coinSymbol;
	public Texture colored_bird_symbol;
	public Texture disableAds_symbol;
	public Texture dropShadowForPodiums;
	public Texture dropShadowForRoundFotos;
	public Texture facebookFriends_to_podium_UISymbol_inLevelOverview;
	public Texture facebookLogo;
	public Texture fbFriends_to_podium_UISymbol;
	public Texture finishLine;
	public Texture flagSymbol;
	public Texture flagSymbol_whiteAndTransp;
	public Texture frameBold_forProfileFoto;
	public Texture frame_forProfileFoto;
	public Texture goAheadArrow;
	public Texture goBackArrowSymbol;
	public Texture googlePlayGames_achievements;
	public Texture googlePlayGames_leaderboards;
	public Texture googlePlayGames_logo;
	public Texture highlighterField_forResultTable;
	public Texture longDistanceBirdBulletsSilouhettes_forRapidFireTut;
	public Texture magnifierUISymbol;
	public Texture nonBlurredSky_blue_white;
	public Texture nonBlurredSky_brown_grey;
	public Texture nonBlurredSky_green_night;
	public Texture nonBlurredSky_indigo_empty;
	public Texture nonBlurredSky_orange_yellow;
	public Texture nonBlurredSky_sun_red;
	public Texture nonBlurredSky_violet_purple;
	public Texture obteVik_playfab_logo;
	public Texture playButtonSymbol;
	public Texture playButtonSymbol_withoutFilling;
	public Texture playerFoto_replaceFbForSharefotos;
	public Texture podiumFoto_to_fb_UISymbol;
	public Texture podiumWithOutline_forDistance;
	public Texture questionMark_UISymbol;
	public Texture replayButtonSymbol;
	public Texture scoreCoursesFoto_to_fb_UISymbol;
	public Texture scoreTypeSymbolsAtlas;
	public Texture shortDistanceBirdBulletsSilouhettes_forRapidFireTut;
	public Texture smileySad;
	public Texture smileyWithVictorySymbol;
	public Texture starSymbol;
	public Texture tappingDownUIFinger_forRapidFireTut;
	public Texture tappingUpUIFinger_forRapidFireTut;
	public Texture tendencyArrow_forPodiums;
	public Texture threePodiumsButtonSymbol;
	public Texture twitterLogo;
	public Texture uiTouchFinger_frame1;
	public Texture uiTouchFinger_frame2;
	public Texture videoForFlags_symbol;
	public Texture whiteBallAnim;

	private int sizeOfBlankPlaceholders_inPixels = 4;


	public void Init () {
		blue[0] = Get_blankPlaceholder("blue scrollcloud atlas");
		blue[1] = Get_blankPlaceholder("blue flying objects atlas");
		brown[0] = Get_blankPlaceholder("brown scrollcloud atlas");
		brown[1] = Get_blankPlaceholder("brown flying objects atlas");
		green[0] = Get_blankPlaceholder("green scrollcloud atlas");
		green[1] = Get_blankPlaceholder("green flying objects atlas");
		grey[0] = Get_blankPlaceholder("grey scrollcloud atlas");
		grey[1] = Get_blankPlaceholder("grey flying objects atlas");
		indigo[0] = Get_blankPlaceholder("indigo scrollcloud atlas");
		indigo[1] = Get_blankPlaceholder("indigo flying objects atlas");
		night[0] = Get_blankPlaceholder("night scrollcloud atlas");
		night[1] = Get_blankPlaceholder("night flying objects atlas");
		orange[0] = Get_blankPlaceholder("orange scrollcloud atlas");
		orange[1] = Get_blankPlaceholder("orange flying objects atlas");
		purple[0] = Get_blankPlaceholder("purple scrollcloud atlas");
		purple[1] = Get_blankPlaceholder("purple flying objects atlas");
		red[0] = Get_blankPlaceholder("red scrollcloud atlas");
		red[1] = Get_blankPlaceholder("red flying objects atlas");
		sun[0] = Get_blankPlaceholder("sun scrollcloud atlas");
		sun[1] = Get_blankPlaceholder("sun flying objects atlas");
		violet[0] = Get_blankPlaceholder("violet scrollcloud atlas");
		violet[1] = Get_blankPlaceholder("violet flying objects atlas");
		white[0] = Get_blankPlaceholder("white scrollcloud atlas");
		white[1] = Get_blankPlaceholder("white flying objects atlas");
		yellow[0] = Get_blankPlaceholder("yellow scrollcloud atlas");
		yellow[1] = Get_blankPlaceholder("yellow flying objects atlas");

		playerFotoPlaceholder = Get_blankPlaceholder("playerFotoPlaceholder");
		portrait_boyWithCap = Get_blankPlaceholder("portrait_boyWithCap");
		portrait_coolPhilipino = Get_blankPlaceholder("portrait_coolPhilipino");
		portrait_helmetBoy = Get_blankPlaceholder("portrait_helmetBoy");
		portrait_jumpingGirl = Get_blankPlaceholder("portrait_jumpingGirl");
		portrait_mothersJoySmile = Get_blankPlaceholder("portrait_mothersJoySmile");
		portrait_oldCaptain = Get_blankPlaceholder("portrait_oldCaptain");
		portrait_sunglassGirl = Get_blankPlaceholder("portrait_sunglassGirl");
		appStoreBadges = Get_blankPlaceholder("appStoreBadges");
		birdSilouhetteUI = Get_blankPlaceholder("birdSilouhetteUI");
		birdSparkInSun = Get_blankPlaceholder("birdSparkInSun");
		blurredSky_blue_white = Get_blankPlaceholder("blurredSky_blue_white");
		blurredSky_brown_grey = Get_blankPlaceholder("blurredSky_brown_grey");
		blurredSky_green_empty = Get_blankPlaceholder("blurredSky_green_empty");
		blurredSky_indigo_night = Get_blankPlaceholder("blurredSky_indigo_night");
		blurredSky_orange_yellow = Get_blankPlaceholder("blurredSky_orange_yellow");
		blurredSky_sun_red = Get_blankPlaceholder("blurredSky_sun_red");
		blurredSky_violet_purple = Get_blankPlaceholder("blurredSky_violet_purple");
		bulletTutSymbols = Get_blankPlaceholder("bulletTutSymbols");
		calmeroGames_logo = Get_blankPlaceholder("calmeroGames_logo");
		checkMarkSymbol = Get_blankPlaceholder("checkMarkSymbol");
		cloudTrail = Get_blankPlaceholder("cloudTrail");
		coinSymbol = Get_blankPlaceholder("coinSymbol");
		colored_bird_symbol = Get_blankPlaceholder("colored_bird_symbol");
		disableAds_symbol = Get_blankPlaceholder("disableAds_symbol");
		dropShadowForPodiums = Get_blankPlaceholder("dropShadowForPodiums");
		dropShadowForRoundFotos = Get_blankPlaceholder("dropShadowForRoundFotos");
		facebookFriends_to_podium_UISymbol_inLevelOverview = Get_blankPlaceholder("facebookFriends_to_podium_UISymbol_inLevelOverview");
		facebookLogo = Get_blankPlaceholder("facebookLogo");
		fbFriends_to_podium_UISymbol = Get_blankPlaceholder("fbFriends_to_podium_UISymbol");
		finishLine = Get_blankPlaceholder("finishLine");
		flagSymbol = Get_blankPlaceholder("flagSymbol");
		flagSymbol_whiteAndTransp = Get_blankPlaceholder("flagSymbol_whiteAndTransp");
		frameBold_forProfileFoto = Get_blankPlaceholder("frameBold_forProfileFoto");
		frame_forProfileFoto = Get_blankPlaceholder("frame_forProfileFoto");
		goAheadArrow = Get_blankPlaceholder("goAheadArrow");
		goBackArrowSymbol = Get_blankPlaceholder("goBackArrowSymbol");
		googlePlayGames_achievements = Get_blankPlaceholder("googlePlayGames_achievements");
		googlePlayGames_leaderboards = Get_blankPlaceholder("googlePlayGames_leaderboards");
		googlePlayGames_logo = Get_blankPlaceholder("googlePlayGames_logo");
		highlighterField_forResultTable = Get_blankPlaceholder("highlighterField_forResultTable");
		longDistanceBirdBulletsSilouhettes_forRapidFireTut = Get_blankPlaceholder("longDistanceBirdBulletsSilouhettes_forRapidFireTut");
		magnifierUISymbol = Get_blankPlaceholder("magnifierUISymbol");
		nonBlurredSky_blue_white = Get_blankPlaceholder("nonBlurredSky_blue_white");
		nonBlurredSky_brown_grey = Get_blankPlaceholder("nonBlurredSky_brown_grey");
		nonBlurredSky_green_night = Get_blankPlaceholder("nonBlurredSky_green_night");
		nonBlurredSky_indigo_empty = Get_blankPlaceholder("nonBlurredSky_indigo_empty");
		nonBlurredSky_orange_yellow = Get_blankPlaceholder("nonBlurredSky_orange_yellow");
		nonBlurredSky_sun_red = Get_blankPlaceholder("nonBlurredSky_sun_red");
		nonBlurredSky_violet_purple = Get_blankPlaceholder("nonBlurredSky_violet_purple");
		obteVik_playfab_logo = Get_blankPlaceholder("obteVik_playfab_logo");
		playButtonSymbol = Get_blankPlaceholder("playButtonSymbol");
		playButtonSymbol_withoutFilling = Get_blankPlaceholder("playButtonSymbol_withoutFilling");
		playerFoto_replaceFbForSharefotos = Get_blankPlaceholder("playerFoto_replaceFbForSharefotos");
		podiumFoto_to_fb_UISymbol = Get_blankPlaceholder("podiumFoto_to_fb_UISymbol");
		podiumWithOutline_forDistance = Get_blankPlaceholder("podiumWithOutline_forDistance");
		questionMark_UISymbol = Get_blankPlaceholder("questionMark_UISymbol");
		replayButtonSymbol = Get_blankPlaceholder("replayButtonSymbol");
		scoreCoursesFoto_to_fb_UISymbol = Get_blankPlaceholder("scoreCoursesFoto_to_fb_UISymbol");
		scoreTypeSymbolsAtlas = Get_blankPlaceholder("scoreTypeSymbolsAtlas");
		shortDistanceBirdBulletsSilouhettes_forRapidFireTut = Get_blankPlaceholder("shortDistanceBirdBulletsSilouhettes_forRapidFireTut");
		smileySad = Get_blankPlaceholder("smileySad");
		smileyWithVictorySymbol = Get_blankPlaceholder("smileyWithVictorySymbol");
		starSymbol = Get_blankPlaceholder("starSymbol");
		tappingDownUIFinger_forRapidFireTut = Get_blankPlaceholder("tappingDownUIFinger_forRapidFireTut");
		tappingUpUIFinger_forRapidFireTut = Get_blankPlaceholder("tappingUpUIFinger_forRapidFireTut");
		tendencyArrow_forPodiums = Get_blankPlaceholder("tendencyArrow_forPodiums");
		threePodiumsButtonSymbol = Get_blankPlaceholder("threePodiumsButtonSymbol");
		twitterLogo = Get_blankPlaceholder("twitterLogo");
		uiTouchFinger_frame1 = Get_blankPlaceholder("uiTouchFinger_frame1");
		uiTouchFinger_frame2 = Get_blankPlaceholder("uiTouchFinger_frame2");
		videoForFlags_symbol = Get_blankPlaceholder("videoForFlags_symbol");
		whiteBallAnim = Get_blankPlaceholder("whiteBallAnim");
	}


	private Texture2D Get_blankPlaceholder (string given_name) {
		Texture2D blankPlaceholder = new Texture2D(sizeOfBlankPlaceholders_inPixels, sizeOfBlankPlaceholders_inPixels);
		blankPlaceholder.name = given_name;
		return blankPlaceholder;
	}
}
