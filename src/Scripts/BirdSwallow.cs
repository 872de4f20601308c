/*
 * Wraps one swallow built from a prefab. The parent object carries the position and a heading that
 * turns around the z axis, while its first child holds the visible model, its bank angle, scale
 * and layer. Headings are slopes, the y change per 1 in x, passed through a FloatSmoother and
 * stored per horizontal pixel so the smoothed heading at an earlier pixel can be fetched later.
 * Init must run first, then Init_smoothedForwardDirectionsArray before any heading call.
 */
using UnityEngine;

public class BirdSwallow : MonoBehaviour
{
	private GameObject parentObject_actingAsMountingForTheChildedSwallowModel_turningAroundZAxis;
	public Transform childTransform_controllingTheActualSwallowModel;

	private Vector3 globalWingtipPos;
	private float wingspan_forWingtipPosCalculation = 0.04f;
	private float forwardOffset_WingtipsToBirdcenter = 0.005f;
	private float leftOrRightWing_multiplier; // usable as relative x-offset (horiz m) of a wingtip from a bird's center
	private Vector3 vector3_birdcenterToWingtip_parallelToWing; // if bird is horizontal at X ~ 90, culi: Right (plus wing-shaped), if bird is vertical at X= 0, culi: Up (plus wing-shaped)
	private Vector3 vector3_birdcenterToWingtip_parallelToForward; // if bird is horizontal at X ~ 90, culi: Up (plus wing-shaped), if bird is vertical at X= 0, culi: left
	private int forwardDirection_smoothedPixelspan;
	private FloatSmoother forwardDirectionSmoother;
	private float[] passed2048SmoothedForwardDirections_array;
	private Vector3 oneOfThePassedSmoothedForwardDirections;

	private float initialLocalScale_usedForXYandZ = 1f;
	private float model_scale_factor = 0.0153f; // was factor 19.0f as a parent scale factor, but brought a bug, when parent got scaled all childrens positions seem to got scaled as well. could bring other bug in the future!

	private GameObject scriptHolder;
	private Main_Script_LandeVel main_script;
	private Vector3 parkingPosAtMinusTen;

	public void Init(Material material, GameObject prefab){
		scriptHolder = GameObject.Find ("scriptHolder");
		main_script = scriptHolder.GetComponent <Main_Script_LandeVel> ();
		parkingPosAtMinusTen = Main_Script_LandeVel.parkingPosAtMinusTen;

		// Starts at the shared parking position until SetPos moves it.
		parentObject_actingAsMountingForTheChildedSwallowModel_turningAroundZAxis = Object.Instantiate (prefab, parkingPosAtMinusTen, Quaternion.identity);
		childTransform_controllingTheActualSwallowModel = parentObject_actingAsMountingForTheChildedSwallowModel_turningAroundZAxis.transform.GetChild (0);
		// The renderer is added to the child, not the parent, so the material, shadow settings,
		// scale and layer apply only to the model.
		childTransform_controllingTheActualSwallowModel.gameObject.AddComponent <MeshRenderer> ();
		childTransform_controllingTheActualSwallowModel.gameObject.GetComponent<Renderer>().material = material;
		childTransform_controllingTheActualSwallowModel.gameObject.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
		childTransform_controllingTheActualSwallowModel.gameObject.GetComponent<Renderer>().receiveShadows = false;
		childTransform_controllingTheActualSwallowModel.localScale = new Vector3(
			model_scale_factor * initialLocalScale_usedForXYandZ,
			model_scale_factor * initialLocalScale_usedForXYandZ,
			model_scale_factor * initialLocalScale_usedForXYandZ);
	}

	public void SetPos(float xPos, float yPos, float zPos){
		parentObject_actingAsMountingForTheChildedSwallowModel_turningAroundZAxis.transform.position = new Vector3 (xPos, yPos, zPos);
	}

	public void SetPos_onlyXandY(float xPos, float yPos){
		// Keeps the current z, so only the 2D flight position changes.
		parentObject_actingAsMountingForTheChildedSwallowModel_turningAroundZAxis.transform.position = new Vector3 (xPos, yPos, parentObject_actingAsMountingForTheChildedSwallowModel_turningAroundZAxis.transform.position.z);
	}

	public void Init_smoothedForwardDirectionsArray(int smoothedPixelSpan){
		forwardDirection_smoothedPixelspan = smoothedPixelSpan;
		forwardDirectionSmoother = new FloatSmoother (forwardDirection_smoothedPixelspan);
		// The history length comes from pixel_per_horizon, not from the smoother span, so every
		// current_pixel_horizontal passed in later must be below it.
		passed2048SmoothedForwardDirections_array = new float[main_script.pixel_per_horizon];
	}

	/// <summary>
	/// Feeds the raw slope first, then stores the smoother's output at this pixel, overwriting
	/// whatever an earlier pass left there.
	/// </summary>
	public void Fill_currentForwardDirection_writtenAsMInXYSystem_intoSmoother(float given_forwardDirection_writtenAsMInXYSystem, int current_pixel_horizontal){
		forwardDirectionSmoother.FillInAFloat (given_forwardDirection_writtenAsMInXYSystem);
		passed2048SmoothedForwardDirections_array [current_pixel_horizontal] = forwardDirectionSmoother.GetSmoothedValue();
	}

