/*
 * Positions one row of the buy-birds scroll table and dresses whichever bird skin compound is lent
 * to it. Init stores the skin index and the reference button corners and looks up the main script.
 * LateInit then uses that script to derive the row's vertical offset, so it must run after Init.
 * Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState moves the scrolling button and
 * any assigned compound to row offset plus current scroll offset. Compounds pass between slots:
 * AssignABirdSkinCompound re-textures and recolors one for this slot's skin, and
 * Overwrite_birdSkinCompoundAssignment_withNoAssignedCompound only clears the flag.
 */
using UnityEngine;

public class BirdSkinCompoundSlot : MonoBehaviour //is Comp.
{
    private GameObject scriptHolder;
    private Main_Script_LandeVel main_script;

    private float yOffsetToBirdskin0;
    private Vector2 yOffsetToBirdskin0_asVector2 = new Vector2 (0, 0);

    private Vector2 current_yOffsetOfBuyBirdsScreen_scrollableObjects_asVector2=new Vector2(0,0);

    private int representedBirdskin;

    private int indexOfAssigned_scrollingButton;

    private bool hasAnAssigned_visibleBirdSkinCompound;//can be used to assure integrity of furhter methods
    /// <summary>
    /// The reference is left in place when the assignment is overwritten, so only the flag above
    /// tells whether it still belongs to this slot.
    /// </summary>
    private BirdSkinCompound currentlyAssignedBirdSkinCompound;

    /// <summary>
    /// Corners of the button at the reference position; the real rectangle adds the row offset and
    /// the current scroll offset to both.
    /// </summary>
    private Vector2 lowLeftPos_ofScrollingButton_forRefButtonAtRefPos;
    private Vector2 topRightPos_ofScrollingButton_forRefButton_atRefPos;



    public void Init (int given_representedBirdskin, bool trueForInFrontOfObscuringSky_falseForBehind, Vector2 given_lowLeftPos_ofScrollingButton_forRefButtonAtRefPos, Vector2 given_topRightPos_ofScrollingButton_forRefButton_atRefPos)
    {

        // Requires a scene object named "scriptHolder" carrying Main_Script_LandeVel; LateInit and
        // every later method read through main_script.
        scriptHolder = GameObject.Find ("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel> ();

        representedBirdskin = given_representedBirdskin;
        lowLeftPos_ofScrollingButton_forRefButtonAtRefPos = given_lowLeftPos_ofScrollingButton_forRefButtonAtRefPos;
        topRightPos_ofScrollingButton_forRefButton_atRefPos = given_topRightPos_ofScrollingButton_forRefButton_atRefPos;
    }

    public void LateInit (int given_indexOfAssigned_scrollingButton)
    {
        // Rows are spaced linearly by skin index, e.g. a span of 1.5 and skin 2 give an offset of
        // 3.
        yOffsetToBirdskin0 = main_script.ui_screens.buyBirdsScrollTable.ySpan_betweenLines * representedBirdskin;
        yOffsetToBirdskin0_asVector2.y = yOffsetToBirdskin0;

        indexOfAssigned_scrollingButton = given_indexOfAssigned_scrollingButton;

    }

    public void Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState ()
    {
        // Only y is ever written, so x stays 0 and scrolling never shifts the button sideways.
        current_yOffsetOfBuyBirdsScreen_scrollableObjects_asVector2.y = main_script.current_yOffsetOfBuyBirdsScreen_scrollableObjects;
        main_script.myButtons.SetNewSizeAndPos (indexOfAssigned_scrollingButton, lowLeftPos_ofScrollingButton_forRefButtonAtRefPos + current_yOffsetOfBuyBirdsScreen_scrollableObjects_asVector2 + yOffsetToBirdskin0_asVector2, topRightPos_ofScrollingButton_forRefButton_atRefPos + current_yOffsetOfBuyBirdsScreen_scrollableObjects_asVector2 + yOffsetToBirdskin0_asVector2);
        if (hasAnAssigned_visibleBirdSkinCompound)
        {
            // The compound takes a single y built from the table's unscrolled skin-0 position, not
            // from the button corners.
            currentlyAssignedBirdSkinCompound.Set_pos(current_yOffsetOfBuyBirdsScreen_scrollableObjects_asVector2.y + main_script.ui_screens.buyBirdsScrollTable.yPosOfBirdSkin0_inNonScrolledPos + yOffsetToBirdskin0);

        }
    }


    public void Set_onScreen ()
    {
        // Only the button is toggled; the assigned compound's visibility is not touched here.
        main_script.myButtons.SetButtonActive (true, indexOfAssigned_scrollingButton);
    }

    public void Set_offScreen ()
    {
        main_script.myButtons.SetButtonActive (false, indexOfAssigned_scrollingButton);
    }




    public void Overwrite_birdSkinCompoundAssignment_withNoAssignedCompound ()
    {
        hasAnAssigned_visibleBirdSkinCompound = false;
    }

    /// <summary>
    /// Assigns a new Birdskin Compound, which was shut off from the other CompoundSlots and could be at any position. Thus, it is set back to the 
    /// position of the current assigned Compoundslot
    /// </summary>
    /// <param name="birdSkinCompound_thatsToAssign">Bird skin compound thats to assign.</param>
    public void AssignABirdSkinCompound (BirdSkinCompound birdSkinCompound_thatsToAssign)
    {
        hasAnAssigned_visibleBirdSkinCompound = true;
        currentlyAssignedBirdSkinCompound = birdSkinCompound_thatsToAssign;
        // The compound records which skin it now shows, since it may come from another slot.
        currentlyAssignedBirdSkinCompound.indexOfCurrentlyAssignedBirdSkin = representedBirdskin;

        currentlyAssignedBirdSkinCompound.Set_colorAndIntensityOfAssignedSunlight (representedBirdskin);


        currentlyAssignedBirdSkinCompound.birdModel_mat.mainTexture = main_script.stage.birdSkins.birdSkins_array [representedBirdskin].playerBirdTexure;
        // Tint comes from the level pack matching the sky shown in the level overview, so one skin
        // can look different per sky.
        currentlyAssignedBirdSkinCompound.birdModel_mat.color = main_script.stage.levels.levelpackArray [main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].birdSkinColors_array [representedBirdskin].playerBird_tint;

        currentlyAssignedBirdSkinCompound.condensTrail_mat.color = main_script.stage.levels.levelpackArray [main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].birdSkinColors_array [representedBirdskin].cloudTrail_main;//this works, since this singular trail-line is an endless mesh with timeshifting vtices
        currentlyAssignedBirdSkinCompound.condensTrail_mat.SetColor ("_Color2", main_script.stage.levels.levelpackArray [main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].birdSkinColors_array [representedBirdskin].cloudTrail_bandAssist);
        currentlyAssignedBirdSkinCompound.condensTrail_mat.SetColor ("_Color3", main_script.stage.levels.levelpackArray [main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].birdSkinColors_array [representedBirdskin].cloudTrail_smallLineAssist);

        // Runs after the materials are set, once the compound knows its skin index.
        currentlyAssignedBirdSkinCompound.ShowOrHideAttachments_accordingToBirdSkinState ();

        // Concatenating with an empty string turns the numeric price into text.
        currentlyAssignedBirdSkinCompound.prizeText_component.text = string.Empty + main_script.stage.birdSkins.birdSkins_array [representedBirdskin].priceInFlags;
    }
}
