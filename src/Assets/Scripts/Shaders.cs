/*
 * Holds thirteen public Shader references, one for each named sky skin paired with white balls,
 * which Unity exposes as serialized fields to be filled from the editor; the class itself holds no
 * logic.
 */
using UnityEngine;

public class Shaders : MonoBehaviour {

    public Shader blue_skySkin_whiteBalls;
    public Shader orange_skySkin_whiteBalls;
    public Shader violet_skySkin_whiteBalls;
    public Shader yellow_skySkin_whiteBalls;
    public Shader indigo_skySkin_whiteBalls;
    public Shader brown_skySkin_whiteBalls;
    public Shader white_skySkin_whiteBalls;
    public Shader night_skySkin_whiteBalls;
    public Shader grey_skySkin_whiteBalls;
    public Shader sun_skySkin_whiteBalls;
    public Shader green_skySkin_whiteBalls;
    public Shader red_skySkin_whiteBalls;
    public Shader purple_skySkin_whiteBalls;

}
