/*
 * Runs a screen that tells the player how many coins were earned while away, and plays a looping
 * podium animation on its own UI camera. Init and Late_Init build every mesh, text mesh and quad
 * once. OpenScreen saves the display time, resets that scene to a fixed start state and starts a
 * fade-in. Each fixed update advances the shared scroll-in progress, Update turns that progress
 * into positions and scales for the current AnimPhase, and FinishScrollInAnimation moves to the
 * next phase, cycling changePosOfLowerTwoFotos, moveFlagToPlayer and hopPlayerAfterCoinGain while
 * swapping which of the two friend fotos is the lower one. The back button starts a scroll-out,
 * and when it ends control passes to the level overview.
 */
using UnityEngine;

public class UI_earnedCoinsSinceLastSession : UIScreen {

    /// <summary>
    /// Seven hours, built with the TimeSpan (hours, minutes, seconds) constructor. It is public and
    /// static, so code outside the screen can compare it against
    /// dateTime_whenEarnedCoinsSinceLastSession_wasDisplayedTheLastTime, which OpenScreen sets.
    /// </summary>
    public static System.TimeSpan minTimespan_betweenTwo_earnedCoinsSinceLastSessionScreenDisplays_ifNoCoinsAreEarned = new System.TimeSpan(7,0,0);

/// <summary>
/// fadeInAtScreenStart runs once per opening. The other three phases then repeat in the listed
/// order as a cycle, and FinishScrollInAnimation restarts changePosOfLowerTwoFotos after every hop,
/// until the back button starts the scroll-out.
/// </summary>
enum AnimPhase{fadeInAtScreenStart, changePosOfLowerTwoFotos, moveFlagToPlayer, hopPlayerAfterCoinGain};
/// <summary>
/// Read by ActiveUIScreens_Update to decide what the shared progress value moves, and by
/// FinishScrollInAnimation to decide which phase comes next.
/// </summary>
AnimPhase animPhase;

/// <summary>
/// Each length is passed to StartScrollInAnimation or StartScrollOutAnimation. A phase's duration
/// is therefore counted in the base class's horizontal pixel steps, not in seconds. For example,
/// the 80-step foto swap lasts four times as long as the 20-step flag flight.
/// </summary>
int lenghtOf_scrollInPhase_whichIsFadeInVisibleElements_inHorizPixels = 30;
int lenghtOf_scrollOutPhase_whichIsObscuringVisibleElements_inHorizPixels = 30;
int lenghtOf_phase_changePosOfLowerTwoFotos_inHorizPixels = 80;
int lenghtOf_phase_moveFlagToPlayer_inHorizPixels = 20;
int lenghtOf_phase_hopPlayerAfterCoinGain_inHorizPixels = 30;

/// <summary>
/// Centre of the podium in this screen's coordinates. The podium mesh and the rank column are
/// placed here, and it is the origin that Init_animObjects adds scaled foto offsets to when it
/// computes the three resting positions.
/// </summary>
Vector2 podiumPos_vector2 = new Vector2(0.7282f,0.1f);
/// <summary>
/// One scale for the whole podium group: podium mesh, fotos, symbols, text sizes and every offset
/// from podiumAttachments are multiplied by it, so changing it resizes the group without changing
/// its proportions.
/// </summary>
float podiumSize = 0.4725f;
PodiumMesh podiumMesh;

RoundProfileFotoWithFrame roundFoto_ofPlayer;
RoundProfileFotoWithFrame[] roundFotos_of_fbFriends_array;

Material material_forFotoFrameRings;
Material material_forFoto_ofPlayer;
Material[] materials_forFotos_of_fbFriends_array;

/// <summary>
/// Extra height added to the upward friend's path. It is multiplied by the jump curve, so the arc
/// adds to the straight line between the two resting positions.
/// </summary>
float yJumpheightOfFriendFoto = 0.22f;


/// <summary>
/// Copied in Init_animObjects from
/// podiumAttachments.heightOfOpponentFotoHop_forLevelFinishedScreen, so the player's hop here has
/// the same height as the opponent hop in the level-finished screen.
/// </summary>
float yJumpheightOfPlayerFotoHop;
Vector2 restingPos_ofLowerFriendFoto;
Vector2 restingPos_ofHigherFriendFoto;
Vector2 restingPos_ofPlayerFoto;

/// <summary>
/// Derived once in Init_animObjects as higher minus lower resting position. The upward friend adds
/// these distances and the downward friend subtracts them, so at progress 1 the two fotos have
/// traded places.
/// </summary>
float xDistance_fromLower_toHigher_friendFotoRestingPos;
float yDistance_fromLower_toHigher_friendFotoRestingPos;

/// <summary>
/// Has two slots, one per friend foto. Each completed hop takes the next index from it, so the
/// friend who jumps up alternates from cycle to cycle.
/// </summary>
IndexLooper friendFotoArray_indexLooper = new IndexLooper(2);

/// <summary>
/// Recomputed from the lower friend's index on every call of
/// Set_posOfDowngoingFriendFotoAndAttachments, with LoopArrayIndex over length 2.
/// </summary>
int current_friendIndex_forDowngoingFriend_atCycleStart;
/// <summary>
/// Index of the friend foto that starts the cycle at the lower resting position and jumps to the
/// higher one. It also selects which friend's coin and flag counts rise and whose flag flies to the
/// player.
/// </summary>
int current_friendIndex_markingLowerFriendAtCycleStart;

Vector2 currentPosOfJumpingFriendFoto = new Vector2();
Vector2 currentPosOfDowngoingFriendFoto = new Vector2();
Vector2 currentPosOfPlayerFoto = new Vector2();
/// <summary>
/// Offset from a friend's flag symbol to the player's coin symbol, computed in
/// Set_animObjectsToDefinedState. The moveFlagToPlayer phase scales it by an easing value to move
/// the scrolled flag.
/// </summary>
Vector2 vector2_fromHigherFriendsFlag_toPlayersCoin = new Vector2();



/// <summary>
/// Each block in FinishScrollInAnimation changes animPhase. Without this guard, the next block's
/// phase test would also match in the same call, and one finished animation would skip several
/// phases.
/// </summary>
bool oneAnimPhaseHasAlreadyBeenFinished_duringThisCall;



RankColumnMesh rankColumnMesh;


GameObject playerNameTextMeshObject;
TextMesh playerNameTextMeshComponent;
GameObject[] friendNameTextMeshObject_array;
TextMesh[] friendNameTextMeshComponent_array;
GameObject coinCountOfPlayersTextMeshObject;
GameObject[] coinCountOfFriendsTextMeshObjects_array;
GameObject flagCountOfPlayersTextMeshObject;
GameObject[] flagCountOfFriendsTextMeshObjects_array;
TextMesh coinCountOfPlayersTextMeshComponent;
TextMesh[] coinCountOfFriendsTextMeshComponents_array;
TextMesh flagCountOfPlayersTextMeshComponent;
TextMesh[] flagCountOfFriendsTextMeshComponents_array;

QuadTextureHolder coinSymbolForPlayer_quadTexHolder;
QuadTextureHolder[] coinSymbolForFriends_quadTexHolder_array;
QuadTextureHolder flagSymbolForPlayer_quadTexHolder;
QuadTextureHolder[] flagSymbolForFriends_quadTexHolder_array;

/// <summary>
/// Friend names use 1.3 times the podium name size. The player's name keeps the plain size.
/// </summary>
float sizeFactor_makeFriendNamesBiggerInThisScreeen = 1.3f;

/// <summary>
/// Coin and flag symbols and counts sit 0.02 higher than the same podium offsets would place them
/// in the level overview. It is added as a float to the symbols and as the Vector3 below to the
/// text meshes.
/// </summary>
float yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview
        = 0.02f;
Vector3 yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3;

QuadTextureHolder scrolledFlagSymbol_quadTexHolder;

/// <summary>
/// Scale shared between the moveFlagToPlayer pulse of the friend's flag and the reset to rest size
/// when that phase ends.
/// </summary>
float currentEmphasisingFlagSymbolSize;

/// <summary>
/// Counters restart at zero on every opening. The friends' coin and flag counts rise at the end of
/// each foto swap, and the player's coin count rises during each hop.
/// </summary>
int current_coinCountOfPlayer;
int[] current_coinCountOfFriends_array;
int[] current_flagCountOfFriends_array;

/// <summary>
/// The player's coin count rises once the hop progress passes this value, so the number changes
/// near the middle of the 30-step hop.
/// </summary>
float progress0to1_duringHopPhase_whenCoinCountIncrements = 0.5f;

/// <summary>
/// Re-armed at the end of every hop and in Set_animObjectsToDefinedState. It limits the player's
/// coin gain to one per cycle, even though Update sees progress above 0.5 on many frames.
/// </summary>
bool coinToPlayer_hasntBeenAssignedYetInThisCycle;

TextLineDividingLine_forResultTable textDividingLine;

QuadTextureHolder jumpingCoinSymbol_quadTexHolder;
QuadTextureHolder bigCoinSymbol_quadTexHolder;
/// <summary>
/// Measured from the text renderer's bounds each time the screen opens, because the earned number's
/// width depends on how many digits it has, or on the word shown instead.
/// </summary>
float currentWidthOfBigEarnedCoinNumberTextMesh;
float currentWidthOfBigCoinSymbolWithNumberCompound;

/// <summary>
/// Centre of the big coin symbol plus its number. Set_posOfBigCoin_andBigCoinNumber lays the number
/// out to the left and the coin to the right, around this x.
/// </summary>
Vector2 pos_ofBigCoinSymbolWithNumberCompound = new Vector2(0.2458f, 0.2098f);
float xDistance_betweenBigCoinSymbol_andHisNumber = 0.06f;

float extent_ofJumpingCoinSymbol = 0.03f;
float extent_ofBigCoinSymbol = 0.07f;

float yOffset_fromBigCoinNumber_toBigCoinSymbol = -0.0019f;

/// <summary>
/// Resting point of the small coin that bobs while this screen is open. Set_jumpingCoinsPos adds up
/// to maxJumpHeight_ofJumpingCoin times the curve value to its y.
/// </summary>
Vector2 lowestPos_ofJumpingCoin = new Vector2(0.935f, 0.4812f);
float maxJumpHeight_ofJumpingCoin = 0.03f;

/// <summary>
/// Counts fixed updates since OpenScreen reset it to zero. It drives the bobbing coin's curve, so
/// the bobbing starts in the same phase on every opening.
/// </summary>
int fupdates_howLongThisScreenIsAlreadyOpened;

float currentJumpHeight_ofJumpingCoin;

/// <summary>
/// Set before the screen is opened. OpenScreen reads it to choose between the coin count and the
/// word "no", and between the congratulations and sorry texts.
/// </summary>
public static int numberOfEarnedCoinsToDisplayIn_earnedCoinsSinceLastSession_screen;
/// <summary>
/// Written in OpenScreen with local time, and also stored in the game data.
/// </summary>
public static System.DateTime dateTime_whenEarnedCoinsSinceLastSession_wasDisplayedTheLastTime;



//////////////////////////////////////////////////////////////////////////////

public UI_earnedCoinsSinceLastSession () {}
////////////////////////////////////////////////////////////////////////////////

public override void Init () {

 // The base setup runs first; the dividing line below needs only the stage materials.
 base.Init();

// The position given here is replaced by Set_allScreenElementsVisible, which moves the line on
// screen or off screen.
textDividingLine = new TextLineDividingLine_forResultTable(/*centralLeft middle pos*/ 0.353f, 0.6409f, /*extent x*/ 0.05f, /*extent y*/ 0.001f, true);
 textDividingLine.Set_material(main_script.stage.materials.textDividingLine_inBuyLevelsScreen);
}
////////////////////////////////////////////////////////////////////////////////

public override void Late_Init () {

 // Every podium object is created once here, so later openings only reposition and recolor them
 // and allocate nothing new.
 Init_animObjects();

 // The bobbing coin and the big coin are QuadTextureHolder components on scriptHolder, sharing the
 // stage's coinSymbol material. Their half sizes come from the extent fields, 0.03 and 0.07.
 jumpingCoinSymbol_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();

jumpingCoinSymbol_quadTexHolder.Init(
                        /*half width*/ extent_ofJumpingCoinSymbol,
                        /*half height*/ extent_ofJumpingCoinSymbol,
                        /*testBrightness*/ false,
                        main_script.stage.materials.coinSymbol, main_script.stage.prefabs.quad,
                        /*describe_forMeshName*/ "jumpingCoin inEarnedCoinsSinceLastSession");

bigCoinSymbol_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();

bigCoinSymbol_quadTexHolder.Init(
                        /*half width*/ extent_ofBigCoinSymbol,
                        /*half height*/ extent_ofBigCoinSymbol,
                        /*testBrightness*/ false,
                        main_script.stage.materials.coinSymbol, main_script.stage.prefabs.quad,
                        /*describe_forMeshName*/ "bigCoin inEarnedCoinsSinceLastSession");

}
////////////////////////////////////////////////////////////////////////////////

public override void OpenScreen () {

 // Logs the number of coins to display on each opening.
 DebugGraphs.Log("Open earnedCoinsSinceLastSessionScreen: " + numberOfEarnedCoinsToDisplayIn_earnedCoinsSinceLastSession_screen);

 // The display time is stamped and saved before anything is drawn. Even if the app stops during
 // the animation, the saved game data already counts this screen as shown.
 dateTime_whenEarnedCoinsSinceLastSession_wasDisplayedTheLastTime = System.DateTime.Now;
 // ToBinary packs the DateTime into a long, which DateTime.FromBinary can turn back into the same
 // time and kind. It is written to gd.dtl and saved to the local file at once.
 main_script.gd.dtl = dateTime_whenEarnedCoinsSinceLastSession_wasDisplayedTheLastTime.ToBinary();
 main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();

 // Restarts the bobbing coin's curve for this opening.
 fupdates_howLongThisScreenIsAlreadyOpened = 0;

////////////////
main_script.stage.GgfChangeAllInGameGraphicsToCurrentSkySkin();
// The explanation texts take the secondary color of the levelpack whose sky skin the level
// overview currently shows. Both text layers of both explanation buttons are tinted.
Color secondaryColor = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor;
main_script.myButtons.UpdateTextColor(secondaryColor, MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen);
main_script.myButtons.Update2ndTextColor(secondaryColor, MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen);
main_script.myButtons.UpdateTextColor(secondaryColor, MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen_assist);
main_script.myButtons.Update2ndTextColor(secondaryColor, MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen_assist);

////////////////
Set_animObjectsToDefinedState();

////////////////
main_script.ui_camera8_earnedCoinsSinceLastSession.SetActive(true);

// The foreground blur starts at transparency 1 here. During the fade-in,
// Set_transparencies_durningScrollInAndOut changes that value to 1 minus the progress.
main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam8();
main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam8(1);

// Elements are shown right away, but buttons stay non-interactable until the fade-in finishes. The
// main and UI cameras are switched off for the time this screen is open.
Set_allScreenElementsVisible(true);

Set_interactibilityOfAllButtonsInScreen(false);
main_script.ui_camera.SetActive(false);
main_script.main_camera.SetActive(false);

// The phase is set before the animation starts, so the first progress values are read as fade-in
// progress.
animPhase = AnimPhase.fadeInAtScreenStart;

// Both calls read numberOfEarnedCoinsToDisplayIn_earnedCoinsSinceLastSession_screen, so it must be
// set before OpenScreen runs.
Set_posOfBigCoin_andBigCoinNumber();
Set_textsTo_congratualationsOrSorry();

// Starts the 30-step fade-in. When it finishes, FinishScrollInAnimation enables the buttons and
// starts the first foto swap.
StartScrollInAnimation(lenghtOf_scrollInPhase_whichIsFadeInVisibleElements_inHorizPixels);
}
////////////////////////////////////////////////////////////////////////////////

public override void ActiveUIScreens_Update () {

    // Called every frame, but it changes the blur only while an open or close animation is
    // running.
    Set_transparencies_durningScrollInAndOut();

    // Podium movement happens only during scroll-in progress. During the scroll-out only the blur
    // transparency and the bobbing coin change.
    if(trueMeansScrollIn_falseMeansScrollOut){
        // Both friend fotos use the same progress, so they start and end their swap together. The
        // last frame may stop short of 1, so FinishScrollInAnimation sets both to 1.
        if(animPhase == AnimPhase.changePosOfLowerTwoFotos){
            Set_posOfHighJumpingFriendFotoAndAttachments( (float)progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
            Set_posOfDowngoingFriendFotoAndAttachments((float)progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
        }
        // The scrolled flag starts at the flag of the friend who just jumped up and moves by the
        // stored flag-to-coin vector. The vector is scaled by the flattening-rise easing of the
        // progress. Its z is 0.12 less than the player's coin.
        if(animPhase == AnimPhase.moveFlagToPlayer){
            scrolledFlagSymbol_quadTexHolder.SetCentralPos(
                                    flagSymbolForFriends_quadTexHolder_array[current_friendIndex_markingLowerFriendAtCycleStart].GetCentralPos().x
                                    + vector2_fromHigherFriendsFlag_toPlayersCoin.x *
                                    MyMath.Get_2degParabolicFlateningRise((float)progress0to1_ofCurrentOpenOrCloseUIScreenAnimation),

                                    flagSymbolForFriends_quadTexHolder_array[current_friendIndex_markingLowerFriendAtCycleStart].GetCentralPos().y
                                    + vector2_fromHigherFriendsFlag_toPlayersCoin.y *
                                    MyMath.Get_2degParabolicFlateningRise((float)progress0to1_ofCurrentOpenOrCloseUIScreenAnimation),
                                  coinSymbolForPlayer_quadTexHolder.GetCentralPos().z - 0.12f);
            // Scale = (1 + zoomIntensity × jumpCurve(progress)) × podiumSize × flag size factor.
            // With a curve value of 0, the flag has its plain podium size.
            float scaleValue =
                    (1 + PodiumAttachments.zoomIntensity_ofScrolledFlagSymbol *
                               MyMath.Get_jumpFlyCurve_via2DegParabola((float)progress0to1_ofCurrentOpenOrCloseUIScreenAnimation))* podiumSize * main_script.podiumAttachments.sizeFactor_podiumToFlagSymbol;

            scrolledFlagSymbol_quadTexHolder.Set_localScale(scaleValue, scaleValue, 1);

            // The friend's own flag is scaled to the player's flag size times (1 + jumpCurve), so
            // it pulses while its copy flies away. FinishScrollInAnimation sets it back to the
            // plain size.
            currentEmphasisingFlagSymbolSize = flagSymbolForPlayer_quadTexHolder.Get_localScale().x *
                                                (1 + MyMath.Get_jumpFlyCurve_via2DegParabola((float)progress0to1_ofCurrentOpenOrCloseUIScreenAnimation));
            flagSymbolForFriends_quadTexHolder_array[current_friendIndex_markingLowerFriendAtCycleStart].Set_localScale(
                                                currentEmphasisingFlagSymbolSize, currentEmphasisingFlagSymbolSize, 1);            
            }

        // The player foto hops in place, and the player's coin symbol zooms with the same curve.
        if(animPhase == AnimPhase.hopPlayerAfterCoinGain){
            Set_posOfPlayerFotoAndAttachments( (float)progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
            // Progress must be above 0.5 and the flag still armed. The first frame that meets both
            // raises the count by one and disarms the flag. For example, frames at progress 0.4,
            // 0.55 and 0.7 add exactly one coin, at 0.55.
            if((progress0to1_ofCurrentOpenOrCloseUIScreenAnimation > progress0to1_duringHopPhase_whenCoinCountIncrements) && coinToPlayer_hasntBeenAssignedYetInThisCycle){
                current_coinCountOfPlayer += 1;
                coinCountOfPlayersTextMeshComponent.text = ""+current_coinCountOfPlayer;
                coinToPlayer_hasntBeenAssignedYetInThisCycle = false;
                }
            }
        }
    // The bobbing coin is updated on every frame, whatever the phase or scroll direction.
    Set_jumpingCoinsPos();
}
////////////////////////////////////////////////////////////////////////////////

public override void ActiveUIScreens_Fupdate () {

 // Progress advances in fixed updates and is read in Update, so movement follows the fixed step
 // rate. The finish check below is where each phase ends.
 Ggf_incrementOpenOrCloseUIScreenAnimation();
 CheckIfOpenOrCloseUIScreenAnimationFinishes(thisFinishesAlsoCloudScrollSpeedTranslation : false);
 // Counted every fixed update while the screen is active, including during the scroll-out.
 fupdates_howLongThisScreenIsAlreadyOpened += 1;
}
////////////////////////////////////////////////////////////////////////////////

public override void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation) {

 // The base is always called with true, whatever value the caller passed.
 base.FinishScrollInAnimation(/*thisFinishesAlsoCloudScrollSpeedTranslation*/ true);

 // Cleared at the start of every call, so each finished animation can move to exactly one next
 // phase.
 oneAnimPhaseHasAlreadyBeenFinished_duringThisCall = false;

 // End of the fade-in. The foreground blur is switched off, the buttons become usable, and the
 // first 80-step foto swap starts. This block does not test the scroll direction.
 if(animPhase == AnimPhase.fadeInAtScreenStart && !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
    main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam8();
    Set_interactibilityOfAllButtonsInScreen(true);
    animPhase = AnimPhase.changePosOfLowerTwoFotos;
    StartScrollInAnimation(lenghtOf_phase_changePosOfLowerTwoFotos_inHorizPixels);
    oneAnimPhaseHasAlreadyBeenFinished_duringThisCall = true;
 }

 // The three cycle phases move on only when the finished animation was a scroll-in.
 if(trueMeansScrollIn_falseMeansScrollOut){

     // Both fotos are snapped to progress 1 so they rest exactly on the swapped positions. Then
     // the friend who jumped up gains one coin and one flag, and the flag flight starts.
     if(animPhase == AnimPhase.changePosOfLowerTwoFotos && !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
       Set_posOfHighJumpingFriendFotoAndAttachments(1);
       Set_posOfDowngoingFriendFotoAndAttachments(1);

// The count and its text change together. For example, after the second swap of the same friend,
// the text reads 2.
current_coinCountOfFriends_array[current_friendIndex_markingLowerFriendAtCycleStart] += 1;
coinCountOfFriendsTextMeshComponents_array[current_friendIndex_markingLowerFriendAtCycleStart].text = "" + current_coinCountOfFriends_array[current_friendIndex_markingLowerFriendAtCycleStart];

current_flagCountOfFriends_array[current_friendIndex_markingLowerFriendAtCycleStart] += 1;
// The leading newline drops the flag number one line below the coin number. Both text meshes share
// a position, so the two counts appear stacked.
flagCountOfFriendsTextMeshComponents_array[current_friendIndex_markingLowerFriendAtCycleStart].text = "\n" + current_flagCountOfFriends_array[current_friendIndex_markingLowerFriendAtCycleStart];

       animPhase = AnimPhase.moveFlagToPlayer;
       StartScrollInAnimation(lenghtOf_phase_moveFlagToPlayer_inHorizPixels);
       oneAnimPhaseHasAlreadyBeenFinished_duringThisCall = true;
     }
    
     // End of the flag flight. The scrolled flag is parked, and the friend's flag is set back to
     // the player's flag scale. Then the hop starts with the coin sound.
     if(animPhase == AnimPhase.moveFlagToPlayer && !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
         scrolledFlagSymbol_quadTexHolder.SetToParkingPos();
         currentEmphasisingFlagSymbolSize = flagSymbolForPlayer_quadTexHolder.Get_localScale().x;
         flagSymbolForFriends_quadTexHolder_array[current_friendIndex_markingLowerFriendAtCycleStart].Set_localScale(
                                                currentEmphasisingFlagSymbolSize, currentEmphasisingFlagSymbolSize, 1 );

         animPhase = AnimPhase.hopPlayerAfterCoinGain;
         StartScrollInAnimation(lenghtOf_phase_hopPlayerAfterCoinGain_inHorizPixels);
          main_script.audioPlayMagazine.Play_coin();
         oneAnimPhaseHasAlreadyBeenFinished_duringThisCall = true;
     }

     // End of the hop. The player foto is snapped to progress 1 and the coin symbol is set back to
     // its plain size. The looper gives the next lower friend, a new swap starts, and the coin
     // flag is re-armed for that cycle.
     if(animPhase == AnimPhase.hopPlayerAfterCoinGain && !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
         Set_posOfPlayerFotoAndAttachments(1f);

 coinSymbolForPlayer_quadTexHolder.Set_localScale(
                                                 podiumSize * main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol,
                                                 podiumSize * main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol , 1f );

       // The index comes from the two-slot looper, so the other friend becomes the one who jumps
       // up next.
       current_friendIndex_markingLowerFriendAtCycleStart = friendFotoArray_indexLooper.Get_currentIndex_andThenIncrementAndGgfLoopIndex();
       animPhase = AnimPhase.changePosOfLowerTwoFotos;
       StartScrollInAnimation(lenghtOf_phase_changePosOfLowerTwoFotos_inHorizPixels);
       oneAnimPhaseHasAlreadyBeenFinished_duringThisCall = true;

       coinToPlayer_hasntBeenAssignedYetInThisCycle = true;   }
     }




}
////////////////////////////////////////////////////////////////////////////////

public override void FinishScrollOutAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation) {

        // Called once the scroll-out started by the back button finishes. The blur and camera 8
        // are switched off, and the UI screens switch to the level overview.
        base.FinishScrollOutAnimation(/*thisFinishesAlsoCloudScrollSpeedTranslation*/ true);

        main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam8();
        main_script.ui_camera8_earnedCoinsSinceLastSession.SetActive(false);
        main_script.ui_screens.ChangeUIScreen(UIScreens.Type.levelOverview);

}
////////////////////////////////////////////////////////////////////////////////

public override void CloseScreen () {

}
////////////////////////////////////////////////////////////////////////////////

void Set_transparencies_durningScrollInAndOut() {

    // While scrolling in, the transparency is 1 − progress (0.25 gives 0.75). While scrolling out,
    // it equals progress, so the blur comes back in as the screen closes.
    if (openOrCloseUIScreenAnimation_isRunning) {
        if(trueMeansScrollIn_falseMeansScrollOut){
            main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam8((float)(1 - progress0to1_ofCurrentOpenOrCloseUIScreenAnimation));
        }
        else {
            main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam8((float)(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation));
        }
    }
}
////////////////////////////////////////////////////////////////////////////////

void Set_allScreenElementsVisible(bool shouldBeVisible) {

// The explanation text, its number text and the back button are shown or hidden together.
main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen);
main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen_assist);
main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.backFromEarnedCoinsSinceLastSession);

