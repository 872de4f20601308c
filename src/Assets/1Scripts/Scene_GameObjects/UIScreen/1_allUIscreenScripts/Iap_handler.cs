/*
 * Registers the fifteen product IDs as non-consumables and starts Unity purchasing with this
 * object as listener; purchasing counts as initialized once OnInitialized has stored the
 * controller. Buy_product starts a purchase only for an available product, otherwise it shows the
 * not-available prompt. The store later answers through ProcessPurchase, which unlocks and
 * completes, or through OnPurchaseFailed. Unlock_product maps a product ID onto all levels, a
 * level pack, all birds or the ads flag. A restore goes through the Apple extension, and on
 * success refreshes every level's podium button and, if the level overview is showing, its five
 * central podiums.
 */
using UnityEngine;
using UnityEngine.Purchasing;

// in-app purchases: buys the products via Unity's purchasing (the store behind it) and unlocks what a paid purchase unlocks.
// Lives on the scriptHolder; Init() is called by the main script at program start (before the stage exists).
public class Iap_handler : MonoBehaviour, IStoreListener {

	/// <summary>
	/// These IDs are what the store is asked for. A level pack unlocks when its
	/// nameOf_IapHandlers_productID equals the purchased ID, so those names must match these
	/// strings.
	/// </summary>
	public static string productID_allbirds = "allbirds";
	public static string productID_alllevels = "alllevels";
	public static string productID_disableAds = "disableads";
	public static string productID_blacklevels = "blacklevels";
	public static string productID_brownlevels = "brownlevels";
	public static string productID_greenlevels = "greenlevels";
	public static string productID_greylevels = "greylevels";
	public static string productID_indigolevels = "indigolevels";
	public static string productID_orangelevels = "orangelevels";
	public static string productID_purplelevels = "purplelevels";
	public static string productID_redlevels = "redlevels";
	public static string productID_sunlevels = "sunlevels";
	public static string productID_violetlevels = "violetlevels";
	public static string productID_whitelevels = "whitelevels";
	public static string productID_yellowlevels = "yellowlevels";

	// only for development: unlocks at the buy-button's click without any purchase
	public static bool bypassPurchase_andImmediatelyUnlockFunctionalityOnButtonClick = false;

	IStoreController controller;
	IExtensionProvider extensions;
	bool purchasingIsInitialized { get { return controller != null; } }

	GameObject scriptHolder;
	Main_Script_LandeVel main_script;


	public void Init () {
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

		InitPurchasing();
	}

	void InitPurchasing () {
		ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
		foreach (string productID in new string[] {
			productID_allbirds, productID_alllevels, productID_disableAds,
			productID_blacklevels, productID_brownlevels, productID_greenlevels, productID_greylevels, productID_indigolevels, productID_orangelevels,
			productID_purplelevels, productID_redlevels, productID_sunlevels, productID_violetlevels, productID_whitelevels, productID_yellowlevels
			}) {
			builder.AddProduct(productID, ProductType.NonConsumable);
		}
		// Initialization answers later through OnInitialized or OnInitializeFailed; until then
		// controller stays null and every availability check returns false.
		UnityPurchasing.Initialize(this, builder);
	}

	public void OnInitialized (IStoreController controller, IExtensionProvider extensions) {
		this.controller = controller;
		this.extensions = extensions;
		DebugGraphs.Log("iap: purchasing initialized: true");
	}

	public void OnInitializeFailed (InitializationFailureReason error) {
		DebugGraphs.Log("iap: purchasing initialized: false / " + error);
	}

	// called while the game is in a screen that allows web tasks: tries again if the store couldn't be reached at program start
	public void Ggf_reinitPurchasing () {
		if (!purchasingIsInitialized) {
			InitPurchasing();
		}
	}


	public bool Check_ifProductIsAvailable (string productID) {
		if (!purchasingIsInitialized) {
			return false;
		}
		Product product = controller.products.WithID(productID);
		// WithID gives null for an ID the catalogue does not hold, and a product the store lists
		// may still be unavailable to buy.
		return product != null && product.availableToPurchase;
	}

	// ggf not NullReference-exception proof: check the product with Check_ifProductIsAvailable first
	public string Get_price_localizedWithCurrencySymbol_ggfNotNRExeptProof (string productID) {
		return controller.products.WithID(productID).metadata.localizedPriceString;
	}


	public void Buy_product (string productID) {
		DebugGraphs.Log("iap: buying product " + productID);
		if (Check_ifProductIsAvailable(productID)) {
			controller.InitiatePurchase(productID);
		} else {
			Open_promt_purchaseNotAvailable();
		}
	}

