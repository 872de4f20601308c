/*
 * Builds one row of the buy-levels screen. A row has a podium symbol, an outline frame, an
 * UNLOCKED checkmark and text on a coloured background, and two buttons from main_script.myButtons
 * for buying the levelpack with coins or with money. An index of -1 makes the row the fixed ALL
 * row, which splits the podium texture into three separately coloured pieces, does not scroll, and
 * is shown only while UI_buyLevels.buyALLLevelsButtonIsStillAvailable. Init creates the objects,
 * LateInit takes the button indexes and row offset and applies colours, and Set_onScreen activates
 * buttons and fills price texts. Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState
 * moves everything by the scroll offset, and Set_offScreen parks it all.
 */
using UnityEngine;
using System;

public class BuyLevelButtonLine : MonoBehaviour
{
	//Important constants:
	private Vector2 unscrolledPos_ofThreePodiumSymbol = new Vector2(+0.1271f, 0.3432f);
	/// <summary>
	/// These unscrolled positions belong to the top row; each row adds yOffsetToLevelpack0 and the
	/// current scroll offset to the y.
	/// </summary>
	private Vector2 unscrolledPos_ofUnlockedCheckmark = new Vector2(+0.476f, 0.32f);
	private Vector2 unscrolledPos_ofUnlockedText = new Vector2(+0.64f, 0.32f);
	
	/// <summary>
	/// Shift from the top unscrolled row down to the fixed ALL row; unlike the scroll offset, it is
	/// fixed and applied the same way every time.
	/// </summary>
	private float yOffsetFromUnscrolledUpperLine_toStaticLine = -0.262f;
	
	/// <summary>
	/// Set in LateInit to minus the scroll table's line spacing times the levelpack index, so row n
	/// sits n spacings away from row 0.
	/// </summary>
	private float yOffsetToLevelpack0;
	
	/// <summary>
	/// Full size of the podium quad; centred at x 0.1271, it spans about 0.043 to 0.211, left of
	/// the coins button that starts at 0.238.
	/// </summary>
	private Vector2 xyExtentOfThreePodiums_quadTexHolder = new Vector2(0.16800001f,0.08400001f);
	
	/// <summary>
	/// Ordinary rows use only this holder, showing the whole texture; the ALL row also uses the two
	/// assist holders, one per texture slice.
	/// </summary>
	private QuadTextureHolder threePodiumSymbol_quadTexHolder;
	private QuadTextureHolder threePodiumSymbol_assist1_quadTexHolder;
	private QuadTextureHolder threePodiumSymbol_assist2_quadTexHolder;
	private Material threePodiumSymbol_material;
	private Material threePodiumSymbol_assist1_material;
	private Material threePodiumSymbol_assist2_material;
	
	private QuadTextureHolder checkMarkSymbol_quadTexHolder;

	private GameObject unlocked_textMeshObject;
	private TextMesh unlocked_textMeshComponent;
	
	/// <summary>
	/// The coins button spans x 0.238 to 0.599 and the money button 0.619 to 0.980, leaving a 0.02
	/// gap between them.
	/// </summary>
	private Vector2 lowLeftPos_ofButtonForBuyViaCoins_unscrolled = new Vector2(0.238f, 0.282f);
	private Vector2 topRightPos_ofButtonForBuyViaCoins_unscrolled = new Vector2(0.599f, 0.358f);
	
	/// <summary>
	/// Levelpack shown by this row, used directly as an index into levelpackArray; -1 marks the
	/// static ALL row.
	/// </summary>
	private int representedLevelpack_minus1MarksStaticLine;
	
	private int indexOfAssigned_buyViaCoinsButton;
	/// <summary>
	/// Always the coins button index plus one, set in LateInit.
	/// </summary>
	private int indexOfAssigned_buyViaMoneyButton;
	
	
	private Vector2 yOffsetFromUnscrolledUpperLine_toStaticLine_asVector2;
	
	private RoundedButtonMesh unlockedButtonBackground;
	
	private Material buttonsMaterial;
	private Material bigUnlockedButton_material;
	
	private Material checkMarkSymbol_material;
	
	private Vector2 lowLeftPos_ofButtonForBuyViaMoney_unscrolled = new Vector2(0.619f, 0.282f);
	private Vector2 topRightPos_ofButtonForBuyViaMoney_unscrolled = new Vector2(0.980f, 0.358f);
	