// When shown, the background blur is drawn behind camera 8's elements and the dividing line goes
// to its fixed spot. When hidden, both are removed, with the line moved off screen.
if(shouldBeVisible){
   main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam8();
textDividingLine.SetCentralLeftPos(0.3131f, 0.43f,/*z*/ main_script.stage.zPos_earnedCoinsSinceLastSessionScreen_buttons_UICam8);     }
else {
   main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam8();
   textDividingLine.Set_posOffscreen();
}

}
////////////////////////////////////////////////////////////////////////////////

void Set_interactibilityOfAllButtonsInScreen(bool shouldBeInteractable){

// The same three buttons as in Set_allScreenElementsVisible. They stay off during the fade-in and
// the scroll-out, so a click cannot start a second scroll-out.
main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen, shouldBeInteractable);
main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen_assist, shouldBeInteractable);
main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.backFromEarnedCoinsSinceLastSession, shouldBeInteractable);

}
////////////////////////////////////////////////////////////////////////////////

public override void Click_button_backFromEarnedCoinsSinceLastSession() {

        // The foreground blur is switched on at transparency 0.
        // Set_transparencies_durningScrollInAndOut then raises it with the scroll-out progress.
        main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam8();
        main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam8(0);
        Set_interactibilityOfAllButtonsInScreen(false);
        // The scroll-out speed is the pixel step per fixed update of the current level in the
        // current levelpack, so the change matches the speed of the level overview, which comes
        // next.
        StartScrollOutAnimation(lenghtOf_scrollOutPhase_whichIsObscuringVisibleElements_inHorizPixels,
                                /* recycleSpeed 
                                of levelOverview, which is the next screen to come*/
        main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);

}
////////////////////////////////////////////////////////////////////////////////

