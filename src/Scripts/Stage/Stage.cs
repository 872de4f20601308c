using UnityEngine;

// The stage: everything that is seen and flies during a level, and the asset holders all other classes fetch their materials,
// prefabs and images from (main_script.stage.*).
// Main_Script_LandeVel adds it to the scriptHolder and calls Init() once in its Start(), and then per frame UpdateStage(),
// per fixed update Note_ifThereAreBulletsLeft_inTheMoment_beforeCurrentStageFupdateSalveStarts() and FupdateStage_8pixelwise(),
// and per horizontal pixel step FupdateScrollClouds() and FupdateStage_pixelwise().
// The stage doesn't redo the work of the classes it holds: the flying objects check their collisions and report their scores
// to the ScoreRecorders themselves, the levels spawn their own formations; the stage only calls them in the right order.
public class Stage : MonoBehaviour {


	// ##############################
	// ASSET HOLDERS
	// ##############################

	public Levels levels;
	public Materials materials;
	public Materials_prefabs materials_prefabs;
	public Prefabs prefabs;
	public Shaders shaders;
	public Images images;


	// ##############################
	// LEVELOVERVIEW AND BIRDSKINS
	// ##############################

	public LeveloverviewPodiums leveloverviewPodiums;
	public BirdSkins birdSkins;


	// ##############################
	// SCORE DISPLAYS
	// ##############################

	public ScoreCourseMeshs scoreCourseMeshs;
	public ScoreDots scoreDots;

	public float yPosOfCurrentScoreDisplay = 0.528f; // the row of the topside ingame UI: pause symbol and camera symbol of the flyingObjects_quadMagazineMesh sit there as well
	public float current_xPos_whereProgressBarBegins = 0.56f; // right of the score display; is moved with the score display's width in Set_inGameScoreDisplay()
	public float previous_xPos_whereProgressBarBegins = 0f; // differs from current_xPos_whereProgressBarBegins till the flyingObjects_quadMagazineMesh has redrawn its progress bar

	private GameObject inGameScoreDisplay_textMeshObject;
	private TextMesh inGameScoreDisplay_textMeshComponent;
	private float xPos_ofInGameScoreDisplay = 0.5f;
	private float scaleOfInGameScoreDisplay = 0.0042f;
	private int fontSizeOfInGameScoreDisplay = 60;
	private float xGap_fromInGameScoreDisplay_toProgressBar = 0.012f;


	// ##############################
	// FORMATION SPAWNERS
	// ##############################

	public FormationSpawner whiteBall_formationSpawnerNo1;
	public FormationSpawner whiteBall_formationSpawnerNo2;
	public FormationSpawner whiteBall_formationSpawnerNo3;
	public FormationSpawner whiteBall_formationSpawnerNo4;
	public FormationSpawner whiteBall_formationSpawnerNo5;
	public FormationSpawner whiteBall_formationSpawnerNo6;
	public FormationSpawner whiteBall_formationSpawnerNo7;
	public FormationSpawner whiteBall_formationSpawnerNo8;
	public FormationSpawner whiteBall_formationSpawnerNo9;
	public FormationSpawner whiteBall_formationSpawnerNo10;

	public FormationSpawner glassBall_formationSpawnerNo1;
	public FormationSpawner glassBall_formationSpawnerNo2;
	public FormationSpawner glassBall_formationSpawnerNo3;
	public FormationSpawner glassBall_formationSpawnerNo4;

	public FormationSpawner bigSizeWhiteBall_formationSpawner;

	private FormationSpawner[] whiteBall_formationSpawners_array;
	private FormationSpawner[] glassBall_formationSpawners_array;


	// ##############################
	// MAGAZINES OF FLYING OBJECTS
	// ##############################

	// white balls (enemy birds), glass balls (friend birds, the cages with trapped birds), bullets
	private FlyingObjectMagazine enemyBirdMagazine;
	private FlyingObjectMagazine bigSizeEnemyBirdMagazine;
	public FlyingObjectMagazine friendBirdMagazine;
	public FlyingObjectMagazine bulletMagazine;

	public FollowerBirdsMagazine followerBirdsMagazine;
	public AdditionalFlappingBirdsInsideGlassBalls additionalFlappingBirdsInsideGlassBalls;

	public int numberOfEnemyBirds = 60;
	public int numberOfBigSizeEnemyBirds = 1; // EnemyBird.InitGraphicsElements() gives all big size white balls the one quad behind the normal size ones
	private int numberOfFriendBirds = 20;
	private int numberOfAdditionalFlappingBirdsInsideGlassBalls = 60; // up to 3 more per glass ball, and the follower birds borrow them for their flapping phase
	public int numberOfFlapBirdAnims; // one hardwired to each friend bird, plus the additional ones; calculated in Init()
	private int numberOfBullets = 20;
	private int maxNumberOfFollowerBirds = 40;

	public float bigSizeFactor_forFlyingObjects = 2f;
	public float enemyBirdImageSize_asFactorOfStandardBallExtent = 1f; // the ball images fill their quads, so a quad is as big as the ball's collider
	public float radiusOfBalls_usedForTheHalfShellQuads; // half the ball images' extent; calculated in Init()
	private float extentOfFlapBirdAnim = 0.05f;

	public float bulletColliderRadius = 0.015f;
	public float followerBirdsRelSize_comparedToPlayerBird = 0.7f; // also the bullet birds are drawn in this size

	public int currentNumberOfBirdsToSpawnFromOneCage = 1;
	public int standardNumberOfBirdsToSpawnFromOneCage = 1; // the levels raise it for their first cages and then set it back to 1

	public enum ExplosionType { oneTimesFour, threeTimesFour_highJammingEffect }
	public ExplosionType currentEnemyBirdExposionType = ExplosionType.oneTimesFour;
	private float[] spawnSpeedsOfWhiteBallExplosionRings = { 0.009f, 0.012f, 0.017f }; // the same speeds the white ball explosion explanation screen shows
	private int numberOfWhiteBallsPerExplosionRing = 4;


	// ##############################
	// MESHES
	// ##############################

	public FlyingObjects_QuadMagazineMesh flyingObjects_quadMagazineMesh;
	public BirdSparksInSun_QuadMagazineMesh birdSparksInSun_QuadMagazineMesh;
	public WhiteballCoatingAnim_mesh whiteballCoatingAnim_mesh;
	public WhiteballCoatingAnim_mesh whiteballCoatingAnim_mesh_2ndForTutScreen; // is built by the white ball explosion explanation screen
	public CloudtrailMesh cloudtrailMesh;

	public TwoLayeredScrollcloud farScrollclouds_withSnowCloud;
	public Scrollclouds_and_snowCloud_mesh nearScrollclouds_mesh;
	private float speedRelativeTo_mainSidescrollSpeed_forFarestScrollCloud = 0.15f;
	private float speedRelativeTo_mainSidescrollSpeed_for3NearestScrollCloud = 0.3f;
	private float speedRelativeTo_mainSidescrollSpeed_for2NearestScrollCloud = 0.5f;
	private float speedRelativeTo_mainSidescrollSpeed_forNearestScrollCloud = 0.75f;

	private QuadTextureHolder inGameSkyBackground_quadTextureHolder;


	// ##############################
	// CLOUDTRAIL OF THE PLAYER BIRD
	// ##############################

