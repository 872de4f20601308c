using UnityEngine;

public class MyButton : MonoBehaviour
{
	public TextAnchor textAnchor = TextAnchor.UpperCenter;
	public TextAnchor textAnchorOf2ndText = TextAnchor.UpperCenter;
	public TextAlignment textAlignment = TextAlignment.Center;
	public TextAlignment textAlignmentOf2ndText = TextAlignment.Center;
	
	MyRect touchableArea_myRect = new MyRect ();//is initialised with null pos and null widthAndHeight

	QuadTextureHolder optionalImage_quadTexHolder;

	public QuadTextureHolder additionalImage_quadTexHolder;//takes care of button press animation and or is the one target where quadTexHolder that has to do with level animation is taken care of
	public QuadTextureHolder additionalImage2_quadTexHolder;
	public QuadTextureHolder additionalImage3_quadTexHolder;
	public GameObject optionalTextMesh_object;
		public TextMesh optionalTextMesh_component;
		public Color textColor=Color.black;
		public int fontSize;
		public float textObjectSize;
		public string textContent;
	public GameObject optional2ndTextMesh_object;
		public TextMesh optional2ndTextMesh_component;
		public Color textColorOf2ndText=Color.black;
		public int fontSizeOf2ndText;
		public float text2ndObjectSize;
		public string textContentOf2ndText;

	public RoundedButtonMesh roundedButtonMesh;


	public int indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone=-1;

	public Vector2 lowLeftPos;//holds position of every button - may be used by inheriting scripts to determine when they have to be called to butt
	public Vector2 topRightPos;
	public Vector2 width_and_height;

	public bool hasButtonImage;//set to true when buttonImage is to be displayed
	public bool hasAdditionalImage;//set to true when additional Image is to be displayed
	public bool hasAdditionalImage2;//set to true when additional Image is to be displayed
	public bool hasAdditionalImage3;//set to true when additional Image is to be displayed
	public bool hasTextmesh;//set to true when text is to be displayed
	public bool has2ndTextmesh;//set to true when text is to be displayed
	public bool hasRoundedButtonMesh;//set to true when the rounded button mesh is to be displayed

	public Vector2 posWhereTouchHappened;
	
	//text positions
	public float xPos_0to1_ofTextAnchor=0.5f;
	public float height_0to1_ofTextAnchor;
	public float xPos_0to1_of2ndTextAnchor=0.5f;
	public float height_0to1_of2ndTextAnchor;
	Vector3 textAnchorPos_vector3;
	Vector3 textAnchorPosOf2ndText_vector3;
	public float additional_zOffset_ofTexts = -0.1f;//if this isn't set, then the text might not be visible - we use negative numbers because otherwise the text gets hidden by the button image

	//additional image colours
	public Material additionalImageMaterial;
	public Material additionalImageMaterial2;
	public Material additionalImageMaterial3;
	public float radiusForCornersOfRoundedButtonMesh=0.005f;
	public Material roundedButtonMeshMaterial;
	private float additional_zOffset_ofRoundedButtonMesh=0.01f;

	//additional image sizes
	public Vector2 lowLeftPos_ofAdditionalImage;
	public Vector2 lowLeftPos_ofAdditionalImage2;
	public Vector2 lowLeftPos_ofAdditionalImage3;
	public Vector2 topRightPos_ofAdditionalImage;
	public Vector2 topRightPos_ofAdditionalImage2;
	public Vector2 topRightPos_ofAdditionalImage3;
	public Vector2 width_and_height_ofAdditionalImage;
	public Vector2 width_and_height_ofAdditionalImage2;
	public Vector2 width_and_height_ofAdditionalImage3;

	bool buttonIsInteractable;

	//z-positions of parts 
	public bool trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed=true;//depending on whether ui_cam1 or ui_cam2 is used, the two clickable ui cams have a certain position that the button can take (but can be altered further with custom_zOffset - during initialisation the z-positions are updated and set (with the respective basic z-pos - 1 or 2 and the custom z offset)
	float zPos_ofAdditionalImage;
	float zPos_ofAdditionalImage2;
	float zPos_ofAdditionalImage3;
	public float current_zPos;

	//colours
	public Material mainButtonImageMaterial;
	public Material text_material;