void Set_posOfHighJumpingFriendFotoAndAttachments(float progress0to1_onHisCourse) {

// The x position moves linearly from the lower to the higher resting x. At progress 0.5 it is
// halfway, and at 1 it reaches the higher resting x.
currentPosOfJumpingFriendFoto.x = restingPos_ofLowerFriendFoto.x + (
                                       xDistance_fromLower_toHigher_friendFotoRestingPos )
                                      * progress0to1_onHisCourse;
// The y position is the linear part plus the jump arc, yJumpheightOfFriendFoto ×
// jumpCurve(progress). The linear part reaches the higher resting y at progress 1.
currentPosOfJumpingFriendFoto.y = restingPos_ofLowerFriendFoto.y + (
                       yJumpheightOfFriendFoto * MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_onHisCourse))
                       + (yDistance_fromLower_toHigher_friendFotoRestingPos)
                            * progress0to1_onHisCourse;


/*currently hopping up  friend foto and attachments:*/
roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Set_centralPos(
                                               currentPosOfJumpingFriendFoto.x,
                                               currentPosOfJumpingFriendFoto.y,
                                               main_script.stage.zPos_earnedCoinsSinceLastSessionScreen_buttons_UICam8 - 0.1f );

// The name, counts and symbols are placed from the foto's current position on every call, so they
// move with it. Each offset is a podiumAttachments vector scaled by podiumSize.
friendNameTextMeshComponent_array[current_friendIndex_markingLowerFriendAtCycleStart].transform.position = roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos()
                                         + podiumSize * main_script.podiumAttachments.vector3_fromFotoToNameAndHighscoreTextMesh;
                                        