	public int mainCloudTrailMeshLine_numberOfVtexPairs_undoubledForSidescrolling = 256; // vtex pairs the trail had over one whole horizon of 2048 horiz pixels
	public int wingtipDoubleStripeLength_asInt = 300; // horiz pixels behind the bird, where the two wingtip stripes run before they unite to the main trail
	private int numberOfVtexPairs_thatAreAddedForMainStripe = 120; // the main trail reaches from the united stripes to the left screen edge, also in endless flow mode
	public float wingspan_atZeroAngled = 0.04f; // as BirdSwallow's wingspan
	public float halfWingspan_atZeroAngled = 0.02f;
	public float condensStripe_width = 0.01f;
	public float alphaOfCondensStripe_atWingtip = 0.35f;
	public float percentageOfWingtipCondensStripeThatGetsAlphaFaded = 0.3f;
	private float[] halfWingspan_array;
	private int numberOfBulletTrails_inCloudtrailMesh = 10; // CloudtrailMesh holds 10 bullet trails and hands them out one after the other
	private int indexOfBulletTrail_thatIsSpawnedNext = 0;


	// ##############################
	// PLAYER BIRD
	// ##############################

	public BirdSwallow playerBird;
	public Vector2 currentPlayerBirdPos_vector2;
	public Vector3 playerbirdCurrentForwardDirection = new Vector3(1f, 0f, 0f);
	private float playerBirdSchieflageDeg;
	private int forwardDirection_smoothedPixelspan = 30;

	private RoundCollider2D[] playerColliderArray; // the bird's body and its two wingtips
	private int numberOfPlayerColliders = 3;
	private float radiusOfPlayerCollider_atBirdCenter = 0.015f;
	private float radiusOfPlayerColliders_atWingtips = 0.005f;


	// ##############################
	// SHOOTING
	// ##############################

	public Vector2 playerBirdCenter_toPlayerBirdEdgeWhereBulletSpawns_vector2 = new Vector2(0.025f, 0f); // from the bird's center to its beak
	public Vector2 bulletInitialSpeed;
	public float standard_bulletSpeedFactor = 1f;
	public float current_bulletSpeedFactor = 1f;
	private float bulletSpeed_relToPlayerBird_perFupdate = 0.03f; // bullets move once per fixed update, i.e. per 8 horiz pixels, like all flying objects; 8 horiz pixels are 0.0039

	public int standardBulletSpawnFrequency = 54; // horiz pixels from shot to shot (AdjustShootFrequency(54) in most levels, 24 for rapid fire)
	private int currentBulletSpawnFrequency_asHorizPixelsFromShotToShot = 54;
	private int horizPixelsSinceLastShot = 10000;

	public bool bulletTriggerIsTouched_andSomeBulletsAreLeft;
	public bool shootFingerWasLifted_sinceBulletCountTurnedZero_toPreventFastDoubleShotsInCaseOfImmediateBulletRegain = true;


	// ##############################
	// PHYSICS
	// ##############################

	// the running level writes its values into currentPhysicsSet, main_script takes them via CalculateCurrentPhysics() at every horiz pixel;
	// the standard values are main_script's own start values (gravity and upward force per horiz pixel, timescale 1.25, sidescrolling -1)
	public float gravityforce = -0.005f;
	public float player_upward_force = 0.01f;
	private float speed_left_to_right_atZeroSidescrolling = 1.25f;
	private float speed_ofSidescrolling_relToPlayerSpeed = -1f;
	public PhysicsSet currentPhysicsSet;


	// ##############################
	// FINISH LINE
	// ##############################

	public QuadTextureHolder finishLine_quadTextureHolder;
	public int currentHorizXPixelOfFinishLine = 100000; // counted down by main_script per horiz pixel, set at level start
	private float widthOfFinishLine = 0.03f;
	private int horizPixels_outsideScreen_whereFinishLineIsStillDrawn = 64;


	// ##############################
	// UI TOUCH FINGER
	// ##############################

	public UITouchFinger uiTappingTouchFinger;
	public RoundedButtonMesh uiTappingTouchFinger_buttonMeshBackgroundAssist;
	public Vector2 lowLeftCorner_ofUITouchFingerBackground_caseOnRightScreenSide = new Vector2(0.78f, 0.04f);
	private Vector2 lowLeftCorner_ofUITouchFingerBackground_caseOnLeftScreenSide = new Vector2(0.06f, 0.04f);
	public Vector2 sizeExtent_ofUITouchFingerBackground = new Vector2(0.16f, 0.16f); // also the fly button's size in the fly tutorial
	private float extentOfUITouchFinger = 0.1f;
	private float radiusOfRoundCorners_ofUITouchFingerBackground = 0.012f;


	// ##############################
	// SKY SKIN
	// ##############################

	public int skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes;
	public int current_skySkinToFadeTo_expressedAsLevelpackIndexes;
	public bool skySkinFade_isRunning;
	private int fupdatesSinceSkySkinFadeStarted;
	private int numberOfFupdates_thatSkySkinFadeLasts = 30;
	private bool change_uiScreen_toPlayGame_whenSkySkinFadeIsReady;
	private QuadTextureHolder skySkinFade_quadTextureHolder;
	private Color currentColor_ofSkySkinFade;


	// ##############################
	// Z POSITIONS
	// ##############################

	// One value per layer. Each camera draws its own band of z (its near and far clip planes); inside a band the camera looks
	// towards +z, so what obscures lies nearer to the camera, i.e. has the smaller z.
	// The bands leave room for the small offsets the callers add (mostly -0.4 .. +0.15).

	// main camera: the ingame world (and the ingame screenshot camera, which sees the app title in front of it)
	private float zPos_inGameSkyBackground = 0.9f;
	private float zPos_farScrollclouds = 0.6f;
	private float zPos_finishLine = 0.45f;
	public float zPos_main_scrollingCloud_2ndNearest = 0.4f;
	public float zPos_birdSparkInSun = 0.3f;
	private float zPos_cloudtrail = 0.25f;
	private float zPos_flyingObjects = 0.15f;
	public float zPos_whiteBallCoating = 0.14f;
	private float zPos_followerBirds = 0.02f;
	private float zPos_playerBird = -0.05f; // bullets spawn at FlyingObjectMagazine's -0.03
	public float zPos_ofSpinningBirdInGameOverAnim = -0.1f;
	public float zPos_ofInGameTexts = -0.3f;
	private float zPos_uiTouchFingerBackground = -0.35f;
	private float zPos_uiTouchFinger = -0.36f;
	public float zPos_appTitleText_forInGameScreenshot = -0.8f;

	// ui camera 1: levelOverview, gameOver, pause, levelFinished (the podium circle itself lies between -15.25 and -14.25, see VirtualCircleCam)
	public float zPos_blurSkyBackground = -13f;
	private float zPos_skySkinFade = -13.05f; // the new sky skin fades in over the blurred sky, behind all else
	public float mostDistant_zPos_otherBirdsInDistance = -13.6f;
	public float mostNear_zPos_otherBirdsInDistance = -14.1f;
	public float zPos_ofPodiumObscuringSkyMesh = -14.75f;
	public float zPos_forBlinkButtonInLevelOverview = -15.3f;
	public float zPos_scoreCoursesForUICam1 = -15.35f;
	public float zPos_ofMyButtons_forUICam1 = -15.4f;
	public float zPos_ofLevelOverviewsTopsideButtons_obscuringTiles = -15.8f;
	public float zPos_ofZoomedFlagSymbolAtLevelEnd = -15.85f;
	public float zPos_blurSkyInForeground_obscuringEverythingOnUICam1 = -15.95f;

	// ui camera 2: detail results
	public float zPos_blurredSky_actingAsDetailResultsBackgroundAtUICam2 = -24f;
	public float zPos_scoreCoursesForUICam2 = -24.5f;
	public float zPos_ofMyButtons_forUICam2 = -25f;
	public float zPos_ofInGameTextsForScoreCourseExplanationAnim = -25.45f;
	public float zPos_blurSkyInForeground_obscuringEverythingOnUICam2 = -25.9f;

