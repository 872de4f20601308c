/*
 * Runs a looping podium demo on its own UI camera, fed by the UIScreen base class's scroll-in
 * animation. Two friend portraits swap places, the one moving up gains a coin and a flag, a flag
 * symbol flies from that friend to the player's coin, and the player hops and gains a coin. Every
 * phase starts a scroll-in of a given length; ActiveUIScreens_Update reads its progress to place
 * objects, and FinishScrollInAnimation snaps the finished phase to its end and starts the next.
 * Late_Init must run before OpenScreen, because OpenScreen positions and colours objects that
 * Init_objects creates. The back button starts a scroll-out, and when it finishes this screen
 * hands over to the explanation screen.
 */
using UnityEngine;

public class UI_earnCoinsForNothing : UIScreen {

	/// <summary>
	/// Phases of the demo, in the order FinishScrollInAnimation chains them. After
	/// fadeInAtScreenStart the other three repeat in a loop: hopPlayerAfterCoinGain leads back to
	/// changePosOfLowerTwoFotos.
	/// </summary>
	enum AnimPhase{
		fadeInAtScreenStart,
		changePosOfLowerTwoFotos,
		moveFlagToPlayer,
		hopPlayerAfterCoinGain
	}

	AnimPhase animPhase;

	/// <summary>
	/// Length of each phase, passed to StartScrollInAnimation or StartScrollOutAnimation. The phase
	/// swapping the friend portraits is the longest at 80; moving the flag is the shortest at 20.
	/// </summary>
	int
	lenghtOf_scrollInPhase_whichIsFadeInVisibleElements_inHorizPixels = 30,
	lenghtOf_scrollOutPhase_whichIsFadeOutVisibleElements_inHorizPixels = 30,
    
	lenghtOf_phase_changePosOfLowerTwoFotos_inHorizPixels = 80,
	lenghtOf_phase_moveFlagToPlayer_inHorizPixels = 20,
	lenghtOf_phase_hopPlayerAfterCoinGain_inHorizPixels = 30;

	/// <summary>
	/// Centre of the podium and its uniform scale. Every resting position, symbol size and text
	/// size below is this centre plus podiumSize times a podium-relative value, so changing these
	/// two moves or resizes the whole scene.
	/// </summary>
	Vector2 
	podiumPos_vector2 = new Vector2(.7230f, .1233f);
	float podiumSize = .4725f;

	PodiumMesh podiumMesh;

	RoundProfileFotoWithFrame
	roundFoto_ofPlayer;

	RoundProfileFotoWithFrame[]
	roundFotos_of_fbFriends_array;

	Material
	material_forFotoFrameRings,
	
	material_forFoto_ofPlayer;
	
	Material[]
	materials_forFotos_of_fbFriends_array;

	/// <summary>
	/// Peak height added to a friend portrait's y while it jumps from the lower to the higher
	/// podium spot, shaped by the jump curve.
	/// </summary>
	float yJumpheightOfFriendFoto = .22f;

	/// <summary>
	/// Hop height of the player's portrait, copied in Init_objects from the level-finished screen's
	/// setting so both screens hop alike.
	/// </summary>
	float	yJumpheightOfPlayerFotoHop;

	/// <summary>
	/// Cycles over the two friend slots. Each draw yields the friend who starts the next swap on
	/// the lower spot.
	/// </summary>
	IndexLooper friendFotoArray_indexLooper = new IndexLooper(2);

	/// <summary>
	/// Friend indexes for the current cycle. The lower one is drawn from the looper, and the
	/// downgoing one is always recomputed from it as the other of the two friends.
	/// </summary>
	int 	current_friendIndex_forDowngoingFriend_atCycleStart, current_friendIndex_markingLowerFriendAtCycleStart;

	/// <summary>
	/// Resting spots come from Init_objects. The current positions are reused buffers that the
	/// Set_pos methods overwrite each frame instead of allocating new vectors.
	/// </summary>
	Vector2	
	restingPos_ofLowerFriendFoto,
	restingPos_ofHigherFriendFoto,

	restingPos_ofPlayerFoto,

	currentPosOfJumpingFriendFoto = new Vector2(), 
	currentPosOfDowngoingFriendFoto = new Vector2(),
	currentPosOfPlayerFoto = new Vector2(),

	vector2_fromHigherFriendsFlag_toPlayersCoin = new Vector2();

	/// <summary>
	/// Offset from the lower to the higher friend spot. The jumping friend adds it and the
	/// downgoing friend subtracts it, scaled by progress or by an eased form of it.
	/// </summary>
	float
	xDistance_fromLower_toHigher_friendFotoRestingPos,
	yDistance_fromLower_toHigher_friendFotoRestingPos;

	/// <summary>
	/// Set once a phase has been finished and the next one started in FinishScrollInAnimation. Each
	/// if-block there assigns the next phase, which the following block would otherwise match, so
	/// without this guard one call could run through several phases at once.
	/// </summary>
	bool oneAnimPhaseHasAlreadyBeenFinished_duringThisCall;
	
	//=========================================================================


	RankColumnMesh rankColumnMesh;


	GameObject
	playerNameTextMeshObject;
	TextMesh
	playerNameTextMeshComponent;

	GameObject[]
	friendNameTextMeshObject_array;
	TextMesh[]
	friendNameTextMeshComponent_array;




	/// <summary>
	/// Player and friend coin and flag counts. Each flag count object is placed at the same spot as
	/// its coin count, and its text starts with a newline, so the flag count shows one line below
	/// the coins.
	/// </summary>
	GameObject
	coinCountOfPlayersTextMeshObject,
	flagCountOfPlayersTextMeshObject;

	GameObject[]
	coinCountOfFriendsTextMeshObjects_array,
	flagCountOfFriendsTextMeshObjects_array;

