/*
 * Builds and drives the credits subscreen. The constructor sets its scroll limits and adds two
 * logo quads. Set_visible switches the credits camera and four text buttons and fills in the
 * credits text. Set_allVisibleElements_toNewVertScrollPos places the text buttons and both logos
 * at their unscrolled positions shifted by the shared scroll offset. Set_visible never places the
 * logos, so the scroll method has to run after showing, and hiding sends both back to their
 * parking position.
 */
using UnityEngine;

public class UISubscreen_credits : UISubscreen{

    /// <summary>
    /// Quad holders for the two logos, created in the constructor and moved with the scroll offset.
    /// </summary>
    private QuadTextureHolder obteVikLogo_quadTexHolder;
    private QuadTextureHolder calmeroGamesLogo_quadTexHolder;

    

    //5 distinct aspects to the logos positions===v==v==v==========================
    private Vector2 unscrolled_posOfObteVikLogo = new Vector2(0.685f,0.2689f);//This is not the paking pos
    private Vector2 unscrolled_posOfCalmeroGamesLogo = new Vector2(0.685f,-0.293f);//This is not the paking pos

    private float sizeOfObteVikLogo = 0.3f;
    private float sizeOfCalmeroGamesLogo = 0.255f;

    /// <summary>
    /// UV height where the first logo's visible part begins. With size 0.3, the constructor passes
    /// 0.3 × (1 − 0.32) = 0.204 as the second Init size, matching the 68% of the texture left above
    /// this floor.
    /// </summary>
    private float uv_yPos_onTex_whereObteVikLogoStarts = 0.32f;
    /// <summary>
    /// Extra vertical shift added on top of the scroll offset, only to the text buttons and not to
    /// the logos.
    /// </summary>
    private float initial_yOffset_ofText = 0.089f;

    //^^==5 distinct aspects to the logos positions=================
    //^===========================================================



