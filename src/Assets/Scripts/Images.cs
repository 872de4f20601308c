using UnityEngine;

// the images (textures) the scene holds; Materials.Init(images) and the levelpacks hand them to the materials.
// The art is not part of the scripts: the scene fills every image with a blank placeholder texture.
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
}
