/*
 * Shows one modal prompt on its own UI camera by reusing a back button and three multi-purpose
 * buttons, whose texts, rectangles, colors and click actions are rewritten by whichever
 * Setup_pageLayoutFor method runs. Init must run once first; after that a caller runs Open and
 * then one setup method, because Open and Close both reset every button to the standard layout and
 * deactivate it, which would wipe a setup made earlier. Touch positions are passed to all four
 * buttons through the two CheckIfTouch methods, and the Trigger_multiPurposeButton methods run the
 * delegate stored by the latest setup. Most stored actions end in Close, some after saving game
 * data or starting an Android permission request.
 */
using UnityEngine;
using System;

public class UI_promt : MonoBehaviour
{

/// <summary>
/// Static, so it is shared by every instance. Open sets it true and Close sets it false, and
/// Check_ifPromptIsActive returns it.
/// </summary>
static bool isShown = false;

/// <summary>
/// These are added as components in Init and stay null until then, so every other method depends on
/// Init having run.
/// </summary>
Button_backFromUIpromt button_backInTopLeftCorner;
Button_multiPurpose1ForUIprompt button_multiPurpose1;
Button_multiPurpose2ForUIprompt button_multiPurpose2;
Button_multiPurpose3ForUIprompt button_multiPurpose3;

/// <summary>
/// Button actions are stored in this shape. Parameterless methods such as Close or
/// WebTrafficSheduler.DoNothing_asWaitingPause are passed directly.
/// </summary>
public delegate void FunctionDelegateWithoutArguments (); 
/// <summary>
/// Set only by the Activate_multiPurposeButton methods and never cleared by Close. A Trigger call
/// therefore runs the action from the last layout that used that button.
/// </summary>
FunctionDelegateWithoutArguments action_ofMultiPurposeButton1;
FunctionDelegateWithoutArguments action_ofMultiPurposeButton2;
FunctionDelegateWithoutArguments action_ofMultiPurposeButton3;

/// <summary>
/// A new instance is created each time the opponent-introduction or consent layout is set up,
/// replacing the old reference. Update and FixedUpdate drive it, and Open and Close move it
/// offscreen.
/// </summary>
BlinkingButtonMesh blinkingButtonMesh;

/// <summary>
/// Created lazily on the first opponent introduction and then reused. Later introductions only
/// change the texture and tint of the shared material and move the frame back into place.
/// </summary>
RoundProfileFotoWithFrame roundProfileFotoWithFrame_forOpponentIntroductionScreen;
Material material_forFoto_inIntroduceOpponentScreen;

/// <summary>
/// Open sets this limit and zeroes the counter below. Example: after Open(45), FixedUpdate compares
/// 0, 1, ... against 45, so the log fires on the 46th fixed step after opening. Open() passes 0, so
/// the log fires on the first step.
/// </summary>
public static int increments_afterWhichButtonsBecomeInteractable;
public static int increments_sincePromptOpened; 

/// <summary>
/// Written by the consent layout and read by ProceedTo_facebookLogin_afterMultiplayerConsent to
/// decide whether the login click is replayed after the player agrees.
/// </summary>
bool trueForComingFromLoginButton_falseForFromInviteButton_inAskForMultiplayerConsentPrompt;

/// <summary>
/// Set true only when the player agrees in the consent prompt. It is then copied into gd.hcp and
/// saved.
/// </summary>
public static bool playerHasConsentedToPrivacyPolicy;
public static bool playerHasSuccessfullyLoggedInToMultiplayer_sinceFirstAppLaunch;

public int numberHowOften_askForRatePrompt_wasShown = 0;

GameObject scriptHolder;
Main_Script_LandeVel main_script;

/// <summary>
/// Needs a GameObject named "scriptHolder" that carries Main_Script_LandeVel. Each call adds four
/// new button components to that object, so it is meant to run once.
/// </summary>
public void Init () {
	scriptHolder = GameObject.Find ("scriptHolder");
	main_script = scriptHolder.GetComponent <Main_Script_LandeVel> ();

	button_backInTopLeftCorner = scriptHolder.AddComponent <Button_backFromUIpromt> ();
	button_backInTopLeftCorner.Init ();

	button_multiPurpose1 = scriptHolder.AddComponent <Button_multiPurpose1ForUIprompt> ();
	button_multiPurpose1.Init ();

	button_multiPurpose2 = scriptHolder.AddComponent <Button_multiPurpose2ForUIprompt> ();
	button_multiPurpose2.Init ();

	button_multiPurpose3 = scriptHolder.AddComponent <Button_multiPurpose3ForUIprompt> ();
	button_multiPurpose3.Init ();
	}

/// <summary>
/// Passing 0 means the counter check in FixedUpdate matches on the very first fixed step.
/// </summary>
public void Open () {
	Open(0);
	}

/// <summary>
/// Resets the layout, then deactivates all buttons, then turns on the prompt camera and blurred
/// background, then re-enables only the back button. Setup methods that do not want the back button
/// call Hide_backButtonInTopLeftCorner afterwards.
/// </summary>
public void Open (int given_increments_afterWhichButtonsBecomeInteractable) {
	DebugGraphs.Log ("open ui-promt: " + given_increments_afterWhichButtonsBecomeInteractable);
	// This only warns. The method still runs, which resets a prompt that is already showing.
	if (isShown == true){ DebugGraphs.Display_textOnScreenAsList ("You opened the UI-promt, but it was already open. wrong code?", Color.red);}
	
	increments_afterWhichButtonsBecomeInteractable = given_increments_afterWhichButtonsBecomeInteractable;
	increments_sincePromptOpened = 0;

	main_script.stage.GgfChangeAllInGameGraphicsToCurrentSkySkin ();
	// The reset reads its text colors from the level pack at
	// skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes, and it runs after the
	// skin call.
	Set_allLayoutParametersToStandard ();
	Set_activeState_forAllButtons (false);

	isShown = true;
	
	main_script.ui_camera14_uiPrompt.SetActive (true);
	main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam14 ();

	button_backInTopLeftCorner.SetButtonActive (true);
	
	// Moves the extras from an earlier opponent or consent layout out of view, so they only return
	// if the new setup places them again.
	if (blinkingButtonMesh != null) blinkingButtonMesh.Set_offscreen ();
	if (roundProfileFotoWithFrame_forOpponentIntroductionScreen != null) roundProfileFotoWithFrame_forOpponentIntroductionScreen.Set_posToOffscreen ();

	}

/// <summary>
/// Vertices are rebuilt every rendered frame from the current progress, while FixedUpdate advances
/// that progress. Animation speed therefore follows the fixed timestep and not the frame rate.
/// </summary>
void Update () {
	if (blinkingButtonMesh != null) blinkingButtonMesh.UpdateVticesAccordingToCurrentAnimProgress ();
	}

void FixedUpdate () { 
	
	if (blinkingButtonMesh != null) blinkingButtonMesh.IterateAnimation ();

	if (isShown == true) {
		// This only logs. Nothing in this class changes button behaviour when the counter reaches
		// the limit.
		if (increments_sincePromptOpened == increments_afterWhichButtonsBecomeInteractable) DebugGraphs.Log ("BUTTONS ON!");
		increments_sincePromptOpened ++;
		}

	}

public void Hide_backButtonInTopLeftCorner () {
	button_backInTopLeftCorner.SetButtonActive (false);
	}

/// <summary>
/// Stores the action, activates the button, and sets both texts and the symbol material. It then
/// sets both text colors to the current level pack's gameInteruptingButtons_secondaryColor. Layouts
/// that want another second-text color must call Update2ndTextColor after this, not before. Methods
/// 2 and 3 do the same for their own buttons.
/// </summary>
void Activate_multiPurposeButton1 (FunctionDelegateWithoutArguments functionToPerformOnButtonAction, string text1, string text2, Material material_forSymbol) {
	action_ofMultiPurposeButton1 = functionToPerformOnButtonAction;

	button_multiPurpose1.SetButtonActive (true);
	button_multiPurpose1.SetText (text1);
	button_multiPurpose1.SetTextOf2ndText (text2);
	button_multiPurpose1.additionalImageMaterial = material_forSymbol;
	button_multiPurpose1.additionalImage_quadTexHolder.Set_material (button_multiPurpose1.additionalImageMaterial);
	
	button_multiPurpose1.UpdateTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor);
	button_multiPurpose1.Update2ndTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor);
	}

