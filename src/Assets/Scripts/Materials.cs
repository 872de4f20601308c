/*
 * Builds the game's runtime set of Material objects in Init and exposes them as public fields for
 * rendering code to read. Init looks up the Main_Script_LandeVel component on the scene object
 * named "scriptHolder" and takes template materials from its stage.materials_prefabs. It makes a
 * separate copy of a template for each field with Instantiate. Many copies then get a texture from
 * the Images argument, and some get a tint from MyColors or from the six-entry rank colour table.
 * Init fills that table first because later steps copy colours out of it.
 */
using UnityEngine;

using UnityEngine.UI;



/// <summary>
/// Each field set in Init gets its own Material instance. Changing the colour or texture of one
/// field's material alters only the renderers using that instance, even where several fields share
/// a texture and a template, as the four question-mark materials do.
/// </summary>
public class Materials : MonoBehaviour {
  /// <summary>
  /// Unity serializes public Material fields, so they can be set in the Inspector. Init replaces
  /// each field it assigns with a fresh copy, so an Inspector value for such a field does not
  /// survive Init.
  /// </summary>
  public Material
  playerBird,
  
  scrollcloudAtlas,

  condensCloudTrail,
  finishLine,
  uiTappingTouchFinger,
  uiTouchFingerBackground,
  scoreCourse_backgroundLine,
  coinSymbol,
  coinInUpperText_inBuyLevelsScreen,
  flagSymbol,
  
  coinSymbol_overlay,
  tendencyArrow_green_forPodiums, tendencyArrow_red_forPodiums,
  playButtonSymbol_forInGameInteruptingUI,
  replayButtonSymbol_forIngameInteruptingUI,
  threePodiumsButtonSymbol,
  podiumCircleSymbol_forBuyLevelsScreenUpperText,
  magnifierUISymbol,

  blurred_nonOverlayForUICam1_skyBackground,
  blurred_nonOverlayForUICam3_skyBackground,
  blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse,
  
  blurred_overlay_skyBackground_nonTransp, blurred_overlay_skyBackground_transpInForegroundToObscureEverythingOnUICam1,
  uiButton_horizStripe_overlay, uiButton_horizStripe,
  levelFinishedScreensLeftButtons_horizStripe,
  uiButtons_horizStripe_inDetailResultScreen,
  podiumMesh,
  text_zTested, text_zTested_overlay,
  dropShadowForPodiums,
  dropShadowForRoundFotos_nonFading, dropShadowForRoundFotos_fading,
  podiumWithOutline_forDistance,
  
  podiumObscuringSkyMesh,
  scrolledFlagSymbol,
  zoomedFlagSymbol,
  emphasisingFlagSymbol,
  goAheadArrow,

  buttonSymbolAndTextObscuring_quad,
  blurred_skyTile_forObscuringAndFadeInTopsideUIButtonsAfterLevelFinishedScreen,
  blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam2,

  blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam4,
  blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam5,
  blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam6,
  blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam7,
  blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam8,
  blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam12,
  blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam13,

  blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2,


  goBackArrowSymbol,
  scoreTypeSymbols_forDetailResultTable,
  scoreTypeSymbol_forExplanationWindowAtResultTable,


  textLineDividingLine_forDetailResultTable_upperLine,
  textLineDividingLine_forDetailResultTable_otherLines,
  textDividingLine_inBuyLevelsScreen,

  detailScoreHighlightersFor_detailResultTable,


  roundedMesh_ofScoreTypeExplanationButton,
  roundedMesh_ofLeftButtons_inLevelFinishedScreen,
  roundedMesh_ofTopRightButtons_inLevelFinishedScreen,
  newPersonalBestBackgroundButton,
  

  dot_atScoreCourses_forMainPlayersOldHighscore,


  blurred_overlay_skyBackground_forSkySkinFade,


  
  blurredSkyBackground_transpInForegroundToObscureEverything_forSkySkinFade,

  additionalPodiumObscuringSkyMesh_forSkySkinFade,


  scoreCoursesFoto_to_fb_UISymbol,

  goAheadArrow_onButtonInDetailResultScreen, 

  replayButtonSymbol_forDetailResultScreen,


  threePodiumsSymbol_inDetailResultScreen, 


  buttonMeshBackground_goBackFromDetailResultView,

  replayButtonSymbol_inLevelFinishedScreen,
  inviteFBFriendsToPodiumSymbol_inLevelFinishedScreen,
  sendPodiumFotoToFB_inLevelFinishedScreen,
  starSymbolsForRateApp_inLevelFinishedScreen,
  


  bulletTut_meshButton,
  bulletTutSymbols,
  buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor, 

  goBackArrowSymbol_fromBuyLevelsScreen,
  skyWithViewSlot_forBuyLevelsScreen,
  checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen,