coinCountOfFriendsTextMeshObjects_array[current_friendIndex_markingLowerFriendAtCycleStart].transform.position =
                                    roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos()
                                + podiumSize * main_script.podiumAttachments.vector3_fromFotoToCoinAndFlagCountTextMesh
                                + yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3;
// The flag count shares the coin count's position; its leading newline puts it on the line below.
flagCountOfFriendsTextMeshObjects_array[current_friendIndex_markingLowerFriendAtCycleStart].transform.position =
                                coinCountOfFriendsTextMeshObjects_array[current_friendIndex_markingLowerFriendAtCycleStart].transform.position;


// The coin symbol sits at the foto position plus the scaled coin offset, raised by the 0.02 y
// offset, at the foto's own z.
coinSymbolForFriends_quadTexHolder_array[current_friendIndex_markingLowerFriendAtCycleStart].SetCentralPos(

                            roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos().x
                                + podiumSize * main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.x,
                            roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos().y
                                + podiumSize * main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.y
                                + yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,
                            roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos().z );

// The flag symbol follows the same pattern with the flag offset. This is the flag the
// moveFlagToPlayer phase uses as its starting point.
flagSymbolForFriends_quadTexHolder_array[current_friendIndex_markingLowerFriendAtCycleStart].SetCentralPos(

                            roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos().x
                                + podiumSize * main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.x,
                            roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos().y
                                + podiumSize * main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.y
                                + yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,
                            roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos().z );
}
////////////////////////////////////////////////////////////////////////////////