	// ui camera 3: game interrupting tutorial explanations
	public float zPos_blurSkyBackground_forUICam3 = -29f;
	public float zPos_ofMyButtons_forUICam3 = -30f;

	// ui camera 4: buy levels
	public float zPos_blurSkyBackground_forUICam4 = -34f;
	public float zPos_buttonsBehindOfDivider_forUICam4 = -34.6f;
	public float zPos_blurSkyDividerForFadeEffect_forUICam4 = -35f;
	public float zPos_buttonsInFrontOfDivider_forUICam4 = -35.4f;
	public float zPos_explodingPodiums_forSuccesfulBuyLevelpackAnim = -35.6f;
	public float zPos_blurSkyInForeground_obscuringEverythingOnUICam4 = -35.9f;

	// ui camera 5: earn coins for nothing
	public float zPos_blurSkyBackground_forUICam5 = -39f;
	public float zPos_earnCoinsForNothingScreen_buttons_UICam5 = -40f;
	public float zPos_blurSkyInForeground_obscuringEverythingOnUICam5 = -40.9f;

	// ui camera 6: earn coins for ranks
	public float zPos_blurSkyBackground_forUICam6 = -44f;
	public float zPos_earnCoinsForRanksScreen_buttons_UICam6 = -45f;
	public float zPos_blurSkyInForeground_obscuringEverythingOnUICam6 = -45.9f;

	// ui camera 7: buy birds
	public float zPos_blurSkyBackground_forUICam7 = -49f;
	public float zPos_playerBirds_inBuyBirdsScreen = -49.6f;
	public float zPos_buttons_forUICam7 = -50f;
	public float zPos_blurSkyInForeground_obscuringEverythingOnUICam7 = -50.9f;

	// ui camera 8: earned coins since last session
	public float zPos_blurSkyBackground_forUICam8 = -54f;
	public float zPos_earnedCoinsSinceLastSessionScreen_buttons_UICam8 = -55f;
	public float zPos_blurSkyInForeground_obscuringEverythingOnUICam8 = -55.9f;

	// ui cameras 9 and 10: share studios for the podium foto and the course foto
	public float zPos_blurSkyBackground_forShareStudioPodiumFoto = -59f;
	public float zPos_blurSkyBackground_forShareStudioCourseFoto = -64f;

	// ui cameras 12a..12c: options and credits canvas, its subscreens, its fading foreground sky
	public float zPos_blurSkyBackground_forUICam12 = -74f;
	public float zPos_buttons_forUICam12a = -74.6f;
	public float zPos_buttons_forUICam12b1_options = -75.2f;
	public float zPos_buttons_forUICam12b2_credits = -75.8f;
	public float zPos_buttons_forUICam12b3_achievementsAndLeaderboards = -76.4f;
	public float zPos_buttons_forUICam12b4_fb_logout = -77f;
	public float zPos_blurSkyInForeground_obscuringEverythingOnUICam12 = -77.9f;

	// ui camera 13: disable ads
	public float zPos_blurSkyBackground_forUICam13 = -79f;
	public float zPos_buttons_forUICam13 = -80f;
	public float zPos_blurSkyInForeground_obscuringEverythingOnUICam13 = -80.9f;

	// ui camera 14: ui prompt
	public float zPos_blurSkyBackground_forUICam14 = -84f;
	public float zPos_buttons_forUICam14 = -85f;

	// behind the far clip plane of every camera, while x and y stay in the cameras' line
	public float zPos_meaningOffscreen_meaningParkingPos_butInCameraLine = 1000f;


	// ##############################
	// SHORTCUTS
	// ##############################

	private GameObject scriptHolder;
	private Main_Script_LandeVel main_script;
	private float pixelworld_to_coordworld_multiplier;
	private Vector3 parkingPosAtMinusTen;




	// ##############################
	// INIT
	// ##############################

	// Creates what the fields hold, each after what its constructor or Init reads from main_script.stage
	public void Init() {

		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		pixelworld_to_coordworld_multiplier = main_script.pixelworld_to_coordworld_multiplier;
		parkingPosAtMinusTen = Main_Script_LandeVel.parkingPosAtMinusTen;

		// the asset holders the scene holds on the scriptHolder
		prefabs = scriptHolder.GetComponent<Prefabs>();
		shaders = scriptHolder.GetComponent<Shaders>();
		materials_prefabs = scriptHolder.GetComponent<Materials_prefabs>();
		images = scriptHolder.GetComponent<Images>();

		// materials are instantiated from materials_prefabs and get the images
		materials = scriptHolder.AddComponent<Materials>();
		materials.Init(images);

		// levels: the levelpacks take images and shaders, each Level counts itself in via main_script.stage.levels
		levels = scriptHolder.AddComponent<Levels>();
		levels.Init();

		// the podium circle needs the number of all levels
		leveloverviewPodiums = new LeveloverviewPodiums();

		birdSkins = new BirdSkins();

		currentPhysicsSet = new PhysicsSet(gravityforce, player_upward_force, speed_left_to_right_atZeroSidescrolling, speed_ofSidescrolling_relToPlayerSpeed);

		Init_formationSpawners();

		// meshes: the cloudtrail holds the flap bird anims (numberOfFlapBirdAnims), the flyingObjects mesh needs the half shells' radius and
		// the cloudtrail, the white ball coating sits on the flyingObjects mesh, the sparks take their material
		numberOfFlapBirdAnims = numberOfFriendBirds + numberOfAdditionalFlappingBirdsInsideGlassBalls;
		radiusOfBalls_usedForTheHalfShellQuads = 0.5f * enemyBirdImageSize_asFactorOfStandardBallExtent * main_script.standardExtentOfBalls;

		cloudtrailMesh = new CloudtrailMesh(mainCloudTrailMeshLine_numberOfVtexPairs_undoubledForSidescrolling,
		                                    wingtipDoubleStripeLength_asInt,
		                                    wingspan_atZeroAngled,
		                                    condensStripe_width,
		                                    alphaOfCondensStripe_atWingtip,
		                                    percentageOfWingtipCondensStripeThatGetsAlphaFaded,
		                                    materials.condensCloudTrail,
		                                    zPos_cloudtrail,
		                                    numberOfVtexPairs_thatAreAddedForMainStripe);

		flyingObjects_quadMagazineMesh = new FlyingObjects_QuadMagazineMesh(numberOfEnemyBirds, numberOfBigSizeEnemyBirds, numberOfFlapBirdAnims, numberOfFriendBirds,
		                                                                    materials.otherBirds_texAtlas_placeholder,
		                                                                    enemyBirdImageSize_asFactorOfStandardBallExtent * main_script.standardExtentOfBalls,
		                                                                    enemyBirdImageSize_asFactorOfStandardBallExtent * main_script.standardExtentOfBalls,
		                                                                    extentOfFlapBirdAnim,
		                                                                    zPos_flyingObjects);
		flyingObjects_quadMagazineMesh.currentlyUsed_cloudTrailMesh = cloudtrailMesh;

		whiteballCoatingAnim_mesh = new WhiteballCoatingAnim_mesh(numberOfEnemyBirds);

		birdSparksInSun_QuadMagazineMesh = new BirdSparksInSun_QuadMagazineMesh();

		// the additional flapping birds are the flap bird anims behind the ones hardwired to the friend birds; the friend birds fetch theirs at their Init
		additionalFlappingBirdsInsideGlassBalls = new AdditionalFlappingBirdsInsideGlassBalls(numberOfEnemyBirds + numberOfBigSizeEnemyBirds + numberOfFriendBirds, numberOfAdditionalFlappingBirdsInsideGlassBalls);

		Init_magazines();

		// scroll clouds: the near ones take the far ones' snow cloud quads (at their LateInit, called by main_script)
		farScrollclouds_withSnowCloud = new TwoLayeredScrollcloud(materials.scrollcloudAtlas, zPos_farScrollclouds, speedRelativeTo_mainSidescrollSpeed_forFarestScrollCloud, speedRelativeTo_mainSidescrollSpeed_for3NearestScrollCloud);
		nearScrollclouds_mesh = new Scrollclouds_and_snowCloud_mesh(speedRelativeTo_mainSidescrollSpeed_for2NearestScrollCloud, speedRelativeTo_mainSidescrollSpeed_forNearestScrollCloud);

		inGameSkyBackground_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
		inGameSkyBackground_quadTextureHolder.Init(1f, 1f, false, materials.main_skyBackground, prefabs.quad, "inGameSkyBackground");
		inGameSkyBackground_quadTextureHolder.SetLowLeftPos(0f, 0f, zPos_inGameSkyBackground);

		// the score courses are added by AddScoreCourses(), after main_script has its players
		scoreDots = scriptHolder.AddComponent<ScoreDots>();
		scoreDots.Init();
		Init_inGameScoreDisplay();

		Init_playerBird();

		finishLine_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
		finishLine_quadTextureHolder.Init(widthOfFinishLine, main_script.yHeight_ofScreen, false, materials.finishLine, prefabs.quad, "finishLine");

		uiTappingTouchFinger = scriptHolder.AddComponent<UITouchFinger>();
		uiTappingTouchFinger.Init(extentOfUITouchFinger, extentOfUITouchFinger, false, materials.uiTappingTouchFinger, prefabs.quad, "uiTappingTouchFinger");
		uiTappingTouchFinger_buttonMeshBackgroundAssist = new RoundedButtonMesh(materials.uiTouchFingerBackground, radiusOfRoundCorners_ofUITouchFingerBackground, zPos_uiTouchFingerBackground);
		Set_uiTouchfingerOffscreen();

		skySkinFade_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
		skySkinFade_quadTextureHolder.Init(1f, 1f, false, materials.blurred_overlay_skyBackground_forSkySkinFade, prefabs.quad, "skySkinFade");
		currentColor_ofSkySkinFade = materials.blurred_overlay_skyBackground_forSkySkinFade.color;
	}


