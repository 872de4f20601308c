using UnityEngine;

public class UISubscreen{

    public float yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingUpperEnd;//This is for each screen the upper ylimit for moving the scrollable elements in the options,credits etc
    public float yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingLowerEnd;//This is for each screen the lower ylimit for moving the scrollable elements in the options,credits etc

    public GameObject scriptHolder;
    public Main_Script_LandeVel main_script;
    public UISubscreen(){
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
    }
    public virtual void Set_visible(bool shouldBeVisible){ 
    }
    public virtual void Set_interactibilityOfButtons(bool shouldBeInteracable){ 
    }
    public void Toggle_camera(GameObject concernedCamera, bool shouldBeActive){
        if(shouldBeActive){
            concernedCamera.SetActive(true);
        }else{
            concernedCamera.SetActive(false);
        }
    }
}