	public float custom_additionalZOffset;//can be negative and positive
	public bool hasCustomZPos;

	bool buttonAreaWasHit;//set to true when touch is happening in this button - otherwise the rest of the stage may be determined to be hit

	//scripts
	GameObject scriptHolder;
	public Main_Script_LandeVel main_script;

	//calculated values
	public float int_to_float_1multiplier;//is used as the device's screen height - used to scale stuff depending on how tall the device is

	public void FetchMainScript(bool trueForMainButtonsAndTextsMaterialIsNormal_falseForIsOverlay = false)
		{
		scriptHolder=GameObject.Find("scriptHolder");
		main_script=scriptHolder.GetComponent<Main_Script_LandeVel>();

		int_to_float_1multiplier=main_script.int_to_float_1multiplier;

		Init_mainMaterials(trueForMainButtonsAndTextsMaterialIsNormal_falseForIsOverlay);
		}
	
	
	void Init_mainMaterials(bool trueForMainButtonsAndTextsMaterialIsNormal_falseForIsOverlay)
		{
		if(trueForMainButtonsAndTextsMaterialIsNormal_falseForIsOverlay)
			{
			text_material=main_script.stage.materials.text_zTested;
			}
		else
			text_material = main_script.stage.materials.text_zTested_overlay;
		}

	public virtual void Init (float given_customZPos)//this is used when the z-Pos of the button is important, for instance if used in a skySlot_inGameOverlay
		{
		}
	
	public virtual void Init()//this inits the button in a more or less generic way
		{
		if(!hasCustomZPos)
			{
			if(trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed)
				{current_zPos=main_script.stage.zPos_ofMyButtons_forUICam1+custom_additionalZOffset;}
			else
				{current_zPos=main_script.stage.zPos_ofMyButtons_forUICam2+custom_additionalZOffset;}
			}

		Calculate_allWidthsHeightsAndTouchableArea_basedOnLowLeftAndTopRightPos ();

		if(hasButtonImage)
			{AddOptionalButtonImage();}

		if(hasAdditionalImage)
			{AddAdditionalImage();}
		if(hasAdditionalImage2)
			{AddAdditionalImage2();}
		if(hasAdditionalImage3)
			{AddAdditionalImage3();}

		if(hasTextmesh)
			{AddOptionalTextmesh();}
		if(has2ndTextmesh)
			{AddOptional2ndTextmesh();}

		if(hasRoundedButtonMesh)
			{AddRoundedButtonMesh ();}

		SetButtonActive(false);
		}


	public virtual void Late_Init()//this is when i need to make sure everything is inited beforehands - like levelpack
		{
		}
	
	public void SetNewSizeAndPos(Vector2 new_lowLeftPos,Vector2 new_topRightPos)
		{
		SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen (new_lowLeftPos,new_topRightPos);

		Ggf_setImageOnscreen();
		Ggf_setTextMeshsOnscreen();
		}

	public void SaveNewSizeAndPos_forNextTimeWhenItsSetOnscreen_butDontSetOnscreen(Vector2 new_lowLeftPos,Vector2 new_topRightPos)
		{
		lowLeftPos = new_lowLeftPos;
		topRightPos = new_topRightPos;

		Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos ();

		Calculate_allWidthsHeightsAndTouchableArea_basedOnLowLeftAndTopRightPos ();
		}
	