	void Init_formationSpawners() {

		whiteBall_formationSpawners_array = Create_formationSpawners(10, main_script.standardExtentOfBalls);
		whiteBall_formationSpawnerNo1 = whiteBall_formationSpawners_array[0];
		whiteBall_formationSpawnerNo2 = whiteBall_formationSpawners_array[1];
		whiteBall_formationSpawnerNo3 = whiteBall_formationSpawners_array[2];
		whiteBall_formationSpawnerNo4 = whiteBall_formationSpawners_array[3];
		whiteBall_formationSpawnerNo5 = whiteBall_formationSpawners_array[4];
		whiteBall_formationSpawnerNo6 = whiteBall_formationSpawners_array[5];
		whiteBall_formationSpawnerNo7 = whiteBall_formationSpawners_array[6];
		whiteBall_formationSpawnerNo8 = whiteBall_formationSpawners_array[7];
		whiteBall_formationSpawnerNo9 = whiteBall_formationSpawners_array[8];
		whiteBall_formationSpawnerNo10 = whiteBall_formationSpawners_array[9];

		glassBall_formationSpawners_array = Create_formationSpawners(4, main_script.standardExtentOfBalls);
		glassBall_formationSpawnerNo1 = glassBall_formationSpawners_array[0];
		glassBall_formationSpawnerNo2 = glassBall_formationSpawners_array[1];
		glassBall_formationSpawnerNo3 = glassBall_formationSpawners_array[2];
		glassBall_formationSpawnerNo4 = glassBall_formationSpawners_array[3];

		bigSizeWhiteBall_formationSpawner = Create_formationSpawners(1, bigSizeFactor_forFlyingObjects * main_script.standardExtentOfBalls)[0];
	}

	FormationSpawner[] Create_formationSpawners(int numberOfSpawners, float extentOfSpawnedObjects) {
		FormationSpawner[] formationSpawners = new FormationSpawner[numberOfSpawners];
		for (int i = 0; i < numberOfSpawners; i++) {
			formationSpawners[i] = scriptHolder.AddComponent<FormationSpawner>();
			formationSpawners[i].Init(extentOfSpawnedObjects);
		}
		return formationSpawners;
	}


	void Init_magazines() {

		// bullets first: the other magazines collide with them
		bulletMagazine = scriptHolder.AddComponent<FlyingObjectMagazine>();
		bulletMagazine.Init(numberOfBullets, FlyingObject.Type.bullet, 2f * bulletColliderRadius);

		enemyBirdMagazine = scriptHolder.AddComponent<FlyingObjectMagazine>();
		enemyBirdMagazine.Init(numberOfEnemyBirds, FlyingObject.Type.enemyBird, main_script.standardExtentOfBalls);
		enemyBirdMagazine.SetMagazineCollidableWithBullets(bulletMagazine);

		bigSizeEnemyBirdMagazine = scriptHolder.AddComponent<FlyingObjectMagazine>();
		bigSizeEnemyBirdMagazine.Init(numberOfBigSizeEnemyBirds, FlyingObject.Type.enemyBird, bigSizeFactor_forFlyingObjects * main_script.standardExtentOfBalls);
		bigSizeEnemyBirdMagazine.SetMagazineCollidableWithBullets(bulletMagazine);

		friendBirdMagazine = scriptHolder.AddComponent<FlyingObjectMagazine>();
		friendBirdMagazine.Init(numberOfFriendBirds, FlyingObject.Type.friendBird, main_script.standardExtentOfBalls);
		friendBirdMagazine.SetMagazineCollidableWithBullets(bulletMagazine);

		followerBirdsMagazine = scriptHolder.AddComponent<FollowerBirdsMagazine>();
		followerBirdsMagazine.Init(maxNumberOfFollowerBirds, followerBirdsRelSize_comparedToPlayerBird, zPos_followerBirds);
	}


	void Init_inGameScoreDisplay() {
		inGameScoreDisplay_textMeshObject = (GameObject)Instantiate(prefabs.textMesh, parkingPosAtMinusTen, Quaternion.identity);
		inGameScoreDisplay_textMeshObject.transform.position = new Vector3(xPos_ofInGameScoreDisplay, yPosOfCurrentScoreDisplay, zPos_ofInGameTexts);
		inGameScoreDisplay_textMeshObject.transform.localScale = new Vector3(scaleOfInGameScoreDisplay, scaleOfInGameScoreDisplay, 1f);
		inGameScoreDisplay_textMeshComponent = inGameScoreDisplay_textMeshObject.GetComponent<TextMesh>();
		inGameScoreDisplay_textMeshComponent.fontSize = fontSizeOfInGameScoreDisplay;
		inGameScoreDisplay_textMeshComponent.anchor = TextAnchor.MiddleCenter;
		inGameScoreDisplay_textMeshComponent.alignment = TextAlignment.Center;
		inGameScoreDisplay_textMeshComponent.GetComponent<MeshRenderer>().material = materials.text_zTested;
		Set_inGameScoreDisplay(0);
	}


	void Init_playerBird() {
		playerBird = scriptHolder.AddComponent<BirdSwallow>();
		playerBird.Init(materials.playerBird, prefabs.swallow_nonAnim_trisReduced);
		playerBird.Init_smoothedForwardDirectionsArray(forwardDirection_smoothedPixelspan);

		halfWingspan_array = new float[main_script.pixel_per_horizon];
		for (int i = 0; i < main_script.pixel_per_horizon; i++) {
			halfWingspan_array[i] = halfWingspan_atZeroAngled;
		}

		playerColliderArray = new RoundCollider2D[numberOfPlayerColliders];
		playerColliderArray[0] = new RoundCollider2D(parkingPosAtMinusTen, radiusOfPlayerCollider_atBirdCenter);
		playerColliderArray[1] = new RoundCollider2D(parkingPosAtMinusTen, radiusOfPlayerColliders_atWingtips);
		playerColliderArray[2] = new RoundCollider2D(parkingPosAtMinusTen, radiusOfPlayerColliders_atWingtips);
	}


