/*
 * Places one small textured quad above each score column of the detail result table, showing which
 * kind of score that column holds. Init adds one QuadTextureHolder component per column, from
 * index 3 upward, to the shared scriptHolder object. It then asks the scene's
 * ScoreTypeSymbolAtlas_uvSetter to point each quad at its atlas cell and stretch it by that
 * symbol's factor. SetPos_withXOffset later lines the quads up with the table's column x
 * positions, and Set_offscreen parks them. Both assume Init has already run, since they index the
 * arrays it allocates.
 */
using UnityEngine;

public class ScoreSymbolsForDetailResultTable : MonoBehaviour
{
    /// <summary>
    /// Indexed by table column number, so slots below the first symbol column stay null and must
    /// not be touched.
    /// </summary>
    private QuadTextureHolder[] symbolsQuadTexHolders_array, questionMarks_quadTexHolders_array;
    private Vector2[] offset_fromScoreTypeSymbol_toQuestionMark_vector2_array;
    private GameObject scriptHolder;
    private Main_Script_LandeVel main_script;
    private int numberOfColumns;
    /// <summary>
    /// Columns 0 to 2 get no symbol, and every loop in this class starts here. Init also writes
    /// fixed slots 3 to 10, so the table needs at least 11 columns.
    /// </summary>
    private int indexOfFirstColumnWithSymbol_becauseFirstColumnsDontHaveSymbols = 3;
    /// <summary>
    /// Extra x shift applied only to column 10 in SetPos_withXOffset, on top of the common offset.
    /// </summary>
    private float additional_xOffset_ofShootingNowhereSymbol = 0.0115f;

    public ScoreSymbolsForDetailResultTable()
    {      
    }