void Set_posOfDowngoingFriendFotoAndAttachments(float progress0to1_onHisCourse) {


    // The downward friend is the index after the lower friend's, passed through LoopArrayIndex
    // with length 2, so the two indices differ.
    current_friendIndex_forDowngoingFriend_atCycleStart = main_script.LoopArrayIndex( ( current_friendIndex_markingLowerFriendAtCycleStart + 1), 2);

// It starts at the higher resting position and subtracts the same distances. At progress 1 it
// reaches the lower resting position.
currentPosOfDowngoingFriendFoto.x = restingPos_ofHigherFriendFoto.x - (
                                       xDistance_fromLower_toHigher_friendFotoRestingPos)
                                      * ( MyMath.Get_2degParabolicFlateningRise(
                                           MyMath.Get_2degParabolicFlateningRise(progress0to1_onHisCourse)));
// The x and y values pass through different compositions of the MyMath easing curves, so the two
// axes progress at different rates and the path bends. Its z is 0.2 below the button plane,
// against 0.1 for the upward friend, so the two fotos are at different depths when they cross.
currentPosOfDowngoingFriendFoto.y = restingPos_ofHigherFriendFoto.y - (
                       yDistance_fromLower_toHigher_friendFotoRestingPos)
                            * MyMath.Get_2degParabolicFlateningRise(
                                  MyMath.Get_2degParabolicSteepeningRise(progress0to1_onHisCourse));


/*currently sliding down   friend foto and attachments:*/
roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Set_centralPos(
                                               currentPosOfDowngoingFriendFoto.x,
                                               currentPosOfDowngoingFriendFoto.y,
                                               main_script.stage.zPos_earnedCoinsSinceLastSessionScreen_buttons_UICam8 - 0.2f );

// Attachments of the downward friend are placed the same way as for the upward one, each from the
// foto's current position.
friendNameTextMeshComponent_array[current_friendIndex_forDowngoingFriend_atCycleStart].transform.position = roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos()
                                         + podiumSize * main_script.podiumAttachments.vector3_fromFotoToNameAndHighscoreTextMesh;

coinCountOfFriendsTextMeshObjects_array[current_friendIndex_forDowngoingFriend_atCycleStart].transform.position =
                                    roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos()
                                + podiumSize * main_script.podiumAttachments.vector3_fromFotoToCoinAndFlagCountTextMesh
                                + yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3;
flagCountOfFriendsTextMeshObjects_array[current_friendIndex_forDowngoingFriend_atCycleStart].transform.position =
                                coinCountOfFriendsTextMeshObjects_array[current_friendIndex_forDowngoingFriend_atCycleStart].transform.position;


coinSymbolForFriends_quadTexHolder_array[current_friendIndex_forDowngoingFriend_atCycleStart].SetCentralPos(

                            roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos().x
                                + podiumSize * main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.x,
                            roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos().y
                                + podiumSize * main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.y
                                + yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,
                            roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos().z );

flagSymbolForFriends_quadTexHolder_array[current_friendIndex_forDowngoingFriend_atCycleStart].SetCentralPos(

                            roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos().x
                                + podiumSize * main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.x,
                            roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos().y
                                + podiumSize * main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.y
                                + yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,
                            roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos().z );
}
////////////////////////////////////////////////////////////////////////////////

void Set_posOfPlayerFotoAndAttachments(float progress0to1_onHisCourse) {

// Only y changes during the hop; x stays at the resting x.
currentPosOfPlayerFoto.x = restingPos_ofPlayerFoto.x;
currentPosOfPlayerFoto.y = restingPos_ofPlayerFoto.y
                                    + yJumpheightOfPlayerFotoHop *
                                       MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_onHisCourse);



roundFoto_ofPlayer.Set_centralPos(
                            currentPosOfPlayerFoto.x,
                            currentPosOfPlayerFoto.y,
                            main_script.stage.zPos_earnedCoinsSinceLastSessionScreen_buttons_UICam8 - 0.1f );

// The coin symbol zooms with the same curve as the hop. Its size is podiumSize × coin size factor
// × (1 + maxCoinZoom × jumpCurve), with the zoom strength taken from UI_levelFinished.
float a = podiumSize * main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol *
                (1 + UI_levelFinished.maxCoinZoom_duringBlink_arbUnit * MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_onHisCourse));
coinSymbolForPlayer_quadTexHolder.Set_localScale(a, a, 1);

}
////////////////////////////////////////////////////////////////////////////////

void Init_animObjects() {


// The same 0.02 raise as a Vector3, so it can be added to text mesh positions.
yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3 = new Vector3(
        0,
        yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,
        0
    );



 // The podium mesh is placed at podiumPos_vector2 on the button plane of camera 8 and scaled
 // evenly by podiumSize.
 podiumMesh = new PodiumMesh(/*use as material for mesh*/ main_script.stage.materials.podiumMesh,  Main_Script_LandeVel.side.up);
 podiumMesh.SetCentralPos(podiumPos_vector2.x, podiumPos_vector2.y, main_script.stage.zPos_earnedCoinsSinceLastSessionScreen_buttons_UICam8);
 podiumMesh.Set_localScale(podiumSize, podiumSize, podiumSize);

// The materials are copies made with Instantiate, so the tint and texture changes made later apply
// only to this screen's fotos and frame rings, not to the prefab material.
material_forFotoFrameRings = MonoBehaviour.Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
material_forFotoFrameRings.mainTexture = main_script.stage.images.frame_forProfileFoto; 

material_forFoto_ofPlayer = MonoBehaviour.Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolorMaterial_prefab); 

// Each friend has its own material copy with a fixed portrait texture.
materials_forFotos_of_fbFriends_array = new Material[2];
materials_forFotos_of_fbFriends_array[0] = MonoBehaviour.Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolorMaterial_prefab);
materials_forFotos_of_fbFriends_array[0].mainTexture = main_script.stage.images.portrait_boyWithCap; 
materials_forFotos_of_fbFriends_array[1] = MonoBehaviour.Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolorMaterial_prefab);
materials_forFotos_of_fbFriends_array[1].mainTexture = main_script.stage.images.portrait_sunglassGirl;


// All three fotos use the same frame material and a 0.1 value, with a parallax value of −0.1 times
// the level overview's podium-to-podium z span.
roundFoto_ofPlayer = new RoundProfileFotoWithFrame(material_forFoto_ofPlayer,
                                                   material_forFotoFrameRings,
                                                   0.1f,
                                                   /*relative for parallax*/
                            -0.1f * main_script.stage.leveloverviewPodiums.zSpanFromPodiumToPodium);

roundFotos_of_fbFriends_array = new RoundProfileFotoWithFrame[2];
roundFotos_of_fbFriends_array[0] = new RoundProfileFotoWithFrame(materials_forFotos_of_fbFriends_array[0],
                                                                material_forFotoFrameRings, 0.1f,
                                                                /*relative for parallax*/ -0.1f * main_script.stage.leveloverviewPodiums.zSpanFromPodiumToPodium);
roundFotos_of_fbFriends_array[1] = new RoundProfileFotoWithFrame(materials_forFotos_of_fbFriends_array[1],
                                                                material_forFotoFrameRings, 0.1f,
                                                                /*relative for parallax*/ -0.1f * main_script.stage.leveloverviewPodiums.zSpanFromPodiumToPodium);

// All three fotos get the same scale, podiumSize × the foto size factor.
roundFoto_ofPlayer.Set_Scale(podiumSize * main_script.podiumAttachments.sizeFactor_fromPodiumSize_toFotoSize);
roundFotos_of_fbFriends_array[0].Set_Scale(podiumSize * main_script.podiumAttachments.sizeFactor_fromPodiumSize_toFotoSize);
roundFotos_of_fbFriends_array[1].Set_Scale(podiumSize * main_script.podiumAttachments.sizeFactor_fromPodiumSize_toFotoSize);


yJumpheightOfPlayerFotoHop = main_script.podiumAttachments.heightOfOpponentFotoHop_forLevelFinishedScreen;

// The resting positions are the podium centre plus podiumSize × entries 1, 2 and 4 of
// posOfFotos_localToPodium_index0IsRank6. Entries 1 and 2 are the friends' lower and higher spots,
// and entry 4 is the player's spot.
restingPos_ofLowerFriendFoto = podiumPos_vector2 +
                               podiumSize * main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[1];
restingPos_ofHigherFriendFoto = podiumPos_vector2 +
                                podiumSize * main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[2];
restingPos_ofPlayerFoto = podiumPos_vector2 +
                            podiumSize * main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[4];

// Example: if the lower rest is (0.70, 0.20) and the higher is (0.75, 0.30), the distances are
// 0.05 and 0.10.
xDistance_fromLower_toHigher_friendFotoRestingPos = restingPos_ofHigherFriendFoto.x - restingPos_ofLowerFriendFoto.x;
yDistance_fromLower_toHigher_friendFotoRestingPos = restingPos_ofHigherFriendFoto.y - restingPos_ofLowerFriendFoto.y;



 // The rank column uses the highlight material at index 1 and sits 0.01 below the podium plane, at
 // the podium's centre and scale.
 rankColumnMesh = new RankColumnMesh(given_material : main_script.stage.materials.rankColumnHighlightColorAtPodiums_0meansLeader_array[1] );
 rankColumnMesh.Reset_vtexPositions(1, 1f, true);
 rankColumnMesh.SetCentralPos(podiumPos_vector2.x, podiumPos_vector2.y,
                          main_script.stage.zPos_earnedCoinsSinceLastSessionScreen_buttons_UICam8 - 0.01f);
 rankColumnMesh.Set_localScale(podiumSize, podiumSize, 1);