	private float xOffset_ofLeftPodiumCircleSymbolSegment_fromCentralSegment;
	private float xOffset_ofRightPodiumCircleSymbolSegment_fromCentralSegment;
	
	/// <summary>
	/// Texture x coordinates where the podium texture is cut into three slices: 0 to 0.36, 0.36 to
	/// 0.64 and 0.64 to 1.
	/// </summary>
	private float rightWall_ofFirstPodiumCircleSymbolSegment_asTexProgress0to1 = 0.36f;
	private float rightWall_ofSecondPodiumCircleSymbolSegment_asTexProgress0to1 = 0.64f;
	
	/// <summary>
	/// The frame corners span x 0.017 to 0.982, so the outline encloses both the podium and the two
	/// buttons.
	/// </summary>
	private Vector2 lowLeftPos_ofButtonFrame_unscrolled = new Vector2(0.017f, 0.280f);
	private Vector2 topRightPos_ofButtonFrame_unscrolled = new Vector2(0.982f, 0.36f);
	
	private float widthOfFrame = 0.002f;
	
	private RoundedButtonFrameMesh roundedButtonFrameMesh;

	private Vector2 yOffsetToLevelpack0_asVector2 = new Vector2(0f,0f);
	
	/// <summary>
	/// Reused vector that carries only the scroll offset in y, so it can be added to the button
	/// corner vectors.
	/// </summary>
	private Vector2 current_yOffsetOfBuyLevelsScreen_scrollableObjects_asVector2 = new Vector2(0f,0f);

	//Script holder:
	private GameObject scriptHolder;
	private Main_Script_LandeVel main_script;

	public BuyLevelButtonLine()
	{
	}
	
