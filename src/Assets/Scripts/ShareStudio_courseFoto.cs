/*
 * Builds an off-screen share picture of the current level's result and saves it as a PNG. Init
 * looks up the main script and creates every visual piece once: a mirrored 2x2 blurred-sky
 * background, level-name and title text, two store badges, a bird model with its cloud trail,
 * score course meshes, and six profile photos with text lines. TakeFoto_andShareIt then
 * repositions and recolors those pieces for the current levelpack, bird skin and result table,
 * renders a single frame through a dedicated camera into a texture, and writes it to persistent
 * storage. On mobile builds it also hands the file to the share dialog and reports an achievement.
 * Init must run before TakeFoto_andShareIt, because the second method uses main_script and all the
 * created objects.
 */
using UnityEngine;
using System.IO;

public class ShareStudio_courseFoto : MonoBehaviour
{

    /// <summary>
    /// Four 1x1 quads tiled as a 2x2 grid with low-left corners at (0,0), (0,-1), (1,0) and (1,-1);
    /// the right and lower ones sample the texture reversed, so each seam shows the same edge on
    /// both sides.
    /// </summary>
    public QuadTextureHolder upperLeftBackground_quadTextureHolder;
    public QuadTextureHolder lowerLeftBackground_quadTextureHolder;
    public QuadTextureHolder upperRightBackground_quadTextureHolder;
    public QuadTextureHolder lowerRightBackground_quadTextureHolder;
    private GameObject levelName_textMeshObject;
    private TextMesh levelName_textMeshComponent;
    private GameObject appTitle_textMeshObject;
    private TextMesh appTitle_textMeshComponent;
    private int levelNumberToDisplay;
    /// <summary>
    /// Two rounded badge meshes that share one material;
    /// Define_posSizeColorAndContent_ofVisibleElements gives the first the texture rows v 0.5 to 1
    /// and the second v 0 to 0.5.
    /// </summary>
    private RoundedButtonMesh asbad;
    private RoundedButtonMesh gpbad;

    private BirdSwallow playerBird;
    private CloudtrailMesh_forBuyBirdsScreen cloudtrailMesh;
    private Material birdModel_mat;
    private Material condensTrail_mat;

    /// <summary>
    /// Per-step flight state that IterateBirdOneHorizPixel advances and
    /// FastFly_bird_fromZeroToFreezePos resets on every photo.
    /// </summary>
    private int passedHorizPixelsSinceAnimStart = 0;
    private int current_pixel_horizontal = 0;
    private float playerBirdSchieflageDeg = 0;
    /// <summary>
    /// Vertical change per horizontal pixel, so it acts as the bird's falling speed and, through
    /// the smoother, as its heading.
    /// </summary>
    private float yPixel_analog_diff_during_current_pixeldraw = 0;
    private float current_vertical_posInPixels_asFloat = 0;
    private Vector3 playerbirdCurrentForwardDirection;

    private Texture2D texture2D;

    private int levelpack_number_asPlayersCount;
    private int levelInsideLevelpack_number_asPlayersCount;


    private ScoreCourseMeshs scoreCourseMeshs;
    /// <summary>
    /// Index 0 is the leader; both arrays are filled for numberOfRanks entries and mirror the
    /// detail result table entry for entry.
    /// </summary>
    private RoundProfileFotoWithFrame[] roundFotosWithFrame_0meansLeader_array;
    public DetailResultTable_TextLine[] detailResultTableTextLines_0meansLeader_array;
    private Vector3 vector3_fromCoursesInDetailResultScreen_toCoursesHere;
    /// <summary>
    /// Six ranks, so the photo and text-line loops run for indexes 0 to 5.
    /// </summary>
    private int numberOfRanks = 6;

    private string currentFilePath;

    private Material material_thatReplacesFbPlaceholderProfileFoto;

    private GameObject scriptHolder;
    private Main_Script_LandeVel main_script;
    private int levelName_fontSize = 60;
    private int appTitle_fontSize = 135;

