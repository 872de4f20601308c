/*
 * Drives one bird entry of the scrolling buy-birds table: it builds its own material copies, a
 * bird model, a cloud trail mesh, a round background button, a pulsing selection ring, a flag
 * symbol and a price text. Reset_toScreenstart_ofBuyBirdsScreen seeds a simulated up-and-down
 * flight and pre-runs it, and each Iterate_flight call advances it and rebuilds the trail. The
 * flight state lives in 2048-entry ring buffers indexed by current_pixel_horizontal, which the
 * trail mesh reads back. Set_pos places every part relative to the slot position and shows or
 * parks the extras according to flags that ShowOrHideAttachments_accordingToBirdSkinState sets, so
 * a state change only appears after the next Set_pos. Init must run before any other method.
 */
using UnityEngine;

/// <summary>
/// A compound holding one tryout bird.  Contains both graphical and logical parts.
/// </summary>
public class BirdSkinCompound : MonoBehaviour  //is Component
{
    /// <summary>
    /// Found by name in Init; the ring, flag and bird components are added to this object, not to
    /// the compound itself.
    /// </summary>
    GameObject scriptHolder;
    public Main_Script_LandeVel main_script;



    /// <summary>
    /// Written from outside this class; ShowOrHideAttachments_accordingToBirdSkinState uses it to
    /// index birdSkins_array.
    /// </summary>
    public int indexOfCurrentlyAssignedBirdSkin;


    /// <summary>
    /// Both materials are per-compound copies made in Init, so colour or texture changes here leave
    /// the shared prefabs and the other compounds untouched.
    /// </summary>
    public Material condensTrail_mat; 
    public Material birdModel_mat;
    Material roundBackgroundButton_mat;


    CloudtrailMesh_forBuyBirdsScreen cloudtrailMesh;
    RoundProfileFotoMesh roundBackgroundButton;
    QuadTextureHolder selectionIndicatingRing;
    QuadTextureHolder flagSymbol_forPrizeIndication;
    GameObject prizeText_object;
    public TextMesh prizeText_component;


    /// <summary>
    /// extends left. is meant to go with endlessloopIterationTiefe
    /// </summary>
    int current_pixel_horizontal;

    /// <summary>
    /// Bank angle in degrees, derived from the simulated vertical position and stored as its
    /// absolute value.
    /// </summary>
    float playerBirdSchieflageDeg;

    BirdSwallow playerBird;
    Vector3 playerbirdCurrentForwardDirection;

    /// <summary>
    /// is analog during pixel drawing (i.e. between pixels). when we this value a single time, we draw a new pixel.
    /// rounds to .../[pixel_horiz_max-1]
    /// </summary>
    float current_vertical_posInPixels_asFloat;

    /// <summary>
    /// Vertical velocity in pixels per step: gravityforce is added or subtracted each step, and the
    /// result is added to current_vertical_posInPixels_asFloat.
    /// </summary>
    float yPixel_analog_diff_during_current_pixeldraw;
    /// <summary>
    /// Chosen from the sign of the bank angle each step; while true, gravityforce is subtracted
    /// from the velocity instead of added.
    /// </summary>
    bool birdIsInFlyUpwardPhase;

    /// <summary>
    /// Only its y (the simulated height in world units) and z are used; the bird itself is drawn at
    /// the slot position.
    /// </summary>
    Vector3 currentPlayerBirdPos;

    int current_pixel_horizontal_ofPlayer;

    /// <summary>
    /// Counts every simulated step since the last reset without wrapping, and also drives the
    /// selection ring's pulse.
    /// </summary>
    int passedHorizPixelsSinceAnimStart;
    float size_ofSelectionIndicatingRing = 0.1f;

    float size_ofScrollingFlagSymbol = 0.019f;

    float sizeOfPrizeTextObject = 0.004f;
    int sizeOfPrizeTextFont = 80;

    /// <summary>
    /// Starting vertical velocity written into every buffer entry and into the live velocity at
    /// reset.
    /// </summary>
    float swingAmplitude = -1.2f;

    /// <summary>
    /// Simulated steps per Iterate_flight call.
    /// </summary>
    int flightSpeed = 8;

    /// <summary>
    /// Steps run during reset so that a full trail already exists when the screen opens.
    /// </summary>
    int initialIterationsAtScreenOpen_toHideTrailEmerging = 600;

    float nonAnim_sizeOfFullColorRoundBackgroundButton = .07f;
    /// <summary>
    /// Amplitude added to the base ring size by the pulse curve.
    /// </summary>
    float selectionIndicatingRing_blinkAnimHub = .02f;
    /// <summary>
    /// Scales passedHorizPixelsSinceAnimStart into the pulse phase; at 8 steps per frame the phase
    /// grows by 0.016 each frame.
    /// </summary>
    float selectionIndicatingRing_blinkAnimSpeed = .002f;

