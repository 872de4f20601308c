/*
 * Builds the reusable display objects for podium views and keeps the tendency-arrow flags in step
 * between main_script's live arrays and main_script.gd. The private Instantiate methods each clone
 * a text-mesh, quad or material prefab from main_script.stage, style the clone, and store it in a
 * field or in arrays sized by numberOfProfileFotos or by multiples of
 * numberOfProfileFotosOnAFullPodium. Each text mesh starts at
 * Main_Script_LandeVel.parkingPosAtMinusTen or a multiple of it. InstantiateProfileFotosWithFrame
 * reads both arrays that InstantiateMaterials fills, so InstantiateMaterials must run first.
 * Set_tendencyArrowDirection writes the shown and colour flags for one podium index and, unless
 * that level uses a coin symbol, swaps the arrow's material and rotation.
 */
using UnityEngine;


public partial class PodiumAttachments : MonoBehaviour
{	

	/*=============  @ Instantiate_overallCoinAndFlagCount_textMeshs_forLevelOverview  @  ===============*/
	private void Instantiate_overallCoinAndFlagCount_textMeshs_forLevelOverview()
	{						    

			// OverallCoinCounts for levelOverview
			overallCoinCountForLevelOverview_textMeshObject = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
	    	// Only x and y take the shared size, while z stays 1. The same scale is applied to all
	    	// four level-overview count meshes, so changing
	    	// sizeOf_overallCoinAndFlagCountInLeveloverview_textMeshObjects resizes them together.
	    	overallCoinCountForLevelOverview_textMeshObject.transform.localScale = new Vector3(	sizeOf_overallCoinAndFlagCountInLeveloverview_textMeshObjects,
																							sizeOf_overallCoinAndFlagCountInLeveloverview_textMeshObjects,
																							1.0f	);

			// The component is read from the fresh clone, not from the prefab, so the style
			// settings that follow affect only this instance.
			overallCoinCountForLevelOverview_textMeshComponent = overallCoinCountForLevelOverview_textMeshObject.GetComponent<TextMesh>();	      			
	     	overallCoinCountForLevelOverview_textMeshComponent.fontSize = sizeOfOverallCoinAndFlagCount_forLevelOverview_textFont;
			overallCoinCountForLevelOverview_textMeshComponent.color = MyColors.yellow_coinTint;
			// MiddleLeft anchoring puts the text's left edge, vertically centred, at the object's
			// position, so a count with more digits grows to the right without moving its start.
			overallCoinCountForLevelOverview_textMeshComponent.anchor = TextAnchor.MiddleLeft;
			overallCoinCountForLevelOverview_textMeshComponent.alignment = TextAlignment.Left;
			// The overlay variant of the z-tested text material is used here and by every
			// level-finished mesh in this class. Only the per-foto arrays use plain text_zTested.
			overallCoinCountForLevelOverview_textMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested_overlay;

			// The assist mesh copies the main coin mesh's scale, tint, anchor and material. Its
			// one difference is the separate font size
			// sizeOfOverallCoinAndFlagCount_assist_forLevelOverview_textFont.
			overallCoinCountForLevelOverview_textMeshObject_assist = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
	    	overallCoinCountForLevelOverview_textMeshObject_assist.transform.localScale = new Vector3(	sizeOf_overallCoinAndFlagCountInLeveloverview_textMeshObjects,
																										sizeOf_overallCoinAndFlagCountInLeveloverview_textMeshObjects,
																										1.0f	);

	    	// The assist fields are filled separately from the main ones, so callers must address
	    	// the main and assist meshes as two distinct objects.
	    	overallCoinCountForLevelOverview_textMeshComponent_assist = overallCoinCountForLevelOverview_textMeshObject_assist.GetComponent<TextMesh>();
	     	overallCoinCountForLevelOverview_textMeshComponent_assist.fontSize = sizeOfOverallCoinAndFlagCount_assist_forLevelOverview_textFont;
			overallCoinCountForLevelOverview_textMeshComponent_assist.color = MyColors.yellow_coinTint;
			overallCoinCountForLevelOverview_textMeshComponent_assist.anchor = TextAnchor.MiddleLeft;
			overallCoinCountForLevelOverview_textMeshComponent_assist.alignment = TextAlignment.Left;
			overallCoinCountForLevelOverview_textMeshComponent_assist.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested_overlay;
			
			
			
			// OverallFlagCounts for levelOverview
			overallFlagCountForLevelOverview_textMeshObject = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
	    	overallFlagCountForLevelOverview_textMeshObject.transform.localScale = new Vector3(	sizeOf_overallCoinAndFlagCountInLeveloverview_textMeshObjects,
																							sizeOf_overallCoinAndFlagCountInLeveloverview_textMeshObjects,
																							1.0f	);

	    	// The flag pair mirrors the coin pair setting for setting, except for the colour.
	    	overallFlagCountForLevelOverview_textMeshComponent = overallFlagCountForLevelOverview_textMeshObject.GetComponent<TextMesh>();
	     	overallFlagCountForLevelOverview_textMeshComponent.fontSize = sizeOfOverallCoinAndFlagCount_forLevelOverview_textFont;
			// Flag counts are drawn in black, while the coin counts above use
			// MyColors.yellow_coinTint.
			overallFlagCountForLevelOverview_textMeshComponent.color = Color.black;
			overallFlagCountForLevelOverview_textMeshComponent.anchor = TextAnchor.MiddleLeft;
			overallFlagCountForLevelOverview_textMeshComponent.alignment = TextAlignment.Left;
			overallFlagCountForLevelOverview_textMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested_overlay;
													
			overallFlagCountForLevelOverview_textMeshObject_assist = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
	    	overallFlagCountForLevelOverview_textMeshObject_assist.transform.localScale = new Vector3(	sizeOf_overallCoinAndFlagCountInLeveloverview_textMeshObjects,
	    																								sizeOf_overallCoinAndFlagCountInLeveloverview_textMeshObjects,
	    																								1.0f	);

	    	// As with the coin assist, only the assist font size differs from the main flag mesh.
	    	overallFlagCountForLevelOverview_textMeshComponent_assist = overallFlagCountForLevelOverview_textMeshObject_assist.GetComponent<TextMesh>();
	     	overallFlagCountForLevelOverview_textMeshComponent_assist.fontSize = sizeOfOverallCoinAndFlagCount_assist_forLevelOverview_textFont;
			overallFlagCountForLevelOverview_textMeshComponent_assist.color = Color.black;
			overallFlagCountForLevelOverview_textMeshComponent_assist.anchor = TextAnchor.MiddleLeft;
			overallFlagCountForLevelOverview_textMeshComponent_assist.alignment = TextAlignment.Left;
			overallFlagCountForLevelOverview_textMeshComponent_assist.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested_overlay;
			
			
			
			
			// OverallCoinCount (symbol)
			coinSymbolForOverallCoinCoutnInLeveloverview_quadTexHolders = scriptHolder.AddComponent<QuadTextureHolder>();
			// AddComponent attaches a new QuadTextureHolder to scriptHolder on every call. The
			// coin and flag symbols therefore end up as two components on the same GameObject and
			// must be reached through these fields, because GetComponent would return only one of
			// them.
			coinSymbolForOverallCoinCoutnInLeveloverview_quadTexHolders.Init(	sizeFactorForOverallCoinAndFlagCountInLeveloverview_symbol, // xScaleFactor
																				sizeFactorForOverallCoinAndFlagCountInLeveloverview_symbol, // yScaleFactor
																				false, // isEmpty
																				main_script.stage.materials.overallCoinCountSymbol, // quadMaterial
																				main_script.stage.prefabs.quad, // quadPrefab
																				"overall coinCount symbol"	);
			
			// OverallFlagCount (symbol)
			flagSymbolForOverallFlagCoutnInLeveloverview_quadTexHolders = scriptHolder.AddComponent<QuadTextureHolder>();
			// This is the same call as for the coin symbol, but with the flag material and its own
			// name. Both symbols pass one factor for x and y, so each quad keeps its prefab's
			// proportions.
			flagSymbolForOverallFlagCoutnInLeveloverview_quadTexHolders.Init(	sizeFactorForOverallCoinAndFlagCountInLeveloverview_symbol, // xScaleFactor
																				sizeFactorForOverallCoinAndFlagCountInLeveloverview_symbol, // yScaleFactor
																				false, // isEmpty
																				main_script.stage.materials.overallFlagCountSymbol, // quadMaterial
																				main_script.stage.prefabs.quad, // quadPrefab
																				"overall flagCount symbol"	);
	}
	/*=============  the end of - Instantiate_overallCoinAndFlagCount_textMeshs_forLevelOverview -  ===============*/
	
	
	