  overallCoinCountSymbol, overallFlagCountSymbol,


  blinkButtonForGameOverScreen,
  blinkButtonForBuyLevelsScreen,
  blinkButtonForLevelOverviewScreen,
  blinkButtonForLevelOverviewScreen_endlessFlowMode,
  inGameInteruptingButtonMeshs,
  upperAndLowerScreenEdgeWarningLines,

  zoomedSmileySymbol,


  slowTappingTutFinger_forRapidFireTut,
  fastTappingTutFinger_forRapidFireTut,
  bigBirdSilouhette_forRapidFireTut,
  longDistanceBirdBulletsSilouhettes_forRapidFireTut,
  shortDistanceBirdBulletsSilouhettes_forRapidFireTut,
  
  questionMarkForOpenScoreCourseExplanation,
  questionMarkForOpenScoreTypeExplanations,
  questionMarkForOpen_earnCoinsExplanationScreen,
  questionMark_inLevelOverviewsTopsideUI,

  finishLineSymbol_forScoreCourseExplanation,
  podiumWithOutline_forBuyLevelpackAnim,
  birdSparkInSun,
  flyingBallsInDistance,
  videoForFlags_symbol,

  selectionIndicatingRing_forBuyBirdsScreen,
        colored_bird_symbol,
  whiteBall_4colorOn2Pos,
  appStoreBadges,
  disableAds_symbol,
  facebookFriends_to_podium_UISymbol_inLevelOverview,
  whiteBallSymbols_onNormalModeButton
  ;
  /// <summary>
  /// Init allocates this array with exactly three entries. Each entry is tinted from the rank
  /// colour table at the index given by ScoreCourseExplanationAnim.rankColorsForTheThreeCourses.
  /// </summary>
  public Material[] birdSymbols_forScoreCourseExplanation;
  /// <summary>
  /// Rank-indexed tint table, with index 0 for the leader. The initializer allocates six entries of
  /// the default Color, which is (0,0,0,0). Init sets all six before reading any of them. Color is
  /// a value type, so each material receives a copy of an entry at Init time. Later writes to this
  /// array do not recolour materials that have already been built.
  /// </summary>
  public Color[] current_podiumRankSpecific_highlightColors_0meansLeader_array = new Color[6];
  /// <summary>
  /// Six rank-indexed materials each, with index 0 for the leader. Entry i is tinted with entry i
  /// of the colour table. The column highlights copy the opaque flat colour template, and the
  /// course meshes copy the transparent one.
  /// </summary>
  public Material[] rankColumnHighlightColorAtPodiums_0meansLeader_array = new Material[6],
  scoreCourseMeshs_0meansLeader_array = new Material[6];



  /// <summary>
  /// A second group of materials, also created in Init. It covers tutorial symbols, the main sky
  /// background, an atlas placeholder and the logos shown in the credits and options screens.
  /// </summary>
  public Material  

  whiteBallExplosionSymbol_forTut,
  smileySymbol_forWhiteBallExplosionTut,

  otherBirds_texAtlas_placeholder,


  main_skyBackground,

  twitterLogo,
  facebookLogo_inOptionsCreditsScreen,

  obteVikLogo_inCreditsList,
  calmeroGamesLogo_inCreditsList,

  googlePlayGames_logo_levelOverview,
  googlePlayGames_logo_optionsSubmenu,
  googlePlayGames_achievements,
  googlePlayGames_leaderboards

  ;

  /// <summary>
  /// Found by name in Init and kept only so Init can read its Main_Script_LandeVel component.
  /// </summary>
  GameObject scriptHolder;
  /// <summary>
  /// Its stage.materials_prefabs supplies the template materials that Init copies.
  /// </summary>
  Main_Script_LandeVel main_script;