void Activate_multiPurposeButton2 (FunctionDelegateWithoutArguments functionToPerformOnButtonAction, string text1, string text2, Material material_forSymbol) {
	action_ofMultiPurposeButton2 = functionToPerformOnButtonAction;

	button_multiPurpose2.SetButtonActive (true);
	button_multiPurpose2.SetText (text1);
	button_multiPurpose2.SetTextOf2ndText (text2);
	button_multiPurpose2.additionalImageMaterial = material_forSymbol;
	button_multiPurpose2.additionalImage_quadTexHolder.Set_material (button_multiPurpose2.additionalImageMaterial);
	
	button_multiPurpose2.UpdateTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor);
	button_multiPurpose2.Update2ndTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor);
	}

void Activate_multiPurposeButton3 (FunctionDelegateWithoutArguments functionToPerformOnButtonAction, string text1, string text2, Material material_forSymbol) {
	action_ofMultiPurposeButton3 = functionToPerformOnButtonAction;

	button_multiPurpose3.SetButtonActive (true);
	button_multiPurpose3.SetText (text1);
	button_multiPurpose3.SetTextOf2ndText (text2);
	button_multiPurpose3.additionalImageMaterial = material_forSymbol;
	button_multiPurpose3.additionalImage_quadTexHolder.Set_material (button_multiPurpose3.additionalImageMaterial);
	
	button_multiPurpose3.UpdateTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor);
	button_multiPurpose3.Update2ndTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor);
	}

