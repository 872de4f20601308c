using UnityEngine;

public class Level_ID
{
    public int levelpack_index;
    public int level_index;

    public Level_ID()
    {
    }

    /// <summary>
    /// Instead of creating a new object, we use the values from a given level to avoid having to update references to this level.
    /// </summary>
    public void UseValuesFromGivenLevel(Level_ID fromThisLevel)
    {
        levelpack_index = fromThisLevel.levelpack_index;
        level_index = fromThisLevel.level_index;
    }
}
