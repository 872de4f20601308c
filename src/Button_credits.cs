using UnityEngine;

public class Button_credits: MyButton {

	public Button_credits () {}

	override public void Init() {
		FetchMainScript(false);

		//    V I S U A L S
		//already set in instance


		hasButtonImage = false;


		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;

				

		hasTextmesh = true;
		fontSize = 100;
		textObjectSize = 0.0052f;
		textContent = "CREDITS";
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.5f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;
		
        

		
		//setting this plane closer to cam than the divider and snow
		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttons_forUICam12a;

		base.Init();

	}


	override public void PerformOnClickAction (int fingerId_ofReportedTouch) {
		//ausnahmsweise schon hier prüfen, da die dann gleich ausfallenden methodenaufrufe sonst auch in profiler auftauchen
	
			if(!Main_Script_LandeVel.prepareForMobileBuild){
				main_script.ui_screens.Click_button_credits();
			}

		
	}


	override public void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift) {
		
		bool buildForRelease = true;

//reaktion nur, wenn es keine swipeGeste war
	if (
		MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x	&  
		MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y	&	
		Main_Script_LandeVel.prepareForMobileBuild == buildForRelease
		)
		{
			main_script.ui_screens.Click_button_credits();
		}		
	}


	

}