  /// <summary>
  /// Must run before anything reads these fields; until then they hold null or Inspector values. An
  /// active GameObject named "scriptHolder" carrying Main_Script_LandeVel must exist:
  /// GameObject.Find skips inactive objects, and a null result makes the GetComponent line throw.
  /// Its stage.materials_prefabs must be set, and images must be non-null wherever a texture is
  /// read. A second call builds fresh copies and replaces the field references, while renderers
  /// already holding earlier copies keep them.
  /// </summary>
  public void Init(Images images){
    scriptHolder = GameObject.Find("scriptHolder");

    main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

    // The table is written before anything copies from it: the loop below and the stripe, arrow
    // and symbol tints all read these entries. If these writes came later, those materials would
    // keep the clear default (0,0,0,0). All six ranks are set to Color.red, so every rank-tinted
    // material starts with the same colour.
    current_podiumRankSpecific_highlightColors_0meansLeader_array[0] = Color.red;
    current_podiumRankSpecific_highlightColors_0meansLeader_array[1] = Color.red;
    current_podiumRankSpecific_highlightColors_0meansLeader_array[2] = Color.red;
    current_podiumRankSpecific_highlightColors_0meansLeader_array[3] = Color.red;
    current_podiumRankSpecific_highlightColors_0meansLeader_array[4] = Color.red;
    current_podiumRankSpecific_highlightColors_0meansLeader_array[5] = Color.red;

    // Both text materials are plain copies of their templates with no texture or colour set here,
    // so they render with whatever the templates carry.
    text_zTested = Instantiate(main_script.stage.materials_prefabs.text_zTested_mat_prefab);

    text_zTested_overlay = Instantiate(main_script.stage.materials_prefabs.text_zTested_overlay_mat_prefab);


    // Instantiate on a Material returns a new Material, so setting podiumMesh.color leaves the
    // shared template untouched. This lets each field be recoloured without affecting the template
    // or the other fields built from it.
    podiumMesh = Instantiate(main_script.stage.materials_prefabs.flatColorMaterial_prefab);
    podiumMesh.color = MyColors.blue_button;

    // Runs six times, matching the six-entry arrays; the bound and both array sizes must change
    // together, or index i runs out of range. For example, i = 3 copies the opaque flat colour
    // template and tints it with table entry 3, which is red.
    for (int i = 0; i < 6; i++)
    {
      rankColumnHighlightColorAtPodiums_0meansLeader_array[i] = Instantiate(main_script.stage.materials_prefabs.flatColorMaterial_prefab);

      rankColumnHighlightColorAtPodiums_0meansLeader_array[i].color = current_podiumRankSpecific_highlightColors_0meansLeader_array[i];
    }


    // These five opaque flat colour materials get no colour in Init, so they show the template
    // colour until something sets their colour.
    buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor = Instantiate(main_script.stage.materials_prefabs.flatColorMaterial_prefab);

    blinkButtonForGameOverScreen = Instantiate(main_script.stage.materials_prefabs.flatColorMaterial_prefab);

    blinkButtonForBuyLevelsScreen = Instantiate(main_script.stage.materials_prefabs.flatColorMaterial_prefab);

    blinkButtonForLevelOverviewScreen = Instantiate(main_script.stage.materials_prefabs.flatColorMaterial_prefab);
    blinkButtonForLevelOverviewScreen_endlessFlowMode = Instantiate(main_script.stage.materials_prefabs.flatColorMaterial_prefab);




    // Copies of the transparent flat colour template follow. Some get a MyColors or rank tint
    // here; the rest keep the template colour.
    scoreCourse_backgroundLine = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);
    scoreCourse_backgroundLine.color = MyColors.grey_backgroundLineInScoureCourse_partlyAlpha;

