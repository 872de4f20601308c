/*
 * Draws a rounded box with the Google Play Games logo centered in it, at the top right of the
 * level overview, at a custom z position. Its click action is empty.
 * Button_toGpg_fromLevelOverview_touchAreaAssist uses the same rectangle and carries the touch
 * actions.
 */
using UnityEngine;

public class Button_toGpg_fromLevelOverview : MyButton {

	
	/// <summary>
	/// Half the side of the square logo; at 0.0187 the logo is 0.0374 wide.
	/// </summary>
	float halfSizeOfIcon = 0.0187f;
	
	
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
		additionalImageMaterial = main_script.stage.materials.googlePlayGames_logo_levelOverview; 
		// Called after the corners are set, since it reads them.
		Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos();
		hasCustomZPos = true;
		current_zPos = -15.15f;
	
		base.Init();
		
	}
	
	
	public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos(){
	
		// With corners (0.64, 0.89h) and (0.94, h), the logo spans x 0.7713 to 0.8087 around the
		// center 0.79.
		lowLeftPos_ofAdditionalImage  =  0.5f * (lowLeftPos + topRightPos)  +  new Vector2(  -halfSizeOfIcon, -halfSizeOfIcon); 
		topRightPos_ofAdditionalImage =  0.5f * (lowLeftPos + topRightPos)  +  new Vector2(  halfSizeOfIcon, halfSizeOfIcon); 
		
	}
	
	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch){
	
		
		
	}
	
}
