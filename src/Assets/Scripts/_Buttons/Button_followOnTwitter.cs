/*
 * Draws a rounded button with a small logo left of center and a caption. In mobile builds, a short
 * tap tries to open the Twitter app through its URL scheme and falls back to the web page if the
 * app does not take over. Open_followOnTwitter clears twitterApp_hasOpened and starts a waiting
 * coroutine; the pause and focus callbacks set that flag. After the wait, the coroutine opens the
 * browser only if the flag is still false. Each accepted tap also queues a three-second do-nothing
 * task on the web traffic scheduler.
 */
using UnityEngine;
using System;
using System.Collections;

public class Button_followOnTwitter : MyButton {

	float halfSizeExtent_ofSymbol = 0.018f;
	float xOffset_ofSymbol_fromButtonCenter = -0.13055f;

	/// <summary>
	/// Grace period for the app to take over before the browser fallback fires.
	/// </summary>
	float seconds_toWaitAfter_tryingToOpenTwitterApp_tillBrowserIsOpenedInstead = 2.0f;
	bool twitterApp_hasOpened;
	static WebTrafficTask.FunctionDelegateWithoutArguments pendingCallback;
	public override void Init () {
		FetchMainScript(false);
		
		hasButtonImage = false;

		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;

		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.twitterLogo;
		Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos();

		hasTextmesh = true;
		fontSize = 47;
		textObjectSize = 0.0052f;
		textContent = "FOLLOW SUNBIRDS";
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.585f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;

		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttons_forUICam12a;

		base.Init();
	}

	public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos() {
		// Centers the logo on the button midpoint, shifted by -0.13055 in x, as a 0.036 square;
		// e.g. with a center at (0.5, 0.1) it spans x 0.35145 to 0.38745 and y 0.082 to 0.118.
		lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos)
			+ new Vector2(- halfSizeExtent_ofSymbol + xOffset_ofSymbol_fromButtonCenter,
			              - halfSizeExtent_ofSymbol);
		topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos)
			+ new Vector2(+ halfSizeExtent_ofSymbol + xOffset_ofSymbol_fromButtonCenter,
			              + halfSizeExtent_ofSymbol);
	}

	public override void PerformOnClickAction (int fingerId_ofReportedTouch) {		
		// In non-mobile builds a click only logs; opening the link happens only through the lift
		// handler.
		if (! Main_Script_LandeVel.prepareForMobileBuild)
			DebugGraphs.Log ("FOLLOW on twitter");
	}

	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift) {
		bool prepareForMobileBuild = true;
		// The lift counts as a tap only when the finger moved less than the swipe limit on both
		// axes and this is a mobile build; & is not short-circuit, so all three operands are
		// evaluated.
		if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
		    &
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
		    & 
		    Main_Script_LandeVel.prepareForMobileBuild == prepareForMobileBuild) {
				
			Open_followOnTwitter();
				
			// scheduling delay to protact from having two pops on twitter
			main_script.webTrafficSheduler.Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks
				(WebTrafficSheduler.DoNothing_asWaitingPause, true, new TimeSpan(0,0,3));
		}
	}

	void Open_followOnTwitter () {
		// Reset before the wait starts, so a pause or focus event left over from an earlier tap
		// cannot suppress the browser fallback.
		twitterApp_hasOpened = false;
		StartCoroutine(Wait_andGgf_openInBrowser());

		// Requested after the coroutine has started, so the grace period covers the app launch.
		Application.OpenURL("twitter://user?user_id=YOUR_TWITTER_USER_ID");
	}
		
	void OnApplicationPause(){
		// Any pause or focus event after the URL request is taken as a sign that the app opened.
		twitterApp_hasOpened = true;
	}

	void OnApplicationFocus(){
		twitterApp_hasOpened = true;
	}

	IEnumerator Wait_andGgf_openInBrowser () {
		
		yield return new WaitForSeconds(seconds_toWaitAfter_tryingToOpenTwitterApp_tillBrowserIsOpenedInstead);

		// Reached once per call to Open_followOnTwitter, after the full wait.
		if (! twitterApp_hasOpened)
			Application.OpenURL("https://twitter.com/examplestudio");
	}
}
