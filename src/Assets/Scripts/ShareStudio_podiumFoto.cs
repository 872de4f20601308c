/*
 * Builds an off-screen scene of the current level's podium and renders it into an 850x750 PNG that
 * is written to persistent storage. The scene holds a two-part sky background, the podium and rank
 * column, six profile photos with coin and flag symbols and their texts, the level name, the app
 * title, two store badges, and a bird with its condensation trail. Init must run first: it caches
 * the main script and creates every mesh, material and text object once. Each TakeFoto_andShareIt
 * call then repositions and refills those same objects for the current level, renders through a
 * dedicated UI camera, saves the file and, in mobile builds, shares it and reports an achievement.
 */
using UnityEngine;

public class ShareStudio_podiumFoto : MonoBehaviour {

    private   QuadTextureHolder upperBackground_quadTextureHolder;
    private   QuadTextureHolder lowerBackground_quadTextureHolder;
    private   PodiumMesh podiumMesh;
    private   RankColumnMesh rankColumnMesh;

    private   Vector2 podiumsPos_vector2;

    /// <summary>
    /// Six slots, one per podium rank. The layout code reaches rankings with the hard-coded index
    /// 5-i and starts the rank column with color index 5, so those indexes only line up while this
    /// stays 6.
    /// </summary>
    private   int numberOfRanks = 6;

    private   float podiumSize;

    /// <summary>
    /// Offsets from a photo's centre to its coin and flag symbols. They are recomputed per photo as
    /// the podiumAttachments offsets times podiumSize, so they scale with the podium.
    /// </summary>
    private   Vector2 vector2_fromFotoToCoinSymbol;
    private   Vector2 vector2_fromFotoToFlagSymbol;
    private   float size_ofCoinSymbols;
    private   float size_ofFlagSymbols;
    private   float size_ofFotos;

    /// <summary>
    /// Indexed like the photo arrays: slot i shows ranking entry 5-i, so index 0 is the lowest rank
    /// at the left and index 5 is the leader at the right.
    /// </summary>
    private   QuadTextureHolder[] coinSymbol_quadTexHolders_0meansLowestRank;
    private   QuadTextureHolder[] flagSymbol_quadTexHolders_0meansLowestRank;
    private   RoundProfileFotoWithFrame[] roundProfileFotosWithFrame_startingFromLeftScreenside;
    private   Material materialFotoFrameRings;
    /// <summary>
    /// One material per photo, because each photo carries a different player texture. The frame
    /// ring material is shared by all six.
    /// </summary>
    private   Material[] materialsForTheFotos_startingFromLeftScreenside;

    private   GameObject[] playerNamesAndHighscoreTextMeshObjects_startingFromLeft_array;
    private   TextMesh[]   playerNamesAndHighscoreTextMeshComponents_startingFromLeft_array;

    private   GameObject[] coinCountTextMeshObjects_startingFromLeft_array;
    private   TextMesh[]   coinCountTextMeshComponents_startingFromLeft_array;

    private   GameObject[] flagCountTextMeshObjects_startingFromLeft_array;
    private   TextMesh[]   flagCountTextMeshComponents_startingFromLeft_array;

    private   GameObject levelName_textMeshObject;
    private   TextMesh   levelName_textMeshComponent;

    private   int        levelName_fontSize = 60;
    private   int        levelNumberToDisplay;

    private   GameObject appTitle_textMeshObject;
    private   TextMesh   appTitle_textMeshComponent;

    private   int        appTitle_fontSize = 90;

    /// <summary>
    /// Horizontal centre shared by the level name, the app title and the gap between the two store
    /// badges.
    /// </summary>
    private   float      xCenterPos_ofBigTexts = 0.7f;

    //store badgs:
    private   RoundedButtonMesh asbad;
    private   RoundedButtonMesh gpbad;

    /// <summary>
    /// Vertical centre of both store badges. Their height is derived as width / aspect ratio, e.g.
    /// 0.157 / 3.38 ≈ 0.0464.
    /// </summary>
    private   float      yPos_ofStoreBadgs = -0.13f;

    private   float      gapBetween_storeBadgs = 0.013f;
    private   float      widthOfEachStoreBadg = 0.157f;

    private   float      aspectRatio_widthToHeight_ofStoreBadgs = 3.38f;

    private   float      radiusOfStoreBadgsCorners = 0.005f;

    //playerBird:
    private   BirdSwallow playerBird;
    private   CloudtrailMesh_forBuyBirdsScreen cloudtrailMesh;
    private   Material    birdModel_mat;
    private   Material    condensTrail_mat;

    /// <summary>
    /// Counts every simulated step since the flight started and is never wrapped.
    /// current_pixel_horizontal wraps at 2048 and indexes the ring buffers below.
    /// </summary>
    private   int passedHorizPixelsSinceAnimStart;
    private   int current_pixel_horizontal;

    /// <summary>
    /// Bank angle in degrees. It is derived from the bird's vertical position in
    /// IterateBirdOneHorizPixel and also narrows the trail's half wingspan.
    /// </summary>
    private   float playerBirdSchieflageDeg;

    /// <summary>
    /// Per-step vertical velocity in pixels. Gravity is added to it each step, and it is added to
    /// the float vertical position.
    /// </summary>
    private   float   yPixel_analog_diff_during_current_pixeldraw;
    private   float   current_vertical_posInPixels_asFloat;

