/*
 * Sets up the rounded button that starts the ad-removal purchase, with a multi-line explanatory
 * second text placed well above the button face. Its box uses fixed fractions with no
 * yHeight_ofScreen scaling. Activation reaches ui_screens.Click_button_buy_disableAds either
 * through the click path, when prepareForMobileBuild is false, or through the lift path. The lift
 * path needs the flag true and a touch that moved less than the swipe limits on both axes.
 */
using UnityEngine;

public class Button_buy_disableAds: MyButton {

	public Button_buy_disableAds () {}


	override public void Init() {
		FetchMainScript(true);

		//    V I S U A L S
		lowLeftPos = new Vector2(0.17f, 0.052f); 
		topRightPos = new Vector2(0.83f, 0.13f); 

		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;

		hasTextmesh = true;
		fontSize = 90;
		textObjectSize = 0.005f;
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.5f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;

		has2ndTextmesh = true;
		fontSizeOf2ndText = 90;
		text2ndObjectSize = 0.0039f;
		textContentOf2ndText = "Here you can disable the\nadvertisement banners and videos\nthat are displayed in game pauses. \n\nThank you for supporting me\ndeveloping games like this.";
		// 3.7 lies far outside the 0-to-1 range the other anchors here use, which moves the
		// explanation clear of the button face.
		height_0to1_of2ndTextAnchor = 3.7f;
		xPos_0to1_of2ndTextAnchor = 0.5f;
		textAnchorOf2ndText = TextAnchor.MiddleCenter;
		textAlignmentOf2ndText = TextAlignment.Center;

		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttons_forUICam13;

		base.Init();
	}



	override public void PerformOnClickAction (int fingerId_ofReportedTouch) {
		//ausnahmsweise schon hier prüfen, da die dann gleich ausfallenden methodenaufrufe sonst auch in profiler auftauchen
		if (!Main_Script_LandeVel.prepareForMobileBuild) {
			main_script.ui_screens.Click_button_buy_disableAds();
		}
	}


	/// <summary>
	/// The local buildForRelease is a constant true, so the last operand only requires the mobile
	/// flag; a lift with a swipe at or beyond either limit is ignored.
	/// </summary>
	override public void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift) {
		
		bool buildForRelease = true;

		//reaktion nur, wenn es keine swipeGeste war
		if (
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x	&  
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y	&	
			Main_Script_LandeVel.prepareForMobileBuild == buildForRelease
			)
		{
			main_script.ui_screens.Click_button_buy_disableAds();
		}		
	}





}
