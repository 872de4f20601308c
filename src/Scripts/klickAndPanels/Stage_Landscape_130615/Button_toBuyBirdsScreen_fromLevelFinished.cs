/*
 * Draws an imageless rounded box near the top right of the level-finished screen, from x 0.64 to
 * 0.82 over the top 11 percent of the screen height. It uses a custom z position, and its click
 * action is empty.
 */
using UnityEngine;

public class Button_toBuyBirdsScreen_fromLevelFinished : MyButton {

	
	public override void Init(){
		
		FetchMainScript(false);
		
		lowLeftPos = new Vector2(0.64f, 0.89f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2(0.82f, 1f * main_script.yHeight_ofScreen);
		hasButtonImage = false;
		hasTextmesh = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.roundedMesh_ofTopRightButtons_inLevelFinishedScreen; 
		radiusForCornersOfRoundedButtonMesh = 0.006f; 
		hasCustomZPos = true;
		current_zPos = -15.15f;
	
		base.Init();
		
	}
	
	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch){
	
		
		
	}
	
}
