/*
 * Builds and drives the scrolling list of bird skins on the buy-birds screen. One
 * BirdSkinCompoundSlot is created per bird skin, but only five BirdSkinCompound objects exist.
 * Each time the scroll offset changes,
 * Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState works out which five slots are
 * visible and hands the compounds to them in order, so the compounds are reused as the list moves.
 * BirdSkinLinesLateInit needs main_script.myButtons to already hold its button counts, because
 * each slot gets its button index from them. Set_onScreen and Set_offScreen switch slots and
 * compounds together, while Iterate_flight advances only the five compounds.
 */
using UnityEngine;

public class BuyBirdsScrollTable
{
	/// <summary>
	/// Negative because each following line sits lower on screen;
	/// Calc_indexesOfCurrentlyVisible_birdSkinCompoundSlots negates it to get a positive spacing of
	/// 0.19.
	/// </summary>
	public float ySpan_betweenLines = -0.19f;
	
	public float yPosOfBirdSkin0_inNonScrolledPos = 0.445f;
	
	private BirdSkinCompoundSlot[] birdSkinCompoundSlots_array; //Attachments = Hintergrund + Preis
	
	//Bird Skin Compound slots is an array, but separate bird skin compounds are not pretty much so. They live as one additional bird and move around like on a conveyour belt; attached to new slots and so on.
	
	public int numberOfScrollingLines;
	
	private int numberOfVisibleBirdSkinCompounds = 5;
	/// <summary>
	/// Scroll offset past which a line counts as gone at the top: with the 0.19 spacing, line i-1
	/// drops out once the offset exceeds 0.19*(i-1)+0.2.
	/// </summary>
	private float yHeightOverBirdCompountRefPos_aboveWhichACompoundIsntVisibleAnymore = 0.2f;
	
	/// <summary>
	/// Inclusive range of slots that get a compound, recomputed on every scroll update; the highest
	/// is always the lowest plus four.
	/// </summary>
	private int index_ofTheLowestBirdSkinSlot_thatGetsDisplayed;
	private int index_ofTheHighestBirdSkinSlot_thatGetsDisplayed;
	
	private BirdSkinCompound[] birdSkinCompounds_array; //Attachments = Körper + Hintergrund + bottomLeft-scrollingBuyBirdButton + Preis
	
	/// <summary>
	/// Cursor into birdSkinCompounds_array while compounds are handed out; it is reset to 0 on each
	/// pass, so compound 0 always lands on the lowest visible slot.
	/// </summary>
	private int indexOfNextToBeAssigned_birdSkinCompound;
	
	//Important constants defining the pos of the buttons and prices:
	public float xPosOfScrollingBirds = 0.25f;
	
	//Wenn sich das andert auch hier ändern:
	private Vector2 lowLeftPos_ofScrollingButton_localToBirdCenter = new Vector2(-0.06f,-0.09f);
	/// <summary>
	/// Both corners are offsets from a bird's centre; added to xPosOfScrollingBirds and skin 0's y,
	/// they give the buy-button rectangle used in the constructor.
	/// </summary>
	private Vector2 topRightPos_ofScrollingButton_localToBirdCenter = new Vector2(0.06f,0.06f);
	
	
	public BuyBirdsScrollTable()
	{
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		
		numberOfScrollingLines = BirdSkins.numberOfBirdSkins;
		
		//Für alle
		//Initialisierung der rectangle-Hintergründe und Kauf-Piktogramme:
		birdSkinCompoundSlots_array = new BirdSkinCompoundSlot[numberOfScrollingLines];
		for(int i=0; i<numberOfScrollingLines; i++)
		{
			birdSkinCompoundSlots_array[i] = scriptHolder.AddComponent<BirdSkinCompoundSlot>();
			// Every slot is given the same rectangle, placed around skin 0 at the unscrolled
			// position, together with its own index i.
			birdSkinCompoundSlots_array[i].Init(i,false,
			new Vector2(xPosOfScrollingBirds + lowLeftPos_ofScrollingButton_localToBirdCenter.x,
			yPosOfBirdSkin0_inNonScrolledPos + lowLeftPos_ofScrollingButton_localToBirdCenter.y),
			new Vector2(xPosOfScrollingBirds + topRightPos_ofScrollingButton_localToBirdCenter.x,
			yPosOfBirdSkin0_inNonScrolledPos + topRightPos_ofScrollingButton_localToBirdCenter.y));
		}
		
		//Für alle
		//Für jede Bird-Kombo (aus OOA, Buy-Button und Prizekram) sind 5 initialisiert, weil alle 5 meist gleichzeitig am Bildschirm aufscheinen
		birdSkinCompounds_array = new BirdSkinCompound[numberOfVisibleBirdSkinCompounds];
		for(int i=0; i<numberOfVisibleBirdSkinCompounds; i++)
		{
			birdSkinCompounds_array[i] = scriptHolder.AddComponent<BirdSkinCompound>();
			birdSkinCompounds_array[i].Init(i);
		}
		
		// Highest start index that still leaves five slots to fill; for example, 8 skins give 3,
		// so slots 3 to 7 form the last visible block.
		maxAllowed_index_ofTheLowestBirdSkinSlot_thatGetsDisplayed = numberOfScrollingLines - numberOfVisibleBirdSkinCompounds;
	}
	
	private int maxAllowed_index_ofTheLowestBirdSkinSlot_thatGetsDisplayed;
	
