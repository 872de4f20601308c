/*
 * Runs the app-launch fade from the splash screen into the game view. In Start it compares the
 * device's aspect ratio with the game's clipped aspect ratio, chooses whether the dark cinema bars
 * go top/bottom or left/right, and shapes the bar quads and their sky-textured copies to match.
 * Each FixedUpdate it reads progress from the active UI screen's open/close animation and from a
 * fixed-update counter. Update turns that progress into camera zoom (left/right case only), UV
 * shifts on the bar meshes and alpha on three shared materials. The first phase runs while that
 * progress is at most 1; once it exceeds 1 the white quad is cleared once and the second phase's
 * counter starts. UV arrays are fetched in Start only for the chosen orientation, so every later
 * UV writer depends on Start having run.
 */
using UnityEngine;

public class SplashScreen_fadeOut : MonoBehaviour
{
  /// <summary>
  /// Found by name in Start; its Main_Script_LandeVel component supplies the active UI screen whose
  /// animation progress drives the first phase and the sky background alpha.
  /// </summary>
  GameObject scriptHolder;
  Main_Script_LandeVel main_script;

  /// <summary>
  /// Start sets this camera's orthographic size so the view is exactly one world unit wide at the
  /// device's ratio. In the left/right case the first phase keeps resizing it.
  /// </summary>
  public GameObject camera_grafics;

  //Mats
  public Material whiteFadingQuad_mat,skyBackgroundQuads_mat,cinemaBars_copyForTargetSky_quads_mat;

    //outer cinema bar quads
  public GameObject fadingCinemaBar_top, fadingCinemaBar_bottom, fadingCinemaBar_left, fadingCinemaBar_right;
    //inner cinema bar quads
  public GameObject fadingCinemaBar_top_copyForTargetSky, fadingCinemaBar_bottom_copyForTargetSky, fadingCinemaBar_left_copyForTargetSky,  fadingCinemaBar_right_copyForTargetSky;

  /// <summary>
  /// Used only in the left/right case, where Start rewrites their u coordinates; in the top/bottom
  /// case Start parks both at the shared parking position instead.
  /// </summary>
  public GameObject backgroundQuad_leftAssist, backgroundQuad_rightAssist;
  /// <summary>
  /// First-phase progress is copied each FixedUpdate from the active UI screen's animation;
  /// second-phase progress is fixed updates since that phase began divided by the second phase's
  /// length.
  /// </summary>
  float currentProgress0to1_ofCinemaBarsFadeInAnimFirstPhase, currentProgress0to1_ofCinemaBarsFadeInAnimSecondPhase;
  /// <summary>
  /// Reset to 0 when the first phase finishes and incremented in FixedUpdate only while the
  /// second-phase flag is set.
  /// </summary>
  int fupdates_sinceCinemaAnimSecondPhaseStart;
  /// <summary>
  /// Set by the first phase's one-time finish step and cleared once second-phase progress passes 1,
  /// which also stops the counter.
  /// </summary>
  bool cinemaBarsFadeInAnimSecondPhase_isAlreadyOrStillRunning;
  float cinemaBarFade_darkeningStrength_duringFirstPhase = 10f; //your mat is 0.28235295 alpha, so 10 is fine
  /// <summary>
  /// Ratio eased from the device value towards the clipped game value as first-phase progress
  /// rises; in the left/right case it sets the camera size and the side sky copies each frame.
  /// </summary>
  float currentClippedScreenAspectRatio, currentClippedScreenAspectRatio_b;

  /// <summary>
  /// Device ratio is screen width over height; the difference to the game ratio is positive when
  /// the device is narrower than the game, which is the top/bottom case.
  /// </summary>
  float deviceScreens_screenAspectRatio, diff_fromDevice_toGames_screenAspectRatio;
  /// <summary>
  /// Computed once in Start in world units. Example with device ratio 0.5 and clipped ratio 0.5625:
  /// the unclipped upper edge is at y = 1.0 and the final bar edge at y ≈ 0.889, leaving about
  /// 0.111 for the bar.
  /// </summary>
  float finalYPos_ofUpperCinemaBarEdge, yPos_ofUnclippedUpperScreenEdge, xPos_ofUnclippedLeftScreenEdge, new_uvPos_ofDarkerEdge;
  /// <summary>
  /// Decided once in Start; every shape, mesh and UV step branches on it, so the two bar pairs of
  /// the other orientation are never shaped or given UVs.
  /// </summary>
  bool cinemaBarsPos_trueMeansTopBottom_falseMeansLeftRight;

  //white fading quad
  float initialTransparency_ofWhiteFadingQuad = 0.28235295f;
  /// <summary>
  /// Share of the launch fade given to the first phase; Start rounds this share of the total
  /// fixed-update length and hands the remainder to the second phase.
  /// </summary>
  float progress0to1_duringFadeIn_whenCinemaBarsChangeTheirFadeInType = 0.4f;
  /// <summary>
  /// Cleared the first time first-phase progress exceeds 1, so the finish step and the second-phase
  /// start run only once.
  /// </summary>
  bool cinemaBarsFadeInAnimFirstPhase_isStillRunning = true;


  /// <summary>
  /// Cached colours whose alpha alone is changed before each write to the materials; RGB stays
  /// white.
  /// </summary>
  Color currentColor_ofWhiteFadingQuad = Color.white;
  Color currentColor_ofSkyBackgroundQuads = Color.white;
  Color currentColor_ofCinemaBarsCopyForTargetSkyQuads = Color.white; //just the color - not the R and G and B through uv[] !!! the image offered by the atlas is used for uv[]
    /// <summary>
    /// Per-quad caches filled in Start for the chosen orientation only. The UV arrays are kept and
    /// edited in place, then assigned back to the mesh, because Mesh.uv hands out a copy.
    /// </summary>
    Vector2[] uvArray_ofUpperCinemaBarQuad; MeshFilter meshFilter_ofUpperCinemaBarQuad;Mesh mesh_ofUpperCinemaBarQuad;
    Vector2[] uvArray_ofLowerCinemaBarQuad; MeshFilter meshFilter_ofLowerCinemaBarQuad;Mesh mesh_ofLowerCinemaBarQuad;
    Vector2[] uvArray_ofLeftCinemaBarQuad; MeshFilter meshFilter_ofLeftCinemaBarQuad;Mesh mesh_ofLeftCinemaBarQuad;
    Vector2[] uvArray_ofRightCinemaBarQuad; MeshFilter meshFilter_ofRightCinemaBarQuad;Mesh mesh_ofRightCinemaBarQuad;

