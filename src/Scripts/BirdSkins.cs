/*
 * Tracks the unlock state, price and texture of 24 bird skins in one array and moves skins between
 * four states. The constructor creates the entries, reads each state as an integer from
 * main_script.gd.bss, and assigns textures by the same index, so skin i, saved state i and texture
 * i stay paired. The buying helpers promote the first locked skin to buyable and report its price.
 * The IAP path unlocks every remaining skin, writes the states back to gd.bss and saves.
 */
using UnityEngine;
using System.Xml.Serialization;

public class BirdSkins
{

	public GameObject scriptHolder;
	public BirdSkinTexes_assigner birdSkinTexes_assigner;
	public BirdSkin[] birdSkins_array;
	private Main_Script_LandeVel main_script;

	/// <summary>
	/// gd.bss stores these states as the enum's integer, 0 to 3 in declaration order, so reordering
	/// them changes how saved games are read.
	/// </summary>
	public enum State{
		isActiveBirdSkin, isUnlockedButNotActive, isUnlockableButNotUnlocked, isNotUnlockableYet
	}

	public enum Skins{
		green_firstBorn, blackbird_redShoulder, cinnamon, caro_greenRosee, white_rainbowEdge,
		lilaBlass, greenBlueSegments, greyRed, limeWing, blueTanager,
		yellowBlackBowerbird, greenWhite, bronzeBrown, redWhite_cockatoo, rainbow,
		grey, stripes_redBrown, orangeCanary, roseeDarkHead, turquoiseDaknis,
		orangeBlackFlycatcher, blueBrownSand, blueRoseeSegments, andeanIndian
    }

	public static int birdSkin_atProgramStart;
    public int currentlyActiveBirdSkinIndex;
	/// <summary>
	/// Each loop here indexes gd.bss and birdSkin_texes from 0 up to this count, so both need at
	/// least this many entries.
	/// </summary>
	public static int numberOfBirdSkins = 24;
	public static int pricePerBird_inFlags = 25;
	public int flagPriceOfNextToBeBoughtBird_zeroMeansAllBirdsAlreadyUnlocked;

	public BirdSkins(){
		scriptHolder = GameObject.Find ("scriptHolder");
		birdSkinTexes_assigner = scriptHolder.GetComponent <BirdSkinTexes_assigner> ();
		main_script = scriptHolder.GetComponent <Main_Script_LandeVel> ();

		birdSkins_array = new BirdSkin[numberOfBirdSkins];
		for (int i = 0; i < numberOfBirdSkins; i++){
			birdSkins_array [i] = new BirdSkin ();
			birdSkins_array [i].priceInFlags = pricePerBird_inFlags;
		}
        // States are read only after every entry exists, because Init_birdStates writes into the
        // array elements.
        Init_birdStates ();
		for (int i = 0; i < numberOfBirdSkins; i++){
			birdSkins_array[i].playerBirdTexure = birdSkinTexes_assigner.birdSkin_texes[i];
		}
	}

	private void Init_birdStates(){
		for (int i = 0; i < numberOfBirdSkins; i++){
			birdSkins_array[i].state = (BirdSkins.State) main_script.gd.bss[i];
		}
	}

	public void Color_usedBird_forIngameAndShareStudios_accordingToSavedCurrentSkin(){
        currentlyActiveBirdSkinIndex = birdSkin_atProgramStart;
        main_script.stage.ChangeBirdColorsAccordingTo_currentBirdSkin ();
	}
		
	/// <summary>
	/// Only the first skin still in isNotUnlockableYet is promoted, and setting i to the count ends
	/// the loop. The change stays in memory, because gd.bss is not written here.
	/// </summary>
	public void AddAPriceTagToTheNextBird_soHeIsReadyToBeBought(){
		for (int i = 0; i < numberOfBirdSkins; i++){
			if (birdSkins_array[i].state == State.isNotUnlockableYet){
				birdSkins_array[i].state = State.isUnlockableButNotUnlocked;
				i = numberOfBirdSkins;
			}
		}
	}

	/// <summary>
	/// Every price is 25, so the result is 25 or 0. It is 0 whenever no skin is in
	/// isUnlockableButNotUnlocked, even if some are still isNotUnlockableYet.
	/// </summary>
	public void CalcflagPriceOfNextToBeBoughtBird_zeroMeansAllBirdsAlreadyUnlocked(){
		flagPriceOfNextToBeBoughtBird_zeroMeansAllBirdsAlreadyUnlocked = 0;
		for (int i = 0; i < numberOfBirdSkins; i++){
			if (birdSkins_array[i].state == State.isUnlockableButNotUnlocked){
				flagPriceOfNextToBeBoughtBird_zeroMeansAllBirdsAlreadyUnlocked = birdSkins_array [i].priceInFlags;
				i = numberOfBirdSkins;
			}
		}
	}

	/// <summary>
	/// Changes only the in-memory states. Unlike the IAP path, it neither writes gd.bss nor saves.
	/// </summary>
	public void Debug_unlockAllBirds(){
		for (int i = 0; i < numberOfBirdSkins; i++){
			if (birdSkins_array[i].state != State.isActiveBirdSkin){
				birdSkins_array[i].state = State.isUnlockedButNotActive;
			}
		}
	}

	public void Unlock_allLockedBirds_dueToIAP_thenSave_gd(){
		for (int i = 0; i < numberOfBirdSkins; i++){
			if (birdSkins_array[i].state == State.isNotUnlockableYet || birdSkins_array[i].state == State.isUnlockableButNotUnlocked){
				birdSkins_array [i].state = State.isUnlockedButNotActive;
				main_script.gd.bss[i] = (int)birdSkins_array [i].state;
			}
		}
		main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile ();
		// Reports 23, the value Get_numberOfPurchasedBirds_exceptForFirstFreeBird returns once
		// every skin is unlocked.
		main_script.achievementsAndLeaderboards.Ggf_reportAchievementFor_unlockedBirds (numberOfBirdSkins - 1);
	}

	public bool Check_ifThereAreBirdsLeftToUnlock(){
		bool weCanUnlockMoreBirdSkins = false;
		for (int i = 0; i < numberOfBirdSkins; i++){
			if (birdSkins_array[i].state == State.isNotUnlockableYet || birdSkins_array[i].state == State.isUnlockableButNotUnlocked){
				weCanUnlockMoreBirdSkins = true;
				i = numberOfBirdSkins;
			}
		}
		return weCanUnlockMoreBirdSkins;
	}

	public int Get_numberOfPurchasedBirds_exceptForFirstFreeBird(){
		int numberOfPurchasedBirds = 0;
		// Starting at 1 skips skin 0, the free first bird, so the result ranges from 0 to 23.
		for (int i = 1; i < numberOfBirdSkins; i++){
			if (birdSkins_array[i].state == State.isActiveBirdSkin || birdSkins_array[i].state == State.isUnlockedButNotActive){
				numberOfPurchasedBirds++;
			}
		}
		return numberOfPurchasedBirds;
	}
}
