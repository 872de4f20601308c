/*
 * Renders a fixed-size shot through a dedicated camera with a title text overlaid, encodes it as
 * PNG bytes, writes them under persistent storage and passes the file path to a sharer. Init must
 * run first to find the main script and build the title text. TakeFoto_toMemory fills
 * texture_asBytes, Save_screenshotAsLocalFile writes them and sets currentFilePath, and
 * ShareScreenshotWithText reads that path, so the calls must come in that order.
 */
using UnityEngine;
using System.IO;
using System;

public class ShareStudio_inGameScreenshot : MonoBehaviour
{
    int screenshot_widthInPixels = 1120;
    int screenshot_heightInPixels = 630;

    GameObject appTitle_textMeshObject;
    TextMesh appTitle_textMeshComponent;
    int appTitle_fontSize = 90;


    Texture2D texture2D;
    /// <summary>
    /// Zero-based indices plus one, so levelpack index 0 appears as 1 in the file name.
    /// </summary>
    int levelpack_number_asPlayersCount, levelInsideLevelpack_number_asPlayersCount;
    byte[] texture_asBytes;
    DateTime now;
    string currentFilePath;
    GameObject scriptHolder; Main_Script_LandeVel main_script;


    public void Init()
    {
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        Init_visibleElements();
    }


    public void TakeFoto_toMemory()
    {
        RenderTexture renderTexture = new RenderTexture(screenshot_widthInPixels, screenshot_heightInPixels, 24);
        renderTexture.antiAliasing = 8;
        // A disabled camera does not render by itself each frame; here it renders only once,
        // through the explicit Render call below.
        main_script.ui_camera11_shareInGameFoto_component.enabled = false;
        main_script.ui_camera11_shareInGameFoto_component.targetTexture = renderTexture;
        texture2D = new Texture2D(screenshot_widthInPixels, screenshot_heightInPixels, TextureFormat.RGB24, false);
        Define_posSizeColorAndContent_ofVisibleElements();
        main_script.ui_camera11_shareInGameFoto_component.Render();
        RenderTexture.active = renderTexture;
        // ReadPixels copies from RenderTexture.active, so the render texture must be made active
        // before this call.
        texture2D.ReadPixels(new Rect(0, 0, screenshot_widthInPixels, screenshot_heightInPixels), 0, 0);
        // Once its pixels are captured, the title goes back to its parked position until the next
        // shot.
        appTitle_textMeshObject.transform.position = Main_Script_LandeVel.parkingPosAtMinusTen;
        RenderTexture.active = null;
        texture2D.Apply();
        renderTexture.Release();    Destroy(renderTexture);
        // These bytes outlive the destroyed texture and are the only copy that
        // Save_screenshotAsLocalFile writes.
        texture_asBytes = texture2D.EncodeToPNG();
        Destroy(texture2D);
    }


    public void Save_screenshotAsLocalFile()
    {
        now = DateTime.Now;
        levelpack_number_asPlayersCount = main_script.stage.levels.currentLevelpackIndex + 1;
        levelInsideLevelpack_number_asPlayersCount = main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack + 1;

        // Mobile builds use one fixed name, so each save overwrites the last; other builds add
        // levelpack, level and unpadded time parts, e.g. 12 Mar 9:05:07 gives "3129 57" without
        // the space, "312957".
        if(Main_Script_LandeVel.prepareForMobileBuild) {
            currentFilePath = Application.persistentDataPath + "/sunbirds_ig.png";
        }
        else {
            currentFilePath = Application.persistentDataPath + "/sunbirds_" + levelpack_number_asPlayersCount + "_" + levelInsideLevelpack_number_asPlayersCount
                + "_" + now.Month + now.Day + now.Hour + now.Minute + now.Second + ".png";
        }

        File.WriteAllBytes(currentFilePath, texture_asBytes);
    }


    /// <summary>
    /// Uses the path set by the last save, so it needs a prior Save_screenshotAsLocalFile call.
    /// </summary>
    public void ShareScreenshotWithText()
    {
        main_script.fotoSharer.ShareImageWithText(currentFilePath, "That's beautiful. Screenshot from #Sunbirds #mobilegame. Lets play: " +
            Main_Script_LandeVel.url_toSunbirdsStoreEntry_forSharing);

        main_script.achievementsAndLeaderboards.ReportAchievementFor_sharedIngameScreenshot();
    }



    void Init_visibleElements()
    {
        // Created once and reused for every shot, moved between its parked spot and its visible
        // spot.
        appTitle_textMeshObject = Instantiate(main_script.stage.prefabs.textMesh, Main_Script_LandeVel.parkingPosAtMinusTen, Quaternion.identity);
        appTitle_textMeshComponent = appTitle_textMeshObject.GetComponent<TextMesh>();
        appTitle_textMeshComponent.fontSize = appTitle_fontSize;
        appTitle_textMeshComponent.color = Color.white;
        appTitle_textMeshComponent.text = "SUNBIRDS";
        appTitle_textMeshComponent.anchor = TextAnchor.UpperCenter;
        appTitle_textMeshComponent.alignment = TextAlignment.Center;
        appTitle_textMeshComponent.GetComponent<MeshRenderer>().material = main_script.stage.materials.text_zTested;
    }

    
    void Define_posSizeColorAndContent_ofVisibleElements()
    {
        appTitle_textMeshObject.transform.position = new Vector3(0.8183f, 0.0836f, main_script.stage.zPos_appTitleText_forInGameScreenshot);
        appTitle_textMeshObject.transform.localScale = new Vector3(0.0072f, 0.0072f, 1f);
        // Text color follows the current levelpack's setting for each shot.
        appTitle_textMeshComponent.color = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].inGameShareStudio_text_color;
    }

}
