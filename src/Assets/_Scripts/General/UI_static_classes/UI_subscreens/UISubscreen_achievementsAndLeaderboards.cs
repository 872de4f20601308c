/*
 * Shows or hides the achievements and leaderboards subscreen by switching its camera together with
 * its sign-in, achievements and leaderboards buttons. Set_interactibilityOfButtons separately
 * decides whether those same three buttons accept input.
 */
using UnityEngine;

public class UISubscreen_achievementsAndLeaderboards : UISubscreen{

    public UISubscreen_achievementsAndLeaderboards(){

    }
    /// <summary>
    /// Does not touch interactability; that is set only through Set_interactibilityOfButtons.
    /// </summary>
    public override void Set_visible(bool shouldBeVisible){
        Toggle_camera(main_script.ui_camera12b3_achievementsAndLeaderboards,shouldBeVisible);
        main_script.myButtons.SetButtonActive(shouldBeVisible,MyButtons.Buttons.signIn_toAchievementsAndLeaderboards);
        main_script.myButtons.SetButtonActive(shouldBeVisible,MyButtons.Buttons.openAchievements);
        main_script.myButtons.SetButtonActive(shouldBeVisible,MyButtons.Buttons.openLeaderboards);
    }
    public override void Set_interactibilityOfButtons(bool shouldBeInteracable){
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.signIn_toAchievementsAndLeaderboards,shouldBeInteracable);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.openAchievements,shouldBeInteracable);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.openLeaderboards,shouldBeInteracable);
    }
  


}