	public void BirdSkinLinesLateInit()
	{
		for(int i=0; i<numberOfScrollingLines; i++)
		{
			birdSkinCompoundSlots_array[i].LateInit(Get_scrollingBuyBirdButtonIndex_byBirdskinIndex(i));
		}
	}
	
	public int Get_scrollingBuyBirdButtonIndex_byBirdskinIndex(int concernded_birdSkinIndex)
	{
		// Counts back from the end of the button list: the bird-skin buttons are a block of
		// numberOfBirdSkins buttons, and after it come 2*numberOfLevelpacks plus the start-level
		// buttons. With 100 buttons, 10 start-level buttons, 12 levelpacks and 8 skins, skin 0
		// maps to 100-10-24-8 = 58 and skin 7 to 65.
		return main_script.myButtons.overallNumberOfButtons
		-main_script.myButtons.numberOfButtonsForStartLevel
		-2*Levels.numberOfLevelpacks
		-BirdSkins.numberOfBirdSkins
		+concernded_birdSkinIndex;
	}
	
	public void Set_onScreen()
	{
		for(int i=0; i<numberOfScrollingLines; i++)
		{
			birdSkinCompoundSlots_array[i].Set_onScreen();
		}
		
		for(int i=0; i<numberOfVisibleBirdSkinCompounds; i++)
		{
			birdSkinCompounds_array[i].Reset_toScreenstart_ofBuyBirdsScreen();
		}
	}
	
	public void Set_offScreen()
	{
		for(int i=0; i<numberOfScrollingLines; i++)
		{
			birdSkinCompoundSlots_array[i].Set_offScreen();
		}
		
		for(int i=0; i<numberOfVisibleBirdSkinCompounds; i++)
		{
			birdSkinCompounds_array[i].Set_offScreen();
		}
	}
	
	public void Iterate_flight()
	{
		for(int i=0; i<numberOfVisibleBirdSkinCompounds; i++)
		{
			birdSkinCompounds_array[i].Iterate_flight();
		}
	}
	
	
	public void Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState()
	{
		Calc_indexesOfCurrentlyVisible_birdSkinCompoundSlots();
		
		for(int k=0; k<numberOfScrollingLines; k++)
		{
			// All assignments are cleared first, so slots that scrolled out keep no stale compound
			// before the five are handed out again.
			birdSkinCompoundSlots_array[k].Overwrite_birdSkinCompoundAssignment_withNoAssignedCompound();
		}
		
		indexOfNextToBeAssigned_birdSkinCompound = 0;
		
		for(int i=index_ofTheLowestBirdSkinSlot_thatGetsDisplayed; i<index_ofTheHighestBirdSkinSlot_thatGetsDisplayed+1; i++)
		{
			birdSkinCompoundSlots_array[i].AssignABirdSkinCompound(birdSkinCompounds_array[indexOfNextToBeAssigned_birdSkinCompound]);
			indexOfNextToBeAssigned_birdSkinCompound = indexOfNextToBeAssigned_birdSkinCompound + 1;
		}
		
		// Runs over all slots, not only the visible ones, so unassigned slots also update their
		// attachments.
		for(int i=0; i<numberOfScrollingLines; i++)
		{
			birdSkinCompoundSlots_array[i].Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState();
		}
	}
	
	private void Calc_indexesOfCurrentlyVisible_birdSkinCompoundSlots()
	{
		index_ofTheLowestBirdSkinSlot_thatGetsDisplayed = 0;
		// Finds the last i for which line i-1 has passed the top, stopping at the first i that
		// fails. Example: offset 0.45 passes i=1 (0.2) and i=2 (0.39) but not i=3 (0.58), giving
		// lowest 2 and highest 6. An offset of 0.2 or less leaves lowest at 0.
		for(int i=1; i<=maxAllowed_index_ofTheLowestBirdSkinSlot_thatGetsDisplayed; i++)
		{
			if(main_script.current_yOffsetOfBuyBirdsScreen_scrollableObjects > -ySpan_betweenLines*(i-1) + yHeightOverBirdCompountRefPos_aboveWhichACompoundIsntVisibleAnymore)
			{
				index_ofTheLowestBirdSkinSlot_thatGetsDisplayed = i;
			}else{
				// Setting i to the limit makes the following i++ end the loop.
				i = maxAllowed_index_ofTheLowestBirdSkinSlot_thatGetsDisplayed; //break
			}
		}
		
		index_ofTheHighestBirdSkinSlot_thatGetsDisplayed = index_ofTheLowestBirdSkinSlot_thatGetsDisplayed + numberOfVisibleBirdSkinCompounds -1;
	}
	
	public void Set_colorOfScrollingPriceTexts(Color newColor)
	{
		for(int i=0; i<numberOfVisibleBirdSkinCompounds; i++)
		{
			// Only the five compounds carry price texts, so recolouring them covers every price on
			// screen.
			birdSkinCompounds_array[i].prizeText_component.color = newColor;
		}
	}
	
	public void Set_showOrHideAttachmentsState_accordingToBirdSkinState_forAllBirdSkinCompounds()
	{
		for(int i=0; i<numberOfVisibleBirdSkinCompounds; i++)
		{
			birdSkinCompounds_array[i].ShowOrHideAttachments_accordingToBirdSkinState();
		}
	}
	
	
	
	GameObject scriptHolder;
	Main_Script_LandeVel main_script;
}
