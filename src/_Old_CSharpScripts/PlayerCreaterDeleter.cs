using System; // needed for DateTime and TimeSpan

using System.Collections.Generic; // needed for "List class"

using UnityEngine; // needed for: GameObject, Color, etc.


public class PlayerCreaterDeleter{


	// semi constants
	TimeSpan timespan_toWait_fromStartCreatePlayerProcess_tillNextSheduleIsAllowed_inThrottledMode = new TimeSpan ( hours: 0, minutes: 0 , seconds: 16 );
	TimeSpan timespan_toDeferNextTryForACandidate_ifHisDownloadsFail = new TimeSpan ( hours: 0, minutes: 1 , seconds: 10 );
	TimeSpan timespan_tillAutoResetOf_playerCreationIsRunnningFlag_asSecondLayerSecurity_toPrevent_dontStartNewCreationsDeadlock = new TimeSpan( hours: 1, minutes: 0 , seconds: 0 );

	// vars of state
	public List<FriendCandidate> friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer;
	public List<string> fbUserIDs_ofHumanOpponentPlayers_waitingToBeDeleted;
	public bool playerCreationProcess_isCurrentlyRunning;
  DateTime dateTime_whenPlayerCreationProcess_wasStartedTheLastTime;
	string playfabID_forCurrentCandidate;
	public int failed_attempts_toConvertCandidateToPlayer_inRow;

	// vars of reference
	GameObject scriptHolder;
	Main_Script_LandeVel main_script;

	CallReducer createPlayer_fromWaitingList_callReducer = new CallReducer(19);
	CallReducer deletePlayerOnCancellingList_callReducer = new CallReducer(109);
	CallReducer displayNewHumanOpponentIntroductionScreen_callReducer = new CallReducer(43);

	public PlayerCreaterDeleter() {

		scriptHolder = GameObject.Find( "scriptHolder" ); 
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

		friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer = new List<FriendCandidate>();
		fbUserIDs_ofHumanOpponentPlayers_waitingToBeDeleted = new List<string>();

		dateTime_whenPlayerCreationProcess_wasStartedTheLastTime = DateTime.Now - timespan_toWait_fromStartCreatePlayerProcess_tillNextSheduleIsAllowed_inThrottledMode; // yes, we substract it instead of adding it, because we want to say, that the last creation process, that has run during game start up, has began long time ago  
	} // end constructor



	public void GgfShedule_ongoingWebtasks_whichArentTriggeredByButtons() {

		createPlayer_fromWaitingList_callReducer.Call();
		if ( createPlayer_fromWaitingList_callReducer.Get_currentCallWillBeExecuted() ) {
			Ggf_Shedule_CreatePlayerProcess();
		  Ggf_autoReset_playerCreationProcess_isCurrentlyRunning_inTimeIntervals ();
		}
		deletePlayerOnCancellingList_callReducer.Call();
		if ( deletePlayerOnCancellingList_callReducer.Get_currentCallWillBeExecuted() ) {
			Ggf_DeletePlayerOnCancellingList ();
		}
		displayNewHumanOpponentIntroductionScreen_callReducer.Call();
		if ( displayNewHumanOpponentIntroductionScreen_callReducer.Get_currentCallWillBeExecuted() ) {
			Ggf_displayNewHumanOpponentIntroductionScreen( );
		}
	} // end  GgfShedule_ongoingWebtasks_whichArentTriggeredByButtons









	void Ggf_Shedule_CreatePlayerProcess() {

		if ( ! ( friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Count > 0 ) ) return;
		if ( playerCreationProcess_isCurrentlyRunning ) return; // if one is running, that one must be finished, before we launch a new endless loop; //end function is left
		if ( main_script.webTrafficSheduler.Check_ifThisTaskIsAlreadySheduledInTheList( StartOperations_forPlayerCreationProcess ) ) return;

		// take processing time, if there are less than 5 friends on the scene
		if ( main_script.numberOfPlayers < 12 ) {
			DebugGraphs.Display_textOnScreenAsList ( "Shedule_CreatePlayerProcess without Verzögerung (meaning less than 5 friends already created)", Color.blue);
			Shedule_CreatePlayerProcess ();
		}
		// take processing time only every 16 seconds, if we already have places on the scene.
		else if ( System.DateTime.Now > dateTime_whenPlayerCreationProcess_wasStartedTheLastTime + timespan_toWait_fromStartCreatePlayerProcess_tillNextSheduleIsAllowed_inThrottledMode) {
			DebugGraphs.Display_textOnScreenAsList ( "Shedule_CreatePlayerProcess AFTER Verzögerung (meaning more than 5 friends already created)", Color.blue);
			Shedule_CreatePlayerProcess ();
		}

	} // end  Ggf_Shedule_CreatePlayerProcess


