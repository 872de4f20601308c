/*
 * Builds and drives one row of the detail result table as world-space TextMesh objects, one per
 * column from index 1 upward; column 0 exists only in the int score records and has no text object
 * here. Init must run before anything else: it finds the main script, allocates both arrays,
 * instantiates each text object at the parking position and then styles every column. Afterwards
 * callers move the row on or off screen, fill in column texts, recolor it, or copy another row's
 * name and score into a photo layout. The row index picks both its highlight color and its y
 * position.
 */
using UnityEngine;

public class DetailResultTable_TextLine: MonoBehaviour {



	//FIXED parameters
	int numberOfColumns; //columns means score info in table
	public GameObject[] textMeshObjects_array;
	public TextMesh[] textMeshComponents_array;
	/// <summary>
	/// Every loop starts here, so slot 0 of both arrays stays null and column 0 must never be
	/// passed to the setters.
	/// </summary>
	int indexOfFirstTextMesh_becauseNotAllColumnsAreTextMeshs = 1;

	/// <summary>
	/// Used as the index into both the rank highlight color array and the per-rank y position
	/// array, so it must lie within both.
	/// </summary>
	int indexOfThisTextLine_0meansLeader;

	GameObject scriptHolder;
	Main_Script_LandeVel main_script;
	/// <summary>
	/// Shown in the name and highscore columns until real text is written; the score columns start
	/// at "0" instead.
	/// </summary>
	char longMinusSymbol_standingForNoTextFilledInYet = '–';
	int fontSizeFor_specificScoreTypeContributions = 38;
	int fontSizeFor_nameAndHighscore = 50;
	float textMeshObject_size = 0.01f;

