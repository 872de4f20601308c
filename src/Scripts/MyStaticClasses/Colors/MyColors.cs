/*
 * Holds a shared palette of UI colors as static fields, plus three helpers that blend two colors
 * linearly by a progress value. Each helper writes the weight 1 - progress into oneMinusProgress,
 * fills the shared calculatedColor channel by channel and returns it. Because Color is a struct,
 * the caller receives a copy, so later calls do not change earlier results. The helpers differ
 * only in where alpha comes from: the first color, the second color, or the same blend as the
 * other channels.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

/// <summary>
/// Everything here is static, so nothing in this class depends on the component being attached to a
/// GameObject.
/// </summary>
public class MyColors : MonoBehaviour
{
    //helper variables
    public static float oneMinusProgress;

    //variables later used for specific purposes, e.g. mixing colors
    public static Color calculatedColor = new Color();
    
    //colors
    //GREYS
    public static Color grey_frameForRoundFotos = new Color( 101f/255f, 101f/255f, 101f/255f, 255f/255f );
    public static Color greyBlack_darkeningTintForBlurredSkyBackground = new Color( 204f/255f, 204f/255f, 204f/255f, 255f/255f );
    public static Color greyBlack_button_goBackFromDetailResultView = new Color( 0f/255f, 0/255f, 0f/255f, 51f/255f );
    public static Color grey_backgroundLineInScoureCourse_partlyAlpha = new Color( 0f/255f, 0f/255f, 0f/255f, 25f/255f );
    public static Color grey_flagSymbolColor = new Color( 236f/255f, 236f/255f, 236f/255f, 255f/255f );
    /// <summary>
    /// Some alphas are given directly as fractions on the same 0 to 1 scale, so 0.16 here is about
    /// 41 in 8-bit terms.
    /// </summary>
    public static Color greyTransp_uiTouchFingerBackground = new Color( 0f/255f, 0f/255f, 0f/255f, 0.16f );

    //BLACKS
    public static Color blackPartlyAlpha_forScoreContributionNumbers_inDetailResultScreen = new Color( 0f/255f, 0f/255f, 0f/255f, 0.56f );
    public static Color blackPartlyAlpha_scoreTypeSymbolsInDetailResultTable = new Color( 0f/255f, 0f/255f, 0f/255f, 0.65f );
    public static Color blackPartlyAlpha_textLineDividingLineAtResultTable_upperLine = new Color( 0f/255f, 0f/255f, 0f/255f, 73f/255f );
    public static Color blackPartlyAlpha_textLineDividingLineAtResultTable_otherLines = new Color( 0f/255f, 0f/255f, 0f/255f, 31f/255f );
    public static Color blackPartlyAlpha_detailScoreHighlightersFor_detailResultTable = new Color( 0f/255f, 0f/255f, 0f/255f, 17f/255f );

    //GREENS
    public static Color greenForest = new Color( 23f/255f, 101f/255f, 43f/255f, 255f/255f );

    //BLUES
    public static Color blue_newPersonalBestButtonBackground = new Color( 1f/255f, 83f/255f, 120f/255f, 255f/255f );
    public static Color blueTransp_uiTouchFingerBackgroundIfTouched = new Color( 19f/255f, 33f/255f, 47f/255f, 172f/255f );

    //YELLOWS
    public static Color yellow_coinTint = new Color( 255f/255f, 238f/255f, 98f/255f, 255f/255f );

    //OTHERS
    public static Color whiteSlightlyDarkened = new Color( 0.75f, 0.75f, 0.75f, 255f/255f );
    public static Color whiteSlightlyDarkened_finishLine = new Color( 248f/255f, 248f/255f, 248f/255f, 255f/255f );
    public static Color whiteAlpha059 = new Color( 255f/255f, 255f/255f, 255f/255f, 0.59f );
    public static Color orange = new Color( 255f/255f, 127f/255f, 0f/255f, 255f/255f );
    public static Color green_tendencyArrow = new Color( 49f/255f, 144f/255f, 32f/255f, 255f/255f );
    public static Color red_tendencyArrow = new Color( 171f/255f, 15f/255f, 15f/255f, 255f/255f );
    public static Color blue_button = new Color( 58f/255f, 134f/255f, 173f/255f, 255f/255f );
    public static Color blue_buttonDarker = new Color( 45f/255f, 103f/255f, 133f/255f, 255f/255f );
    public static Color gold_button = new Color( 152f/255f, 144f/255f, 59f/255f, 255f/255f );


    //help functions
    public static Color Get_mixedColor_onlyRGB_alphaFromColor1( Color color1, Color color2, float progress_0to1_fromColor1_toColor2 )
    {
        oneMinusProgress = 1f - progress_0to1_fromColor1_toColor2;

        calculatedColor.r = oneMinusProgress * color1.r + progress_0to1_fromColor1_toColor2 * color2.r;
        calculatedColor.g = oneMinusProgress * color1.g + progress_0to1_fromColor1_toColor2 * color2.g;
        calculatedColor.b = oneMinusProgress * color1.b + progress_0to1_fromColor1_toColor2 * color2.b;

        // Alpha is copied rather than blended, so the result keeps color1's opacity at every
        // progress value.
        calculatedColor.a = color1.a;

        return calculatedColor;
    }

    /// <summary>
    /// Uses the same RGB blend as the helper above; only the source of alpha differs.
    /// </summary>
    public static Color Get_mixedColor_onlyRGB_alphaFromColor2( Color color1, Color color2, float progress_0to1_fromColor1_toColor2 )
    {
        oneMinusProgress = 1f - progress_0to1_fromColor1_toColor2;

        calculatedColor.r = oneMinusProgress * color1.r + progress_0to1_fromColor1_toColor2 * color2.r;
        calculatedColor.g = oneMinusProgress * color1.g + progress_0to1_fromColor1_toColor2 * color2.g;
        calculatedColor.b = oneMinusProgress * color1.b + progress_0to1_fromColor1_toColor2 * color2.b;

        // color2's alpha applies from p = 0 onward, so at p = 0 the result is color1's RGB with
        // color2's opacity.
        calculatedColor.a = color2.a;

        return calculatedColor;
    }

    /// <summary>
    /// Blends all four channels with the same weights. For example, alphas 1 and 0 at p = 0.4 give
    /// 0.6 * 1 + 0.4 * 0 = 0.6.
    /// </summary>
    public static Color Get_mixedColor_allChannelsRGBA( Color color1, Color color2, float progress_0to1_fromColor1_toColor2 )
    {
        oneMinusProgress = 1f - progress_0to1_fromColor1_toColor2;

        calculatedColor.r = oneMinusProgress * color1.r + progress_0to1_fromColor1_toColor2 * color2.r;
        calculatedColor.g = oneMinusProgress * color1.g + progress_0to1_fromColor1_toColor2 * color2.g;
        calculatedColor.b = oneMinusProgress * color1.b + progress_0to1_fromColor1_toColor2 * color2.b;

        calculatedColor.a = oneMinusProgress * color1.a + progress_0to1_fromColor1_toColor2 * color2.a;

        return calculatedColor;
    }
}
