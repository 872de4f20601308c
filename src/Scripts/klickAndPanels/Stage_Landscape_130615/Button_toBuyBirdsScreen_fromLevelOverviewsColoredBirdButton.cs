/*
 * Draws a rounded box with a colored-bird symbol centered in it, at the top right of the level
 * overview, in front at a custom z position. Its click action is empty.
 */
using UnityEngine;

public class Button_toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton : MyButton {

	
	/// <summary>
	/// Half the side length of the square symbol, in the same units as the button corners.
	/// </summary>
	float halfSizeOfColoredBirdSymbol = 0.017f;
	
	
	public override void Init(){
		
		FetchMainScript(false);
		
		lowLeftPos = new Vector2(0.64f, 0.89f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2(0.94f, 1f * main_script.yHeight_ofScreen);
		hasButtonImage = false;
		hasTextmesh = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.podiumMesh; 
		radiusForCornersOfRoundedButtonMesh = 0.006f;
		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.colored_bird_symbol; 
		// Must run after lowLeftPos and topRightPos are set, because the symbol is placed from
		// them.
		Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos();
		hasCustomZPos = true;
		current_zPos = -15.15f;
	
		base.Init();
		
	}
	
	
	public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos(){
	
		// Centers a square of side 0.034 on the button's midpoint. With corners (0.64, 0.89h) and
		// (0.94, h), the center is (0.79, 0.945h), so the symbol spans x 0.773 to 0.807.
		lowLeftPos_ofAdditionalImage  =  0.5f * (lowLeftPos + topRightPos)  +  new Vector2(  -halfSizeOfColoredBirdSymbol, -halfSizeOfColoredBirdSymbol); 
		topRightPos_ofAdditionalImage =  0.5f * (lowLeftPos + topRightPos)  +  new Vector2(  halfSizeOfColoredBirdSymbol, halfSizeOfColoredBirdSymbol); 
		
	}
	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch){
	
		
		
	}
	
}
