/*
 * Two invisible debug buttons in the bottom corners. Each acts only when
 * Main_Script_LandeVel.isRelease is false and picks its action from the number of fingers on the
 * screen. The lower-left one marks the three tutorial levels as played and refreshes the level
 * podium buttons, and on a five-finger touch it deletes the game data file. The lower-right one
 * opens a store-rating prompt, toggles the earned-coins display value and triggers IAP debug
 * callbacks. It uses a latch that Update clears once every finger has lifted, so a held touch
 * fires its action only once.
 */
using UnityEngine;

public class Button_unlockAllLevels_debug : MyButton
{
	public override void Init()	
	{
		FetchMainScript(false);
		
		// Covers 0 to 0.15 on both axes, measured from the lower-left corner.
		lowLeftPos = new Vector2(0.0f,0.0f); 
		topRightPos = new Vector2(0.15f,0.15f);	
		
		hasButtonImage = false;      //we don't show any image, hence we can use this button object to simply show text

		hasTextmesh = false;          

		base.Init();	
	}

	public override void PerformOnClickAction (int fingerId_ofReportedTouch)
	{
		if(Main_Script_LandeVel.isRelease == false)
			UnlockAllLevels();
	}
	
	private void UnlockAllLevels()
	{
		// Outside a mobile build this runs on every click; in a mobile build it needs exactly
		// three fingers down. The podium refresh comes after the three flags are set, so it reads
		// the new tutorial progress.
		if(Input.touchCount == 3 || Main_Script_LandeVel.prepareForMobileBuild == false)
		{	
			DebugGraphs.Log("tut Sperre unlocked (debug)");
			Levels.levelTut1_hasBeenPlayed = true;
			Levels.levelTut2_hasBeenPlayed = true;
			Levels.levelTut3_hasBeenPlayed = true;
			main_script.stage.levels.Fill_PodiumButtonsTextsAndSymbols_forAllLevels_accordingToTutPlayingProgress();
		}
		
		// This check is separate from the one above, so in a non-mobile build a five-finger touch
		// both unlocks the tutorial levels and deletes the file.
		if(Input.touchCount == 5)
		{	
			main_script.fileSaverAndLoader_forGameData.Debug_deleteGameDataFile();
		}
	}
}

public class Button_unlockAllLevels_debug2 : MyButton
{
	/// <summary>
	/// Set after an IAP debug branch runs and cleared only when no finger touches the screen, so
	/// later calls during the same held touch skip that branch.
	/// </summary>
	private bool debug_stopClick_tillNoFingerTouching = false;


	public override void Init()	
	{
		FetchMainScript(false);
		
		// Mirrors the first button on the right side: x runs from 0.85 to 1.0 and y from 0 to
		// 0.15.
		lowLeftPos = new Vector2(1.0f-0.15f,0.0f); 
		topRightPos = new Vector2(1.0f,0.15f);	
		
		hasButtonImage = false;      //we don't show any image, hence we can use this button object to simply show text

		hasTextmesh = false;          

		base.Init();	
	}


	/// <summary>
	/// Declared with new, so it hides any inherited Update rather than overriding it.
	/// </summary>
	private new void Update()
	{
		if(Input.touchCount == 0)
			debug_stopClick_tillNoFingerTouching = false;
	}


	public override void PerformOnClickAction (int fingerId_ofReportedTouch)
	{
		bool boolFalse_keepForCompilation = true;

		if(Main_Script_LandeVel.isRelease == false)
		{
			// The prompt opens on every click in a non-release build, before any finger count is
			// checked.
			main_script.ui_promt.Open(45);
			main_script.ui_promt.Setup_pageLayoutFor_askForStoreRating();

			if(Input.touchCount == 3 || Main_Script_LandeVel.prepareForMobileBuild == false)
			{	
				DebugGraphs.Log("all levelpacks unlocked (debug)");

				for(int i=0; i<Levels.numberOfLevelpacks; i++)
				{

				}
			}  

			if( Input.touchCount == 4 || Main_Script_LandeVel.prepareForMobileBuild == false)
			{


			}  

			// Flips the value between 5 and 0; any value other than 5 becomes 5.
			if( Input.touchCount == 5 || Main_Script_LandeVel.prepareForMobileBuild == false)
			{
				if(UI_earnedCoinsSinceLastSession.numberOfEarnedCoinsToDisplayIn_earnedCoinsSinceLastSession_screen == 5)
				{
					UI_earnedCoinsSinceLastSession.numberOfEarnedCoinsToDisplayIn_earnedCoinsSinceLastSession_screen = 0;
				}
				else
				{
					UI_earnedCoinsSinceLastSession.numberOfEarnedCoinsToDisplayIn_earnedCoinsSinceLastSession_screen = 5;
				}
			} 

			// boolFalse_keepForCompilation holds true, so this block needs prepareForMobileBuild
			// to be true, no sky skin fade running and the latch clear.
			if( Main_Script_LandeVel.prepareForMobileBuild == boolFalse_keepForCompilation && main_script.stage.skySkinFade_isRunning == false && debug_stopClick_tillNoFingerTouching == false )
			{
				if(Input.touchCount == 2)
				{
				}

				if(Input.touchCount == 3)
				{
					main_script.iap_handler.Buy_cancelled_debug();	
				}

				if(Input.touchCount == 4)
				{
					main_script.iap_handler.Buy_notAvailable_debug();
				}

				if(Input.touchCount == 5)
				{
					DebugGraphs.Display_textOnScreenAsList("now calling fb-logout", Color.red);
				}
 
				debug_stopClick_tillNoFingerTouching = true;
			}
		}	
	}

	public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{
		bool boolFalse_keepForCompilation = true;

		
		// boolFalse_keepForCompilation is true here too, so the catalog prints only in a
		// non-release mobile build, with no sky skin fade running, and only when the finger moved
		// less than the allowed swipe distance on both axes.
		if (	Main_Script_LandeVel.isRelease == false
	      &&    MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x 
		 && MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y	
	      && Main_Script_LandeVel.prepareForMobileBuild == boolFalse_keepForCompilation && main_script.stage.skySkinFade_isRunning == false )
		{
			main_script.iap_handler.Print_productCatalog();
		}	
	}

}
