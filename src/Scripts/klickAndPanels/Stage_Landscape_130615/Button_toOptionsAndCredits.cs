/*
 * Draws a rounded question-mark button in the top-side UI of the level overview, at a custom z
 * position. Its rectangle is built from layout values held in ui_screens, so it follows that
 * layout. The click action is empty. Button_toOptionsAndCredits_touchAreaAssist shares its x range
 * and carries the touch actions.
 */
using UnityEngine;

public class Button_toOptionsAndCredits : MyButton {
	
	
	float halfSizeOfQuestionMarkSymbol = 0.017f;
	
	
	public override void Init(){
		
		FetchMainScript(false);
		
		// Fresh vectors, filled field by field from the shared layout below.
		lowLeftPos = new Vector2();
		topRightPos = new Vector2();
		lowLeftPos.x = main_script.ui_screens.xPos_leftWall_ofOptionsAndCreditsButton_inLevelOverview;
		lowLeftPos.y = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButton.y;
		// The right edge stops one gap short of the left wall of the button to its right, which
		// keeps the configured spacing between top-side buttons.
		topRightPos.x = main_script.ui_screens.xPos_leftWall_ofInviteFBFriendsButton_inLevelOverview - main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
		topRightPos.y = main_script.ui_screens.yPos_ofUpperEdge_ofLevelOverviewTopsideUIButtons;
		hasButtonImage = false;
		hasTextmesh = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.podiumMesh; 
		radiusForCornersOfRoundedButtonMesh = 0.006f;
		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.questionMark_inLevelOverviewsTopsideUI; 
		// Must follow the corner assignments, because it centers the symbol from them.
		Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos();
		hasCustomZPos = true;
		current_zPos = -15.15f;
	
		base.Init();
		
	}
	
	
	public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos(){
	
		// A square of side 0.034 around the button's center. Example: for a button from x 0.6 to
		// 0.7, the symbol spans 0.633 to 0.667.
		lowLeftPos_ofAdditionalImage  =  0.5f * (lowLeftPos + topRightPos)  +  new Vector2(  -halfSizeOfQuestionMarkSymbol, -halfSizeOfQuestionMarkSymbol); 
		topRightPos_ofAdditionalImage =  0.5f * (lowLeftPos + topRightPos)  +  new Vector2(  halfSizeOfQuestionMarkSymbol, halfSizeOfQuestionMarkSymbol); 
		
	}
	
	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch){
	
		
		
	}
	
}