	public void Update_sizeAndPos_ofButtonImagesAndTexts_toPrecalcedNewSizes_butOnlyIfButtonIsCurrentlyVisible()
		{
		//button image
		if (hasButtonImage && optionalImage_quadTexHolder.transform.position != Main_Script_LandeVel.parkingPosAtMinusTen) 
			{
			optionalImage_quadTexHolder.Set_localScale (width_and_height.x, width_and_height.y, 0.1f);
			optionalImage_quadTexHolder.SetLowLeftPos (lowLeftPos.x, lowLeftPos.y, current_zPos);
			}

		//additional image
		if(hasAdditionalImage && additionalImage_quadTexHolder.transform.position != Main_Script_LandeVel.parkingPosAtMinusTen) 
			{
			//set new shape - all additionalImages are assumed to be quads - we can specify z-Pos - however often it stays the same as the button image
			additionalImage_quadTexHolder.Set_localScale (width_and_height_ofAdditionalImage.x, width_and_height_ofAdditionalImage.y, 0.1f);
			additionalImage_quadTexHolder.SetLowLeftPos (lowLeftPos_ofAdditionalImage.x, lowLeftPos_ofAdditionalImage.y, zPos_ofAdditionalImage);
			}

		if(hasAdditionalImage2 && additionalImage2_quadTexHolder.transform.position != Main_Script_LandeVel.parkingPosAtMinusTen) 
			{
			//set new shape - all additionalImages are assumed to be quads - we can specify z-Pos - however often it stays the same as the button image
			additionalImage2_quadTexHolder.Set_localScale (width_and_height_ofAdditionalImage2.x, width_and_height_ofAdditionalImage2.y, 0.1f);
			additionalImage2_quadTexHolder.SetLowLeftPos (lowLeftPos_ofAdditionalImage2.x, lowLeftPos_ofAdditionalImage2.y, zPos_ofAdditionalImage2);
			}

		if(hasAdditionalImage3 && additionalImage3_quadTexHolder.transform.position != Main_Script_LandeVel.parkingPosAtMinusTen) 
			{
			//set new shape - all additionalImages are assumed to be quads - we can specify z-Pos - however often it stays the same as the button image
			additionalImage3_quadTexHolder.Set_localScale (width_and_height_ofAdditionalImage3.x, width_and_height_ofAdditionalImage3.y, 0.1f);
			additionalImage3_quadTexHolder.SetLowLeftPos (lowLeftPos_ofAdditionalImage3.x, lowLeftPos_ofAdditionalImage3.y, zPos_ofAdditionalImage3);
			}

		//roundedButtonMesh
		if(hasRoundedButtonMesh && roundedButtonMesh.meshObject.transform.position != Main_Script_LandeVel.parkingPosAtMinusTen) 
			{
			//set new shape and transpose - all additionalImages are assumed to be quads - we can specify z-Pos - however often it stays the same as the button image
			roundedButtonMesh.Set_size(lowLeftPos,topRightPos);	
			roundedButtonMesh.Set_lowLeftPos(lowLeftPos);
			}

		//textmesh
		if(hasTextmesh && optionalTextMesh_object.transform.position!=Main_Script_LandeVel.parkingPosAtMinusTen)
			{
			optionalTextMesh_object.transform.position = textAnchorPos_vector3;
			}

		if(has2ndTextmesh && optional2ndTextMesh_object.transform.position!=Main_Script_LandeVel.parkingPosAtMinusTen)
			{
			optional2ndTextMesh_object.transform.position = textAnchorPosOf2ndText_vector3;
			}
		}

	public virtual void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos()
		{
		//implement in inheriting scripts
		}

	void Calculate_allWidthsHeightsAndTouchableArea_basedOnLowLeftAndTopRightPos()
		{
		width_and_height = topRightPos-lowLeftPos;

		//additionalImage stuff - if present or not
		width_and_height_ofAdditionalImage = topRightPos_ofAdditionalImage - lowLeftPos_ofAdditionalImage;

		width_and_height_ofAdditionalImage2 = topRightPos_ofAdditionalImage2 - lowLeftPos_ofAdditionalImage2;

		width_and_height_ofAdditionalImage3 = topRightPos_ofAdditionalImage3 - lowLeftPos_ofAdditionalImage3;
		
		touchableArea_myRect.lowLeftPos = lowLeftPos;
		touchableArea_myRect.width_and_height = width_and_height;

		//Init textAnchorPos - that is used not only during init, but also when level gets changed and Set_NewSizeAndPos gets called
		textAnchorPos_vector3 = new Vector3(lowLeftPos.x+xPos_0to1_ofTextAnchor*width_and_height.x,
			lowLeftPos.y+height_0to1_ofTextAnchor*width_and_height.y, (current_zPos+additional_zOffset_ofTexts));
		textAnchorPosOf2ndText_vector3 = new Vector3(lowLeftPos.x+xPos_0to1_of2ndTextAnchor*width_and_height.x,
			lowLeftPos.y+height_0to1_of2ndTextAnchor*width_and_height.y, (current_zPos+additional_zOffset_ofTexts));

		//z-positions of additional images - precalculated every time buttonSize and pos gets reset
		zPos_ofAdditionalImage = current_zPos-0.05f;
		zPos_ofAdditionalImage2 = current_zPos-0.07f;
		zPos_ofAdditionalImage3 = current_zPos-0.08f;
		}

