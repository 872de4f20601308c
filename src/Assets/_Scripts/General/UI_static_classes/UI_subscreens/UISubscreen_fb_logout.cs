using UnityEngine;

public class UISubscreen_fb_logout : UISubscreen{

    public UISubscreen_fb_logout(){
        yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingUpperEnd = 0.45f;
        yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingLowerEnd = 2f;
    }
    public override void Set_visible(bool shouldBeVisible){
        Toggle_camera(main_script.ui_camera12b4_fb_logout, shouldBeVisible);
        main_script.myButtons.SetButtonActive(shouldBeVisible,MyButtons.Buttons.logout_from_fb);

        //#region 35-2 ~/ set logout info text next to logout button if logout button gets loaded ////////

        if(shouldBeVisible){
            //The logout button text does change between login and logout. So when we load the logout button here we need to set it to login
            //again. And afterwards it gets changed to logout, in fb async init complete.
            main_script.myButtons.SetText(Button_logout_from_fb.buttonText_forLoggingIn,MyButtons.Buttons.logout_from_fb);
            main_script.myButtons.Set2ndText("You are not logged in to Facebook\nwith Sunbirds at the moment.",MyButtons.Buttons.logout_from_fb);
        }

        //#endregion 35-2 ~/ set logout info text next to logout button if logout button gets loaded ////////
    }
    public override void Set_interactibilityOfButtons(bool shouldBeInteracable){
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.logout_from_fb,shouldBeInteracable);
    }
    
  

}