    /// <summary>
    /// Sky-coloured copies of the four bars; their texture and UVs are set once by
    /// Ggf_set_uv_and_image_ofCinemaBars_copyForTargetSky.
    /// </summary>
    Vector2[] uvArray_ofUpperCinemaBarQuad_copyForTargetSky; MeshFilter meshFilter_ofUpperCinemaBarQuad_copyForTargetSky;Mesh mesh_ofUpperCinemaBarQuad_copyForTargetSky;
    Vector2[] uvArray_ofLowerCinemaBarQuad_copyForTargetSky; MeshFilter meshFilter_ofLowerCinemaBarQuad_copyForTargetSky;Mesh mesh_ofLowerCinemaBarQuad_copyForTargetSky;
    Vector2[] uvArray_ofLeftCinemaBarQuad_copyForTargetSky; MeshFilter meshFilter_ofLeftCinemaBarQuad_copyForTargetSky;Mesh mesh_ofLeftCinemaBarQuad_copyForTargetSky;
    Vector2[] uvArray_ofRightCinemaBarQuad_copyForTargetSky; MeshFilter meshFilter_ofRightCinemaBarQuad_copyForTargetSky;Mesh mesh_ofRightCinemaBarQuad_copyForTargetSky;

    /// <summary>
    /// Mesh caches for the two background assists, filled only in the left/right case.
    /// </summary>
    Vector2[] uvArray_ofBackgroundQuad_leftAssist; MeshFilter meshFilter_ofBackgroundQuad_leftAssist;Mesh mesh_ofBackgroundQuad_leftAssist;
    Vector2[] uvArray_ofBackgroundQuad_rightAssist; MeshFilter meshFilter_ofBackgroundQuad_rightAssist;Mesh mesh_ofBackgroundQuad_rightAssist;
    /// <summary>
    /// Phase lengths in fixed updates. A total of 100 gives round(40) = 40 and 60; a total of 101
    /// gives round(40.4) = 40 and 61, so the two always add up to the total.
    /// </summary>
    int duration_ofCinemaBarsFadeInAnimFirstPhase_inFupdates;
    int duration_ofCinemaBarsFadeInAnimSecondPhase_inFupdates;
    /// <summary>
    /// Cached in Start so the per-frame zoom does not call GetComponent each time.
    /// </summary>
    Camera camera_grafics_component;

    /// <summary>
    /// Makes the sky-copy setup a one-shot: once true, later calls change nothing, even if the
    /// target sky index changes.
    /// </summary>
    bool uv_ovCinemaBarsCopyForTargetSky_haveAlreadyBeenDefined;
  // Start is called before the first frame update
  void Start()
  {
    // GameObject.Find returns null if no object has that name, and the GetComponent call on the
    // next line would then throw.
    scriptHolder = GameObject.Find("scriptHolder");
    main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
    // If the static launch-fade length is 0 here, both phases get 0 fixed updates.
    duration_ofCinemaBarsFadeInAnimFirstPhase_inFupdates = Mathf.RoundToInt(progress0to1_duringFadeIn_whenCinemaBarsChangeTheirFadeInType * UI_levelOverview.lenghtOfFadeInAtApplaunch_inFupdates);
    duration_ofCinemaBarsFadeInAnimSecondPhase_inFupdates = UI_levelOverview.lenghtOfFadeInAtApplaunch_inFupdates - duration_ofCinemaBarsFadeInAnimFirstPhase_inFupdates;
    camera_grafics_component = camera_grafics.GetComponent<Camera>();
    deviceScreens_screenAspectRatio = MyMath.int_to_float_1multiplier * Screen.width/(MyMath.int_to_float_1multiplier * Screen.height);
    diff_fromDevice_toGames_screenAspectRatio = Main_Script_LandeVel.clipped_screen_aspect_ratio - deviceScreens_screenAspectRatio;
    // Orientation must be known before the camera, shape and mesh steps below, all of which branch
    // on it.
    Check_ifCinemaBarPos_isTopBottom_orLeftRight();
    // The splash view starts out one unit wide at the device's own ratio; the zoom in the
    // left/right case grows it from this size.
    Set_cameraCongruentToSplashScreen();
    // Left-edge example with device 0.75 and clipped 0.5625: x = −0.5 × (1.333 − 1) ≈ −0.167, the
    // width each side bar occupies beyond the game's 0..1 strip.
    yPos_ofUnclippedUpperScreenEdge = 0.5f/deviceScreens_screenAspectRatio; xPos_ofUnclippedLeftScreenEdge = -0.5f * (deviceScreens_screenAspectRatio/Main_Script_LandeVel.clipped_screen_aspect_ratio - 1);
    finalYPos_ofUpperCinemaBarEdge = 0.5f/Main_Script_LandeVel.clipped_screen_aspect_ratio;
    // Runs after the edge values above are set, since the bar sizes and positions are built from
    // them.
    Set_shapeOfCinemaBarQuads();
    // Mesh fetching must precede the UV write below, which indexes the arrays filled here.
    Fetch_meshComponents_ofCinemaBarQuads();
    Fetch_meshComponents_ofBackgroundQuadAssists();

// Puts every fading element at its progress-0 state before the first Update: darker bar edge at
// progress 0, white quad at its starting alpha, sky background opaque, sky copies invisible.
Set_fadeProgress_ofCinemaBarQuads_firstAnimPhase(0f);
    Set_transparencyOfWhiteFadingQuad(initialTransparency_ofWhiteFadingQuad);
    Set_transparencyOfSkyBackgroundQuads(1f);
    Set_transparencyOfCinemaBarCopysForTargetSky_Quads(0f);
  }

