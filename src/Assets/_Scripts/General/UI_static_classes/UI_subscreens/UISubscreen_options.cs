/*
 * Runs the options subscreen with two on/off rows, sound and the introduction-screen notice.
 * Set_visible switches the options camera and the four text and state buttons, and when showing it
 * refreshes both state labels from the current values. The toggle methods flip a setting and then
 * relabel its state button; the introduction toggle also saves the new value.
 */
using UnityEngine;

public class UISubscreen_options : UISubscreen{

    public static float yDistance_betweenButtonLines = 0.02f;

    public UISubscreen_options(){
        // Scroll limits for this subscreen, from 0.45 to 2.
        yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingUpperEnd = 0.45f;
        yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingLowerEnd = 2f;
    }
    public override void Set_visible(bool shouldBeVisible){
        Toggle_camera(main_script.ui_camera12b1_options, shouldBeVisible);
        main_script.myButtons.SetButtonActive(shouldBeVisible,MyButtons.Buttons.soundOption_text);
        main_script.myButtons.SetButtonActive(shouldBeVisible,MyButtons.Buttons.soundOption_state);
        main_script.myButtons.SetButtonActive(shouldBeVisible,MyButtons.Buttons.option_introductionScreen_text);
        main_script.myButtons.SetButtonActive(shouldBeVisible,MyButtons.Buttons.option_introductionScreen_state);
        
        //if we open the screen we want the buttons to display the current values.
        if(shouldBeVisible){
            Set_soundOptionStateText();
            Set_option_introductionScreen_stateText();
        }
    }
    public override void Set_interactibilityOfButtons(bool shouldBeInteracable){
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.soundOption_text,shouldBeInteracable);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.soundOption_state,shouldBeInteracable);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.option_introductionScreen_text,shouldBeInteracable);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.option_introductionScreen_state,shouldBeInteracable);
    }
    /// <summary>
    /// Reads the current sound state back from the audio object and stores its opposite; the label
    /// is then refreshed from that object, not from a local copy.
    /// </summary>
    public void Toggle_soundOption(){
        if(main_script.audioPlayMagazine.Get_ifSoundIsEnabled()){
            main_script.audioPlayMagazine.Set_soundIsEnabled(false);
        }else{
            main_script.audioPlayMagazine.Set_soundIsEnabled(true);
        }
        Set_soundOptionStateText();
    }
    public void Toggle_option_introductionScreen(){
        if(Players.showIntroductionScreenForNewHumanOpponents){
            Players.showIntroductionScreenForNewHumanOpponents = false;
        }else{
            Players.showIntroductionScreenForNewHumanOpponents = true;
        }
        // Copies the flag into the game data before saving, so the file gets the new value;
        // reversing these two lines would save the old one.
        main_script.gd.sis = Players.showIntroductionScreenForNewHumanOpponents;
        main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
        
        Set_option_introductionScreen_stateText();
    }
    private void Set_soundOptionStateText(){
        if(main_script.audioPlayMagazine.Get_ifSoundIsEnabled()){
            main_script.myButtons.SetText("ON",MyButtons.Buttons.soundOption_state);
        }else{
            main_script.myButtons.SetText("OFF",MyButtons.Buttons.soundOption_state);  
        }
    }
    /// <summary>
    /// Rich-text size tags give the longer NOT NOTIFYING label a smaller size, 47 against 64.
    /// </summary>
    public void Set_option_introductionScreen_stateText(){
        if(Players.showIntroductionScreenForNewHumanOpponents){
            main_script.myButtons.SetText("<size=64>NOTIFYING</size>",MyButtons.Buttons.option_introductionScreen_state);
        }else{
            main_script.myButtons.SetText("<size=47>NOT NOTIFYING</size>",MyButtons.Buttons.option_introductionScreen_state);  
        }
    }
  

}
