/*
 * Runs the options/credits screen: a left column of buttons that scrolls vertically, a blurred-sky
 * canvas, and one right-side subscreen at a time (options, achievements and leaderboards, credits,
 * privacy terms, or a login prompt). OpenScreen applies the current sky skin's colours, shows the
 * canvas, picks the first subscreen from a static flag and starts the scroll-in animation with
 * buttons locked. Each frame, ActiveUIScreens_Fupdate advances the animation, while
 * ActiveUIScreens_Update fades the foreground blur and repositions scrolled content when the
 * shared offsets in main_script change. Left-button clicks move one reused frame mesh and swap
 * subscreens. The back button starts the scroll-out, whose end switches to the level overview.
 */
using UnityEngine;

public class UI_optionsCredits_canvas : UIScreen {

	/// <summary>
	/// Static, so these values are shared by every instance and readable without one; no code in
	/// this class reads or writes them.
	/// </summary>
	public static float yOffset_ofleftScrollableObjects_markingUpperEnd = 0f;
	public static float yOffset_ofleftScrollableObjects_markingLowerEnd = 0.5f;
	/// <summary>
	/// Read in OpenScreen and FinishScrollInAnimation to choose the first subscreen, and the left
	/// button that starts out selected. It must be set before OpenScreen runs.
	/// </summary>
	public static bool true_meansAccessedViaQuestionMark_false_meansAccessedViaGpgButton = true;
	/// <summary>
	/// Static and public, so the options subscreen can be reached from outside; each Init call
	/// replaces it with a new instance.
	/// </summary>
	public static UISubscreen_options uiSubscreen_options;
	private UISubscreen_achievementsAndLeaderboards uiSubscreen_achievementsAndLeaderboards;
	private UISubscreen_credits uiSubscreen_credits;
	private UISubscreen_privacyTerms uiSubscreen_privacyTerms;
	/// <summary>
	/// Static like uiSubscreen_options; Init reassigns it too.
	/// </summary>
	private static UISubscreen_fb_logout uiSubscreen_fb_logout;

	/// <summary>
	/// Passed to StartScrollInAnimation and StartScrollOutAnimation as the length of each phase, in
	/// horizontal pixels.
	/// </summary>
	private int lenghtOf_scrollInPhase_whichIsFadeInVisibleElements_inHorizPixels = 30;
	private int lenghtOf_scrollOutPhase_whichIsObscuringVisibleElements_inHorizPixels = 30;

	/// <summary>
	/// One frame mesh serves every left button.
	/// Set_buttonFrame_toCurrentlySelected_buttonOnLeftSide moves it onto whichever button is
	/// selected, instead of giving each button its own frame.
	/// </summary>
	private RoundedButtonFrameMesh roundedButtonFrameMesh;
	private float width_ofButtonFrame = 0.006f;

	private float gap_betweenButtonAndButtonFrame = 0.004f;

	/// <summary>
	/// Two quads drawn with the blurred-sky material. Late_Init places one as a band directly above
	/// the subscreen area and one from the screen bottom up to the area's lower edge.
	/// </summary>
	private QuadTextureHolder upperSubscreenObscuring_quadTexHolder;
	private QuadTextureHolder lowerSubscreenObscuring_quadTexHolder;

	/// <summary>
	/// The left button that owns the frame. It is an index into myButtons.button_array, so it has
	/// to be a button that the left-column layout positions.
	/// </summary>
	private MyButtons.Buttons currentlySelectedButton_onLeftSide;

	/// <summary>
	/// Edge detection for the login-text update: the text changes only when these two differ.
	/// OpenScreen sets both to false, and Set_facebook_login_or_logout_text_whenLoginStateChanges
	/// copies current into previous on every call.
	/// </summary>
	private bool userIsLoggedInToFacebook_atCurrentCall;
	private bool userIsLoggedInToFacebook_atPreviousCall;

	/// <summary>
	/// Set to true on the first credits click and never reset in this class.
	/// </summary>
	private bool hasOpenedCredits;

	public override void Init() {
		// The subscreens are created here, not in Late_Init, because OpenScreen, CloseScreen and
		// every click handler call into all five of them.
		base.Init ();

		uiSubscreen_options = new UISubscreen_options ();
		uiSubscreen_achievementsAndLeaderboards = new UISubscreen_achievementsAndLeaderboards ();
		uiSubscreen_credits = new UISubscreen_credits ();
		uiSubscreen_privacyTerms = new UISubscreen_privacyTerms ();
		uiSubscreen_fb_logout = new UISubscreen_fb_logout ();

		// The frame's size comes from the left column's button width (right edge minus left edge)
		// and button height, each widened by the gap. Its start vector is minus the gap on both
		// axes, and the frame width is 0.006.
		roundedButtonFrameMesh = new RoundedButtonFrameMesh (main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor,
			new Vector2 (-gap_betweenButtonAndButtonFrame, -gap_betweenButtonAndButtonFrame),
			new Vector2 (main_script.ui_screens.xPos_ofRightEdge_ofButtonsInOptionsCreditsCanvas - main_script.ui_screens.xPos_ofLeftEdge_ofButtonsInOptionsCreditsCanvas + gap_betweenButtonAndButtonFrame, main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + gap_betweenButtonAndButtonFrame),
			0.006f,
			main_script.stage.zPos_buttons_forUICam12a,
			width_ofButtonFrame);
		// Hides the frame until OpenScreen places it on a selected button.
		roundedButtonFrameMesh.Set_offscreen ();
	}