/// <summary>
/// Uses button 1 as a message holder: an empty main text, the message as second text, a no-op
/// action and a hidden symbol. Its box spans x 0.3 to 0.7 and y -0.15 to -0.05, and the message
/// position comes from the second-text anchor height. It does not hide the back button that Open
/// activated; callers that want it gone hide it afterwards.
/// </summary>
public void Setup_pageLayoutForStandardMessageWithBackButton (string textToDisplay) {
	DebugGraphs.Log ("opened ui-promt: pageLayoutForStandardMessageWithBackButton");
	Activate_multiPurposeButton1 (WebTrafficSheduler.DoNothing_asWaitingPause, string.Empty, textToDisplay, main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen);
	button_multiPurpose1.Set2ndTextAnchorHeight (4.34f); //Depends on the chosen font size. was looked up manually in the inspector.
	
	button_multiPurpose1.SetNewSizeAndPos (new Vector2(0.3f, -0.15f), new Vector2 (0.7f, -0.05f));
	button_multiPurpose1.Set_additionalImageOffscreen ();
	button_multiPurpose1.Update2ndTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].disableAdsScreenExplanationText_color);
	}

/// <summary>
/// Builds on the standard message, then hides the back button and raises the text anchor. NO
/// (0.175–0.425) and OK (0.575–0.825) are each 0.25 wide and leave a 0.15 gap centred on 0.5.
/// </summary>
public void Setup_pageLayoutFor_askFor_iOSpushPermission () {
	DebugGraphs.Log ("opened ui-promt: pageLayoutFor_askFor_iOSpushPermission");
	Setup_pageLayoutForStandardMessageWithBackButton ("Do you want to get notified\nwhen your friends join the game\n or when they try to beat your records?");
	Hide_backButtonInTopLeftCorner ();

	button_multiPurpose1.Set2ndTextAnchorHeight (5.04f); //Depends on the chosen font size. was looked up manually in the inspector.
	
	button_multiPurpose2.SetNewSizeAndPos (new Vector2(0.175f, 0.05f), new Vector2 (0.425f, 0.15f));
	button_multiPurpose3.SetNewSizeAndPos (new Vector2(0.575f, 0.05f), new Vector2 (0.825f, 0.15f));

	// Rectangles are set before activation. Activation does not touch size or position, so either
	// order keeps them.
	Activate_multiPurposeButton2 (User_rejects_iOSPushPermission, "<size=180>NO</size>", string.Empty, main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen); 
	
	Activate_multiPurposeButton3 (User_grants_iOSPushPermission, "<size=180>OK</size>", string.Empty, main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen);  

	button_multiPurpose2.Set_additionalImageOffscreen ();
	button_multiPurpose3.Set_additionalImageOffscreen ();
	}

/// <summary>
/// Queues a DoNothing_asWaitingPause task with a 2-second TimeSpan at the end of the scheduler's
/// task list, then closes the prompt.
/// </summary>
void User_grants_iOSPushPermission () {
	main_script.webTrafficSheduler.Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks (WebTrafficSheduler.DoNothing_asWaitingPause, true, new TimeSpan (0,0,2));
	Close ();
	}

void User_rejects_iOSPushPermission () {
	Close ();
	}