/* name textmeshs for player and friends */
playerNameTextMeshObject = MonoBehaviour.Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
// Text meshes are created at the parking position and moved into place later. Each uses
// UpperCenter anchoring and the z-tested text material.
playerNameTextMeshObject.transform.localScale = main_script.podiumAttachments.nameTextSize_relToPodium * podiumSize;
playerNameTextMeshComponent =  playerNameTextMeshObject.GetComponent<TextMesh>();
playerNameTextMeshComponent.fontSize = main_script.podiumAttachments.sizeOfPlayerNamesAndHighscore_textFont;
playerNameTextMeshComponent.color = Color.white;
playerNameTextMeshComponent.anchor = TextAnchor.UpperCenter;
playerNameTextMeshComponent.alignment = TextAlignment.Center;
playerNameTextMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;

 friendNameTextMeshObject_array = new GameObject[2];
 friendNameTextMeshComponent_array = new TextMesh[2];
for (int i = 0; i < 2; i++) {
friendNameTextMeshObject_array[i] = MonoBehaviour.Instantiate(
                            main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
// Friend names get the extra 1.3 factor on top of the podium name scale.
friendNameTextMeshObject_array[i].transform.localScale = main_script.podiumAttachments.nameTextSize_relToPodium * podiumSize
                                                     * sizeFactor_makeFriendNamesBiggerInThisScreeen;
friendNameTextMeshComponent_array[i] = friendNameTextMeshObject_array[i].GetComponent<TextMesh>();
friendNameTextMeshComponent_array[i].fontSize = main_script.podiumAttachments.sizeOfPlayerNamesAndHighscore_textFont;
friendNameTextMeshComponent_array[i].color = Color.white;
friendNameTextMeshComponent_array[i].anchor = TextAnchor.UpperCenter;
friendNameTextMeshComponent_array[i].alignment = TextAlignment.Center;
friendNameTextMeshComponent_array[i].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
}

// The two friend names are fixed strings, at the same indices as the fixed portraits.
friendNameTextMeshComponent_array[0].text = "Phillip";
friendNameTextMeshComponent_array[1].text = "Laura";



// Count text meshes use the count font size but the same scale as names. The player's coin and
// flag counts are separate objects placed together later.
coinCountOfPlayersTextMeshObject = MonoBehaviour.Instantiate(    main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
coinCountOfPlayersTextMeshObject.transform.localScale = main_script.podiumAttachments.nameTextSize_relToPodium * podiumSize;
coinCountOfPlayersTextMeshComponent =  coinCountOfPlayersTextMeshObject.GetComponent<TextMesh>();
coinCountOfPlayersTextMeshComponent.fontSize = main_script.podiumAttachments.sizeOfcoinAndFlagCount_textFont;
coinCountOfPlayersTextMeshComponent.color = Color.white;
coinCountOfPlayersTextMeshComponent.anchor = TextAnchor.UpperCenter;
coinCountOfPlayersTextMeshComponent.alignment = TextAlignment.Center;
coinCountOfPlayersTextMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;

flagCountOfPlayersTextMeshObject = MonoBehaviour.Instantiate(    main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
flagCountOfPlayersTextMeshObject.transform.localScale = main_script.podiumAttachments.nameTextSize_relToPodium * podiumSize;
flagCountOfPlayersTextMeshComponent =  flagCountOfPlayersTextMeshObject.GetComponent<TextMesh>();
flagCountOfPlayersTextMeshComponent.fontSize = main_script.podiumAttachments.sizeOfcoinAndFlagCount_textFont;
flagCountOfPlayersTextMeshComponent.color = Color.white;
flagCountOfPlayersTextMeshComponent.anchor = TextAnchor.UpperCenter;
flagCountOfPlayersTextMeshComponent.alignment = TextAlignment.Center;
flagCountOfPlayersTextMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;

// Coin and flag count text meshes for the two friends, built the same way as the player's.
coinCountOfFriendsTextMeshObjects_array = new GameObject[2];
coinCountOfFriendsTextMeshComponents_array = new TextMesh[2];
for (int i = 0; i < 2; i++) {
coinCountOfFriendsTextMeshObjects_array[i] = MonoBehaviour.Instantiate(
                            main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
coinCountOfFriendsTextMeshObjects_array[i].transform.localScale = main_script.podiumAttachments.nameTextSize_relToPodium * podiumSize;
coinCountOfFriendsTextMeshComponents_array[i] = coinCountOfFriendsTextMeshObjects_array[i].GetComponent<TextMesh>();
coinCountOfFriendsTextMeshComponents_array[i].fontSize = main_script.podiumAttachments.sizeOfcoinAndFlagCount_textFont;
coinCountOfFriendsTextMeshComponents_array[i].color = Color.white;
coinCountOfFriendsTextMeshComponents_array[i].anchor = TextAnchor.UpperCenter;
coinCountOfFriendsTextMeshComponents_array[i].alignment = TextAlignment.Center;
coinCountOfFriendsTextMeshComponents_array[i].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
}

flagCountOfFriendsTextMeshObjects_array = new GameObject[2];
flagCountOfFriendsTextMeshComponents_array = new TextMesh[2];
for (int i = 0; i < 2; i++) {
flagCountOfFriendsTextMeshObjects_array[i] = MonoBehaviour.Instantiate(
                            main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
flagCountOfFriendsTextMeshObjects_array[i].transform.localScale = main_script.podiumAttachments.nameTextSize_relToPodium
                                                                    * podiumSize;
flagCountOfFriendsTextMeshComponents_array[i] =
                    flagCountOfFriendsTextMeshObjects_array[i].GetComponent<TextMesh>();
flagCountOfFriendsTextMeshComponents_array[i].fontSize = main_script.podiumAttachments.sizeOfcoinAndFlagCount_textFont;
flagCountOfFriendsTextMeshComponents_array[i].color = Color.white;
flagCountOfFriendsTextMeshComponents_array[i].anchor = TextAnchor.UpperCenter;
flagCountOfFriendsTextMeshComponents_array[i].alignment = TextAlignment.Center;
flagCountOfFriendsTextMeshComponents_array[i].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;

}

// The symbol quads are components on scriptHolder with half size 0.1. Set_localScale then sets
// their podium-relative size.
coinSymbolForPlayer_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();



coinSymbolForPlayer_quadTexHolder.Init(/*half width*/ 0.1f,
                                            /*half height*/ 0.1f,
                                            /*testBrightness*/ false,
                                            main_script.stage.materials.coinSymbol,
                                            main_script.stage.prefabs.quad,
                                            /*describe_forMeshName*/ "coin inEarnedCoinsSinceLastSession");

 coinSymbolForPlayer_quadTexHolder.Set_localScale( podiumSize * main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol,
                                                   podiumSize * main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, 1);


flagSymbolForPlayer_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();

flagSymbolForPlayer_quadTexHolder.Init(/*half width*/ 0.1f,
                                            /*half height*/ 0.1f,
                                            /*testBrightness*/ false,
                                            main_script.stage.materials.flagSymbol,
                                            main_script.stage.prefabs.quad,
                                            /*describe_forMeshName*/ "flag inEarnedCoinsSinceLastSession");

flagSymbolForPlayer_quadTexHolder.Set_localScale( podiumSize * main_script.podiumAttachments.sizeFactor_podiumToFlagSymbol,
                                                  podiumSize * main_script.podiumAttachments.sizeFactor_podiumToFlagSymbol, 1);



 // One coin quad and one flag quad for each friend, both scaled like the player's.
 coinSymbolForFriends_quadTexHolder_array = new QuadTextureHolder[2];
 flagSymbolForFriends_quadTexHolder_array = new QuadTextureHolder[2];
 for (int i = 0; i < 2; i++) {


coinSymbolForFriends_quadTexHolder_array[i] = scriptHolder.AddComponent<QuadTextureHolder>();
coinSymbolForFriends_quadTexHolder_array[i].Init(/*half width*/ 0.1f,
                                            /*half height*/ 0.1f,
                                            /*testBrightness*/ false,
                                            main_script.stage.materials.coinSymbol,
                                            main_script.stage.prefabs.quad,
                                            /*describe_forMeshName*/ "coin inEarnedCoinsSinceLastSession");

 coinSymbolForFriends_quadTexHolder_array[i].Set_localScale( podiumSize * main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol,
                                                   podiumSize * main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, 1);


flagSymbolForFriends_quadTexHolder_array[i] = scriptHolder.AddComponent<QuadTextureHolder>();

flagSymbolForFriends_quadTexHolder_array[i].Init(/*half width*/ 0.1f,
                                            /*half height*/ 0.1f,
                                            /*testBrightness*/ false,
                                            main_script.stage.materials.flagSymbol,
                                            main_script.stage.prefabs.quad,
                                            /*describe_forMeshName*/ "flag inEarnedCoinsSinceLastSession");

flagSymbolForFriends_quadTexHolder_array[i].Set_localScale( podiumSize * main_script.podiumAttachments.sizeFactor_podiumToFlagSymbol,
                                                  podiumSize * main_script.podiumAttachments.sizeFactor_podiumToFlagSymbol, 1);
}

////////////////

scrolledFlagSymbol_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();

// It starts at half size 1, so its size comes only from the localScale set below and from the
// flight scaling in Update.
scrolledFlagSymbol_quadTexHolder.Init(/*height and width will be overridden via localScale*/ 1, 1,
                                        /*testBrightness*/ false,
                                    main_script.stage.materials.scrolledFlagSymbol,
                                    main_script.stage.prefabs.quad,
                                    /*describe_forMeshName*/ "scrolledFlag inEarnedCoinsSinceLastSession");

scrolledFlagSymbol_quadTexHolder.Set_localScale(podiumSize * main_script.podiumAttachments.sizeFactor_podiumToFlagSymbol,
                                            podiumSize * main_script.podiumAttachments.sizeFactor_podiumToFlagSymbol, 1);


// The count arrays are created once and zeroed on every opening.
current_coinCountOfFriends_array = new int[2];
current_flagCountOfFriends_array = new int[2];

}
////////////////////////////////////////////////////////////////////////////////

void Set_animObjectsToDefinedState() {

    // The looper is reset, so every opening starts with friend 0 as the lower, upward-jumping
    // foto.
    friendFotoArray_indexLooper.ResetIndexToZero();
    current_friendIndex_markingLowerFriendAtCycleStart = friendFotoArray_indexLooper.Get_currentIndex_andThenIncrementAndGgfLoopIndex();


 // Progress 0 puts both friends on their starting spots and the player at hop start, with the
 // attachments placed to match.
 Set_posOfHighJumpingFriendFotoAndAttachments(0);
 Set_posOfDowngoingFriendFotoAndAttachments(0);
 Set_posOfPlayerFotoAndAttachments(0);


// Puts the player foto explicitly on its resting position before its attachments are placed from
// it.
roundFoto_ofPlayer.Set_centralPos(
                                restingPos_ofPlayerFoto.x,
                                restingPos_ofPlayerFoto.y,
                            main_script.stage.zPos_earnedCoinsSinceLastSessionScreen_buttons_UICam8 - 0.1f );


// The player's name, counts and symbols are placed from the resting foto with the same offsets
// used for the friends. The coin symbol is 0.03 lower in z than the foto.
playerNameTextMeshObject.transform.position = roundFoto_ofPlayer.Get_pos()
                                     + podiumSize * main_script.podiumAttachments.vector3_fromFotoToNameAndHighscoreTextMesh;
coinCountOfPlayersTextMeshObject.transform.position =
                                    roundFoto_ofPlayer.Get_pos()
                                + podiumSize * main_script.podiumAttachments.vector3_fromFotoToCoinAndFlagCountTextMesh + yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3;
flagCountOfPlayersTextMeshObject.transform.position =
                                coinCountOfPlayersTextMeshObject.transform.position;


coinSymbolForPlayer_quadTexHolder.SetCentralPos(
                            roundFoto_ofPlayer.Get_pos().x
                                + podiumSize * main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.x,
                            roundFoto_ofPlayer.Get_pos().y
                                + podiumSize * main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.y
                                    + yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,
                            roundFoto_ofPlayer.Get_pos().z  - 0.03f );


flagSymbolForPlayer_quadTexHolder.SetCentralPos(
                            roundFoto_ofPlayer.Get_pos().x
                                + podiumSize * main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.x,
                            roundFoto_ofPlayer.Get_pos().y
                                + podiumSize * main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.y
                   + yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,
                            roundFoto_ofPlayer.Get_pos().z  );

// Sets the player's coin back to its plain size in case a hop ended at a zoomed scale.
coinSymbolForPlayer_quadTexHolder.Set_localScale( podiumSize * main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol,
                                                  podiumSize * main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol, 1);



// The player foto shows profile foto 0. All fotos, the frame ring and the texts are tinted with
// colors of the levelpack whose sky skin is shown.
material_forFoto_ofPlayer.mainTexture =  main_script.players.player_array[0].profileFoto;
material_forFoto_ofPlayer.color = ( main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts);
materials_forFotos_of_fbFriends_array[0].color = ( main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts);
materials_forFotos_of_fbFriends_array[1].color = ( main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts);

material_forFotoFrameRings.color = ( main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].fotoFrameRingColor_inLeveloverview);

playerNameTextMeshComponent.text = main_script.players.player_array[0].Get_text_nameLimitedTo8Char_withoutHighscore();
// The player's name and counts use index 1 of the rank-column color arrays, the same index as the
// rank column material. Friends use the opponent colors.
playerNameTextMeshComponent.color = (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1]);

friendNameTextMeshComponent_array[0].color = (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color);
friendNameTextMeshComponent_array[1].color = (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color);

coinCountOfPlayersTextMeshComponent.color = (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1]);

coinCountOfFriendsTextMeshComponents_array[0].color = (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsForOpponents_forCoinCount_color);
coinCountOfFriendsTextMeshComponents_array[1].color = (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsForOpponents_forCoinCount_color);

flagCountOfPlayersTextMeshComponent.color = (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1]);

flagCountOfFriendsTextMeshComponents_array[0].color = (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color);
flagCountOfFriendsTextMeshComponents_array[1].color = (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color);


// All coin and flag counts start at zero on each opening.
current_coinCountOfPlayer = 0;
current_coinCountOfFriends_array[0] = 0;
current_coinCountOfFriends_array[1] = 0;

current_flagCountOfFriends_array[0] = 0;
current_flagCountOfFriends_array[1] = 0;

coinCountOfPlayersTextMeshComponent.text = "" + current_coinCountOfPlayer;
coinCountOfFriendsTextMeshComponents_array[0].text = "" + current_coinCountOfFriends_array[0];
coinCountOfFriendsTextMeshComponents_array[1].text = "" + current_coinCountOfFriends_array[1];

// The player's flag text is set to the fixed value 2 here, with the same leading newline as the
// friends' flag counts.
flagCountOfPlayersTextMeshComponent.text = "\n" + 2;
flagCountOfFriendsTextMeshComponents_array[0].text = "\n" + current_flagCountOfFriends_array[0];
flagCountOfFriendsTextMeshComponents_array[1].text = "\n" + current_flagCountOfFriends_array[1];


// These are the shared stage materials, so one assignment tints every coin quad or flag quad in
// this screen, including the big and bobbing coins. The coin tint is the yellow coin color
// multiplied by the levelpack tint.
main_script.stage.materials.coinSymbol.color = (MyColors.yellow_coinTint *
                                   main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes]
                                    .tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts);
 main_script.stage.materials.flagSymbol.color = (  main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes]
                                         .tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts);