	/// <summary>
	/// Must run before LateInit and before any positioning call, because it creates the quads,
	/// materials, frame and text that the other methods colour and move.
	/// </summary>
	public void Init(int given_representedLevelpack_minus1MarksStaticLine, bool trueForInFrontOfObscuringSky_falseForBehind)
	{
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		
		yOffsetFromUnscrolledUpperLine_toStaticLine_asVector2 = new Vector2(0f, yOffsetFromUnscrolledUpperLine_toStaticLine);
		
		representedLevelpack_minus1MarksStaticLine = given_representedLevelpack_minus1MarksStaticLine;
		
		
		// Created for both kinds of row, but each branch below gives it its own material.
		checkMarkSymbol_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();
		
		
		if(representedLevelpack_minus1MarksStaticLine != -1) //Exception für ALL-level-line
		{
			// Instantiated per row so LateInit can tint this copy with the row's levelpack colour
			// without changing the prefab.
			threePodiumSymbol_material = (Material)GameObject.Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
			threePodiumSymbol_material.mainTexture = main_script.stage.images.threePodiumsButtonSymbol;
			
			threePodiumSymbol_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();
			threePodiumSymbol_quadTexHolder.Init(xyExtentOfThreePodiums_quadTexHolder.x,xyExtentOfThreePodiums_quadTexHolder.y,false,threePodiumSymbol_material,main_script.stage.prefabs.quad,"threePodiums inBuyLevelScreen");
			
			
			
			bigUnlockedButton_material = (Material)GameObject.Instantiate(main_script.stage.materials_prefabs.flatColorMaterial_prefab);
			bigUnlockedButton_material.color = main_script.stage.levels.levelpackArray[representedLevelpack_minus1MarksStaticLine].podiumAndButtonColor;
			unlockedButtonBackground = new RoundedButtonMesh(bigUnlockedButton_material,0.006f,main_script.stage.zPos_buttonsBehindOfDivider_forUICam4 +0.15f);
			// The background reaches from the coins button's lower left to the money button's
			// upper right, so one unlocked panel covers the place of both buttons. The frame built
			// below uses the same material, so it takes the levelpack's button colour.
			unlockedButtonBackground.Set_size(lowLeftPos_ofButtonForBuyViaCoins_unscrolled,topRightPos_ofButtonForBuyViaMoney_unscrolled);
			
			checkMarkSymbol_material = (Material)GameObject.Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
			checkMarkSymbol_material.color = main_script.stage.levels.levelpackArray[representedLevelpack_minus1MarksStaticLine].gameInteruptingButtons_secondaryColor;
			checkMarkSymbol_material.mainTexture = main_script.stage.images.checkMarkSymbol;
			checkMarkSymbol_quadTexHolder.Init(0.04f,0.04f,false,checkMarkSymbol_material,main_script.stage.prefabs.quad,"checkmark on unlockedButton"+representedLevelpack_minus1MarksStaticLine);
			
			//Frame:
			roundedButtonFrameMesh = new RoundedButtonFrameMesh(bigUnlockedButton_material,lowLeftPos_ofButtonFrame_unscrolled,topRightPos_ofButtonFrame_unscrolled,0.006f,0f, widthOfFrame);
		}else{ //Exeption für edge-case, ALL-level-line
			threePodiumSymbol_material = (Material)GameObject.Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
			threePodiumSymbol_material.mainTexture = main_script.stage.images.threePodiumsButtonSymbol;
			
			threePodiumSymbol_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();
			// Each slice quad is as wide as its share of the texture: 0.168*0.36 ≈ 0.060, then
			// 0.168*0.28 ≈ 0.047, then 0.168*0.36 ≈ 0.060. Its UVs are limited to the same range,
			// so the three slices together show the whole texture.
			threePodiumSymbol_quadTexHolder.Init(xyExtentOfThreePodiums_quadTexHolder.x*rightWall_ofFirstPodiumCircleSymbolSegment_asTexProgress0to1,xyExtentOfThreePodiums_quadTexHolder.y,false,threePodiumSymbol_material,main_script.stage.prefabs.quad,"oneOfThreeStaticPodiums inBuyLevelScreen");
			threePodiumSymbol_quadTexHolder.Set_uvXPosOfLeftWall_excludingMeshsUVUpdate(0f);
			threePodiumSymbol_quadTexHolder.Set_uvXPosOfRightWall_excludingMeshsUVUpdate(rightWall_ofFirstPodiumCircleSymbolSegment_asTexProgress0to1);
			threePodiumSymbol_quadTexHolder.UpdateMeshsUV();
			
			// Separate materials per slice let LateInit give each slice a different levelpack's
			// colour.
			threePodiumSymbol_assist1_material = (Material)GameObject.Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
			threePodiumSymbol_assist1_material.mainTexture = main_script.stage.images.threePodiumsButtonSymbol;
			
			threePodiumSymbol_assist1_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();
			threePodiumSymbol_assist1_quadTexHolder.Init(xyExtentOfThreePodiums_quadTexHolder.x*(rightWall_ofSecondPodiumCircleSymbolSegment_asTexProgress0to1-rightWall_ofFirstPodiumCircleSymbolSegment_asTexProgress0to1),xyExtentOfThreePodiums_quadTexHolder.y,false,threePodiumSymbol_assist1_material,main_script.stage.prefabs.quad,"oneOfThreeStaticPodiums inBuyLevelScreen");
			threePodiumSymbol_assist1_quadTexHolder.Set_uvXPosOfLeftWall_excludingMeshsUVUpdate(rightWall_ofFirstPodiumCircleSymbolSegment_asTexProgress0to1);
			threePodiumSymbol_assist1_quadTexHolder.Set_uvXPosOfRightWall_excludingMeshsUVUpdate(rightWall_ofSecondPodiumCircleSymbolSegment_asTexProgress0to1);
			threePodiumSymbol_assist1_quadTexHolder.UpdateMeshsUV();
			
			threePodiumSymbol_assist2_material = (Material)GameObject.Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
			threePodiumSymbol_assist2_material.mainTexture = main_script.stage.images.threePodiumsButtonSymbol;
			
			threePodiumSymbol_assist2_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();
			threePodiumSymbol_assist2_quadTexHolder.Init(xyExtentOfThreePodiums_quadTexHolder.x*(1f-rightWall_ofSecondPodiumCircleSymbolSegment_asTexProgress0to1),xyExtentOfThreePodiums_quadTexHolder.y,false,threePodiumSymbol_assist2_material,main_script.stage.prefabs.quad,"oneOfThreeStaticPodiums inBuyLevelScreen");
			threePodiumSymbol_assist2_quadTexHolder.Set_uvXPosOfLeftWall_excludingMeshsUVUpdate(rightWall_ofSecondPodiumCircleSymbolSegment_asTexProgress0to1);
			threePodiumSymbol_assist2_quadTexHolder.Set_uvXPosOfRightWall_excludingMeshsUVUpdate(1f);
			threePodiumSymbol_assist2_quadTexHolder.UpdateMeshsUV();
			
			
			checkMarkSymbol_quadTexHolder.Init(0.04f,0.04f,false,main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen,main_script.stage.prefabs.quad,"checkmark on unlockedButton"+representedLevelpack_minus1MarksStaticLine);
			
			// Each outer slice sits half the middle width plus half its own width away from the
			// middle slice, so the slices touch: -(0.5*0.047+0.5*0.060) ≈ -0.054, and +0.054 on
			// the right.
			xOffset_ofLeftPodiumCircleSymbolSegment_fromCentralSegment = (-0.5f*(rightWall_ofSecondPodiumCircleSymbolSegment_asTexProgress0to1-rightWall_ofFirstPodiumCircleSymbolSegment_asTexProgress0to1)*xyExtentOfThreePodiums_quadTexHolder.x)
				- (0.5f*(rightWall_ofFirstPodiumCircleSymbolSegment_asTexProgress0to1)*xyExtentOfThreePodiums_quadTexHolder.x);
			xOffset_ofRightPodiumCircleSymbolSegment_fromCentralSegment = (0.5f*(rightWall_ofSecondPodiumCircleSymbolSegment_asTexProgress0to1-rightWall_ofFirstPodiumCircleSymbolSegment_asTexProgress0to1)*xyExtentOfThreePodiums_quadTexHolder.x)
				+(0.5f*(1f-rightWall_ofSecondPodiumCircleSymbolSegment_asTexProgress0to1)*xyExtentOfThreePodiums_quadTexHolder.x);
			
			//Frame:
			roundedButtonFrameMesh = new RoundedButtonFrameMesh(main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor,lowLeftPos_ofButtonFrame_unscrolled+yOffsetFromUnscrolledUpperLine_toStaticLine_asVector2,topRightPos_ofButtonFrame_unscrolled+yOffsetFromUnscrolledUpperLine_toStaticLine_asVector2,0.006f,0f, widthOfFrame);
			
		}
		
		
		
		// The text starts at the parking position and is moved into view only for unlocked rows.
		unlocked_textMeshObject = (GameObject)GameObject.Instantiate(main_script.stage.prefabs.textMesh,Main_Script_LandeVel.parkingPosAtMinusTen,Quaternion.identity);
		unlocked_textMeshObject.transform.localScale = new Vector3(0.0043f,0.0043f,0.0043f);
		unlocked_textMeshComponent = unlocked_textMeshObject.GetComponent<TextMesh>();
		unlocked_textMeshComponent.fontSize = 90;
		unlocked_textMeshComponent.color = Color.black;
		unlocked_textMeshComponent.anchor = TextAnchor.MiddleCenter;
		unlocked_textMeshComponent.alignment = TextAlignment.Left;
		unlocked_textMeshComponent.text = "UNLOCKED";
		unlocked_textMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
	}
	
	
	public void LateInit(int given_indexOfAssigned_buyViaCoinsButton)
	{
		indexOfAssigned_buyViaCoinsButton = given_indexOfAssigned_buyViaCoinsButton;
		
		indexOfAssigned_buyViaMoneyButton = given_indexOfAssigned_buyViaCoinsButton+1;
		
		// Row n gets -ySpan_betweenLines*n; for example, row 3 with a spacing of -0.2 would get
		// 0.6. The ALL row's pieces are placed with yOffsetFromUnscrolledUpperLine_toStaticLine
		// instead.
		yOffsetToLevelpack0 = - main_script.ui_screens.buyLevelsScrollTable.ySpan_betweenLines*representedLevelpack_minus1MarksStaticLine;
		yOffsetToLevelpack0_asVector2.y = yOffsetToLevelpack0;
		
		if(representedLevelpack_minus1MarksStaticLine != -1) //Exception für ALL-level-line
		{
			threePodiumSymbol_material.color = main_script.stage.levels.levelpackArray[representedLevelpack_minus1MarksStaticLine].podiumAndButtonColor;
			
			unlocked_textMeshComponent.color = main_script.stage.levels.levelpackArray[representedLevelpack_minus1MarksStaticLine].gameInteruptingButtons_secondaryColor;
			
		}else{ //Exeption für edge-case, ALL-level-line
			// The three slices take the podium colours of levelpacks 1, 10 and 11, so
			// levelpackArray needs at least 12 entries.
			threePodiumSymbol_material.color = main_script.stage.levels.levelpackArray[1].podiumAndButtonColor;
			threePodiumSymbol_assist1_material.color = main_script.stage.levels.levelpackArray[10].podiumAndButtonColor;
			threePodiumSymbol_assist2_material.color = main_script.stage.levels.levelpackArray[11].podiumAndButtonColor;
			
		}
		
		// Levelpack 0 and the ALL row skip this; for the other rows, both buttons share one
		// instantiated material in the levelpack's colour.
		if((representedLevelpack_minus1MarksStaticLine == 0) | (representedLevelpack_minus1MarksStaticLine == -1)){
			//No button for this level
		}else{
			buttonsMaterial = (Material)GameObject.Instantiate(main_script.stage.materials_prefabs.flatColorMaterial_prefab);
			buttonsMaterial.color = main_script.stage.levels.levelpackArray[representedLevelpack_minus1MarksStaticLine].podiumAndButtonColor;
			
			main_script.myButtons.Set_material_ofRoundedButtonMesh(indexOfAssigned_buyViaCoinsButton,buttonsMaterial);
			main_script.myButtons.Set_material_ofRoundedButtonMesh(indexOfAssigned_buyViaMoneyButton,buttonsMaterial);
			
			main_script.myButtons.Set_textColors_forBuyLevelsButtons(indexOfAssigned_buyViaCoinsButton,main_script.stage.levels.levelpackArray[representedLevelpack_minus1MarksStaticLine].gameInteruptingButtons_secondaryColor);
			main_script.myButtons.Set_textColors_forBuyLevelsButtons(indexOfAssigned_buyViaMoneyButton,main_script.stage.levels.levelpackArray[representedLevelpack_minus1MarksStaticLine].gameInteruptingButtons_secondaryColor);
		}
	}
	
