using UnityEngine;
	
//chiefly refers not to the podiums themselves but to the attachments on the 5 central podiums, that are visible during views of the leveloverview: profile fotos with inner shadows, usernames + highscores + coincount + flags, and buttontextmesh + symbol

public partial class PodiumAttachments : MonoBehaviour {
	
	void Ggf_overwrite_posAndContent_ofPodiumButton_duringEndlessFlowMode(int concernedPodium_countingThe5CentralPodiums) {
		//overwrite position and text for buttons, if on endless flow mode. if not, more content overwrite happens in further "Ggfs" within this method
		if (main_script.endlessFlowModeIsActive) {
			//get the concerned level to be new endlessflow level; but here, still check, if it was one of the 3 texts 0,1,2 handled before starting podiums ("Play Tut ... to unlock")
			Check_ifConcernedPodiumButtonText_isOneOfThe_playTutFirstTexts(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]);
			//if not, get endlessflow values
			if (main_script.stage.levels.levelpackArray[ (main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums])).indexOfLevelpackThisLevelIsIn ].isUnlocked   &   !concernedPodiumButtonText_isOneOfThe_playTutFirstTexts) {
				//fetch position
				currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]);
				currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]);
				currentPodiumsPos_vector3.x = currentPodiumsPos_vector2.x;
				currentPodiumsPos_vector3.y = currentPodiumsPos_vector2.y;
				currentPlayButtonTextMeshPositon = currentPodiumsPos_vector3  +  vector3_fromPodiumCenter_to_buttonTextMesh_caseEndlessFlowModeText * currentPodiumSize;
				currentPlayButtonTextMeshPositon.z = roundProfileFotosWithFrame_startingFromLeftScreenside_array[  concernedPodium_countingThe5CentralPodiums*6  ].Get_pos().z  +  currentPodiumSize * vector3_fromFotoToNameAndHighscoreTextMesh.z;	//this is the same as the fotos z pos plus a tiny amount to make sure it's in front of its background mat

				//overwrite text, position etc
				playButtonTextMeshObjects_array[concernedPodium_countingThe5CentralPodiums].transform.position = currentPlayButtonTextMeshPositon;
				playButtonTextMeshComponents_array[concernedPodium_countingThe5CentralPodiums].fontSize = 90;
				playButtonTextMeshComponents_array[concernedPodium_countingThe5CentralPodiums].text = endlessFlowMode_textOnPodium;
				playButtonTextMeshComponents_array[concernedPodium_countingThe5CentralPodiums].color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].secondaryColor_forLevelOverviewsTopsideUIButtons;
				//overwrite symbol--hide it
				currentButtonSymbolColors_array[concernedPodium_countingThe5CentralPodiums].a = 0f;
                buttonSymbolsMaterials_array[concernedPodium_countingThe5CentralPodiums].color = currentButtonSymbolColors_array[concernedPodium_countingThe5CentralPodiums];
			} //endif a) there is a level on this podium;  b) endlessflow was active at least once (otherwise no level would be assigned to the podium, and this whole algo is pointless)  c) button content was NOT text0 text1 or text2, that are handled before play buttons
		}
	}
	
	bool concernedPodiumButtonText_isOneOfThe_playTutFirstTexts_leftmostPodium;
	bool concernedPodiumButtonText_isOneOfThe_playTutFirstTexts_otherPodiums;
	void SetScalePosAndGgfContentFor_playButtonTextMeshs_andSymbols() {
		for (int concernedPodium_countingThe5CentralPodiums=0;  	concernedPodium_countingThe5CentralPodiums<numberOfPodiumsWithVisibleProfileFotos;   	concernedPodium_countingThe5CentralPodiums++       ) {
		
			//fetch gameobject and set scale to podiums size	and pos	to podium screen pos
			if (	indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] != -1	){//if this podiums index is not out of bounds
				//fetch position
				currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]);
				currentPodiumsPos_vector3.x = currentPodiumsPos_vector2.x;
				currentPodiumsPos_vector3.y = currentPodiumsPos_vector2.y;
				currentPodiumsPos_vector3.z = main_script.stage.leveloverviewPodiums.Get_podiumZPos(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]) + main_script.stage.leveloverviewPodiums.zPos_ofRoundProfileFotos_relFromPodium; //this z pos is to allow the PlayTextMeshes being somewhat in front of the podiums, with the profile fotos inbetween
				currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]);
				currentPlayButtonTextMeshPositon = currentPodiumsPos_vector3  +  main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]).current_podiumCenter_to_buttonTextMesh_vector3 * currentPodiumSize;
				currentPlayButtonTextMeshPositon.z = roundProfileFotosWithFrame_startingFromLeftScreenside_array[  concernedPodium_countingThe5CentralPodiums*6  ].Get_pos().z  +  currentPodiumSize * vector3_fromFotoToNameAndHighscoreTextMesh.z;	//this z pos same as the fotos plus a tiny amount to make sure it's in front of its background mat
				playButtonTextMeshObjects_array[concernedPodium_countingThe5CentralPodiums].transform.position = currentPlayButtonTextMeshPositon;
				playButtonTextMeshObjects_array[concernedPodium_countingThe5CentralPodiums].transform.localScale = playButtonTextSize_relToPodium * currentPodiumSize;
				
				//symbol pos and size
				current_buttonSymbolSize = currentPodiumSize * sizeFactor_podiumToButtonSymbol;
				buttonSymbol_array[concernedPodium_countingThe5CentralPodiums].SetCentralPos( 
					currentPodiumsPos_vector3.x + currentPodiumSize * podiumPos_toButtonSymbolPos.x,
					currentPodiumsPos_vector3.y + currentPodiumSize * podiumPos_toButtonSymbolPos.y,
					currentPodiumsPos_vector3.z
				);	//no .z difference needed for place in front of podium, because the symbols are in a layer that ignores rays&raycasting, see code one line below
				buttonSymbol_array[concernedPodium_countingThe5CentralPodiums].Set_localScale(current_buttonSymbolSize, current_buttonSymbolSize, 0.1f);
				
				
				//overwrite textmesh strings	--but only if the podium has a new index than the last call (ie the podium's level left/right-moved to outside of bounds), or if a player's name has changed (rename, or if another player assumed the place, such as if player0 couldnt reach the highscore)
				if ((indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] != indexesOfPreviousFivePodiums[concernedPodium_countingThe5CentralPodiums])   |   refillPodiumButtonContent_afterEndlessFlowModeEnded[concernedPodium_countingThe5CentralPodiums]   ) {//works now, also with "refill after endlessFlow ended" thing
					
					//case normalflow
					if ( Levels.levelTut3_hasBeenPlayed   &   ! (indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] == main_script.stage.levels.levelpackIndependentIndex_ofLevelThatHad_replayPodiumSymbol_mostRecently)   &   ! (indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] == main_script.stage.levels.levelpackIndependentIndex_ofLevelThatHad_playNextPodiumSymbol_mostRecently)   ) {
						main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]).Set_podiumButtonContentReferences_toPlayLevel_orGgfToFreeTestFlight();//basically same as a normal level onscreen
					}//endif normalFlow
					
					
					
					//normal flow AND the 4 endless flow positions
					FetchFromReferencesAndSetThem_forButtonTextAndSymbol_andRankColumn(concernedPodium_countingThe5CentralPodiums);
					refillPodiumButtonContent_afterEndlessFlowModeEnded[concernedPodium_countingThe5CentralPodiums] = false;
				}//endif fetching play button contents, because the indexes have changed			
				
				
				Ggf_overwrite_posAndContent_ofPodiumButton_duringEndlessFlowMode(concernedPodium_countingThe5CentralPodiums);
				
			} else {//else this podium index is out of bounds
				playButtonTextMeshObjects_array[concernedPodium_countingThe5CentralPodiums].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
				buttonSymbol_array[concernedPodium_countingThe5CentralPodiums].SetCentralPos(Main_Script_LandeVel.parkingPosAtMinusTen.x,Main_Script_LandeVel.parkingPosAtMinusTen.y,Main_Script_LandeVel.parkingPosAtMinusTen.z);
				
			}//endif this podium index is out of bounds
		}//endfor 5 central podiums
	}
	
	
	
	void Check_ifConcernedPodiumButtonText_isOneOfThe_playTutFirstTexts(int concernedLevelpackIndependentLevelIndex){
		if (	main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(concernedLevelpackIndependentLevelIndex).text_currentTextForPodiumButton == Levels.text_playTut1ToUnlock   |   main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(concernedLevelpackIndependentLevelIndex).text_currentTextForPodiumButton == Levels.text_playTut2ToUnlock   |   main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(concernedLevelpackIndependentLevelIndex).text_currentTextForPodiumButton == Levels.text_playTut3ToUnlock		) {
			concernedPodiumButtonText_isOneOfThe_playTutFirstTexts = true;
		} else {
			concernedPodiumButtonText_isOneOfThe_playTutFirstTexts = false;
		}
	}

	
	
	
	
	
	void Fetch_indexesOfCurrentFivePodiums_minusOneMeansNone(){
		for (int i=0;  i<numberOfPodiumsWithVisibleProfileFotos;  i++)	{
			indexesOfCurrentFivePodiums_minusOneMeansNone[i] = main_script.theLevelpackIndependentLevelIndexesOfThe5CentralPodiumsInLeveloverview_startingWithMostLeft_minus1IfOutsideBounds[i];
		}
	}
	
	void Copy_indexesOfCurrentFivePodiums_minusOneMeansNone_toPrevious_forNextCall() {
		for (int i=0;  i<numberOfPodiumsWithVisibleProfileFotos;  i++)	{
			indexesOfPreviousFivePodiums[i] = indexesOfCurrentFivePodiums_minusOneMeansNone[i];
		}
	}
	
	
	//-----------------------
	//roundProfileFotos
	
	
	
		
	//-------------------------
	
	//playerIndexesAndOfHisProfileFotos
	void FetchCurrentCentralPodiumsAndTheirRanks() {
		i_currentFoto = 0;
		
		for (int concernedPodium_countingThe5CentralPodiums=0;  concernedPodium_countingThe5CentralPodiums<numberOfPodiumsWithVisibleProfileFotos;  concernedPodium_countingThe5CentralPodiums+=1) {//5 for loop, foreach central podium from left to right
			
			if ( indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] != -1) {//if the concerned podium isnt out of bounds
				levelOfCurrentlyInvestigatedPodium = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex( indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] );
			}
			
			for (int i_foto_areOrderedFromRank6toRank1=0;  i_foto_areOrderedFromRank6toRank1<numberOfProfileFotosOnAFullPodium;  i_foto_areOrderedFromRank6toRank1+=1) {//6 for loop, for the 6 fotos within each central podium	
				if (indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] != -1) {
					currentIndexOfPlayerWhoIsAssignedToFotos_array[i_currentFoto] = levelOfCurrentlyInvestigatedPodium.currentPlayerRanking_IndexArray_0meansLeader[numberOfProfileFotosOnAFullPodium-1-i_foto_areOrderedFromRank6toRank1];
				} else {
					currentIndexOfPlayerWhoIsAssignedToFotos_array[i_currentFoto] = indexOfPlayer_thatIsFilledAsPlaceholderInOutOfBoundsPodiums;
				}
				
				i_currentFoto = i_currentFoto + 1;
			}
		}
	}//->currentIndexOfPlayerWhoIsAssignedToFotos_array[fotoIndex]



	
	void CheckForChangesSinceLastCall_andGgfRefillFotosIntoMaterial() {
		
		//difference, sets currentMaterial.maintexture, if necessary
		for (int indexOfTempFotoExpressedInArraysWithoutReference=0;  indexOfTempFotoExpressedInArraysWithoutReference<numberOfProfileFotos;  indexOfTempFotoExpressedInArraysWithoutReference++)
		{
			//set material texture			(only if fotos player index changed, AND index isnt -1 (-1 would be index of the placeholderPlayer with the default foto)
			if (  (  currentIndexOfPlayerWhoIsAssignedToFotos_array[indexOfTempFotoExpressedInArraysWithoutReference] != previousIndexOfPlayerWhoIsAssignedToFotos_array[indexOfTempFotoExpressedInArraysWithoutReference])    &&   (currentIndexOfPlayerWhoIsAssignedToFotos_array[indexOfTempFotoExpressedInArraysWithoutReference] >= 0)  )
			{
				materialsForTheFotos_startingFromLeftScreenside_array[indexOfTempFotoExpressedInArraysWithoutReference].mainTexture = main_script.players.player_array[currentIndexOfPlayerWhoIsAssignedToFotos_array[indexOfTempFotoExpressedInArraysWithoutReference]].profileFoto;
			}
			
		}
		
	}//->material with concerned foto's current texture, if foto playerIndex changed since previous call
	
	
	public void Refill_fotosAndTexts_forAllPlayersOnTheFiveCentralPodiums() {
		RepositionAllAttachmentsDuringLeveloverview();
		//---
		i_currentFoto = 0;
		int currentPlayerIndex;
		
		for (int concernedPodium_countingThe5CentralPodiums=0;  concernedPodium_countingThe5CentralPodiums<numberOfPodiumsWithVisibleProfileFotos;  concernedPodium_countingThe5CentralPodiums++)
		{
		
			for (int i_foto_areOrderedFromRank6toRank1=0;   i_foto_areOrderedFromRank6toRank1<numberOfProfileFotosOnAFullPodium;    i_foto_areOrderedFromRank6toRank1++)
			{
				
				if (indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] != -1) {
					currentPlayerIndex = ( main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex( indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]) ).currentPlayerRanking_IndexArray_0meansLeader[5-i_foto_areOrderedFromRank6toRank1];
					
					
				//set 2D text mesh new text
					playerNamesAndHighscoreTextMeshComponents_array[i_currentFoto].text = main_script.players.player_array[currentPlayerIndex].Get_text_nameLimitedTo8Char_andHighscore_byLevelpackIndependentLevelIndex( indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] );
					coinCountTextMeshComponents_array[i_currentFoto].text = main_script.players.player_array[currentPlayerIndex].Get_text_coinCount_byLevelpackIndependentLevelIndex( indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] );
					flagCountTextMeshComponents_array[i_currentFoto].text = main_script.players.player_array[currentPlayerIndex].Get_text_flagCount_byLevelpackIndependentLevelIndex( indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] );
					
				//set material with foto texture
					materialsForTheFotos_startingFromLeftScreenside_array[i_currentFoto].mainTexture = main_script.players.player_array[currentPlayerIndex].profileFoto;
				} 
			
				i_currentFoto = i_currentFoto + 1;
			}//endfor 6 fotos within a central podium
			
		}//endfor 5 podiums
		
	}//->materialsForTheFotos_startingFromLeftScreenside_array[]
	
	
	
	
	public void Refill_aPlayersFoto_toHisMaxFivePositionsOnTheFiveCentralPodiums(int indexOfConcernedPlayer) {
		//this is for when the player renames or recolors or fotochanges...
		for (int foto=0;  foto<numberOfProfileFotos;  foto++)
		{
			if (currentIndexOfPlayerWhoIsAssignedToFotos_array[foto] == indexOfConcernedPlayer)
			{
				materialsForTheFotos_startingFromLeftScreenside_array[foto].mainTexture = main_script.players.player_array[indexOfConcernedPlayer].profileFoto;
			}
		}
	}
	
	
	public void Refill_aPlayersNameAndScore_toHisMaxFivePositionsOnTheFiveCentralPodiums(int indexOfConcernedPlayer) {
		//this is for when the player renames only(?) (foto is not concerned, colors are set at texture/fotos creation)
		for (int concernedPodium_countingThe5CentralPodiums=0;	concernedPodium_countingThe5CentralPodiums<numberOfPodiumsWithVisibleProfileFotos;	concernedPodium_countingThe5CentralPodiums+=1) {
			
			if (  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] != -1  ){
				for (int i_foto_areOrderedFromRank6toRank1=0;	i_foto_areOrderedFromRank6toRank1<numberOfProfileFotosOnAFullPodium;	i_foto_areOrderedFromRank6toRank1++	)
				{
					if (   currentIndexOfPlayerWhoIsAssignedToFotos_array[  concernedPodium_countingThe5CentralPodiums*numberOfProfileFotosOnAFullPodium  +  i_foto_areOrderedFromRank6toRank1]   ==   	indexOfConcernedPlayer   )
					{
						playerNamesAndHighscoreTextMeshComponents_array[  concernedPodium_countingThe5CentralPodiums*numberOfProfileFotosOnAFullPodium  +  i_foto_areOrderedFromRank6toRank1].text = main_script.players.player_array[indexOfConcernedPlayer].Get_text_nameLimitedTo8Char_andHighscore_byLevelpackIndependentLevelIndex(  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]  );
					}
				}
			}
			
		}
		
	}//->refills 2d text meshs names + highscores
	

	

	void Copy_currentIndexOfPlayerWhosAssignedToFotos_toPrevious_forNextCall() {
		
		for (int foto=0;  foto<numberOfProfileFotos;  foto++)
		{
			if (  currentIndexOfPlayerWhoIsAssignedToFotos_array[foto] != previousIndexOfPlayerWhoIsAssignedToFotos_array[foto]  ) 
			{
				previousIndexOfPlayerWhoIsAssignedToFotos_array[foto] = currentIndexOfPlayerWhoIsAssignedToFotos_array[foto];
			}
		}
		
	}//->previousIndexOfPlayerWhoIsAssignedToFotos_array[fotoIndex] = currentIndexOfPlayerWhoIsAssignedToFotos_array[fotoIndex];

	
	
	

	

	
	public void SetScalePosAndGgfContentFor_podiumRankTextMeshs() {
		
		
		
		i_currentFoto = 0;
		for (int concernedPodium_countingThe5CentralPodiums=0;  concernedPodium_countingThe5CentralPodiums<numberOfPodiumsWithVisibleProfileFotos;  concernedPodium_countingThe5CentralPodiums++)
		{
		
			for (int i_foto_areOrderedFromRank6toRank1=0;   i_foto_areOrderedFromRank6toRank1<numberOfProfileFotosOnAFullPodium;    i_foto_areOrderedFromRank6toRank1++)
			{
				
				
				
				//posis and scales
				if (indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] != -1) {
					
					playerNamesAndHighscoreTextMeshObjects_array[i_currentFoto].transform.position =  
						roundProfileFotosWithFrame_startingFromLeftScreenside_array[i_currentFoto].Get_pos()   +   //is the foto's pos already
						main_script.stage.leveloverviewPodiums.Get_podiumSize(  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]  )   *   vector3_fromFotoToNameAndHighscoreTextMesh
						;
					playerNamesAndHighscoreTextMeshObjects_array[i_currentFoto].transform.localScale = nameTextSize_relToPodium * main_script.stage.leveloverviewPodiums.Get_podiumSize(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]);
				
				
				
						coinCountTextMeshObjects_array[i_currentFoto].transform.position =  
							roundProfileFotosWithFrame_startingFromLeftScreenside_array[i_currentFoto].Get_pos()   +   //is the foto's pos already
							main_script.stage.leveloverviewPodiums.Get_podiumSize(  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]  )   *   vector3_fromFotoToCoinAndFlagCountTextMesh
							;
						coinCountTextMeshObjects_array[i_currentFoto].transform.localScale = nameTextSize_relToPodium * main_script.stage.leveloverviewPodiums.Get_podiumSize(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]);
						
						
						
						//same for flagCount:
						flagCountTextMeshObjects_array[i_currentFoto].transform.position = coinCountTextMeshObjects_array[i_currentFoto].transform.position;
						flagCountTextMeshObjects_array[i_currentFoto].transform.localScale = coinCountTextMeshObjects_array[i_currentFoto].transform.localScale;
				} else {
					playerNamesAndHighscoreTextMeshObjects_array[i_currentFoto].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
					coinCountTextMeshObjects_array[i_currentFoto].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
					flagCountTextMeshObjects_array[i_currentFoto].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
				}
				
				
				
				//contents
				if (		(	   currentIndexOfPlayerWhoIsAssignedToFotos_array[i_currentFoto] != previousIndexOfPlayerWhoIsAssignedToFotos_array[i_currentFoto]   |   indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] != indexesOfPreviousFivePodiums[concernedPodium_countingThe5CentralPodiums]   )   &   indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] != -1	)
				{//in the else case, doesnt need to be refilled because it either stays the same as previous, or is a placerholderPlayer with zero text, -1 index
					if (currentIndexOfPlayerWhoIsAssignedToFotos_array[i_currentFoto] >= 0  )	
					{
						playerNamesAndHighscoreTextMeshComponents_array[i_currentFoto].text = 
						main_script.players.player_array[currentIndexOfPlayerWhoIsAssignedToFotos_array[i_currentFoto]].Get_text_nameLimitedTo8Char_andHighscore_byLevelpackIndependentLevelIndex(  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]  );
						
						
						//--texts
						
						//coin count
						coinCountTextMeshComponents_array[i_currentFoto].text = 
						main_script.players.player_array[currentIndexOfPlayerWhoIsAssignedToFotos_array[i_currentFoto]].Get_text_coinCount_byLevelpackIndependentLevelIndex(  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]  );
					
						//flag count
						flagCountTextMeshComponents_array[i_currentFoto].text = 
						main_script.players.player_array[currentIndexOfPlayerWhoIsAssignedToFotos_array[i_currentFoto]].Get_text_flagCount_byLevelpackIndependentLevelIndex(  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]  );
						
						
						//color, for player and for coincount texts; secondary for flagcount texts
						if(main_script.stage.levels.levelpackArray[ (main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums])).indexOfLevelpackThisLevelIsIn ].levelsArray[ (main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums])).indexOfLevelInsideLevelpack ].currentPlayerRanking_IndexArray_0meansLeader[5-i_foto_areOrderedFromRank6toRank1] == 0   ) //if this texts belongs to player0
						{//yes color for player0
							playerNamesAndHighscoreTextMeshComponents_array[i_currentFoto].color = main_script.stage.levels.levelpackArray[main_script.ui_screens.levelpackThatsCurrentlyInScreenCentre].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[ (main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]  )).currentPodiumRankOfMainPlayer_0meansLeader ];
							coinCountTextMeshComponents_array[i_currentFoto].color = main_script.stage.levels.levelpackArray[main_script.ui_screens.levelpackThatsCurrentlyInScreenCentre].textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[ (main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]  )).currentPodiumRankOfMainPlayer_0meansLeader ];
							flagCountTextMeshComponents_array[i_currentFoto].color = main_script.stage.levels.levelpackArray[main_script.ui_screens.levelpackThatsCurrentlyInScreenCentre].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[ (main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]  )).currentPodiumRankOfMainPlayer_0meansLeader ];
						} else {//no, this texts doesnt belong to player0
							playerNamesAndHighscoreTextMeshComponents_array[i_currentFoto].color = main_script.stage.levels.levelpackArray[main_script.ui_screens.levelpackThatsCurrentlyInScreenCentre].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;
							coinCountTextMeshComponents_array[i_currentFoto].color = main_script.stage.levels.levelpackArray[main_script.ui_screens.levelpackThatsCurrentlyInScreenCentre].textsOnPodiumsForOpponents_forCoinCount_color;
							flagCountTextMeshComponents_array[i_currentFoto].color = main_script.stage.levels.levelpackArray[main_script.ui_screens.levelpackThatsCurrentlyInScreenCentre].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;
						}
				
				
				
					}//endif this text's player isnt placeholderPlayer index -1, but one of the 14 players index that are registered with the texmesh component
				
				}//endif the podium index isnt out of bounds and something changed
				
				
				i_currentFoto = i_currentFoto + 1;
			}//endfor 6 fotos	within central podium
			
			
			
		}//endfor 5 central podiums
		
		
		
	}
	
	
	
	public void Fetch_playerNamesHighscoreText_fromPlayers_forCurrentLevel() {
	
		for (int indexOfTempFoto_expressedInArraysWithoutReference=12;  indexOfTempFoto_expressedInArraysWithoutReference<18;  indexOfTempFoto_expressedInArraysWithoutReference+=1)
		{
			playerNamesAndHighscoreTextMeshComponents_array[indexOfTempFoto_expressedInArraysWithoutReference].text = main_script.players.player_array[ currentIndexOfPlayerWhoIsAssignedToFotos_array[indexOfTempFoto_expressedInArraysWithoutReference] ].Get_text_nameLimitedTo8Char_andHighscore_byLevelpackIndependentLevelIndex(  main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex  );  
		}
		
	}//->playerNamesAndHighscoreTextMeshComponents_array[foto].text = of the most right lying 6 fotos, as seen from screenleft to screenright
	
	
	public void Fetch_CoinAndFlagCountText_fromPlayers_forCurrentLevel() {
	
		//5 rankFotosList + 1 special during levelplay
		for (int indexOfTempFoto_expressedInArraysWithoutReference=12;     indexOfTempFoto_expressedInArraysWithoutReference < 18;     indexOfTempFoto_expressedInArraysWithoutReference+=1)
		{
			//textmeshs
			coinCountTextMeshComponents_array[indexOfTempFoto_expressedInArraysWithoutReference].text = main_script.players.player_array[ currentIndexOfPlayerWhoIsAssignedToFotos_array[indexOfTempFoto_expressedInArraysWithoutReference] ].Get_text_coinCount_byLevelpackIndependentLevelIndex(  main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex  );
			flagCountTextMeshComponents_array[indexOfTempFoto_expressedInArraysWithoutReference].text = main_script.players.player_array[ currentIndexOfPlayerWhoIsAssignedToFotos_array[indexOfTempFoto_expressedInArraysWithoutReference] ].Get_text_flagCount_byLevelpackIndependentLevelIndex(  main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex  ); 
		}
		
		//overlay texts
			coinCountTextMeshComponent_overlayForLevelFinishedAnim.text = main_script.players.player_array[ 0 ].Get_text_coinCount_byLevelpackIndependentLevelIndex(  main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex  );
			flagCountTextMeshComponent_overlayForLevelFinishedAnim.text = main_script.players.player_array[ 0 ].Get_text_flagCount_byLevelpackIndependentLevelIndex(  main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex  );
		
	}//->coin and flag count texts of the most right lying 6 fotos, as seen from screenleft to screenright
	
	
	public void Fetch_CoinAndFlagCountText_fromAllPlayers_forThe5CentralPodiums() {
	
		//leveloverview mode; just the 5 aurarankboards, but not the 6th, additional and less bigger, lesseffectfull(bycomponentsanith pivot settings, and by having 2 instead of 1 render look) one, that is aktive DURING leveplay
		i_currentFoto = 0;
		for (int concernedPodium_countingThe5CentralPodiums=0; concernedPodium_countingThe5CentralPodiums<numberOfPodiumsWithVisibleProfileFotos; concernedPodium_countingThe5CentralPodiums+=1)
		{
			for (int i_foto_areOrderedFromRank6toRank1=0;   i_foto_areOrderedFromRank6toRank1<numberOfProfileFotosOnAFullPodium;    i_foto_areOrderedFromRank6toRank1++)
			{
				if (indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] != -1)
				{
					//textmeshs
					coinCountTextMeshComponents_array[i_currentFoto].text = 
					main_script.players.player_array[currentIndexOfPlayerWhoIsAssignedToFotos_array[i_currentFoto]].Get_text_coinCount_byLevelpackIndependentLevelIndex(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]);
					flagCountTextMeshComponents_array[i_currentFoto].text = 
					main_script.players.player_array[currentIndexOfPlayerWhoIsAssignedToFotos_array[i_currentFoto]].Get_text_flagCount_byLevelpackIndependentLevelIndex(indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]); 
				}
				i_currentFoto = i_currentFoto + 1;
			}
		}

		
	}//->coin and flag count texts of the fotos on the 5 central podiums
	
	
	public void SetScaleAndPosForAllFotos_withDropShadows() {
		
		int concernedPodium_countingThe5CentralPodiums;
		i_currentFoto = 0;
		for (concernedPodium_countingThe5CentralPodiums=0;   concernedPodium_countingThe5CentralPodiums<numberOfPodiumsWithVisibleProfileFotos;   concernedPodium_countingThe5CentralPodiums+=1)
		{
			
			if (indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums] == -1)	{
				currentPodiumIndexIsOutOfBounds = true;
			} else {
				currentPodiumIndexIsOutOfBounds = false;
			}if (currentPodiumIndexIsOutOfBounds) {
				currentFotoSize = 0.1f;
				currentPodiumsPos_vector2 = Main_Script_LandeVel.parkingPosAtMinusTen;
				currentPodiumFotosZPos_relToPodium = Main_Script_LandeVel.parkingPosAtMinusTen.z;
			} else {
				//scale
				currentPodiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize(  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]  );//depends on currentSize
				currentFotoSize = sizeFactor_fromPodiumSize_toFotoSize * currentPodiumSize;
				current_fotoDropShadowSize = currentFotoSize * sizeFactor_fromRoundFoto_toRoundFotoDropShadow;

				//pos
				currentPodiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos(  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]  );	//depends on currentlyDisplayedLevel and "indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]"
				currentPodiumFotosZPos_relToPodium	= 	main_script.stage.leveloverviewPodiums.Get_podiumZPos(  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]  )		 + 		 main_script.stage.leveloverviewPodiums.zPos_ofRoundProfileFotos_relFromPodium;
				currentFotoDropShadowZPos_relToPodium = main_script.stage.leveloverviewPodiums.Get_podiumZPos(  indexesOfCurrentFivePodiums_minusOneMeansNone[concernedPodium_countingThe5CentralPodiums]  ) 		+ 		 main_script.stage.leveloverviewPodiums.zPos_ofDropShadowForFotos_relFromPodium;
			}
			
			
			for (int i_foto_areOrderedFromRank6toRank1=0;   i_foto_areOrderedFromRank6toRank1<numberOfProfileFotosOnAFullPodium;    i_foto_areOrderedFromRank6toRank1++)
			{
			
				//set fotoScale
				roundProfileFotosWithFrame_startingFromLeftScreenside_array[i_currentFoto].Set_Scale(currentFotoSize);
				
				//set fotoPos
				roundProfileFotosWithFrame_startingFromLeftScreenside_array[i_currentFoto].Set_centralPos(
					currentPodiumsPos_vector2.x + currentPodiumSize * posOfFotos_localToPodium_index0IsRank6[i_foto_areOrderedFromRank6toRank1].x,
					currentPodiumsPos_vector2.y + currentPodiumSize * posOfFotos_localToPodium_index0IsRank6[i_foto_areOrderedFromRank6toRank1].y,
					currentPodiumFotosZPos_relToPodium
				);
				
				
				//set fotoDropShadowScales and poses, for all dropshadows, because in fotoMode they are still active
				if (i_currentFoto < numberOfDropShadowsForFotos) {
					dropShadows_forRoundFotos_array[i_currentFoto].Set_localScale(current_fotoDropShadowSize, current_fotoDropShadowSize, 1f);
					dropShadows_forRoundFotos_array[i_currentFoto].SetCentralPos(  roundProfileFotosWithFrame_startingFromLeftScreenside_array[i_currentFoto].Get_pos().x, roundProfileFotosWithFrame_startingFromLeftScreenside_array[i_currentFoto].Get_pos().y,  currentFotoDropShadowZPos_relToPodium);
				}
				
				i_currentFoto = i_currentFoto + 1;
			}
		}
		
	}//distribution over the 6 fotos positions on each podium: foto6 topleftmost, ..., foto1 bottommost


	public void Set_allAttachmentsToParkingPos() {
		
		//fotos
		for (int fotoOnScreenshot_byIndexInAllFotosList=0;  fotoOnScreenshot_byIndexInAllFotosList<numberOfProfileFotos;  fotoOnScreenshot_byIndexInAllFotosList++)
		{
			roundProfileFotosWithFrame_startingFromLeftScreenside_array[fotoOnScreenshot_byIndexInAllFotosList].Set_posToOffscreen();
			playerNamesAndHighscoreTextMeshObjects_array[fotoOnScreenshot_byIndexInAllFotosList].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;	//the names text
			coinCountTextMeshObjects_array[fotoOnScreenshot_byIndexInAllFotosList].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;	//the coincount text
			flagCountTextMeshObjects_array[fotoOnScreenshot_byIndexInAllFotosList].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;	//same as above (above line), for flagcount
			coinSymbol_quadTexHolders_array[fotoOnScreenshot_byIndexInAllFotosList].SetToParkingPos();
			flagSymbol_quadTexHolders_array[fotoOnScreenshot_byIndexInAllFotosList].SetToParkingPos();
		}
		
		//special elements
		for(int i=0;  i<numberOfDropShadowsForFotos;  i+=1) {
			dropShadows_forRoundFotos_array[i].SetToParkingPos();
		}
		for(int i=0;  i<numberOfPodiumsWithVisibleProfileFotos;  i+=1) {
			playButtonTextMeshObjects_array[i].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;	//the playbuttontext
			podiumMeshs_highpoly_array[i].Set_offscreen();     //actually the whole group "High and Low Podium Mesh, Rank background and drop shadows" doesnt need to be parked, but it would make more sense if it was done so
			dropShadowsOfPodiums_quadTexHolders_array[i].SetToParkingPos();    //--, ditto
			rankColumnMesh_array[i].Set_offscreen();  					//--, ditto
			buttonSymbol_array[i].SetToParkingPos();	 	//the play button symbols
		}
		
		for(int i=0;  i<numberOfAllLevels;  i+=1) {
			rankColumnsLowPolyForDistantView_quadTexHolders_array[i].SetToParkingPos();		//--, ditto
			tendencyArrows_array[i].SetToParkingPos();		//--, ditto
			podiumMeshs_lowPoly_array[i].Set_offscreen();
		}
		podiumObscuringSkyMesh.Set_offscreen();
		
	}
	
	
	
	void InstantiatePlayButtonTextMeshs() {
		
		playButtonTextMeshObjects_array = new GameObject[numberOfPodiumsWithVisibleProfileFotos];
		playButtonTextMeshComponents_array = new TextMesh[numberOfPodiumsWithVisibleProfileFotos];
		
		//instantiate
		for (int i_podiumButtonTextMesh=0;  	i_podiumButtonTextMesh<numberOfPodiumsWithVisibleProfileFotos;   	i_podiumButtonTextMesh++       ) {
			
			playButtonTextMeshObjects_array[i_podiumButtonTextMesh] = GameObject.Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity) as GameObject;
			playButtonTextMeshComponents_array[i_podiumButtonTextMesh] = playButtonTextMeshObjects_array[i_podiumButtonTextMesh].GetComponent<TextMesh>();
			playButtonTextMeshComponents_array[i_podiumButtonTextMesh].fontSize = 50;
			playButtonTextMeshComponents_array[i_podiumButtonTextMesh].color = MyColors.gold_button;
			playButtonTextMeshObjects_array[i_podiumButtonTextMesh].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
			
		}
		
	}//->GameObject[] playButtonTextMeshObjects_array
	
	
	
	void InstantiateButtonSymbols() {
		//instantiate
		buttonSymbol_array = new QuadTextureHolder[numberOfPodiumsWithVisibleProfileFotos];
		buttonSymbolsMaterials_array = new Material[numberOfPodiumsWithVisibleProfileFotos];
		for (int i_podiumButtonSymbol=0;  	i_podiumButtonSymbol<numberOfPodiumsWithVisibleProfileFotos;   	i_podiumButtonSymbol++       ) {
		
			buttonSymbol_array[i_podiumButtonSymbol] = scriptHolder.AddComponent<QuadTextureHolder>();
			buttonSymbol_array[i_podiumButtonSymbol].Init(	0.1f, 0.1f,		false, 		main_script.stage.materials.playButtonSymbol_forInGameInteruptingUI,    main_script.stage.prefabs.quad,		"loverview podium button symbol"	); 
			
			//material instance
			buttonSymbolsMaterials_array[i_podiumButtonSymbol] = GameObject.Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab) as Material;
			buttonSymbolsMaterials_array[i_podiumButtonSymbol].mainTexture = main_script.stage.images.playButtonSymbol;
			buttonSymbol_array[i_podiumButtonSymbol].Set_material(  buttonSymbolsMaterials_array[i_podiumButtonSymbol]  );  
		}
	}
}