    Vector2 offset_ofScrollingFlagPriceTagSymbol_fromScrollingBirdCenter = new Vector2(.017f, -.0595f);
    Vector3 offset_ofScrollingPriceText_fromScrollingBirdCenter = new Vector3(-.015f, -.0595f, -.050f);

    /// <summary>
    /// Ring buffers with one entry per simulated step, written at current_pixel_horizontal and
    /// passed whole to the trail mesh.
    /// </summary>
    float[] halfWingspan_array = new float[2048];
    float[] vert_values_analog_array = new float[2048];
    int[] vert_values_pixel_array = new int[2048];

    float[] yPixel_analog_diff_during_current_pixeldraw_array = new float[2048];
    /// <summary>
    /// Slot position set by Set_pos; the bird, the extras and the trail's offset are all placed
    /// from it.
    /// </summary>
    Vector3 currentBirdPosOfBirdskinCompountSlot = Vector3.zero;

    int index_ofThisCompound;
    float current_sizeOSelectionIndicatingRing;

    /// <summary>
    /// Set by ShowOrHideAttachments_accordingToBirdSkinState and applied by Set_pos.
    /// </summary>
    bool showPriceTag;
    bool showSelectionIndicatingRing;
    bool showRoundBackgroundButton;

    /// <summary>
    /// The index selects this compound's bird layer (9 plus index) and its entry in
    /// sunLightAssists_forBuyBirdsScreen_componentsArray.
    /// </summary>
    public void Init(int given_index_ofThisCompound)
    {

        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        index_ofThisCompound = given_index_ofThisCompound;

        condensTrail_mat = Instantiate(main_script.stage.materials_prefabs.cloudTrail_mat_prefab);//this was tricky, but now we achieve, that ...
        //...the alpha-version of this condensTrail_mat can be called at BW_launch_.CloudTrailMat_of_playerBird



        condensTrail_mat.mainTexture = main_script.stage.images.cloudTrail;

        // A fresh standard-shader material gets the shared metallic and glossiness values used for
        // player birds.
        birdModel_mat = Instantiate(main_script.stage.materials_prefabs.standardShader_Material_prefab);
        birdModel_mat.SetFloat("_Metallic", Main_Script_LandeVel.playerBirdMaterial_metallicValue);
        birdModel_mat.SetFloat("_Glossiness", Main_Script_LandeVel.playerBirdMaterial_glossinessValue);


        roundBackgroundButton_mat = Instantiate(main_script.stage.materials_prefabs.flatColorTranspMaterial_prefab);




        // The trail is placed 0.06 behind the bird's z and draws with this compound's own trail
        // material.
        cloudtrailMesh = new CloudtrailMesh_forBuyBirdsScreen(main_script.stage.mainCloudTrailMeshLine_numberOfVtexPairs_undoubledForSidescrolling, main_script.stage.wingtipDoubleStripeLength_asInt, main_script.stage.wingspan_atZeroAngled, main_script.stage.condensStripe_width, main_script.stage.alphaOfCondensStripe_atWingtip, main_script.stage.percentageOfWingtipCondensStripeThatGetsAlphaFaded, condensTrail_mat, main_script.stage.zPos_playerBirds_inBuyBirdsScreen + .06f);

        roundBackgroundButton = new RoundProfileFotoMesh(roundBackgroundButton_mat);
        roundBackgroundButton.Set_localScale(nonAnim_sizeOfFullColorRoundBackgroundButton, nonAnim_sizeOfFullColorRoundBackgroundButton, 1);

        // Starts at the base button size, not its own 0.1 size; Iterate_flight rescales it every
        // call.
        selectionIndicatingRing = scriptHolder.AddComponent<QuadTextureHolder>();
        selectionIndicatingRing.Init(size_ofSelectionIndicatingRing, size_ofSelectionIndicatingRing, false, main_script.stage.materials.selectionIndicatingRing_forBuyBirdsScreen, main_script.stage.prefabs.quad, "selectionIndicatingRing forBuyBirdsScreen");
        selectionIndicatingRing.Set_localScale(nonAnim_sizeOfFullColorRoundBackgroundButton, nonAnim_sizeOfFullColorRoundBackgroundButton, 1);


        flagSymbol_forPrizeIndication = scriptHolder.AddComponent<QuadTextureHolder>();
        flagSymbol_forPrizeIndication.Init(size_ofScrollingFlagSymbol, size_ofScrollingFlagSymbol, false, main_script.stage.materials.flagSymbol, main_script.stage.prefabs.quad, "flagSymbols scrolling forBuyBirdsScreen");


        // Created at the parking position and shown by Set_pos only when showPriceTag is true.
        prizeText_object = Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity) as GameObject;
        prizeText_object.transform.localScale = new Vector3(sizeOfPrizeTextObject, sizeOfPrizeTextObject, 1);
        prizeText_component = prizeText_object.GetComponent<TextMesh>();
        prizeText_component.fontSize = sizeOfPrizeTextFont;
        prizeText_component.text = "25";
        prizeText_component.anchor = TextAnchor.MiddleCenter;
        prizeText_component.alignment = TextAlignment.Center;
        prizeText_component.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;