	/// <summary>
	/// Meant for rows with an index of 0 or more, since that index goes straight into
	/// levelpackArray and the unlocked background exists only for such rows. The podium moves on
	/// every call; after that, either the unlocked parts or the buttons move, depending on
	/// isUnlocked.
	/// </summary>
	public void Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState(bool buyViaMoneyButtons_areDisplayed)
	{
		threePodiumSymbol_quadTexHolder.SetCentralPos(unscrolledPos_ofThreePodiumSymbol.x,unscrolledPos_ofThreePodiumSymbol.y+yOffsetToLevelpack0+main_script.current_yOffsetOfBuyLevelsScreen_scrollableObjects,main_script.stage.zPos_buttonsBehindOfDivider_forUICam4);
		
		current_yOffsetOfBuyLevelsScreen_scrollableObjects_asVector2.y = main_script.current_yOffsetOfBuyLevelsScreen_scrollableObjects;
		
		if(main_script.stage.levels.levelpackArray[representedLevelpack_minus1MarksStaticLine].isUnlocked)
		{
			checkMarkSymbol_quadTexHolder.SetCentralPos(unscrolledPos_ofUnlockedCheckmark.x,unscrolledPos_ofUnlockedCheckmark.y+yOffsetToLevelpack0+main_script.current_yOffsetOfBuyLevelsScreen_scrollableObjects,main_script.stage.zPos_buttonsBehindOfDivider_forUICam4);
			unlocked_textMeshObject.transform.position = new Vector3(unscrolledPos_ofUnlockedText.x,unscrolledPos_ofUnlockedText.y+yOffsetToLevelpack0+main_script.current_yOffsetOfBuyLevelsScreen_scrollableObjects,main_script.stage.zPos_buttonsBehindOfDivider_forUICam4);
			unlockedButtonBackground.Set_lowLeftPos(lowLeftPos_ofButtonForBuyViaCoins_unscrolled + current_yOffsetOfBuyLevelsScreen_scrollableObjects_asVector2 + yOffsetToLevelpack0_asVector2);
		}else{
			// A locked levelpack 0 has no buttons to place.
			if(representedLevelpack_minus1MarksStaticLine != 0)
			{
				//buyViaCoinsButtons
				main_script.myButtons.SetNewSizeAndPos(indexOfAssigned_buyViaCoinsButton,lowLeftPos_ofButtonForBuyViaCoins_unscrolled + current_yOffsetOfBuyLevelsScreen_scrollableObjects_asVector2 + yOffsetToLevelpack0_asVector2,topRightPos_ofButtonForBuyViaCoins_unscrolled + current_yOffsetOfBuyLevelsScreen_scrollableObjects_asVector2 + yOffsetToLevelpack0_asVector2);
				
				// When money buttons are hidden, only the coins button follows the scroll.
				if(buyViaMoneyButtons_areDisplayed)
				{
					//buyViaMoneyButtons
					main_script.myButtons.SetNewSizeAndPos(indexOfAssigned_buyViaMoneyButton,lowLeftPos_ofButtonForBuyViaMoney_unscrolled + current_yOffsetOfBuyLevelsScreen_scrollableObjects_asVector2 + yOffsetToLevelpack0_asVector2,topRightPos_ofButtonForBuyViaMoney_unscrolled + current_yOffsetOfBuyLevelsScreen_scrollableObjects_asVector2 + yOffsetToLevelpack0_asVector2);
				}
				
			}
		}
		
		// x stays 0 and y is the scroll offset plus the row offset, which fits the frame corners
		// having been given for the unscrolled top row in Init.
		roundedButtonFrameMesh.Set_pos(0f,current_yOffsetOfBuyLevelsScreen_scrollableObjects_asVector2.y + yOffsetToLevelpack0_asVector2.y,main_script.stage.zPos_buttonsBehindOfDivider_forUICam4 +0.1f);
	}
	
