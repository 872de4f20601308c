using UnityEngine;

public class GraphicsElement : MonoBehaviour{

	// virtual base class for the Positionalobjects that will always instantiate some units to the scene
	private int numberOfUnitsToInstantiate;
	
	// virtual base vlass for the Positionalobjects that will sometimes have their material transparency really lerp to fade to see ghost effects
	private int numberOfMaterialsToFadeTransparent;
	
	// reference to the script manager
	public GameObject scriptHolder;
	public Main_Script_LandeVel main_script;
	
	public Vector3 parkingPosAtMinusTen;
	
	public int pixel_per_horizon;
	public float int_to_float_1multiplier;
	public float pixelworld_to_coordworld_multiplier;
	public float deg_to_rad_multiplier;
	
	//Constructor
	public GraphicsElement(){
		
	}
	
	public virtual void Init_onProgramStart(){
		
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		
		parkingPosAtMinusTen = Main_Script_LandeVel.parkingPosAtMinusTen;
		
		pixel_per_horizon = main_script.pixel_per_horizon;
		int_to_float_1multiplier = main_script.int_to_float_1multiplier;
		pixelworld_to_coordworld_multiplier = main_script.pixelworld_to_coordworld_multiplier;
		deg_to_rad_multiplier = main_script.deg_to_rad_multiplier;
	}
	
	public virtual void Init_onLevelStart(){
	}
	
	public virtual float[] Get_unnormedInstantiationCostsArray(){
		float[] array = new float[numberOfUnitsToInstantiate];
		return array;
	}
	public virtual int[] Get_indexesForTheInstantiationFuncionsArray(){
		int[] array = new int[numberOfUnitsToInstantiate];
		return array;
	}
	
	public virtual Material[] Get_materialsToFadeTransparentArray(){
		Material[] array = new Material[numberOfMaterialsToFadeTransparent];
		return array;
	}
	
	public virtual void DestroyAllAssociatedObjects(){
	}
	
	public int Get_numberOfUnitsToInstantiate(){
		return numberOfUnitsToInstantiate;
	}
	
	public int Get_numberOfMaterialsToFadeTransparent(){
		return numberOfMaterialsToFadeTransparent;
	}
	
	public void Set_numberOfUnitsToInstantiate(int number){
		numberOfUnitsToInstantiate = number;
	}
	
	public void Set_numberOfMaterialsToFadeTransparent(int number){
		numberOfMaterialsToFadeTransparent = number;
	}
	
}