    public void Init(int given_numberOfColumns)
    {
        // Looks the scene object up by name each time Init runs; if it is absent, Find returns
        // null and the GetComponent call below throws a NullReferenceException.
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        numberOfColumns = given_numberOfColumns;

        symbolsQuadTexHolders_array = new QuadTextureHolder[numberOfColumns];
        offset_fromScoreTypeSymbol_toQuestionMark_vector2_array = new Vector2 [numberOfColumns];


        // Every holder is added to the same scriptHolder GameObject, so that object ends up
        // carrying one QuadTextureHolder per symbol column. Calling Init again adds a further set
        // rather than reusing the old ones.
        for(int i = indexOfFirstColumnWithSymbol_becauseFirstColumnsDontHaveSymbols; i < numberOfColumns; i++)
        {
            symbolsQuadTexHolders_array[i] = scriptHolder.AddComponent<QuadTextureHolder>();
            symbolsQuadTexHolders_array[i].Init(0.05f, 0.05f, false, main_script.stage.materials.scoreTypeSymbols_forDetailResultTable, main_script.stage.prefabs.quad, "score type symol");
        }


        // Column i gets symbol i - 3: column 3 gets enum value 0 and column 10 gets 7. Columns 6
        // and 7 are listed out of order but still map to values 3 and 4.
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_uvCoordsOfQuadTexHolderToACertainSymbol(symbolsQuadTexHolders_array[3], ScoreTypeSymbolAtlas_uvSetter.SymbolType.scoreFrom_collisionWith_glassBall);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_uvCoordsOfQuadTexHolderToACertainSymbol(symbolsQuadTexHolders_array[4], ScoreTypeSymbolAtlas_uvSetter.SymbolType.scoreFrom_collisionWith_whiteBall);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_uvCoordsOfQuadTexHolderToACertainSymbol(symbolsQuadTexHolders_array[5], ScoreTypeSymbolAtlas_uvSetter.SymbolType.score_dueTo_distanceFromPlayerBirdToShotWhiteBall);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_uvCoordsOfQuadTexHolderToACertainSymbol(symbolsQuadTexHolders_array[7], ScoreTypeSymbolAtlas_uvSetter.SymbolType.score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_uvCoordsOfQuadTexHolderToACertainSymbol(symbolsQuadTexHolders_array[6], ScoreTypeSymbolAtlas_uvSetter.SymbolType.score_dueTo_shootingWhiteBallsFastInARow);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_uvCoordsOfQuadTexHolderToACertainSymbol(symbolsQuadTexHolders_array[8], ScoreTypeSymbolAtlas_uvSetter.SymbolType.scoreFrom_shooting_glassBall);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_uvCoordsOfQuadTexHolderToACertainSymbol(symbolsQuadTexHolders_array[9], ScoreTypeSymbolAtlas_uvSetter.SymbolType.scoreFrom_shooting_whiteBallThatCameFromGlassBall);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_uvCoordsOfQuadTexHolderToACertainSymbol(symbolsQuadTexHolders_array[10], ScoreTypeSymbolAtlas_uvSetter.SymbolType.scoreFrom_shootingNowhere);

        // Runs after the UV step and multiplies the quad's current scale, so each holder must
        // receive this call exactly once; a second call would multiply the factor in again.
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_imageAspect_byReducingXorYExtentOfQuad(symbolsQuadTexHolders_array[3], ScoreTypeSymbolAtlas_uvSetter.SymbolType.scoreFrom_collisionWith_glassBall);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_imageAspect_byReducingXorYExtentOfQuad(symbolsQuadTexHolders_array[4], ScoreTypeSymbolAtlas_uvSetter.SymbolType.scoreFrom_collisionWith_whiteBall);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_imageAspect_byReducingXorYExtentOfQuad(symbolsQuadTexHolders_array[5], ScoreTypeSymbolAtlas_uvSetter.SymbolType.score_dueTo_distanceFromPlayerBirdToShotWhiteBall);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_imageAspect_byReducingXorYExtentOfQuad(symbolsQuadTexHolders_array[7], ScoreTypeSymbolAtlas_uvSetter.SymbolType.score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_imageAspect_byReducingXorYExtentOfQuad(symbolsQuadTexHolders_array[6], ScoreTypeSymbolAtlas_uvSetter.SymbolType.score_dueTo_shootingWhiteBallsFastInARow);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_imageAspect_byReducingXorYExtentOfQuad(symbolsQuadTexHolders_array[8], ScoreTypeSymbolAtlas_uvSetter.SymbolType.scoreFrom_shooting_glassBall);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_imageAspect_byReducingXorYExtentOfQuad(symbolsQuadTexHolders_array[9], ScoreTypeSymbolAtlas_uvSetter.SymbolType.scoreFrom_shooting_whiteBallThatCameFromGlassBall);
        main_script.scoreTypeSymbolAtlas_uvSetter.Set_imageAspect_byReducingXorYExtentOfQuad(symbolsQuadTexHolders_array[10], ScoreTypeSymbolAtlas_uvSetter.SymbolType.scoreFrom_shootingNowhere);

        // Per-column offsets from symbol to question mark, all with y -0.025 and x between 0.05
        // and 0.074; slots 0 to 2 stay at the zero default.
        offset_fromScoreTypeSymbol_toQuestionMark_vector2_array[3] = new Vector2(0.05f, -0.025f);
        offset_fromScoreTypeSymbol_toQuestionMark_vector2_array[4] = new Vector2(0.05f, -0.025f);

        offset_fromScoreTypeSymbol_toQuestionMark_vector2_array[5] = new Vector2(0.06f, -0.025f);
        offset_fromScoreTypeSymbol_toQuestionMark_vector2_array[7] = new Vector2(0.073f, -0.025f);
        offset_fromScoreTypeSymbol_toQuestionMark_vector2_array[6] = new Vector2(0.073f, -0.025f);
        offset_fromScoreTypeSymbol_toQuestionMark_vector2_array[8] = new Vector2(0.074f, -0.025f);
        offset_fromScoreTypeSymbol_toQuestionMark_vector2_array[9] = new Vector2(0.074f, -0.025f);

        offset_fromScoreTypeSymbol_toQuestionMark_vector2_array[10] = new Vector2(0.06f, -0.025f);

    }

    /// <summary>
    /// Worked example: with newXOffset 0.1 and a column x of 0.5, columns other than 10 sit at x
    /// 0.6 and column 10 at 0.6115. Y and z come from the table and the stage, so every symbol
    /// shares one row and one depth.
    /// </summary>
    public void SetPos_withXOffset(float newXOffset)
    {
        for (int i = indexOfFirstColumnWithSymbol_becauseFirstColumnsDontHaveSymbols; i < numberOfColumns; i++)
        {
            if(i == 10) //ShootingNowhere collumn
            {
                symbolsQuadTexHolders_array[i].SetCentralPos(main_script.ui_screens.detailResultTable.xPosOfColumns_array[i] + newXOffset + additional_xOffset_ofShootingNowhereSymbol, //give a small, additional xOffset to the ShootingNowhere symbol
                main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols, main_script.stage.zPos_scoreCoursesForUICam2);
            }
            else
            {
                symbolsQuadTexHolders_array[i].SetCentralPos(main_script.ui_screens.detailResultTable.xPosOfColumns_array[i] + newXOffset,
                main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols, main_script.stage.zPos_scoreCoursesForUICam2);
            }
            
        }


    }

    /// <summary>
    /// Moves each symbol quad to its parking position through SetToParkingPos. The holders are
    /// kept, so SetPos_withXOffset can bring them back without another Init.
    /// </summary>
    public void Set_offscreen()
    {
        for (int i = indexOfFirstColumnWithSymbol_becauseFirstColumnsDontHaveSymbols; i < numberOfColumns; i++)
        {
            symbolsQuadTexHolders_array[i].SetToParkingPos();

        }
    }






}