	// called by main_script after its players exist, since the score courses fetch the main player's foto
	public void AddScoreCourses() {
		scoreCourseMeshs = scriptHolder.AddComponent<ScoreCourseMeshs>();
		scoreCourseMeshs.Init();
	}




	// ##############################
	// FRAME WORK
	// ##############################

	// per fixed update, before the salve of horiz pixel steps
	public void Note_ifThereAreBulletsLeft_inTheMoment_beforeCurrentStageFupdateSalveStarts() {
		if (!main_script.shootButtonPressed_QND) {
			shootFingerWasLifted_sinceBulletCountTurnedZero_toPreventFastDoubleShotsInCaseOfImmediateBulletRegain = true;
		}

		bulletTriggerIsTouched_andSomeBulletsAreLeft = main_script.shootButtonPressed_QND
			&& main_script.playerAbilities.shooting
			&& followerBirdsMagazine.Get_NumberOfActiveBirds() > 0
			&& shootFingerWasLifted_sinceBulletCountTurnedZero_toPreventFastDoubleShotsInCaseOfImmediateBulletRegain;
	}


	// per horiz pixel step, also when no game runs
	public void FupdateScrollClouds() {
		farScrollclouds_withSnowCloud.IterateScrolling();
		nearScrollclouds_mesh.IterateScrollClouds();
	}


	// per frame, also when no game runs
	public void UpdatePrecalculatedScrollCloudsPos() {
		nearScrollclouds_mesh.Set_scrollCloudsToPrecalculatedPositions_withoutMeshUpdate();
		nearScrollclouds_mesh.GgfSet_snowCloudsToPrecalculatedPositions_withoutMeshUpdate(); // the snow clouds are quads of the far clouds' mesh
		farScrollclouds_withSnowCloud.Set_cloudsPos();
	}


	// per horiz pixel step while the game runs, after main_script has proceeded that pixel (or not, while objects fly at a standstill)
	public void FupdateStage_pixelwise() {

		// the running level spawns its formations (it also has to be asked during a standstill, to end it)
		levels.FupdateSpawnFormationOfRunningLevel(main_script.passedHorizPixelsSinceLevelstart);

		if (!main_script.stopHorizPixelProgress_proceedOnlyObjectsFlights) {
			Spawn_fromFormationSpawners();
		}

		// the player bird follows main_script's vertical values
		playerBird.Fill_currentForwardDirection_writtenAsMInXYSystem_intoSmoother(main_script.yPixel_analog_diff_during_current_pixeldraw, main_script.current_pixel_horizontal);
		Set_playerBirdPosAndRot();

		followerBirdsMagazine.ReportToFlappingAndZoomingBirdMovement_thatGameHasProceededOneHorizXPixel();

		flyingObjects_quadMagazineMesh.IterateAnimationCounter();
		cloudtrailMesh.Iterate_bulletTrailsAndFeathers();
		nearScrollclouds_mesh.IterateSnowClouds();

		GgfShoot();
	}


	// per fixed update while the game runs: the flying objects move one step (their velocities are per 8 horiz pixels) and meet the bird and the bullets
	public void FupdateStage_8pixelwise() {

		bulletMagazine.PrecalculateAll_localAndGlobalPositions_meaningIterateOneForceApplyStep_andGgfSpawnChildBirds();
		friendBirdMagazine.PrecalculateAll_localAndGlobalPositions_meaningIterateOneForceApplyStep_andGgfSpawnChildBirds();
		enemyBirdMagazine.PrecalculateAll_localAndGlobalPositions_meaningIterateOneForceApplyStep_andGgfSpawnChildBirds();
		bigSizeEnemyBirdMagazine.PrecalculateAll_localAndGlobalPositions_meaningIterateOneForceApplyStep_andGgfSpawnChildBirds();

		Update_playerColliders();

		// bullets first, so that the balls meet them where they are now; glass balls before white balls, since a shot white ball
		// looks for the glass balls that are collidable in this moment
		bulletMagazine.RepositionBirds_CheckCollisions_andUpdateBirdStates(playerColliderArray, numberOfPlayerColliders);
		friendBirdMagazine.RepositionBirds_CheckCollisions_andUpdateBirdStates(playerColliderArray, numberOfPlayerColliders);
		enemyBirdMagazine.RepositionBirds_CheckCollisions_andUpdateBirdStates(playerColliderArray, numberOfPlayerColliders);
		bigSizeEnemyBirdMagazine.RepositionBirds_CheckCollisions_andUpdateBirdStates(playerColliderArray, numberOfPlayerColliders);

		followerBirdsMagazine.SetBirdPositions_forwardDirections_andSchieflagen_forAllActiveBirds(playerBird);

		cloudtrailMesh.RecalculatePlayerTrailVtexPositions(halfWingspan_array);
		cloudtrailMesh.Set_XPos(currentPlayerBirdPos_vector2.x);
		cloudtrailMesh.Set_vticesAndUVs_forBulletTrails();
		cloudtrailMesh.Set_vticesForFeathers_toPrecalcPos();

		flyingObjects_quadMagazineMesh.Ggf_setNewPosAndAnimProgress_ofSplashAnimsAndBurstTexes();
		whiteballCoatingAnim_mesh.Ggf_iterateAnim();

		scoreDots.Iterate();

		Set_finishLinePos();
	}


	// per frame while the game runs: the meshes get what the fixed updates have calculated
	public void UpdateStage() {

		levels.UpdateCurrentLevel();

		scoreDots.Update_toPrecalcColor();

		flyingObjects_quadMagazineMesh.UpdateMesh();
		previous_xPos_whereProgressBarBegins = current_xPos_whereProgressBarBegins;
		whiteballCoatingAnim_mesh.UpdateMesh();
		cloudtrailMesh.UpdateMesh();
		birdSparksInSun_QuadMagazineMesh.UpdateMesh();
		birdSparksInSun_QuadMagazineMesh.UpdateMeshsUV2();
		nearScrollclouds_mesh.UpdateMesh();
	}


	public PhysicsSet CalculateCurrentPhysics() {
		return currentPhysicsSet;
	}




	// ##############################
	// SPAWNING
	// ##############################

	void Spawn_fromFormationSpawners() {
		for (int i = 0; i < whiteBall_formationSpawners_array.Length; i++) {
			Spawn_fromOneFormationSpawner(whiteBall_formationSpawners_array[i], enemyBirdMagazine);
		}
		for (int i = 0; i < glassBall_formationSpawners_array.Length; i++) {
			Spawn_fromOneFormationSpawner(glassBall_formationSpawners_array[i], friendBirdMagazine);
		}
		Spawn_fromOneFormationSpawner(bigSizeWhiteBall_formationSpawner, bigSizeEnemyBirdMagazine);
	}

	void Spawn_fromOneFormationSpawner(FormationSpawner formationSpawner, FlyingObjectMagazine magazine) {
		formationSpawner.PrepareValuesForNextSpawncall();
		magazine.SpawnAtCustomPosWithInitialVelocity(formationSpawner.Get_SpawnPosAsVector2(), formationSpawner.Get_FlightcurveType(), formationSpawner.Get_InitialVelocity(), formationSpawner.Get_Mass(),
		                                             formationSpawner.Get_IgnoreSpawnCall(), false, 0);
	}


