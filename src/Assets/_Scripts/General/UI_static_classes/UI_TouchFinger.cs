/*
 * Animates a tapping-finger quad. Once it is placed with SetLowLeftPos_andBlink, FixedUpdate
 * counts steps and regularly swaps the texture of a shared material between two frames. This
 * continues until SetToParkingPos stops it.
 */
using UnityEngine;

public class UITouchFinger : QuadTextureHolder{

    public bool isBlinking;

    private int durationOfFingerTapFrame_inHorizPixels = 15;
    private int currentFrame = 1;


    private int counterTillFrameChange;
    private bool frameHasAlreadyBeenChangedDuringThisCall;

    public UITouchFinger(){
        
    }
    public override void SetToParkingPos(){
        base.SetToParkingPos();
        isBlinking = false;
    }
    public void SetLowLeftPos_andBlink(float newLowLeftXPos, float newLowLeftYPos, float newLowLeftZPos){
        SetLowLeftPos(newLowLeftXPos,newLowLeftYPos,newLowLeftZPos);

        // A repeated call while already blinking only moves the quad; the counter is kept, so the
        // rhythm is not restarted.
        if(!isBlinking){
            isBlinking = true;
            counterTillFrameChange = 0;
        }
    }
    void FixedUpdate(){
        if(isBlinking){
            counterTillFrameChange = counterTillFrameChange + 1;
            // The counter must exceed 15, so each frame lasts 16 fixed-update steps before the
            // swap.
            if(counterTillFrameChange > durationOfFingerTapFrame_inHorizPixels){
                counterTillFrameChange = 0;
                ChangeFrame();
            }
        }
    }
    private void ChangeFrame(){
        // The flag stops the second check from swapping straight back after frame 1 has just
        // become frame 2.
        frameHasAlreadyBeenChangedDuringThisCall = false;
        if(currentFrame==1){
            currentFrame = 2;
            main_script.stage.materials.uiTappingTouchFinger.mainTexture = main_script.stage.images.uiTouchFinger_frame2;
            frameHasAlreadyBeenChangedDuringThisCall = true;
        }
        if(currentFrame==2 & !frameHasAlreadyBeenChangedDuringThisCall){
            currentFrame = 1;
            main_script.stage.materials.uiTappingTouchFinger.mainTexture = main_script.stage.images.uiTouchFinger_frame1;
        }
    }



}
