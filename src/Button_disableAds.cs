/*
 * Draws the disable-ads button as a rounded mesh with a square symbol centred in it, in the top
 * band of the screen. Init sets the corners, derives the symbol rectangle from them and then calls
 * MyButton.Init. The touch-assist class with the same rectangle and depth forwards the taps.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Button_disableAds : MyButton 
{
    float halfSizeOfDisableAdsSymbol = 0.017f;

	public Button_disableAds() { }

	public override void Init() 
	{
        this.FetchMainScript (false); 


		lowLeftPos = new Vector2 (0.64f, 0.89f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2	(0.94f, 1f * main_script.yHeight_ofScreen);
		hasButtonImage = false; 
		hasTextmesh = false;
        hasRoundedButtonMesh = true;
        roundedButtonMeshMaterial = main_script.stage.materials.podiumMesh;
        radiusForCornersOfRoundedButtonMesh = 0.006f;
        hasAdditionalImage = true;
        additionalImageMaterial = main_script.stage.materials.disableAds_symbol;

        // Has to come after lowLeftPos and topRightPos are set, because the symbol is centred on
        // them.
        Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos ();

        hasCustomZPos = true;
        current_zPos = -15.15f;
      

        base.Init (); 
	}



    public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos ()
    {
        // The button's centre plus or minus the half size. The centre x is 0.5*(0.64+0.94) = 0.79,
        // so the symbol spans 0.773 to 0.807. Its size does not scale with yHeight_ofScreen.
        lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2 (-halfSizeOfDisableAdsSymbol, -halfSizeOfDisableAdsSymbol);
        topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2 (halfSizeOfDisableAdsSymbol, halfSizeOfDisableAdsSymbol);
    }



	public override void PerformOnClickAction (int fingerId_ofReportedTouch)
	{
    }

}
