/*
 * Builds and drives the level-pack purchase table: one scrolling button line per level pack plus
 * one fixed line for buying all levels, each a BuyLevelButtonLine component added to the
 * "scriptHolder" object. Calls must run in order: construct first, then ButtonLinesLateInit, which
 * hands each line its button index from the main script's button list. After that, the table only
 * forwards on-screen, off-screen, scroll-position and text-colour calls to every line. The fixed
 * line takes no scroll update.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyLevelsScrollTable
{
    public float ySpan_betweenLines = 0.11f;

    private BuyLevelButtonLine[] buttonLines_array;
    private BuyLevelButtonLine staticLineFor_buyAllLevels;
    public int numberOfScrollingLines;
    private GameObject scriptHolder;
    private Main_Script_LandeVel main_script;

    public BuyLevelsScrollTable()
    {
        // Fails with a null reference if no object named "scriptHolder" exists, because the next
        // line dereferences it.
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        numberOfScrollingLines = Levels.numberOfLevelpacks;
        buttonLines_array = new BuyLevelButtonLine[numberOfScrollingLines];
        for (int i = 0; i < numberOfScrollingLines; i++)
        {
            buttonLines_array[i] = scriptHolder.AddComponent<BuyLevelButtonLine>();
            buttonLines_array[i].Init(i, false);
        }
        // The fixed line gets index -1 and true to set it apart from the per-pack lines, and it is
        // not stored in the array.
        staticLineFor_buyAllLevels = scriptHolder.AddComponent<BuyLevelButtonLine>();
        staticLineFor_buyAllLevels.Init(-1, true);
    }

    public void ButtonLinesLateInit()
    {
        for (int i = 0; i < numberOfScrollingLines; i++)
        {
            buttonLines_array[i].LateInit(Get_buyViaCoinsButtonIndex_byLevelpackIndex(i));
        }
        // The fixed line reuses the button index of level pack 0.
        staticLineFor_buyAllLevels.LateInit(Get_buyViaCoinsButtonIndex_byLevelpackIndex(0));
    }

    public int Get_buyViaCoinsButtonIndex_byLevelpackIndex(int levelpackIndex)
    {
        // Each pack takes two adjacent slots in a block ending just before the last
        // numberOfButtonsForStartLevel buttons. Example: 50 buttons, 20 start-level buttons and 5
        // packs give 20 for pack 0 and 24 for pack 2.
        return main_script.myButtons.overallNumberOfButtons - main_script.myButtons.numberOfButtonsForStartLevel - 2 * Levels.numberOfLevelpacks +  2*levelpackIndex;
    }

    public void Set_onScreen(bool buyViaMoneyButtons_areDisplayed)
    {
        for (int i = 0; i < numberOfScrollingLines; i++)
        {
            buttonLines_array[i].Set_onScreen(buyViaMoneyButtons_areDisplayed);
        }
        staticLineFor_buyAllLevels.Set_onScreen(buyViaMoneyButtons_areDisplayed);
    }

    public void Set_offScreen()
    {
        for (int i = 0; i < numberOfScrollingLines; i++)
        {
            buttonLines_array[i].Set_offScreen();
        }
        staticLineFor_buyAllLevels.Set_offScreen();
    }

    public void Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState(bool buyViaMoneyButtons_areDisplayed)
    {
        for (int i = 0; i < numberOfScrollingLines; i++)
        {
            buttonLines_array[i].Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState(buyViaMoneyButtons_areDisplayed);
        }
        //Do not set staticLineFor_buyAllLevels here, because it does not scroll
    }

    public void Set_colorOfUnlockedText(Color newColor)
    {
        for (int i = 0; i < numberOfScrollingLines; i++)
        {
            buttonLines_array[i].Set_colorOfUnlockedText(newColor);
        }
        staticLineFor_buyAllLevels.Set_colorOfUnlockedText(newColor);
    }
}