    private   Vector3 playerbirdCurrentForwardDirection;

    /// <summary>
    /// Number of outer simulation steps. Each one runs 8 bird iterations, so 100 gives 800
    /// iterations, well below the 2048-slot buffers, which therefore never wrap during one photo.
    /// </summary>
    private   int     numberOfHorizPixels_toFlyWithFrozenBird_whichIsFinalAngle = 100;

    /// <summary>
    /// Ring buffers of 2048 slots indexed by current_pixel_horizontal. The trail mesh reads them to
    /// place its vertices.
    /// </summary>
    private   float[] yPixel_analog_diff_during_current_pixeldraw_array = new float[2048];
    private   float[] halfWingspan_array=new float[2048];
    private   float[] vert_values_analog_array = new float[2048];
    private   int[]   vert_values_pixel_array = new int[2048];

    /// <summary>
    /// Starting vertical velocity for the simulated flight.
    /// </summary>
    private   float   initial_steepness_ofBirdBeforeHisFlightSpan = 3.5f;
    /// <summary>
    /// Scale applied to the frozen bird. The trail gets 1.05 times this, i.e. 2.94 with 2.8.
    /// </summary>
    private   float   sizeIncreaseFactor_forBirdAndSpiralTrail = 2.8f;
    private   float   angleDeg_toTurnBirdAndSpiralTrail = 62f;

    private   Texture2D texture2D;

    private   int        screenshot_widthInPixels = 850;
    private   int        screenshot_heightInPixels = 750;

    /// <summary>
    /// Atlas-relative height the lower background's bottom edge reaches, so the lower quad shows
    /// 0.6 of the sky section stretched over a full unit of height.
    /// </summary>
    private   float      uv_yPos_ofLowerBackground_quadTexHolder_atHisVtexAtMinus1_toStretchLowerTex = 0.6f;

    private   int        levelpack_number_asPlayersCount;
    private   int        levelInsideLevelpack_number_asPlayersCount;

    private   string     currentFilePath;

    private   GameObject scriptHolder;

    private   Main_Script_LandeVel main_script;

    /// <summary>
    /// Must be called once before TakeFoto_andShareIt. GameObject.Find returns null when no object
    /// of that name exists, and the following GetComponent call would then throw.
    /// </summary>
    public
    void Init () {
        scriptHolder = GameObject.Find ("scriptHolder");
        main_script = scriptHolder.GetComponent <Main_Script_LandeVel>();

        Init_visibleElements();
    }

    public
    void TakeFoto_andShareIt () {
        // Layout and content depend on the current level, pack, ranking and bird skin, so they are
        // refreshed before every render.
        Define_posSizeColorAndContent_ofVisibleElements();

        //take screenshot
        RenderTexture renderTexture = new RenderTexture (screenshot_widthInPixels, screenshot_heightInPixels, 24);
        renderTexture.antiAliasing = 8;
        // The camera is disabled so it does not keep rendering every frame; the explicit Render()
        // below draws exactly one frame into renderTexture.
        main_script.ui_camera9_sharePodiumFoto_component.enabled = false;
        main_script.ui_camera9_sharePodiumFoto_component.targetTexture = renderTexture;

        texture2D = new Texture2D (screenshot_widthInPixels, screenshot_heightInPixels, TextureFormat.RGB24, false);

        main_script.ui_camera9_sharePodiumFoto_component.Render();
        // ReadPixels copies from whatever render texture is active, so it must be set between
        // Render() and ReadPixels and reset afterwards.
        RenderTexture.active = renderTexture;

        texture2D.ReadPixels (new Rect(0, 0, screenshot_widthInPixels, screenshot_heightInPixels), 0, 0);
        RenderTexture.active = null;

        //clean up after:
        texture2D.Apply();
        renderTexture.Release();

        Destroy( renderTexture );

        byte[] imgByteData;
        // The PNG bytes are taken before the texture is destroyed, since only imgByteData is used
        // from here on.
        imgByteData = texture2D.EncodeToPNG();
        Destroy( texture2D );

        // Zero-based indexes become one-based numbers, e.g. pack index 0 and level index 2 give
        // the desktop file name sunbirds_p1_3.png.
        levelpack_number_asPlayersCount = main_script.stage.levels.currentLevelpackIndex       + 1;
        levelInsideLevelpack_number_asPlayersCount = main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack + 1;

        if (Main_Script_LandeVel.prepareForMobileBuild == true) {
            // Mobile builds always reuse one name, so each new photo replaces the previous one.
            currentFilePath = Application.persistentDataPath + "/sunbirds_p.png";
        }
        else { //on PC no epilepsy warning is to be expected, so not pressured to always save it under the same name...
               //... and "necessary" for desktop Unity build to see old screenshots:
            currentFilePath = Application.persistentDataPath + "/sunbirds_p" + levelpack_number_asPlayersCount + "_" + levelInsideLevelpack_number_asPlayersCount + ".png";
        }

        // WriteAllBytes creates the file or overwrites an existing one of the same path.
        System.IO.File.WriteAllBytes(currentFilePath, imgByteData);

        //share foto and message:
        if (Main_Script_LandeVel.prepareForMobileBuild == true) {
            // The message joins the pack name directly to the one-based level number with no space
            // between them. The achievement is only reported on this mobile path.
            main_script.fotoSharer.ShareImageWithText (
                currentFilePath, 
                "My score in #Sunbirds level #" + main_script.stage.levels.levelpackArray [main_script.stage.levels.currentLevelpackIndex].text_nameOfLevelpackForBuyLevelsScreen + "" + levelInsideLevelpack_number_asPlayersCount +
                " Lets play: " + Main_Script_LandeVel.url_toSunbirdsStoreEntry_forSharing + 
                " #mobilegame"
            );
            main_script.achievementsAndLeaderboards.ReportAchievementFor_sharedPodiumScreenshot();
        }
    }