	//METHODS
	void ConfigureTheSingleTextComponents()
	{
		//COLUMN 0 is not used cozhas no textmeshcomponent. Such columns are only used in the int-recordarray.

		//COLUMN 1
		textMeshComponents_array[1].fontSize = fontSizeFor_nameAndHighscore;
		// Columns 1 to 10 are addressed directly, so this needs numberOfColumns of at least 11 or
		// it throws IndexOutOfRange. The name column is left-anchored so longer names grow to the
		// right from its x position.
		textMeshComponents_array[1].color = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[indexOfThisTextLine_0meansLeader];
		textMeshComponents_array[1].anchor = TextAnchor.MiddleLeft;
		textMeshComponents_array[1].alignment = TextAlignment.Left;
		textMeshComponents_array[1].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
		textMeshComponents_array[1].text =""+longMinusSymbol_standingForNoTextFilledInYet;

		//COLUMN 2
		textMeshComponents_array[2].fontSize = fontSizeFor_nameAndHighscore;
		textMeshComponents_array[2].color = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[indexOfThisTextLine_0meansLeader];
		textMeshComponents_array[2].anchor = TextAnchor.MiddleCenter;
		textMeshComponents_array[2].alignment = TextAlignment.Center;
		textMeshComponents_array[2].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
		textMeshComponents_array[2].text =""+longMinusSymbol_standingForNoTextFilledInYet;

		//COLUMN 3
		textMeshComponents_array[3].fontSize = fontSizeFor_specificScoreTypeContributions;
		// Columns 3 to 10 share one style: smaller font, centered, partly transparent black,
		// starting text "0". They can be recolored together later through
		// Set_colorOfDetailScoreNumbers.
		textMeshComponents_array[3].color = MyColors.blackPartlyAlpha_forScoreContributionNumbers_inDetailResultScreen;
		textMeshComponents_array[3].anchor = TextAnchor.MiddleCenter;
		textMeshComponents_array[3].alignment = TextAlignment.Center;
		textMeshComponents_array[3].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
		textMeshComponents_array[3].text = "0";

		//COLUMN 4
		textMeshComponents_array[4].fontSize = fontSizeFor_specificScoreTypeContributions;
		textMeshComponents_array[4].color = MyColors.blackPartlyAlpha_forScoreContributionNumbers_inDetailResultScreen;
		textMeshComponents_array[4].anchor = TextAnchor.MiddleCenter;
		textMeshComponents_array[4].alignment = TextAlignment.Center;
		textMeshComponents_array[4].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
		textMeshComponents_array[4].text = "0";

		//COLUMN 5
		textMeshComponents_array[5].fontSize = fontSizeFor_specificScoreTypeContributions;
		textMeshComponents_array[5].color = MyColors.blackPartlyAlpha_forScoreContributionNumbers_inDetailResultScreen;
		textMeshComponents_array[5].anchor = TextAnchor.MiddleCenter;
		textMeshComponents_array[5].alignment = TextAlignment.Center;
		textMeshComponents_array[5].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
		textMeshComponents_array[5].text ="0";

		//COLUMN 6
		textMeshComponents_array[6].fontSize = fontSizeFor_specificScoreTypeContributions;
		textMeshComponents_array[6].color = MyColors.blackPartlyAlpha_forScoreContributionNumbers_inDetailResultScreen;
		textMeshComponents_array[6].anchor = TextAnchor.MiddleCenter;
		textMeshComponents_array[6].alignment = TextAlignment.Center;
		textMeshComponents_array[6].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
		textMeshComponents_array[6].text = "0";

		//COLUMN 8
		textMeshComponents_array[8].fontSize = fontSizeFor_specificScoreTypeContributions;
		textMeshComponents_array[8].color = MyColors.blackPartlyAlpha_forScoreContributionNumbers_inDetailResultScreen;
		textMeshComponents_array[8].anchor = TextAnchor.MiddleCenter;
		textMeshComponents_array[8].alignment = TextAlignment.Center;
		textMeshComponents_array[8].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
		textMeshComponents_array[8].text = "0";

		//COLUMN 7
		textMeshComponents_array[7].fontSize = fontSizeFor_specificScoreTypeContributions;
		textMeshComponents_array[7].color = MyColors.blackPartlyAlpha_forScoreContributionNumbers_inDetailResultScreen;
		textMeshComponents_array[7].anchor = TextAnchor.MiddleCenter;
		textMeshComponents_array[7].alignment = TextAlignment.Center;
		textMeshComponents_array[7].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
		textMeshComponents_array[7].text = "0";

		//COLUMN 9
		textMeshComponents_array[9].fontSize = fontSizeFor_specificScoreTypeContributions;
		textMeshComponents_array[9].color = MyColors.blackPartlyAlpha_forScoreContributionNumbers_inDetailResultScreen;
		textMeshComponents_array[9].anchor = TextAnchor.MiddleCenter;
		textMeshComponents_array[9].alignment = TextAlignment.Center;
		textMeshComponents_array[9].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
		textMeshComponents_array[9].text = "0";

		//COLUMN 10
		textMeshComponents_array[10].fontSize = fontSizeFor_specificScoreTypeContributions;
		textMeshComponents_array[10].color = MyColors.blackPartlyAlpha_forScoreContributionNumbers_inDetailResultScreen;
		textMeshComponents_array[10].anchor = TextAnchor.MiddleCenter;
		textMeshComponents_array[10].alignment = TextAlignment.Center;
		textMeshComponents_array[10].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
		textMeshComponents_array[10].text = "0";

	}



	//METHODS
	public void Set_textContent(string newText, int columnIndexWhereToFillInTheText)
	{
		// Valid indices run from 1 to numberOfColumns minus 1; index 0 hits the null slot.
		textMeshComponents_array[columnIndexWhereToFillInTheText].text = newText;
	}

	public float Get_xSpanOfPlayerName()
	{
		// bounds.extents is half the renderer's world-space size, so doubling gives the full width
		// of the name text, e.g. extents.x 0.8 gives 1.6.
		return 2f*textMeshObjects_array[1].GetComponent<Renderer>().bounds.extents.x;
	}