scrolledFlagSymbol_quadTexHolder.SetToParkingPos();

// Computed after the player's coin and the friends' flags were placed above, as the player's coin
// minus the flag of the friend at current_friendIndex_forDowngoingFriend_atCycleStart.
vector2_fromHigherFriendsFlag_toPlayersCoin.x = coinSymbolForPlayer_quadTexHolder.GetCentralPos().x - flagSymbolForFriends_quadTexHolder_array[current_friendIndex_forDowngoingFriend_atCycleStart].GetCentralPos().x;
vector2_fromHigherFriendsFlag_toPlayersCoin.y = coinSymbolForPlayer_quadTexHolder.GetCentralPos().y - flagSymbolForFriends_quadTexHolder_array[current_friendIndex_forDowngoingFriend_atCycleStart].GetCentralPos().y;

 main_script.stage.materials.scrolledFlagSymbol.color = (

   main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes]
                                         .tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts );


// Arms the single player coin gain for the first cycle.
coinToPlayer_hasntBeenAssignedYetInThisCycle = true;
}
////////////////////////////////////////////////////////////////////////////////

void Set_posOfBigCoin_andBigCoinNumber() {

// With zero coins, the number text shows the word "no" instead of a digit.
if(numberOfEarnedCoinsToDisplayIn_earnedCoinsSinceLastSession_screen == 0){
    main_script.myButtons.SetText("no", MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen_assist);
}
else {
    main_script.myButtons.SetText("" + numberOfEarnedCoinsToDisplayIn_earnedCoinsSinceLastSession_screen, MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen_assist); }

// The text width is twice its renderer's x extent, measured after SetText so that it matches the
// new content.
currentWidthOfBigEarnedCoinNumberTextMesh = 2 * main_script.myButtons.button_array[(int)MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen_assist]
                                                     .optionalTextMesh_object.GetComponent<Renderer>().bounds.extents.x;
 // Example: with text width 0.10, the group width is 0.10 + 0.06 + 0.03 = 0.19. The big coin's x
 // is 0.2458 + 0.095 − 0.035 = 0.3058.
 currentWidthOfBigCoinSymbolWithNumberCompound = currentWidthOfBigEarnedCoinNumberTextMesh + xDistance_betweenBigCoinSymbol_andHisNumber + extent_ofJumpingCoinSymbol;

 bigCoinSymbol_quadTexHolder.SetCentralPos(  pos_ofBigCoinSymbolWithNumberCompound.x + 0.5f * currentWidthOfBigCoinSymbolWithNumberCompound - 0.5f  * extent_ofBigCoinSymbol,
                                             pos_ofBigCoinSymbolWithNumberCompound.y + yOffset_fromBigCoinNumber_toBigCoinSymbol,
                                             main_script.stage.zPos_earnedCoinsSinceLastSessionScreen_buttons_UICam8);

// With zero coins the text sits 0.011 higher, at 0.2209 instead of 0.2098.
if(numberOfEarnedCoinsToDisplayIn_earnedCoinsSinceLastSession_screen == 0){
    main_script.myButtons.SetTextAnchorHeight(pos_ofBigCoinSymbolWithNumberCompound.y + 0.011f,
     MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen_assist);}
else {
    main_script.myButtons.SetTextAnchorHeight(pos_ofBigCoinSymbolWithNumberCompound.y,
     MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen_assist);}

// The number's centre is the left edge of the group plus half the text width. With the example
// above, that is 0.2458 − 0.095 + 0.05 = 0.2008.
main_script.myButtons.Set_1stTextMeshs_relXPos(pos_ofBigCoinSymbolWithNumberCompound.x
                                        - 0.5f * currentWidthOfBigCoinSymbolWithNumberCompound + 0.5f * currentWidthOfBigEarnedCoinNumberTextMesh,
                        MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen_assist);
}
////////////////////////////////////////////////////////////////////////////////