	public override void Late_Init(){
		// Runs after Init so that the button_array bounds of optionsCredits_subscreenArea are
		// available. Both quads are sized from that area's width.
		upperSubscreenObscuring_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder> ();
		// The upper band is 0.04 of the screen height tall. Its lower-left corner sits at the
		// area's top-right y, so the band starts exactly at the area's top edge.
		upperSubscreenObscuring_quadTexHolder.Init ( main_script.myButtons.button_array [(int)MyButtons.Buttons.optionsCredits_subscreenArea].topRightPos.x - main_script.myButtons.button_array [(int)MyButtons.Buttons.optionsCredits_subscreenArea].lowLeftPos.x,  0.04f * main_script.yHeight_ofScreen, false, 		main_script.stage.materials.blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse,	main_script.stage.prefabs.quad, "upperSubscreenObscuring quad");
		upperSubscreenObscuring_quadTexHolder.SetLowLeftPos ( main_script.myButtons.button_array [(int)MyButtons.Buttons.optionsCredits_subscreenArea].lowLeftPos.x, main_script.myButtons.button_array [(int)MyButtons.Buttons.optionsCredits_subscreenArea].topRightPos.y,		main_script.stage.zPos_blurSkyInForeground_obscuringEverythingOnUICam12 + 0.05f);

		lowerSubscreenObscuring_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder> ();
		// The lower band's height equals the area's lower-left y and it starts at y = 0. For
		// example, if the area's bottom is at 0.1, the band covers y 0 to 0.1.
		lowerSubscreenObscuring_quadTexHolder.Init ( main_script.myButtons.button_array [(int)MyButtons.Buttons.optionsCredits_subscreenArea].topRightPos.x - main_script.myButtons.button_array [(int)MyButtons.Buttons.optionsCredits_subscreenArea].lowLeftPos.x,  main_script.myButtons.button_array [(int)MyButtons.Buttons.optionsCredits_subscreenArea].lowLeftPos.y, false,	main_script.stage.materials.blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse,	main_script.stage.prefabs.quad, "lowerSubscreenObscuring quad");
		lowerSubscreenObscuring_quadTexHolder.SetLowLeftPos ( main_script.myButtons.button_array [(int)MyButtons.Buttons.optionsCredits_subscreenArea].lowLeftPos.x, 0f,																													main_script.stage.zPos_blurSkyInForeground_obscuringEverythingOnUICam12 + 0.05f);
	}