	/// <summary>
	/// For ordinary rows this only activates buttons and fills texts; their positions come from the
	/// scroll-position method. The ALL row instead places its slices, buttons and frame here at the
	/// fixed static offset, in front of the divider. Its frame gets a y of 0 because Init already
	/// built it shifted to the static row.
	/// </summary>
	public void Set_onScreen(bool buyViaMoneyButtons_areDisplayed)
	{
		if(representedLevelpack_minus1MarksStaticLine != -1)
		{
			if(!main_script.stage.levels.levelpackArray[representedLevelpack_minus1MarksStaticLine].isUnlocked)
			{
				main_script.myButtons.SetButtonActive(true,indexOfAssigned_buyViaCoinsButton);
				
				
				if(buyViaMoneyButtons_areDisplayed)
				{
					//buyViaMoneyButtons
					main_script.myButtons.SetButtonActive(true,indexOfAssigned_buyViaMoneyButton);
					// If the store reports the product as unavailable, a notice wrapped in a
					// smaller size tag replaces the price text.
					if(main_script.iap_handler.Check_ifProductIsAvailable(main_script.stage.levels.levelpackArray[representedLevelpack_minus1MarksStaticLine].nameOf_IapHandlers_productID))
					{
						main_script.myButtons.SetText("Unlock for "+main_script.iap_handler.Get_price_localizedWithCurrencySymbol_ggfNotNRExeptProof(main_script.stage.levels.levelpackArray[representedLevelpack_minus1MarksStaticLine].nameOf_IapHandlers_productID), (MyButtons.Buttons)indexOfAssigned_buyViaMoneyButton);
					}else{
						main_script.myButtons.SetText("<size=58>Unlock via money is currently\nnot available. Try again later.</size>", (MyButtons.Buttons)indexOfAssigned_buyViaMoneyButton);
					}
				}
				
			}
		}else{
			//Static line: Button for ALL has to be displayed:
			
			if(UI_buyLevels.buyALLLevelsButtonIsStillAvailable)
			{
				// The left and right slices are placed at the offsets computed in Init, around the
				// middle slice at the podium's x.
				threePodiumSymbol_quadTexHolder.SetCentralPos(unscrolledPos_ofThreePodiumSymbol.x + xOffset_ofLeftPodiumCircleSymbolSegment_fromCentralSegment,unscrolledPos_ofThreePodiumSymbol.y + yOffsetFromUnscrolledUpperLine_toStaticLine,main_script.stage.zPos_buttonsInFrontOfDivider_forUICam4);
				
				threePodiumSymbol_assist1_quadTexHolder.SetCentralPos(unscrolledPos_ofThreePodiumSymbol.x,unscrolledPos_ofThreePodiumSymbol.y + yOffsetFromUnscrolledUpperLine_toStaticLine,main_script.stage.zPos_buttonsInFrontOfDivider_forUICam4);
				
				threePodiumSymbol_assist2_quadTexHolder.SetCentralPos(unscrolledPos_ofThreePodiumSymbol.x + xOffset_ofRightPodiumCircleSymbolSegment_fromCentralSegment,unscrolledPos_ofThreePodiumSymbol.y + yOffsetFromUnscrolledUpperLine_toStaticLine,main_script.stage.zPos_buttonsInFrontOfDivider_forUICam4);
				
				main_script.myButtons.SetButtonActive(true,indexOfAssigned_buyViaCoinsButton);
				
				//buyViaCoinsButtons
				main_script.myButtons.SetNewSizeAndPos(indexOfAssigned_buyViaCoinsButton, lowLeftPos_ofButtonForBuyViaCoins_unscrolled+yOffsetFromUnscrolledUpperLine_toStaticLine_asVector2,topRightPos_ofButtonForBuyViaCoins_unscrolled+yOffsetFromUnscrolledUpperLine_toStaticLine_asVector2);
				
				if(buyViaMoneyButtons_areDisplayed)
				{
					//buyViaMoneyButtons
					main_script.myButtons.SetButtonActive(true,indexOfAssigned_buyViaMoneyButton);
					if(main_script.iap_handler.Check_ifProductIsAvailable(Iap_handler.productID_alllevels))
					{
						main_script.myButtons.SetText("Unlock ALL for "+main_script.iap_handler.Get_price_localizedWithCurrencySymbol_ggfNotNRExeptProof(Iap_handler.productID_alllevels),(MyButtons.Buttons)indexOfAssigned_buyViaMoneyButton);
					}else{
						main_script.myButtons.SetText("<size=65>Unlock ALL via money is currently\nnot available. Try again later.</size>",(MyButtons.Buttons)indexOfAssigned_buyViaMoneyButton);
					}
					
					main_script.myButtons.SetNewSizeAndPos(indexOfAssigned_buyViaMoneyButton,lowLeftPos_ofButtonForBuyViaMoney_unscrolled+yOffsetFromUnscrolledUpperLine_toStaticLine_asVector2,topRightPos_ofButtonForBuyViaMoney_unscrolled+yOffsetFromUnscrolledUpperLine_toStaticLine_asVector2);
				}
				
				
				//Frame:
				roundedButtonFrameMesh.Set_pos(0f,0f,main_script.stage.zPos_buttonsInFrontOfDivider_forUICam4 +0.01f);
			}
		}
	}
	