	// a paid purchase, and each purchase a restore finds
	public PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs args) {
		DebugGraphs.Log("iap: purchase paid: " + args.purchasedProduct.definition.id);
		Unlock_product(args.purchasedProduct.definition.id);
		// Returning Complete tells the store this purchase is handled. The unlock, including any
		// save, has already run by then.
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed (Product product, PurchaseFailureReason failureReason) {
		DebugGraphs.Log("iap: purchase failed: " + product.definition.id + " / " + failureReason);
		Open_promt_purchaseNotAvailable();
	}


	// the purchases a restore finds come through ProcessPurchase; when it has finished the level overview follows them
	public void Restore_purchases () {
		DebugGraphs.Log("iap: restoring purchases");
		if (purchasingIsInitialized) {
			// Without initialization nothing is requested, and OnRestoreFinished is never called.
			extensions.GetExtension<IAppleExtensions>().RestoreTransactions(OnRestoreFinished);
		}
	}

	void OnRestoreFinished (bool success) {
		DebugGraphs.Log("iap: restoring purchases finished: " + success);
		if (success) {
			Ggf_update_levelOverviews_buttonContents_onRestoreLevelPurchase();
		}
	}


	public void Unlock_product (string productID) {
		if (productID == productID_alllevels) {
			// 0 is the value UnlockLevels_dueToIAP_0meansUnlockAll reads as all packs; single
			// packs pass their own index below.
			main_script.ui_screens.UnlockLevels_dueToIAP_0meansUnlockAll(0);
		}

		// The loop starts at 1, so an ID that matches pack 0's name unlocks nothing here.
		for (int i_pack = 1; i_pack < Levels.numberOfLevelpacks; i_pack++) { // levelpack 0 is free
			if (productID == main_script.stage.levels.levelpackArray[i_pack].nameOf_IapHandlers_productID) {
				main_script.ui_screens.UnlockLevels_dueToIAP_0meansUnlockAll(i_pack);
			}
		}

		if (productID == productID_allbirds) {
			main_script.stage.birdSkins.Unlock_allLockedBirds_dueToIAP_thenSave_gd();
			// The buy-birds screen is refreshed only when it is the active one: its button is
			// hidden and the table's attachments are reset to the new skin states.
			if (main_script.ui_screens.Check_ifThisIsTheActive_uiScreen(UIScreens.Type.buyBirds)) {
				main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.buyAllBirdSkins);
				main_script.ui_screens.buyBirdsScrollTable.Set_showOrHideAttachmentsState_accordingToBirdSkinState_forAllBirdSkinCompounds();
				main_script.ui_screens.buyBirdsScrollTable.Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState();
			}
		}

		if (productID == productID_disableAds) {
			// The flag is saved to the local file at once, so it survives a restart.
			main_script.gd.ahd = true; // ads have been disabled (the game shows no ads itself)
			main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
		}

		DebugGraphs.Log("iap: unlocked product " + productID);
	}


	public void Ggf_update_levelOverviews_buttonContents_onRestoreLevelPurchase () {
		// Every pack, pack 0 included, resets its levels' button references, because a restore may
		// have changed which levels are playable.
		for (int i_pack = 0; i_pack < Levels.numberOfLevelpacks; i_pack++) {
			for (int i_level = 0; i_level < main_script.stage.levels.levelpackArray[i_pack].numberOfLevels; i_level++) {
				main_script.stage.levels.levelpackArray[i_pack].levelsArray[i_level].Set_podiumButtonContentReferences_toPlayLevel_orGgfToFreeTestFlight();
			}
		}
		if (main_script.ui_screens.Check_ifThisIsTheActive_uiScreen(UIScreens.Type.levelOverview)) {
			main_script.FetchThe5CentralPodiumsInLeveloverview();
			main_script.podiumAttachments.Refill_thePodiumButtonContentReferences_forThe5CentralPodiums();
			main_script.podiumAttachments.FetchFromReferencesAndSetThem_forButtonTextAndSymbol_andRankColumn_forAll5CentralPodiums();
		}
	}


	void Open_promt_purchaseNotAvailable () {
		main_script.ui_promt.Open();
		// The same message serves a missing product, a failed store answer and the debug
		// not-available case.
		main_script.ui_promt.Setup_pageLayoutForStandardMessageWithBackButton("I'm sorry.\nThe purchase could not be completed.\nMaybe there is no internet connection.\n\nPlease try again later.");
	}


	// debug: the store's answers, without a store
	public void Buy_cancelled_debug () {
		main_script.ui_promt.Open();
		main_script.ui_promt.Setup_pageLayoutForStandardMessageWithBackButton("The purchase has been cancelled.");
	}

	public void Buy_notAvailable_debug () {
		Open_promt_purchaseNotAvailable();
	}

	public void Print_productCatalog () {
		foreach (Product product in controller.products.all) {
			DebugGraphs.Display_textOnScreenAsList("iap product: " + product.definition.id + " / " + product.metadata.localizedPriceString);
		}
	}
}