	void AddOptionalButtonImage()//if regular scale and pos of this image are users, their own pos and scale fetching should be encapsulated in the proper overrider - e.g. for timeSurvivedButton
		{
		optionalImage_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();

		optionalImage_quadTexHolder.Init(width_and_height.x,width_and_height.y, false, mainButtonImageMaterial,main_script.stage.prefabs.quad,"button image");
		optionalImage_quadTexHolder.SetLowLeftPos (lowLeftPos.x,lowLeftPos.y,current_zPos);
		}
	
	void AddAdditionalImage()
		{
		additionalImage_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();
		
		additionalImage_quadTexHolder.Init(width_and_height_ofAdditionalImage.x,width_and_height_ofAdditionalImage.y, false, additionalImageMaterial,main_script.stage.prefabs.quad,"additional button image");
		additionalImage_quadTexHolder.SetLowLeftPos (lowLeftPos_ofAdditionalImage.x,lowLeftPos_ofAdditionalImage.y,zPos_ofAdditionalImage);
		}

	void AddAdditionalImage2()
		{
		additionalImage2_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();
		
		additionalImage2_quadTexHolder.Init(width_and_height_ofAdditionalImage2.x,width_and_height_ofAdditionalImage2.y, false, additionalImageMaterial2,main_script.stage.prefabs.quad,"additional2 button image");
		additionalImage2_quadTexHolder.SetLowLeftPos (lowLeftPos_ofAdditionalImage2.x,lowLeftPos_ofAdditionalImage2.y,zPos_ofAdditionalImage2);
		}

	void AddAdditionalImage3()
		{
		additionalImage3_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();
		
		additionalImage3_quadTexHolder.Init(width_and_height_ofAdditionalImage3.x,width_and_height_ofAdditionalImage3.y, false, additionalImageMaterial3,main_script.stage.prefabs.quad,"additional3 button image");
		additionalImage3_quadTexHolder.SetLowLeftPos (lowLeftPos_ofAdditionalImage3.x,lowLeftPos_ofAdditionalImage3.y,zPos_ofAdditionalImage3);
		}

	void AddRoundedButtonMesh()
		{
		roundedButtonMesh = new RoundedButtonMesh (roundedButtonMeshMaterial, radiusForCornersOfRoundedButtonMesh, current_zPos+additional_zOffset_ofRoundedButtonMesh);
		roundedButtonMesh.Set_size(lowLeftPos,topRightPos);	
		roundedButtonMesh.Set_lowLeftPos(lowLeftPos);
		}
	
	void AddOptionalTextmesh()
		{
		optionalTextMesh_object=Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity) as GameObject;
		optionalTextMesh_object.transform.localScale=new Vector3 (textObjectSize,textObjectSize,textObjectSize);
		
		optionalTextMesh_component = optionalTextMesh_object.GetComponent<TextMesh>();
		optionalTextMesh_component.fontSize=fontSize;
		optionalTextMesh_component.color=textColor;
		optionalTextMesh_component.anchor = textAnchor;
		optionalTextMesh_component.alignment = textAlignment;
		optionalTextMesh_component.text=textContent;//since text might be changing durign the decision making process - for instance decisionPhases 3a or 3c, where player has to watch ad or not to watch ad - we get it this way
		
