/*
 * Shows a score report as a triangle of dot TextMeshes that fades out and is then hidden. Init
 * builds a pool of dot objects, parks them at a hidden position and computes a dot position for
 * each slot for positive scores and for negative scores. ReportScoreEvent picks how many dots to
 * show, colours them by the sign of the score, moves them into place and restarts a frame counter.
 * While the dots are on screen, Update_toPrecalcColor lowers their alpha from that counter and
 * Iterate advances it, parking every dot once the counter passes the visible span. Init must run
 * before any other call, since every array is created there.
 */
using UnityEngine;

public class ScoreDotTriangle : MonoBehaviour
{
	//-----------------------------------------------------------------
	int passedIterationsSinceLastScoreReporting = 10000;
	/// <summary>
	/// Row r holds 9 - r dots, so the triangle has 9+8+...+1 = 45 positions.
	/// </summary>
	static int maxNumberOfDotPositionsPerLine_isSameAsNumberOfLines = 9;
	/// <summary>
	/// Counter span over which alpha falls from 1 to 0; one step past it the dots are parked.
	/// </summary>
	static int numberOfIncrementsWhereDotStaysVisible = 240;
	static int dots_fontsize = 500;

	GameObject[] dotsTextmesh_objects;
	TextMesh[] dotsTextmesh_components;

	Color current_colorOfDots;
	int abs_reportedScore;
	int reportedScore;
	int displayedDots;
	static float yHeightOfHighestDotLine = 0.4662f;
	static float xDistanceBetweenDots = 0.0376f;
	static Vector3 sizeOfTextGameObjects = new Vector3(0.0047f, 0.0047f, 1f);
	
	/// <summary>
	/// Positive dots extend rightward from this x and negative dots extend leftward from the next
	/// one.
	/// </summary>
	static float xPos_ofMostLefPlusPointtDot = 0.6316f;
	static float xPos_ofMostRightMinusPointtDot = 0.38f;
	Vector3[] positions_ofPositiveScoreDots;
	Vector3[] positions_ofNegativeScoreDots;

	bool dotsAreOnscreen;
	bool reportedScoreIsPositive;
	float posYDistanceBetweenDotLines;
	/// <summary>
	/// With 9 rows this is 0, 9, 17, 24, 30, 35, 39, 42, 44, the flat index of each row's first
	/// dot.
	/// </summary>
	int[] indexOfFirstDotInALine;
	int overallNumberOfDotPositions;

	//Holder
	public GameObject scriptHolder;
	public Main_Script_LandeVel main_script;

	//-----------------------------------------------------------------
	//								Init
	//-----------------------------------------------------------------

