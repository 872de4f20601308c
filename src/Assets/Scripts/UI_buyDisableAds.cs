/*
 * Runs the screen that offers the "Disable ads" purchase, drawn by UI camera 13. Opening recolors
 * the buy button for the currently displayed sky skin, turns off the main and UI cameras, and
 * shows both buttons non-interactable under a fully opaque foreground blur. A scroll-in then
 * starts, and each Update fades the blur out as the animation progresses. Only when the scroll-in
 * finishes is the blur removed and the buttons made clickable. Back runs the reverse: the blur
 * fades in during a scroll-out, and at its end the level overview screen is opened.
 */
using UnityEngine;
using System;

public class UI_buyDisableAds : UIScreen
{

	public UI_buyDisableAds()
	{
		lenghtOf_scrollInPhase_fadingInButtons_inHorizPixels = 30;
		lenghtOf_scrollOutPhase_whichIsObscuringVisibleElements_inHorizPixels = 30;
	}


	/// <summary>
	/// Scroll lengths in horizontal pixels for opening and closing; the constructor sets both to
	/// 30.
	/// </summary>
	int lenghtOf_scrollInPhase_fadingInButtons_inHorizPixels;
	int lenghtOf_scrollOutPhase_whichIsObscuringVisibleElements_inHorizPixels;






	public override void OpenScreen()
	{
		main_script.stage.GgfChangeAllInGameGraphicsToCurrentSkySkin();
		main_script.myButtons.UpdateTextColor(main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor, MyButtons.Buttons.buy_disableAds);
		main_script.myButtons.Update2ndTextColor(main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].disableAdsScreenExplanationText_color, MyButtons.Buttons.buy_disableAds);

		// Camera 13 goes on and the foreground blur starts at full opacity, so the screen appears
		// fully covered before the fade-in begins.
		main_script.ui_camera13_disableAds.SetActive(true);
		main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam13();
		main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam13(1f);

		Set_allScreenElementsVisible(true);
		// Buttons stay non-interactable until FinishScrollInAnimation, so no click can land
		// mid-animation.
		Set_interactibilityOfAllButtonsInScreen(false);


		// Nothing in this class turns these cameras back on; CloseScreen only turns off camera 13.
		main_script.ui_camera.SetActive(false);
		main_script.main_camera.SetActive(false);


		StartScrollInAnimation(lenghtOf_scrollInPhase_fadingInButtons_inHorizPixels);

		// The label is rebuilt on every open, so it reflects the product's availability at that
		// moment.
		Fill_text_toBuyButton_ggfNotNRExeptProof();

	}

	public override void ActiveUIScreens_Update()
	{
		Set_transparencies_durningScrollInAndOut();
	}

	public override void ActiveUIScreens_Fupdate()
	{
		// The animation advances in the fixed-step update, while the blur transparency that
		// follows its progress is set in Update.
		Ggf_incrementOpenOrCloseUIScreenAnimation();
		CheckIfOpenOrCloseUIScreenAnimationFinishes(false);

	}


	public override void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
	{
		// The base is always passed true, whatever argument this override receives.
		base.FinishScrollInAnimation(true);

		main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam13();

		Set_interactibilityOfAllButtonsInScreen(true);
	}


	public override void FinishScrollOutAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
	{
		base.FinishScrollOutAnimation(true);

		main_script.ui_screens.ChangeUIScreen(UIScreens.Type.levelOverview);
	}






	public override void Click_button_backFromBuyDisableAds()
	{
		// The blur restarts at transparency 0, so it can fade in and fully cover the screen by the
		// end of the scroll-out.
		main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam13();
		main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam13(0f);

		Set_interactibilityOfAllButtonsInScreen(false);

		// Unlike the scroll-in, the scroll-out also takes its speed from the current level's
		// horizontal pixel steps per fixed update.
		StartScrollOutAnimation(lenghtOf_scrollOutPhase_whichIsObscuringVisibleElements_inHorizPixels, main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
	}



	public override void Click_button_buy_disableAds()
	{


		// With this flag set, the product is unlocked directly and the store is skipped.
		if (Iap_handler.bypassPurchase_andImmediatelyUnlockFunctionalityOnButtonClick == true)
		{
			main_script.iap_handler.Unlock_product(Iap_handler.productID_disableAds);

		}
		else //regular purchase attempt
		{

			// Availability is checked again at click time, because the button label was set only
			// when the screen opened.
			if (main_script.iap_handler.Check_ifProductIsAvailable(Iap_handler.productID_disableAds) == true)
			{

				main_script.iap_handler.Buy_product(Iap_handler.productID_disableAds);

			}
			else
			{

				main_script.ui_promt.Open();
				main_script.ui_promt.Setup_pageLayoutForStandardMessageWithBackButton(
					"I'm sorry.\n\"Disable ads\" is currently not available.\nMaybe there is no internet connection.\n\nPlease try again later."
				);

			}

		}






	}






	public override void CloseScreen()
	{
		main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam13();

		main_script.ui_camera13_disableAds.SetActive(false);

		Set_allScreenElementsVisible(false);

	}


















	/// <summary>
	/// The transparency is changed only while an animation runs. For example, at progress 0.25 it
	/// is 0.75 during scroll-in and 0.25 during scroll-out.
	/// </summary>
	private void Set_transparencies_durningScrollInAndOut()
	{
		if (openOrCloseUIScreenAnimation_isRunning == true)
		{
			if (trueMeansScrollIn_falseMeansScrollOut == true)
			{
				main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam13(1f - progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			}
			if (trueMeansScrollIn_falseMeansScrollOut == false)
			{
				main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam13(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			}
		}

	}


	/// <summary>
	/// Both buttons and the non-overlay blurred background are shown or hidden together.
	/// </summary>
	private void Set_allScreenElementsVisible(bool shouldBeVisible)
	{
		main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.buy_disableAds);
		main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.backFromBuyDisableAds);


		if (shouldBeVisible == true)
			main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam13();
		if (shouldBeVisible == false)
			main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam13();

	}


	private void Set_interactibilityOfAllButtonsInScreen(bool shouldBeInteractable)
	{
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.buy_disableAds, shouldBeInteractable);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.backFromBuyDisableAds, shouldBeInteractable);
	}



	/// <summary>
	/// The label shows either the localized price or a notice wrapped in a rich-text size tag of
	/// 62.
	/// </summary>
	private void Fill_text_toBuyButton_ggfNotNRExeptProof()
	{
		if (main_script.iap_handler.Check_ifProductIsAvailable(Iap_handler.productID_disableAds) == true)
		{
			main_script.myButtons.SetText("Disable ads for " + main_script.iap_handler.Get_price_localizedWithCurrencySymbol_ggfNotNRExeptProof(Iap_handler.productID_disableAds), MyButtons.Buttons.buy_disableAds);
		}
		else
		{
			main_script.myButtons.SetText("<size=62>" + "Currently not available. Try again later." + "</size>", MyButtons.Buttons.buy_disableAds);
		}
	}
}