	// a shot glass ball bursts into white balls, which are worth less when shot
	public void SpawnExplosionFormationOfEnemyBirds(Vector2 posOfBurstingGlassBall) {
		int numberOfRings = 1;
		int indexOfFirstRing = 1;
		if (currentEnemyBirdExposionType == ExplosionType.threeTimesFour_highJammingEffect) {
			numberOfRings = 3;
			indexOfFirstRing = 0;
		}

		for (int ring = indexOfFirstRing; ring < indexOfFirstRing + numberOfRings; ring++) {
			for (int i = 0; i < numberOfWhiteBallsPerExplosionRing; i++) {
				enemyBirdMagazine.SpawnAtCustomPosWithInitialVelocity(posOfBurstingGlassBall, Flightcurve.Type.notUnderGravity_velocityDamped_preceedingNotUnderGravity,
				                                                      Get_aRandomSpawnVelocity_forWhiteBallExplosions(spawnSpeedsOfWhiteBallExplosionRings[ring]), 1f, false, true, 0);
			}
		}
	}

	public Vector2 Get_aRandomSpawnVelocity_forWhiteBallExplosions(float spawnSpeed) {
		float angleRad = Random.Range(0f, 2f * Mathf.PI);
		return new Vector2(spawnSpeed * Mathf.Cos(angleRad), spawnSpeed * Mathf.Sin(angleRad));
	}


	// birds freed from a glass ball, or a bullet bird that comes back, join the follower birds (who are the bullets)
	public void SpawnFollowerBirds(Vector2 spawnPos, int numberOfBirds, bool trueMeansSparkSpawnsImmediately_falseMeansSparkFadesIn) {
		for (int i = 0; i < numberOfBirds; i++) {
			followerBirdsMagazine.ActivateNextBird(spawnPos, trueMeansSparkSpawnsImmediately_falseMeansSparkFadesIn);
		}
	}




	// ##############################
	// SHOOTING
	// ##############################

	public void AdjustShootFrequency(int new_horizPixelsFromShotToShot) {
		currentBulletSpawnFrequency_asHorizPixelsFromShotToShot = new_horizPixelsFromShotToShot;
	}


	void GgfShoot() {
		horizPixelsSinceLastShot = horizPixelsSinceLastShot + 1;

		if (bulletTriggerIsTouched_andSomeBulletsAreLeft && horizPixelsSinceLastShot >= currentBulletSpawnFrequency_asHorizPixelsFromShotToShot) {
			horizPixelsSinceLastShot = 0;

			// at the standstill of the shooting tutorial the follower birds zoom to the player bird first; each one fires at its zoom's end
			if (main_script.stopHorizPixelProgress_proceedOnlyObjectsFlights && Check_ifShootingTutorialIsRunning()) {
				followerBirdsMagazine.Start_oneZoomBirdAnim_forShootingTut();
			} else {
				Fire_shot();
			}
		}
	}


	// one follower bird is fired as a bullet bird from the player bird's beak
	public void Fire_shot() {
		if (followerBirdsMagazine.Get_NumberOfActiveBirds() > 0) {

			followerBirdsMagazine.DeactivateOneBird();

			Calculate_bulletInitialSpeed();

			bulletMagazine.SpawnBulletAtCustomPosWithInitialVelocity(currentPlayerBirdPos_vector2, Flightcurve.Type.notUnderGravity, bulletInitialSpeed, 1f, false, false,
			                                                          main_script.passedHorizPixelsSinceLevelstart, indexOfBulletTrail_thatIsSpawnedNext);

			// the trail the bullet gets; CloudtrailMesh hands its bullet trails out in the same order (not while they are hidden)
			if (!levels.hideBulletTrailsDuringSlowedDownShootTut) {
				cloudtrailMesh.Spawn_bulletTrail(currentPlayerBirdPos_vector2, bulletInitialSpeed);
				indexOfBulletTrail_thatIsSpawnedNext = indexOfBulletTrail_thatIsSpawnedNext + 1;
				if (indexOfBulletTrail_thatIsSpawnedNext >= numberOfBulletTrails_inCloudtrailMesh) {
					indexOfBulletTrail_thatIsSpawnedNext = 0;
				}
			}

			cloudtrailMesh.Spawn_featherCompound(currentPlayerBirdPos_vector2 + playerBirdCenter_toPlayerBirdEdgeWhereBulletSpawns_vector2, bulletInitialSpeed.normalized);

			if (main_script.stopHorizPixelProgress_proceedOnlyObjectsFlights) {
				Level_shootingTutorial.Ggf_startSpeedUpFromStandstillMoment();
			}
		}
	}


	// the bullet takes the player bird's own velocity (per 8 horiz pixels, like all flying objects) plus its shot speed in the bird's forward direction;
	// during the shooting tutorial all bullets fly to its target
	void Calculate_bulletInitialSpeed() {
		Vector2 directionOfShot;
		if (Check_ifShootingTutorialIsRunning()) {
			directionOfShot = (Level_shootingTutorial.targetPos_ofAllBulletsDuringStandstillMoment - currentPlayerBirdPos_vector2).normalized;
		} else {
			directionOfShot = ((Vector2)playerbirdCurrentForwardDirection).normalized;
		}

		bulletInitialSpeed = pixelworld_to_coordworld_multiplier * main_script.horizXPixelSteps_perFupdate * new Vector2(1f, main_script.yPixel_analog_diff_during_current_pixeldraw)
			+ bulletSpeed_relToPlayerBird_perFupdate * current_bulletSpeedFactor * directionOfShot;
	}

	bool Check_ifShootingTutorialIsRunning() {
		return !main_script.endlessFlowModeIsActive
			&& !Level_shootingTutorial.shootingSlowdownTutorialIsCompletelyFinished
			&& levels.Get_currentLevel().levelpackIndependentLevelIndex == Level_shootingTutorial.levelpackIndependent_levelIndexOfShootingTutLevel;
	}




	// ##############################
	// PLAYER BIRD
	// ##############################

	void Set_playerBirdPosAndRot() {
		currentPlayerBirdPos_vector2.x = main_script.current_pixel_horizontal_ofPlayer * pixelworld_to_coordworld_multiplier;
		currentPlayerBirdPos_vector2.y = main_script.vert_values_analog_array[main_script.current_pixel_horizontal] * pixelworld_to_coordworld_multiplier;
		playerBird.SetPos(currentPlayerBirdPos_vector2.x, currentPlayerBirdPos_vector2.y, zPos_playerBird);

		playerbirdCurrentForwardDirection = playerBird.Get_oneOfThePassedSmoothedForwardDirections(main_script.current_pixel_horizontal);
		playerBird.Set_forwardDirection(playerbirdCurrentForwardDirection);

		// the bird banks the more, the farer it flies from the screen's middle height
		playerBirdSchieflageDeg = 320f * currentPlayerBirdPos_vector2.y - 90f;
		if (playerBirdSchieflageDeg < 0) { playerBirdSchieflageDeg = -playerBirdSchieflageDeg; }
		playerBird.Set_Schieflage(playerBirdSchieflageDeg);

		halfWingspan_array[main_script.current_pixel_horizontal] = halfWingspan_atZeroAngled * Mathf.Cos(playerBirdSchieflageDeg * main_script.deg_to_rad_multiplier);
	}

	void Update_playerColliders() {
		playerColliderArray[0].pos_vector2 = currentPlayerBirdPos_vector2;
		playerColliderArray[1].pos_vector2 = currentPlayerBirdPos_vector2 + cloudtrailMesh.Get_birdCenterToUpperWingtip_asVector2();
		playerColliderArray[2].pos_vector2 = currentPlayerBirdPos_vector2 + cloudtrailMesh.Get_birdCenterToLowerWingtip_asVector2();
	}