	public override void OpenScreen(){
		// Resets the hidden click counter that the credits, options and login-prompt handlers
		// build up (see Click_button_open_fb_logoutPromt). Each opening therefore starts the
		// sequence from zero.
		main_script.enableDebugLogs_counter = 0;

		// The skin is applied before the colour and UV steps below, which all read the levelpack
		// at skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes.
		main_script.stage.GgfChangeAllInGameGraphicsToCurrentSkySkin ();
		Fill_textColor_toAllScreenAndSubscreenButtons ();
		main_script.stage.materials.obteVikLogo_inCreditsList.color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_forSymphonyGamesLogo_inCredits;
		main_script.stage.materials.calmeroGamesLogo_inCreditsList.color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_forCalmeroGamesLogo_inCredits;
		main_script.stage.materials.twitterLogo.color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor;
		main_script.stage.materials.facebookLogo_inOptionsCreditsScreen.color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor;
		main_script.stage.materials.googlePlayGames_logo_optionsSubmenu.color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor;
		main_script.stage.materials.googlePlayGames_achievements.color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor;
		main_script.stage.materials.googlePlayGames_leaderboards.color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor;

		// The blurred-sky UVs are recomputed on each opening, after the skin change, so the
		// obscuring bands match the sky behind them.
		upperSubscreenObscuring_quadTexHolder.Set_all_uvPos_toGlobalVtexPos_butCorrectTheShiftedBlurredSkyTexAtlas_includingMeshsUVUpdate ();
		lowerSubscreenObscuring_quadTexHolder.Set_all_uvPos_toGlobalVtexPos_butCorrectTheShiftedBlurredSkyTexAtlas_includingMeshsUVUpdate ();

		main_script.ui_camera12a_optionsCredits_canvasAndButtons.SetActive (true);
		main_script.ui_camera12c_optionsCredits_fadingForegroundSky.SetActive (true);

		// The foreground blur starts fully opaque (1). During scroll-in,
		// Set_transparencies_durningScrollInAndOut then lowers it to 1 - progress.
		main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam12 ();
		main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam12 (1f);
		// Makes the canvas buttons visible. This also resets both scroll offsets to zero and lays
		// out the left column.
		Set_allScreenElementsOfCanvasAndButtons_visible ( true );
		if (true_meansAccessedViaQuestionMark_false_meansAccessedViaGpgButton) {
			uiSubscreen_options.Set_visible (true);
		} else {
			uiSubscreen_achievementsAndLeaderboards.Set_visible (true);
		}
		// Buttons stay locked while the scroll-in animation runs; FinishScrollInAnimation unlocks
		// them, along with the subscreen that was opened.
		Set_interactibilityOfAllButtonsInScreen ( false );
		if (true_meansAccessedViaQuestionMark_false_meansAccessedViaGpgButton) {
			uiSubscreen_options.Set_interactibilityOfButtons (false);
		} else {
			uiSubscreen_achievementsAndLeaderboards.Set_interactibilityOfButtons (false);
		}
		// Turns off the general UI camera and the main camera while this screen's own cameras are
		// active.
		main_script.ui_camera.SetActive (false);

		main_script.main_camera.SetActive (false);

		// The frame is placed directly at the chosen button's lower-left corner, and then placed
		// again through the shared helper once currentlySelectedButton_onLeftSide is set. The
		// layout call made inside Set_allScreenElementsOfCanvasAndButtons_visible had used the
		// previous selection.
		if (true_meansAccessedViaQuestionMark_false_meansAccessedViaGpgButton) {
			roundedButtonFrameMesh.Set_pos (main_script.myButtons.button_array [(int)MyButtons.Buttons.options].lowLeftPos.x, main_script.myButtons.button_array [(int)MyButtons.Buttons.options].lowLeftPos.y, main_script.stage.zPos_buttons_forUICam12a);
			currentlySelectedButton_onLeftSide = MyButtons.Buttons.options;
		} else {
			roundedButtonFrameMesh.Set_pos (main_script.myButtons.button_array [(int)MyButtons.Buttons.achievementsAndLeaderboards].lowLeftPos.x, main_script.myButtons.button_array [(int)MyButtons.Buttons.achievementsAndLeaderboards].lowLeftPos.y, main_script.stage.zPos_buttons_forUICam12a);
			currentlySelectedButton_onLeftSide = MyButtons.Buttons.achievementsAndLeaderboards;
		}
		Set_buttonFrame_toCurrentlySelected_buttonOnLeftSide ();

		StartScrollInAnimation (lenghtOf_scrollInPhase_whichIsFadeInVisibleElements_inHorizPixels);

		// Both login flags start false, and the button shows the log-out text. The change check in
		// Update will therefore do nothing until the current flag differs from the previous one.
		userIsLoggedInToFacebook_atPreviousCall=false;
		userIsLoggedInToFacebook_atCurrentCall = false;
		main_script.myButtons.SetText (Button_open_fb_logoutPromt.buttonText_forLogOut, MyButtons.Buttons.open_fb_logoutPromt);
	}

	public override void ActiveUIScreens_Update (){
		// The order matters: the fade is updated first, then the right and left offsets are each
		// compared with the previous frame, then the login text.
		Set_transparencies_durningScrollInAndOut ();
		GgfResetVertscrolledPosOfRightObjects ();
		GgfResetVertscrolledPosOfLeftObjects ();
		Set_facebook_login_or_logout_text_whenLoginStateChanges ();
	}	

	public override void ActiveUIScreens_Fupdate (){
		// Advances the open/close animation on the fixed update, then checks whether it has
		// finished; when it has, FinishScrollInAnimation or FinishScrollOutAnimation is called.
		Ggf_incrementOpenOrCloseUIScreenAnimation ();
		CheckIfOpenOrCloseUIScreenAnimationFinishes (false);
	}