	/*=============  @ InstantiatePlayerNamesAndHighscoreTextMeshs  @  ===============*/
	private void InstantiatePlayerNamesAndHighscoreTextMeshs()
	{
		// for profileFotos
		playerNamesAndHighscoreTextMeshObjects_array = new GameObject[numberOfProfileFotos];
		// Both arrays get one slot per profile foto, and the loop fills index i of the components
		// array from the object at index i.
		playerNamesAndHighscoreTextMeshComponents_array = new TextMesh[numberOfProfileFotos];
		
		// If numberOfProfileFotos is zero, the loop is skipped and both arrays stay empty, but the
		// two level-finished overlay meshes below are still created.
		for(int i = 0; i < numberOfProfileFotos; i++)
		{
		    // Every foto gets its own clone, and all of them start at the same position.
		    playerNamesAndHighscoreTextMeshObjects_array[i] = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
	      	
	      	playerNamesAndHighscoreTextMeshComponents_array[i] = playerNamesAndHighscoreTextMeshObjects_array[i].GetComponent<TextMesh>();	      			
	     	playerNamesAndHighscoreTextMeshComponents_array[i].fontSize = sizeOfPlayerNamesAndHighscore_textFont;
			playerNamesAndHighscoreTextMeshComponents_array[i].color = Color.white;
			// UpperCenter anchoring makes the text hang downward from its position, centred
			// horizontally whatever its width.
			playerNamesAndHighscoreTextMeshComponents_array[i].anchor = TextAnchor.UpperCenter;
			playerNamesAndHighscoreTextMeshComponents_array[i].alignment = TextAlignment.Center;
			// Per-foto texts use plain text_zTested, unlike the level-finished overlay meshes
			// created below.
			playerNamesAndHighscoreTextMeshComponents_array[i].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
		}


		// for LevelFinishedAnim
	    playerNameTextMeshObject_overlayForLevelFinishedAnim = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
      	
      	// This single overlay name mesh reuses the per-foto name font size, so changing
      	// sizeOfPlayerNamesAndHighscore_textFont affects both.
      	playerNameTextMeshComponent_overlayForLevelFinishedAnim = playerNameTextMeshObject_overlayForLevelFinishedAnim.GetComponent<TextMesh>();	      			
     	playerNameTextMeshComponent_overlayForLevelFinishedAnim.fontSize = sizeOfPlayerNamesAndHighscore_textFont;
		playerNameTextMeshComponent_overlayForLevelFinishedAnim.color = Color.white;
		playerNameTextMeshComponent_overlayForLevelFinishedAnim.anchor = TextAnchor.UpperCenter;
		playerNameTextMeshComponent_overlayForLevelFinishedAnim.alignment = TextAlignment.Center;
		playerNameTextMeshComponent_overlayForLevelFinishedAnim.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested_overlay;
		
		
	    // The score overlay is a separate object from the name overlay, so the two can be
	    // positioned and scaled independently.
	    scoreTextMeshObject_overlayForLevelFinishedAnim = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
      	
      	scoreTextMeshComponent_overlayForLevelFinishedAnim = scoreTextMeshObject_overlayForLevelFinishedAnim.GetComponent<TextMesh>();	      			
     	// The overlay score takes its own font size,
     	// sizeOfZoomableHighscoreInLevelFinishedAnim_textFont, instead of the shared name size.
     	scoreTextMeshComponent_overlayForLevelFinishedAnim.fontSize = sizeOfZoomableHighscoreInLevelFinishedAnim_textFont;
		scoreTextMeshComponent_overlayForLevelFinishedAnim.color = Color.white;
		scoreTextMeshComponent_overlayForLevelFinishedAnim.anchor = TextAnchor.UpperCenter;
		scoreTextMeshComponent_overlayForLevelFinishedAnim.alignment = TextAlignment.Center;
		scoreTextMeshComponent_overlayForLevelFinishedAnim.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested_overlay;
		
		
	}
	/*=============  the end of - InstantiatePlayerNamesAndHighscoreTextMeshs -  ===============*/
	
	
	