/// <summary>
/// Button 2 closes and turns off future introductions, and button 3 only closes. Buttons 2 and 3
/// span 0.03–0.485 and 0.515–0.97, leaving 0.03 at each edge and between them. The friend's photo
/// sits at (0.7224, 0.3675), and the message is carried by button 1's second text.
/// </summary>
public void Setup_pageLayoutFor_introduceNewHumanOpponentScreen (int indexOfIntroducedPlayer) {
	DebugGraphs.Log ("opened ui-promt: pageLayoutFor_introduceNewHumanOpponentScreen");
	
	// Used below as the horizontal centre of button 1, not as a vertical padding.
	float padding_y = 0.298f; //same as Get_poitionY_ofLevelExplorer ()
	float pos_x = 0.7224f; //theyneedtobeequal
	float pos_y = 0.3675f; //theyneedtobeequal //same as height of SkySkin_button_rate 

	float size_ofFoto = 0.311f;

	Setup_pageLayoutForStandardMessageWithBackButton (string.Empty);
	Hide_backButtonInTopLeftCorner ();
	
	button_multiPurpose2.SetNewSizeAndPos (new Vector2(0.03f, 0.03f), new Vector2 (0.485f, 0.17f));
	button_multiPurpose3.SetNewSizeAndPos (new Vector2(0.515f, 0.03f), new Vector2 (0.97f, 0.17f));

	Activate_multiPurposeButton2 (Close_andDisalbeIntroductionsScreensForNewOpponents, "<size=130>OK\n</size><size=53>Stop notifying me\nwhen new friends join.</size>", string.Empty, main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen); 
	
	Activate_multiPurposeButton3 (Close, "<size=130>OK\n</size><size=53>Keep on notifying me\nwhen new friends join.</size>", string.Empty, main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen);

	button_multiPurpose2.Set_additionalImageOffscreen ();
	button_multiPurpose3.Set_additionalImageOffscreen ();

	// Reads button 3's lowLeftPos and topRightPos, so this must stay after its SetNewSizeAndPos
	// call or the blink would outline the previous rectangle. The outline sits 0.08 further along
	// z than the button.
	blinkingButtonMesh = new BlinkingButtonMesh (main_script.stage.materials.blinkButtonForGameOverScreen, button_multiPurpose3.lowLeftPos, button_multiPurpose3.topRightPos, button_multiPurpose3.radiusForCornersOfRoundedButtonMesh,  button_multiPurpose3.current_zPos + 0.08f, 0.015f);
	blinkingButtonMesh.Set_onScreen ();

	//Instantiate new foto- mat- quad inside profilefotquad
	if (material_forFoto_inIntroduceOpponentScreen == null) material_forFoto_inIntroduceOpponentScreen = MonoBehaviour.Instantiate (main_script.stage.materials_prefabs.unlitNonTranspTexTintcolor_overlay_mat_prefab);
	
	// indexOfIntroducedPlayer must be a valid index into player_array.
	material_forFoto_inIntroduceOpponentScreen.mainTexture = main_script.players.player_array[indexOfIntroducedPlayer].profileFoto;
	material_forFoto_inIntroduceOpponentScreen.color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
	// Ring material index 1 and photo size 0.311 are fixed at first creation. Later calls skip
	// this constructor, so a change to those arguments only applies after a restart.
	if (roundProfileFotoWithFrame_forOpponentIntroductionScreen == null) roundProfileFotoWithFrame_forOpponentIntroductionScreen = new RoundProfileFotoWithFrame (material_forFoto_inIntroduceOpponentScreen, main_script.podiumAttachments.materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[1], size_ofFoto, -0.05f);
	roundProfileFotoWithFrame_forOpponentIntroductionScreen.Set_centralPos(pos_x, pos_y ,main_script.stage.zPos_buttons_forUICam14);

	// The standard-message call above already activated button 1 with empty text. This second
	// activation overwrites its texts and colors, which is why the explanation color is applied
	// again afterwards. The player's name is inserted twice.
	Activate_multiPurposeButton1 (WebTrafficSheduler.DoNothing_asWaitingPause, string.Empty, "<size=75>Your friend</size>\n<size=170>"+main_script.players.player_array[indexOfIntroducedPlayer].facebookPlayerInfo.nameLimitedTo8Char+"</size>\n<size=75>just joined the game.\n\nYou can see "+main_script.players.player_array[indexOfIntroducedPlayer].facebookPlayerInfo.nameLimitedTo8Char+"\non the podiums\nfrom now on.</size>", main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen);
	button_multiPurpose1.Set2ndTextAnchorHeight (5.215f); //5.2f, but not in unity-editor. //Depends on the chosen font size. was looked up manually in the inspector.
	
	// Width 0.2 centred on 0.298, so x runs from 0.198 to 0.398.
	button_multiPurpose1.SetNewSizeAndPos (new Vector2(padding_y - 0.1f, -0.15f), new Vector2 (padding_y + 0.1f, -0.05f));
	button_multiPurpose1.Set_additionalImageOffscreen ();
	button_multiPurpose1.Update2ndTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].disableAdsScreenExplanationText_color);
	
	}



