/*
 * Shows debug output only when the build is not a release or debug logs are turned on in
 * Main_Script_LandeVel. When shown, messages go to Unity's console, tiny colored quads are drawn
 * as graph points, and timestamped TextMesh lines stack downward in up to three columns. On-screen
 * text also needs prepareForMobileBuild. The columns share static y offsets that only ever
 * decrease here, so each new line sits below the previous one.
 */
using UnityEngine;
using System;

public class DebugGraphs : MonoBehaviour
{
    
    /// <summary>
    /// Added to a base y of 0.5 for the first column. Each line adds
    /// yOffset_betweenLines_inTextList, so after three lines this is -0.039.
    /// </summary>
    public static float current_yOffset_forNextTextInTextList;
    public static float current_yOffset_forNextTextInSecondTextList;
    public static float current_yOffset_forNextTextInThirdTextList;
    public static float zPos_toBeSeenInLevelOverview = -16.3f;
    /// <summary>
    /// Every text object, in all three columns, is placed at this depth.
    /// </summary>
    public static float zPos_toBeSeenInOverlayCam = -249;
    public static float yOffset_betweenLines_inTextList = -0.013f;
    public static float speed_ofTextListCamera = 0.013f;

    public static void DrawMiniQuad(float current_pixel_horizontal, float givenYValue, Color color, float zPos, int callsToDraws_ratio)
    {
        if (!Main_Script_LandeVel.isRelease || Main_Script_LandeVel.displayDebugLogs)
        {
            //In terms of performance, the random call is light. the while loop would be bad
            GameObject markerQuad;
            Collider markerCollider;

            // Rounds a random float between 0.5 and the ratio, and a quad is drawn only when the
            // result equals the ratio. With ratio 4, that happens for values of 3.5 or more, so
            // about one call in seven draws. With ratio 1, nearly every call draws.
            int _slightOffsetToAvoidQuadsJustDrawingFromTheLeftEdgeToTheRightEndOfTheScreen = Mathf.RoundToInt(UnityEngine.Random.Range(0.5f, 1f * callsToDraws_ratio));


            if (_slightOffsetToAvoidQuadsJustDrawingFromTheLeftEdgeToTheRightEndOfTheScreen == callsToDraws_ratio)
            {
                markerQuad = GameObject.CreatePrimitive(PrimitiveType.Quad);
				
				markerCollider = markerQuad.GetComponent<Collider>();

                // The marker is purely visual, so its collider is removed.
                UnityEngine.Object.Destroy(markerCollider);
        		
                markerQuad.transform.localScale = new Vector3(0.005f, 0.005f, 0.005f);

                // Reading .material gives this quad its own material instance, so the color
                // affects only this marker.
                markerQuad.GetComponent<MeshRenderer>().material.color = color;

                // Divides the pixel column by 2048 to get world x, so pixel 1024 lands at x 0.5.
                markerQuad.transform.position = new Vector3((1 * (current_pixel_horizontal / 2048.0f)), givenYValue, zPos);
            }
        }
    }

    /// <summary>
    /// Log, LogWarning and LogError apply the same visibility check before forwarding to Unity's
    /// console.
    /// </summary>
    public static void Log(string logmessage)
    {
        if (!Main_Script_LandeVel.isRelease|| Main_Script_LandeVel.displayDebugLogs)
        {
            Debug.Log(logmessage);
        }
    }

    public static void LogWarning(string logmessage)
    {
        if (!Main_Script_LandeVel.isRelease || Main_Script_LandeVel.displayDebugLogs)
        {
            Debug.LogWarning(logmessage);
        }
    }

    public static void LogError(string logmessage)
    {
        if (!Main_Script_LandeVel.isRelease || Main_Script_LandeVel.displayDebugLogs)
        {
            Debug.LogError(logmessage);
        }
    }

    public static void Display_textOnScreenAsList(string textToDisplay)
    {
        // Uses black when no color is given.
        Display_textOnScreenAsList(textToDisplay, Color.black);
    }