	TextMesh
	coinCountOfPlayersTextMeshComponent,
	flagCountOfPlayersTextMeshComponent;

	TextMesh[]
	coinCountOfFriendsTextMeshComponents_array,
	flagCountOfFriendsTextMeshComponents_array;




	/// <summary>
	/// Friend name text is made 1.3 times larger than the player's name text on this screen.
	/// </summary>
	float  sizeFactor_makeFriendNamesBiggerInThisScreeen = 1.3f;

	/// <summary>
	/// Lift added to every coin and flag count text and symbol, both as a float for the symbols'
	/// SetCentralPos and as a vector for the text meshes' transforms.
	/// </summary>
	float  yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview = .02f;
	Vector3  yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3;






	QuadTextureHolder
	coinSymbolForPlayer_quadTexHolder;
	QuadTextureHolder[]
	coinSymbolForFriends_quadTexHolder_array;




	QuadTextureHolder
	flagSymbolForPlayer_quadTexHolder;
	QuadTextureHolder[]
	flagSymbolForFriends_quadTexHolder_array;




	/// <summary>
	/// Extra flag symbol that only exists during moveFlagToPlayer. It is parked off-screen at the
	/// start and at the end of that phase.
	/// </summary>
	QuadTextureHolder
	scrolledFlagSymbol_quadTexHolder;
	
	/// <summary>
	/// Scale of the friend's flag symbol while it pulses during moveFlagToPlayer, up to twice the
	/// player's flag symbol scale when the jump curve is at 1.
	/// </summary>
	float  currentEmphasisingFlagSymbolSize;

	/// <summary>
	/// Counts shown on the podium. They are reset to 0 on each OpenScreen and only grow while the
	/// demo loops.
	/// </summary>
	int current_coinCountOfPlayer;

	int[]
	current_coinCountOfFriends_array,
	current_flagCountOfFriends_array;

	/// <summary>
	/// Makes the player's coin increment happen exactly once per hop phase, even though
	/// ActiveUIScreens_Update sees many frames past the threshold. It is set back to true when a
	/// new cycle starts.
	/// </summary>
	bool coinToPlayer_hasntBeenAssignedYetInThisCycle;
	
	//=========================================================================