	// main_script has set the bird's height and forward direction for the continue after a game over
	public void Set_birdPosAndRot_onContinueAfterGameover() {
		Set_playerBirdPosAndRot();
	}


	public void SetPlayerbirdColor(Color newColor) {
		materials.playerBird.color = newColor;
	}


	public void ChangeBirdColorsAccordingTo_currentBirdSkin() {
		BirdSkinColors currentBirdSkinColors = levels.levelpackArray[skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].birdSkinColors_array[birdSkins.currentlyActiveBirdSkinIndex];

		materials.playerBird.mainTexture = birdSkins.birdSkins_array[birdSkins.currentlyActiveBirdSkinIndex].playerBirdTexure;
		SetPlayerbirdColor(currentBirdSkinColors.playerBird_tint);

		materials.condensCloudTrail.color = currentBirdSkinColors.cloudTrail_main;
		materials.condensCloudTrail.SetColor("_Color2", currentBirdSkinColors.cloudTrail_bandAssist);
		materials.condensCloudTrail.SetColor("_Color3", currentBirdSkinColors.cloudTrail_smallLineAssist);

		main_script.mainSunLight_component.color = currentBirdSkinColors.sunlight;
		main_script.mainSunLight_component.intensity = currentBirdSkinColors.sun_intensity;
	}




	// ##############################
	// LEVEL START AND LEVEL RESETS
	// ##############################

	// quick and dirty: the scene as a level starts, i.e. the bird's past course (that the cloudtrail draws) lies flat at the start height
	public void FuerPraesentationQNDSceneReset() {
		for (int i = 0; i < main_script.pixel_per_horizon; i++) {
			main_script.vert_values_analog_array[i] = main_script.current_vertical_posInPixels_asFloat;
			main_script.vert_values_pixel_array[i] = Mathf.RoundToInt(main_script.current_vertical_posInPixels_asFloat);
			main_script.yPixel_analog_diff_during_current_pixeldraw_array[i] = main_script.yPixel_analog_diff_during_current_pixeldraw;
			halfWingspan_array[i] = halfWingspan_atZeroAngled;
		}

		playerBird.ForceSet_forwardDirection_dueToContinueAfterGameover(main_script.yPixel_analog_diff_during_current_pixeldraw);
		Set_playerBirdPosAndRot();

		cloudtrailMesh.Set_toParkingOffscreenMeaningLevelreset();
		cloudtrailMesh.Reset_uvXPos_toZero_atLevelStart_toPreventGraficsArtefacts();

		Set_birdSparksInSun_accordingToCurrentSkySkinAndMode();

		inGameScoreDisplay_textMeshComponent.color = levels.levelpackArray[skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].scoreDisplay_duringInGame_atTopsideUI_color;
		Set_inGameScoreDisplay(0);

		scoreDots.Set_dotsOffscreen();
		nearScrollclouds_mesh.Set_allSnowQuadsOffscreen();
	}


	// all flying objects, follower birds, trails and their sparks park offscreen
	public void SetAllFlyingObjectsToLevelStart() {
		bulletMagazine.SetAllFlyingObjectsToParkingPos();
		friendBirdMagazine.SetAllFlyingObjectsToParkingPos();
		enemyBirdMagazine.SetAllFlyingObjectsToParkingPos();
		bigSizeEnemyBirdMagazine.SetAllFlyingObjectsToParkingPos();

		followerBirdsMagazine.SetAllBirdsToDeactivatedAtParkingPos();

		flyingObjects_quadMagazineMesh.ResetAllQuadsToParkingPos();
		flyingObjects_quadMagazineMesh.UpdateMesh();
		birdSparksInSun_QuadMagazineMesh.ResetAllQuadsToParkingPos();
		cloudtrailMesh.Set_toParkingOffscreenMeaningLevelreset();

		horizPixelsSinceLastShot = 10000;
		bulletTriggerIsTouched_andSomeBulletsAreLeft = false;
		shootFingerWasLifted_sinceBulletCountTurnedZero_toPreventFastDoubleShotsInCaseOfImmediateBulletRegain = true;
	}




	// ##############################
	// INGAME SCORE DISPLAY AND FINISH LINE
	// ##############################

	// the progress bar begins right of the score, so it moves when the score's width changes
	public void Set_inGameScoreDisplay(int scoreToDisplay) {
		inGameScoreDisplay_textMeshComponent.text = string.Empty + scoreToDisplay;
		current_xPos_whereProgressBarBegins = xPos_ofInGameScoreDisplay + inGameScoreDisplay_textMeshComponent.GetComponent<MeshRenderer>().bounds.extents.x + xGap_fromInGameScoreDisplay_toProgressBar;

		flyingObjects_quadMagazineMesh.Set_topRightPosOfProgressBar();
	}


	void Set_finishLinePos() {
		if (!main_script.endlessFlowModeIsActive
		    && currentHorizXPixelOfFinishLine > -horizPixels_outsideScreen_whereFinishLineIsStillDrawn
		    && currentHorizXPixelOfFinishLine < main_script.pixel_per_horizon + horizPixels_outsideScreen_whereFinishLineIsStillDrawn) {
			finishLine_quadTextureHolder.SetCentralPos(currentHorizXPixelOfFinishLine * pixelworld_to_coordworld_multiplier, 0.5f * main_script.yHeight_ofScreen, zPos_finishLine);
		} else {
			finishLine_quadTextureHolder.SetToParkingPos();
		}
	}




	// ##############################
	// UI TOUCH FINGER
	// ##############################

	public void Set_uiTouchfingerOffscreen() {
		uiTappingTouchFinger.SetToParkingPos();
		uiTappingTouchFinger_buttonMeshBackgroundAssist.Set_offscreen();
	}

	// shows where to tap for flying
	public void Set_uiTouchfingerToRightScreenside() {
		Set_uiTouchfinger(lowLeftCorner_ofUITouchFingerBackground_caseOnRightScreenSide);
	}

	// shows where to tap for shooting
	public void Set_uiTouchfingerToLeftScreenside() {
		Set_uiTouchfinger(lowLeftCorner_ofUITouchFingerBackground_caseOnLeftScreenSide);
	}

	void Set_uiTouchfinger(Vector2 lowLeftCorner_ofUITouchFingerBackground) {
		uiTappingTouchFinger_buttonMeshBackgroundAssist.Set_lowLeftPos(lowLeftCorner_ofUITouchFingerBackground);
		uiTappingTouchFinger_buttonMeshBackgroundAssist.Set_topRightPos_localToLowLeftPos(sizeExtent_ofUITouchFingerBackground);
		uiTappingTouchFinger.SetLowLeftPos_andBlink(lowLeftCorner_ofUITouchFingerBackground.x + 0.5f * (sizeExtent_ofUITouchFingerBackground.x - extentOfUITouchFinger),
		                                           lowLeftCorner_ofUITouchFingerBackground.y + 0.5f * (sizeExtent_ofUITouchFingerBackground.y - extentOfUITouchFinger),
		                                           zPos_uiTouchFinger);
	}




	// ##############################
	// SKY SKIN
	// ##############################

	// the splash screen shows the first levelpack's sky
	public void Set_skySkin_soThatItMatchesSplashScreen() {
		skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes = 0;
		current_skySkinToFadeTo_expressedAsLevelpackIndexes = 0;
		skySkinFade_isRunning = false;
		skySkinFade_quadTextureHolder.SetToParkingPos();
	}


	// called per frame by the levelOverview, with the levelpack in the screen's centre
	public void Report_levelpackThatsCurrentlyInScreenCentre_forGgfSkySkinFade(int levelpackThatsCurrentlyInScreenCentre) {
		UpdateSkySkinDef(levelpackThatsCurrentlyInScreenCentre);
	}

