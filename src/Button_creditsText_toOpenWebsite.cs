using UnityEngine;

public class Button_creditsText_toOpenWebsite: MyButton {

	public Button_creditsText_toOpenWebsite () {}

	override public void Init() {
		FetchMainScript(false);

		//    V I S U A L S
		lowLeftPos = unscrolled_lowLeftPos;
		topRightPos = unscrolled_topRightPos;



		hasButtonImage = false;

		
		
		hasTextmesh = true;
		fontSize = 55;
		textObjectSize = 0.0052f;
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.5f;
		textAnchor = TextAnchor.UpperCenter;
		textAlignment = TextAlignment.Center;


        has2ndTextmesh = true;
        fontSizeOf2ndText = 55;
		text2ndObjectSize = 0.0052f;
		height_0to1_of2ndTextAnchor = 0f;
		xPos_0to1_of2ndTextAnchor = -0.15f;
		textAnchorOf2ndText = TextAnchor.UpperLeft;
		textAlignmentOf2ndText = TextAlignment.Left;


		
        
		
		//setting this plane closer to cam than the button and divider and snow
		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttons_forUICam12b2_credits;

		base.Init();

	}


	override public void PerformOnClickAction (int fingerId_ofReportedTouch) {
		//ausnahmsweise schon hier prüfen, da die dann gleich ausfallenden methodenaufrufe sonst auch in profiler auftauchen
	
			if(!Main_Script_LandeVel.prepareForMobileBuild){
				DebugGraphs.Log("open: open developer website");
			}

		
	}


	override public void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift) {
		
		bool buildForRelease = true;

//reaktion nur, wenn es keine swipeGeste war
	if (
		MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x	&  
		MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y	&	
		Main_Script_LandeVel.prepareForMobileBuild == buildForRelease
		) {
			Application.OpenURL("http://www.gamestudio.example");
		}		
	}


	//bounds aufs richtige, eher kleine, nicht eng anliegend
	public static Vector2 unscrolled_lowLeftPos = new Vector2(0.48f, -0.025f); 
	public static Vector2 unscrolled_topRightPos = new Vector2(0.89f, 0.025f); 
	

}
