/*
 * Debug button that stores the main player's current detail score record as the flight record of
 * AI player indexOfAIPlayer. The record is taken from the score recorder slot of the current main
 * player's flight. Subclasses change only the index and the y position before Init builds the
 * button.
 */
using UnityEngine;

public class Button_assignFlightRecordToPlayer2_debug : MyButton {
	protected int indexOfAIPlayer = 2;	//the buttons for AI players 3-6 are subclasses that set their own index and yPos
	protected float yPos_ofLowLeftPos = 0.36f;

	public override void Init () {
		FetchMainScript(false);
		lowLeftPos = new Vector2(0.9f, yPos_ofLowLeftPos);
		// The button is a 0.05 square. With the default y of 0.36 it spans (0.9, 0.36) to (0.95,
		// 0.41).
		topRightPos = lowLeftPos + new Vector2(0.05f, 0.05f);
		trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;
		hasButtonImage = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.roundedMesh_ofLeftButtons_inLevelFinishedScreen;
		radiusForCornersOfRoundedButtonMesh = 0.001f;
		hasTextmesh = true;
		fontSize = 90;
		textObjectSize = 0.0023f;
		textContent = "Unlock for";
		textColor = Color.red;
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.05f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;
		base.Init();
	}

	public override void PerformOnClickAction (int fingerId_ofReportedTouch) {
		bool useOnLiftForSimpleTouchesAlso = true;
		// When prepareForMobileBuild is false, every click passes. On mobile, a click passes only
		// when currentTouchCount differs from previousTouchCount.
		if ((main_script.currentTouchCount != main_script.previousTouchCount &&
			Main_Script_LandeVel.prepareForMobileBuild == useOnLiftForSimpleTouchesAlso) ||
			Main_Script_LandeVel.prepareForMobileBuild == false)
		{
			// While the test level stands in as every levelpack's first level, saving is refused
			// and an error is logged.
			if (!main_script.useTestLevelAsAllLevelpacksFirstLevel) {
				main_script.flightRecorder.
				AssignCurrentFlightToAIPlayer_andSaveHisFlightRecordFileLocally_duringDev(indexOfAIPlayer,
					main_script.scoreRecorders.
					scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[
					main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying
					].
					detailScoreRecord
					);
			} else {
				DebugGraphs.LogError("It is not allowed to save ai-flight-records, when testLevels are used as levelpacks first level.");
			}
		}
	}
}