/// <summary>
/// Does not use the standard message. Button 1 is a real NO button here, and the welcome text is
/// the second text of button 2, the privacy-policy button. Each button is 0.28 wide with 0.03
/// between them: button 1 spans x 0.05–0.33, button 2 spans 0.36–0.64 and button 3 spans 0.67–0.95,
/// all between y 0.03 and 0.15.
/// </summary>
public void Setup_pageLayoutFor_askForMultiplayerConsent (bool trueForComingFromLoginButton_falseForFromInviteButton) {
	DebugGraphs.Log ("opened ui-promt: pageLayoutFor_askForMultiplayerConsent");
	
	float padding_y = 0.03f;
	float top_y = 0.15f;
	float buttonWidth = 0.28f;
	float padding_x = 0.03f;
	
	trueForComingFromLoginButton_falseForFromInviteButton_inAskForMultiplayerConsentPrompt = trueForComingFromLoginButton_falseForFromInviteButton;

	Hide_backButtonInTopLeftCorner ();
	Activate_multiPurposeButton1 (ReportPrivacyPolicyDenialToAnalytics_thenClose, "<size=180>NO</size>\n<size=55>GO BACK</size>", string.Empty, main_script.stage.materials.goBackArrowSymbol_fromBuyLevelsScreen);
	
	Activate_multiPurposeButton2 (Open_privacyPolicy_inBrowser, "<size=68>READ\nPRIVACY\nPOLICY</size>", "<size=125>Welcome to Sunbirds Multiplayer</size>\n<size=65>\nYou will see your friends' photos\nand high scores on the podiums.\n\nBefore getting started you have to agree\nthat your name, photo and high scores\ncan also be displayed on your friends'\ndevices, as explained in the privacy policy.\n</size>", main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen);
	Activate_multiPurposeButton3 (ProceedTo_facebookLogin_afterMultiplayerConsent, "<size=180>OK</size>\n<size=67>I AGREE</size>", string.Empty, main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen);
	
	// Line spacing survives until the next Open or Close, where Set_allLayoutParametersToStandard
	// puts it back to 1.
	button_multiPurpose1.optionalTextMesh_component.lineSpacing = 0.65f;
	button_multiPurpose3.optionalTextMesh_component.lineSpacing = 0.8f;

	
	button_multiPurpose1.SetNewSizeAndPos (new Vector2(0.5f - (1.5f*buttonWidth) - padding_x, padding_y), new Vector2 (0.5f - (0.5f*buttonWidth) - padding_x, top_y));
	button_multiPurpose2.SetNewSizeAndPos (new Vector2(0.5f - (0.5f*buttonWidth), padding_y), new Vector2 (0.5f + (0.5f*buttonWidth), top_y));
	button_multiPurpose3.SetNewSizeAndPos (new Vector2(0.5f + (0.5f*buttonWidth) + padding_x, padding_y), new Vector2 (0.5f + (1.5f*buttonWidth) + padding_x, top_y));

	button_multiPurpose1.SetTextAnchorHeight (0.55f); //Depends on the chosen font size. was looked up manually in the inspector.
	button_multiPurpose2.SetTextAnchorHeight (0.50f); //Depends on the chosen font size. was looked up manually in the inspector.
	button_multiPurpose3.SetTextAnchorHeight (0.55f); //Depends on the chosen font size. was looked up manually in the inspector.

	button_multiPurpose2.Set2ndTextAnchorHeight (2.5f); //Depends on the chosen font size. was looked up manually in the inspector.
	button_multiPurpose2.Update2ndTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].disableAdsScreenExplanationText_color);
	
	// Same blink outline as the opponent screen, but with 0.008 instead of 0.015 as the last
	// argument. It also depends on button 3 already having its new rectangle.
	blinkingButtonMesh = new BlinkingButtonMesh (main_script.stage.materials.blinkButtonForGameOverScreen, button_multiPurpose3.lowLeftPos, button_multiPurpose3.topRightPos, button_multiPurpose3.radiusForCornersOfRoundedButtonMesh, button_multiPurpose3.current_zPos + 0.08f, 0.008f);
	blinkingButtonMesh.Set_onScreen ();
	}

/// <summary>
/// Same NO/OK arrangement as the push-permission prompt. NO only closes, and OK closes and then
/// starts the Android write-permission request.
/// </summary>
public void Setup_pageLayoutFor_askForSharePermission () { 
	DebugGraphs.Log ("opened ui-promt: pageLayoutFor_askForSharePermission");
	Setup_pageLayoutForStandardMessageWithBackButton ("Congratulation.\nYou took your first Sunbirds photo.\n\nTo be able to share it you have to allow the\nphoto write permission for the Sunbirds app.");
	Hide_backButtonInTopLeftCorner ();

	// The comparison is against the level pack's display name and is exact and case-sensitive, so
	// a renamed pack falls into the else branch.
	if (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].text_nameOfLevelpackForBuyLevelsScreen == "Red") { //Experimentally determined inspector-value.
		button_multiPurpose1.Set2ndTextAnchorHeight (5.7f); //Depends on the chosen font size. was looked up manually in the inspector.
		}
	else {
		button_multiPurpose1.Set2ndTextAnchorHeight (5.04f); //Depends on the chosen font size. was looked up manually in the inspector.
		}
	
	button_multiPurpose2.SetNewSizeAndPos (new Vector2(0.175f, 0.05f), new Vector2 (0.425f, 0.15f));
	button_multiPurpose3.SetNewSizeAndPos (new Vector2(0.575f, 0.05f), new Vector2 (0.825f, 0.15f));

	Activate_multiPurposeButton2 (ReportIfSharePermissionWasGrantedToAnalytics_thenClose, "<size=180>NO</size>", string.Empty, main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen); 
	
	Activate_multiPurposeButton3 (Start_osNative_askForPhotoWritePermission_promt, "<size=180>OK</size>", string.Empty, main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen);  

	button_multiPurpose2.Set_additionalImageOffscreen ();
	button_multiPurpose3.Set_additionalImageOffscreen ();
	}