  // Update is called once per frame
  void Update()
  {
        // Eases the ratio with MyMath's joined-parabola curve of first-phase progress; if that
        // curve maps 0 to 0 and 1 to 1, the ratio runs from the device value to the clipped value,
        // e.g. 0.75 down to 0.5625.
        currentClippedScreenAspectRatio = deviceScreens_screenAspectRatio + MyMath.Get_plateauToPlateauRise_viaTwoJoined2DegParabolas(currentProgress0to1_ofCinemaBarsFadeInAnimFirstPhase) * diff_fromDevice_toGames_screenAspectRatio;
        currentClippedScreenAspectRatio_b = deviceScreens_screenAspectRatio + currentProgress0to1_ofCinemaBarsFadeInAnimFirstPhase * diff_fromDevice_toGames_screenAspectRatio;
        // First phase is checked before the second, so on the frame the first one finishes, the
        // second-phase flag and counter are already set when the second-phase check runs.
        Ggf_Update_cinemaBarsFadeInAnimFirstPhase();
        Ggf_Update_cinemaBarsFadeInAnimSecondPhase();
        // Sky background alpha is the inverse of the UI screen's animation progress, e.g. progress
        // 0.25 gives alpha 0.75; this keeps running every frame after both phases end.
        Set_transparencyOfSkyBackgroundQuads(1f-main_script.ui_screens.Get_active_uiScreen().progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
  }
  /// <summary>
  /// Progress is sampled at the fixed rate so the second-phase counter advances once per fixed
  /// update, matching phase lengths measured in fixed updates.
  /// </summary>
  void FixedUpdate()
  {
   Calc_animProgresses();
  }


  void Set_cameraCongruentToSplashScreen()
  {
      camera_grafics_component.orthographicSize = 0.5f/deviceScreens_screenAspectRatio;
  }

    void Calc_animProgresses()
    {
        // Reads whichever UI screen is active at this moment, so a change of active screen changes
        // what drives the fade.
        currentProgress0to1_ofCinemaBarsFadeInAnimFirstPhase = main_script.ui_screens.Get_active_uiScreen().progress0to1_ofCurrentOpenOrCloseUIScreenAnimation;

        // The ratio is taken before the counter increments, so the first fixed update after the
        // phase starts yields 0 and the phase passes 1 after length + 1 more updates.
        currentProgress0to1_ofCinemaBarsFadeInAnimSecondPhase = MyMath.int_to_float_1multiplier * fupdates_sinceCinemaAnimSecondPhaseStart/ (MyMath.int_to_float_1multiplier * duration_ofCinemaBarsFadeInAnimSecondPhase_inFupdates);

        if(cinemaBarsFadeInAnimSecondPhase_isAlreadyOrStillRunning)fupdates_sinceCinemaAnimSecondPhaseStart++;
    }



    /// <summary>
    /// Runs the per-frame first-phase work while progress is at most 1. The camera zoom and side
    /// sky copies are updated only in the left/right case; bar UVs and white-quad alpha change in
    /// both cases.
    /// </summary>
    void Ggf_Update_cinemaBarsFadeInAnimFirstPhase()
    {
        if (currentProgress0to1_ofCinemaBarsFadeInAnimFirstPhase <=1f)
        {
          if(cinemaBarsPos_trueMeansTopBottom_falseMeansLeftRight == false)
            {
              Set_cameraSize_duringZoomOut_case_cinemaBarsAreOnLeftRightPos(currentClippedScreenAspectRatio);
              Ggf_set_sizeOf_leftAndRightTargetSkyAssist(currentClippedScreenAspectRatio);
            }

            Set_fadeProgress_ofCinemaBarQuads_firstAnimPhase(currentProgress0to1_ofCinemaBarsFadeInAnimFirstPhase);
            // The white quad fades linearly from its initial alpha to 0; progress 0.5 gives
            // 0.28235295 × 0.5 ≈ 0.141.
            Set_transparencyOfWhiteFadingQuad(initialTransparency_ofWhiteFadingQuad * (1f - currentProgress0to1_ofCinemaBarsFadeInAnimFirstPhase));
        }
        else
        {
            // Reached only when progress is above 1. If progress stops at exactly 1, this branch
            // never runs and the second phase never starts.
            if (cinemaBarsFadeInAnimFirstPhase_isStillRunning)
            {
                Finish_cinemaBarsFadeInAnimFirstPhase();
                cinemaBarsFadeInAnimFirstPhase_isStillRunning = false;
                cinemaBarsFadeInAnimSecondPhase_isAlreadyOrStillRunning = true;
                fupdates_sinceCinemaAnimSecondPhaseStart = 0;
            }
        }
    }

    /// <summary>
    /// Runs only while the flag is set and progress is at most 1; once progress passes 1 the flag
    /// is cleared, which also stops the counter in FixedUpdate.
    /// </summary>
    void Ggf_Update_cinemaBarsFadeInAnimSecondPhase()
    {
        // The single & evaluates both operands; neither has side effects, so the result equals
        // that of &&.
        if(currentProgress0to1_ofCinemaBarsFadeInAnimSecondPhase <=1f & cinemaBarsFadeInAnimSecondPhase_isAlreadyOrStillRunning)
        {
          Set_fadeProgress_ofCinemaBarQuads_secondAnimPhase(currentProgress0to1_ofCinemaBarsFadeInAnimSecondPhase);
        }
        else
        {
         if(cinemaBarsFadeInAnimSecondPhase_isAlreadyOrStillRunning)cinemaBarsFadeInAnimSecondPhase_isAlreadyOrStillRunning = false;
        }
    }

    /// <summary>
    /// Forces the white quad fully transparent, since the last in-range first-phase frame can leave
    /// its alpha slightly above 0.
    /// </summary>
    void Finish_cinemaBarsFadeInAnimFirstPhase()
    {
        Set_transparencyOfWhiteFadingQuad(0f);
    }



    /// <summary>
    /// Moves all eight bar quads, outer bars and sky copies alike, to the shared parking position.
    /// The background assists are not moved here.
    /// </summary>
    public void Set_CinemaBar_fadeInFromSplashScreenAssists_offscreen()
    {
        fadingCinemaBar_top.transform.position  = Main_Script_LandeVel.parkingPosAtMinusTen;
        fadingCinemaBar_bottom.transform.position  = Main_Script_LandeVel.parkingPosAtMinusTen;
        fadingCinemaBar_left.transform.position  = Main_Script_LandeVel.parkingPosAtMinusTen;
        fadingCinemaBar_right.transform.position  = Main_Script_LandeVel.parkingPosAtMinusTen;
        fadingCinemaBar_top_copyForTargetSky.transform.position  = Main_Script_LandeVel.parkingPosAtMinusTen;
        fadingCinemaBar_bottom_copyForTargetSky.transform.position  = Main_Script_LandeVel.parkingPosAtMinusTen;
        fadingCinemaBar_left_copyForTargetSky.transform.position  = Main_Script_LandeVel.parkingPosAtMinusTen;
        fadingCinemaBar_right_copyForTargetSky.transform.position  = Main_Script_LandeVel.parkingPosAtMinusTen;

    }

    /// <summary>
    /// Orthographic size is half the view height, so 0.5 / ratio keeps one unit of width for that
    /// ratio. As the ratio falls from 0.75 to 0.5625, the size grows from 0.667 to 0.889, and a
    /// 0.75 device shows 2 × 0.889 × 0.75 ≈ 1.333 units.
    /// </summary>
    void Set_cameraSize_duringZoomOut_case_cinemaBarsAreOnLeftRightPos(float new_screenAspectRatio)
    {
        camera_grafics_component.orthographicSize = 0.5f/new_screenAspectRatio;
    }


    /// <summary>
    /// Must run after the camera resize, whose size it reads. Each copy sits at 0.5 ± half the view
    /// width, the view edges if the camera is centred on x = 0.5. The width is twice the gap from
    /// that edge to 0.5 + 0.5 × clipped/current. At the end of the zoom (size 0.889, device 0.75),
    /// the right copy is at 1.167 with width 2 × (1.167 − 1.0) = 0.333, spanning 1.0 to 1.333, so
    /// its inner edge meets the game strip. Both copies are the full view height.
    /// </summary>
    void Ggf_set_sizeOf_leftAndRightTargetSkyAssist(float current_screenAspectRatio)//only for left/right_pos
    {
        //the positions
        //left edge
        fadingCinemaBar_left_copyForTargetSky.transform.position = new Vector3(0.5f -  camera_grafics_component.orthographicSize * deviceScreens_screenAspectRatio,
        fadingCinemaBar_left_copyForTargetSky.transform.position.y, fadingCinemaBar_left_copyForTargetSky.transform.position.z);

        //right edge
        fadingCinemaBar_right_copyForTargetSky.transform.position = new Vector3(0.5f +  camera_grafics_component.orthographicSize * deviceScreens_screenAspectRatio,
        fadingCinemaBar_right_copyForTargetSky.transform.position.y, fadingCinemaBar_right_copyForTargetSky.transform.position.z);

        //the scales of the two
        float x_scale = 2f * (fadingCinemaBar_right_copyForTargetSky.transform.position.x -(0.5f + 0.5f * Main_Script_LandeVel.clipped_screen_aspect_ratio /current_screenAspectRatio));
        //left
        fadingCinemaBar_left_copyForTargetSky.transform.localScale = new Vector3(x_scale, 2f * camera_grafics_component.orthographicSize, fadingCinemaBar_left_copyForTargetSky.transform.localScale.z);
        //right
        fadingCinemaBar_right_copyForTargetSky.transform.localScale = new Vector3(x_scale, 2f * camera_grafics_component.orthographicSize, fadingCinemaBar_right_copyForTargetSky.transform.localScale.z);

    }

  /// <summary>
  /// A device narrower than the game leaves extra height, so the bars go above and below. Equal
  /// ratios fall into the left/right branch, where the bars get zero width.
  /// </summary>
  void Check_ifCinemaBarPos_isTopBottom_orLeftRight()
  {
    if(deviceScreens_screenAspectRatio < Main_Script_LandeVel.clipped_screen_aspect_ratio)
    {
      cinemaBarsPos_trueMeansTopBottom_falseMeansLeftRight = true;
    }
    else
    {
      cinemaBarsPos_trueMeansTopBottom_falseMeansLeftRight = false;
    }
  }

    /// <summary>
    /// Top/bottom: only the heights and y positions of the top and bottom bars and their copies
    /// change. Left/right: only the x scale and position of the outer side bars change; their sky
    /// copies are sized each frame by the zoom step instead.
    /// </summary>
    void Set_shapeOfCinemaBarQuads()
    {
        if (cinemaBarsPos_trueMeansTopBottom_falseMeansLeftRight)
        {
            // Example with device 0.5 and clipped 0.5625: height 1.0 − 0.889 = 0.111, centred at
            // 0.889 + 0.056 = 0.944, so the bar spans from the game edge up to the screen edge.
            fadingCinemaBar_top.transform.localScale = new Vector3(fadingCinemaBar_top.transform.localScale.x, yPos_ofUnclippedUpperScreenEdge - finalYPos_ofUpperCinemaBarEdge, fadingCinemaBar_top.transform.localScale.z);
            fadingCinemaBar_top.transform.position = new Vector3(fadingCinemaBar_top.transform.position.x, finalYPos_ofUpperCinemaBarEdge + 0.5f * fadingCinemaBar_top.transform.localScale.y, fadingCinemaBar_top.transform.position.z);

            fadingCinemaBar_top_copyForTargetSky.transform.localScale = fadingCinemaBar_top.transform.localScale;
            // Copies take the bar's x and y but keep their own z, so the scene's depth order
            // between bar and copy is kept.
            fadingCinemaBar_top_copyForTargetSky.transform.position = new Vector3(fadingCinemaBar_top.transform.position.x, fadingCinemaBar_top.transform.position.y , fadingCinemaBar_top_copyForTargetSky.transform.position.z);

            fadingCinemaBar_bottom.transform.localScale = fadingCinemaBar_top.transform.localScale;
            // Bottom bar mirrors the top one through y = 0; centre −0.944 in the example above.
            fadingCinemaBar_bottom.transform.position = new Vector3(fadingCinemaBar_bottom.transform.position.x, -finalYPos_ofUpperCinemaBarEdge - 0.5f * fadingCinemaBar_bottom.transform.localScale.y, fadingCinemaBar_bottom.transform.position.z);

            fadingCinemaBar_bottom_copyForTargetSky.transform.localScale = fadingCinemaBar_bottom.transform.localScale;
            fadingCinemaBar_bottom_copyForTargetSky.transform.position = new Vector3(fadingCinemaBar_bottom.transform.position.x, fadingCinemaBar_bottom.transform.position.y , fadingCinemaBar_bottom_copyForTargetSky.transform.position.z);
        }
        else
        {
            // Width is the negated left-edge x. With −0.167 the bar is 0.167 wide and centred at
            // −0.083; the right bar goes to 1.083. Both lie just outside the 0..1 strip.
            fadingCinemaBar_left.transform.localScale = new Vector3(- xPos_ofUnclippedLeftScreenEdge, fadingCinemaBar_left.transform.localScale.y, fadingCinemaBar_left.transform.localScale.z);
            fadingCinemaBar_left.transform.position = new Vector3(0.5f * xPos_ofUnclippedLeftScreenEdge, fadingCinemaBar_left.transform.position.y, fadingCinemaBar_left.transform.position.z);

            fadingCinemaBar_right.transform.localScale = fadingCinemaBar_left.transform.localScale;
            fadingCinemaBar_right.transform.position = new Vector3(1f - 0.5f * xPos_ofUnclippedLeftScreenEdge, fadingCinemaBar_right.transform.position.y, fadingCinemaBar_right.transform.position.z);
        }
    }

    /// <summary>
    /// Fetches meshes for the two bar pairs of the chosen orientation only; the other pair's arrays
    /// stay null, so every UV writer must branch on the same flag. Reading MeshFilter.mesh gives
    /// the filter its own mesh instance, so UV edits do not alter the shared mesh asset.
    /// </summary>
    void Fetch_meshComponents_ofCinemaBarQuads()//it fills the mesh and uv-array variables
    {
        if(cinemaBarsPos_trueMeansTopBottom_falseMeansLeftRight)
        {
            meshFilter_ofUpperCinemaBarQuad = fadingCinemaBar_top.GetComponent<MeshFilter>();
            mesh_ofUpperCinemaBarQuad = new Mesh();
            mesh_ofUpperCinemaBarQuad = meshFilter_ofUpperCinemaBarQuad.mesh;
            uvArray_ofUpperCinemaBarQuad = mesh_ofUpperCinemaBarQuad.uv;

            meshFilter_ofUpperCinemaBarQuad_copyForTargetSky = fadingCinemaBar_top_copyForTargetSky.GetComponent<MeshFilter>();
            mesh_ofUpperCinemaBarQuad_copyForTargetSky = new Mesh();
            mesh_ofUpperCinemaBarQuad_copyForTargetSky = meshFilter_ofUpperCinemaBarQuad_copyForTargetSky.mesh;
            uvArray_ofUpperCinemaBarQuad_copyForTargetSky = mesh_ofUpperCinemaBarQuad_copyForTargetSky.uv;

            meshFilter_ofLowerCinemaBarQuad = fadingCinemaBar_bottom.GetComponent<MeshFilter>();
            mesh_ofLowerCinemaBarQuad = new Mesh();
            mesh_ofLowerCinemaBarQuad = meshFilter_ofLowerCinemaBarQuad.mesh;
            uvArray_ofLowerCinemaBarQuad = mesh_ofLowerCinemaBarQuad.uv;

            meshFilter_ofLowerCinemaBarQuad_copyForTargetSky = fadingCinemaBar_bottom_copyForTargetSky.GetComponent<MeshFilter>();
            mesh_ofLowerCinemaBarQuad_copyForTargetSky = new Mesh();
            mesh_ofLowerCinemaBarQuad_copyForTargetSky = meshFilter_ofLowerCinemaBarQuad_copyForTargetSky.mesh;
            uvArray_ofLowerCinemaBarQuad_copyForTargetSky = mesh_ofLowerCinemaBarQuad_copyForTargetSky.uv;
        }
        else
        {
            meshFilter_ofLeftCinemaBarQuad = fadingCinemaBar_left.GetComponent<MeshFilter>();
            mesh_ofLeftCinemaBarQuad = new Mesh();
            mesh_ofLeftCinemaBarQuad = meshFilter_ofLeftCinemaBarQuad.mesh;
            uvArray_ofLeftCinemaBarQuad = mesh_ofLeftCinemaBarQuad.uv;

            meshFilter_ofLeftCinemaBarQuad_copyForTargetSky = fadingCinemaBar_left_copyForTargetSky.GetComponent<MeshFilter>();
            mesh_ofLeftCinemaBarQuad_copyForTargetSky = new Mesh();
            mesh_ofLeftCinemaBarQuad_copyForTargetSky = meshFilter_ofLeftCinemaBarQuad_copyForTargetSky.mesh;
            uvArray_ofLeftCinemaBarQuad_copyForTargetSky = mesh_ofLeftCinemaBarQuad_copyForTargetSky.uv;

            meshFilter_ofRightCinemaBarQuad = fadingCinemaBar_right.GetComponent<MeshFilter>();
            mesh_ofRightCinemaBarQuad = new Mesh();
            mesh_ofRightCinemaBarQuad = meshFilter_ofRightCinemaBarQuad.mesh;
            uvArray_ofRightCinemaBarQuad = mesh_ofRightCinemaBarQuad.uv;

            meshFilter_ofRightCinemaBarQuad_copyForTargetSky = fadingCinemaBar_right_copyForTargetSky.GetComponent<MeshFilter>();
            mesh_ofRightCinemaBarQuad_copyForTargetSky = new Mesh();
            mesh_ofRightCinemaBarQuad_copyForTargetSky = meshFilter_ofRightCinemaBarQuad_copyForTargetSky.mesh;
            uvArray_ofRightCinemaBarQuad_copyForTargetSky = mesh_ofRightCinemaBarQuad_copyForTargetSky.uv;
        }
    }

    /// <summary>
    /// In the top/bottom case the assists are parked, not set up. In the left/right case only the u
    /// of each UV changes: corners 0 and 3 go to 1, corners 1 and 2 go to 0, and v keeps the mesh's
    /// values. Both assists get the same pattern.
    /// </summary>
    void Fetch_meshComponents_ofBackgroundQuadAssists()
    {
      if(cinemaBarsPos_trueMeansTopBottom_falseMeansLeftRight)
      {
        backgroundQuad_leftAssist.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
        backgroundQuad_rightAssist.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
      }
      else
      {
            meshFilter_ofBackgroundQuad_leftAssist = backgroundQuad_leftAssist.GetComponent<MeshFilter>();
            mesh_ofBackgroundQuad_leftAssist = new Mesh();
            mesh_ofBackgroundQuad_leftAssist = meshFilter_ofBackgroundQuad_leftAssist.mesh;
            uvArray_ofBackgroundQuad_leftAssist = mesh_ofBackgroundQuad_leftAssist.uv;
            uvArray_ofBackgroundQuad_leftAssist[0].x = 1f;
            uvArray_ofBackgroundQuad_leftAssist[3].x = 1f;
            uvArray_ofBackgroundQuad_leftAssist[1].x = 0f;
            uvArray_ofBackgroundQuad_leftAssist[2].x = 0f;

            // Assigning the array back is what applies the change, since the array read from the
            // mesh is a copy.
            mesh_ofBackgroundQuad_leftAssist.uv = uvArray_ofBackgroundQuad_leftAssist;
            meshFilter_ofBackgroundQuad_leftAssist.mesh = mesh_ofBackgroundQuad_leftAssist;

            meshFilter_ofBackgroundQuad_rightAssist = backgroundQuad_rightAssist.GetComponent<MeshFilter>();
            mesh_ofBackgroundQuad_rightAssist = new Mesh();
            mesh_ofBackgroundQuad_rightAssist = meshFilter_ofBackgroundQuad_rightAssist.mesh;
            uvArray_ofBackgroundQuad_rightAssist = mesh_ofBackgroundQuad_rightAssist.uv;
            uvArray_ofBackgroundQuad_rightAssist[0].x = 1f;
            uvArray_ofBackgroundQuad_rightAssist[3].x = 1f;
            uvArray_ofBackgroundQuad_rightAssist[1].x = 0f;
            uvArray_ofBackgroundQuad_rightAssist[2].x = 0f;

            mesh_ofBackgroundQuad_rightAssist.uv = uvArray_ofBackgroundQuad_rightAssist;
            meshFilter_ofBackgroundQuad_rightAssist.mesh = mesh_ofBackgroundQuad_rightAssist;
      }
   }


    /// <summary>
    /// Sets the inner-edge corners of each bar to new_uvPos and resets the outer-edge corners to 0.
    /// For example, new_uvPos 5 stretches u from 0 at the screen edge to 5 at the game edge. Which
    /// indices count as inner differs per quad and depends on the mesh's vertex order.
    /// </summary>
    void Fill_newUVPos_intoCinemaBarQuadsDarkerSide_whichFadesTheirAlpha(float new_uvPos)
    {
        //The cinemabar quads at the uv attack from the outermost area of the screen inwards... therefore I change the uv-positions at the innermost edge of the cinemabar quads
        if (cinemaBarsPos_trueMeansTopBottom_falseMeansLeftRight)
        {
            //upper cinemaquads lower edge
            uvArray_ofUpperCinemaBarQuad[1].x = new_uvPos;
            uvArray_ofUpperCinemaBarQuad[3].x = new_uvPos;

            uvArray_ofUpperCinemaBarQuad[0].x = 0f;
            uvArray_ofUpperCinemaBarQuad[2].x = 0f;

            // Array back to mesh, then mesh back to filter; without this the edited copy never
            // reaches the renderer.
            mesh_ofUpperCinemaBarQuad.uv = uvArray_ofUpperCinemaBarQuad;
            //apply everything to the renderer-processed thing
            meshFilter_ofUpperCinemaBarQuad.mesh = mesh_ofUpperCinemaBarQuad;

            //lower cimaquads upper edge
            uvArray_ofLowerCinemaBarQuad[0].x = new_uvPos;
            uvArray_ofLowerCinemaBarQuad[2].x = new_uvPos;
            uvArray_ofLowerCinemaBarQuad[1].x = 0f;
            uvArray_ofLowerCinemaBarQuad[3].x = 0f;

            mesh_ofLowerCinemaBarQuad.uv = uvArray_ofLowerCinemaBarQuad;
            //apply everything to the renderer-processed thing
            meshFilter_ofLowerCinemaBarQuad.mesh = mesh_ofLowerCinemaBarQuad;
        }
        else
        {
            //left cinemaquads right edge
            uvArray_ofLeftCinemaBarQuad[0].x = new_uvPos;
            uvArray_ofLeftCinemaBarQuad[3].x = new_uvPos;

            uvArray_ofLeftCinemaBarQuad[1].x = 0f;
            uvArray_ofLeftCinemaBarQuad[2].x = 0f;

            mesh_ofLeftCinemaBarQuad.uv = uvArray_ofLeftCinemaBarQuad;
            //apply everything to the renderer-processed thing
            meshFilter_ofLeftCinemaBarQuad.mesh = mesh_ofLeftCinemaBarQuad;

            //right cinemaquads left edge
            uvArray_ofRightCinemaBarQuad[0].x = 0f;
            uvArray_ofRightCinemaBarQuad[3].x = 0f;

            uvArray_ofRightCinemaBarQuad[1].x = new_uvPos;
            uvArray_ofRightCinemaBarQuad[2].x = new_uvPos;

            mesh_ofRightCinemaBarQuad.uv = uvArray_ofRightCinemaBarQuad;
            //apply everything to the renderer-processed thing
            meshFilter_ofRightCinemaBarQuad.mesh = mesh_ofRightCinemaBarQuad;
        }
    }

    void Fill_newUVPos_intoCinemaBarQuadsBrighterSide_whichFadesTheirAlpha(float new_uvPos)
    {
        //The cinemabar quads at the uv attack from the outermost area of the screen inwards... therefore I change the uv-positions at the innermost edge of the cinemabar quads
        if (cinemaBarsPos_trueMeansTopBottom_falseMeansLeftRight)
        {
            //upper cinemaquads lower edge
            uvArray_ofUpperCinemaBarQuad[0].x = new_uvPos;
            uvArray_ofUpperCinemaBarQuad[2].x = new_uvPos;

            mesh_ofUpperCinemaBarQuad.uv = uvArray_ofUpperCinemaBarQuad;
            //apply everything to the renderer-processed thing
            meshFilter_ofUpperCinemaBarQuad.mesh = mesh_ofUpperCinemaBarQuad;

            //lower cimaquads upper edge
            uvArray_ofLowerCinemaBarQuad[1].x = new_uvPos;
            uvArray_ofLowerCinemaBarQuad[3].x = new_uvPos;

            mesh_ofLowerCinemaBarQuad.uv = uvArray_ofLowerCinemaBarQuad;
            //apply everything to the renderer-processed thing
            meshFilter_ofLowerCinemaBarQuad.mesh = mesh_ofLowerCinemaBarQuad;
        }
        else
        {
            //left cinemaquads right edge
            uvArray_ofLeftCinemaBarQuad[1].x = new_uvPos;
            uvArray_ofLeftCinemaBarQuad[2].x = new_uvPos;

            mesh_ofLeftCinemaBarQuad.uv = uvArray_ofLeftCinemaBarQuad;
            //apply everything to the renderer-processed thing
            meshFilter_ofLeftCinemaBarQuad.mesh = mesh_ofLeftCinemaBarQuad;

            //right cinemaquads left edge
            uvArray_ofRightCinemaBarQuad[0].x = new_uvPos;
            uvArray_ofRightCinemaBarQuad[3].x = new_uvPos;

            mesh_ofRightCinemaBarQuad.uv = uvArray_ofRightCinemaBarQuad;
            //apply everything to the renderer-processed thing
            meshFilter_ofRightCinemaBarQuad.mesh = mesh_ofRightCinemaBarQuad;
        }
    }
  /// <summary>
  /// The inner edge's u is 10 times the curve value: a value of 0.5 puts it at u = 5. Called from
  /// Start with 0 and from the first-phase update each frame while progress is at most 1.
  /// </summary>
  void Set_fadeProgress_ofCinemaBarQuads_firstAnimPhase(float newFadeProgress_0to1)//it only calculates newUVPositions of the cinema-bar-quads
  {
    //summary:
        //1)calc uv-value at the uv-curve (with some exponential steepening guarantees to make the cinema-bars disappear before the full-alpha-stage)
        new_uvPos_ofDarkerEdge = cinemaBarFade_darkeningStrength_duringFirstPhase * MyMath.Get_3degParabolicSteepeningRise(newFadeProgress_0to1);
        //2)deliver this value via a function that inserts it at the proper place of the uvArray at the mesh-filter
        Fill_newUVPos_intoCinemaBarQuadsDarkerSide_whichFadesTheirAlpha(new_uvPos_ofDarkerEdge);
  }

    void Set_fadeProgress_ofCinemaBarQuads_secondAnimPhase(float newFadeProgress_0to1)
    {

    }

    /// <summary>
    /// Writes to the material itself, so every renderer using whiteFadingQuad_mat changes alpha
    /// together.
    /// </summary>
    void Set_transparencyOfWhiteFadingQuad(float newAlpha)
    {
      currentColor_ofWhiteFadingQuad.a = newAlpha;
      whiteFadingQuad_mat.color = currentColor_ofWhiteFadingQuad;
    }

    /// <summary>
    /// Set to 1 in Start, then every Update to one minus the UI screen's animation progress.
    /// </summary>
    void Set_transparencyOfSkyBackgroundQuads(float newAlpha)
    {
      currentColor_ofSkyBackgroundQuads.a = newAlpha;
      skyBackgroundQuads_mat.color = currentColor_ofSkyBackgroundQuads;
    }

    /// <summary>
    /// The requested alpha is scaled by 0.735, so 1 gives 0.735 and 0.5 gives about 0.368. Public
    /// so other code can fade the copies in; Start sets them to 0.
    /// </summary>
    public void Set_transparencyOfCinemaBarCopysForTargetSky_Quads(float newAlpha)
    {
        currentColor_ofCinemaBarsCopyForTargetSkyQuads.a = newAlpha * 0.735f;
        cinemaBars_copyForTargetSky_quads_mat.color = currentColor_ofCinemaBarsCopyForTargetSkyQuads;
    }

      /// <summary>
      /// Gives the sky copies the target level pack's blurred sky image as texture and points their
      /// UVs into it. It indexes the UV arrays fetched in Start, so it throws if called before
      /// Start has run.
      /// </summary>
      public void Ggf_set_uv_and_image_ofCinemaBars_copyForTargetSky()
      {
          if(uv_ovCinemaBarsCopyForTargetSky_haveAlreadyBeenDefined == false)
          {
              cinemaBars_copyForTargetSky_quads_mat.mainTexture = main_script.stage.levels.levelpackArray[main_script.stage.current_skySkinToFadeTo_expressedAsLevelpackIndexes].blurredSkyBackground_image;
                float atlas_lowerHalf_uvYpos, atlas_upperHalf_uvYpos;
            
                // The atlas holds this sky in either its lower or its top area. In the top-area
                // case, the upper v is the top-area lower edge plus 0.5625 times the lower-area
                // upper edge; in the lower-area case, it is that upper edge times 0.5625 alone.
                if(main_script.stage.levels.levelpackArray[main_script.stage.current_skySkinToFadeTo_expressedAsLevelpackIndexes].skyTexPos_onAtlas_trueMeansBottom_falseMeansTop)
                {
                    atlas_lowerHalf_uvYpos = Images.uv_yPos_thatLowerEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
                    atlas_upperHalf_uvYpos = Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas * 0.5625f;
                }
                else
                {
                    atlas_lowerHalf_uvYpos = Images.uv_yPos_thatLowerEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtTopareaOfAtlas;
                    atlas_upperHalf_uvYpos = Images.uv_yPos_thatLowerEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtTopareaOfAtlas + Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas * 0.5625f;
                }

                // Top/bottom: all four corners of a copy share one v, with u going 0, 1, 1, 0, so
                // each copy samples a single row of the image, the top copy at the upper v and the
                // bottom one at the lower v. Left/right: the left copy's corners all use u = 0 and
                // the right copy's u = 1, with v alternating lower and upper, so each samples a
                // single column at the image's edge.
                if(cinemaBarsPos_trueMeansTopBottom_falseMeansLeftRight)
                {
                    //upper quad
                    //corner 1
                    uvArray_ofUpperCinemaBarQuad_copyForTargetSky[0].x = 0f;   uvArray_ofUpperCinemaBarQuad_copyForTargetSky[0].y = atlas_upperHalf_uvYpos;
                    //corner 2
                    uvArray_ofUpperCinemaBarQuad_copyForTargetSky[1].x = 1f;   uvArray_ofUpperCinemaBarQuad_copyForTargetSky[1].y = atlas_upperHalf_uvYpos;
                    //corner 3
                    uvArray_ofUpperCinemaBarQuad_copyForTargetSky[2].x = 1f;   uvArray_ofUpperCinemaBarQuad_copyForTargetSky[2].y = atlas_upperHalf_uvYpos;
                    //corner 4
                    uvArray_ofUpperCinemaBarQuad_copyForTargetSky[3].x = 0f;   uvArray_ofUpperCinemaBarQuad_copyForTargetSky[3].y = atlas_upperHalf_uvYpos;

                    mesh_ofUpperCinemaBarQuad_copyForTargetSky.uv = uvArray_ofUpperCinemaBarQuad_copyForTargetSky;
                    //apply everything to the renderer-processed thing
                    meshFilter_ofUpperCinemaBarQuad_copyForTargetSky.mesh = mesh_ofUpperCinemaBarQuad_copyForTargetSky;



                    //lower quad
                    //corner 1
                    uvArray_ofLowerCinemaBarQuad_copyForTargetSky[0].x = 0f;   uvArray_ofLowerCinemaBarQuad_copyForTargetSky[0].y = atlas_lowerHalf_uvYpos;
                    //corner 2
                    uvArray_ofLowerCinemaBarQuad_copyForTargetSky[1].x = 1f;   uvArray_ofLowerCinemaBarQuad_copyForTargetSky[1].y = atlas_lowerHalf_uvYpos;
                    //corner 3
                    uvArray_ofLowerCinemaBarQuad_copyForTargetSky[2].x = 1f;   uvArray_ofLowerCinemaBarQuad_copyForTargetSky[2].y = atlas_lowerHalf_uvYpos;
                    //corner 4
                    uvArray_ofLowerCinemaBarQuad_copyForTargetSky[3].x = 0f;   uvArray_ofLowerCinemaBarQuad_copyForTargetSky[3].y = atlas_lowerHalf_uvYpos;

                    mesh_ofLowerCinemaBarQuad_copyForTargetSky.uv = uvArray_ofLowerCinemaBarQuad_copyForTargetSky;
                    //apply everything to the renderer-processed thing
                    meshFilter_ofLowerCinemaBarQuad_copyForTargetSky.mesh = mesh_ofLowerCinemaBarQuad_copyForTargetSky;
                }
                else
                {
                    //left quad
                    //corner 1
                    uvArray_ofLeftCinemaBarQuad_copyForTargetSky[0].x = 0f;   uvArray_ofLeftCinemaBarQuad_copyForTargetSky[0].y = atlas_lowerHalf_uvYpos;
                    //corner 2
                    uvArray_ofLeftCinemaBarQuad_copyForTargetSky[1].x = 0f;   uvArray_ofLeftCinemaBarQuad_copyForTargetSky[1].y = atlas_upperHalf_uvYpos;
                    //corner 3
                    uvArray_ofLeftCinemaBarQuad_copyForTargetSky[2].x = 0f;   uvArray_ofLeftCinemaBarQuad_copyForTargetSky[2].y = atlas_lowerHalf_uvYpos;
                    //corner 4
                    uvArray_ofLeftCinemaBarQuad_copyForTargetSky[3].x = 0f;   uvArray_ofLeftCinemaBarQuad_copyForTargetSky[3].y = atlas_upperHalf_uvYpos;

                    mesh_ofLeftCinemaBarQuad_copyForTargetSky.uv = uvArray_ofLeftCinemaBarQuad_copyForTargetSky;
                    //apply everything to the renderer-processed thing
                    meshFilter_ofLeftCinemaBarQuad_copyForTargetSky.mesh = mesh_ofLeftCinemaBarQuad_copyForTargetSky;

                    //right quad
                    //corner 1
                    uvArray_ofRightCinemaBarQuad_copyForTargetSky[0].x = 1f;   uvArray_ofRightCinemaBarQuad_copyForTargetSky[0].y = atlas_lowerHalf_uvYpos;
                    //corner 2
                    uvArray_ofRightCinemaBarQuad_copyForTargetSky[1].x = 1f;   uvArray_ofRightCinemaBarQuad_copyForTargetSky[1].y = atlas_upperHalf_uvYpos;
                    //corner 3
                    uvArray_ofRightCinemaBarQuad_copyForTargetSky[2].x = 1f;   uvArray_ofRightCinemaBarQuad_copyForTargetSky[2].y = atlas_lowerHalf_uvYpos;
                    //corner 4
                    uvArray_ofRightCinemaBarQuad_copyForTargetSky[3].x = 1f;   uvArray_ofRightCinemaBarQuad_copyForTargetSky[3].y = atlas_upperHalf_uvYpos;

                    mesh_ofRightCinemaBarQuad_copyForTargetSky.uv = uvArray_ofRightCinemaBarQuad_copyForTargetSky;
                    //apply everything to the renderer-processed thing
                    meshFilter_ofRightCinemaBarQuad_copyForTargetSky.mesh = mesh_ofRightCinemaBarQuad_copyForTargetSky;
                }
                // Set only after both copies' UVs and the texture are written, so the whole setup
                // runs once.
                uv_ovCinemaBarsCopyForTargetSky_haveAlreadyBeenDefined = true;
          }
      }



}
