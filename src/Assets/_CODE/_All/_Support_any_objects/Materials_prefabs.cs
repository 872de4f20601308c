/*
 * Holds shared Material references, one field per shading variant: flat colour, textured,
 * transparent, tinted, UV2-fade and overlay. Init_legacy fills every field by loading assets from
 * the Materials folder inside a Resources directory, replacing any reference already assigned to
 * that field.
 */
using UnityEngine;

public class Materials_prefabs : MonoBehaviour 
{
	public Material flatColorMaterial_prefab;
	public Material flatColorMaterial_overlay_prefab;  // has depthTest "always", and higher renderQueue, so it always draws over everything
	public Material unlitNonTranspTexMaterial_prefab;
	public Material unlitNonTranspTexTintcolorMaterial_prefab;
	public Material flatColorTranspMaterial_prefab;
	public Material unlitTranspTexMaterial_prefab;
	public Material unlitTranspTexTintcolorMaterial_prefab;
	public Material unlitTranspTexTintcolor_fadesTranspToUV2Left_Material_prefab;
	public Material unlitTranspTex_fadesTranspToUV2Left_Material_prefab;
	public Material standardShader_Material_prefab;


	public Material text_zTested_mat_prefab;
	public Material text_zTested_overlay_mat_prefab;  // renders over everything
	public Material unlitTranspTexTintcolorMaterial_overlay_prefab; // has depthTest "always", and higher renderQueue, so it always draws over everything
	public Material unlitNonTranspTexMaterial_overlay_prefab;
	public Material unlitTranspTexFadesTranspToUV2LeftTintcolor_overlay_mat_prefab;
	public Material flatColorTranspMaterial_overlay_prefab;
	public Material unlitColorTransp_fadesTranspToUV2Left_prefab;
	public Material unlitNonTranspTexTintcolor_overlay_mat_prefab;
	public Material cloudTrail_mat_prefab;
	public Material whiteBall_4colorMat_prefab;


	/// <summary>
	/// Each path is relative to a Resources folder and leaves out the file extension.
	/// Resources.Load returns null when no asset is found at the path. The "as Material" cast also
	/// gives null when the asset found is not a Material. So a renamed or moved asset leaves its
	/// field null, with no error raised here.
	/// </summary>
	void Init_legacy () 
	{
		text_zTested_mat_prefab = Resources.Load("Materials/text_zTested_mat") as Material;
		text_zTested_overlay_mat_prefab = Resources.Load("Materials/text_zTested_overlay_mat") as Material; 
		
		// Field names and asset names differ here. For example, flatColorMaterial_prefab loads
		// unlitColorMaterial, so searching the project by field name will not find the asset.
		flatColorMaterial_prefab = Resources.Load("Materials/unlitColorMaterial") as Material;
		flatColorTranspMaterial_prefab = Resources.Load("Materials/unlitColorTranspMaterial") as Material;
		unlitColorTransp_fadesTranspToUV2Left_prefab =  Resources.Load("Materials/unlitColorTransp_fadesTranspToUV2Left_mat") as Material;
		unlitNonTranspTexMaterial_prefab = Resources.Load("Materials/unlitNonTranspTexMaterial") as Material;
		unlitNonTranspTexTintcolorMaterial_prefab = Resources.Load("Materials/unlitNonTranspTexTintcolor_mat") as Material;
		unlitTranspTexMaterial_prefab = Resources.Load("Materials/unlitTranspTexMaterial") as Material;
		unlitTranspTexTintcolorMaterial_prefab = Resources.Load("Materials/unlitTranspTexTintcolorMat") as Material;
		
		cloudTrail_mat_prefab = Resources.Load("Materials/cloudTrail_mat") as Material;
			
		// The overlay variants are loaded as separate assets rather than derived from the base
		// materials, so a change to a base material does not carry over to its overlay.
		unlitTranspTexTintcolorMaterial_overlay_prefab = Resources.Load("Materials/unlitTranspTexTintcolorMaterial_overlay") as Material;
		unlitNonTranspTexMaterial_overlay_prefab = Resources.Load("Materials/unlitNonTranspTexMaterial_overlay") as Material;
		flatColorTranspMaterial_overlay_prefab = Resources.Load("Materials/flatColorTranspMaterial_overlay") as Material;
		flatColorMaterial_overlay_prefab = Resources.Load("Materials/unlitColorMaterial_overlay") as Material;
		unlitNonTranspTexTintcolor_overlay_mat_prefab = Resources.Load("Materials/unlitNonTranspTexTintcolor_overlay_mat") as Material;
		
		// The path string must match the asset's file name, which differs from the field name
		// (unlitTranspTexFadesToUV2Left).
		unlitTranspTex_fadesTranspToUV2Left_Material_prefab	= 	Resources.Load("Materials/unlitTranspTexFadesToUV2Left") as Material;
		unlitTranspTexTintcolor_fadesTranspToUV2Left_Material_prefab	= 	Resources.Load("Materials/unlitTranspTexFadesTranspToUV2LeftTintcolor_mat") as Material;
		unlitTranspTexFadesTranspToUV2LeftTintcolor_overlay_mat_prefab = Resources.Load("Materials/unlitTranspTexFadesTranspToUV2LeftTintcolor_overlay_mat") as Material;
		
		// These two materials have no overlay counterpart among the fields.
		standardShader_Material_prefab = Resources.Load("Materials/standardShader_mat") as Material;
		whiteBall_4colorMat_prefab = Resources.Load("Materials/whiteBall_4colorMat") as Material;
		
	}

}