/// <summary>
/// Unlike the other layouts, this one never hides the back button, so the one Open activated stays
/// visible. Button 1 still gets the no-op action, so only the back button acts here. The anchor,
/// position and color branch on the current pack's name: Red lowers the box by 0.046 and Orange
/// shifts it 0.063 to the right.
/// </summary>
public void Setup_pageLayoutFor_explainAfterDeniedSharePermission () {
	DebugGraphs.Log ("opened ui-promt: pageLayoutFor_explainAfterDeniedSharePermission");
	Activate_multiPurposeButton1 (WebTrafficSheduler.DoNothing_asWaitingPause, string.Empty, "\n\n\nThe photo write permission was denied.\n\nIf you change your mind and want\nto share Sunbirds photos you can\nmanually allow the permission in the\nAndroid Application Settings of your device\nat any time.", main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen);
	
	if (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].text_nameOfLevelpackForBuyLevelsScreen == "Orange") { //Experimentally determined inspector-value.
		button_multiPurpose1.Set2ndTextAnchorHeight (5.49f); //Depends on the chosen font size. was looked up manually in the inspector.
		}
	else {
		button_multiPurpose1.Set2ndTextAnchorHeight (4.34f); //Depends on the chosen font size. was looked up manually in the inspector.
		}
	if (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].text_nameOfLevelpackForBuyLevelsScreen == "Red") { //Experimentally determined inspector-value.
		button_multiPurpose1.SetNewSizeAndPos (new Vector2(0.3f, -0.196f), new Vector2 (0.7f, -0.096f));
		}
	else if (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].text_nameOfLevelpackForBuyLevelsScreen == "Orange") { //Experimentally determined inspector-value.
		button_multiPurpose1.SetNewSizeAndPos (new Vector2(0.363f, -0.15f), new Vector2 (0.763f, -0.05f));
		}
	else {
		button_multiPurpose1.SetNewSizeAndPos (new Vector2(0.3f, -0.15f), new Vector2 (0.7f, -0.05f));
		}
		
	button_multiPurpose1.Set_additionalImageOffscreen ();
	// A White pack uses the earn-coins explanation color; every other pack uses the disable-ads
	// explanation color.
	if (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].text_nameOfLevelpackForBuyLevelsScreen == "White") { //Experimentally determined inspector-value.
		button_multiPurpose1.Update2ndTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].explanationText_inEarnCoinsScreen_color);
		}
	else {
		button_multiPurpose1.Update2ndTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].disableAdsScreenExplanationText_color);
		}
	}

/// <summary>
/// The prompt stays open, so the player can still agree or go back afterwards.
/// </summary>
void Open_privacyPolicy_inBrowser () {
	Application.OpenURL(Button_privacyPolicy.url_ofPrivacyPolicy);
	}

/// <summary>
/// Only closes the prompt; consent stays unset.
/// </summary>
void ReportPrivacyPolicyDenialToAnalytics_thenClose () {
	Close ();
	}

void ProceedTo_facebookLogin_afterMultiplayerConsent () {
	if (main_script.ui_screens.activeUIScreenIndex == 14) {
		}
	if (main_script.ui_screens.activeUIScreenIndex == 4) {
		}
	if (main_script.ui_screens.activeUIScreenIndex == 2) {
		}
	if (main_script.ui_screens.activeUIScreenIndex == 9) {
		}

	// Closes first, then records consent, mirrors it into gd.hcp and saves the game data before
	// any login is replayed.
	Close ();
	playerHasConsentedToPrivacyPolicy = true;
  main_script.gd.hcp = playerHasConsentedToPrivacyPolicy;
	main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile ();

	// Only when the prompt came from the login button. The invite path just closes.
	if (trueForComingFromLoginButton_falseForFromInviteButton_inAskForMultiplayerConsentPrompt) {
		main_script.ui_screens.uiScreenArray[14].Click_button_logout_from_fb (); //to proceed with login if clicked from logi-nscreen (simulation as if he clicks the button again, now that he has is fb-profile associated with his complete game-data)
		}
	}

/// <summary>
/// Only closes the prompt.
/// </summary>
void ReportIfSharePermissionWasGrantedToAnalytics_thenClose () {
	Close ();
	}

/// <summary>
/// Order matters here. A 3-second wait is queued, then the prompt closes, and only then is the
/// Android permission requested. Because isShown is false by the time a denial arrives, the reopen
/// there does not trigger the already-open warning.
/// </summary>
void Start_osNative_askForPhotoWritePermission_promt () { 
	main_script.webTrafficSheduler.Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks (WebTrafficSheduler.DoNothing_asWaitingPause, true, new TimeSpan (0,0,3));
	Close ();
	
								AndroidPermissionsManager.RequestPermission (new [] { FotoSharer.writePermission_nameString }, new AndroidPermissionCallback ( 

								    (grantedPermission) => {
								    	// On a grant, the share that needed the permission is
								    	// started again.
								    	main_script.fotoSharer.ShareImageWithText_retryAfterRequestPermissionProcess();
								    }, 
								    (deniedPermission) => {
							    		//Show a promt that explains that photo-write permission was denied.
							    		main_script.ui_promt.Open (45);
							    		// Open(45) must come before the setup, because Open resets
							    		// every button and would erase this layout.
							    		main_script.ui_promt.Setup_pageLayoutFor_explainAfterDeniedSharePermission ();
								    } 
								)); 
	}

/// <summary>
/// The static flag and its copy gd.sis are saved together, and the options screen's state text is
/// refreshed so it shows the new setting before the prompt closes.
/// </summary>
void Close_andDisalbeIntroductionsScreensForNewOpponents () {
	DebugGraphs.Log ("disabled showIntroductionScreenForNewHumanOpponents via closeIntroductionScreenButton");
	Players.showIntroductionScreenForNewHumanOpponents = false;
	main_script.gd.sis = Players.showIntroductionScreenForNewHumanOpponents;
	main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile ();
	UI_optionsCredits_canvas.uiSubscreen_options.Set_option_introductionScreen_stateText ();
	Close ();
	}