	public void Init(int given_indexOfThisTextLine_0meansLeader, int given_numberOfColumns)
	{
		// Every other method reads main_script and the arrays set up here, so nothing else may be
		// called before Init.
		scriptHolder = GameObject.Find ("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

		indexOfThisTextLine_0meansLeader = given_indexOfThisTextLine_0meansLeader;
		numberOfColumns = given_numberOfColumns;

		textMeshObjects_array = new GameObject[numberOfColumns];
		textMeshComponents_array = new TextMesh[numberOfColumns];

		for(int i=indexOfFirstTextMesh_becauseNotAllColumnsAreTextMeshs; i<numberOfColumns; i++)
		{
			// Each text object is created at the parking position, so it stays out of view until
			// Set_posWithXOffset places it.
			textMeshObjects_array[i] = MonoBehaviour.Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity) as GameObject;
			textMeshObjects_array[i].transform.localScale = new Vector3(textMeshObject_size, textMeshObject_size, textMeshObject_size);
			textMeshComponents_array[i] = textMeshObjects_array[i].GetComponent<TextMesh>();
		}

		// Styling runs only after the loop has filled every slot from 1 upward, because it writes
		// slots 1 to 10 directly.
		ConfigureTheSingleTextComponents();
	}

	public void Set_posWithXOffset(float newXOffset)
	{
		for(int i=indexOfFirstTextMesh_becauseNotAllColumnsAreTextMeshs; i<numberOfColumns; i++)
		{
			// x comes from the per-column table plus the shared offset, y from the per-rank table,
			// and z is fixed. For example, an offset of 2 moves the whole row 2 units right while
			// keeping its column spacing.
			textMeshObjects_array[i].transform.position = new Vector3(main_script.ui_screens.detailResultTable.xPosOfColumns_array[i] +newXOffset,
				main_script.ui_screens.detailResultTable.yPosOfRanks_0meansLeader_array[indexOfThisTextLine_0meansLeader],
				main_script.stage.zPos_scoreCoursesForUICam2);
		}
	}
	public void Set_posToOffscreen()
	{
		for(int i=indexOfFirstTextMesh_becauseNotAllColumnsAreTextMeshs; i<numberOfColumns; i++)
		{
			textMeshObjects_array[i].transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
		}
	}

	public void Set_nameAndOverallScores_textColor(Color newColor)
	{
		// Only the name and highscore columns change; the detail score columns keep their own
		// color.
		textMeshComponents_array[1].color = newColor; //so man colored player names
		textMeshComponents_array[2].color = newColor;
	}
	public void Set_colorOfDetailScoreNumbers(Color newColor)
	{
		textMeshComponents_array[3].color = newColor;
		textMeshComponents_array[4].color = newColor;
		textMeshComponents_array[5].color = newColor;
		textMeshComponents_array[6].color = newColor;
		textMeshComponents_array[8].color = newColor;
		textMeshComponents_array[7].color = newColor;
		textMeshComponents_array[9].color = newColor;
		textMeshComponents_array[10].color = newColor;
	}

	public void Copy_pos_andColor_andContent_fromOtherDetailResultTableTextLine_toCourseShareFotoStudio(DetailResultTable_TextLine textLine_toCopyFrom, Vector3 posOffsetFromGivenTextLine, float xOffset_fromName_toHighscore)
	{
		// Both the name and the highscore are placed relative to the source row's name column, not
		// its score column. The highscore is then shifted right by xOffset_fromName_toHighscore.
		textMeshObjects_array[1].transform.position = textLine_toCopyFrom.textMeshObjects_array[1].transform.position + posOffsetFromGivenTextLine;
		textMeshObjects_array[2].transform.position = textLine_toCopyFrom.textMeshObjects_array[1].transform.position + posOffsetFromGivenTextLine + new Vector3(xOffset_fromName_toHighscore,0f,0f);
		textMeshComponents_array[1].color = textLine_toCopyFrom.textMeshComponents_array[1].color;
		textMeshComponents_array[2].color = textLine_toCopyFrom.textMeshComponents_array[2].color;
		textMeshComponents_array[2].text  = textLine_toCopyFrom.textMeshComponents_array[2].text;

		// If the source name cell shows one of the two highscore labels, the main player's
		// 8-character name from player_array[0] is shown instead. Otherwise the name text is
		// copied as it is.
		if(textLine_toCopyFrom.textMeshComponents_array[1].text == DetailResultTable.yourHighscore_text | textLine_toCopyFrom.textMeshComponents_array[1].text == DetailResultTable.yourOldHighscore_text)
		{textMeshComponents_array[1].text  = main_script.players.player_array[0].facebookPlayerInfo.nameLimitedTo8Char; }
		else{ textMeshComponents_array[1].text  = textLine_toCopyFrom.textMeshComponents_array[1].text; }
	}
}