	TextMesh Create_textMeshAtParkingPos(out GameObject textMeshObject, Vector3 localScale, int fontSize){

		// Spawns a text mesh at the shared parking position, so it stays out of view until a
		// positioning method moves it. It sets the scale, the font size, white colour,
		// upper-centre anchoring and the z-tested text material, and hands the GameObject back
		// through the out parameter.
		textMeshObject = Object.Instantiate<GameObject>(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
		textMeshObject.transform.localScale = localScale;

		TextMesh textMeshComponent = textMeshObject.GetComponent<TextMesh>();
		textMeshComponent.fontSize = fontSize;
		textMeshComponent.color = Color.white;
		textMeshComponent.anchor = TextAnchor.UpperCenter;
		textMeshComponent.alignment = TextAlignment.Center;
		textMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;

		return textMeshComponent;
	}

	/// <summary>
	/// Each call adds another QuadTextureHolder component to the same scriptHolder object and
	/// scales it uniformly in x and y, leaving z at 1. Every symbol on this screen is a separate
	/// component on that one object.
	/// </summary>
	QuadTextureHolder Create_quadTexHolder(float width, float height, Material material, string objectName, float scale){

		QuadTextureHolder quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();
		quadTexHolder.Init(width, height, false, material, main_script.stage.prefabs.quad, objectName);
		quadTexHolder.Set_localScale(scale, scale, 1);

		return quadTexHolder;
	}

	/// <summary>
	/// Builds all objects once; Late_Init calls it. Materials are instantiated copies, so tinting
	/// them later leaves the prefab materials untouched. Resting spots use entries 1, 2 and 4 of
	/// the podium-local photo positions. For example, an entry of (0.1, 0.2) becomes (.7230 +
	/// .4725*0.1, .1233 + .4725*0.2) = (.77025, .2178).
	/// </summary>
	void Init_objects(){

		yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3
		= new Vector3(0, yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview, 0);

		podiumMesh = new PodiumMesh(main_script.stage.materials.podiumMesh, Main_Script_LandeVel.side.up);
		podiumMesh.SetCentralPos(podiumPos_vector2.x, podiumPos_vector2.y, main_script.stage.zPos_earnCoinsForNothingScreen_buttons_UICam5);
		podiumMesh.Set_localScale(podiumSize, podiumSize, podiumSize);

		material_forFotoFrameRings = Object.Instantiate<Material>(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
		material_forFotoFrameRings.mainTexture = main_script.stage.images.frame_forProfileFoto;

		material_forFoto_ofPlayer = Object.Instantiate<Material>(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolorMaterial_prefab);

		materials_forFotos_of_fbFriends_array = new Material[2];
		materials_forFotos_of_fbFriends_array[0] = Object.Instantiate<Material>(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolorMaterial_prefab);
		materials_forFotos_of_fbFriends_array[0].mainTexture = main_script.stage.images.portrait_boyWithCap;
		materials_forFotos_of_fbFriends_array[1] = Object.Instantiate<Material>(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolorMaterial_prefab);
		materials_forFotos_of_fbFriends_array[1].mainTexture = main_script.stage.images.portrait_sunglassGirl;

		// Depth offset of each frame ring from its photo, scaled from the spacing between podiums
		// in the level overview.
		float zOffset_ofFotoFrame = -.1f * main_script.stage.leveloverviewPodiums.zSpanFromPodiumToPodium;

		roundFoto_ofPlayer = new RoundProfileFotoWithFrame(material_forFoto_ofPlayer, material_forFotoFrameRings, .1f, zOffset_ofFotoFrame);

		roundFotos_of_fbFriends_array = new RoundProfileFotoWithFrame[2];
		roundFotos_of_fbFriends_array[0] = new RoundProfileFotoWithFrame(materials_forFotos_of_fbFriends_array[0], material_forFotoFrameRings, .1f, zOffset_ofFotoFrame);
		roundFotos_of_fbFriends_array[1] = new RoundProfileFotoWithFrame(materials_forFotos_of_fbFriends_array[1], material_forFotoFrameRings, .1f, zOffset_ofFotoFrame);

		float fotoSize = podiumSize * main_script.podiumAttachments.sizeFactor_fromPodiumSize_toFotoSize;
		roundFoto_ofPlayer.Set_Scale(fotoSize);
		roundFotos_of_fbFriends_array[0].Set_Scale(fotoSize);
		roundFotos_of_fbFriends_array[1].Set_Scale(fotoSize);

		yJumpheightOfPlayerFotoHop = main_script.podiumAttachments.heightOfOpponentFotoHop_forLevelFinishedScreen;

		restingPos_ofLowerFriendFoto = podiumPos_vector2 + podiumSize * main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[1];
		restingPos_ofHigherFriendFoto = podiumPos_vector2 + podiumSize * main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[2];
		restingPos_ofPlayerFoto = podiumPos_vector2 + podiumSize * main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[4];

		xDistance_fromLower_toHigher_friendFotoRestingPos = restingPos_ofHigherFriendFoto.x - restingPos_ofLowerFriendFoto.x;
		yDistance_fromLower_toHigher_friendFotoRestingPos = restingPos_ofHigherFriendFoto.y - restingPos_ofLowerFriendFoto.y;

		// The rank column is placed .01 apart in z from the podium, so the two meshes never sit at
		// the same depth.
		rankColumnMesh = new RankColumnMesh(main_script.stage.materials.rankColumnHighlightColorAtPodiums_0meansLeader_array[1]);
		rankColumnMesh.Reset_vtexPositions(1, 1, true);
		rankColumnMesh.SetCentralPos(podiumPos_vector2.x, podiumPos_vector2.y, main_script.stage.zPos_earnCoinsForNothingScreen_buttons_UICam5 - .01f);
		rankColumnMesh.Set_localScale(podiumSize, podiumSize, 1);

		Vector3 textSize = main_script.podiumAttachments.nameTextSize_relToPodium * podiumSize;

		playerNameTextMeshComponent = Create_textMeshAtParkingPos(out playerNameTextMeshObject,
			textSize, main_script.podiumAttachments.sizeOfPlayerNamesAndHighscore_textFont);

		friendNameTextMeshObject_array = new GameObject[2];
		friendNameTextMeshComponent_array = new TextMesh[2];
		for(int i = 0; i < 2; i++){
			friendNameTextMeshComponent_array[i] = Create_textMeshAtParkingPos(out friendNameTextMeshObject_array[i],
				textSize * sizeFactor_makeFriendNamesBiggerInThisScreeen, main_script.podiumAttachments.sizeOfPlayerNamesAndHighscore_textFont);
		}
		// The two friend names are fixed text literals set once here, since the friend portraits
		// are fixed images.
		friendNameTextMeshComponent_array[0].text = "Oliver";
		friendNameTextMeshComponent_array[1].text = "Emma";

		coinCountOfPlayersTextMeshComponent = Create_textMeshAtParkingPos(out coinCountOfPlayersTextMeshObject,
			textSize, main_script.podiumAttachments.sizeOfcoinAndFlagCount_textFont);

		flagCountOfPlayersTextMeshComponent = Create_textMeshAtParkingPos(out flagCountOfPlayersTextMeshObject,
			textSize, main_script.podiumAttachments.sizeOfcoinAndFlagCount_textFont);

		coinCountOfFriendsTextMeshObjects_array = new GameObject[2];
		coinCountOfFriendsTextMeshComponents_array = new TextMesh[2];
		for(int i = 0; i < 2; i++){
			coinCountOfFriendsTextMeshComponents_array[i] = Create_textMeshAtParkingPos(out coinCountOfFriendsTextMeshObjects_array[i],
				textSize, main_script.podiumAttachments.sizeOfcoinAndFlagCount_textFont);
		}

		flagCountOfFriendsTextMeshObjects_array = new GameObject[2];
		flagCountOfFriendsTextMeshComponents_array = new TextMesh[2];
		for(int i = 0; i < 2; i++){
			flagCountOfFriendsTextMeshComponents_array[i] = Create_textMeshAtParkingPos(out flagCountOfFriendsTextMeshObjects_array[i],
				textSize, main_script.podiumAttachments.sizeOfcoinAndFlagCount_textFont);
		}

		float coinSymbolSize = podiumSize * main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol;
		float flagSymbolSize = podiumSize * main_script.podiumAttachments.sizeFactor_podiumToFlagSymbol;

		coinSymbolForPlayer_quadTexHolder = Create_quadTexHolder(.1f, .1f, main_script.stage.materials.coinSymbol, "coin inEarnCoinScreen", coinSymbolSize);
		flagSymbolForPlayer_quadTexHolder = Create_quadTexHolder(.1f, .1f, main_script.stage.materials.flagSymbol, "flag inEarnCoinScreen", flagSymbolSize);

		coinSymbolForFriends_quadTexHolder_array = new QuadTextureHolder[2];
		flagSymbolForFriends_quadTexHolder_array = new QuadTextureHolder[2];
		for(int i = 0; i < 2; i++){
			coinSymbolForFriends_quadTexHolder_array[i] = Create_quadTexHolder(.1f, .1f, main_script.stage.materials.coinSymbol, "coin inEarnCoinScreen", coinSymbolSize);
			flagSymbolForFriends_quadTexHolder_array[i] = Create_quadTexHolder(.1f, .1f, main_script.stage.materials.flagSymbol, "flag inEarnCoinScreen", flagSymbolSize);
		}

		// The flying flag starts at the normal flag symbol size and is zoomed on top of that
		// during its flight.
		scrolledFlagSymbol_quadTexHolder = Create_quadTexHolder(1, 1, main_script.stage.materials.scrolledFlagSymbol, "scrolledFlag inEarnCoinsScreen", flagSymbolSize);

		current_coinCountOfFriends_array = new int[2];
		current_flagCountOfFriends_array = new int[2];
	}

	/// <summary>
	/// Puts every object at its start-of-demo state and applies the current levelpack's colours;
	/// OpenScreen calls it. The order matters. The looper is reset and the first lower friend drawn
	/// before the Set_pos calls, and Set_posOfDowngoingFriendFotoAndAttachments sets
	/// current_friendIndex_forDowngoingFriend_atCycleStart, which the flag-to-coin vector reads
	/// further down.
	/// </summary>
	void Set_objects_to_definedState(){

		friendFotoArray_indexLooper.ResetIndexToZero();
		current_friendIndex_markingLowerFriendAtCycleStart = friendFotoArray_indexLooper.Get_currentIndex_andThenIncrementAndGgfLoopIndex();

		// At progress 0 the jumping friend sits on the lower spot and the downgoing friend on the
		// higher spot.
		Set_posOfHighJumpingFriendFotoAndAttachments(0);
		Set_posOfDowngoingFriendFotoAndAttachments(0);
		Set_posOfPlayerFotoAndAttachments(0);

		roundFoto_ofPlayer.Set_centralPos(restingPos_ofPlayerFoto.x, restingPos_ofPlayerFoto.y, main_script.stage.zPos_earnCoinsForNothingScreen_buttons_UICam5 - .1f);

		playerNameTextMeshObject.transform.position
		= roundFoto_ofPlayer.Get_pos()
		+ podiumSize * main_script.podiumAttachments.vector3_fromFotoToNameAndHighscoreTextMesh;

		coinCountOfPlayersTextMeshObject.transform.position
		= roundFoto_ofPlayer.Get_pos()
		+ podiumSize * main_script.podiumAttachments.vector3_fromFotoToCoinAndFlagCountTextMesh
		+ yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3;

		// Same position as the coin count; the leading newline in the flag text shifts it one line
		// lower.
		flagCountOfPlayersTextMeshObject.transform.position = coinCountOfPlayersTextMeshObject.transform.position;

		coinSymbolForPlayer_quadTexHolder.SetCentralPos(
			roundFoto_ofPlayer.Get_pos().x
			+ podiumSize * main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.x
			,
			roundFoto_ofPlayer.Get_pos().y
			+ podiumSize * main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.y
			+ yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,

			roundFoto_ofPlayer.Get_pos().z - .03f
			);

		flagSymbolForPlayer_quadTexHolder.SetCentralPos(
			roundFoto_ofPlayer.Get_pos().x
			+ podiumSize * main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.x
			,
			roundFoto_ofPlayer.Get_pos().y
			+ podiumSize * main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.y
			+ yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,

			roundFoto_ofPlayer.Get_pos().z
			);

		// Colours come from the levelpack of the sky skin currently shown in the level overview,
		// so this screen matches the overview behind it.
		var levelpack = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes];

		material_forFoto_ofPlayer.mainTexture = main_script.players.player_array[0].profileFoto;
		material_forFoto_ofPlayer.color = levelpack.tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		materials_forFotos_of_fbFriends_array[0].color = levelpack.tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		materials_forFotos_of_fbFriends_array[1].color = levelpack.tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		material_forFotoFrameRings.color = levelpack.fotoFrameRingColor_inLeveloverview;

		playerNameTextMeshComponent.text = main_script.players.player_array[0].Get_text_nameLimitedTo8Char_withoutHighscore();
		playerNameTextMeshComponent.color = levelpack.textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1];
		friendNameTextMeshComponent_array[0].color = levelpack.textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;
		friendNameTextMeshComponent_array[1].color = levelpack.textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;

		coinCountOfPlayersTextMeshComponent.color = levelpack.textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader[1];
		coinCountOfFriendsTextMeshComponents_array[0].color = levelpack.textsOnPodiumsForOpponents_forCoinCount_color;
		coinCountOfFriendsTextMeshComponents_array[1].color = levelpack.textsOnPodiumsForOpponents_forCoinCount_color;

		flagCountOfPlayersTextMeshComponent.color = levelpack.textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader[1];
		flagCountOfFriendsTextMeshComponents_array[0].color = levelpack.textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;
		flagCountOfFriendsTextMeshComponents_array[1].color = levelpack.textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;

		current_coinCountOfPlayer = 0;
		current_coinCountOfFriends_array[0] = 0;
		current_coinCountOfFriends_array[1] = 0;
		current_flagCountOfFriends_array[0] = 0;
		current_flagCountOfFriends_array[1] = 0;

		coinCountOfPlayersTextMeshComponent.text = "" + current_coinCountOfPlayer;
		coinCountOfFriendsTextMeshComponents_array[0].text = "" + current_coinCountOfFriends_array[0];
		coinCountOfFriendsTextMeshComponents_array[1].text = "" + current_coinCountOfFriends_array[1];

		// The player's flag count is written as the fixed number 2, not from a counter.
		flagCountOfPlayersTextMeshComponent.text = "\n" + 2;
		flagCountOfFriendsTextMeshComponents_array[0].text = "\n" + current_flagCountOfFriends_array[0];
		flagCountOfFriendsTextMeshComponents_array[1].text = "\n" + current_flagCountOfFriends_array[1];

		// These assign colour to the shared stage materials themselves, so every object using the
		// coin or flag symbol material picks up this tint too.
		main_script.stage.materials.coinSymbol.color = MyColors.yellow_coinTint * levelpack.tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
		main_script.stage.materials.flagSymbol.color = levelpack.tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

		scrolledFlagSymbol_quadTexHolder.SetToParkingPos();

		// Offset from the flag symbol of the friend now on the higher spot to the player's coin.
		// It is taken once per open, and later cycles reuse it for whichever friend has jumped up,
		// because that friend is moved toward the same higher resting spot.
		vector2_fromHigherFriendsFlag_toPlayersCoin.x = coinSymbolForPlayer_quadTexHolder.GetCentralPos().x
			- flagSymbolForFriends_quadTexHolder_array[current_friendIndex_forDowngoingFriend_atCycleStart].GetCentralPos().x;
		vector2_fromHigherFriendsFlag_toPlayersCoin.y = coinSymbolForPlayer_quadTexHolder.GetCentralPos().y
			- flagSymbolForFriends_quadTexHolder_array[current_friendIndex_forDowngoingFriend_atCycleStart].GetCentralPos().y;

		main_script.stage.materials.scrolledFlagSymbol.color = levelpack.tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;

		coinToPlayer_hasntBeenAssignedYetInThisCycle = true;
	}