    public static void Display_textOnScreenAsList(string textToDisplay, Color setCustomColor)
    {
        if ((!Main_Script_LandeVel.isRelease || Main_Script_LandeVel.displayDebugLogs) && Main_Script_LandeVel.prepareForMobileBuild)
        {
            GameObject textObject = new GameObject();
            textObject.AddComponent<TextMesh>();
            textObject.transform.position = new Vector3(0.03f, 0.5f + current_yOffset_forNextTextInTextList, zPos_toBeSeenInOverlayCam);
            textObject.transform.localScale = new Vector3(0.0012f, 0.0012f, 0.0012f);
            TextMesh textMesh = textObject.GetComponent<TextMesh>();

            textMesh.fontSize = 100;
            // Time fields are not zero-padded, so 5 minutes, 7 seconds and 42 ms prints as
            // "5:7:42".
            textMesh.text = DateTime.Now.Minute + ":" + DateTime.Now.Second + ":" + DateTime.Now.Millisecond + " " + textToDisplay;
            textMesh.color = setCustomColor;
            textMesh.anchor = TextAnchor.MiddleLeft;
            textMesh.alignment = TextAlignment.Left;
            current_yOffset_forNextTextInTextList = current_yOffset_forNextTextInTextList + yOffset_betweenLines_inTextList;

            // A red line is also copied to the second column, and a forest-green line to the
            // third. The first column always gets the line.
            if(setCustomColor == Color.red) 
            {
                WriteSameTextAlsoInSecondList(textToDisplay);
            }
            if (setCustomColor == MyColors.greenForest)
            {
                WriteSameTextAlsoInThirdList(textToDisplay);
            }
        }


    }

    /// <summary>
    /// Has no visibility check of its own and relies on the caller's. It writes at x 0.5 in red and
    /// advances only the second column's offset.
    /// </summary>
    private static void WriteSameTextAlsoInSecondList(string textToDisplay)
    {
        GameObject textObject = new GameObject();
        textObject.AddComponent<TextMesh>();
        textObject.transform.position = new Vector3(0.5f, 0.5f + current_yOffset_forNextTextInSecondTextList, zPos_toBeSeenInOverlayCam);
        textObject.transform.localScale = new Vector3(0.0012f, 0.0012f, 0.0012f);
        TextMesh textMesh = textObject.GetComponent<TextMesh>();

        textMesh.fontSize = 100;
        textMesh.text = DateTime.Now.Minute + ":" + DateTime.Now.Second + ":" + DateTime.Now.Millisecond + " " + textToDisplay;
        textMesh.color = Color.red;
        textMesh.anchor = TextAnchor.MiddleLeft;
        textMesh.alignment = TextAlignment.Left;
        current_yOffset_forNextTextInSecondTextList = current_yOffset_forNextTextInSecondTextList + yOffset_betweenLines_inTextList;
    }

    /// <summary>
    /// Same as the second column, but at x 1 in forest green with its own offset.
    /// </summary>
    private static void WriteSameTextAlsoInThirdList(string textToDisplay)
    {
        GameObject textObject = new GameObject();
        textObject.AddComponent<TextMesh>();
        textObject.transform.position = new Vector3(1, 0.5f + current_yOffset_forNextTextInThirdTextList, zPos_toBeSeenInOverlayCam);
        textObject.transform.localScale = new Vector3(0.0012f, 0.0012f, 0.0012f);
        TextMesh textMesh = textObject.GetComponent<TextMesh>();

        textMesh.fontSize = 100;
        textMesh.text = DateTime.Now.Minute + ":" + DateTime.Now.Second + ":" + DateTime.Now.Millisecond + " " + textToDisplay;
        textMesh.color = MyColors.greenForest;
        textMesh.anchor = TextAnchor.MiddleLeft;
        textMesh.alignment = TextAlignment.Left;
        current_yOffset_forNextTextInThirdTextList = current_yOffset_forNextTextInThirdTextList + yOffset_betweenLines_inTextList;
    }
}
