/*
 * The same rounded purchase button as the coin variant, but paying with money. Activation goes to
 * ui_screens.Click_button_buyLevelsViaMoney_0meansBuyAll with the assigned index, gated by the
 * build flag, by the swipe tolerance on lift, and by the base y-range check on both paths. It has
 * no coin image, so it needs no position override when the corners change. The label is split
 * across two text meshes drawn over one another.
 */
using UnityEngine;

public class Button_buyLevelsViaMoney : MyButton {

	public Button_buyLevelsViaMoney () {}

	public override void Init (float given_customZPos) {
		hasCustomZPos = true;
		current_zPos = given_customZPos;

		// The parameterless Init() does not touch hasCustomZPos or current_zPos, so the depth
		// given here is kept.
		Init();
	}
	public override void Init() {
		FetchMainScript(true);
		//    V I S U A L S

		lowLeftPos = new Vector2(0.04f * main_script.yHeight_ofScreen, 0.75f * main_script.yHeight_ofScreen); //gesamter bereich am einfachsten
		topRightPos = new Vector2(0.25f * main_script.yHeight_ofScreen, 0.96f * main_script.yHeight_ofScreen);



		hasButtonImage = false;

		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;



		hasTextmesh = true;
		fontSize = 82;
		textObjectSize = 0.0036f;


		// The run of spaces leaves a gap in the centred label; the price text, centred at x 0.63,
		// is drawn into that gap.
		textContent = "Unlock for         Euro";
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.05f;
		// This later assignment is the one in effect, centring the label at 0.5 to match the
		// MiddleCenter anchor.
		xPos_0to1_ofTextAnchor = 0.5f;
		textAnchor = TextAnchor.MiddleCenter; 
		textAlignment = TextAlignment.Center;




		has2ndTextmesh = true;
		fontSizeOf2ndText = 90;
		text2ndObjectSize = 0.0036f;
		textContentOf2ndText = "0.39";
        
		textColorOf2ndText = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_of2ndTextAnchor = 0.5f;
		xPos_0to1_of2ndTextAnchor = 0.63f;
		textAnchorOf2ndText = TextAnchor.MiddleCenter;
		textAlignmentOf2ndText = TextAlignment.Left;



		base.Init();
	}


	/// <summary>
	/// A plain click acts only off the mobile build and only inside the allowed y range; both
	/// operands are evaluated.
	/// </summary>
	override public void PerformOnClickAction (int fingerId_ofReportedTouch) {
		//ausnahmsweise schon hier prüfen, da die dann gleich ausfallenden methodenaufrufe sonst auch in profiler auftauchen
		if (!Main_Script_LandeVel.prepareForMobileBuild & Get_ifTouchLiesWithinAllowedYRangeForBuyLevelButtons()) {
					main_script.ui_screens.Click_button_buyLevelsViaMoney_0meansBuyAll(indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone);
		}
	}



	/// <summary>
	/// On the mobile build the purchase fires on lift, and only if the touch moved less than the
	/// limit on both axes and lies in the allowed y range.
	/// </summary>
	override public void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift) {
		
		bool buildForRelease = true;

//reaktion nur, wenn es keine swipeGeste war
	if (
		MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x	&  
		MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y	&	
		Main_Script_LandeVel.prepareForMobileBuild == buildForRelease &
		Get_ifTouchLiesWithinAllowedYRangeForBuyLevelButtons ()
		)
		{
			main_script.ui_screens.Click_button_buyLevelsViaMoney_0meansBuyAll(indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone);
		}		
	}
	



}