	/// <summary>
	/// Turns the explanation text, back and invite buttons on or off together. They stay off during
	/// the opening fade and the closing fade.
	/// </summary>
	void Set_interactibility_ofButtonsInScreen(bool shouldBeInteractible){
		
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.explanationText_inEarnCoinsForFreeScreen, shouldBeInteractible);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.backFromEarnCoinsForFree, shouldBeInteractible);
		
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.invite_fbFriends_fromEarnCoins, shouldBeInteractible);

	}

	/// <summary>
	/// Sets the foreground blurred sky only while an open or close animation runs. During scroll-in
	/// it goes from 1 down to 0 (progress .25 gives .75); during scroll-out it goes from 0 up to 1.
	/// The later demo phases also run as scroll-ins, so this setter keeps being called after the
	/// fade-in has switched that sky off.
	/// </summary>
	void Set_transparencies_durningScrollInAndOut(){
		if(openOrCloseUIScreenAnimation_isRunning){
			if(trueMeansScrollIn_falseMeansScrollOut){
				main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam5(1 - progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			}
			else{
				main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam5(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			}
		}
	}

	/// <summary>
	/// Shows or hides the three buttons and switches the background blurred sky for UI camera 5 to
	/// match.
	/// </summary>
	void Set_allScreenElementsVisible(bool shouldBeVisible){
		
		main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.explanationText_inEarnCoinsForFreeScreen);
		
		main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.backFromEarnCoinsForFree);
		main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.invite_fbFriends_fromEarnCoins);
		
		if(shouldBeVisible){
			main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam5();
		}
		else{
			main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam5();
		}
	}

	/// <summary>
	/// Moves the friend who starts the cycle on the lower spot, plus their name, counts and
	/// symbols. The x value moves linearly; the y value is the linear rise plus the jump arc. At
	/// progress .5, x = lower.x + .5 * dx and y = lower.y + .22 * curve(.5) + .5 * dy. The photo is
	/// set before its attachments, because each attachment is placed from the photo's Get_pos.
	/// </summary>
	void Set_posOfHighJumpingFriendFotoAndAttachments(float progress0to1_onHisCourse){

		currentPosOfJumpingFriendFoto.x = restingPos_ofLowerFriendFoto.x + xDistance_fromLower_toHigher_friendFotoRestingPos
		* progress0to1_onHisCourse;
		
		currentPosOfJumpingFriendFoto.y = restingPos_ofLowerFriendFoto.y + yJumpheightOfFriendFoto
		* MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_onHisCourse) 
		+ yDistance_fromLower_toHigher_friendFotoRestingPos * progress0to1_onHisCourse;
		
		// The jumping photo uses z offset -.1 and the downgoing one -.2, so the two crossing
		// portraits never share a depth.
		roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Set_centralPos(currentPosOfJumpingFriendFoto.x, currentPosOfJumpingFriendFoto.y, main_script.stage.zPos_earnCoinsForNothingScreen_buttons_UICam5 - .1f);
		
		friendNameTextMeshComponent_array[current_friendIndex_markingLowerFriendAtCycleStart].transform.position
		= roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos()
		+ podiumSize * main_script.podiumAttachments.vector3_fromFotoToNameAndHighscoreTextMesh;
		
		coinCountOfFriendsTextMeshObjects_array[current_friendIndex_markingLowerFriendAtCycleStart].transform.position
		= roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos()
		+ podiumSize * main_script.podiumAttachments.vector3_fromFotoToCoinAndFlagCountTextMesh
		+ yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3;
		
		flagCountOfFriendsTextMeshObjects_array[current_friendIndex_markingLowerFriendAtCycleStart].transform.position
		= coinCountOfFriendsTextMeshObjects_array[current_friendIndex_markingLowerFriendAtCycleStart].transform.position;
		
		
		
		coinSymbolForFriends_quadTexHolder_array[current_friendIndex_markingLowerFriendAtCycleStart].SetCentralPos(
			
			roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos().x 
			+ podiumSize * main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.x
			, 
			
			roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos().y 
			+ podiumSize * main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.y
			+ yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,
			
			roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos().z 
			);


		flagSymbolForFriends_quadTexHolder_array[current_friendIndex_markingLowerFriendAtCycleStart].SetCentralPos(
			
			roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos().x 
			+ podiumSize * main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.x
			, 
			
			roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos().y 
			+ podiumSize * main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.y
			+ yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,
			
			roundFotos_of_fbFriends_array[current_friendIndex_markingLowerFriendAtCycleStart].Get_pos().z 
			);
	}
	
	/// <summary>
	/// Moves the other friend from the higher spot back toward the lower one, along with their
	/// attachments. The index is recomputed first on every call from the lower friend's index plus
	/// one, wrapped over the two friends, so it always names the friend not jumping. Each axis runs
	/// through its own pair of easing calls, so x and y need not advance in step.
	/// </summary>
	void Set_posOfDowngoingFriendFotoAndAttachments(float progress0to1_onHisCourse){

		current_friendIndex_forDowngoingFriend_atCycleStart = main_script.LoopArrayIndex(current_friendIndex_markingLowerFriendAtCycleStart + 1, 2);

		currentPosOfDowngoingFriendFoto.x = restingPos_ofHigherFriendFoto.x - xDistance_fromLower_toHigher_friendFotoRestingPos
		* MyMath.Get_2degParabolicFlateningRise(MyMath.Get_2degParabolicFlateningRise(
			progress0to1_onHisCourse));
		
		currentPosOfDowngoingFriendFoto.y = restingPos_ofHigherFriendFoto.y - yDistance_fromLower_toHigher_friendFotoRestingPos
		* MyMath.Get_2degParabolicFlateningRise(MyMath.Get_2degParabolicSteepeningRise(
			progress0to1_onHisCourse));
		
		roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Set_centralPos(currentPosOfDowngoingFriendFoto.x, currentPosOfDowngoingFriendFoto.y, main_script.stage.zPos_earnCoinsForNothingScreen_buttons_UICam5 - .2f);
		
		friendNameTextMeshComponent_array[current_friendIndex_forDowngoingFriend_atCycleStart].transform.position
		= roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos()
		+ podiumSize * main_script.podiumAttachments.vector3_fromFotoToNameAndHighscoreTextMesh;
		
		coinCountOfFriendsTextMeshObjects_array[current_friendIndex_forDowngoingFriend_atCycleStart].transform.position
		= roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos()
		+ podiumSize * main_script.podiumAttachments.vector3_fromFotoToCoinAndFlagCountTextMesh
		+ yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview_asVector3;
		
		flagCountOfFriendsTextMeshObjects_array[current_friendIndex_forDowngoingFriend_atCycleStart].transform.position
		= coinCountOfFriendsTextMeshObjects_array[current_friendIndex_forDowngoingFriend_atCycleStart].transform.position;
		
		
		
		coinSymbolForFriends_quadTexHolder_array[current_friendIndex_forDowngoingFriend_atCycleStart].SetCentralPos(
			
			roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos().x 
			+ podiumSize * main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.x
			, 
			
			roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos().y 
			+ podiumSize * main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize.y
			+ yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,
			
			roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos().z 
			);
		
		flagSymbolForFriends_quadTexHolder_array[current_friendIndex_forDowngoingFriend_atCycleStart].SetCentralPos(
			
			roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos().x 
			+ podiumSize * main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.x
			, 
			
			roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos().y 
			+ podiumSize * main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize.y
			+ yOffset_howMuchCoinsAndFlagsAreDisplayedHigherThanInLeveloverview,
			
			roundFotos_of_fbFriends_array[current_friendIndex_forDowngoingFriend_atCycleStart].Get_pos().z 
			);
	}
	
	/// <summary>
	/// Hops the player's photo straight up and down at a fixed x, and pulses the coin symbol's
	/// scale with the same jump curve: base size times (1 + maxCoinZoom * curve). The name, count
	/// texts and symbols are not moved with the photo.
	/// </summary>
	void Set_posOfPlayerFotoAndAttachments(float progress0to1_onHisCourse){
		
		currentPosOfPlayerFoto.x = restingPos_ofPlayerFoto.x;
		
		currentPosOfPlayerFoto.y = restingPos_ofPlayerFoto.y
		+ yJumpheightOfPlayerFotoHop * MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_onHisCourse);
		
		roundFoto_ofPlayer.Set_centralPos(currentPosOfPlayerFoto.x, currentPosOfPlayerFoto.y, main_script.stage.zPos_earnCoinsForNothingScreen_buttons_UICam5 - .1f);
	

		
		float scaleFactor_toMakePlayerCoinBlink = podiumSize
			* main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol
			* (1 + UI_levelFinished.maxCoinZoom_duringBlink_arbUnit 
				* MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_onHisCourse));
		
		coinSymbolForPlayer_quadTexHolder.Set_localScale(
			scaleFactor_toMakePlayerCoinBlink,
			scaleFactor_toMakePlayerCoinBlink, 1);
	}

	#region ----------------------acts_as_UIScreen_animationController----------------------

	/// <summary>
	/// Builds the screen's objects once, before any OpenScreen.
	/// </summary>
	public override void Late_Init(){
		Init_objects();
	}

	/// <summary>
	/// Resets the demo and switches rendering from the main UI camera to this screen's camera. The
	/// foreground sky starts fully set (1), so the fade-in phase can reveal the screen. The buttons
	/// are visible but not clickable until the fade-in finishes.
	/// </summary>
	public override void OpenScreen(){

		Set_objects_to_definedState();

		main_script.ui_camera5_earnCoinsForNothing.SetActive(true);
		main_script.ui_camera.SetActive(false);

		main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam5();
		main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam5(1);

		main_script.myButtons.SetText("Maybe later", MyButtons.Buttons.backFromEarnCoinsForFree);

		Color secondaryColor = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor;
		main_script.myButtons.UpdateTextColor(secondaryColor, MyButtons.Buttons.explanationText_inEarnCoinsForFreeScreen);
		main_script.myButtons.Update2ndTextColor(secondaryColor, MyButtons.Buttons.explanationText_inEarnCoinsForFreeScreen);
		main_script.myButtons.UpdateTextColor(secondaryColor, MyButtons.Buttons.invite_fbFriends_fromEarnCoins);
		main_script.myButtons.UpdateTextColor(secondaryColor, MyButtons.Buttons.backFromEarnCoinsForFree);

		Set_allScreenElementsVisible(true);
		Set_interactibility_ofButtonsInScreen(false);

		animPhase = AnimPhase.fadeInAtScreenStart;
		StartScrollInAnimation(lenghtOf_scrollInPhase_whichIsFadeInVisibleElements_inHorizPixels);
	}

	/// <summary>
	/// Per-frame visuals for the running phase, driven only by the base class's progress value. It
	/// acts only while a scroll-in is current, so the phase visuals stop updating once the back
	/// button starts the scroll-out.
	/// </summary>
	public override void ActiveUIScreens_Update() {

		Set_transparencies_durningScrollInAndOut();

		if(trueMeansScrollIn_falseMeansScrollOut){
			if(animPhase == AnimPhase.changePosOfLowerTwoFotos){

				Set_posOfHighJumpingFriendFotoAndAttachments(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);		
				Set_posOfDowngoingFriendFotoAndAttachments(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);

			}
			if(animPhase == AnimPhase.moveFlagToPlayer){

				// The flag starts at the flag symbol of the friend who just jumped up, now on the
				// higher spot, and moves by the stored vector scaled by eased progress, reaching
				// the player's coin at full progress.
				scrolledFlagSymbol_quadTexHolder.SetCentralPos(
				
					flagSymbolForFriends_quadTexHolder_array[current_friendIndex_markingLowerFriendAtCycleStart].GetCentralPos().x
				
					+ vector2_fromHigherFriendsFlag_toPlayersCoin.x
					*MyMath.Get_2degParabolicFlateningRise(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation)
				
					, 
				
					flagSymbolForFriends_quadTexHolder_array[current_friendIndex_markingLowerFriendAtCycleStart].GetCentralPos().y 
				
					+ vector2_fromHigherFriendsFlag_toPlayersCoin.y
					*MyMath.Get_2degParabolicFlateningRise(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation)
				
					,
				
					coinSymbolForPlayer_quadTexHolder.GetCentralPos().z - .12f //Below Coin symbol at player.
				);
			
				// Zooms the flying flag above its normal size by the jump curve, so it grows
				// mid-flight and shrinks back near the ends.
				float 
				scaleFactor_of_scrolledFlagSymbol =
					(1 + PodiumAttachments.zoomIntensity_ofScrolledFlagSymbol //I.e. sizeFactor that's added to 1
					 * MyMath.Get_jumpFlyCurve_via2DegParabola(
					progress0to1_ofCurrentOpenOrCloseUIScreenAnimation)
					) * podiumSize
					* main_script.podiumAttachments.sizeFactor_podiumToFlagSymbol;
				
				scrolledFlagSymbol_quadTexHolder.Set_localScale(
					scaleFactor_of_scrolledFlagSymbol,
					scaleFactor_of_scrolledFlagSymbol, 1);

				// The player's flag symbol scale serves as the base size here, because all flag
				// symbols were created at the same size in Init_objects.
				currentEmphasisingFlagSymbolSize = 
					flagSymbolForPlayer_quadTexHolder.Get_localScale().x 
						//The x value is taken, but y value would have been identically was well.
					* (1 + MyMath.Get_jumpFlyCurve_via2DegParabola(
						progress0to1_ofCurrentOpenOrCloseUIScreenAnimation));
			
				flagSymbolForFriends_quadTexHolder_array[current_friendIndex_markingLowerFriendAtCycleStart].Set_localScale(
					currentEmphasisingFlagSymbolSize, currentEmphasisingFlagSymbolSize, 1);
			}
		
			// The coin count rises once, when progress first passes .5 in this phase. The coin
			// sound is played when the phase starts, in FinishScrollInAnimation.
			if(animPhase == AnimPhase.hopPlayerAfterCoinGain){

				Set_posOfPlayerFotoAndAttachments(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
				
				if(	progress0to1_ofCurrentOpenOrCloseUIScreenAnimation > progress0to1_duringHopPhase_whenCoinCountIncrements
				   &
				   coinToPlayer_hasntBeenAssignedYetInThisCycle
				   ){
					current_coinCountOfPlayer += 1;
					coinCountOfPlayersTextMeshComponent.text = "" + current_coinCountOfPlayer;
					coinToPlayer_hasntBeenAssignedYetInThisCycle = false;
				}

			}
		}
	}

	/// <summary>
	/// Fixed-step update. The base class advances the running open or close animation here and
	/// checks whether it has ended.
	/// </summary>
	public override void ActiveUIScreens_Fupdate() {
	
		Ggf_incrementOpenOrCloseUIScreenAnimation();
		
		CheckIfOpenOrCloseUIScreenAnimationFinishes(false);
	}


	/// <summary>
	/// Progress point within the hop phase where the player's coin count goes up.
	/// </summary>
	float progress0to1_duringHopPhase_whenCoinCountIncrements = .5f;

	/// <summary>
	/// Called when a scroll-in phase ends. Each branch snaps its phase to the final value (progress
	/// 1), so a frame that stopped short does not leave objects partway along, and then it starts
	/// the next phase. The flag guards every branch after the first, so a single call advances
	/// exactly one step.
	/// </summary>
	public override void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation) {
		base.FinishScrollInAnimation(true);
		
		oneAnimPhaseHasAlreadyBeenFinished_duringThisCall = false;
		
		if(animPhase == AnimPhase.fadeInAtScreenStart
		   & !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
			
			// The fade-in is done, so the foreground sky is removed and the buttons become
			// clickable. This happens only once per open; later loops never return to this phase.
			main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam5();
			Set_interactibility_ofButtonsInScreen(true);
			
			animPhase = AnimPhase.changePosOfLowerTwoFotos;
			
			StartScrollInAnimation(lenghtOf_phase_changePosOfLowerTwoFotos_inHorizPixels);
			
			oneAnimPhaseHasAlreadyBeenFinished_duringThisCall = true;
		}
		
		if(trueMeansScrollIn_falseMeansScrollOut){
			
			if(animPhase == AnimPhase.changePosOfLowerTwoFotos
			   & !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){

				Set_posOfHighJumpingFriendFotoAndAttachments(1);		
				Set_posOfDowngoingFriendFotoAndAttachments(1);
				
				// The friend who just reached the higher spot gains one coin and one flag, shown
				// at once in their text meshes.
				current_coinCountOfFriends_array[current_friendIndex_markingLowerFriendAtCycleStart] += 1;
				coinCountOfFriendsTextMeshComponents_array[current_friendIndex_markingLowerFriendAtCycleStart].text = "" + 
					current_coinCountOfFriends_array[current_friendIndex_markingLowerFriendAtCycleStart];
				
				current_flagCountOfFriends_array[current_friendIndex_markingLowerFriendAtCycleStart] += 1;
				flagCountOfFriendsTextMeshComponents_array[current_friendIndex_markingLowerFriendAtCycleStart].text = "\n" + 
					current_flagCountOfFriends_array[current_friendIndex_markingLowerFriendAtCycleStart];
				
				
				animPhase = AnimPhase.moveFlagToPlayer;
				StartScrollInAnimation(lenghtOf_phase_moveFlagToPlayer_inHorizPixels);
				oneAnimPhaseHasAlreadyBeenFinished_duringThisCall = true;
			}
			
			if(animPhase == AnimPhase.moveFlagToPlayer
			   & !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){

				// Ends the flight: the flying flag is parked, and the friend's pulsing flag
				// returns to the normal size.
				scrolledFlagSymbol_quadTexHolder.SetToParkingPos();

				currentEmphasisingFlagSymbolSize = flagSymbolForPlayer_quadTexHolder.Get_localScale().x;
				
				flagSymbolForFriends_quadTexHolder_array[current_friendIndex_markingLowerFriendAtCycleStart].Set_localScale(
					currentEmphasisingFlagSymbolSize, currentEmphasisingFlagSymbolSize, 1);

				animPhase = AnimPhase.hopPlayerAfterCoinGain;
				StartScrollInAnimation(lenghtOf_phase_hopPlayerAfterCoinGain_inHorizPixels);
				
				main_script.audioPlayMagazine.Play_coin();
				//Coin is inc in: ActiveUIScreens_Update(), but without playing any sound

				oneAnimPhaseHasAlreadyBeenFinished_duringThisCall = true;
			}
			
			if(animPhase == AnimPhase.hopPlayerAfterCoinGain
			   & !oneAnimPhaseHasAlreadyBeenFinished_duringThisCall){
				
				// Returns the player's photo to rest and the coin symbol to its base scale,
				// undoing the last partial pulse.
				Set_posOfPlayerFotoAndAttachments(1);
				
				coinSymbolForPlayer_quadTexHolder.Set_localScale(
					podiumSize 
					* main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol
					,
					
					podiumSize 
					* main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol
					, 1);

				// Draws the next lower friend from the looper. With two slots this alternates
				// which friend jumps up in each cycle, and then the loop restarts with the swap
				// phase.
				current_friendIndex_markingLowerFriendAtCycleStart = friendFotoArray_indexLooper.Get_currentIndex_andThenIncrementAndGgfLoopIndex();
				animPhase = AnimPhase.changePosOfLowerTwoFotos;
				
				StartScrollInAnimation(lenghtOf_phase_changePosOfLowerTwoFotos_inHorizPixels);
				oneAnimPhaseHasAlreadyBeenFinished_duringThisCall = true;	

				coinToPlayer_hasntBeenAssignedYetInThisCycle = true;

			}
		}
	}


	/// <summary>
	/// Starts closing: the foreground sky is switched on at 0 so
	/// Set_transparencies_durningScrollInAndOut can fade it up to 1, and the buttons are disabled
	/// so they cannot be clicked again during the fade.
	/// </summary>
	public override void Click_button_backFromEarnCoinsForFree() {

		main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam5();
		main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam5(0);

		Set_interactibility_ofButtonsInScreen(false);

		StartScrollOutAnimation(lenghtOf_scrollOutPhase_whichIsFadeOutVisibleElements_inHorizPixels, 1);
	}

	/// <summary>
	/// After the fade-out, removes the foreground sky, turns off this screen's camera and moves on
	/// to the explanation screen.
	/// </summary>
	public override void FinishScrollOutAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation) {
		base.FinishScrollOutAnimation(true);

		main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam5();
		main_script.ui_camera5_earnCoinsForNothing.SetActive(false);
		
		main_script.ui_screens.ChangeUIScreen(UIScreens.Type.earnCoinsForRanksExplanation);
	}

	/// <summary>
	/// Inviting friends is not offered here; the button only opens a prompt with a standard message
	/// and a back button.
	/// </summary>
	public override void Click_button_invite_fbFriends_fromEarnCoins(){

		main_script.ui_promt.Open(45);
		main_script.ui_promt.Setup_pageLayoutForStandardMessageWithBackButton("Sorry, Multiplayer mode currently not available.");

	}

	/// <summary>
	/// Has an empty body; closing work is done in FinishScrollOutAnimation.
	/// </summary>
	public override void CloseScreen(){
		
	}
	#endregion ------------------------------------



	//---------------------------------------------------------------------
}
