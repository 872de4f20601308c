/*
 * Builds a rounded purchase button with an "Unlock for" label, a price text and a coin image.
 * Activation goes to ui_screens.Click_button_buyLevelsViaCoins_0meansBuyAll with
 * indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone. Init(float) fixes a custom depth before
 * delegating to Init(), which never resets hasCustomZPos or current_zPos, so the given depth
 * survives. The coin is placed relative to the button centre and recomputed through the override
 * when the corners change. The click path needs prepareForMobileBuild false and the lift path
 * needs it true; both also require the base y-range check.
 */
using UnityEngine;

public class Button_buyLevelsViaCoins : MyButton {

	public Button_buyLevelsViaCoins () {}

	public override void Init (float given_customZPos) {
		hasCustomZPos = true;
		current_zPos = given_customZPos;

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

		hasAdditionalImage = true;
	
		additionalImageMaterial = main_script.stage.materials.coinInUpperText_inBuyLevelsScreen;




		hasTextmesh = true;
		fontSize = 90;
		textObjectSize = 0.0043f;
		textContent = "Unlock for";
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.05f;
		textAnchor = TextAnchor.MiddleLeft;
		textAlignment = TextAlignment.Left;


		has2ndTextmesh = true;
		fontSizeOf2ndText = 90;
		text2ndObjectSize = 0.0043f;
		textContentOf2ndText = "75";
		textColorOf2ndText = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_of2ndTextAnchor = 0.5f;
		xPos_0to1_of2ndTextAnchor = 0.85f;
		textAnchorOf2ndText = TextAnchor.MiddleRight;
		textAlignmentOf2ndText = TextAlignment.Right;

	
		// Must run after lowLeftPos and topRightPos are assigned, because the coin is centred on
		// their midpoint.
		Set_posVectorsOfAdditionalImage();


		base.Init();
	}


	float halfExtentOfCoinSymbol = 0.0145f;
	float xOffset_fromButtonCenter_toCoinCenter = 0.15f;

	public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos ()
	{
		Set_posVectorsOfAdditionalImage();
	}
	/// <summary>
	/// The coin centre is the button centre shifted 0.15 right, with side 2 × 0.0145: a button from
	/// (0.2, 0.4) to (0.6, 0.6) has centre (0.4, 0.5) and gets the coin at (0.5355, 0.4855) to
	/// (0.5645, 0.5145).
	/// </summary>
	void Set_posVectorsOfAdditionalImage () {
		lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(xOffset_fromButtonCenter_toCoinCenter - halfExtentOfCoinSymbol, 0f - halfExtentOfCoinSymbol);
		topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(xOffset_fromButtonCenter_toCoinCenter + halfExtentOfCoinSymbol, halfExtentOfCoinSymbol);

	}




	override public void PerformOnClickAction (int fingerId_ofReportedTouch) {
		//ausnahmsweise schon hier prüfen, da die dann gleich ausfallenden methodenaufrufe sonst auch in profiler auftauchen
		if (!Main_Script_LandeVel.prepareForMobileBuild & Get_ifTouchLiesWithinAllowedYRangeForBuyLevelButtons()) {
					main_script.ui_screens.Click_button_buyLevelsViaCoins_0meansBuyAll(indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone);
		}
	}



	/// <summary>
	/// Same swipe tolerance as the other lift handlers, plus the y-range check; the callee's name
	/// treats index 0 as buying all.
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
			main_script.ui_screens.Click_button_buyLevelsViaCoins_0meansBuyAll(indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone);
		}		
	}
	



}