	void Ggf_autoReset_playerCreationProcess_isCurrentlyRunning_inTimeIntervals() {

		if ( System.DateTime.Now > dateTime_whenPlayerCreationProcess_wasStartedTheLastTime + timespan_tillAutoResetOf_playerCreationIsRunnningFlag_asSecondLayerSecurity_toPrevent_dontStartNewCreationsDeadlock ) {
			DebugGraphs.Display_textOnScreenAsList ( "autoReset of playerCreationIsRunnningFlag inTimeIntervals toPrevent_dontStartNewCreationsDeadlock", Color.red);
			Report_abortedDownload_meaningDeferCurrentCandidateAndTryNext ();
	
			dateTime_whenPlayerCreationProcess_wasStartedTheLastTime = System.DateTime.Now;
		}
	} // end  Ggf_autoReset_playerCreationProcess_isCurrentlyRunning_inTimeIntervals







	void Shedule_CreatePlayerProcess() {

		// the following check decides if we lauch new tasks, or if the candidate is still deferred
		if ( friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [0].dateTime_afterWhichDownloadsAndPlayerCreationIsAllowed_toPreventOnlineCallsProducingLoops < DateTime.Now ) {
			main_script.webTrafficSheduler.Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks ( StartOperations_forPlayerCreationProcess, true, TimeSpan.FromMilliseconds ( 0 ) );

			main_script.webTrafficSheduler.Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks ( Wait3SecondsViaTimeout_ifThereArePlayfabIDsToFetch, true, TimeSpan.FromMilliseconds ( 3000 ) );

		}
		else {
			DebugGraphs.Display_textOnScreenAsList( "Wanted to start downloads for candidate (currentCountOfCandidateList: "+ friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Count +"), but he is deferred: " + friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [0].dateTime_afterWhichDownloadsAndPlayerCreationIsAllowed_toPreventOnlineCallsProducingLoops, Color.red );
		}

	} // end  Shedule_CreatePlayerProcess



	void StartOperations_forPlayerCreationProcess(){

		dateTime_whenPlayerCreationProcess_wasStartedTheLastTime = DateTime.Now;
		playerCreationProcess_isCurrentlyRunning = true;

	} // end  StartOperations_forPlayerCreationProcess

	void Wait3SecondsViaTimeout_ifThereArePlayfabIDsToFetch(){

		// the task stays in the list as long as there are playfabIDs to fetch
		if ( ! Check_ifThereArePlayfabIDsToFetch() ) {

			main_script.webTrafficSheduler.Report_thatCurrentTaskIsFinished_ifItIsThisTask_useThisInCallbacks ( Wait3SecondsViaTimeout_ifThereArePlayfabIDsToFetch );
		}


	} // end  Wait3SecondsViaTimeout_ifThereArePlayfabIDsToFetch

	bool Check_ifThereArePlayfabIDsToFetch( ){

		bool returnValue = false;

		for ( int i=0; i< friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Count; i++ ) {

			// currentPlayfabID is Null or empty string
			if ( friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [i].playfabID == null
			  || friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [i].playfabID.Length < 2 )
			  {

				returnValue = true;
				i = friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Count; // break condition
			}

		}

		return returnValue;

	} // end  Check_ifThereArePlayfabIDsToFetch

	public void Assign_playfabID_toCandidate( string fbUserID_ofCandidate_thatGetsThePlayfabID_assigned, string playfabID_toAssign ) {
		
		for ( int i=0; i< friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Count; i++ ) {

			if ( friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [i].appSpecific_FBuserID == fbUserID_ofCandidate_thatGetsThePlayfabID_assigned ) {
					friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [i].playfabID = playfabID_toAssign;
				}
			}

	}	// end Assign_playfabID_toCandidate( string fbUserID_ofCandidate_thatGetsThePlayfabID_assigned, string playfabID_toAssign )

	public void Convert_currentCandidate_toPlayer(){

		main_script.players.CreateHumanOpponentPlayer( friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer[0] );
		friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.RemoveAt(0);

		playerCreationProcess_isCurrentlyRunning = false; // for now, so that looping will be started
		DebugGraphs.Display_textOnScreenAsList( "player successully created.", MyColors.greenForest);	

		main_script.stage.levels.Recalculate_rankingsForAllLevels_andUpdatePodiumDisplays_orGgfSheduleIt(true);

		failed_attempts_toConvertCandidateToPlayer_inRow = 0;
	}