	/*=============  @ InstantiateCoinAndFlagCountTextMeshs  @  ===============*/
	private void InstantiateCoinAndFlagCountTextMeshs()
	{
		// coinCount for profileFotos & levelfinished anim
		coinCountTextMeshObjects_array = new GameObject[numberOfProfileFotos];
		// These arrays are sized by numberOfProfileFotos like the name arrays, so foto index i
		// addresses its name, coin and flag texts at the same index in each array.
		coinCountTextMeshComponents_array = new TextMesh[numberOfProfileFotos];
	    
	    for(int i = 0; i < numberOfProfileFotos; i++)
	    {
	      coinCountTextMeshObjects_array[i] = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);	      	      
	      coinCountTextMeshComponents_array[i] = coinCountTextMeshObjects_array[i].GetComponent<TextMesh>();	      			
	      // The per-foto coin and flag meshes and both level-finished overlay counts all share
	      // sizeOfcoinAndFlagCount_textFont.
	      coinCountTextMeshComponents_array[i].fontSize = sizeOfcoinAndFlagCount_textFont;
	      coinCountTextMeshComponents_array[i].color = Color.white;
	      coinCountTextMeshComponents_array[i].anchor = TextAnchor.UpperCenter;
	      coinCountTextMeshComponents_array[i].alignment = TextAlignment.Center;
	      coinCountTextMeshComponents_array[i].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
	    } 
	    
	    
	    // flagCount for profileFotos & levelfinised anim
	    flagCountTextMeshObjects_array = new GameObject[numberOfProfileFotos];
	    flagCountTextMeshComponents_array = new TextMesh[numberOfProfileFotos];
	    
