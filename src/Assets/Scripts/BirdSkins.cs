/*
 * Plain data holder pairing a bird texture with a BirdSkins.State and a flag price.
 */
using UnityEngine;

public class BirdSkin
{
    public Texture playerBirdTexure;
    public BirdSkins.State state;
    public int priceInFlags;
}