    /// <summary>
    /// Shared horizontal center for the level name, the title and the gap between the two badges.
    /// </summary>
    private float xCenterPos_ofBigTexts = 1.065f;
    private float yPos_ofStoreBadgs = -0.305f;
    private float gapBetween_storeBadgs = 0.0235f;
    private float widthOfEachStoreBadg = 0.278f;
    private float aspectRatio_widthToHeight_ofStoreBadgs = 3.38f;
    private float radiusOfStoreBadgCorners = 80f / 10000f;

    /// <summary>
    /// Outer loop count; each pass moves the bird 8 pixels, so 100 passes simulate 800 pixels of
    /// flight before the pose is frozen.
    /// </summary>
    private int numberOfHorizPixels_toFlyWithFrozenBird_whichIsFinalAngle = 100;
    private float initial_steepness_ofBirdBeforeHisFlightSpan = 3.5f;
    private float sizeIncreaseFactor_forBirdAndSpiralTrail = 2.8f;
    private float angleDeg_toTurnBirdAndSpiralTrail = 62f;

    /// <summary>
    /// Size of both the render target and the PNG; the two must match, because ReadPixels copies
    /// exactly this rectangle.
    /// </summary>
    private int screenshot_widthInPixels = 1000;
    private int screenshot_heightInPixels = 600;

    /// <summary>
    /// The lower background quads show only 35% of the sky's height, mirrored downward from the
    /// seam at y = 0.
    /// </summary>
    private float uv_yPos_ofLowerBackgroundQuadTexHoldersLowerEdge = 0.35f;

    private float xOffset_fromPlayerNames_toPlayerScores = 316f / 1000f;


    /// <summary>
    /// Ring buffers indexed by current_pixel_horizontal, which wraps back to 0 at 2048; the cloud
    /// trail reads its history from them.
    /// </summary>
    private float[] yPixel_analog_diff_during_current_pixeldraw_array = new float[2048];
    private float[] halfWingspan_array = new float[2048];
    private float[] vert_values_analog_array = new float[2048];
    private int[] vert_values_pixel_array = new int[2048];



    /// <summary>
    /// Must be called once before any photo. GameObject.Find returns null when no active object has
    /// that name, and the next line would then throw.
    /// </summary>
    public void Init()
    {
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

        Init_visibleElements();
    }