    public bool isVisible;
    public static bool scrolledTillLowerEnd = false;
    public UISubscreen_credits(){
        // Credits-specific values for the inherited scroll limits, spanning 3.06 units from −0.14
        // to 2.92.
        yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingUpperEnd = -0.14f;
        yOffsetOfOptionsCreditsViews_rightScrollableObjects_markingLowerEnd = 2.92f;

        // The quads live as components on the shared script holder object rather than on an object
        // of their own.
        obteVikLogo_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        obteVikLogo_quadTexHolder.Init(sizeOfObteVikLogo,sizeOfObteVikLogo*(1f - uv_yPos_onTex_whereObteVikLogoStarts),false,main_script.stage.materials.obteVikLogo_inCreditsList,main_script.stage.prefabs.quad,"obteVik logo");
        // Raising the UV floor to 0.32 crops the lower part of the first logo's texture; the
        // shortened Init height above keeps its proportions.
        obteVikLogo_quadTexHolder.Set_uvYPosOfFloor_includingMeshsUVUpdate(uv_yPos_onTex_whereObteVikLogoStarts);
        calmeroGamesLogo_quadTexHolder = scriptHolder.AddComponent<QuadTextureHolder>();
        calmeroGamesLogo_quadTexHolder.Init(sizeOfCalmeroGamesLogo,sizeOfCalmeroGamesLogo,false,main_script.stage.materials.calmeroGamesLogo_inCreditsList,main_script.stage.prefabs.quad,"calmeroGames logo");
    }
    /// <summary>
    /// Only the credits camera and four buttons are switched here; showing also rewrites both texts
    /// on every call and sets isVisible.
    /// </summary>
    public override void Set_visible(bool shouldBeVisible){
        Toggle_camera(main_script.ui_camera12b2_credits,shouldBeVisible);
        main_script.myButtons.SetButtonActive(shouldBeVisible,MyButtons.Buttons.creditsText);
        main_script.myButtons.SetButtonActive(shouldBeVisible,MyButtons.Buttons.creditsText_toOpenWebsite);
        main_script.myButtons.SetButtonActive(shouldBeVisible,MyButtons.Buttons.creditsText_toOpenWebsite2);
        main_script.myButtons.SetButtonActive(shouldBeVisible,MyButtons.Buttons.creditsText_toSendMail);

        if(shouldBeVisible){
            // Runs of empty lines leave vertical gaps inside the first text, and rich-text size
            // tags enlarge the title line.
            main_script.myButtons.SetText("<size=120>SUNBIRDS</size>\nis a game by\n\n\n\n\n\n\n\n\nNORTHWIND STUDIO\nwww.northwindstudio.example\n\nConcept, design and programming by\nAlex Example\ncontact@northwindstudio.example\n\n\nPublished by\n\n\n\n\n\n\n\n\nBRIGHTLEAF PUBLISHING\nwww.brightleafpublishing.example\n\n\nThank you to...",MyButtons.Buttons.creditsText);
            // The second text starts with a long run of empty lines, so its content begins further
            // down the same button than the first text's block.
            main_script.myButtons.Set2ndText("\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n...Unity for providing a great game\nengine.\n\n...the Unity community for answering\nso many questions.\n\n...Playfab for providing online\nstorage of the high scores and to\nSam for answering so many\nquestions.\n\n<size=46>Portions of this program(c) 2017 PlayFab, Inc.</size>\n\n...Pixabay.com and the photographers\nthere for providing public domain\nphotos.\n\n...the GIMP developers for providing\na great image software.\n\n...the Blender developers for providing\na great 3D modelling software.\n\n...Chris Zabriskie for the piano music\nduring Endless Flow Mode and trailer\nclips. It's his songs \"Prelude No. 3\",\n\"Prelude No. 4\" and \"Prelude No. 7\".\n\n...the Audacity developers for\nproviding a great audio software.\n\n...Andrew Paglinawan for his Font\n\"Quicksand\" which he released\nunder the SIL Open Font License,\nVersion 1.1.\n\n...Facebook for providing tools that\nenable players to connect their\nprofiles in the game.\n\n...the Munich Game Development\nCommunity for feedback and ideas.\n\n...all testers for their feedback and\nideas.\n\n...Jordan Sample (jsample) for his\nTextureScale script.\n\n...onelink.to for providing short links\nfor easy sharing.\n\n...freesound.org for providing sounds.\nThanks in particular to these\nfreesound.org users:\npopmaker for his sound \"Balloon Pop\",\nshutterfan for his sound\n\"camera_snap1\",\nbellringer for his sound \"Ding 5\",\nlakelistener for his sound \"lakeside birds 2\",\nbirdwatcher for his sound \"20081231.bird\",\nriverfan for his sound\n\"Water Splashes in the River\"",MyButtons.Buttons.creditsText);
            isVisible = true;
        }else{
            isVisible = false;
            // The logos are not buttons, so SetButtonActive above does not hide them; parking them
            // does.
            obteVikLogo_quadTexHolder.SetToParkingPos();
            calmeroGamesLogo_quadTexHolder.SetToParkingPos();
        }
    }
    public override void Set_interactibilityOfButtons(bool shouldBeInteracable){
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.creditsText,shouldBeInteracable);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.creditsText_toOpenWebsite,shouldBeInteracable);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.creditsText_toOpenWebsite2,shouldBeInteracable);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.creditsText_toSendMail,shouldBeInteracable);
    }
    /// <summary>
    /// Each element is placed at its unscrolled position plus the shared offset, and the text
    /// buttons also get the 0.089 shift. With an offset of 1.0, the text buttons move by +1.089 and
    /// the first logo's centre y becomes 0.2689 + 1.0 = 1.2689.
    /// </summary>
    public void Set_allVisibleElements_toNewVertScrollPos(){
        //The credits text and its link areas ^^===

        main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.creditsText,Button_creditsText.unscrolled_lowLeftPos + new Vector2(0f,main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide + initial_yOffset_ofText),Button_creditsText.unscrolled_topRightPos + new Vector2(0f,main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide + initial_yOffset_ofText));
        // Both corners get the same shift, so each link area keeps its size and stays aligned with
        // the credits text.
        main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.creditsText_toOpenWebsite,Button_creditsText_toOpenWebsite.unscrolled_lowLeftPos + new Vector2(0f,main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide + initial_yOffset_ofText),Button_creditsText_toOpenWebsite.unscrolled_topRightPos + new Vector2(0f,main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide + initial_yOffset_ofText));
        main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.creditsText_toOpenWebsite2,Button_creditsText_toOpenWebsite2.unscrolled_lowLeftPos + new Vector2(0f,main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide + initial_yOffset_ofText),Button_creditsText_toOpenWebsite2.unscrolled_topRightPos + new Vector2(0f,main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide + initial_yOffset_ofText));
        main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.creditsText_toSendMail,Button_creditsText_toSendMail.unscrolled_lowLeftPos + new Vector2(0f,main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide + initial_yOffset_ofText),Button_creditsText_toSendMail.unscrolled_topRightPos + new Vector2(0f,main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide + initial_yOffset_ofText));
        // The logos use central positions and the credits camera's button depth, so they scroll in
        // step with the text but without the 0.089 shift.
        obteVikLogo_quadTexHolder.SetCentralPos(unscrolled_posOfObteVikLogo.x,unscrolled_posOfObteVikLogo.y + main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide,main_script.stage.zPos_buttons_forUICam12b2_credits);
        calmeroGamesLogo_quadTexHolder.SetCentralPos(unscrolled_posOfCalmeroGamesLogo.x,unscrolled_posOfCalmeroGamesLogo.y + main_script.current_yOffsetOfOptionsCreditsScreen_scrollableObjects_onRightSide,main_script.stage.zPos_buttons_forUICam12b2_credits);
        //The logos ^^===============
    }


  

}
