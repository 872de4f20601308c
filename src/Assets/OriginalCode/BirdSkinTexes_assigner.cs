/*
 * Holds one texture per bird skin, sized by the skin count.
 */
using UnityEngine;

public class BirdSkinTexes_assigner : MonoBehaviour {

    public Texture []birdSkin_texes = new Texture [BirdSkins.numberOfBirdSkins];
}