	    // This loop styles each entry the same way as the coin loop; only the target arrays
	    // differ.
	    for(int i = 0; i < numberOfProfileFotos; i++)
	    {
	      flagCountTextMeshObjects_array[i] = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);	      	      
	      flagCountTextMeshComponents_array[i] = flagCountTextMeshObjects_array[i].GetComponent<TextMesh>();	      			
	      flagCountTextMeshComponents_array[i].fontSize = sizeOfcoinAndFlagCount_textFont;
	      flagCountTextMeshComponents_array[i].color = Color.white;
	      flagCountTextMeshComponents_array[i].anchor = TextAnchor.UpperCenter;
	      flagCountTextMeshComponents_array[i].alignment = TextAlignment.Center;
	      flagCountTextMeshComponents_array[i].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
	    }		
	    
	    
	    
	    
	    
	    // for LevelFinishedAnim
	    coinCountTextMeshObject_overlayForLevelFinishedAnim = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);      		      
	    // The two overlay counts are single objects rather than arrays. They use the overlay
	    // material where the per-foto counts use plain text_zTested.
	    coinCountTextMeshComponent_overlayForLevelFinishedAnim = coinCountTextMeshObject_overlayForLevelFinishedAnim.GetComponent<TextMesh>();	      			
	    coinCountTextMeshComponent_overlayForLevelFinishedAnim.fontSize = sizeOfcoinAndFlagCount_textFont;
	    coinCountTextMeshComponent_overlayForLevelFinishedAnim.color = Color.white;
	    coinCountTextMeshComponent_overlayForLevelFinishedAnim.anchor = TextAnchor.UpperCenter;
	    coinCountTextMeshComponent_overlayForLevelFinishedAnim.alignment = TextAlignment.Center;
	    coinCountTextMeshComponent_overlayForLevelFinishedAnim.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested_overlay;
	    
	    // The flag overlay matches the coin overlay in every setting.
	    flagCountTextMeshObject_overlayForLevelFinishedAnim = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);      		      
	    flagCountTextMeshComponent_overlayForLevelFinishedAnim = flagCountTextMeshObject_overlayForLevelFinishedAnim.GetComponent<TextMesh>();	      			
	    flagCountTextMeshComponent_overlayForLevelFinishedAnim.fontSize = sizeOfcoinAndFlagCount_textFont;
	    flagCountTextMeshComponent_overlayForLevelFinishedAnim.color = Color.white;
	    flagCountTextMeshComponent_overlayForLevelFinishedAnim.anchor = TextAnchor.UpperCenter;
	    flagCountTextMeshComponent_overlayForLevelFinishedAnim.alignment = TextAlignment.Center;
	    flagCountTextMeshComponent_overlayForLevelFinishedAnim.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested_overlay;	    
	    
	    
	   	
	}
	/*=============  the end of - InstantiateCoinAndFlagCountTextMeshs -  ===============*/	



	/*=============  @ Instantiate_newPersonalBestForLevelFinishedAnim_TextMeshs  @  ===============*/
	private void Instantiate_newPersonalBestForLevelFinishedAnim_TextMeshs()
	{		

		// These three words spawn at ten times the parking vector, whereas every other mesh here
		// spawns at the vector itself.
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, 10f * Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);      	
      	wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent = wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.GetComponent<TextMesh>();	      			
     	wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.fontSize = sizeOf_newPersonalBest_TextFont;
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.color = Color.white;
		// MiddleCenter anchoring centres each word on its position in both directions, so the
		// differently sized words stack by position alone.
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.anchor = TextAnchor.MiddleCenter;
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.alignment = TextAlignment.Center;
		// When rich text is enabled on the prefab, the size tag overrides fontSize for the
		// enclosed word. That is how NEW, PERSONAL and BEST get different sizes while sharing
		// sizeOf_newPersonalBest_TextFont, so resizing a word means editing its tag.
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.text = "<size=102>NEW</size>";
		wordNew_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested_overlay;
		
		
		// This is the middle word. Its styling matches the other two words, apart from its text.
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, 10f * Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);      	
      	wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent = wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.GetComponent<TextMesh>();	      			
     	wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.fontSize = sizeOf_newPersonalBest_TextFont;
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.color = Color.white;
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.anchor = TextAnchor.MiddleCenter;
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.alignment = TextAlignment.Center;
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.text = "<size=45>PERSONAL</size>";
		wordPersonal_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested_overlay;

		// The last word differs from NEW only in its text and tag size.
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject = (GameObject) Instantiate(main_script.stage.prefabs.textMesh, 10f * Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);      	
      	wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent = wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshObject.GetComponent<TextMesh>();	      			
     	wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.fontSize = sizeOf_newPersonalBest_TextFont;
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.color = Color.white;
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.anchor = TextAnchor.MiddleCenter;
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.alignment = TextAlignment.Center;						
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.text = "<size=100>BEST</size>";
		wordBest_inNewPersonalBest_forLevelFinishedAnim_textMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested_overlay;
				
		
		// Unlike the words, the background is built with new from the
		// newPersonalBestBackgroundButton material instead of being cloned from the text-mesh
		// prefab.
		newPersonalBestBackground_roundedButtonMesh = new RoundedButtonMesh(main_script.stage.materials.newPersonalBestBackgroundButton, 0.012f, -100.0f);
	}
	/*=============  the end of - Instantiate_newPersonalBestForLevelFinishedAnim_TextMeshs -  ===============*/	
	
	
	
	
	/*=============  @ InstantiateMaterials  @  ===============*/
	private void InstantiateMaterials()
	{
		
		// profile foto materials
		
		// the first full podium of materials is with alpha texture
		for(int i = 0; i < numberOfProfileFotosOnAFullPodium; i++)
			materialsForTheFotos_startingFromLeftScreenside_array[i] = (Material) Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
			
		// the following ones are non-translucent!
		for(int i = numberOfProfileFotosOnAFullPodium; i < 4 * numberOfProfileFotosOnAFullPodium; i++)
			materialsForTheFotos_startingFromLeftScreenside_array[i] = (Material) Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolor_overlay_mat_prefab);			
			
		// the last full podium of materials is with alpha texture, too!
		for(int i = 4 * numberOfProfileFotosOnAFullPodium; i < 5 * numberOfProfileFotosOnAFullPodium; i++)
			materialsForTheFotos_startingFromLeftScreenside_array[i] = (Material) Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
			
		// there you have the 3 materials for the foto frame rings
		// the first ring (left one) is for the first fotos (startingFrom the left screenside) and so for the second ring and so on...
		materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[0] = (Material) Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);		
		// The foto materials filled above form five blocks of numberOfProfileFotosOnAFullPodium
		// entries: blocks 0 and 4 are transparent clones, and blocks 1 to 3 are non-transparent.
		// With 4 fotos per podium, indices 0–3 and 16–19 are transparent and 4–15 are opaque.
		// Neither array is allocated here, so they must already hold at least five blocks and
		// three rings.
		materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[0].mainTexture = main_script.stage.images.frame_forProfileFoto;
		// Each ring is its own material clone with the same texture and grey tint, so changing one
		// ring's colour or alpha affects only the fotos tied to that ring.
		materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[0].color = MyColors.grey_frameForRoundFotos;
		
		// Ring 1 is the one shared by the three middle blocks, which hold the non-transparent
		// fotos.
		materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[1] = (Material) Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);		
		materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[1].mainTexture = main_script.stage.images.frame_forProfileFoto;
		materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[1].color = MyColors.grey_frameForRoundFotos;
		
		// Ring 2 belongs to the last block.
		materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[2] = (Material) Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);		
		materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[2].mainTexture = main_script.stage.images.frame_forProfileFoto;
		materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[2].color = MyColors.grey_frameForRoundFotos;
	}
	/*=============  the end of - InstantiateMaterials -  ===============*/



	/*=============  @ InstantiateProfileFotosWithFrame  @  ===============*/
	private void InstantiateProfileFotosWithFrame()
	{
		// the first full podium of ProfileFotos shares the first ring material
		for(int i = 0; i < numberOfProfileFotosOnAFullPodium; i++)
				roundProfileFotosWithFrame_startingFromLeftScreenside_array[i] = 
				new RoundProfileFotoWithFrame(	materialsForTheFotos_startingFromLeftScreenside_array[i], // material for the round profile-foto
												materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[0], // ring-material
												0.1f,
												-0.1f * main_script.stage.leveloverviewPodiums.zSpanFromPodiumToPodium);
		
		// the following ProfileFotos share the second ring material
		for(int i = numberOfProfileFotosOnAFullPodium; i < 4 * numberOfProfileFotosOnAFullPodium; i++)
		{
			// Foto i takes material i from the array InstantiateMaterials filled, and its ring
			// follows the same block layout: block 0 uses ring 0, blocks 1–3 use ring 1, and block
			// 4 uses ring 2. With 4 fotos per podium, foto 10 gets material 10 and ring 1. The
			// last argument scales with zSpanFromPodiumToPodium, so changing the podium spacing
			// changes it for every foto alike.
			roundProfileFotosWithFrame_startingFromLeftScreenside_array[i] = 
				new RoundProfileFotoWithFrame(	materialsForTheFotos_startingFromLeftScreenside_array[i], // material for the round profile-foto
												materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[1], // ring-material
												0.1f,
												-0.1f * main_script.stage.leveloverviewPodiums.zSpanFromPodiumToPodium);
		}
		
		// and finally the last full podium of ProfileFotos, they share one ring again
		for(int i = 4 * numberOfProfileFotosOnAFullPodium; i < 5 * numberOfProfileFotosOnAFullPodium; i++)
		{
			// This loop covers indices 4N to 5N−1 and takes ring 2. The remaining constructor
			// arguments are identical in all three loops.
			roundProfileFotosWithFrame_startingFromLeftScreenside_array[i] = 
				new RoundProfileFotoWithFrame(	materialsForTheFotos_startingFromLeftScreenside_array[i], // material for the round profile-foto
												materialsFotoFrameRings_fadeLeft_fullAlpha_fadeRight_array[2], // ring-material
												0.1f,
												-0.1f * main_script.stage.leveloverviewPodiums.zSpanFromPodiumToPodium);		
		}
	}
	/*=============  the end of - InstantiateProfileFotosWithFrame -  ===============*/




	/*=============  @ Set_allTendencyArrowDirections  @  ===============*/
	public void Set_allTendencyArrowDirections(Main_Script_LandeVel.side newDirection)
	{
		// The loop runs over numberOfAllLevels, so every array that Set_tendencyArrowDirection
		// indexes must have at least that many entries. With zero levels, nothing changes.
		for(int i = 0; i < numberOfAllLevels; i++)
		{
			// Each index is handled on its own, including levels that show a coin symbol instead
			// of an arrow.
			Set_tendencyArrowDirection(i, newDirection);
		}
	}
	/*=============  the end of - Set_allTendencyArrowDirections -  ===============*/



	/*=============  @ Set_tendencyArrowDirection  @  ===============*/
	public void Set_tendencyArrowDirection(int concernedPodium, Main_Script_LandeVel.side newDirection)
	{		
		
		// The three checks are separate ifs on one value, so at most one of them runs. Any side
		// value other than center, up or down leaves every array unchanged.
		if(newDirection == Main_Script_LandeVel.side.center)
		{
			// Center only clears the shown flag. The green/red state and the arrow's material and
			// rotation keep their last values until the next up or down.
			main_script.tendencyArrowsAreShown_array[concernedPodium] = false;			
			// Each live flag is copied into the matching main_script.gd array right after it is
			// set. Setting one without the other would let the two diverge.
			main_script.gd.tais[concernedPodium] = main_script.tendencyArrowsAreShown_array[concernedPodium];			
		}

		if(newDirection == Main_Script_LandeVel.side.up)
		{
			// The flags are written before the coin-symbol check, so a level that uses a coin
			// symbol still records up as shown and green.
			main_script.tendencyArrowsAreShown_array[concernedPodium] = true;
			main_script.gd.tais[concernedPodium] = main_script.tendencyArrowsAreShown_array[concernedPodium];

			main_script.tendencyArrowsState_trueMeansGreen_falseMeansRed[concernedPodium] = true;
			main_script.gd.tas[concernedPodium] = main_script.tendencyArrowsState_trueMeansGreen_falseMeansRed[concernedPodium];

			// concernedPodium serves both as the arrow and flag array index and as a
			// levelpack-independent level index, so podium order must match that level numbering.
			if(!main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(concernedPodium).useCoinSymbol_insteadOfTendencyArrow)
			{
				// Sets to green arrow and rotates 0 degree in the z-axis
				tendencyArrows_array[concernedPodium].Set_material(main_script.stage.materials.tendencyArrow_green_forPodiums);		
				// Up leaves the arrow unrotated, and down uses the same arrow turned 180 degrees
				// about z.
				tendencyArrows_array[concernedPodium].SetRotation(0 , 0 , 0);
			}
		}
		
		if(newDirection == Main_Script_LandeVel.side.down)
		{
			main_script.tendencyArrowsAreShown_array[concernedPodium] = true;
			main_script.gd.tais[concernedPodium] = main_script.tendencyArrowsAreShown_array[concernedPodium];

			// Here false records red, following the state array's true-green, false-red
			// convention.
			main_script.tendencyArrowsState_trueMeansGreen_falseMeansRed[concernedPodium] = false;
			main_script.gd.tas[concernedPodium] = main_script.tendencyArrowsState_trueMeansGreen_falseMeansRed[concernedPodium];


			if(!main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(concernedPodium).useCoinSymbol_insteadOfTendencyArrow)
			{
				// Sets to red arrow and rotates 180 degree in the z-axis
				tendencyArrows_array[concernedPodium].Set_material(main_script.stage.materials.tendencyArrow_red_forPodiums);		
				// The rotation is set absolutely, not added, so repeated down calls keep the arrow
				// at 180 degrees instead of flipping it back.
				tendencyArrows_array[concernedPodium].SetRotation(0 , 0 , 180);
			}
		}	
	}
	/*=============  the end of - Set_tendencyArrowDirection -  ===============*/			
}