	public override void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation){
		// Always passes true to the base, whatever argument this override received. After that,
		// the blur is removed and the buttons are unlocked, including the buttons of the subscreen
		// chosen by the static flag.
		base.FinishScrollInAnimation (true);
		main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam12 ();
		Set_interactibilityOfAllButtonsInScreen (true);
		if (true_meansAccessedViaQuestionMark_false_meansAccessedViaGpgButton) {
			uiSubscreen_options.Set_interactibilityOfButtons (true);
		} else {
			uiSubscreen_achievementsAndLeaderboards.Set_interactibilityOfButtons (true);
		}
	}

	public override void FinishScrollOutAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation){
		// The end of scroll-out leaves this screen for the level overview.
		main_script.ui_screens.ChangeUIScreen(UIScreens.Type.levelOverview);
	}		

	public override void Click_button_backFromOptionsCredits(){
		// The blur is switched on at 0 so that it can fade in: during scroll-out, its opacity
		// follows the progress from 0 to 1.
		main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam12 ();
		main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam12 (0f);
		// Locks every subscreen's buttons, whichever one is showing, so nothing reacts during the
		// scroll-out.
		Set_interactibilityOfAllButtonsInScreen ( false );
		uiSubscreen_options.Set_interactibilityOfButtons (false);
		uiSubscreen_achievementsAndLeaderboards.Set_interactibilityOfButtons (false);
		uiSubscreen_credits.Set_interactibilityOfButtons (false);
		uiSubscreen_privacyTerms.Set_interactibilityOfButtons (false);
		uiSubscreen_fb_logout.Set_interactibilityOfButtons (false);
		// The scroll-out speed is taken from the current level's horizontal pixel steps per fixed
		// update, in the current levelpack.
		StartScrollOutAnimation (lenghtOf_scrollOutPhase_whichIsObscuringVisibleElements_inHorizPixels, main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
	}

	public override void Click_button_options(){
		currentlySelectedButton_onLeftSide = MyButtons.Buttons.options;
		Set_buttonFrame_toCurrentlySelected_buttonOnLeftSide ();
		// Hides all five subscreens before showing the one chosen, so only one is ever visible
		// after a left-button click.
		Disable_allSubscreens ();


		uiSubscreen_options.Set_visible (true);

		// Part of the hidden counter sequence: once the credits clicks have pushed the counter
		// past 26, each options click adds 1000. For example, 27 credits clicks give 27, and one
		// options click then makes it 1027.
		if (main_script.enableDebugLogs_counter > 26) {
			main_script.enableDebugLogs_counter = main_script.enableDebugLogs_counter + 1000;
		}
	}

	public override void Click_button_credits(){

		if (!hasOpenedCredits) {
			hasOpenedCredits = true;
		}


		// The credits subscreen's scroll bounds are copied into the shared ui_screens fields
		// before the offset is reset. Anything that reads those fields afterwards then uses the
		// credits range.
		main_script.ui_screens.yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingUpperEnd = uiSubscreen_credits.yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingUpperEnd;
		main_script.ui_screens.yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingLowerEnd = uiSubscreen_credits.yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingLowerEnd;
		// Zeroes both the current and previous right offsets, so the change check in Update sees
		// no change. Set_allVisibleElements_toNewVertScrollPos then places the credits content at
		// offset 0 directly.
		Reset_vertScrollPosOfRightSide_toZero ();
		currentlySelectedButton_onLeftSide = MyButtons.Buttons.credits;
		Set_buttonFrame_toCurrentlySelected_buttonOnLeftSide ();
		Disable_allSubscreens ();

		uiSubscreen_credits.Set_visible (true);
		uiSubscreen_credits.Set_allVisibleElements_toNewVertScrollPos ();

		// Each credits click adds 1 to the counter; options clicks only add 1000 once it exceeds
		// 26.
		main_script.enableDebugLogs_counter = main_script.enableDebugLogs_counter + 1;
	}

	public override void Click_button_privacyTerms(){
		// Same order as the credits handler: load this subscreen's scroll bounds, zero the offset,
		// then reposition its content. Privacy clicks do not touch the counter.
		main_script.ui_screens.yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingUpperEnd = uiSubscreen_privacyTerms.yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingUpperEnd;
		main_script.ui_screens.yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingLowerEnd = uiSubscreen_privacyTerms.yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingLowerEnd;
		Reset_vertScrollPosOfRightSide_toZero ();
		currentlySelectedButton_onLeftSide = MyButtons.Buttons.privacyTerms;
		Set_buttonFrame_toCurrentlySelected_buttonOnLeftSide ();
		Disable_allSubscreens ();

		uiSubscreen_privacyTerms.Set_visible (true);
		uiSubscreen_privacyTerms.Set_allVisibleElements_toNewVertScrollPos ();
	}

	public override void Click_button_open_fb_logoutPromt(){
		currentlySelectedButton_onLeftSide = MyButtons.Buttons.open_fb_logoutPromt;
		Set_buttonFrame_toCurrentlySelected_buttonOnLeftSide ();
		Disable_allSubscreens ();

		uiSubscreen_fb_logout.Set_visible (true);

		// Enables on-screen debug logs only when the counter exceeds 26000. Starting from 27
		// credits clicks, 26 options clicks give 27 + 26000 = 26027, and this button then turns
		// the logs on. Opening or closing the screen resets the counter.
		if (main_script.enableDebugLogs_counter > 26000) {
			main_script.EnableOnscrenDebugLogs ();
		}
	}


	public override void Click_button_achievementsAndLeaderboards(){
		currentlySelectedButton_onLeftSide = MyButtons.Buttons.achievementsAndLeaderboards;
		Set_buttonFrame_toCurrentlySelected_buttonOnLeftSide ();
		Disable_allSubscreens ();

		uiSubscreen_achievementsAndLeaderboards.Set_visible (true);
	}



	public override void CloseScreen(){
		// Closing also resets the counter, so the click sequence cannot be carried across visits.
		main_script.enableDebugLogs_counter = 0;

		main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam12 ();
		// Hides this screen's cameras, canvas buttons and all five subscreens. It does not
		// reactivate ui_camera or main_camera, which OpenScreen turned off.
		main_script.ui_camera12a_optionsCredits_canvasAndButtons.SetActive (false);
		main_script.ui_camera12c_optionsCredits_fadingForegroundSky.SetActive (false);
		Set_allScreenElementsOfCanvasAndButtons_visible ( false);
		uiSubscreen_options.Set_visible (false);
		uiSubscreen_achievementsAndLeaderboards.Set_visible (false);
		uiSubscreen_credits.Set_visible (false);
		uiSubscreen_privacyTerms.Set_visible (false);
		uiSubscreen_fb_logout.Set_visible (false);
	}		

	private void Set_transparencies_durningScrollInAndOut(){
		// Only acts while an open/close animation runs. Scroll-in fades the blur out (progress
		// 0.25 gives opacity 0.75), and scroll-out fades it in (0.25 gives 0.25).
		if (openOrCloseUIScreenAnimation_isRunning) {
			if (trueMeansScrollIn_falseMeansScrollOut) {
				main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam12 (1f - progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			} else {
				main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam12 (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			}
		}
	}

	private void GgfResetVertscrolledPosOfRightObjects(){
		// Repositions credits or privacy content only when the right offset changed since the last
		// frame and no animation is running. Both subscreens are checked, so any visible one
		// follows the offset.
		if( !openOrCloseUIScreenAnimation_isRunning &
			 (main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide != main_script.previous_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide) )
		{
			if (uiSubscreen_credits.isVisible) {
				uiSubscreen_credits.Set_allVisibleElements_toNewVertScrollPos ();
			}
			if (uiSubscreen_privacyTerms.isVisible) {
				uiSubscreen_privacyTerms.Set_allVisibleElements_toNewVertScrollPos ();
			}
		}
		// The previous value is updated on every frame, even during an animation. An offset change
		// made while animating is therefore marked as seen and is not applied afterwards.
		main_script.previous_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide = main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide;
	}

	private void GgfResetVertscrolledPosOfLeftObjects(){
		// Same change check as on the right side, but it relays out the whole left column. The
		// previous value is likewise copied every frame.
		if ( !openOrCloseUIScreenAnimation_isRunning &
			 ( main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide != main_script.previous_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide) ) 
		{
			Set_leftButtonsTo_currentLeftVertScrollPos ();
		}
		main_script.previous_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide = main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide;
	}

	private void Set_allScreenElementsOfCanvasAndButtons_visible(bool shouldBeVisible){
		main_script.myButtons.SetButtonActive( shouldBeVisible,	MyButtons.Buttons.backFromOptionsCredits);
		main_script.myButtons.SetButtonActive( shouldBeVisible,	MyButtons.Buttons.vertScrollOfRightSide_inOptionsCreditsScreen);
		main_script.myButtons.SetButtonActive( shouldBeVisible,	MyButtons.Buttons.vertScrollOfLeftSide_inOptionsCreditsScreen);
		main_script.myButtons.SetButtonActive( shouldBeVisible,	MyButtons.Buttons.options);
		main_script.myButtons.SetButtonActive( shouldBeVisible,	MyButtons.Buttons.credits);
		main_script.myButtons.SetButtonActive( shouldBeVisible,	MyButtons.Buttons.open_fb_logoutPromt);
		main_script.myButtons.SetButtonActive( shouldBeVisible,	MyButtons.Buttons.likeOnFacebook);
		main_script.myButtons.SetButtonActive( shouldBeVisible,	MyButtons.Buttons.followOnTwitter);
		// achievementsAndLeaderboards is set inactive whatever shouldBeVisible is, unlike the
		// other buttons listed here.
		main_script.myButtons.SetButtonActive( false,	MyButtons.Buttons.achievementsAndLeaderboards);
		main_script.myButtons.SetButtonActive( shouldBeVisible,	MyButtons.Buttons.optionsCredits_subscreenArea);
		main_script.myButtons.SetButtonActive( shouldBeVisible,	MyButtons.Buttons.privacyPolicy);
		// Showing the canvas also zeroes both scroll offsets, lays out the left column at offset
		// 0, and then calls main_script.Limit_yOffsetOfOptionsCreditsViewsRightSide, in that
		// order. Hiding it only switches off the background blur.
		if (shouldBeVisible) {
			main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam12 ();
			Reset_vertScrollPosOfRightSide_toZero ();
			Reset_vertScrollPosOfLeftSide_toZero ();
			Set_leftButtonsTo_currentLeftVertScrollPos ();
			main_script.Limit_yOffsetOfOptionsCreditsViewsRightSide ();
		} else {
			main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam12 ();
		}
	}

	private void Set_interactibilityOfAllButtonsInScreen(bool shouldBeInteractable){
		main_script.myButtons.Set_Interactibility_OnOrOff (MyButtons.Buttons.backFromOptionsCredits, shouldBeInteractable);
		main_script.myButtons.Set_Interactibility_OnOrOff (MyButtons.Buttons.vertScrollOfRightSide_inOptionsCreditsScreen, shouldBeInteractable);
		main_script.myButtons.Set_Interactibility_OnOrOff (MyButtons.Buttons.vertScrollOfLeftSide_inOptionsCreditsScreen, shouldBeInteractable);
		main_script.myButtons.Set_Interactibility_OnOrOff (MyButtons.Buttons.options, shouldBeInteractable);
		main_script.myButtons.Set_Interactibility_OnOrOff (MyButtons.Buttons.credits, shouldBeInteractable);
		main_script.myButtons.Set_Interactibility_OnOrOff (MyButtons.Buttons.open_fb_logoutPromt, shouldBeInteractable);
		main_script.myButtons.Set_Interactibility_OnOrOff (MyButtons.Buttons.likeOnFacebook, shouldBeInteractable);
		main_script.myButtons.Set_Interactibility_OnOrOff (MyButtons.Buttons.followOnTwitter, shouldBeInteractable);
		// achievementsAndLeaderboards is kept non-interactable here regardless of the argument,
		// matching its forced inactive state above.
		main_script.myButtons.Set_Interactibility_OnOrOff (MyButtons.Buttons.achievementsAndLeaderboards, false);
		main_script.myButtons.Set_Interactibility_OnOrOff (MyButtons.Buttons.optionsCredits_subscreenArea, shouldBeInteractable);
		main_script.myButtons.Set_Interactibility_OnOrOff (MyButtons.Buttons.privacyPolicy, shouldBeInteractable);
	}

	private void Disable_allSubscreens(){
		uiSubscreen_options.Set_visible (false);
		uiSubscreen_achievementsAndLeaderboards.Set_visible (false);
		uiSubscreen_credits.Set_visible (false);
		uiSubscreen_privacyTerms.Set_visible (false);
		uiSubscreen_fb_logout.Set_visible (false);
	}

	/// <summary>
	/// Each button first gets the skin's default colours; the sound and introduction labels use the
	/// detail-result secondary colour, while their state texts use the game-interrupting secondary
	/// colour. The name checks below run afterwards and override individual colours, so they must
	/// stay after the defaults.
	/// </summary>
	private void Fill_textColor_toAllScreenAndSubscreenButtons(){
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.options);
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.credits);
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.open_fb_logoutPromt);
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.likeOnFacebook);
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.followOnTwitter);
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.achievementsAndLeaderboards);

		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].buttonsSecondaryColor_inDetailResultScreen,	MyButtons.Buttons.soundOption_text);
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.soundOption_state);
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].buttonsSecondaryColor_inDetailResultScreen,	MyButtons.Buttons.option_introductionScreen_text);
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.option_introductionScreen_state);
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.logout_from_fb);
		main_script.myButtons.Update2ndTextColor	( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.logout_from_fb);
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.signIn_toAchievementsAndLeaderboards);
		main_script.myButtons.Update2ndTextColor	( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.signIn_toAchievementsAndLeaderboards);
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.openAchievements);
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.openLeaderboards);

		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.creditsText);
		main_script.myButtons.Update2ndTextColor	( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.creditsText);
		main_script.myButtons.UpdateTextColor		( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].gameInteruptingButtons_secondaryColor,		MyButtons.Buttons.privacyPolicy);


		// Each override is chosen by comparing the skin's levelpack name text exactly. A name that
		// matches none of these strings keeps the defaults set above.
		if (main_script.stage.levels.levelpackArray [main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].text_nameOfLevelpackForBuyLevelsScreen == "Indigo") {
			// Indigo recolours both credits text colours with rank colour 0.
			main_script.myButtons.UpdateTextColor ( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].rankColors_0meansLeader_array[0],	MyButtons.Buttons.creditsText);
			main_script.myButtons.Update2ndTextColor ( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].rankColors_0meansLeader_array[0],	MyButtons.Buttons.creditsText);
		}

		if (main_script.stage.levels.levelpackArray [main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].text_nameOfLevelpackForBuyLevelsScreen == "Red") {
			// Red recolours the credits text with rank colour 2.
			main_script.myButtons.UpdateTextColor ( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].rankColors_0meansLeader_array[2],	MyButtons.Buttons.creditsText);
			main_script.myButtons.Update2ndTextColor ( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].rankColors_0meansLeader_array[2],	MyButtons.Buttons.creditsText);
		}

		if (main_script.stage.levels.levelpackArray [main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].text_nameOfLevelpackForBuyLevelsScreen == "Yellow") {
			// Yellow uses rank colour 5 for the second text of the login and sign-in buttons and
			// for both credits text colours. These array indices assume each rank array holds at
			// least six entries.
			main_script.myButtons.Update2ndTextColor ( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].rankColors_0meansLeader_array[5],	MyButtons.Buttons.logout_from_fb);
			main_script.myButtons.Update2ndTextColor ( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].rankColors_0meansLeader_array[5],	MyButtons.Buttons.signIn_toAchievementsAndLeaderboards);
			main_script.myButtons.UpdateTextColor   ( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].rankColors_0meansLeader_array[5],	MyButtons.Buttons.creditsText);
			main_script.myButtons.Update2ndTextColor ( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].rankColors_0meansLeader_array[5],	MyButtons.Buttons.creditsText);
		}

		if (main_script.stage.levels.levelpackArray [main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].text_nameOfLevelpackForBuyLevelsScreen == "White") {
			// White uses the explanation-text colour from the bird purchase screen for the same
			// four text colours as Yellow.
			main_script.myButtons.Update2ndTextColor ( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].buyBirdsScreenExplanationText_color,	MyButtons.Buttons.logout_from_fb);
			main_script.myButtons.Update2ndTextColor ( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].buyBirdsScreenExplanationText_color,	MyButtons.Buttons.signIn_toAchievementsAndLeaderboards);
			main_script.myButtons.UpdateTextColor   ( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].buyBirdsScreenExplanationText_color,	MyButtons.Buttons.creditsText);
			main_script.myButtons.Update2ndTextColor ( main_script.stage.levels.levelpackArray[ main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].buyBirdsScreenExplanationText_color,	MyButtons.Buttons.creditsText);
		}
	}

	/// <summary>
	/// Zeroing both current and previous keeps the per-frame change check from firing. Callers that
	/// need the content moved reposition it themselves.
	/// </summary>
	private void Reset_vertScrollPosOfRightSide_toZero(){
		main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide = 0f;
		main_script.previous_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide = 0f;
	}

	private void Reset_vertScrollPosOfLeftSide_toZero(){
		main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide = 0f;
		main_script.previous_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide = 0f;
	}

	private void Set_leftButtonsTo_currentLeftVertScrollPos(){
		// The back button uses its own box: x from the column's left edge to 0.25 of the screen
		// height, y from its lower edge to 0.96 of the screen height, both shifted by the left
		// offset.
		main_script.myButtons.SetNewSizeAndPos( MyButtons.Buttons.backFromOptionsCredits,		new Vector2 ( main_script.ui_screens.xPos_ofLeftEdge_ofButtonsInOptionsCreditsCanvas,		main_script.ui_screens.yPos_ofLowerEdge_backFromOptionsCreditsButton +   0f*main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas +  0f*main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + 	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide),
			new Vector2( 0.25f* main_script.yHeight_ofScreen,																		0.96f*main_script.yHeight_ofScreen +  	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide));

		// Rows stack downward from the back button's lower edge. Row n spans from base - n*gap -
		// n*height up to base - n*gap - (n-1)*height, plus the left offset. With base 0.8, gap
		// 0.02, height 0.1 and offset 0, options (n = 1) spans 0.68 to 0.78 and credits (n = 4)
		// spans 0.32 to 0.42.
		main_script.myButtons.SetNewSizeAndPos( MyButtons.Buttons.options,						new Vector2 ( main_script.ui_screens.xPos_ofLeftEdge_ofButtonsInOptionsCreditsCanvas,		main_script.ui_screens.yPos_ofLowerEdge_backFromOptionsCreditsButton - 1f*main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas - 1f*main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + 	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide), 
			new Vector2( main_script.ui_screens.xPos_ofRightEdge_ofButtonsInOptionsCreditsCanvas,									main_script.ui_screens.yPos_ofLowerEdge_backFromOptionsCreditsButton - 1f*main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas - 0f*main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + 	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide));

		main_script.myButtons.SetNewSizeAndPos( MyButtons.Buttons.likeOnFacebook,				new Vector2 ( main_script.ui_screens.xPos_ofLeftEdge_ofButtonsInOptionsCreditsCanvas,		main_script.ui_screens.yPos_ofLowerEdge_backFromOptionsCreditsButton - 2f*main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas - 2f*main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + 	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide), 
			new Vector2( main_script.ui_screens.xPos_ofRightEdge_ofButtonsInOptionsCreditsCanvas,									main_script.ui_screens.yPos_ofLowerEdge_backFromOptionsCreditsButton - 2f*main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas - 1f*main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + 	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide));

		main_script.myButtons.SetNewSizeAndPos( MyButtons.Buttons.followOnTwitter,				new Vector2 ( main_script.ui_screens.xPos_ofLeftEdge_ofButtonsInOptionsCreditsCanvas,		main_script.ui_screens.yPos_ofLowerEdge_backFromOptionsCreditsButton - 3f*main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas - 3f*main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + 	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide), 
			new Vector2( main_script.ui_screens.xPos_ofRightEdge_ofButtonsInOptionsCreditsCanvas,									main_script.ui_screens.yPos_ofLowerEdge_backFromOptionsCreditsButton - 3f*main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas - 2f*main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + 	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide));

		main_script.myButtons.SetNewSizeAndPos( MyButtons.Buttons.credits,						new Vector2 ( main_script.ui_screens.xPos_ofLeftEdge_ofButtonsInOptionsCreditsCanvas,		main_script.ui_screens.yPos_ofLowerEdge_backFromOptionsCreditsButton - 4f*main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas -4f*main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + 	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide), 
			new Vector2( main_script.ui_screens.xPos_ofRightEdge_ofButtonsInOptionsCreditsCanvas,									main_script.ui_screens.yPos_ofLowerEdge_backFromOptionsCreditsButton - 4f*main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas -3f*main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + 	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide));

		main_script.myButtons.SetNewSizeAndPos( MyButtons.Buttons.open_fb_logoutPromt,			new Vector2 ( main_script.ui_screens.xPos_ofLeftEdge_ofButtonsInOptionsCreditsCanvas,		main_script.ui_screens.yPos_ofLowerEdge_backFromOptionsCreditsButton - 5f*main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas - 5f*main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + 	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide), 
			new Vector2( main_script.ui_screens.xPos_ofRightEdge_ofButtonsInOptionsCreditsCanvas,									main_script.ui_screens.yPos_ofLowerEdge_backFromOptionsCreditsButton - 5f*main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas - 4f*main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + 	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide));

		main_script.myButtons.SetNewSizeAndPos( MyButtons.Buttons.privacyPolicy,				new Vector2 ( main_script.ui_screens.xPos_ofLeftEdge_ofButtonsInOptionsCreditsCanvas,		main_script.ui_screens.yPos_ofLowerEdge_backFromOptionsCreditsButton - 6f*main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas - 6f*main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + 	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide), 
			new Vector2( main_script.ui_screens.xPos_ofRightEdge_ofButtonsInOptionsCreditsCanvas,									main_script.ui_screens.yPos_ofLowerEdge_backFromOptionsCreditsButton - 6f*main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas - 5f*main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas + 	main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onLeftSide));

		// The frame is moved last, so it lands on the selected button's new lower-left corner
		// after the scroll.
		Set_buttonFrame_toCurrentlySelected_buttonOnLeftSide ();
	}

	private void Set_buttonFrame_toCurrentlySelected_buttonOnLeftSide(){
		// Uses the selected button's current lowLeftPos, so the frame follows that button through
		// every relayout.
		roundedButtonFrameMesh.Set_pos ( main_script.myButtons.button_array [ (int)currentlySelectedButton_onLeftSide ].lowLeftPos.x, main_script.myButtons.button_array [ (int)currentlySelectedButton_onLeftSide ].lowLeftPos.y, main_script.stage.zPos_buttons_forUICam12a);
	}

	public override void Click_button_logout_from_fb(){
		// Opens the shared prompt and fills it with a fixed message and a back button; this
		// handler does no login or logout of its own.
		main_script.ui_promt.Open (45);
		main_script.ui_promt.Setup_pageLayoutForStandardMessageWithBackButton ("Sorry, Multiplayer mode currently not available.");
	}

	private void Set_facebook_login_or_logout_text_whenLoginStateChanges(){
		// Acts only on a change of login state: it swaps the button text between the log-out and
		// log-in versions.
		if( userIsLoggedInToFacebook_atCurrentCall!=userIsLoggedInToFacebook_atPreviousCall )
		{
			if ( userIsLoggedInToFacebook_atCurrentCall ) {
				main_script.myButtons.SetText (Button_open_fb_logoutPromt.buttonText_forLogOut, MyButtons.Buttons.open_fb_logoutPromt);
			} else {
				main_script.myButtons.SetText (Button_open_fb_logoutPromt.buttonText_forLogIn, MyButtons.Buttons.open_fb_logoutPromt);
			}

			// If the login prompt is the subscreen currently selected, it is shown again after the
			// text swap.
			if (currentlySelectedButton_onLeftSide == MyButtons.Buttons.open_fb_logoutPromt) {
				uiSubscreen_fb_logout.Set_visible (true);
			}
		}
		userIsLoggedInToFacebook_atPreviousCall = userIsLoggedInToFacebook_atCurrentCall;
	}
}
