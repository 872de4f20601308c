/*
 * Configures the pause screen's continue button: a rounded mesh, a "CONTINUE" label low on the
 * face, a play symbol above centre and a thin stripe between them. It reacts only through
 * PerformOnClickAction, which ends the pause via ui_screens.Click_button_EndPauseAndContinueGame
 * and then logs the click.
 */
using UnityEngine;

public class Button_continueFromPauseScreen : MyButton {

    public Button_continueFromPauseScreen() { }

    override public void Init() {
        FetchMainScript(false);

        //    V I S U A L S
        lowLeftPos = new Vector2(0.06250f, 0.45f*main_script.yHeight_ofScreen);
        topRightPos = new Vector2(0.31250f, 0.89f*main_script.yHeight_ofScreen);

        hasButtonImage = false;

        hasRoundedButtonMesh = true;
        roundedButtonMeshMaterial = main_script.stage.materials.inGameInteruptingButtonMeshs;

        hasTextmesh = true;
        fontSize = 140;
        textObjectSize = 0.0025f;
        textContent = "CONTINUE";  
        textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
        height_0to1_ofTextAnchor = 0.2f;

//ADDITIONAL TEXTS AND IMAGE
hasAdditionalImage = true;
additionalImageMaterial = main_script.stage.materials.playButtonSymbol_forInGameInteruptingUI;
// The play symbol is a 0.1-wide square centred on the button centre, raised by 11 % of the button
// height; with a height of 0.2475 that lift is 0.0272.
lowLeftPos_ofAdditionalImage =
					0.5f * (lowLeftPos + topRightPos) + new Vector2 (-0.05f, -0.05f + 0.11f * (topRightPos.y - lowLeftPos.y));
topRightPos_ofAdditionalImage =
					0.5f * (lowLeftPos + topRightPos) + new Vector2 (0.05f, +0.05f + 0.11f * (topRightPos.y - lowLeftPos.y));

hasAdditionalImage2 = true;
additionalImageMaterial2 = main_script.stage.materials.uiButton_horizStripe_overlay;
// The stripe spans the full width from 22 % to 23 % of the height, just above the label anchored
// at 20 %.
lowLeftPos_ofAdditionalImage2 = new Vector2(lowLeftPos.x, lowLeftPos.y + 0.22f * (topRightPos.y - lowLeftPos.y));
topRightPos_ofAdditionalImage2 = new Vector2(topRightPos.x, lowLeftPos.y + 0.23f * (topRightPos.y - lowLeftPos.y));





        base.Init();
    }

	override public void PerformOnClickAction (int fingerId_ofReportedTouch) {
		bool buildForRelease = true;
        
		// Because & binds tighter than |, this reads (touch count changed & pause button untouched
		// this cycle & flag true) | flag false. Off mobile every click continues; on mobile only a
		// touch that changes the count and is not on the pause button does.
		if( !(main_script.currentTouchCount == main_script.previousTouchCount)
			&  
			!main_script.myButtons.pauseButtonIsTouchedDuringThis_buttonCheckCycle &
			Main_Script_LandeVel.prepareForMobileBuild == buildForRelease
			|
			!Main_Script_LandeVel.prepareForMobileBuild
			)
		{
			main_script.ui_screens.Click_button_EndPauseAndContinueGame();

			DebugGraphs.Log("Clicked: Button_continueFromPauseScreen");
		}

        
	}
}
