/*
 * Spreads score reports over a fixed set of four dot triangles and forwards the per-frame fade,
 * the counting and the hiding to all of them. Each report goes to one triangle chosen by an index
 * looper, so a new report can appear while earlier ones are still fading.
 */
using UnityEngine;

public class ScoreDots : MonoBehaviour
{
	//-----------------------------------------------------------------
	ScoreDotTriangle[] scoreDotTriangles;
	IndexLooper indexLooper_forScoreDotLine_thatDisplaysNextScoreReport;
	int numberOfscoreDotTriangles = 4;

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
		indexLooper_forScoreDotLine_thatDisplaysNextScoreReport = new IndexLooper(numberOfscoreDotTriangles);
		//--------------------------
		//Init scoreDotTriangles:
		scoreDotTriangles = new ScoreDotTriangle[numberOfscoreDotTriangles];
		for(int i = 0; i <= numberOfscoreDotTriangles -1; i++){
			// Each triangle becomes a component on scriptHolder with its own 45 dots, and all of
			// them compute the same positions, so reports on different triangles draw over the
			// same spots.
			scoreDotTriangles[i] = scriptHolder.AddComponent<ScoreDotTriangle>();
			scoreDotTriangles[i].Init();
		}
	}

	//-----------------------------------------------------------
	//								Method called by Hud_script
	//-----------------------------------------------------------
	public void ReportScoreEvent(int given_reportedScore){
		// The looper gives the index for this report and moves on, so the next report goes to the
		// triangle at the looper's next index.
		scoreDotTriangles[indexLooper_forScoreDotLine_thatDisplaysNextScoreReport.
			Get_currentIndex_andThenIncrementAndGgfLoopIndex()].ReportScoreEvent(given_reportedScore);
	}


	//-----------------------------------------------------------------
	//						Update methods called by coroutine in Main script
	//-----------------------------------------------------------------
	public void Update_toPrecalcColor(){
		for(int i = 0; i <= numberOfscoreDotTriangles -1; i++){
			scoreDotTriangles[i].Update_toPrecalcColor();
		}
	}

	public void Iterate()
	{		
		for(int i = 0; i <= numberOfscoreDotTriangles -1; i++){
			scoreDotTriangles[i].Iterate();
		}
	}

	//-----------------------------------------------------------------
	//							Methods called during game - pause mod
	//-----------------------------------------------------------------

	public void Set_dotsOffscreen(){
		// Parks the dots of all four triangles and stops their fading at once.
		for(int i = 0; i <= numberOfscoreDotTriangles -1; i++){
			scoreDotTriangles[i].Set_dotsOffscreen();
		}
	}
}
