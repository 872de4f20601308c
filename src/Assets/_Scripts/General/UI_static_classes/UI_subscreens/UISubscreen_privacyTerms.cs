/*
 * Shows or hides the privacy and terms subscreen through the same camera the achievements
 * subscreen uses. Its single text button is emptied each time it is shown and is moved by the
 * shared scroll offset.
 */
using UnityEngine;

public class UISubscreen_privacyTerms : UISubscreen{

    public bool isVisible;

    public UISubscreen_privacyTerms(){
        yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingUpperEnd = -0.1f;
        yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingLowerEnd = 1f;
    }
    public override void Set_visible(bool shouldBeVisible){
        Toggle_camera(main_script.ui_camera12b3_achievementsAndLeaderboards,shouldBeVisible);
        main_script.myButtons.SetButtonActive(shouldBeVisible,MyButtons.Buttons.privacyTermsText);
        if(shouldBeVisible){
            main_script.myButtons.SetText(string.Empty,MyButtons.Buttons.privacyTermsText);        
            isVisible = true;
        }else{
            isVisible = false;
        }
    }
    public override void Set_interactibilityOfButtons(bool shouldBeInteracable){
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.privacyTermsText,shouldBeInteracable);
    }
    public void Set_allVisibleElements_toNewVertScrollPos(){
        // Unlike the credits text, no extra offset is added: an offset of 0.5 moves both corners
        // by exactly 0.5, keeping the button's size.
        main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.privacyTermsText,Button_privacyTermsText.unscrolled_lowLeftPos + new Vector2(0f,main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide),Button_privacyTermsText.unscrolled_topRightPos + new Vector2(0f,main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide));
    }
    

}