	public void Report_levelpackOfLevelWhoseButtonHasBeenClickedToStartIt_forSkySkinDef(int levelpackOfClickedLevel) {
		UpdateSkySkinDef(levelpackOfClickedLevel);
	}

	// a new sky skin fades in over the currently displayed one; a change of mind during the fade starts it again towards the new one
	void UpdateSkySkinDef(int levelpackWhoseSkySkinShallBeDisplayed) {
		if (levelpackWhoseSkySkinShallBeDisplayed != current_skySkinToFadeTo_expressedAsLevelpackIndexes) {
			current_skySkinToFadeTo_expressedAsLevelpackIndexes = levelpackWhoseSkySkinShallBeDisplayed;
			skySkinFade_isRunning = true;
			fupdatesSinceSkySkinFadeStarted = 0;

			materials.blurred_overlay_skyBackground_forSkySkinFade.mainTexture = levels.levelpackArray[current_skySkinToFadeTo_expressedAsLevelpackIndexes].blurredSkyBackground_image;
			skySkinFade_quadTextureHolder.Set_uv_toBlurredSkyBackground_standard1x1quad(current_skySkinToFadeTo_expressedAsLevelpackIndexes);
			skySkinFade_quadTextureHolder.SetLowLeftPos(0f, 0f, zPos_skySkinFade);
			Set_alphaOfSkySkinFade(0f);
		}
	}

	void FixedUpdate() {
		if (skySkinFade_isRunning) {
			fupdatesSinceSkySkinFadeStarted = fupdatesSinceSkySkinFadeStarted + 1;
			float progress0to1_ofSkySkinFade = MyMath.int_to_float_1multiplier * fupdatesSinceSkySkinFadeStarted / (MyMath.int_to_float_1multiplier * numberOfFupdates_thatSkySkinFadeLasts);

			Set_alphaOfSkySkinFade(progress0to1_ofSkySkinFade);
			main_script.podiumAttachments.Set_fadingColorsForRankSpecificColors(skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes, current_skySkinToFadeTo_expressedAsLevelpackIndexes, progress0to1_ofSkySkinFade);
			main_script.podiumAttachments.Set_tintcolorForFotoFrameRings(skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes, current_skySkinToFadeTo_expressedAsLevelpackIndexes, progress0to1_ofSkySkinFade);

			if (fupdatesSinceSkySkinFadeStarted >= numberOfFupdates_thatSkySkinFadeLasts) {
				skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes = current_skySkinToFadeTo_expressedAsLevelpackIndexes;
				GgfChangeAllInGameGraphicsToCurrentSkySkin();
				skySkinFade_quadTextureHolder.SetToParkingPos();
				skySkinFade_isRunning = false;

				if (change_uiScreen_toPlayGame_whenSkySkinFadeIsReady) {
					change_uiScreen_toPlayGame_whenSkySkinFadeIsReady = false;
					main_script.ui_screens.ChangeUIScreen(UIScreens.Type.noneIsActive_meaningGameRuns);
				}
			}
		}
	}

	void Set_alphaOfSkySkinFade(float newAlpha) {
		currentColor_ofSkySkinFade.a = newAlpha;
		materials.blurred_overlay_skyBackground_forSkySkinFade.color = currentColor_ofSkySkinFade;
	}


	// the level starts in the sky of its levelpack
	public void Change_uiScreen_toPlayGame_asSoonAsSkySkinFadeIsReady() {
		if (skySkinFade_isRunning) {
			change_uiScreen_toPlayGame_whenSkySkinFadeIsReady = true;
		} else {
			main_script.ui_screens.ChangeUIScreen(UIScreens.Type.noneIsActive_meaningGameRuns);
		}
	}


	// everything that shows the sky skin takes the textures and colours of the currently displayed one
	public void GgfChangeAllInGameGraphicsToCurrentSkySkin() {
		Levelpack levelpackOfSkySkin = levels.levelpackArray[skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes];

		materials.blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurred_nonOverlayForUICam1_skyBackground.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurred_nonOverlayForUICam3_skyBackground.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurred_overlay_skyBackground_nonTransp.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurred_overlay_skyBackground_transpInForegroundToObscureEverythingOnUICam1.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurred_skyTile_forObscuringAndFadeInTopsideUIButtonsAfterLevelFinishedScreen.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam2.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam4.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam5.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam6.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam7.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam8.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam12.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam13.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;
		materials.blurredSkyBackground_transpInForegroundToObscureEverything_forSkySkinFade.mainTexture = levelpackOfSkySkin.blurredSkyBackground_image;

		materials.main_skyBackground.mainTexture = levelpackOfSkySkin.inGameSkyBackground_image;
		inGameSkyBackground_quadTextureHolder.Set_uv_toNonBlurredSkyBackground_standard1x1quad(skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes);
		materials.scrollcloudAtlas.mainTexture = levelpackOfSkySkin.scrollcloudAtlas_image;
		materials.otherBirds_texAtlas_placeholder.mainTexture = levelpackOfSkySkin.flyingObjects_textureAtlas_image;

		materials.finishLine.color = levelpackOfSkySkin.finishLineColor;
		materials.upperAndLowerScreenEdgeWarningLines.color = levelpackOfSkySkin.upperAndLowerScreenEdgeWarningLines_color;
		inGameScoreDisplay_textMeshComponent.color = levelpackOfSkySkin.scoreDisplay_duringInGame_atTopsideUI_color;
		Set_birdSparksInSun_accordingToCurrentSkySkinAndMode();

		main_script.podiumAttachments.Set_fadingColorsForRankSpecificColors(skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes, skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes, 1f);
		main_script.podiumAttachments.Set_tintcolorForFotoFrameRings(skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes, skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes, 1f);
		scoreCourseMeshs.Set_colorsForAllCoursesToNewSkySkin();

		ChangeBirdColorsAccordingTo_currentBirdSkin();
	}


	void Set_birdSparksInSun_accordingToCurrentSkySkinAndMode() {
		Levelpack levelpackOfSkySkin = levels.levelpackArray[skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes];
		bool sparksInSun_areDisplayed;

		materials.birdSparkInSun.color = levelpackOfSkySkin.birdSparksInSun_color;

		if (main_script.endlessFlowModeIsActive) {
			birdSparksInSun_QuadMagazineMesh.halfSizeExtent_ofAlphaFadeSpark_forOtherBirds = levelpackOfSkySkin.halfSizeExtent_ofAlphaFadeSpark_inEndlessFlowMode;
			birdSparksInSun_QuadMagazineMesh.maxHalfSizeExtent_ofSizeFadeSpark_forOtherBirds = levelpackOfSkySkin.maxHalfSizeExtent_ofSizeFadeSpark_inEndlessFlowMode;
			sparksInSun_areDisplayed = levelpackOfSkySkin.sparksInSun_areDisplayed_inEndlessFlowMode;
		} else {
			birdSparksInSun_QuadMagazineMesh.halfSizeExtent_ofAlphaFadeSpark_forOtherBirds = levelpackOfSkySkin.halfSizeExtent_ofAlphaFadeSpark_inNormalMode;
			birdSparksInSun_QuadMagazineMesh.maxHalfSizeExtent_ofSizeFadeSpark_forOtherBirds = levelpackOfSkySkin.maxHalfSizeExtent_ofSizeFadeSpark_inNormalMode;
			sparksInSun_areDisplayed = levelpackOfSkySkin.sparksInSun_areDisplayed_inNormalMode;
		}

		if (sparksInSun_areDisplayed) {
			birdSparksInSun_QuadMagazineMesh.Set_posToInGame();
		} else {
			birdSparksInSun_QuadMagazineMesh.Set_posToOffscreen();
		}
	}
}
