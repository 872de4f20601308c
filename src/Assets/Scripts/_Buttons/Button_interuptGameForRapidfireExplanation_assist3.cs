/*
 * Draws two strips of bullet-bird silhouettes on the rapid-fire explanation panel, at x 0.6 on the
 * same two rows as the other assists. Each strip is as wide as its symbol height times its bird
 * count. After base.Init, each quad's U range is stretched to that count, so every texture unit
 * fills a square cell.
 */
using UnityEngine;

public class Button_interuptGameForRapidfireExplanation_assist3 : MyButton {
	
	Vector2 posOfLongDistanceBulletBirds_Symbol = new Vector2 (0.6f, 0.381f);
	Vector2 posOfShortDistanceBulletBirds_Symbol = new Vector2 (0.6f, 0.204f);
	float halfWidthOfLongDistanceBulletBirdsSymbol = 0.1f;
	float halfWidthOfShortDistanceBulletBirdsSymbol = 0.0385f;
	/// <summary>
	/// Bird counts, used both to widen the quads and as the U extent of their textures.
	/// </summary>
	float numberOfBulletBirs_forLongDistanceBullets = 2f;
	float numberOfBulletBirs_forShortDistanceBullets = 5f;
	
	public override void Init () {
		FetchMainScript(false);
		
		custom_additionalZOffset = -0.3f;
		
		lowLeftPos = new Vector2(0f,0f);
		topRightPos = new Vector2(1f,1f);
		
		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.longDistanceBirdBulletsSilouhettes_forRapidFireTut;
		// Long strip: half width 0.1*2 = 0.2, so it spans x 0.4 to 0.8 and y 0.281 to 0.481.
		lowLeftPos_ofAdditionalImage = posOfLongDistanceBulletBirds_Symbol
			+ new Vector2(-halfWidthOfLongDistanceBulletBirdsSymbol * numberOfBulletBirs_forLongDistanceBullets,
			              -halfWidthOfLongDistanceBulletBirdsSymbol);
		topRightPos_ofAdditionalImage = posOfLongDistanceBulletBirds_Symbol
			+ new Vector2(+halfWidthOfLongDistanceBulletBirdsSymbol * numberOfBulletBirs_forLongDistanceBullets,
			              +halfWidthOfLongDistanceBulletBirdsSymbol);
		
		hasAdditionalImage2 = true;
		additionalImageMaterial2 = main_script.stage.materials.shortDistanceBirdBulletsSilouhettes_forRapidFireTut;
		// Short strip: half width 0.0385*5 = 0.1925, so it spans x 0.4075 to 0.7925 and y 0.1655
		// to 0.2425.
		lowLeftPos_ofAdditionalImage2 = posOfShortDistanceBulletBirds_Symbol
			+ new Vector2(-halfWidthOfShortDistanceBulletBirdsSymbol * numberOfBulletBirs_forShortDistanceBullets, 
			              -halfWidthOfShortDistanceBulletBirdsSymbol);
		topRightPos_ofAdditionalImage2 = posOfShortDistanceBulletBirds_Symbol 
			+ new Vector2(+halfWidthOfShortDistanceBulletBirdsSymbol * numberOfBulletBirs_forShortDistanceBullets, 
			              +halfWidthOfShortDistanceBulletBirdsSymbol);
				
		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_ofMyButtons_forUICam3;
		
		base.Init();
		// U runs 0 to 2 over a width of 0.4, and 0 to 5 over 0.385, so one U unit covers 0.2 and
		// 0.077, equal to each strip's height.
		additionalImage_quadTexHolder.Set_uvXPosOfRightWall_includingMeshsUVUpdate(numberOfBulletBirs_forLongDistanceBullets);
		additionalImage2_quadTexHolder.Set_uvXPosOfRightWall_includingMeshsUVUpdate(numberOfBulletBirs_forShortDistanceBullets);
	}		
}
