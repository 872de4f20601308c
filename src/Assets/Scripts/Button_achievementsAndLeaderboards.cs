/*
 * Sets up a rounded-mesh menu button with a logo and a centred label, which opens the achievements
 * and leaderboards screen. When prepareForMobileBuild is false it acts on click. When it is true
 * it acts on lift, and only if the touch moved less than the swipe limit on both axes, so a swipe
 * in a scrolling view does not trigger it.
 */
using UnityEngine;

public class Button_achievementsAndLeaderboards : MyButton {

	//keywords: GooglePlay

	public override void Init () {
		FetchMainScript(false);
		hasButtonImage = false; //image will be skipped because it is overlayed by the mesh
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial =
			main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;
		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.googlePlayGames_logo_optionsSubmenu;
		// Places the logo from whatever lowLeftPos and topRightPos hold at this point, before
		// base.Init runs.
		Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos();
		hasTextmesh = true;
		textObjectSize = 0.0052f;
		fontSize = 47;
		textContent = "GOOGLE PLAY";
		xPos_0to1_ofTextAnchor = 0.486f;
		height_0to1_ofTextAnchor = 0.5f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;
		hasCustomZPos = true;
		current_zPos = 
			main_script.stage.zPos_buttons_forUICam12a;
		base.Init();
	}

	float halfSizeExtent_ofSymbol = 0.0189f;
	float xOffset_ofSymbol_fromButtonCenter = -0.13055f;

	public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos () {
		// The logo is a square with half side 0.0189, centred 0.13055 left of the button centre.
		// For a button centred at (0.5, 0.5), its corners are (0.35055, 0.4811) and (0.38835,
		// 0.5189).
		lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + 
			new Vector2(-halfSizeExtent_ofSymbol + xOffset_ofSymbol_fromButtonCenter, -halfSizeExtent_ofSymbol);
		topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + 
			new Vector2(halfSizeExtent_ofSymbol + xOffset_ofSymbol_fromButtonCenter, halfSizeExtent_ofSymbol);
	}

	public override void PerformOnClickAction (int fingerId_ofReportedTouch) {
		if (!Main_Script_LandeVel.prepareForMobileBuild) {
			main_script.ui_screens.Click_button_achievementsAndLeaderboards();
		}
	}

	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift) {
		bool useOnLiftForSimpleTouchesAlso = true;
		// Both absolute swipe offsets must be under their limits. When prepareForMobileBuild is
		// false, the comparison with true fails, so this path never acts outside mobile builds.
		if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x &&
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y &&
			Main_Script_LandeVel.prepareForMobileBuild == useOnLiftForSimpleTouchesAlso)
		{
			main_script.ui_screens.Click_button_achievementsAndLeaderboards();
		}
	}


}