	public void Report_abortedDownload_meaningDeferCurrentCandidateAndTryNext(){

		failed_attempts_toConvertCandidateToPlayer_inRow = failed_attempts_toConvertCandidateToPlayer_inRow + 1;

		// cancel, Treat the first in queue, like we did nothing and its your idleChance to get some resources. Extra line of code for a good message in console: ), and delay him by 70 seconds.
		if ( friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Count > 0 ) {
			friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [0].playfabID = string.Empty; // it may have been recieved anyway, for the next try. But it is not safe to use, that the playerCreation process continues, when the confirmation about downloadsFinished comes in. because the downloads of profilePhotos may have been messsed up))
			friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [0].formatedProfileFoto = null;
			friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [0].flightRecord = null;
			friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [0].dateTime_afterWhichDownloadsAndPlayerCreationIsAllowed_toPreventOnlineCallsProducingLoops = System.DateTime.Now + timespan_toDeferNextTryForACandidate_ifHisDownloadsFail;

		} else {
			DebugGraphs.Display_textOnScreenAsList("wo kommt das her? abortCandidate, obwohl die candidate-list leer ist. failedAttemptsInRow: "+ failed_attempts_toConvertCandidateToPlayer_inRow, UnityEngine.Color.red );
		}
		if ( friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Count > 1 ) {
			DebugGraphs.Display_textOnScreenAsList( "meldung löschen, falls es funktioniert. VOR canditatHintenAnstellen: i0 > "+ friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [0].appSpecific_FBuserID +" und i1 > "+ friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [1].appSpecific_FBuserID +" und i"+ (friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Count -1)+" > "+ friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [ friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Count-1 ].appSpecific_FBuserID, UnityEngine.Color.magenta );		
			//move to end of list, while preserving all other elements
			friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Add ( friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [0] );
			friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.RemoveAt ( 0 );
			DebugGraphs.Display_textOnScreenAsList( "NACH canditatHintenAnstellen: i0 > "+ friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [0].appSpecific_FBuserID +" und i"+ (friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Count -2) +" > "+ friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [ friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Count-2 ].appSpecific_FBuserID+" und i"+ (friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Count -1) +" > "+ friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer [ friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Count-1 ].appSpecific_FBuserID, UnityEngine.Color.magenta );				
		} else {
			DebugGraphs.Log( "candidateDownloadWasAborted but candidate is not set to end of list, coz there are less than 2 tasks in list.");
		}
		
		playerCreationProcess_isCurrentlyRunning = false; // allow to shedule another one

	}

	void Ggf_DeletePlayerOnCancellingList() {

		if ( fbUserIDs_ofHumanOpponentPlayers_waitingToBeDeleted.Count > 0 ) {
				
			main_script.players.DeleteHumanOpponentPlayer( fbUserIDs_ofHumanOpponentPlayers_waitingToBeDeleted[0] );
			DebugGraphs.Display_textOnScreenAsList( "player "+fbUserIDs_ofHumanOpponentPlayers_waitingToBeDeleted[0]+" successully deleted.", MyColors.orange );	
			fbUserIDs_ofHumanOpponentPlayers_waitingToBeDeleted.RemoveAt(0);

			main_script.stage.levels.Recalculate_rankingsForAllLevels_andUpdatePodiumDisplays_orGgfSheduleIt(true);
			}

	} // end  Ggf_DeletePlayerOnCancellingList 

	void Ggf_displayNewHumanOpponentIntroductionScreen() {

		// makes the call self-hierachically pausing
		if ( main_script.ui_screens.Get_active_uiScreen ().openOrCloseUIScreenAnimation_isRunning ) return;
		if (  main_script.ui_screens.Get_type_ofActive_uiScreen () == UIScreens.Type.levelFinished ) return;

		if ( main_script.stage.skySkinFade_isRunning ) return;

		if ( main_script.ui_promt.Check_ifPromptIsActive() ) return;

		// actual filter and action block
		for ( int i = Players.index_thatMarksBeginningOfHumanOpponents; i < main_script.numberOfPlayers; i++ ){
			if ( main_script.players.player_array [ i ].facebookPlayerInfo.hasBeenIntroducedViaIntroductionScreen == false ) {

					main_script.players.player_array [ i ].facebookPlayerInfo.hasBeenIntroducedViaIntroductionScreen = true; // must be done after the if. otherwise it would be consumed, but never get displayed.

					if ( Players.showIntroductionScreenForNewHumanOpponents ) {
						// move actual screen opening/launching macro into if's block, since this launching code should pause too
						// note: cannot find a good place for ui_promt.Open into a more abstract location, since the types differ a lot. Then we would need an outer type dictionary...
						main_script.ui_promt.Open ( (int) UIScreens.Type.introduceNewHumanOpponent);
						main_script.ui_promt.Setup_pageLayoutFor_introduceNewHumanOpponentScreen(i);
						main_script.audioPlayMagazine.Play_finishLine ();

						i = main_script.numberOfPlayers; // break loop condition
					} else {
						DebugGraphs.Display_textOnScreenAsList ( "wanted to display introductionScreen for new player " + main_script.players.player_array [ i ].facebookPlayerInfo.nameLimitedTo8Char+" (i"+i+"), but it is disabled via option.", Color.red );

					}
			}
		}
	} // end  Ggf_displayNewHumanOpponentIntroductionScreen

} // end class PlayerCreaterDeleter
