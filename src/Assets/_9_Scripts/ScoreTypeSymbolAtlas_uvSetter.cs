/*
 * Maps each of the eight score type symbols to its cell in a texture atlas laid out as a 3 by 3
 * grid, along with a per-symbol scale factor. The constructor fills both tables, indexed by
 * SymbolType's integer value, and finds the scene's Main_Script_LandeVel. The Columns overloads
 * need that script to turn a table column into a symbol index. Callers such as the detail result
 * table first set a quad's UVs to a cell and then apply the scale factor, while Get_uvPos returns
 * a single corner of a cell.
 */
using UnityEngine;

public class ScoreTypeSymbolAtlas_uvSetter
{
    /// <summary>
    /// Must equal the number of SymbolType members, since both tables are indexed by the enum's
    /// integer value; a ninth member would index past the arrays.
    /// </summary>
    private int numberOfSymbols = 8;
    /// <summary>
    /// One entry per symbol, packing the cell's edges as x left u, y right u, z bottom v, w top v.
    /// For example, entry 5 covers u 0.3333 to 0.6666 and v 0 to 0.3333, the bottom middle cell.
    /// </summary>
    private Vector4 [] uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop;
    /// <summary>
    /// Multipliers applied to a quad's local scale; every entry uses the same value for x and y.
    /// </summary>
    private Vector2[] factorsForImageAspect;
    private GameObject scriptHolder;
    private Main_Script_LandeVel main_script;
    /// <summary>
    /// Reused by Get_uvPos for its return value. Vector2 is a struct, so callers receive a copy,
    /// but fields not overwritten in a call keep the previous call's values.
    /// </summary>
    private Vector2 vector2ToReturn = new Vector2();


    public ScoreTypeSymbolAtlas_uvSetter()
    {
        // Requires an object named scriptHolder carrying Main_Script_LandeVel to exist when this
        // is constructed; otherwise GetComponent is called on null and throws.
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop = new Vector4[numberOfSymbols];
        factorsForImageAspect = new Vector2[numberOfSymbols];

        // 0.3333 = 1/3
        // 0.6666 = 2/3

        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[0].x = 0.0f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[0].y = 0.3333f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[0].z = 0.6666f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[0].w = 1.0f;
        factorsForImageAspect[0].x = 1.0f;
        factorsForImageAspect[0].y = 1.0f;
        

        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[1].x = 0.3333f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[1].y = 0.6666f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[1].z = 0.6666f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[1].w = 1.0f;
        factorsForImageAspect[1].x = 1.0f;
        factorsForImageAspect[1].y = 1.0f;

        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[2].x = 0.6666f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[2].y = 1.0f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[2].z = 0.6666f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[2].w = 1.0f;
        factorsForImageAspect[2].x = 1.69f;
        factorsForImageAspect[2].y = 1.69f;

        // Entries 4 and 3 are filled in swapped order; only the index matters, so entry 3 is the
        // right middle cell and entry 4 the left middle cell.
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[4].x = 0.0f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[4].y = 0.3333f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[4].z = 0.3333f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[4].w = 0.6666f;
        factorsForImageAspect[4].x = 2.06f;
        factorsForImageAspect[4].y = 2.06f;

        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[3].x = 0.6666f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[3].y = 1.0f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[3].z = 0.3333f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[3].w = 0.6666f;
        factorsForImageAspect[3].x = 1.95f;
        factorsForImageAspect[3].y = 1.95f;

        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[5].x = 0.3333f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[5].y = 0.6666f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[5].z = 0.0f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[5].w = 0.3333f;
        factorsForImageAspect[5].x = 2.0f;
        factorsForImageAspect[5].y = 2.0f;

        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[6].x = 0.0f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[6].y = 0.3333f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[6].z = 0.0f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[6].w = 0.3333f;
        factorsForImageAspect[6].x = 2.4f;
        factorsForImageAspect[6].y = 2.4f;

        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[7].x = 0.6666f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[7].y = 1.0f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[7].z = 0.0f;
        uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[7].w = 0.3333f;
        factorsForImageAspect[7].x = 1.88f;
        factorsForImageAspect[7].y = 1.88f;
        

    }

    /// <summary>
    /// The overloads differ only in how the symbol index is obtained; each ends in the int version
    /// below.
    /// </summary>
    public void Set_uvCoordsOfQuadTexHolderToACertainSymbol(QuadTextureHolder quadTexHolder_toSetUVs, SymbolType symbolToSet)
    {
        Set_uvCoordsOfQuadTexHolderToACertainSymbol(quadTexHolder_toSetUVs, (int)symbolToSet);
    }
    public void Set_uvCoordsOfQuadTexHolderToACertainSymbol(QuadTextureHolder quadTexHolder_toSetUVs, DetailResultTable.Columns symbolToSet)
    {
        // Column numbers are shifted down by the main script's first score column index, so that
        // column maps to symbol 0. A column below that index yields a negative index and throws.
        Set_uvCoordsOfQuadTexHolderToACertainSymbol(quadTexHolder_toSetUVs, (int)symbolToSet - main_script.indexOfFirstColumnWithDetailScores_inTableOfResultDetailView_becauseFirstColumnsDontRepresentScores);
    }