/// <summary>
/// A single OK button 0.16 wide, centred at x 0.5 (0.42–0.58). The congratulation text is its
/// second text, anchored at 2.93.
/// </summary>
public void Setup_pageLayoutFor_afterSuccessfulMultiplayerLogin () {
	DebugGraphs.Log ("opened ui-promt: pageLayoutFor_afterSuccessfulMultiplayerLogin");
	
	Activate_multiPurposeButton1 (Close, "<size=170>OK</size>", "<size=150>Congratulations</size>\n\n<size=80>You successfully logged in to Sunbirds Multiplayer.\nYou will automatically see your friends on the podiums,\n(it may take some moments till they arrive).</size>", main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen);  
	button_multiPurpose1.Set_additionalImageOffscreen ();
	Hide_backButtonInTopLeftCorner ();
	
	button_multiPurpose1.SetNewSizeAndPos (new Vector2(0.42f, 0.05f), new Vector2 (0.58f, 0.15f));
	button_multiPurpose1.Set2ndTextAnchorHeight (2.93f); //Depends on the chosen font size. was looked up manually in the inspector.
	button_multiPurpose1.Update2ndTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].disableAdsScreenExplanationText_color);
	}

/// <summary>
/// Same geometry as the post-login message, but with caller-supplied text. OK only closes.
/// </summary>
public void Setup_pageLayoutForStandardMessageWithOkButton (string textToDisplay) {
	DebugGraphs.Log ("opened ui-promt: pageLayoutForStandardMessageWithOkButton");
	Activate_multiPurposeButton1 (Close, "<size=170>OK</size>", textToDisplay, main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen);
	button_multiPurpose1.Set_additionalImageOffscreen ();
	Hide_backButtonInTopLeftCorner ();
	
	button_multiPurpose1.SetNewSizeAndPos (new Vector2(0.42f, 0.05f), new Vector2 (0.58f, 0.15f));
	button_multiPurpose1.Set2ndTextAnchorHeight (2.93f); //Depends on the chosen font size. was looked up manually in the inspector.
	button_multiPurpose1.Update2ndTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].disableAdsScreenExplanationText_color);
	}

/// <summary>
/// Runs whatever action the latest layout stored for this button, even after Close. Before any
/// layout has stored one, the field is still unassigned.
/// </summary>
public void Trigger_multiPurposeButton1 () { 
	action_ofMultiPurposeButton1 ();
	}

public void Trigger_multiPurposeButton2 () { 
	action_ofMultiPurposeButton2 ();
	}

public void Trigger_multiPurposeButton3 () { 
	action_ofMultiPurposeButton3 ();
	}



/// <summary>
/// Resets texts, anchors and colors, deactivates all four buttons and switches off the camera and
/// blur. It leaves the stored actions, the photo material and the frame object in place, only
/// moving the extras offscreen.
/// </summary>
public void Close () {

	Set_allLayoutParametersToStandard ();
	Set_activeState_forAllButtons (false);
	isShown = false;
	
	main_script.ui_camera14_uiPrompt.SetActive (false);
	main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam14 ();
	
	if (blinkingButtonMesh != null) blinkingButtonMesh.Set_offscreen ();
	if (roundProfileFotoWithFrame_forOpponentIntroductionScreen != null) roundProfileFotoWithFrame_forOpponentIntroductionScreen.Set_posToOffscreen ();

	}


public bool Check_ifPromptIsActive () {
	return isShown;
	}

void Set_activeState_forAllButtons (bool shouldBeActive) {
	button_backInTopLeftCorner.SetButtonActive (shouldBeActive);
	button_multiPurpose1.SetButtonActive (shouldBeActive);
	button_multiPurpose2.SetButtonActive (shouldBeActive);
	button_multiPurpose3.SetButtonActive (shouldBeActive);
	}

/// <summary>
/// Passes the same position and finger id to all four buttons, back button first. No isShown check
/// happens here.
/// </summary>
public void CheckIfTouchHitsButtons (Vector2 posWhereTouchHappened, int fingerId_ofReportedTouch) {
	button_backInTopLeftCorner.CheckIfTouchHitsButton	(posWhereTouchHappened, fingerId_ofReportedTouch);
	button_multiPurpose1.CheckIfTouchHitsButton 	(posWhereTouchHappened, fingerId_ofReportedTouch);
	button_multiPurpose2.CheckIfTouchHitsButton 	(posWhereTouchHappened, fingerId_ofReportedTouch);
	button_multiPurpose3.CheckIfTouchHitsButton 	(posWhereTouchHappened, fingerId_ofReportedTouch);
	}