		optionalTextMesh_component.GetComponent<MeshRenderer>().material=text_material;//since we have extra transparancies this way
		}
	
	void AddOptional2ndTextmesh()
		{
		optional2ndTextMesh_object=Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity) as GameObject;
		optional2ndTextMesh_object.transform.localScale=new Vector3 (text2ndObjectSize,text2ndObjectSize,text2ndObjectSize);
		
		optional2ndTextMesh_component = optional2ndTextMesh_object.GetComponent<TextMesh>();
		optional2ndTextMesh_component.fontSize=fontSizeOf2ndText;
		optional2ndTextMesh_component.color=textColorOf2ndText;
		optional2ndTextMesh_component.anchor = textAnchorOf2ndText;
		optional2ndTextMesh_component.alignment = textAlignmentOf2ndText;
		optional2ndTextMesh_component.text=textContentOf2ndText;//since text might be changing durign the decision making process - for instance decisionPhases 3a or 3c, where player has to watch ad or not to watch ad - we get it this way
		
		optional2ndTextMesh_component.GetComponent<MeshRenderer>().material=text_material;//since we have extra transparancies this way
		}
	
	public void SetButtonActive (bool shouldBeActive)//turning  the button on means putting it visibly onscreen - it is initally off -is always off during stagestates that use ad button ui cam positions - cause that'd lead to imprecise positions - but sometimes toggled - setButtonActive gets called a lot, since it also sets the button's positions relative to respective cams
		{
		if(shouldBeActive)
			{
			buttonIsInteractable=true;//within the subsequent lines we also update the text mesh's positions (they are only updated, if the text is supposed to be shown)
			
			Ggf_setImageOnscreen();
			Ggf_setTextMeshsOnscreen();
			}
		else
			{
			buttonIsInteractable=false;
			
			Ggf_setImageOffscreen();
			Ggf_setTextMeshsOffscreen();
			}
		}

	public void Set_Interactibility_OnOrOff(bool shouldBeInteractable)
		{
		buttonIsInteractable = shouldBeInteractable;
		}
	
	void Ggf_setImageOffscreen()
		{
		if(hasButtonImage)
			{optionalImage_quadTexHolder.SetToParkingPos();}

		if(hasAdditionalImage)
			{additionalImage_quadTexHolder.SetToParkingPos();}

		if(hasAdditionalImage2)
			{additionalImage2_quadTexHolder.SetToParkingPos();}
		if(hasAdditionalImage3)
			{additionalImage3_quadTexHolder.SetToParkingPos();}

		if(hasRoundedButtonMesh)
			{roundedButtonMesh.Set_offscreen();}
		}
	
	void Ggf_setTextMeshsOffscreen()
		{
		if(hasTextmesh)
			{optionalTextMesh_object.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;}

		if(has2ndTextmesh)
			{optional2ndTextMesh_object.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;}
		}

	public void Ggf_setImageOnscreen()//called when button gets activated - and every time after stuff's alligned
		{
		//buttonImage - is updated every time activated if has button image
		if(hasButtonImage)
			{
			//set new shape - buttonImage is assumed to be a quad
			optionalImage_quadTexHolder.Set_localScale(width_and_height.x,width_and_height.y,0.1f);
			optionalImage_quadTexHolder.SetLowLeftPos (lowLeftPos.x,lowLeftPos.y,current_zPos);
			}
		
		//additional image - is updated every time activated if has additional image
		if(hasAdditionalImage)
			{
			//set new shape - all additionalImages are assumed to be quads - we can specify z-Pos - however often it stays the same as the button image
			additionalImage_quadTexHolder.Set_localScale(width_and_height_ofAdditionalImage.x,width_and_height_ofAdditionalImage.y,0.1f);
			additionalImage_quadTexHolder.SetLowLeftPos (lowLeftPos_ofAdditionalImage.x,lowLeftPos_ofAdditionalImage.y,zPos_ofAdditionalImage);
			}
		if(hasAdditionalImage2)
			{
			//set new shape - all additionalImages are assumed to be quads - we can specify z-Pos - however often it stays the same as the button image
			additionalImage2_quadTexHolder.Set_localScale(width_and_height_ofAdditionalImage2.x,width_and_height_ofAdditionalImage2.y,0.1f);
			additionalImage2_quadTexHolder.SetLowLeftPos (lowLeftPos_ofAdditionalImage2.x,lowLeftPos_ofAdditionalImage2.y,zPos_ofAdditionalImage2);
			}
		if(hasAdditionalImage3)
			{
			//set new shape - all additionalImages are assumed to be quads - we can specify z-Pos - however often it stays the same as the button image
			additionalImage3_quadTexHolder.Set_localScale(width_and_height_ofAdditionalImage3.x,width_and_height_ofAdditionalImage3.y,0.1f);
			additionalImage3_quadTexHolder.SetLowLeftPos (lowLeftPos_ofAdditionalImage3.x,lowLeftPos_ofAdditionalImage3.y,zPos_ofAdditionalImage3);
			}

		//roundedButtonMesh - is updated every time activated if has roundedButtonmesh
		if(hasRoundedButtonMesh)
			{
			//set new shape and transpose - all additionalImages are assumed to be quads - we can specify z-Pos - however often it stays the same as the button image
			roundedButtonMesh.Set_size(lowLeftPos,topRightPos);	
			roundedButtonMesh.Set_lowLeftPos(lowLeftPos);
			}
		}

	public Vector2 Get_centralPosOfAdditionalImage_asVector2()
		{
		if(hasAdditionalImage)
			{return additionalImage_quadTexHolder.GetCentralPos();}

		return Vector2.zero;
		}

	public void Ggf_setTextMeshsOnscreen()//called when button gets activated and every time after it has been alligned
		{
		if(hasTextmesh)
			{optionalTextMesh_object.transform.position = textAnchorPos_vector3;}

		if(has2ndTextmesh)
			{optional2ndTextMesh_object.transform.position = textAnchorPosOf2ndText_vector3;}
		}
	
	public void CheckIfTouchHitsButton(Vector2 given_posWhereTouchHappened,int fingerId_ofReportedTouch)//check takes care of inputs that aren't hitting another button area
		{
		if(buttonIsInteractable)
			{
			posWhereTouchHappened=given_posWhereTouchHappened;
			
			buttonAreaWasHit=false;
			
			if(posWhereTouchHappened.x>lowLeftPos.x && posWhereTouchHappened.y>lowLeftPos.y 
				&& posWhereTouchHappened.x<topRightPos.x && posWhereTouchHappened.y<topRightPos.y)//very first - if button was hit - then inits its own following actions - underlying world shouldn't handle this button hit after this

				{
				PerformOnClickAction(fingerId_ofReportedTouch);

				buttonAreaWasHit=true;
				}
			
			if(!buttonAreaWasHit)
				{Perform_screenIsTouchedButDoesntHitThisButton_action();}
			}
		}
	public void CheckIfTouchLiftHappenedOnButton(Vector2 posWhereTouchWasLifted,Vector2 swipeDistance_fromTouchDown_toLift)//means it checks whether touch has hit this button and then it only happens for touchLifts - not for every touch and not for mere taps
		{
		if(buttonIsInteractable)
			{
			posWhereTouchHappened=posWhereTouchWasLifted;
			
			if(posWhereTouchHappened.x>lowLeftPos.x && posWhereTouchHappened.y>lowLeftPos.y
				&& posWhereTouchHappened.x<topRightPos.x && posWhereTouchHappened.y<topRightPos.y)//very first - therefore comes first for all touch - only singleTouch for now - multitouch has to do the stuff above there
				{
				PerformOnSingleTouchLiftAction(swipeDistance_fromTouchDown_toLift);
				}
			}
		}

	public bool Get_ifTouchLiesWithinAllowedYRangeForBuyLevelButtons()//this method takes the v tall slot in the beginning into account where you only can click on the two visible levelOverview buttons
		{
		if(posWhereTouchHappened.y < main_script.ui_screens.maxAllowedYPos_forTouchesOnBuyLevelButtons  &
		   posWhereTouchHappened.y > main_script.ui_screens.minAllowedYPos_forTouchesOnBuyLevelButtons 	|| indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone==0)
			{return true;}
		else
			{
			DebugGraphs.Log("buyLevel"+indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone+"-Touch is outside skySlot");
			return false;
			}
		}
	
	public virtual void PerformOnClickAction(int fingerId_ofReportedTouch)//override this on eluded scripts
		{
		}
	public virtual void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)//override this on eluded scripts
		{
		}
	public virtual void Perform_screenIsTouchedButDoesntHitThisButton_action()
		{
		//implement in inheriting toucheBlock script
		}

	public virtual void ResizeAndRepos_buttonForLeveloverviewPodium(int indexOfConcernedLevelPodium,Main_Script_LandeVel.side isItTheLeftTheCenterOrTheRightButton)
		{
		//override on inheriting scripts
		}

	public void SetText(string newText)
		{
		if(hasTextmesh)//cause some buttons don't have textmeshes - but inherit this script
			{
			textContent=newText;
			optionalTextMesh_component.text=textContent;//works with string
			}
		}

	public void SetTextOf2ndText(string newText)
		{		
		if(has2ndTextmesh)//cause some buttons don't have textmeshes - but inherit this script
			{
			textContentOf2ndText=newText;
			optional2ndTextMesh_component.text=textContentOf2ndText;//works with string
			}
		}

	public void SetTextObjectSize(float newSize)//if using this make sure the first textAnchor.y pos is being calculated - otherwise text position might be wrong
		{
		if(hasTextmesh)//cause some buttons don't have textmeshes - but inherit this script
			{
			textObjectSize=newSize;
			optionalTextMesh_object.transform.localScale=new Vector3 (textObjectSize,textObjectSize,textObjectSize);
			}
		}

	public void SetTextObjectSizeOf2ndText(float newSize)//if using this make sure the first textAnchor.y pos is being calculated - otherwise text position might be wrong
		{
		if(has2ndTextmesh)//cause some buttons don't have textmeshes - but inherit this script
			{
			text2ndObjectSize=newSize;
			optional2ndTextMesh_object.transform.localScale=new Vector3 (text2ndObjectSize,text2ndObjectSize,text2ndObjectSize);
			}
		}

	public void SetTextAnchorHeight(float newHeightValue)//updates textAnchor height
		{
		height_0to1_ofTextAnchor = newHeightValue;
		textAnchorPos_vector3 = new Vector3(lowLeftPos.x+xPos_0to1_ofTextAnchor*width_and_height.x,
		                                    lowLeftPos.y+height_0to1_ofTextAnchor*width_and_height.y, (current_zPos+additional_zOffset_ofTexts));

		if(hasTextmesh && optionalTextMesh_object.transform.position!=Main_Script_LandeVel.parkingPosAtMinusTen)
			{
			optionalTextMesh_object.transform.position = textAnchorPos_vector3;
			}
		}

	public void Set2ndTextAnchorHeight(float newHeightValue)//updates textAnchor height
		{
		height_0to1_of2ndTextAnchor = newHeightValue;
		textAnchorPosOf2ndText_vector3 = new Vector3(lowLeftPos.x+xPos_0to1_of2ndTextAnchor*width_and_height.x,
		                                             lowLeftPos.y+height_0to1_of2ndTextAnchor*width_and_height.y, (current_zPos+additional_zOffset_ofTexts));
		
		if(has2ndTextmesh && optional2ndTextMesh_object.transform.position!=Main_Script_LandeVel.parkingPosAtMinusTen)
			{
			optional2ndTextMesh_object.transform.position = textAnchorPosOf2ndText_vector3;
			}
		}

	public void UpdateTextColor(Color newColor)
		{
		if(hasTextmesh)
			{
			optionalTextMesh_component.color=newColor;
			}
		}

	public void Update2ndTextColor(Color newColor)
		{
		if(has2ndTextmesh)
			{
			optional2ndTextMesh_component.color=newColor;
			}
		}
	
	public void SetEverythingExceptMainButtonImageOffscreen()//used in timeSurv levGoalSpecMenu
		{
		if(hasAdditionalImage)
			{additionalImage_quadTexHolder.SetToParkingPos();}

		if(hasAdditionalImage2)
			{additionalImage2_quadTexHolder.SetToParkingPos();}
		if(hasAdditionalImage3)
			{additionalImage3_quadTexHolder.SetToParkingPos();}

		if(hasTextmesh)
			{optionalTextMesh_object.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;}
		if(has2ndTextmesh)
			{optional2ndTextMesh_object.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;}
		}

	public void Set_TextMeshs_fontSize(int newFontSize)
		{
		if(hasTextmesh)//cause some buttons don't have textmeshes - but inherit this script
			{
			fontSize = newFontSize;
			optionalTextMesh_component.fontSize=fontSize;
			}
		}

	public void Set_2ndTextMeshs_fontSize(int newFontSize)
		{
		if(has2ndTextmesh)//cause some buttons don't have textmeshes - but inherit this script
			{
			fontSizeOf2ndText = newFontSize;
			optional2ndTextMesh_component.fontSize=fontSizeOf2ndText;
			}
		}
	
	public void Set_1stTextMeshs_relXPos(float newRelXPos)
		{
		if(hasTextmesh)//cause some buttons don't have textmeshes - but inherit this script
			{
			xPos_0to1_ofTextAnchor = newRelXPos;
			textAnchorPos_vector3 = new Vector3(lowLeftPos.x+xPos_0to1_ofTextAnchor*width_and_height.x,
			                                    lowLeftPos.y+height_0to1_ofTextAnchor*width_and_height.y, (current_zPos+additional_zOffset_ofTexts));
			optionalTextMesh_object.transform.position = textAnchorPos_vector3;
			}
		}

	public void Set_2ndTextMeshs_relXPos(float newRelXPos)
		{
		if(has2ndTextmesh)//cause some buttons don't have textmeshes - but inherit this script
			{
			xPos_0to1_of2ndTextAnchor = newRelXPos;
			textAnchorPosOf2ndText_vector3 = new Vector3(lowLeftPos.x+xPos_0to1_of2ndTextAnchor*width_and_height.x,
			                                             lowLeftPos.y+height_0to1_of2ndTextAnchor*width_and_height.y, (current_zPos+additional_zOffset_ofTexts));
			optional2ndTextMesh_object.transform.position = textAnchorPosOf2ndText_vector3;
			}
		}

	public void Set_2ndTextMeshs_globalXPos(float newGlobalXPos)
		{
		if(has2ndTextmesh)//cause some buttons don't have textmeshes - but inherit this script
			{
			optional2ndTextMesh_object.transform.position = new Vector3(newGlobalXPos,optional2ndTextMesh_object.transform.position.y,optional2ndTextMesh_object.transform.position.z);
			}
		}

	public virtual void PostTouchesProcessing_operations()//this gets used in buyLevel menu stuff - called from touchHolder - gets called regardless whether touch was happening on buttonArea or not - used cause sometimes we need to tell our buttons something that their area in engulfs - e.g. when hold on - but continue increasing - is used in buyLevel - cause when you hold on in that menu one of the buttons increaes anyway - does it need to exist? yes - when it shouldn't react when the player holds down on the button
		{
		//used in buyLevel keys
		}

	public void Set_additionalImageOffscreen()
		{
		if(hasAdditionalImage)
			{additionalImage_quadTexHolder.SetToParkingPos();}
		}

	public void Set_material_ofRoundedButtonMesh(Material newMaterial)
		{
		roundedButtonMesh.Set_material(newMaterial);
		}

	public void Reset_buttonsSizePosContent_accordingToHisCurrentSpecs()//used in landeVel_sky - was added because original copy of landeVel: on levelobject switch - in farm - when in timesurv; when in tooHigh and cb.text width had to be updated the sizes and pos of cb were off - cause it has a width indepednt buttonsize
		{
		Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos();
		Calculate_allWidthsHeightsAndTouchableArea_basedOnLowLeftAndTopRightPos();

		Ggf_setImageOnscreen();
		Ggf_setTextMeshsOnscreen();

		if(hasRoundedButtonMesh)
			roundedButtonMesh.Set_zPos(current_zPos+additional_zOffset_ofRoundedButtonMesh);

		Ggf_refillTextComponentsContentAndSpecs();
		}

	void Ggf_refillTextComponentsContentAndSpecs()
		{
		if(hasTextmesh)
			{
			optionalTextMesh_object.transform.localScale=new Vector3 (textObjectSize,textObjectSize,textObjectSize);

			optionalTextMesh_component.fontSize=fontSize;
			optionalTextMesh_component.anchor = textAnchor;
			optionalTextMesh_component.alignment = textAlignment;
			optionalTextMesh_component.text=textContent;
			}
		if(has2ndTextmesh)
			{
			optional2ndTextMesh_object.transform.localScale=new Vector3 (text2ndObjectSize,text2ndObjectSize,text2ndObjectSize);

			optional2ndTextMesh_component.fontSize=fontSizeOf2ndText;
			optional2ndTextMesh_component.anchor = textAnchorOf2ndText;
			optional2ndTextMesh_component.alignment = textAlignmentOf2ndText;
			optional2ndTextMesh_component.text=textContentOf2ndText;
			}
		}
	}