    /// <summary>
    /// The index must lie in 0 to 7; there is no range check, so other values throw
    /// IndexOutOfRangeException. All four edge setters run before UpdateMeshsUV, so the mesh is
    /// refreshed once with the complete rectangle.
    /// </summary>
    public void Set_uvCoordsOfQuadTexHolderToACertainSymbol(QuadTextureHolder quadTexHolder_toSetUVs, int symbolToSet)
    {
        quadTexHolder_toSetUVs.Set_uvXPosOfLeftWall_excludingMeshsUVUpdate(uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[symbolToSet].x);
        quadTexHolder_toSetUVs.Set_uvXPosOfRightWall_excludingMeshsUVUpdate(uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[symbolToSet].y);
        quadTexHolder_toSetUVs.Set_uvYPosOfFloor_excludingMeshsUVUpdate(uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[symbolToSet].z);
        quadTexHolder_toSetUVs.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[symbolToSet].w);

        quadTexHolder_toSetUVs.UpdateMeshsUV();
    }

    public void Set_imageAspect_byReducingXorYExtentOfQuad(QuadTextureHolder quadTexHolder_toSetAspect, SymbolType symbolToSet)
    {
        Set_imageAspect_byReducingXorYExtentOfQuad(quadTexHolder_toSetAspect, (int) symbolToSet);
    }

    public void Set_imageAspect_byReducingXorYExtentOfQuad(QuadTextureHolder quadTexHolder_toSetAspect, DetailResultTable.Columns symbolToSet)
    {
        Set_imageAspect_byReducingXorYExtentOfQuad(quadTexHolder_toSetAspect, (int)symbolToSet - main_script.indexOfFirstColumnWithDetailScores_inTableOfResultDetailView_becauseFirstColumnsDontRepresentScores);
    }

    /// <summary>
    /// Multiplies the quad's current local scale rather than setting an absolute one, so repeated
    /// calls compound. A 1 by 1 quad given symbol 4 becomes 2.06 by 2.06, and a second call makes
    /// it about 4.24. Z is reset to 1.
    /// </summary>
    public void Set_imageAspect_byReducingXorYExtentOfQuad(QuadTextureHolder quadTexHolder_toSetAspect, int symbolToSet)
    {
        quadTexHolder_toSetAspect.Set_localScale(quadTexHolder_toSetAspect.Get_localScale().x * factorsForImageAspect[(int) symbolToSet].x, quadTexHolder_toSetAspect.Get_localScale().y * factorsForImageAspect[(int) symbolToSet].y, 1.0f);
    }



    /// <summary>
    /// Returns one corner of the symbol's cell: up picks the top v, down the bottom v, left the
    /// left u and right the right u. For symbol 5 with up and right, the result is (0.6666,
    /// 0.3333). Any other side value leaves that coordinate as it was after the previous call.
    /// </summary>
    public Vector2 Get_uvPos(SymbolType forThisSymbolType, Main_Script_LandeVel.side sideUpperOrLowerEdge, Main_Script_LandeVel.side sideLeftOrRight)
    {
        if(sideUpperOrLowerEdge == Main_Script_LandeVel.side.up)
        {
            if(sideLeftOrRight == Main_Script_LandeVel.side.left)
            {
                vector2ToReturn.x = uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[(int) forThisSymbolType].x;
                vector2ToReturn.y = uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[(int) forThisSymbolType].w;
            }

            if(sideLeftOrRight == Main_Script_LandeVel.side.right)
            {
                vector2ToReturn.x = uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[(int)forThisSymbolType].y;
                vector2ToReturn.y = uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[(int)forThisSymbolType].w;
            }
        }

        if(sideUpperOrLowerEdge == Main_Script_LandeVel.side.down)
        {
            if (sideLeftOrRight == Main_Script_LandeVel.side.left)
            {
                vector2ToReturn.x = uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[(int)forThisSymbolType].x;
                vector2ToReturn.y = uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[(int)forThisSymbolType].z;
            }

            if (sideLeftOrRight == Main_Script_LandeVel.side.right)
            {
                vector2ToReturn.x = uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[(int)forThisSymbolType].y;
                vector2ToReturn.y = uvPositionsForEachSymbol_xIsXLeft_yIsXRight_zIsYBottom_wIsYTop[(int)forThisSymbolType].z;
            }
        }

        return vector2ToReturn;
    }

    /// <summary>
    /// Declaration order fixes each member's integer value. That value is the index into both
    /// tables and matches column minus 3 in ScoreSymbolsForDetailResultTable, so reordering members
    /// changes which atlas cell each symbol shows.
    /// </summary>
    public enum SymbolType
    {
        scoreFrom_collisionWith_glassBall,
        scoreFrom_collisionWith_whiteBall,
        score_dueTo_distanceFromPlayerBirdToShotWhiteBall,
        score_dueTo_shootingWhiteBallsFastInARow,
        score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot,
        scoreFrom_shooting_glassBall,
        scoreFrom_shooting_whiteBallThatCameFromGlassBall,
        scoreFrom_shootingNowhere,


    }

}