	/// <summary>
	/// Feeds the value as many times as the smoother span, so the smoother's recent input is only
	/// this value. Then it overwrites the whole pixel history, so no heading from before the
	/// restart remains.
	/// </summary>
	public void ForceSet_forwardDirection_dueToContinueAfterGameover(float given_forwardDirection_writtenAsMInXYSystem){
		for (int i = 0; i < forwardDirection_smoothedPixelspan; i++){
			forwardDirectionSmoother.FillInAFloat (given_forwardDirection_writtenAsMInXYSystem);
		}
		for (int i = 0; i < main_script.pixel_per_horizon; i++){
			passed2048SmoothedForwardDirections_array [i] = given_forwardDirection_writtenAsMInXYSystem;
		}
	}

	public Vector3 Get_oneOfThePassedSmoothedForwardDirections(int horizPixelIndex_fromWhichDirectionIsWanted){
		// Builds a direction from the stored slope with x fixed at 1. A slope of 0.5 gives (1,
		// 0.5, 0), about 26.6 degrees above horizontal, and the vector is not normalized.
		oneOfThePassedSmoothedForwardDirections = new Vector3 (1f, passed2048SmoothedForwardDirections_array[horizPixelIndex_fromWhichDirectionIsWanted], 0f);
		return oneOfThePassedSmoothedForwardDirections;
	}

	public void Set_forwardDirection (Vector3 forwardDirection){
		// Setting transform.right turns the parent so its x axis points along the vector. With z
		// at 0, as the getter above produces, this is a turn around z.
		parentObject_actingAsMountingForTheChildedSwallowModel_turningAroundZAxis.transform.right = forwardDirection;
	}
	// Following, "globalWingtip" meaning describing that contrast to "localWingtip" here x is written relatively from the bird's center (instead of from zero) you need the x-offset from the birds center to one of the tips, which can be calculated with the birds angular flight direction.
	public Vector3 Get_globalWingtipPos (Main_Script_LandeVel.side requestedSide){
		Set_leftOrRightWing_multiplier (requestedSide);

		vector3_birdcenterToWingtip_parallelToWing = leftOrRightWing_multiplier * childTransform_controllingTheActualSwallowModel.transform.up.normalized * (0.5f * wingspan_forWingtipPosCalculation);
		vector3_birdcenterToWingtip_parallelToForward = childTransform_controllingTheActualSwallowModel.transform.right.normalized * forwardOffset_WingtipsToBirdcenter;
		globalWingtipPos = parentObject_actingAsMountingForTheChildedSwallowModel_turningAroundZAxis.transform.position + vector3_birdcenterToWingtip_parallelToWing - vector3_birdcenterToWingtip_parallelToForward;
		return globalWingtipPos;
	}

	public void Set_Schieflage(float given_schieflage){
		// The bank angle is added to a fixed 180 degrees about the child's local x, so 0 gives
		// (180, 0, 0) and 15 gives (195, 0, 0). The y and z angles are reset to 0 on each call.
		childTransform_controllingTheActualSwallowModel.localEulerAngles = new Vector3(180f + given_schieflage ,0,0);
	}

	private void Set_leftOrRightWing_multiplier(Main_Script_LandeVel.side requestedSide){
		// Left maps to +1, and every other side value maps to -1.
		if (requestedSide == Main_Script_LandeVel.side.left){
			leftOrRightWing_multiplier = 1f;
		} else{
			leftOrRightWing_multiplier = -1f;
		}
	}

	public void SetBirdSize(float scaleFactor_usedForXYandZ){
		// Sets the scale from the base value, replacing any earlier size. A factor of 2 gives
		// 0.0306 on each axis.
		childTransform_controllingTheActualSwallowModel.localScale = new Vector3(
			model_scale_factor * initialLocalScale_usedForXYandZ * scaleFactor_usedForXYandZ, 
			model_scale_factor * initialLocalScale_usedForXYandZ * scaleFactor_usedForXYandZ, 
			model_scale_factor * initialLocalScale_usedForXYandZ * scaleFactor_usedForXYandZ);
	}

	public void IncreaseSize(float increaseFactor){
		// Multiplies the current scale, so calls compound. After SetBirdSize(2), a factor of 1.5
		// gives 0.0459.
		childTransform_controllingTheActualSwallowModel.localScale = new Vector3(
			childTransform_controllingTheActualSwallowModel.localScale.x * increaseFactor, 
			childTransform_controllingTheActualSwallowModel.localScale.y * increaseFactor, 
			childTransform_controllingTheActualSwallowModel.localScale.z * increaseFactor);
	}

	public float Get_YPos(){
		return parentObject_actingAsMountingForTheChildedSwallowModel_turningAroundZAxis.transform.position.y;
	}

	public Vector3 Get_Pos(){
		return parentObject_actingAsMountingForTheChildedSwallowModel_turningAroundZAxis.transform.position;
	}

	public void Set_layer(int newLayerIndex){
		// Only the model child changes layer, and the parent keeps its own.
		childTransform_controllingTheActualSwallowModel.gameObject.layer = newLayerIndex;
	}
}