	public void Init()
	{
		//Holder
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		//--------------------------
		//Get indexOfFirstDotInALine and overallNumberOfDotPositions:
		indexOfFirstDotInALine = new int[maxNumberOfDotPositionsPerLine_isSameAsNumberOfLines];
		overallNumberOfDotPositions = 0;

		for(int row = 0; row <= maxNumberOfDotPositionsPerLine_isSameAsNumberOfLines -1; row++){
			// Record the running total before adding this row's 9 - row dots, so it is the row's
			// start index.
			indexOfFirstDotInALine[row] = overallNumberOfDotPositions;
			overallNumberOfDotPositions = overallNumberOfDotPositions + (maxNumberOfDotPositionsPerLine_isSameAsNumberOfLines - row);
		}
		//--------------------------------------
		//Init dotsTextmesh_objects and their components:
		dotsTextmesh_objects = new GameObject[overallNumberOfDotPositions];
		dotsTextmesh_components = new TextMesh[overallNumberOfDotPositions];
		for(int col = 0; col <= overallNumberOfDotPositions -1; col++)
		{
			// All 45 dots are created once and reused for every report, so a report only moves and
			// recolours them.
			dotsTextmesh_objects[col]=Instantiate(main_script.stage.prefabs.textMesh, 
			                                      Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
			dotsTextmesh_objects[col].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
			dotsTextmesh_objects[col].transform.localScale = sizeOfTextGameObjects;

			dotsTextmesh_components[col] = (TextMesh)dotsTextmesh_objects[col].GetComponent (typeof(TextMesh));
			dotsTextmesh_components[col].fontSize = dots_fontsize;
			dotsTextmesh_components[col].text = ".";                                     
			dotsTextmesh_components[col].anchor = TextAnchor.LowerCenter;
			dotsTextmesh_components[col].alignment = TextAlignment.Center;
			dotsTextmesh_components[col].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
		}

		//------------------------------------------------------------------
		CalcInitialDotPositions();
	}

	private void CalcInitialDotPositions()
	{
		// sqrt(0.75)·d equals d·√3/2, the row height of an equilateral grid, so neighbouring dots
		// in adjacent rows sit the same distance d apart.
		posYDistanceBetweenDotLines = Mathf.Sqrt(0.75f*xDistanceBetweenDots*xDistanceBetweenDots);

		positions_ofPositiveScoreDots = new Vector3[overallNumberOfDotPositions];
		positions_ofNegativeScoreDots = new Vector3[overallNumberOfDotPositions];
		for(int i = 0; i <= overallNumberOfDotPositions -1; i++)
		{
			positions_ofPositiveScoreDots[i] = new Vector3();
			positions_ofPositiveScoreDots[i].z = main_script.stage.zPos_ofInGameTexts ;
			positions_ofNegativeScoreDots[i] = new Vector3();
			positions_ofNegativeScoreDots[i].z = main_script.stage.zPos_ofInGameTexts ;
		}			

		for(int row = 0; row <= maxNumberOfDotPositionsPerLine_isSameAsNumberOfLines -1; row++)
		{
			for(int i = indexOfFirstDotInALine[row]; i <= indexOfFirstDotInALine[row] + 
			    (maxNumberOfDotPositionsPerLine_isSameAsNumberOfLines - row) -1; i++)
			{
				// Each row starts half a spacing further in and holds one dot fewer, so it sits
				// centred under the gaps of the row above; row 1 starts at 0.6316 + 0.0188 =
				// 0.6504.
				positions_ofPositiveScoreDots[i].x = xPos_ofMostLefPlusPointtDot + 0.5f*xDistanceBetweenDots*row 
					+ xDistanceBetweenDots*(i - indexOfFirstDotInALine[row]);
				positions_ofPositiveScoreDots[i].y = yHeightOfHighestDotLine - posYDistanceBetweenDotLines*row;

				// This mirrors the positive layout around its own start x, so negative dots grow
				// leftward.
				positions_ofNegativeScoreDots[i].x = xPos_ofMostRightMinusPointtDot 
						- 0.5f*xDistanceBetweenDots*row - xDistanceBetweenDots*(i - indexOfFirstDotInALine[row]);
				positions_ofNegativeScoreDots[i].y = yHeightOfHighestDotLine - posYDistanceBetweenDotLines*row;				
			}
		}			
	}



	//-----------------------------------------------------------
	//								Report is triangle of score dots (ScoreDots class)
	//-----------------------------------------------------------

	public void ReportScoreEvent(int given_reportedScore){
		reportedScore = given_reportedScore;
		abs_reportedScore = MyMath.Abs(reportedScore);

		Calc_numberOfDisplayedDots();

		Set_dotsColor_inMomentOfSpawn();
		Set_dotPositions();
		passedIterationsSinceLastScoreReporting = 0;
		dotsAreOnscreen= true;
	}

	void Calc_numberOfDisplayedDots()
	{
		// Scores beyond the 45 slots are clamped; a score of -60 shows 45 dots, and a score of 0
		// shows none.
		if(abs_reportedScore > overallNumberOfDotPositions){
			displayedDots = overallNumberOfDotPositions;
		}
		else{
			displayedDots = abs_reportedScore;
		}
	}

	void Set_dotsColor_inMomentOfSpawn()
	{
		// A score of 0 takes the minus branch, but no dots are coloured because displayedDots is
		// 0.
		if(reportedScore> 0)
		{
			current_colorOfDots = main_script.stage.levels.levelpackArray[main_script.
					stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes]
					.plusPointDot_duringIngame_color;
			reportedScoreIsPositive = true;
			for(int i = 0; i <= displayedDots -1; i++){
				dotsTextmesh_components[i].color = current_colorOfDots;
			}	
		}
		else
		{
			current_colorOfDots = main_script.stage.levels.levelpackArray[main_script.
					stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes]
					.minusPointDot_duringIngame_color;
			reportedScoreIsPositive = false;
			for(int i = 0; i <= displayedDots -1; i++){
				dotsTextmesh_components[i].color = current_colorOfDots;
			}	
		}	
	}

	void Set_dotPositions()
	{
		for(int i = 0; i <= displayedDots -1; i++)
		{
			if(reportedScoreIsPositive){
				dotsTextmesh_objects[i].transform.position = positions_ofPositiveScoreDots[i];
			}
			else{
				dotsTextmesh_objects[i].transform.position = positions_ofNegativeScoreDots[i];
			}
		}
			// Dots beyond the new count are parked, because an earlier report on this triangle may
			// have shown more of them.
			for(int i = displayedDots; i <= overallNumberOfDotPositions -1; i++){
				dotsTextmesh_objects[i].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
			}		
	}

	//-----------------------------------------------------------------
	//						Update methods called by Main script
	//-----------------------------------------------------------------
	public void Update_toPrecalcColor()
	{
		if(dotsAreOnscreen)
		{
			// Alpha is the fraction of the span left; at counter 120 of 240 it is 0.5, and at
			// counter 0 it is 1.
			current_colorOfDots.a = 1f - (MyMath.int_to_float_1multiplier*
			                              passedIterationsSinceLastScoreReporting /
			                              (MyMath.int_to_float_1multiplier*numberOfIncrementsWhereDotStaysVisible));
			if(reportedScoreIsPositive)
			{
				for(int i = 0; i <= displayedDots -1; i++){
					dotsTextmesh_components[i].color = current_colorOfDots;
				}	
			}
			else
			{
				for(int i = 0; i <= displayedDots -1; i++){
					dotsTextmesh_components[i].color = current_colorOfDots;
				}	
			}	
		}
	}

	public void Iterate()
	{

		if(dotsAreOnscreen)
		{
			passedIterationsSinceLastScoreReporting++;
			// The dots are parked on the step where the counter reaches 241.
			if(passedIterationsSinceLastScoreReporting > numberOfIncrementsWhereDotStaysVisible){
				Set_dotsOffscreen();
			}
		}
	}

	//-----------------------------------------------------------------
	//							Methods called from Rectangles and Hud_script
	//-----------------------------------------------------------------

	public void Set_dotsOffscreen(){
		// Clearing the flag stops both the fade and the counter until the next report.
		dotsAreOnscreen = false;
		for(int i = 0; i <= overallNumberOfDotPositions -1; i++){
			dotsTextmesh_objects[i].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
		}
	}

}
