using UnityEngine;

// the colors one bird skin gets in one levelpack's sky skin (filled by the levelpacks via SetBirdSkinColors)
public class BirdSkinColors {
	public Color playerBird_tint;
	public Color sunlight;
	public float sun_intensity;
	public Color invincibilityBlink;
	public Color cloudTrail_main;
	public Color cloudTrail_bandAssist;
	public Color cloudTrail_smallLineAssist;
}