    /// <summary>
    /// Layout comes first so that the single manual render captures the current state. The order
    /// after that is render, read back, encode and write.
    /// </summary>
    public void TakeFoto_andShareIt()
    {
        Define_posSizeColorAndContent_ofVisibleElements();

        // 24-bit depth buffer and 8x multisampling. A new target is made on every call and
        // released below, so repeated shares do not pile up GPU memory.
        RenderTexture targetTex = new RenderTexture(screenshot_widthInPixels, screenshot_heightInPixels, 24);
        targetTex.antiAliasing = 8;

        // Disabling the camera stops it from drawing each frame. Render() still draws exactly one
        // frame, on demand, into targetTex.
        main_script.ui_camera10_shareCourseFoto_component.enabled = false;
        main_script.ui_camera10_shareCourseFoto_component.targetTexture = targetTex;
        texture2D = new Texture2D(screenshot_widthInPixels, screenshot_heightInPixels, TextureFormat.RGB24, false);
        main_script.ui_camera10_shareCourseFoto_component.Render();

        // ReadPixels reads from whatever RenderTexture is active, so the target must be made
        // active first and then reset to null, letting later rendering go to the screen again.
        RenderTexture.active = targetTex;
        texture2D.ReadPixels(new Rect(0, 0, screenshot_widthInPixels, screenshot_heightInPixels), 0, 0);
        RenderTexture.active = null;
        texture2D.Apply();
        targetTex.Release();
        Object.Destroy(targetTex);

        byte[] pngBytes = texture2D.EncodeToPNG();
        Object.Destroy(texture2D);


        // The indexes are 0-based and the filename shows them 1-based: pack index 1 and level
        // index 4 give "sunbirds_c2_5.png" on non-mobile builds.
        levelpack_number_asPlayersCount = main_script.stage.levels.currentLevelpackIndex + 1;
        levelInsideLevelpack_number_asPlayersCount = main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack + 1;

        // Mobile builds reuse one fixed filename, so each new share overwrites the previous
        // picture; other builds keep one file for each level.
        if (Main_Script_LandeVel.prepareForMobileBuild == true)
        {
            currentFilePath = Application.persistentDataPath + "/sunbirds_c.png";
        }
        else
        {
            currentFilePath = Application.persistentDataPath + "/sunbirds_c" + levelpack_number_asPlayersCount + "_" + levelInsideLevelpack_number_asPlayersCount + ".png";
        }

        // File.WriteAllBytes replaces any existing file at this path and throws if writing fails,
        // which would also skip the share below.
        System.IO.File.WriteAllBytes(currentFilePath, pngBytes);


        if (Main_Script_LandeVel.prepareForMobileBuild == true)
        {
            // The levelpack name and the level number are joined with an empty string between
            // them, so the hashtag reads as one word.
            main_script.fotoSharer.ShareImageWithText(currentFilePath, "My score in #Sunbirds level #" + main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].text_nameOfLevelpackForBuyLevelsScreen + "" + levelInsideLevelpack_number_asPlayersCount + " Lets play: " + Main_Script_LandeVel.url_toSunbirdsStoreEntry_forSharing + " #mobilegame");
            main_script.achievementsAndLeaderboards.ReportAchievementFor_sharedCoursesScreenshot();
        }
    }



    /// <summary>
    /// Creates every visible piece once, parked or at placeholder settings.
    /// Define_posSizeColorAndContent_ofVisibleElements sets the final UVs, positions, colors and
    /// text on each photo.
    /// </summary>
    private void Init_visibleElements()
    {
        upperLeftBackground_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        upperLeftBackground_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2, main_script.stage.prefabs.quad, "shareStudio_course upperLeftBackground");
        upperLeftBackground_quadTextureHolder.SetLowLeftPos(0.0f, 0.0f, main_script.stage.zPos_blurSkyBackground_forShareStudioCourseFoto);

        lowerLeftBackground_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        lowerLeftBackground_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2, main_script.stage.prefabs.quad, "shareStudio_course lowerLeftBackground");


        // Ceiling 0 and floor 0.35 flip the lower quad vertically. Its top edge samples the same
        // row as the upper quad's bottom edge, so the sky continues as a mirror image below y = 0.
        lowerLeftBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(0.0f);
        lowerLeftBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(uv_yPos_ofLowerBackgroundQuadTexHoldersLowerEdge);
        lowerLeftBackground_quadTextureHolder.UpdateMeshsUV();


        lowerLeftBackground_quadTextureHolder.SetLowLeftPos(0.0f, -1.0f, main_script.stage.zPos_blurSkyBackground_forShareStudioCourseFoto);
        upperRightBackground_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        upperRightBackground_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2, main_script.stage.prefabs.quad, "shareStudio_course upperRightBackground");
        // Left wall at u 1 and right wall at u 0 mirror the right quads horizontally, so they meet
        // the left quads at x = 1 on the same texture column.
        upperRightBackground_quadTextureHolder.Set_uvXPosOfLeftWall_excludingMeshsUVUpdate(1.0f);
        upperRightBackground_quadTextureHolder.Set_uvXPosOfRightWall_excludingMeshsUVUpdate(0.0f);
        upperRightBackground_quadTextureHolder.UpdateMeshsUV();
        upperRightBackground_quadTextureHolder.SetLowLeftPos(1.0f, 0.0f, main_script.stage.zPos_blurSkyBackground_forShareStudioCourseFoto);
        lowerRightBackground_quadTextureHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        lowerRightBackground_quadTextureHolder.Init(1.0f, 1.0f, false, main_script.stage.materials.blurredSkyBackground_nonTransp_detailResultsBackgroundForUICam2, main_script.stage.prefabs.quad, "shareStudio_course lowerRightBackground");


        lowerRightBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(0.0f);
        lowerRightBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(uv_yPos_ofLowerBackgroundQuadTexHoldersLowerEdge);
        lowerRightBackground_quadTextureHolder.Set_uvXPosOfLeftWall_excludingMeshsUVUpdate(1.0f);
        lowerRightBackground_quadTextureHolder.Set_uvXPosOfRightWall_excludingMeshsUVUpdate(0.0f);
        lowerRightBackground_quadTextureHolder.UpdateMeshsUV();


        lowerRightBackground_quadTextureHolder.SetLowLeftPos(1.0f, -1.0f, main_script.stage.zPos_blurSkyBackground_forShareStudioCourseFoto);


        // Created at the parking position and moved into view only when a photo is laid out.
        levelName_textMeshObject = (GameObject)Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
        levelName_textMeshComponent = levelName_textMeshObject.GetComponent<TextMesh>();
        levelName_textMeshComponent.fontSize = levelName_fontSize;
        levelName_textMeshComponent.color = Color.white;
        levelName_textMeshComponent.anchor = TextAnchor.UpperCenter;
        levelName_textMeshComponent.alignment = TextAlignment.Center;
        levelName_textMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;

        appTitle_textMeshObject = (GameObject)Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
        appTitle_textMeshComponent = appTitle_textMeshObject.GetComponent<TextMesh>();
        appTitle_textMeshComponent.fontSize = appTitle_fontSize;
        appTitle_textMeshComponent.color = Color.white;
        // The title text is fixed here; only its position and color change for each photo.
        appTitle_textMeshComponent.text = "SUNBIRDS";
        appTitle_textMeshComponent.anchor = TextAnchor.UpperCenter;
        appTitle_textMeshComponent.alignment = TextAlignment.Center;
        appTitle_textMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;

        // The badges, the trail and the text sit 0.3 below the background's z, and the course
        // meshes sit 0.4 below it. This keeps the layers at separate depths for the render camera.
        asbad = new RoundedButtonMesh(main_script.stage.materials.appStoreBadges, radiusOfStoreBadgCorners, main_script.stage.zPos_blurSkyBackground_forShareStudioCourseFoto - 0.3f);
        gpbad = new RoundedButtonMesh(main_script.stage.materials.appStoreBadges, radiusOfStoreBadgCorners, main_script.stage.zPos_blurSkyBackground_forShareStudioCourseFoto - 0.3f);

        // Instantiating the material gives this screen its own copy, so the tint and texture set
        // in FetchColors_forBirdAndSpiralTrail do not change the shared prefab material.
        birdModel_mat = (Material)Instantiate(main_script.stage.materials_prefabs.standardShader_Material_prefab);
        birdModel_mat.SetFloat("_Metallic", Main_Script_LandeVel.playerBirdMaterial_metallicValue);
        birdModel_mat.SetFloat("_Glossiness", Main_Script_LandeVel.playerBirdMaterial_glossinessValue);
        playerBird = scriptHolder.AddComponent<BirdSwallow>();
        playerBird.Init(birdModel_mat, main_script.stage.prefabs.swallow_nonAnim_trisReduced);
        playerBird.Set_layer(8);



        condensTrail_mat = (Material)Instantiate(main_script.stage.materials_prefabs.cloudTrail_mat_prefab);
        condensTrail_mat.mainTexture = main_script.stage.images.cloudTrail;
        // The trail keeps the main game's vertex-pair count, stripe length and widths, so its
        // shape matches the in-game trail. Only its material and z are specific to this screen.
        cloudtrailMesh = new CloudtrailMesh_forBuyBirdsScreen(main_script.stage.mainCloudTrailMeshLine_numberOfVtexPairs_undoubledForSidescrolling,
                                                        main_script.stage.wingtipDoubleStripeLength_asInt,
                                                        main_script.stage.wingspan_atZeroAngled,
                                                        main_script.stage.condensStripe_width,
                                                        main_script.stage.alphaOfCondensStripe_atWingtip,
                                                        main_script.stage.percentageOfWingtipCondensStripeThatGetsAlphaFaded,
                                                        condensTrail_mat, main_script.stage.zPos_blurSkyBackground_forShareStudioCourseFoto - 0.3f);

        scoreCourseMeshs = scriptHolder.AddComponent<ScoreCourseMeshs>();
        scoreCourseMeshs.Init();


        // Used in place of the result table's material for any rank whose photo is still the
        // placeholder image.
        material_thatReplacesFbPlaceholderProfileFoto = (Material)Instantiate(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolorMaterial_prefab);
        material_thatReplacesFbPlaceholderProfileFoto.mainTexture = main_script.stage.images.playerFoto_replaceFbForSharefotos;

        Init_roundProfileFotos();
    }


    private void Define_posSizeColorAndContent_ofVisibleElements()
    {

        // The blurred sky atlas holds each sky in either its lower or its upper half, and this
        // flag chooses which one. With constant X standing for the atlas height of one sky, the
        // lower half gives the upper quads v 0 to X and the lower quads v 0 to 0.35·X. The upper
        // half adds 0.5 to each of those values.
        if (main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].skyTexPos_onAtlas_trueMeansBottom_falseMeansTop == true)
        {

            upperLeftBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(0.0f);
            upperLeftBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            upperLeftBackground_quadTextureHolder.UpdateMeshsUV();

            lowerLeftBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(0.0f);
            lowerLeftBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(uv_yPos_ofLowerBackgroundQuadTexHoldersLowerEdge * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            lowerLeftBackground_quadTextureHolder.UpdateMeshsUV();

            upperRightBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(0.0f);
            upperRightBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            upperRightBackground_quadTextureHolder.UpdateMeshsUV();

            lowerRightBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(0.0f);
            lowerRightBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(uv_yPos_ofLowerBackgroundQuadTexHoldersLowerEdge * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            lowerRightBackground_quadTextureHolder.UpdateMeshsUV();
        }
        else
        {
            upperLeftBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(0.5f);
            upperLeftBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(0.5f + Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            upperLeftBackground_quadTextureHolder.UpdateMeshsUV();

            lowerLeftBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(0.5f);
            lowerLeftBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(0.5f + uv_yPos_ofLowerBackgroundQuadTexHoldersLowerEdge * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            lowerLeftBackground_quadTextureHolder.UpdateMeshsUV();

            upperRightBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(0.5f);
            upperRightBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(0.5f + Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            upperRightBackground_quadTextureHolder.UpdateMeshsUV();

            lowerRightBackground_quadTextureHolder.Set_uvYPosOfCeiling_excludingMeshsUVUpdate(0.5f);
            lowerRightBackground_quadTextureHolder.Set_uvYPosOfFloor_excludingMeshsUVUpdate(0.5f + uv_yPos_ofLowerBackgroundQuadTexHoldersLowerEdge * Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas);
            lowerRightBackground_quadTextureHolder.UpdateMeshsUV();
        }



        levelName_textMeshObject.transform.position = new Vector3(xCenterPos_ofBigTexts, -6f / 1000f, main_script.stage.zPos_blurSkyBackground_forShareStudioCourseFoto - 0.3f);
        levelName_textMeshObject.transform.localScale = new Vector3(9f / 1000f, 9f / 1000f, 1f);
        levelName_textMeshComponent.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].courseShareStudio_text_color;

        // The level index is 0-based, so index 0 is shown as "LEVEL <pack> 1".
        levelNumberToDisplay = main_script.stage.levels.Get_currentLevel().indexOfLevelInsideLevelpack + 1;
        levelName_textMeshComponent.text = "LEVEL " + main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces + " " + levelNumberToDisplay;

        appTitle_textMeshObject.transform.position = new Vector3(xCenterPos_ofBigTexts, -115f / 1000f, main_script.stage.zPos_blurSkyBackground_forShareStudioCourseFoto - 0.3f);
        appTitle_textMeshObject.transform.localScale = new Vector3(0.008666f, 0.008666f, 1f);
        appTitle_textMeshComponent.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].courseShareStudio_text_color;


        // Each badge is 0.278 wide and 0.278 / 3.38 ≈ 0.0822 tall. The left badge starts at 1.065
        // − 0.01175 − 0.278 = 0.77525 and the right one at 1.065 + 0.01175 = 1.07675. Both bottoms
        // sit at −0.305 − 0.0411 ≈ −0.3461, which centers them on yPos_ofStoreBadgs.
        asbad.Set_lowLeftPos(new Vector2(xCenterPos_ofBigTexts - (1f / 2f * (gapBetween_storeBadgs)) - widthOfEachStoreBadg, yPos_ofStoreBadgs - 1f / 2f * (widthOfEachStoreBadg / aspectRatio_widthToHeight_ofStoreBadgs)));
        gpbad.Set_lowLeftPos(new Vector2(xCenterPos_ofBigTexts + (1f / 2f * (gapBetween_storeBadgs)), yPos_ofStoreBadgs - 1f / 2f * (widthOfEachStoreBadg / aspectRatio_widthToHeight_ofStoreBadgs)));

        asbad.Set_topRightPos_localToLowLeftPos(new Vector2(widthOfEachStoreBadg, widthOfEachStoreBadg / aspectRatio_widthToHeight_ofStoreBadgs));
        gpbad.Set_topRightPos_localToLowLeftPos(new Vector2(widthOfEachStoreBadg, widthOfEachStoreBadg / aspectRatio_widthToHeight_ofStoreBadgs));



        // Each badge shows the full texture width and one half of its height.
        asbad.Set_uvXPosOfLeftWall_andRightWall_excludingMeshsUVUpdate(0.0f, 1.0f);
        asbad.Set_uvYPosOfFloor_andCeiling_excludingMeshsUVUpdate(0.5f, 1.0f);
        asbad.UpdateMeshsUV();

        gpbad.Set_uvXPosOfLeftWall_andRightWall_excludingMeshsUVUpdate(0.0f, 1.0f);
        gpbad.Set_uvYPosOfFloor_andCeiling_excludingMeshsUVUpdate(0.0f, 0.5f);
        gpbad.UpdateMeshsUV();



        // The order matters: colors first, then the simulation that builds the trail in flight
        // orientation, and only then the final move, scale and rotation of the finished bird and
        // trail.
        FetchColors_forBirdAndSpiralTrail();
        FastFly_bird_fromZeroToFreezePos();
        Set_finalFreezePos_ofBirdAndSpiralTrail();


        // Copies the course shapes from the main score meshes to a new origin and returns the
        // offset between the two screens. The photos and text lines below use that offset to keep
        // their positions relative to the courses.
        vector3_fromCoursesInDetailResultScreen_toCoursesHere = scoreCourseMeshs.Copy_courseShapesFromOtherCourseMeshs_andDisplay(main_script.stage.scoreCourseMeshs, new Vector3(363f / 1000f, 0f, main_script.stage.zPos_blurSkyBackground_forShareStudioCourseFoto - 0.4f));

        for (int i = 0; i < numberOfRanks; i++)
        {
            roundFotosWithFrame_0meansLeader_array[i].Set_pos_relToOther_roundProfileFotoWithFrame(main_script.ui_screens.detailResultTable.roundFotosWithFrame_0meansLeader_array[i], vector3_fromCoursesInDetailResultScreen_toCoursesHere);
            detailResultTableTextLines_0meansLeader_array[i].Copy_pos_andColor_andContent_fromOtherDetailResultTableTextLine_toCourseShareFotoStudio(main_script.ui_screens.detailResultTable.detailResultTableTextLines_0meansLeader_array[i], vector3_fromCoursesInDetailResultScreen_toCoursesHere, xOffset_fromPlayerNames_toPlayerScores);

            // Ranks without a real photo get the replacement image, which keeps the tint the
            // result table gave that rank. Ranks with a real photo reuse the result table's
            // material directly.
            if (main_script.ui_screens.detailResultTable.materials_forRoundFotos_0meansLeader_array[i].mainTexture == main_script.stage.images.playerFotoPlaceholder)
            {
                material_thatReplacesFbPlaceholderProfileFoto.color = main_script.ui_screens.detailResultTable.materials_forRoundFotos_0meansLeader_array[i].color;//DetailResultTable already built the mat copy. so take the copy and just have tinting replaced by fb tint
                roundFotosWithFrame_0meansLeader_array[i].Set_newMat_forFoto(material_thatReplacesFbPlaceholderProfileFoto);
            }
            else
            {
                roundFotosWithFrame_0meansLeader_array[i].Set_newMat_forFoto(main_script.ui_screens.detailResultTable.materials_forRoundFotos_0meansLeader_array[i]);
            }
        }


    }

    /// <summary>
    /// All colors come from the current levelpack's entry for the active bird skin, so the same
    /// skin can look different in each levelpack. _Color2 and _Color3 are extra color properties of
    /// the trail shader.
    /// </summary>
    private void FetchColors_forBirdAndSpiralTrail()
    {
        birdModel_mat.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].birdSkinColors_array[main_script.stage.birdSkins.currentlyActiveBirdSkinIndex].playerBird_tint;
        birdModel_mat.mainTexture = main_script.stage.birdSkins.birdSkins_array[main_script.stage.birdSkins.currentlyActiveBirdSkinIndex].playerBirdTexure;
        condensTrail_mat.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].birdSkinColors_array[main_script.stage.birdSkins.currentlyActiveBirdSkinIndex].cloudTrail_main;
        condensTrail_mat.SetColor("_Color2", main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].birdSkinColors_array[main_script.stage.birdSkins.currentlyActiveBirdSkinIndex].cloudTrail_bandAssist);
        condensTrail_mat.SetColor("_Color3", main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].birdSkinColors_array[main_script.stage.birdSkins.currentlyActiveBirdSkinIndex].cloudTrail_smallLineAssist);
    }

    /// <summary>
    /// Resets the flight to a start point 500 pixels below zero with an upward slope of 3.5. It
    /// fills all 2048 slots with that state, so trail vertices that read slots not yet simulated
    /// get valid values.
    /// </summary>
    private void FastFly_bird_fromZeroToFreezePos()
    {
        // Smooths the bird's heading over the last 30 steps, so the frozen pose does not jump to
        // the latest raw slope.
        playerBird.Init_smoothedForwardDirectionsArray(30);

        passedHorizPixelsSinceAnimStart = 0;
        current_pixel_horizontal = 0;
        playerBirdSchieflageDeg = 0;
        yPixel_analog_diff_during_current_pixeldraw = initial_steepness_ofBirdBeforeHisFlightSpan;
        current_vertical_posInPixels_asFloat = -500;

        for (int i = 0; i < 2048; i++)
        {
            halfWingspan_array[i] = main_script.stage.halfWingspan_atZeroAngled;
            vert_values_analog_array[i] = current_vertical_posInPixels_asFloat;
            vert_values_pixel_array[i] = Mathf.RoundToInt(current_vertical_posInPixels_asFloat);
            yPixel_analog_diff_during_current_pixeldraw_array[i] = yPixel_analog_diff_during_current_pixeldraw;
        }

        // 100 passes × 8 steps = 800 steps, filling buffer slots 1 to 800 without wrapping. The
        // trail mesh is rebuilt after every 8 steps.
        for (int i = 0; i < numberOfHorizPixels_toFlyWithFrozenBird_whichIsFinalAngle; i++)
        {
            for (int x = 0; x < 8; x++)
            {
                IterateBirdOneHorizPixel();
            }

            cloudtrailMesh.RecalculatePlayerTrailVtexPositions(halfWingspan_array, current_pixel_horizontal, vert_values_analog_array, yPixel_analog_diff_during_current_pixeldraw_array, passedHorizPixelsSinceAnimStart);

            cloudtrailMesh.UpdateMesh();
        }
    }

    /// <summary>
    /// Advances the flight by one horizontal pixel. Each step adds gravity to the vertical speed,
    /// adds the speed to the height, and records both in the ring buffers at the new index.
    /// </summary>
    private void IterateBirdOneHorizPixel()
    {
        passedHorizPixelsSinceAnimStart = passedHorizPixelsSinceAnimStart + 1;

        current_pixel_horizontal = current_pixel_horizontal + 1;
        if (current_pixel_horizontal >= 2048) { current_pixel_horizontal = 0; }

        // Velocity is updated before position, so the first step from speed 3.5 with gravity g
        // moves the height by 3.5 + g.
        yPixel_analog_diff_during_current_pixeldraw = yPixel_analog_diff_during_current_pixeldraw + main_script.gravityforce; //althoug not directly drawed, bird needs to know with which velocity he falls
        current_vertical_posInPixels_asFloat = current_vertical_posInPixels_asFloat + yPixel_analog_diff_during_current_pixeldraw;
        vert_values_analog_array[current_pixel_horizontal] = current_vertical_posInPixels_asFloat;
        vert_values_pixel_array[current_pixel_horizontal] = Mathf.RoundToInt(current_vertical_posInPixels_asFloat);
        yPixel_analog_diff_during_current_pixeldraw_array[current_pixel_horizontal] = yPixel_analog_diff_during_current_pixeldraw;

        playerBird.Fill_currentForwardDirection_writtenAsMInXYSystem_intoSmoother(yPixel_analog_diff_during_current_pixeldraw, current_pixel_horizontal);
        // The bird stays at one fixed position during the simulation; only its heading, bank and
        // the trail history change.
        playerBird.SetPos(0.3f, 0.3f, main_script.stage.zPos_blurSkyBackground_forShareStudioCourseFoto - 0.33f);

        playerbirdCurrentForwardDirection = playerBird.Get_oneOfThePassedSmoothedForwardDirections(current_pixel_horizontal);
        playerBird.Set_forwardDirection(playerbirdCurrentForwardDirection);

        // The bank angle comes from the height converted to world units, then made non-negative. A
        // scaled value of 30 gives |30 − 90| = 60°, and cos 60° = 0.5 halves the recorded half
        // wingspan, narrowing the trail at that pixel.
        playerBirdSchieflageDeg = 320f * vert_values_analog_array[current_pixel_horizontal] * main_script.pixelworld_to_coordworld_multiplier - 90;
        if (playerBirdSchieflageDeg < 0) { playerBirdSchieflageDeg = -playerBirdSchieflageDeg; }
        playerBird.Set_Schieflage(playerBirdSchieflageDeg);
        halfWingspan_array[current_pixel_horizontal] = main_script.stage.halfWingspan_atZeroAngled * Mathf.Cos(playerBirdSchieflageDeg * main_script.deg_to_rad_multiplier);
    }

    /// <summary>
    /// Places the frozen bird and trail into the photo. Both are scaled by the same factor and
    /// turned by opposite z angles (the model's rotation also includes a 180° x flip). The trail's
    /// extra 1.05 scale and its own x/y placement line it up with the bird.
    /// </summary>
    private void Set_finalFreezePos_ofBirdAndSpiralTrail()
    {
        playerBird.SetPos(0.33f, 0.4215f, main_script.stage.zPos_blurSkyBackground_forShareStudioCourseFoto - 0.33f);
        playerBird.SetBirdSize(sizeIncreaseFactor_forBirdAndSpiralTrail);
        playerBird.childTransform_controllingTheActualSwallowModel.localEulerAngles = new Vector3(180f, 0f, -angleDeg_toTurnBirdAndSpiralTrail);
        cloudtrailMesh.meshObject.transform.localScale = new Vector3(
          1.05f * sizeIncreaseFactor_forBirdAndSpiralTrail,
          1.05f * sizeIncreaseFactor_forBirdAndSpiralTrail,
          1f);
        cloudtrailMesh.meshObject.transform.localEulerAngles = new Vector3(0f, 0f, angleDeg_toTurnBirdAndSpiralTrail);
        cloudtrailMesh.Set_XPos(1.211f, -0.052f);
    }


    /// <summary>
    /// The text-line array is sized by the table's column count, but only the first numberOfRanks
    /// entries are filled, so that count must be at least 6 or the loop throws. The photos start
    /// with the result table's own materials and are swapped for each photo in the layout loop.
    /// </summary>
    private void Init_roundProfileFotos()
    {
        roundFotosWithFrame_0meansLeader_array = new RoundProfileFotoWithFrame[numberOfRanks];
        detailResultTableTextLines_0meansLeader_array = new DetailResultTable_TextLine[main_script.numberOfColumns_inTableOfResultDetailView];
        for (int i = 0; i < numberOfRanks; i++)
        {
            roundFotosWithFrame_0meansLeader_array[i] = new RoundProfileFotoWithFrame(main_script.ui_screens.detailResultTable.materials_forRoundFotos_0meansLeader_array[i],
                                                                                        main_script.ui_screens.detailResultTable.materials_forRoundFotoFrameRings_0meansLeader_array[i], 1f / 16f, -0.5f / 10f);

            detailResultTableTextLines_0meansLeader_array[i] = scriptHolder.AddComponent<DetailResultTable_TextLine>();
            detailResultTableTextLines_0meansLeader_array[i].Init(i, main_script.numberOfColumns_inTableOfResultDetailView);
        }
    }

}