    private
    void Init_visibleElements () {
        // Quad holders are added as components to scriptHolder, so they live as long as that
        // object does.
        upperBackground_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        upperBackground_quadTextureHolder.Init (1f, 1f, false, main_script.stage.materials.blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse, main_script.stage.prefabs.quad, "shareStudio_podium upperBackground");
        // With 1x1 quads, the upper background sits at low-left (0,0) and the lower one at (0,-1),
        // stacked directly below it.
        upperBackground_quadTextureHolder.SetLowLeftPos (0f, 0f, main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto);

        lowerBackground_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        lowerBackground_quadTextureHolder.Init (1f, 1f, false, main_script.stage.materials.blurredSkyBackground_nonOverlay_nonFadeable_nonTintable_forUniversalUse, main_script.stage.prefabs.quad, "shareStudio_podium lowerBackground");
        // These UVs are provisional. Define_posSizeColorAndContent_ofVisibleElements overwrites
        // both quads' UVs for the active sky section before every photo.
        lowerBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(             0f);
        lowerBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(uv_yPos_ofLowerBackground_quadTexHolder_atHisVtexAtMinus1_toStretchLowerTex);
        lowerBackground_quadTextureHolder.UpdateMeshsUV();
        lowerBackground_quadTextureHolder.SetLowLeftPos (0f, -1f, main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto);

        podiumMesh = new PodiumMesh (main_script.stage.materials.podiumMesh, Main_Script_LandeVel.side.up);
    
        // Color index 5 is only a starting material. It is replaced with the current level's rank
        // column material before each photo.
        rankColumnMesh = new RankColumnMesh (main_script.stage.materials.rankColumnHighlightColorAtPodiums_0meansLeader_array[5]);

        roundProfileFotosWithFrame_startingFromLeftScreenside = new RoundProfileFotoWithFrame[numberOfRanks];
        // Instantiate copies the prefab material, so tinting this ring per level pack leaves the
        // prefab untouched. All six frames share this one instance.
        materialFotoFrameRings = (Material)Instantiate (main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
        materialFotoFrameRings.mainTexture = main_script.stage.images.frame_forProfileFoto;

        materialsForTheFotos_startingFromLeftScreenside = new Material [numberOfRanks];

        coinSymbol_quadTexHolders_0meansLowestRank = new QuadTextureHolder [numberOfRanks];
        flagSymbol_quadTexHolders_0meansLowestRank = new QuadTextureHolder [numberOfRanks];

        playerNamesAndHighscoreTextMeshObjects_startingFromLeft_array = new GameObject [numberOfRanks];
        playerNamesAndHighscoreTextMeshComponents_startingFromLeft_array = new TextMesh [numberOfRanks];

        coinCountTextMeshObjects_startingFromLeft_array = new GameObject [numberOfRanks];
        coinCountTextMeshComponents_startingFromLeft_array = new TextMesh [numberOfRanks];

        flagCountTextMeshObjects_startingFromLeft_array = new GameObject [numberOfRanks];
        flagCountTextMeshComponents_startingFromLeft_array = new TextMesh [numberOfRanks];

        for (int i = 0; i < numberOfRanks; i++) {
            materialsForTheFotos_startingFromLeftScreenside[i] = (Material)Instantiate (main_script.stage.materials_prefabs.unlitNonTranspTexTintcolorMaterial_prefab);
            roundProfileFotosWithFrame_startingFromLeftScreenside[i] = new RoundProfileFotoWithFrame (materialsForTheFotos_startingFromLeftScreenside[i], materialFotoFrameRings, 0.1f, -0.01f);

            coinSymbol_quadTexHolders_0meansLowestRank[i] = scriptHolder.AddComponent<QuadTextureHolder>();
            coinSymbol_quadTexHolders_0meansLowestRank[i].Init (0.1f, 0.1f, false, main_script.stage.materials.coinSymbol, main_script.stage.prefabs.quad, "coin symbol in podiumShareStudio");

            flagSymbol_quadTexHolders_0meansLowestRank[i] = scriptHolder.AddComponent<QuadTextureHolder>();
            flagSymbol_quadTexHolders_0meansLowestRank[i].Init (0.1f, 0.1f, false, main_script.stage.materials.flagSymbol, main_script.stage.prefabs.quad, "flag symbol in podiumShareStudio");
       
            // Text objects are spawned at a parking position and are only moved into the frame
            // during layout.
            playerNamesAndHighscoreTextMeshObjects_startingFromLeft_array[i] = (GameObject)Instantiate (main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
            playerNamesAndHighscoreTextMeshComponents_startingFromLeft_array[i] = playerNamesAndHighscoreTextMeshObjects_startingFromLeft_array[i].GetComponent<TextMesh>();
            // The font size is scaled by 0.6666 here while the localScale set during layout is
            // divided by 0.6666. The displayed size stays proportional to the podium while the
            // glyph resolution drops: a base size of 30 gives font 20 and scale × 1.5.
            playerNamesAndHighscoreTextMeshComponents_startingFromLeft_array[i].fontSize = Mathf.RoundToInt( 0.6666f * main_script.podiumAttachments.sizeOfPlayerNamesAndHighscore_textFont );
            playerNamesAndHighscoreTextMeshComponents_startingFromLeft_array[i].color  = Color.white;
            playerNamesAndHighscoreTextMeshComponents_startingFromLeft_array[i].anchor = TextAnchor.UpperCenter;
            playerNamesAndHighscoreTextMeshComponents_startingFromLeft_array[i].alignment = TextAlignment.Center;
            playerNamesAndHighscoreTextMeshComponents_startingFromLeft_array[i].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;

            coinCountTextMeshObjects_startingFromLeft_array[i] = (GameObject)Instantiate (main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
            coinCountTextMeshComponents_startingFromLeft_array[i] = coinCountTextMeshObjects_startingFromLeft_array[i].GetComponent<TextMesh>();
            coinCountTextMeshComponents_startingFromLeft_array[i].fontSize = Mathf.RoundToInt( 0.6666f * main_script.podiumAttachments.sizeOfcoinAndFlagCount_textFont );
            coinCountTextMeshComponents_startingFromLeft_array[i].color  = Color.white;
            coinCountTextMeshComponents_startingFromLeft_array[i].anchor = TextAnchor.UpperCenter;
            coinCountTextMeshComponents_startingFromLeft_array[i].alignment = TextAlignment.Center;
            coinCountTextMeshComponents_startingFromLeft_array[i].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;

            flagCountTextMeshObjects_startingFromLeft_array[i] = (GameObject)Instantiate (main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
            flagCountTextMeshComponents_startingFromLeft_array[i] = flagCountTextMeshObjects_startingFromLeft_array[i].GetComponent<TextMesh>();
            flagCountTextMeshComponents_startingFromLeft_array[i].fontSize = Mathf.RoundToInt( 0.6666f * main_script.podiumAttachments.sizeOfcoinAndFlagCount_textFont );
            flagCountTextMeshComponents_startingFromLeft_array[i].color  = Color.white;
            flagCountTextMeshComponents_startingFromLeft_array[i].anchor = TextAnchor.UpperCenter;
            flagCountTextMeshComponents_startingFromLeft_array[i].alignment = TextAlignment.Center;
            flagCountTextMeshComponents_startingFromLeft_array[i].GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
        }

        levelName_textMeshObject = (GameObject)Instantiate (main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
        levelName_textMeshComponent = levelName_textMeshObject.GetComponent<TextMesh>();
        levelName_textMeshComponent.fontSize = levelName_fontSize;
        levelName_textMeshComponent.color  = Color.white;
        levelName_textMeshComponent.anchor = TextAnchor.UpperCenter;
        levelName_textMeshComponent.alignment = TextAlignment.Center;
        levelName_textMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;

        appTitle_textMeshObject = (GameObject)Instantiate (main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
        appTitle_textMeshComponent = appTitle_textMeshObject.GetComponent<TextMesh>();
        appTitle_textMeshComponent.fontSize = appTitle_fontSize;
        appTitle_textMeshComponent.color  = Color.white;
        // The title text is fixed, so it is set once here; only its color changes per photo.
        appTitle_textMeshComponent.text = "SUNBIRDS";
        appTitle_textMeshComponent.anchor = TextAnchor.UpperCenter;
        appTitle_textMeshComponent.alignment = TextAlignment.Center;
        appTitle_textMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
 
        //store badgs:
        asbad = new RoundedButtonMesh (main_script.stage.materials.appStoreBadges, radiusOfStoreBadgsCorners, main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto - 0.3f );
        gpbad = new RoundedButtonMesh (main_script.stage.materials.appStoreBadges, radiusOfStoreBadgsCorners, main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto - 0.3f );

        // A private copy of the standard material, so the tint and texture set per photo affect
        // only this bird.
        birdModel_mat = (Material)Instantiate (main_script.stage.materials_prefabs.standardShader_Material_prefab);
        birdModel_mat.SetFloat ("_Metallic", Main_Script_LandeVel.playerBirdMaterial_metallicValue);
        birdModel_mat.SetFloat ("_Glossiness", Main_Script_LandeVel.playerBirdMaterial_glossinessValue);
        playerBird = scriptHolder.AddComponent<BirdSwallow>();
        playerBird.Init (birdModel_mat, main_script.stage.prefabs.swallow_nonAnim_trisReduced);
        playerBird.Set_layer (8);//set to "MenuBirds" layer, so that PlayerBirds_mainCamera3 renders it

        // The trail also gets its own material copy, because its three colors are set per bird
        // skin.
        condensTrail_mat = (Material)Instantiate (main_script.stage.materials_prefabs.cloudTrail_mat_prefab);
        condensTrail_mat.mainTexture = main_script.stage.images.cloudTrail;
        cloudtrailMesh = new CloudtrailMesh_forBuyBirdsScreen (
            main_script.stage.mainCloudTrailMeshLine_numberOfVtexPairs_undoubledForSidescrolling,  
            main_script.stage.wingtipDoubleStripeLength_asInt, 
            main_script.stage.wingspan_atZeroAngled,
            main_script.stage.condensStripe_width,
            main_script.stage.alphaOfCondensStripe_atWingtip,
            main_script.stage.percentageOfWingtipCondensStripeThatGetsAlphaFaded,
            condensTrail_mat, main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto - 0.3f);
    }

    private
    void Define_posSizeColorAndContent_ofVisibleElements () {

        // The sky atlas holds two sections, bottom (uv base 0) and top (uv base 0.5). The upper
        // quad spans base..base+U, where U is the Images constant. The lower quad's top edge
        // starts at the same base and its bottom edge reaches base+0.6U, so it shows the same rows
        // mirrored and stretched and the seam between the quads matches. With U = 0.5 and the top
        // section, upper spans 0.5..1.0 and lower spans 0.5 (top) to 0.8 (bottom).
        if (main_script.stage.levels.levelpackArray [main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes ].skyTexPos_onAtlas_trueMeansBottom_falseMeansTop == true) {
            upperBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate   (0f);
            upperBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate (Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            upperBackground_quadTextureHolder.UpdateMeshsUV();

            lowerBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate (0f);
            lowerBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate (uv_yPos_ofLowerBackground_quadTexHolder_atHisVtexAtMinus1_toStretchLowerTex *
                                                                                                Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            lowerBackground_quadTextureHolder.UpdateMeshsUV();
        }
        else {
            upperBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate   (0.5f);
            upperBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate (0.5f + Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            upperBackground_quadTextureHolder.UpdateMeshsUV();

            lowerBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate (0.5f);
            lowerBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate (0.5f + 
                                                                                        uv_yPos_ofLowerBackground_quadTexHolder_atHisVtexAtMinus1_toStretchLowerTex * 
                                                                                        Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            lowerBackground_quadTextureHolder.UpdateMeshsUV();

        }

        // Position and size come from the level overview podium of the currently played level, so
        // the photo repeats that podium's on-screen layout and scale.
        podiumsPos_vector2 = main_script.stage.leveloverviewPodiums.Get_podiumScreenPos( main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex );
        podiumSize = main_script.stage.leveloverviewPodiums.Get_podiumSize( main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex );

        podiumMesh.Set_localScale (podiumSize, podiumSize, 1f);
        podiumMesh.SetCentralPos (podiumsPos_vector2.x, podiumsPos_vector2.y, main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto - 0.05f);

        rankColumnMesh.CopyShapeFromOtherRankColumnMesh ( main_script.podiumAttachments.rankColumnMesh_array [2] );
        rankColumnMesh.Set_material ( main_script.stage.levels.Get_currentLevel().materialFor_rankColumnAtPodium );
        rankColumnMesh.Set_localScale ( podiumSize, podiumSize, 1f );
        rankColumnMesh.SetCentralPos ( podiumsPos_vector2.x, podiumsPos_vector2.y, main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto - 0.1f );

        // All symbol, photo and text sizes are the podiumAttachments factors times podiumSize, so
        // the whole group scales with the podium.
        size_ofCoinSymbols = podiumSize * main_script.podiumAttachments.sizeFactor_podiumToCoinSymbol;
        size_ofFlagSymbols = podiumSize * main_script.podiumAttachments.sizeFactor_podiumToFlagSymbol;
        size_ofFotos = podiumSize * main_script.podiumAttachments.sizeFactor_fromPodiumSize_toFotoSize;

        vector2_fromFotoToCoinSymbol = main_script.podiumAttachments.vector2_fromFotoToCoinSymbol_relToPodiumSize * podiumSize;
        vector2_fromFotoToFlagSymbol = main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize * podiumSize;

        // The shared frame ring color is set once for all six photos.
        materialFotoFrameRings.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].fotoFrameRingColor_inLeveloverview;

        // Slot i shows ranking entry 5-i: i = 0 is the last place on the left and i = 5 is the
        // leader on the right.
        for (int i=0; i < numberOfRanks; i++) {
            // Players still using the placeholder photo get a dedicated replacement texture for
            // share photos instead.
            if (main_script.players.player_array [main_script.stage.levels.Get_currentLevel().currentPlayerRanking_IndexArray_0meansLeader [5-i]].profileFoto == main_script.stage.images.playerFotoPlaceholder) {
                materialsForTheFotos_startingFromLeftScreenside[i].mainTexture = main_script.stage.images.playerFoto_replaceFbForSharefotos;
            }
            else {
                materialsForTheFotos_startingFromLeftScreenside[i].mainTexture = main_script.players.player_array [main_script.stage.levels.Get_currentLevel().currentPlayerRanking_IndexArray_0meansLeader [5-i]].profileFoto;
            }
            // Every photo gets the same level pack tint, set on its own material.
            materialsForTheFotos_startingFromLeftScreenside[i].color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
            roundProfileFotosWithFrame_startingFromLeftScreenside[i].Set_Scale( size_ofFotos );
            // Photo positions are podium-local offsets scaled by podiumSize and added to the
            // podium centre. The coin and flag symbols are then offset from the photo position
            // this sets.
            roundProfileFotosWithFrame_startingFromLeftScreenside[i].Set_centralPos ( 
                                                                                        podiumsPos_vector2.x +          podiumSize * main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[i].x     , 
                                                                                        podiumsPos_vector2.y +          podiumSize * main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[i].y     , 
                                                                                        main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto - 0.03f
                                                                                        );
            coinSymbol_quadTexHolders_0meansLowestRank[i].SetCentralPos ( 
                                                                                        roundProfileFotosWithFrame_startingFromLeftScreenside [i].Get_pos().x + vector2_fromFotoToCoinSymbol.x ,
                                                                                        roundProfileFotosWithFrame_startingFromLeftScreenside [i].Get_pos().y + vector2_fromFotoToCoinSymbol.y ,
                                                                                        main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto - 0.15f
                                                                          );
            coinSymbol_quadTexHolders_0meansLowestRank[i].Set_localScale ( size_ofCoinSymbols, size_ofCoinSymbols, 1f );
       
            flagSymbol_quadTexHolders_0meansLowestRank[i].SetCentralPos ( 
                                                                                        roundProfileFotosWithFrame_startingFromLeftScreenside [i].Get_pos().x + vector2_fromFotoToFlagSymbol.x ,
                                                                                        roundProfileFotosWithFrame_startingFromLeftScreenside [i].Get_pos().y + vector2_fromFotoToFlagSymbol.y ,
                                                                                        main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto - 0.15f
                                                                          );
            flagSymbol_quadTexHolders_0meansLowestRank[i].Set_localScale ( size_ofFlagSymbols, size_ofFlagSymbols, 1f );

            // The -0.3 z offset moves the text forward of its photo before the scaled
            // podium-relative offset is added.
            playerNamesAndHighscoreTextMeshObjects_startingFromLeft_array [i].transform.position = roundProfileFotosWithFrame_startingFromLeftScreenside [i].Get_pos() + new Vector3 (0f, 0f, -0.3f) + 
                                                                                    podiumSize * main_script.podiumAttachments.vector3_fromFotoToNameAndHighscoreTextMesh;
            playerNamesAndHighscoreTextMeshObjects_startingFromLeft_array [i].transform.localScale  =  main_script.podiumAttachments.nameTextSize_relToPodium * podiumSize / 0.6666f;
            playerNamesAndHighscoreTextMeshComponents_startingFromLeft_array [i].text = main_script.players.player_array [main_script.stage.levels.Get_currentLevel().currentPlayerRanking_IndexArray_0meansLeader [5-i]].Get_text_nameLimitedTo8Char_andHighscore_byLevelpackIndependentLevelIndex_formattedForPodiumShareFoto (main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex);

            coinCountTextMeshObjects_startingFromLeft_array [i].transform.position = roundProfileFotosWithFrame_startingFromLeftScreenside [i].Get_pos() + new Vector3 (0f, 0f, -0.3f) + 
                                                                                    podiumSize * main_script.podiumAttachments.vector3_fromFotoToCoinAndFlagCountTextMesh;
            coinCountTextMeshObjects_startingFromLeft_array [i].transform.localScale  =  main_script.podiumAttachments.nameTextSize_relToPodium * podiumSize / 0.6666f;
            coinCountTextMeshComponents_startingFromLeft_array [i].text = main_script.players.player_array [main_script.stage.levels.Get_currentLevel().currentPlayerRanking_IndexArray_0meansLeader [5-i]].Get_text_coinCount_byLevelpackIndependentLevelIndex (main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex);

            // The flag count text reuses the coin count text's position and scale, so both strings
            // are drawn at one spot with the same UpperCenter anchor.
            flagCountTextMeshObjects_startingFromLeft_array [i].transform.position = coinCountTextMeshObjects_startingFromLeft_array [i].transform.position;
            flagCountTextMeshObjects_startingFromLeft_array [i].transform.localScale  =  coinCountTextMeshObjects_startingFromLeft_array [i].transform.localScale;
            flagCountTextMeshComponents_startingFromLeft_array [i].text = main_script.players.player_array [main_script.stage.levels.Get_currentLevel().currentPlayerRanking_IndexArray_0meansLeader [5-i]].Get_text_flagCount_byLevelpackIndependentLevelIndex (main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex);

            // Player index 0 gets the rank-specific colors for ranking position 5-i; all other
            // players get the opponent colors.
            if (main_script.stage.levels.Get_currentLevel().currentPlayerRanking_IndexArray_0meansLeader [5-i] == 0) { //mainPlayer also placed in this rank:
                playerNamesAndHighscoreTextMeshComponents_startingFromLeft_array  [i].color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader [5-i];
                coinCountTextMeshComponents_startingFromLeft_array                [i].color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsWithRankColumnBackground_forCoinCount_colorArray_0meansLeader [5-i];
                flagCountTextMeshComponents_startingFromLeft_array                [i].color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsWithRankColumnBackground_forNameScoreAndFlagCount_colorArray_0meansLeader [5-i];
            }
            else {
                playerNamesAndHighscoreTextMeshComponents_startingFromLeft_array  [i].color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;
                coinCountTextMeshComponents_startingFromLeft_array                [i].color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forCoinCount_color;
                flagCountTextMeshComponents_startingFromLeft_array                [i].color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].textsOnPodiumsForOpponents_forNameScoreAndFlagCount_color;
            }
        }

        // The level name and title use fixed positions and scales, independent of the podium,
        // centred on xCenterPos_ofBigTexts.
        levelName_textMeshObject.transform.position = new Vector3 (xCenterPos_ofBigTexts, 0.0816f, main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto - 0.3f);
        levelName_textMeshObject.transform.localScale = new Vector3 (0.0074f, 0.0074f, 1f);
        // The level name is colored with the rank color of the main player's current podium rank.
        levelName_textMeshComponent.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].rankColors_0meansLeader_array [main_script.stage.levels.Get_currentLevel().currentPodiumRankOfMainPlayer_0meansLeader];

        // The level number is one-based, e.g. inside-pack index 0 is shown as 1.
        levelNumberToDisplay = main_script.stage.levels.Get_currentLevel().indexOfLevelInsideLevelpack + 1;

        levelName_textMeshComponent.text = "" + main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces + " " + levelNumberToDisplay;

        appTitle_textMeshObject.transform.position = new Vector3 (xCenterPos_ofBigTexts, -0.021f, main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto - 0.3f);
        appTitle_textMeshObject.transform.localScale = new Vector3 (0.0072f, 0.0072f, 1f);
        appTitle_textMeshComponent.color  = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].podiumShareStudio_text_color;

        // Badge height is 0.157 / 3.38 ≈ 0.0464, so both bottoms sit at -0.13 - 0.0232 ≈ -0.1532.
        // The left badge starts at 0.7 - 0.0065 - 0.157 = 0.5365 and the right one at 0.7065,
        // leaving a 0.013 gap centred on 0.7.
        asbad.Set_lowLeftPos ( new Vector2 ( xCenterPos_ofBigTexts - 0.5f * gapBetween_storeBadgs - widthOfEachStoreBadg, yPos_ofStoreBadgs - 0.5f * (widthOfEachStoreBadg / aspectRatio_widthToHeight_ofStoreBadgs) ) );
        gpbad.Set_lowLeftPos ( new Vector2 ( xCenterPos_ofBigTexts + 0.5f * gapBetween_storeBadgs                       , yPos_ofStoreBadgs - 0.5f * (widthOfEachStoreBadg / aspectRatio_widthToHeight_ofStoreBadgs) ) );

        // The second corner is relative to the low-left corner, so this is simply width and
        // height.
        asbad.Set_topRightPos_localToLowLeftPos ( new Vector2 ( widthOfEachStoreBadg,  widthOfEachStoreBadg / aspectRatio_widthToHeight_ofStoreBadgs ) );
        gpbad.Set_topRightPos_localToLowLeftPos ( new Vector2 ( widthOfEachStoreBadg,  widthOfEachStoreBadg / aspectRatio_widthToHeight_ofStoreBadgs ) );

        // The first badge samples the upper half of the atlas (v 0.5..1) and the second the lower
        // half (v 0..0.5).
        asbad.Set_uvXPosOfLeftWall_andRightWall_excludingMeshsUVUpdate ( 0f,  1f );
        asbad.Set_uvYPosOfFloor_andCeiling_excludingMeshsUVUpdate      ( .5f, 1f );
        asbad.UpdateMeshsUV();

        gpbad.Set_uvXPosOfLeftWall_andRightWall_excludingMeshsUVUpdate ( 0f,  1f );
        gpbad.Set_uvYPosOfFloor_andCeiling_excludingMeshsUVUpdate      ( 0f, .5f );
        gpbad.UpdateMeshsUV();

        //playerBird:
        FetchColors_forBirdAndSpiralTrail();
        FastFly_bird_fromZeroToFreezePos();
        Set_finalFreezePos_ofBirdAndSpiralTrail();
    }

    private
    void FetchColors_forBirdAndSpiralTrail () {
        birdModel_mat.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].birdSkinColors_array [main_script.stage.birdSkins.currentlyActiveBirdSkinIndex].playerBird_tint;
        birdModel_mat.mainTexture = main_script.stage.birdSkins.birdSkins_array [main_script.stage.birdSkins.currentlyActiveBirdSkinIndex].playerBirdTexure;
        condensTrail_mat.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].birdSkinColors_array [main_script.stage.birdSkins.currentlyActiveBirdSkinIndex].cloudTrail_main;
        condensTrail_mat.SetColor("_Color2", main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].birdSkinColors_array [main_script.stage.birdSkins.currentlyActiveBirdSkinIndex].cloudTrail_bandAssist);
        condensTrail_mat.SetColor("_Color3", main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].birdSkinColors_array [main_script.stage.birdSkins.currentlyActiveBirdSkinIndex].cloudTrail_smallLineAssist);
    }

    private
    void FastFly_bird_fromZeroToFreezePos () {
        playerBird.Init_smoothedForwardDirectionsArray (30);

        passedHorizPixelsSinceAnimStart = 0;

        current_pixel_horizontal = 0;

        playerBirdSchieflageDeg = 0f;

        // Starting velocity and a vertical position of -500 pixels. Every buffer slot is filled
        // with these values, so history not yet overwritten is a flat line at that height.
        yPixel_analog_diff_during_current_pixeldraw = initial_steepness_ofBirdBeforeHisFlightSpan;

        current_vertical_posInPixels_asFloat = -500;

        for (int i = 0; i < 2048; i++) {
            // The half wingspan starts at its unbanked value in every slot.
            halfWingspan_array[i] = main_script.stage.halfWingspan_atZeroAngled;
            vert_values_analog_array[i] = current_vertical_posInPixels_asFloat;
            vert_values_pixel_array [i] = Mathf.RoundToInt ( current_vertical_posInPixels_asFloat );
            yPixel_analog_diff_during_current_pixeldraw_array[i] = yPixel_analog_diff_during_current_pixeldraw;
        }

        for (int pixHorizCounter = 0; pixHorizCounter < numberOfHorizPixels_toFlyWithFrozenBird_whichIsFinalAngle; pixHorizCounter++) {
            for (int frameCounter = 0; frameCounter <8; frameCounter++) {
                IterateBirdOneHorizPixel();
            }

            // The trail reads the ring buffers up to current_pixel_horizontal plus the total step
            // count and is rebuilt once per outer step.
            cloudtrailMesh.RecalculatePlayerTrailVtexPositions (halfWingspan_array, current_pixel_horizontal, vert_values_analog_array, yPixel_analog_diff_during_current_pixeldraw_array, passedHorizPixelsSinceAnimStart);
            cloudtrailMesh.UpdateMesh();
        }
    }

    private
    void IterateBirdOneHorizPixel () {

        passedHorizPixelsSinceAnimStart = passedHorizPixelsSinceAnimStart + 1;

        current_pixel_horizontal = current_pixel_horizontal + 1;
        // Wraps to stay inside the 2048-slot ring buffers.
        if (current_pixel_horizontal >= 2048) { current_pixel_horizontal = 0; }

        // Discrete ballistic motion: after n steps the velocity is 3.5 + n × gravityforce, and the
        // position is the running sum of those velocities.
        yPixel_analog_diff_during_current_pixeldraw = yPixel_analog_diff_during_current_pixeldraw + main_script.gravityforce;
        current_vertical_posInPixels_asFloat        = current_vertical_posInPixels_asFloat + yPixel_analog_diff_during_current_pixeldraw;

        vert_values_analog_array [current_pixel_horizontal] = current_vertical_posInPixels_asFloat;
        vert_values_pixel_array  [current_pixel_horizontal] = Mathf.RoundToInt (current_vertical_posInPixels_asFloat);
        yPixel_analog_diff_during_current_pixeldraw_array [current_pixel_horizontal] = yPixel_analog_diff_during_current_pixeldraw;

        // The current direction is fed to the bird's smoother (30 entries deep) and the smoothed
        // value for this slot is read back, which softens sudden turns.
        playerBird.Fill_currentForwardDirection_writtenAsMInXYSystem_intoSmoother (yPixel_analog_diff_during_current_pixeldraw, current_pixel_horizontal);
        // The position is fixed during simulation; only the orientation matters here, and the
        // final position is set in Set_finalFreezePos_ofBirdAndSpiralTrail.
        playerBird.SetPos (0.3f, 0.3f, main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto - 0.33f);
        playerbirdCurrentForwardDirection = playerBird.Get_oneOfThePassedSmoothedForwardDirections (current_pixel_horizontal);
        playerBird.Set_forwardDirection ( playerbirdCurrentForwardDirection );

        // Bank = |320 × y × pixel-to-coordinate multiplier - 90|. For example, a scaled y of 0.5
        // gives |160 - 90| = 70° and a scaled y of 0 gives 90°.
        playerBirdSchieflageDeg = 320f * vert_values_analog_array [current_pixel_horizontal] * main_script.pixelworld_to_coordworld_multiplier - 90f;
        if (playerBirdSchieflageDeg < 0f) { playerBirdSchieflageDeg = -playerBirdSchieflageDeg; }
        playerBird.Set_Schieflage ( playerBirdSchieflageDeg );

        // The half wingspan shrinks with the cosine of the bank: 70° leaves about 0.342 of it and
        // 90° leaves 0, so the trail narrows as the bird rolls.
        halfWingspan_array [current_pixel_horizontal] = main_script.stage.halfWingspan_atZeroAngled * Mathf.Cos (playerBirdSchieflageDeg * main_script.deg_to_rad_multiplier);
    }

    private
    void Set_finalFreezePos_ofBirdAndSpiralTrail () {

        playerBird.SetPos (0.42f, 0.4215f, main_script.stage.zPos_blurSkyBackground_forShareStudioPodiumFoto - 0.33f);
        playerBird.SetBirdSize (sizeIncreaseFactor_forBirdAndSpiralTrail);
        playerBird.childTransform_controllingTheActualSwallowModel.localEulerAngles = new Vector3 (180f, 0f, -angleDeg_toTurnBirdAndSpiralTrail);

        cloudtrailMesh.meshObject.transform.localScale = new Vector3 (1.05f * sizeIncreaseFactor_forBirdAndSpiralTrail, 1.05f * sizeIncreaseFactor_forBirdAndSpiralTrail, 1f);
        cloudtrailMesh.meshObject.transform.localEulerAngles = new Vector3 (0f, 0f, angleDeg_toTurnBirdAndSpiralTrail);
        cloudtrailMesh.Set_XPos (1.301f, -0.052f);
    }
}