	/// <summary>
	/// Deactivates both buttons whether or not Set_onScreen activated them, then parks the pieces
	/// that exist for this kind of row.
	/// </summary>
	public void Set_offScreen()
	{
		checkMarkSymbol_quadTexHolder.SetToParkingPos();
		unlocked_textMeshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
		
		main_script.myButtons.SetButtonActive(false,indexOfAssigned_buyViaCoinsButton);
		
		main_script.myButtons.SetButtonActive(false,indexOfAssigned_buyViaMoneyButton);
		
		//Frame
		roundedButtonFrameMesh.Set_offscreen();
		
		if(representedLevelpack_minus1MarksStaticLine != -1)
		{
			threePodiumSymbol_quadTexHolder.SetToParkingPos();
			unlockedButtonBackground.Set_offscreen();
		}else{
			threePodiumSymbol_quadTexHolder.SetToParkingPos();
			threePodiumSymbol_assist1_quadTexHolder.SetToParkingPos();
			threePodiumSymbol_assist2_quadTexHolder.SetToParkingPos();
		}
	}
	/// <summary>
	/// Overrides the colour LateInit or Init gave the UNLOCKED text.
	/// </summary>
	public void Set_colorOfUnlockedText(Color newColor)
	{
		unlocked_textMeshComponent.color = newColor;
	}

}