void Set_textsTo_congratualationsOrSorry() {
// With zero coins, the heading is "Sorry!" and the assist button's second text is cleared.
// Otherwise the heading is "Congratulations!" and a hint about the bobbing coins is shown. The
// blank lines in the second text leave room for the big coin and its number.
if(numberOfEarnedCoinsToDisplayIn_earnedCoinsSinceLastSession_screen == 0){
 main_script.myButtons.SetText("Sorry!",
                         MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen);
 main_script.myButtons.Set2ndText("You earned\n\n\n\n\nwhile being away, because\nyour friends didn't fail\nto beat your records.",
                         MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen);

 main_script.myButtons.Set2ndText(string.Empty,
                         MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen_assist);
}
else {
 main_script.myButtons.SetText("Congratulations!",
                         MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen);
 main_script.myButtons.Set2ndText("You earned\n\n\n\n\nwhile being away, because\nyour friends failed to beat\nyour records.",
                         MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen);

 main_script.myButtons.Set2ndText("Watch out for jumping coin symbols\nto see where you earned the coins.",
                         MyButtons.Buttons.explanationText_inEarnedCoinsSinceLastSessionScreen_assist);
}
}
////////////////////////////////////////////////////////////////////////////////

void Set_jumpingCoinsPos() {

    // The height is 0.03 × the curve value, taken at speed × fixed updates since opening. With a
    // curve value of c, the coin's y is 0.4812 + 0.03c.
    currentJumpHeight_ofJumpingCoin = maxJumpHeight_ofJumpingCoin *
            MyMath.Get_jumpFlyCurve_via2DegParabola_loopingOutside0to1(main_script.podiumAttachments.speedOfTendencyArrowJumpAnim
                                                                         * fupdates_howLongThisScreenIsAlreadyOpened);

// With no coins earned, the bobbing coin stays parked.
if(numberOfEarnedCoinsToDisplayIn_earnedCoinsSinceLastSession_screen == 0){
  jumpingCoinSymbol_quadTexHolder.SetToParkingPos(); }
else {
    jumpingCoinSymbol_quadTexHolder.SetCentralPos(lowestPos_ofJumpingCoin.x,
                                              lowestPos_ofJumpingCoin.y + currentJumpHeight_ofJumpingCoin,
                                              main_script.stage.zPos_earnedCoinsSinceLastSessionScreen_buttons_UICam8);
}
}
////////////////////////////////////////////////////////////////////////////////

void Test_tendencyArrowJumpinAnim_debug() {

// Sets the tendency arrows of a fixed list of level numbers to point down and marks them as
// jumping. After the repositioning, four of them are marked to show coin symbols instead of
// arrows.
main_script.podiumAttachments.Set_tendencyArrowDirection(4,  Main_Script_LandeVel.side.down);
main_script.podiumAttachments.Set_tendencyArrowDirection(14,  Main_Script_LandeVel.side.down);
    main_script.podiumAttachments.Set_tendencyArrowDirection(21,  Main_Script_LandeVel.side.down);
    main_script.podiumAttachments.Set_tendencyArrowDirection(29,  Main_Script_LandeVel.side.down);
    main_script.podiumAttachments.Set_tendencyArrowDirection(30,  Main_Script_LandeVel.side.down);
    main_script.podiumAttachments.Set_tendencyArrowDirection(41,  Main_Script_LandeVel.side.down);
    main_script.podiumAttachments.Set_tendencyArrowDirection(43,  Main_Script_LandeVel.side.down);
 main_script.podiumAttachments.Mark_levelAs_tendencyArrowIsJumping(4);
 main_script.podiumAttachments.Mark_levelAs_tendencyArrowIsJumping(14);
 main_script.podiumAttachments.Mark_levelAs_tendencyArrowIsJumping(21);
 main_script.podiumAttachments.Mark_levelAs_tendencyArrowIsJumping(29);
 main_script.podiumAttachments.Mark_levelAs_tendencyArrowIsJumping(30);
 main_script.podiumAttachments.Mark_levelAs_tendencyArrowIsJumping(41);
 main_script.podiumAttachments.Mark_levelAs_tendencyArrowIsJumping(43);
 main_script.podiumAttachments.RepositionAllAttachmentsDuringLeveloverview();
 main_script.podiumAttachments.Mark_levelAs_useCoinSymbol_insteadOfTendencyArrow(14);
 main_script.podiumAttachments.Mark_levelAs_useCoinSymbol_insteadOfTendencyArrow(21);
 main_script.podiumAttachments.Mark_levelAs_useCoinSymbol_insteadOfTendencyArrow(30);
 main_script.podiumAttachments.Mark_levelAs_useCoinSymbol_insteadOfTendencyArrow(41);

}
////////////////////////////////////////////////////////////////////////////////

}