        playerBird = scriptHolder.AddComponent<BirdSwallow>();
        playerBird.Init(birdModel_mat, main_script.stage.prefabs.swallow_nonAnim_trisReduced);
        playerBird.Init_smoothedForwardDirectionsArray(30);
        // Each compound's bird gets a distinct layer, 9 for index 0, 10 for index 1 and so on.
        playerBird.Set_layer(9 + index_ofThisCompound);
        //placed last


        Set_offScreen();
    }

    public void Set_offScreen()
    {

    }

    /// <summary>
    /// Clears the flight to a level start at height 0 and then pre-runs
    /// initialIterationsAtScreenOpen_toHideTrailEmerging steps.
    /// </summary>
    public void Reset_toScreenstart_ofBuyBirdsScreen()
    {

        birdIsInFlyUpwardPhase = false;

        current_pixel_horizontal_ofPlayer = 0;
        passedHorizPixelsSinceAnimStart = 0;
        current_pixel_horizontal = 0;
        playerBirdSchieflageDeg = 0;

        // The velocity starts at -1.2, so the first steps move the height below zero.
        yPixel_analog_diff_during_current_pixeldraw = swingAmplitude;

        current_vertical_posInPixels_asFloat = 0f;
        // All 2048 entries are filled with the level start state so the trail has no leftover data
        // from an earlier run.
        for (int i = 0; i < 2048; i++)
        {

            halfWingspan_array[i] = main_script.stage.halfWingspan_atZeroAngled;
            vert_values_analog_array[i] = current_vertical_posInPixels_asFloat;
            vert_values_pixel_array[i] = Mathf.RoundToInt(current_vertical_posInPixels_asFloat);

            yPixel_analog_diff_during_current_pixeldraw_array[i] = yPixel_analog_diff_during_current_pixeldraw;
        }

        for (int k = 0; k < initialIterationsAtScreenOpen_toHideTrailEmerging; k++)
        {
            IterateBirdOneHorizPixel();
        }
    }

    /// <summary>
    /// Advances flightSpeed steps, then rebuilds the trail from the buffers, then updates the ring
    /// pulse.
    /// </summary>
    public void Iterate_flight()
    {
        for (int k = 0; k < flightSpeed; k++)
        {
            this.IterateBirdOneHorizPixel();
        }

        // The current buffer index tells the mesh where the newest sample is in the ring buffers.
        cloudtrailMesh.RecalculatePlayerTrailVtexPositions(halfWingspan_array, current_pixel_horizontal, vert_values_analog_array, yPixel_analog_diff_during_current_pixeldraw_array, passedHorizPixelsSinceAnimStart);
        // The trail is shifted by the slot y minus the simulated height, so the bird stays fixed
        // at its slot while the trail shows the up-and-down motion.
        cloudtrailMesh.Set_XPos(currentBirdPosOfBirdskinCompountSlot.x, currentBirdPosOfBirdskinCompountSlot.y - currentPlayerBirdPos.y);
        cloudtrailMesh.UpdateMesh();

        // The pulse phase comes from the step count, so it restarts whenever the flight is reset.
        current_sizeOSelectionIndicatingRing = nonAnim_sizeOfFullColorRoundBackgroundButton + selectionIndicatingRing_blinkAnimHub * MyMath.Get_jumpFlyCurve_via2DegParabola(MyMath.LoopFloat(selectionIndicatingRing_blinkAnimSpeed * passedHorizPixelsSinceAnimStart, 1f, 1000));
        // If the curve drives the size below zero, it falls back to the base size rather than
        // flipping the quad.
        if (current_sizeOSelectionIndicatingRing < 0f) current_sizeOSelectionIndicatingRing = nonAnim_sizeOfFullColorRoundBackgroundButton;
        selectionIndicatingRing.Set_localScale(current_sizeOSelectionIndicatingRing, current_sizeOSelectionIndicatingRing, 1);
    }

    /// <summary>
    /// One simulation step: advance the ring index, update velocity and height, record them, then
    /// set the bird's heading, bank angle and the trail's half wingspan for this index.
    /// </summary>
    void IterateBirdOneHorizPixel()
    {

        passedHorizPixelsSinceAnimStart++;

        current_pixel_horizontal++;
        // Wraps at the buffer length, so index 2047 is followed by 0.
        if (current_pixel_horizontal >= 2048) current_pixel_horizontal = 0;

        //Fly at anim
        if (birdIsInFlyUpwardPhase) yPixel_analog_diff_during_current_pixeldraw = yPixel_analog_diff_during_current_pixeldraw - main_script.gravityforce;
        else yPixel_analog_diff_during_current_pixeldraw = yPixel_analog_diff_during_current_pixeldraw + main_script.gravityforce;

        // Example: from height 0 and velocity -1.2 with the phase false, the velocity becomes -1.2
        // plus gravityforce and the height takes that same value.
        current_vertical_posInPixels_asFloat = current_vertical_posInPixels_asFloat + yPixel_analog_diff_during_current_pixeldraw;

        vert_values_analog_array[current_pixel_horizontal] = current_vertical_posInPixels_asFloat;
        vert_values_pixel_array[current_pixel_horizontal] = Mathf.RoundToInt(current_vertical_posInPixels_asFloat);
        yPixel_analog_diff_during_current_pixeldraw_array[current_pixel_horizontal] = yPixel_analog_diff_during_current_pixeldraw;

        // The velocity is fed into the bird's smoother under this step's index and read back two
        // lines below as a smoothed forward direction.
        playerBird.Fill_currentForwardDirection_writtenAsMInXYSystem_intoSmoother(yPixel_analog_diff_during_current_pixeldraw, current_pixel_horizontal);

        // The vertical component uses the rounded pixel height, while the bank angle below uses
        // the unrounded one.
        currentPlayerBirdPos = new Vector3(current_pixel_horizontal_ofPlayer * main_script.pixelworld_to_coordworld_multiplier, vert_values_pixel_array[current_pixel_horizontal] * main_script.pixelworld_to_coordworld_multiplier, main_script.stage.zPos_playerBirds_inBuyBirdsScreen);//z is a smaller value to set the beingCamcontrolled bird before (in front) the background els. coords
        // The bird is held at the slot x and y; only the z from the simulated position is used.
        playerBird.SetPos(currentBirdPosOfBirdskinCompountSlot.x, currentBirdPosOfBirdskinCompountSlot.y, currentPlayerBirdPos.z);
        playerbirdCurrentForwardDirection = playerBird.Get_oneOfThePassedSmoothedForwardDirections(current_pixel_horizontal);
        playerBird.Set_forwardDirection(playerbirdCurrentForwardDirection);

        // Height in world units times 320, read as degrees.
        playerBirdSchieflageDeg = 320f * vert_values_analog_array[current_pixel_horizontal] * main_script.pixelworld_to_coordworld_multiplier;
        // A height of exactly zero leaves the phase as it was.
        if (playerBirdSchieflageDeg < 0) birdIsInFlyUpwardPhase = true;
        if (playerBirdSchieflageDeg > 0) birdIsInFlyUpwardPhase = false;
        if (playerBirdSchieflageDeg < 0) playerBirdSchieflageDeg = -playerBirdSchieflageDeg;
        playerBird.Set_Schieflage(playerBirdSchieflageDeg);

        // The projected half wingspan narrows with bank: at 60 degrees it is half of
        // halfWingspan_atZeroAngled, and at 90 degrees it is 0.
        halfWingspan_array[current_pixel_horizontal] = main_script.stage.halfWingspan_atZeroAngled * Mathf.Cos(playerBirdSchieflageDeg * main_script.deg_to_rad_multiplier);

    }

    /// <summary>
    ///  sets pos, is stateful 
    /// </summary>
    public void Set_pos(float newYPosOfBird)
    {

        // The x comes from the scroll table, so every compound shares one column and differs only
        // in y.
        currentBirdPosOfBirdskinCompountSlot.x = main_script.ui_screens.buyBirdsScrollTable.xPosOfScrollingBirds;
        currentBirdPosOfBirdskinCompountSlot.y = newYPosOfBird;
        currentBirdPosOfBirdskinCompountSlot.z = main_script.stage.zPos_playerBirds_inBuyBirdsScreen;


        // Repositions the bird and trail immediately so a scroll moves them in the same frame,
        // without waiting for the next Iterate_flight.
        playerBird.SetPos(currentBirdPosOfBirdskinCompountSlot.x, currentBirdPosOfBirdskinCompountSlot.y, currentPlayerBirdPos.z);
        cloudtrailMesh.Set_XPos(currentBirdPosOfBirdskinCompountSlot.x, currentBirdPosOfBirdskinCompountSlot.y - currentPlayerBirdPos.y);

        // Each extra is either placed at a small offset from the slot or sent to a parking
        // position; the z values stack the button at +0.12, the ring at +0.10 and the flag and
        // text at -0.05 from the bird's z.
        if (showRoundBackgroundButton)
        {
            roundBackgroundButton.SetCentralPos(currentBirdPosOfBirdskinCompountSlot.x - 0.002f, currentBirdPosOfBirdskinCompountSlot.y + 0.0005f, main_script.stage.zPos_playerBirds_inBuyBirdsScreen + .120f);//+.12 in order to be on top of the bird, but behind the screen
        }
        else roundBackgroundButton.Set_posOffscreen();


        if (showSelectionIndicatingRing)
        {
            selectionIndicatingRing.SetCentralPos(currentBirdPosOfBirdskinCompountSlot.x - 0.0025f, currentBirdPosOfBirdskinCompountSlot.y + 0.0005f, main_script.stage.zPos_playerBirds_inBuyBirdsScreen + .100f);
        }
        else selectionIndicatingRing.SetToParkingPos();


        if (showPriceTag)
        {
            flagSymbol_forPrizeIndication.SetCentralPos(currentBirdPosOfBirdskinCompountSlot.x + offset_ofScrollingFlagPriceTagSymbol_fromScrollingBirdCenter.x, currentBirdPosOfBirdskinCompountSlot.y + offset_ofScrollingFlagPriceTagSymbol_fromScrollingBirdCenter.y, main_script.stage.zPos_playerBirds_inBuyBirdsScreen - .05f);
            prizeText_object.transform.position = currentBirdPosOfBirdskinCompountSlot + offset_ofScrollingPriceText_fromScrollingBirdCenter;
        }
        else
        {
            flagSymbol_forPrizeIndication.SetToParkingPos();
            prizeText_object.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
        }
    }


    /// <summary>
    /// called by Birdskincompoundslot.AssignABirdSkinCompound
    /// </summary>
    public void Set_colorAndIntensityOfAssignedSunlight(int index_ofRepresentedBirdSkin)
    {
        // Colour and intensity come from the given skin's entry in the levelpack of the sky skin
        // currently shown in the level overview, and are written to the light at this compound's
        // index.
        main_script.sunLightAssists_forBuyBirdsScreen_componentsArray[index_ofThisCompound].color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].birdSkinColors_array[index_ofRepresentedBirdSkin].sunlight;
        main_script.sunLightAssists_forBuyBirdsScreen_componentsArray[index_ofThisCompound].intensity = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].birdSkinColors_array[index_ofRepresentedBirdSkin].sun_intensity;
    }

    public void ShowOrHideAttachments_accordingToBirdSkinState()
    {
        // The four checks are independent; a state that matches none leaves all three flags
        // unchanged.
        if (main_script.stage.birdSkins.birdSkins_array[indexOfCurrentlyAssignedBirdSkin].state == BirdSkins.State.isActiveBirdSkin)
        {
            showPriceTag = false;
            showSelectionIndicatingRing = true;
            showRoundBackgroundButton = false;
        }

        if (main_script.stage.birdSkins.birdSkins_array[indexOfCurrentlyAssignedBirdSkin].state == BirdSkins.State.isUnlockedButNotActive)
        {
            showPriceTag = false;
            showSelectionIndicatingRing = false;
            showRoundBackgroundButton = false;
        }

        // Only the unlockable state shows the price tag, and it gets the bright button colour; the
        // not-yet-unlockable state gets the dark one.
        if (main_script.stage.birdSkins.birdSkins_array[indexOfCurrentlyAssignedBirdSkin].state == BirdSkins.State.isUnlockableButNotUnlocked)
        {
            showPriceTag = true;
            showSelectionIndicatingRing = false;
            showRoundBackgroundButton = true;
            roundBackgroundButton_mat.color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].buyBirdsScreen_brightRoundBackgroundButton_color;
        }

        if (main_script.stage.birdSkins.birdSkins_array[indexOfCurrentlyAssignedBirdSkin].state == BirdSkins.State.isNotUnlockableYet)
        {
            showPriceTag = false;
            showSelectionIndicatingRing = false;
            showRoundBackgroundButton = true;
            roundBackgroundButton_mat.color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].buyBirdsScreen_darkRoundBackgroundButton_color;
        }
    }

}