/// <summary>
/// Passes the lift position and swipe distance to all four buttons in the same order as the
/// touch-down check.
/// </summary>
public void CheckIfTouchLiftHappenedOnButtons (Vector2 posWhereTouchWasLifted, Vector2 swipeDistance_fromTouchDown_toLift) {
	button_backInTopLeftCorner.CheckIfTouchLiftHappenedOnButton 	(posWhereTouchWasLifted, swipeDistance_fromTouchDown_toLift);
	button_multiPurpose1.CheckIfTouchLiftHappenedOnButton 	(posWhereTouchWasLifted, swipeDistance_fromTouchDown_toLift);
	button_multiPurpose2.CheckIfTouchLiftHappenedOnButton 	(posWhereTouchWasLifted, swipeDistance_fromTouchDown_toLift);
	button_multiPurpose3.CheckIfTouchLiftHappenedOnButton 	(posWhereTouchWasLifted, swipeDistance_fromTouchDown_toLift);
	}


/// <summary>
/// Resets texts, anchor heights, colors, symbol offsets and line spacing, but not sizes or
/// positions. Every layout must therefore set the rectangle of each button it shows, or that button
/// keeps the previous layout's rectangle.
/// </summary>
void Set_allLayoutParametersToStandard () {
	button_multiPurpose1.SetText (string.Empty);
	button_multiPurpose2.SetText (string.Empty);
	button_multiPurpose3.SetText (string.Empty);

	button_multiPurpose1.SetTextOf2ndText (string.Empty);
	button_multiPurpose2.SetTextOf2ndText (string.Empty);
	button_multiPurpose3.SetTextOf2ndText (string.Empty);
	
	button_multiPurpose1.SetTextAnchorHeight (0.5f);
	button_multiPurpose2.SetTextAnchorHeight (0.5f);
	button_multiPurpose3.SetTextAnchorHeight (0.5f);

	button_multiPurpose1.Set2ndTextAnchorHeight (0.5f);
	button_multiPurpose2.Set2ndTextAnchorHeight (0.5f);
	button_multiPurpose3.Set2ndTextAnchorHeight (0.5f);

	button_multiPurpose1.UpdateTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor);
	button_multiPurpose2.UpdateTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor);
	button_multiPurpose3.UpdateTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor);

	button_multiPurpose1.Update2ndTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor);
	button_multiPurpose2.Update2ndTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor);
	button_multiPurpose3.Update2ndTextColor (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor);
	
	// These are static fields on each button class, so the offset applies to every instance of
	// that class.
	Button_multiPurpose1ForUIprompt.offset_ofSymbolFromButtonCenter = new Vector2 (0.0f, -2.0f );
	Button_multiPurpose2ForUIprompt.offset_ofSymbolFromButtonCenter = new Vector2 (0.0f, -2.0f );
	Button_multiPurpose3ForUIprompt.offset_ofSymbolFromButtonCenter = new Vector2 (0.0f, -2.0f );

	button_multiPurpose1.optionalTextMesh_component.lineSpacing = 1f;
	button_multiPurpose2.optionalTextMesh_component.lineSpacing = 1f;
	button_multiPurpose3.optionalTextMesh_component.lineSpacing = 1f;
	}

/// <summary>
/// MAYBE LATER (0.066–0.466) and OK (0.533–0.933) are each 0.4 wide, above the standard message
/// raised to anchor 5.04.
/// </summary>
public void Setup_pageLayoutFor_askForStoreRating () {
	DebugGraphs.Log ("opened ui-promt: pageLayoutFor_askForStoreRating");
	Setup_pageLayoutForStandardMessageWithBackButton ("Do you like Sunbirds?\n\nWould you mind leaving\na rating in the Play Store?");
	Hide_backButtonInTopLeftCorner ();
	button_multiPurpose1.Set2ndTextAnchorHeight (5.04f); //Depends on the chosen font size. was looked up manually in the inspector.
	
	button_multiPurpose2.SetNewSizeAndPos (new Vector2(0.066f, 0.05f), new Vector2 (0.466f, 0.15f));
	button_multiPurpose3.SetNewSizeAndPos (new Vector2(0.533f, 0.05f), new Vector2 (0.933f, 0.15f));

	Activate_multiPurposeButton2 (Close_askForStoreRating_afterClickNo, "<size=120>MAYBE LATER</size>", string.Empty, main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen); 
	
	Activate_multiPurposeButton3 (Close_askForStoreRating_afterClickYes, "<size=140>OK</size>", string.Empty, main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen);  

	button_multiPurpose2.Set_additionalImageOffscreen ();
	button_multiPurpose3.Set_additionalImageOffscreen ();
	}

/// <summary>
/// Sets all three rating flags in gd and saves before closing, then opens the store rating screen.
/// </summary>
void Close_askForStoreRating_afterClickYes () {
	main_script.gd.sprs1 = true;
	main_script.gd.sprs2 = true;
	main_script.gd.sprs3 = true;
	main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile ();
	Close ();
	Button_rate_fromLevelFinishedScreen.Open_storesRateScreen();
	}

/// <summary>
/// Saves game data without changing any field here, then closes; the rating flags stay as they
/// were.
/// </summary>
void Close_askForStoreRating_afterClickNo () {
	main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile ();
	Close ();
	}

}