    buttonSymbolAndTextObscuring_quad = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);



    uiButton_horizStripe = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);
    // Tinted with the leader entry, index 0, which is read once here; updating the table
    // afterwards does not change this stripe.
    uiButton_horizStripe.color = current_podiumRankSpecific_highlightColors_0meansLeader_array[0];


    // Like buttonSymbolAndTextObscuring_quad, these two stripe materials receive no colour in
    // Init.
    levelFinishedScreensLeftButtons_horizStripe = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);

    uiButtons_horizStripe_inDetailResultScreen = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);



    // Both rounded button meshes share MyColors.blue_button with podiumMesh. They are separate
    // copies of the transparent template, so their alpha or colour can change without affecting
    // podiumMesh.
    roundedMesh_ofScoreTypeExplanationButton = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);
    roundedMesh_ofScoreTypeExplanationButton.color = MyColors.blue_button;

    roundedMesh_ofLeftButtons_inLevelFinishedScreen = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);
    roundedMesh_ofLeftButtons_inLevelFinishedScreen.color = MyColors.blue_button;


    // Written out by hand for indices 0 to 5 rather than looped, with entry i taking table entry
    // i. While the table is all red, each course mesh starts red.
    scoreCourseMeshs_0meansLeader_array[0] = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);
    scoreCourseMeshs_0meansLeader_array[0].color = current_podiumRankSpecific_highlightColors_0meansLeader_array[0];
    
    scoreCourseMeshs_0meansLeader_array[1] = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);
    scoreCourseMeshs_0meansLeader_array[1].color = current_podiumRankSpecific_highlightColors_0meansLeader_array[1];

    scoreCourseMeshs_0meansLeader_array[2] = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);
    scoreCourseMeshs_0meansLeader_array[2].color = current_podiumRankSpecific_highlightColors_0meansLeader_array[2];

    scoreCourseMeshs_0meansLeader_array[3] = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);
    scoreCourseMeshs_0meansLeader_array[3].color = current_podiumRankSpecific_highlightColors_0meansLeader_array[3];

    scoreCourseMeshs_0meansLeader_array[4] = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);
    scoreCourseMeshs_0meansLeader_array[4].color = current_podiumRankSpecific_highlightColors_0meansLeader_array[4];
    
    scoreCourseMeshs_0meansLeader_array[5] = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);
    scoreCourseMeshs_0meansLeader_array[5].color = current_podiumRankSpecific_highlightColors_0meansLeader_array[5];



    // No tint is set on this dot material in Init, so it shows the template colour.
    dot_atScoreCourses_forMainPlayersOldHighscore = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);


    uiTouchFingerBackground = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);
    uiTouchFingerBackground.color = MyColors.greyTransp_uiTouchFingerBackground;


    buttonMeshBackground_goBackFromDetailResultView = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);
    buttonMeshBackground_goBackFromDetailResultView.color = MyColors.greyBlack_button_goBackFromDetailResultView;


    // bulletTut_meshButton and inGameInteruptingButtonMeshs stay at the template colour.
    bulletTut_meshButton = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);

    
    inGameInteruptingButtonMeshs = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);


    // All four materials copied from this fade-to-transparent colour template share its setup.
    // Only the two result table lines get a partly transparent black tint here, with separate
    // MyColors values for the upper line and the other lines.
    textLineDividingLine_forDetailResultTable_upperLine = Instantiate(main_script.stage.materials_prefabs.unlitColorTransp_fadesTranspToUV2Left_prefab);
    textLineDividingLine_forDetailResultTable_upperLine.color = MyColors.blackPartlyAlpha_textLineDividingLineAtResultTable_upperLine;

    textLineDividingLine_forDetailResultTable_otherLines = Instantiate(main_script.stage.materials_prefabs.unlitColorTransp_fadesTranspToUV2Left_prefab);
    textLineDividingLine_forDetailResultTable_otherLines.color = MyColors.blackPartlyAlpha_textLineDividingLineAtResultTable_otherLines;


    textDividingLine_inBuyLevelsScreen = Instantiate(main_script.stage.materials_prefabs.unlitColorTransp_fadesTranspToUV2Left_prefab);


    upperAndLowerScreenEdgeWarningLines = Instantiate(main_script.stage.materials_prefabs.unlitColorTransp_fadesTranspToUV2Left_prefab);


    // Copies of the opaque textured template; only appStoreBadges gets a texture here. The two sky
    // backgrounds show the template texture until one is assigned.
    blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse = Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexMaterial_prefab);

    main_skyBackground = Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexMaterial_prefab);

    appStoreBadges = Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexMaterial_prefab);
    appStoreBadges.mainTexture = images.appStoreBadges;

    // The podium outline texture is tinted with blue_button. The same texture is used again below
    // by podiumWithOutline_forBuyLevelpackAnim, which copies the transparent tinted template
    // instead.
    podiumWithOutline_forDistance = Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolorMaterial_prefab);
    podiumWithOutline_forDistance.mainTexture = images.podiumWithOutline_forDistance;
    podiumWithOutline_forDistance.color = MyColors.blue_button;



    // Only a darkening tint from MyColors is applied; the texture stays as the template has it.
    blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2 = Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolorMaterial_prefab);
    blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2.color = MyColors.greyBlack_darkeningTintForBlurredSkyBackground;
 


    // flagSymbol copies the opaque tinted template. scrolledFlagSymbol, emphasisingFlagSymbol and
    // overallFlagCountSymbol below reuse images.flagSymbol with overlay templates, each as its own
    // copy.
    flagSymbol = Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolorMaterial_prefab);
    flagSymbol.mainTexture = images.flagSymbol;




    // scrollcloudAtlas and otherBirds_texAtlas_placeholder get no texture here and keep the
    // template texture.
    scrollcloudAtlas = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexMaterial_prefab);

    otherBirds_texAtlas_placeholder = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexMaterial_prefab);
    
    // Only the first touch finger frame, uiTouchFinger_frame1, is assigned as the texture in Init.
    uiTappingTouchFinger = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexMaterial_prefab);
    uiTappingTouchFinger.mainTexture = images.uiTouchFinger_frame1;

    dropShadowForPodiums = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexMaterial_prefab);
    dropShadowForPodiums.mainTexture = images.dropShadowForPodiums;

    // The round-foto drop shadow texture is used twice: this copy comes from the untinted
    // transparent template, and dropShadowForRoundFotos_fading below comes from the tinted one.
    dropShadowForRoundFotos_nonFading = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexMaterial_prefab);
    dropShadowForRoundFotos_nonFading.mainTexture = images.dropShadowForRoundFotos;

    // The two credit list logos use the tinted transparent template with no tint set, so they keep
    // the template's tint.
    obteVikLogo_inCreditsList = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    obteVikLogo_inCreditsList.mainTexture = images.obteVik_playfab_logo;

    calmeroGamesLogo_inCreditsList = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    calmeroGamesLogo_inCreditsList.mainTexture = images.calmeroGames_logo;


    disableAds_symbol = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    disableAds_symbol.mainTexture = images.disableAds_symbol;

    facebookFriends_to_podium_UISymbol_inLevelOverview = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    facebookFriends_to_podium_UISymbol_inLevelOverview.mainTexture = images.facebookFriends_to_podium_UISymbol_inLevelOverview;





    // Shares images.scoreTypeSymbolsAtlas with the score type and white ball explosion materials.
    // Each is a separate copy, so their tints stay independent.
    whiteBallSymbols_onNormalModeButton = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    whiteBallSymbols_onNormalModeButton.mainTexture = images.scoreTypeSymbolsAtlas;

    
    colored_bird_symbol = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    colored_bird_symbol.mainTexture = images.colored_bird_symbol;


    // goBackArrowSymbol_fromBuyLevelsScreen uses the same texture, but only this arrow is tinted,
    // with the leader entry at index 0. The buy-levels arrow keeps the template tint.
    goBackArrowSymbol = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    goBackArrowSymbol.mainTexture = images.goBackArrowSymbol; goBackArrowSymbol.color = current_podiumRankSpecific_highlightColors_0meansLeader_array[0];

    goBackArrowSymbol_fromBuyLevelsScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    goBackArrowSymbol_fromBuyLevelsScreen.mainTexture = images.goBackArrowSymbol;

    
    twitterLogo = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    twitterLogo.mainTexture = images.twitterLogo;


    // The two logo materials share images.googlePlayGames_logo as separate copies, so one can be
    // tinted or faded without affecting the other.
    googlePlayGames_logo_levelOverview = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    googlePlayGames_logo_levelOverview.mainTexture = images.googlePlayGames_logo;

        googlePlayGames_logo_optionsSubmenu = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
        googlePlayGames_logo_optionsSubmenu.mainTexture = images.googlePlayGames_logo;
    googlePlayGames_achievements = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    googlePlayGames_achievements.mainTexture = images.googlePlayGames_achievements;

    googlePlayGames_leaderboards = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    googlePlayGames_leaderboards.mainTexture = images.googlePlayGames_leaderboards;

    facebookLogo_inOptionsCreditsScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    facebookLogo_inOptionsCreditsScreen.mainTexture = images.facebookLogo;


    
    
    videoForFlags_symbol = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    videoForFlags_symbol.mainTexture = images.videoForFlags_symbol;

    checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen.mainTexture = images.checkMarkSymbol;


    // This material, podiumCircleSymbol_forBuyLevelsScreenUpperText and the overlay
    // threePodiumsButtonSymbol below all use images.threePodiumsButtonSymbol. Only the overlay one
    // gets a rank tint.
    threePodiumsSymbol_inDetailResultScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    threePodiumsSymbol_inDetailResultScreen.mainTexture = images.threePodiumsButtonSymbol;
    

    podiumCircleSymbol_forBuyLevelsScreenUpperText = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    podiumCircleSymbol_forBuyLevelsScreenUpperText.mainTexture = images.threePodiumsButtonSymbol;


    podiumWithOutline_forBuyLevelpackAnim = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    podiumWithOutline_forBuyLevelpackAnim.mainTexture = images.podiumWithOutline_forDistance;



    // The same atlas yields two differently tinted materials: partly transparent black for the
    // result table, and rank entry 1 for the explanation window.
    scoreTypeSymbols_forDetailResultTable = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    scoreTypeSymbols_forDetailResultTable.mainTexture = images.scoreTypeSymbolsAtlas;
    scoreTypeSymbols_forDetailResultTable.color = MyColors.blackPartlyAlpha_scoreTypeSymbolsInDetailResultTable;

    scoreTypeSymbol_forExplanationWindowAtResultTable = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    scoreTypeSymbol_forExplanationWindowAtResultTable.mainTexture = images.scoreTypeSymbolsAtlas;
    // Uses table entry 1, not 0. While the table is all red the result is the same, but if entry 1
    // held its own colour when Init runs, only this symbol would take it.
    scoreTypeSymbol_forExplanationWindowAtResultTable.color = current_podiumRankSpecific_highlightColors_0meansLeader_array[1];



    finishLineSymbol_forScoreCourseExplanation = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    finishLineSymbol_forScoreCourseExplanation.mainTexture = images.finishLine;
    
    // Each bird's tint index comes from ScoreCourseExplanationAnim.rankColorsForTheThreeCourses,
    // which needs at least three entries, each within 0 to 5, or the lookup throws
    // IndexOutOfRangeException. For example, if that array held {0, 2, 4}, the birds would take
    // table entries 0, 2 and 4, which are all red.
    birdSymbols_forScoreCourseExplanation = new Material[3];
    birdSymbols_forScoreCourseExplanation[0] = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    birdSymbols_forScoreCourseExplanation[0].mainTexture = images.birdSilouhetteUI;
    birdSymbols_forScoreCourseExplanation[0].color = current_podiumRankSpecific_highlightColors_0meansLeader_array[ScoreCourseExplanationAnim.rankColorsForTheThreeCourses[0]];

    birdSymbols_forScoreCourseExplanation[1] = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    birdSymbols_forScoreCourseExplanation[1].mainTexture = images.birdSilouhetteUI;
    birdSymbols_forScoreCourseExplanation[1].color = current_podiumRankSpecific_highlightColors_0meansLeader_array[ScoreCourseExplanationAnim.rankColorsForTheThreeCourses[1]];

    birdSymbols_forScoreCourseExplanation[2] = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    birdSymbols_forScoreCourseExplanation[2].mainTexture = images.birdSilouhetteUI;
    birdSymbols_forScoreCourseExplanation[2].color = current_podiumRankSpecific_highlightColors_0meansLeader_array[ScoreCourseExplanationAnim.rankColorsForTheThreeCourses[2]];




    // bulletTutSymbols gets a texture and no tint.
    bulletTutSymbols = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    bulletTutSymbols.mainTexture = images.bulletTutSymbols;



    // Texture-only setup: the tutorial explosion symbol reuses the score type atlas, and the
    // smiley uses images.smileySad.
    whiteBallExplosionSymbol_forTut = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    whiteBallExplosionSymbol_forTut.mainTexture = images.scoreTypeSymbolsAtlas;

    smileySymbol_forWhiteBallExplosionTut = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    smileySymbol_forWhiteBallExplosionTut.mainTexture = images.smileySad;



    // The highlighter field texture is tinted with a partly transparent black from MyColors.
    detailScoreHighlightersFor_detailResultTable = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    detailScoreHighlightersFor_detailResultTable.mainTexture = images.highlighterField_forResultTable;
    detailScoreHighlightersFor_detailResultTable.color = MyColors.blackPartlyAlpha_detailScoreHighlightersFor_detailResultTable;



    // Uses the same images.finishLine texture as finishLineSymbol_forScoreCourseExplanation, but
    // only this copy gets the slightly darkened white tint.
    finishLine = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    finishLine.mainTexture = images.finishLine;
    finishLine.color = MyColors.whiteSlightlyDarkened_finishLine;



    // Neither of these two blurred sky materials gets a texture or tint in Init, so each keeps the
    // template's until one is assigned. As separate copies they can be tinted or faded
    // independently.
    blurred_nonOverlayForUICam1_skyBackground = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
   

    blurred_nonOverlayForUICam3_skyBackground = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);


    dropShadowForRoundFotos_fading = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    dropShadowForRoundFotos_fading.mainTexture = images.dropShadowForRoundFotos;

    goAheadArrow = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    goAheadArrow.mainTexture = images.goAheadArrow;




    magnifierUISymbol = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    magnifierUISymbol.mainTexture = images.magnifierUISymbol; magnifierUISymbol.color = current_podiumRankSpecific_highlightColors_0meansLeader_array[0];




    // Nine more untextured, untinted copies of the same template, one per field: the topside tile
    // plus the Cam2 to Cam13 foreground layers. Fading one does not touch the others.
    blurred_skyTile_forObscuringAndFadeInTopsideUIButtonsAfterLevelFinishedScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    
    blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam2 = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);



    blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam4 = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);

    blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam5 = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);

    blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam6 = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);

    blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam7 = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);

    blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam8 = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);


    blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam12 = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);


    blurred_skyBackground_transp_drawnInForegroundToObscureEverthingOnCam13 = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);


    // coinInUpperText_inBuyLevelsScreen has the coin texture but no tint. coinSymbol also gets
    // MyColors.yellow_coinTint, which the overlay coin materials below repeat.
    coinInUpperText_inBuyLevelsScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    coinInUpperText_inBuyLevelsScreen.mainTexture = images.coinSymbol;

    coinSymbol = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    coinSymbol.mainTexture = images.coinSymbol;
    coinSymbol.color = MyColors.yellow_coinTint;



    // The replay texture appears in three materials: these two untinted ones and the overlay one
    // below, which is tinted with the leader colour.
    replayButtonSymbol_forDetailResultScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    replayButtonSymbol_forDetailResultScreen.mainTexture = images.replayButtonSymbol;

    replayButtonSymbol_inLevelFinishedScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    replayButtonSymbol_inLevelFinishedScreen.mainTexture = images.replayButtonSymbol;

    sendPodiumFotoToFB_inLevelFinishedScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    sendPodiumFotoToFB_inLevelFinishedScreen.mainTexture = images.podiumFoto_to_fb_UISymbol;

    starSymbolsForRateApp_inLevelFinishedScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    starSymbolsForRateApp_inLevelFinishedScreen.mainTexture = images.starSymbol;

    inviteFBFriendsToPodiumSymbol_inLevelFinishedScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    inviteFBFriendsToPodiumSymbol_inLevelFinishedScreen.mainTexture = images.fbFriends_to_podium_UISymbol;


    // The slow and fast tapping fingers start identical, with the same template and texture, as
    // two copies that can be changed separately.
    slowTappingTutFinger_forRapidFireTut = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    slowTappingTutFinger_forRapidFireTut.mainTexture = images.tappingDownUIFinger_forRapidFireTut;
    
    fastTappingTutFinger_forRapidFireTut = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    fastTappingTutFinger_forRapidFireTut.mainTexture = images.tappingDownUIFinger_forRapidFireTut;

    // Uses the same bird silhouette texture as the three score course explanation birds, without
    // their rank tint.
    bigBirdSilouhette_forRapidFireTut = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    bigBirdSilouhette_forRapidFireTut.mainTexture = images.birdSilouhetteUI;

    longDistanceBirdBulletsSilouhettes_forRapidFireTut = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    longDistanceBirdBulletsSilouhettes_forRapidFireTut.mainTexture = images.longDistanceBirdBulletsSilouhettes_forRapidFireTut;

    shortDistanceBirdBulletsSilouhettes_forRapidFireTut = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    shortDistanceBirdBulletsSilouhettes_forRapidFireTut.mainTexture = images.shortDistanceBirdBulletsSilouhettes_forRapidFireTut;




    // Four separate copies of the question mark texture, none of them tinted here.
    questionMarkForOpenScoreCourseExplanation = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    questionMarkForOpenScoreCourseExplanation.mainTexture = images.questionMark_UISymbol;

    questionMarkForOpenScoreTypeExplanations = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    questionMarkForOpenScoreTypeExplanations.mainTexture = images.questionMark_UISymbol;

    questionMarkForOpen_earnCoinsExplanationScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    questionMarkForOpen_earnCoinsExplanationScreen.mainTexture = images.questionMark_UISymbol;

    questionMark_inLevelOverviewsTopsideUI = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    questionMark_inLevelOverviewsTopsideUI.mainTexture = images.questionMark_UISymbol;



    scoreCoursesFoto_to_fb_UISymbol = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    scoreCoursesFoto_to_fb_UISymbol.mainTexture = images.scoreCoursesFoto_to_fb_UISymbol;

    goAheadArrow_onButtonInDetailResultScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    goAheadArrow_onButtonInDetailResultScreen.mainTexture = images.goAheadArrow;

    // The ring takes images.frame_forProfileFoto as its texture.
    selectionIndicatingRing_forBuyBirdsScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
    selectionIndicatingRing_forBuyBirdsScreen.mainTexture = images.frame_forProfileFoto;


    // Copies its own template, cloudTrail_mat_prefab, rather than one of the generic unlit
    // templates, and gets images.cloudTrail.
    condensCloudTrail = Instantiate(main_script.stage.materials_prefabs.cloudTrail_mat_prefab);
    condensCloudTrail.mainTexture = images.cloudTrail;



    // Materials copied from overlay templates start here. The zoomed flag uses the
    // white-and-transparent flag texture, not images.flagSymbol.
    zoomedFlagSymbol = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
    zoomedFlagSymbol.mainTexture = images.flagSymbol_whiteAndTransp;

    zoomedSmileySymbol = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
    zoomedSmileySymbol.mainTexture = images.smileyWithVictorySymbol;



    // The other two rounded button meshes copy the non-overlay transparent template; this one
    // copies the overlay variant with the same blue tint.
    roundedMesh_ofTopRightButtons_inLevelFinishedScreen = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_overlay_prefab);
    roundedMesh_ofTopRightButtons_inLevelFinishedScreen.color = MyColors.blue_button;




    // Opaque overlay flat colour copy, tinted with its own blue from MyColors.
    newPersonalBestBackgroundButton = Instantiate(main_script.stage.materials_prefabs.flatColorMaterial_overlay_prefab);
    newPersonalBestBackgroundButton.color = MyColors.blue_newPersonalBestButtonBackground;




    // Uses the opaque overlay tinted template, whereas the two flag copies after it use the
    // transparent overlay template.
    scrolledFlagSymbol = Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolor_overlay_mat_prefab);
    scrolledFlagSymbol.mainTexture = images.flagSymbol;

    emphasisingFlagSymbol = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
    emphasisingFlagSymbol.mainTexture = images.flagSymbol;



    overallFlagCountSymbol = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
    overallFlagCountSymbol.mainTexture = images.flagSymbol;


    // coinSymbol_overlay and overallCoinCountSymbol are set up identically, with the coin texture
    // and yellow tint, as two separate copies.
    coinSymbol_overlay = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
    coinSymbol_overlay.mainTexture = images.coinSymbol;
    coinSymbol_overlay.color = MyColors.yellow_coinTint;


    overallCoinCountSymbol = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
    overallCoinCountSymbol.mainTexture = images.coinSymbol;
    overallCoinCountSymbol.color = MyColors.yellow_coinTint;



    // These four overlay sky materials receive no texture or tint in Init.
    blurred_overlay_skyBackground_nonTransp = Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexMaterial_overlay_prefab);

    blurred_overlay_skyBackground_forSkySkinFade = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
    blurred_overlay_skyBackground_transpInForegroundToObscureEverythingOnUICam1 = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
    blurredSkyBackground_transpInForegroundToObscureEverything_forSkySkinFade = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);






    // Both arrows share images.tendencyArrow_forPodiums and differ only in their tint, green or
    // red from MyColors.
    tendencyArrow_green_forPodiums = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
    tendencyArrow_green_forPodiums.mainTexture = images.tendencyArrow_forPodiums;
    tendencyArrow_green_forPodiums.color = MyColors.green_tendencyArrow;

    tendencyArrow_red_forPodiums = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
    tendencyArrow_red_forPodiums.mainTexture = images.tendencyArrow_forPodiums;
    tendencyArrow_red_forPodiums.color = MyColors.red_tendencyArrow;



    
    // Overlay twin of uiButton_horizStripe, also tinted with the leader entry.
    uiButton_horizStripe_overlay = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_overlay_prefab);
    uiButton_horizStripe_overlay.color = current_podiumRankSpecific_highlightColors_0meansLeader_array[0];
    


    // All three overlay button symbols that follow are tinted with table entry 0.
    playButtonSymbol_forInGameInteruptingUI = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
    playButtonSymbol_forInGameInteruptingUI.mainTexture = images.playButtonSymbol;
    playButtonSymbol_forInGameInteruptingUI.color = current_podiumRankSpecific_highlightColors_0meansLeader_array[0];

    replayButtonSymbol_forIngameInteruptingUI = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
    replayButtonSymbol_forIngameInteruptingUI.mainTexture = images.replayButtonSymbol;
    replayButtonSymbol_forIngameInteruptingUI.color = current_podiumRankSpecific_highlightColors_0meansLeader_array[0];

    threePodiumsButtonSymbol = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_overlay_prefab);
    threePodiumsButtonSymbol.mainTexture = images.threePodiumsButtonSymbol;
    threePodiumsButtonSymbol.color = current_podiumRankSpecific_highlightColors_0meansLeader_array[0];



    // Copies of the fade-to-transparent textured templates. The first two get no texture here;
    // birdSparkInSun uses the tinted variant and gets images.birdSparkInSun.
    skyWithViewSlot_forBuyLevelsScreen = Instantiate(main_script.stage.materials_prefabs.unlitTranspTex_fadesTranspToUV2Left_Material_prefab);



    flyingBallsInDistance = Instantiate(main_script.stage.materials_prefabs.unlitTranspTex_fadesTranspToUV2Left_Material_prefab);


    birdSparkInSun = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexTintcolor_fadesTranspToUV2Left_Material_prefab);
    birdSparkInSun.mainTexture = images.birdSparkInSun;



    // Both obscuring sky meshes share the tinted fade-to-transparent overlay template and the
    // MyColors.whiteAlpha059 tint; no texture is set here.
    podiumObscuringSkyMesh = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexFadesTranspToUV2LeftTintcolor_overlay_mat_prefab);
    podiumObscuringSkyMesh.color = MyColors.whiteAlpha059;
    
    additionalPodiumObscuringSkyMesh_forSkySkinFade = Instantiate(main_script.stage.materials_prefabs.unlitTranspTexFadesTranspToUV2LeftTintcolor_overlay_mat_prefab);
    additionalPodiumObscuringSkyMesh_forSkySkinFade.color = MyColors.whiteAlpha059;



    // The SetFloat calls write the _Metallic and _Glossiness properties that Unity's Standard
    // shader defines. The values come from static fields on Main_Script_LandeVel, copied at this
    // moment, so later changes to those fields do not reach this material.
    playerBird = Instantiate(main_script.stage.materials_prefabs.standardShader_Material_prefab);

    playerBird.SetFloat("_Metallic", Main_Script_LandeVel.playerBirdMaterial_metallicValue);
    playerBird.SetFloat("_Glossiness", Main_Script_LandeVel.playerBirdMaterial_glossinessValue);


    // Copies its own template, whiteBall_4colorMat_prefab, and takes images.whiteBallAnim as its
    // texture.
    whiteBall_4colorOn2Pos = Instantiate(main_script.stage.materials_prefabs.whiteBall_4colorMat_prefab);
    whiteBall_4colorOn2Pos.mainTexture = images.whiteBallAnim;
  }

}
