using UnityEngine;

public class DetailScoreRecord {
	
	//IS USED BY:
	//ScoreRecorders.cs -> as part of public array

	//GETS INFORMATION FROM:
	//ScoreRecorder.cs -> reports when score of this player has just changed



	//FIXED PARAMETERS
	int indexOfFirstColumnWithDetailScores_becauseFirstColumnsDontRepresentScores; //set in constructor from main_script these datas are taken from table view params 
	public int[] detailScores;

	int summedUpScore;

	GameObject scriptHolder;
	Main_Script_LandeVel main_script;


	//METHODS
	public DetailScoreRecord()
	{
		scriptHolder = GameObject.Find ("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

		indexOfFirstColumnWithDetailScores_becauseFirstColumnsDontRepresentScores = main_script.indexOfFirstColumnWithDetailScores_inTableOfResultDetailView_becauseFirstColumnsDontRepresentScores;
		detailScores = new int[main_script.numberOfColumns_inTableOfResultDetailView];
	}

	public void ResetAllToZero()
	{
		for(int i=indexOfFirstColumnWithDetailScores_becauseFirstColumnsDontRepresentScores; i<main_script.numberOfColumns_inTableOfResultDetailView; i++)
		{
			detailScores[i] = 0;
		}
	}



}
