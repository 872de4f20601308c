/*
 * Produces, one call at a time, the position, initial velocity, flight-curve type and skip flag
 * for the next spawned object, following the formation chosen by the most recent
 * SetSpawnFormationTo_ call. Init must run first, because it fetches the main script, the
 * degree-to-radian factor and the object size that later calls read. Each call to
 * PrepareValuesForNextSpawncall advances the active formation by one step and writes the next*
 * fields and ignoreNextSpawnCall. The Get_ methods only read those fields, so they belong after
 * that call. Spacing comes from a step counter, seeded deterministic generators, a CallReducer for
 * walls, or a PredefinedSpawnFormations instance.
 */
using UnityEngine;

public class FormationSpawner : MonoBehaviour
{
	/// <summary>
	/// Each member selects one branch of PrepareValuesForNextSpawncall, and only the matching
	/// setter assigns it, since that setter also loads the parameters the branch reads. doNothing
	/// is the value after Init and makes every call report a skip.
	/// </summary>
	public enum SpawnFormation
	{
		doNothing,
		noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnHeightGiven_spawnAtRightWall,		
		noGravity_fixedInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven,

		noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven,

		noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven,
		noGravity_fixedInitialVelocityBlastToLeftButDamped_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate,

		noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate,
		noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate,
		noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate,
		initialVelocityToLeftUpward_underGravity_detRandomSpawnRate_spawnHeighFixedAtBottom,
		periodicGravityForParabolicSineTypeCurve_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate,
		circulatingAroundPointOfNoGravityAndNoInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate,

		/// <summary>
		/// Both wall members spawn a column of objects one after another, each object's height set
		/// by its index within the wall.
		/// </summary>
		staticWall_fixedXDistance, fixedInitialVelocityWall_fixedXDistance,

		predefinedSpawnFormations
	}

	/// <summary>
	/// These hold the results of the latest PrepareValuesForNextSpawncall. On a skipped call they
	/// keep the values of the last spawn. In the fixed-velocity formations nextInitialVelocity
	/// keeps the setter's value, because those branches do not overwrite it.
	/// </summary>
	Vector2 nextSpawnPos, nextInitialVelocity;
	/// <summary>
	/// It is not assigned anywhere else in this class, so Get_Mass returns 1.0.
	/// </summary>
	float massOfNextSpawnedObject = 1.0f;
	/// <summary>
	/// It is never changed here. Right-wall formations place objects at this x plus the object
	/// radius or full extent, so they start past it.
	/// </summary>
	float xOfRightScreenWall = 1.0f;
	Flightcurve.Type nextSpawnedFlightcurveType;
	//---
	bool ignoreNextSpawnCall;

	Vector2 zeroVector2 = new Vector2(0, 0);
	/// <summary>
	/// Init sets it to doNothing, and after that only the SetSpawnFormationTo_ methods change it.
	/// </summary>
	SpawnFormation currentSpawnformation;
	//---
	float extentOfSpawnedObjects, radiusOfSpawnedObjects;	
	//---

	float minYVelocity, maxYVelocity;
	float minXVelocity, maxXVelocity;

	/// <summary>
	/// Counter-based formations spawn when the counter exceeds this value, so one spawn happens
	/// every value+1 calls. Walls use it as the gap between wall starts.
	/// </summary>
	int fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls = 1000;
	/// <summary>
	/// It is incremented once per PrepareValuesForNextSpawncall in counter-based formations and
	/// reset to 0 when a spawn or wall is triggered. Setters may preload it to shorten the first
	/// gap.
	/// </summary>
	int horizPixelCountSinceLast_singleSpawnOrWholeWall = 0;

	/// <summary>
	/// Each quantity has its own generator, so each sequence depends only on its own seed and on
	/// how many values that quantity has drawn. Drawing a height never shifts the velocity
	/// sequences.
	/// </summary>
	DeterministicRandomGenerator_viaLinCongruence detRandomGenerator_forIgnoreNextSpawnCall = new DeterministicRandomGenerator_viaLinCongruence();
	DeterministicRandomGenerator_viaLinCongruence detRandomGenerator_forSpawnHeight = new DeterministicRandomGenerator_viaLinCongruence();
	DeterministicRandomGenerator_viaLinCongruence detRandomGenerator_forInitialYVelocity = new DeterministicRandomGenerator_viaLinCongruence();
	DeterministicRandomGenerator_viaLinCongruence detRandomGenerator_forInitialXVelocity = new DeterministicRandomGenerator_viaLinCongruence();
	/// <summary>
	/// Only the under-gravity setter sets these angles, converting its degree inputs to radians
	/// with deg_to_rad_multiplier.
	/// </summary>
	float minInitialVelocity, maxInitialVelocity;
	float minInitialDirectionAngleRad_leftHorizon_spawnPoint_initalDirection, maxInitialDirectionAngleRad_leftHorizon_spawnPoint_initalDirection;

	//staticWall_fixedXDistance
	int numberOfObjectsBuildingAWall;
	/// <summary>
	/// During a wall it runs from 0 to numberOfObjectsBuildingAWall-1, and reaching the count ends
	/// the wall.
	/// </summary>
	int spawnCountOfCurrentWall = -1;//-1 means that no spawn has been made, zero equals first spawn in wall
	float yPosOfLowestObjectInsideWall;
	float yDistanceBetweenObjectsInsideWall;
	bool stopAfterFirstWall;
	int horizPixelsToWaitBetweenObjectsInsideWall = 0;
	/// <summary>
	/// It paces spawns inside a wall. The wall setters reset it with
	/// horizPixelsToWaitBetweenObjectsInsideWall, and it is reset again at each wall start.
	/// </summary>
	CallReducer horizPixelsToWaitBetweenObjectsInsideWall_callReducer = new CallReducer(1);
	//staticWall_fixedXDistance

	PredefinedSpawnFormations predefinedSpawnFormations;

	float deg_to_rad_multiplier;

	/// <summary>
	/// Only the noGravity_noInitialVelocity random-height formation reads these; the other
	/// random-height formations pass their own limits.
	/// </summary>
	float minSpawnHeight, maxSpawnHeight;

	/// <summary>
	/// The moving-spawn formation adds velocityOfSpawnPos to the offset on every call, skipped or
	/// not, so the spawn point drifts per call rather than per spawn.
	/// </summary>
	Vector2 velocityOfSpawnPos;
	Vector2 deltaPosOfCurrentSpawnPointFromInitialSpawnPoint;

	/// <summary>
	/// These are defaults until a fixed-position setter overwrites them. The moving-spawn setter
	/// stores its starting point here.
	/// </summary>
	float fixedSpawnHeight = 0.35f;
	float fixedSpawnXPos = 1.1f;
	//---
	GameObject scriptHolder;
	/// <summary>
	/// Supplies deg_to_rad_multiplier and yHeight_ofScreen.
	/// </summary>
	Main_Script_LandeVel main_script;
	//---


	public void Init(float given_extentOfSpawnedObjects)
	{
		// Needs a GameObject named scriptHolder with a Main_Script_LandeVel in the scene, because
		// GameObject.Find returns null otherwise and the next line dereferences it. The radius is
		// half the extent, e.g. extent 0.1 gives radius 0.05.
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

		deg_to_rad_multiplier = main_script.deg_to_rad_multiplier;		
		extentOfSpawnedObjects = given_extentOfSpawnedObjects;
		radiusOfSpawnedObjects = 0.5f * extentOfSpawnedObjects;

		currentSpawnformation = FormationSpawner.SpawnFormation.doNothing;
		predefinedSpawnFormations = new PredefinedSpawnFormations();
	}

	//----

	public void SetSpawnFormationTo_doNothing()
	{
		// Every later PrepareValuesForNextSpawncall reports a skip, and the other stored
		// parameters stay as they were.
		currentSpawnformation = FormationSpawner.SpawnFormation.doNothing;
	}

	//----

	public void SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnHeightGiven_spawnAtRightWall(int given_fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls, float given_fixedSpawnHeight)
	{ 
		// The counter starts at 0, so the first spawn comes on call distance+1. For example, a
		// distance of 50 spawns on calls 51, 102 and 153.
		currentSpawnformation = FormationSpawner.SpawnFormation.noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnHeightGiven_spawnAtRightWall;
		fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls = given_fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls;
		horizPixelCountSinceLast_singleSpawnOrWholeWall = 0; //start value
		fixedSpawnHeight = given_fixedSpawnHeight;
	}
	/// <summary>
	/// Works like the right-wall setter, but with a caller-chosen x and a preloaded counter. With
	/// distance 50 and 45 already passed, the first spawn comes on call 6 and then every 51 calls.
	/// </summary>
	public void SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(int given_fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls, int horizPixelsAlreadyPassedAtStartupWithinFirstHorizSpawnGap ,  float given_fixedSpawnXPos, float given_fixedSpawnHeight)
	{
		currentSpawnformation = FormationSpawner.SpawnFormation.noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven;
		fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls = given_fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls;
		horizPixelCountSinceLast_singleSpawnOrWholeWall = horizPixelsAlreadyPassedAtStartupWithinFirstHorizSpawnGap; //start value
		fixedSpawnHeight= given_fixedSpawnHeight;
		fixedSpawnXPos= given_fixedSpawnXPos;
	}

	/// <summary>
	/// Only this setter assigns nextInitialVelocity for this formation, and the matching branch
	/// leaves it untouched, so every spawn gets this velocity.
	/// </summary>
	public void SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(int given_fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls, int horizPixelsAlreadyPassedAtStartupWithinFirstHorizSpawnGap ,  float given_fixedSpawnXPos, float given_fixedSpawnHeight, Vector2 given_initialVelocity)
	{
		currentSpawnformation = FormationSpawner.SpawnFormation.noGravity_fixedInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven;
		fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls = given_fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls;
		horizPixelCountSinceLast_singleSpawnOrWholeWall = horizPixelsAlreadyPassedAtStartupWithinFirstHorizSpawnGap; //start value
		fixedSpawnHeight= given_fixedSpawnHeight;
		fixedSpawnXPos= given_fixedSpawnXPos;
		nextInitialVelocity = given_initialVelocity;
	}

	/// <summary>
	/// Stores the starting spawn point in fixedSpawnXPos and fixedSpawnHeight and clears the
	/// accumulated offset, so each call of this setter restarts the drift from the given point.
	/// </summary>
	public void SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(int given_fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls, int horizPixelsAlreadyPassedAtStartupWithinFirstHorizSpawnGap ,  float given_initialSpawnXPos, float given_initialSpawnHeight, Vector2 given_initialVelocity, Vector2 given_velocityOfSpawnPos)
	{
		currentSpawnformation = FormationSpawner.SpawnFormation.noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven;
		fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls = given_fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls;
		horizPixelCountSinceLast_singleSpawnOrWholeWall = horizPixelsAlreadyPassedAtStartupWithinFirstHorizSpawnGap; //start value
		fixedSpawnHeight= given_initialSpawnHeight;
		fixedSpawnXPos= given_initialSpawnXPos;
		nextInitialVelocity = given_initialVelocity;
		velocityOfSpawnPos = given_velocityOfSpawnPos;
		deltaPosOfCurrentSpawnPointFromInitialSpawnPoint = new Vector2(0, 0);
	}
	//---

	public void SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(float given_minSpawnHeight, float given_maxSpawnHeight,
																														int spawnRateSeed_1111to9999,  int spawnRateInside100HorizPixels,
																														int extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2, int seed_forDetRandomSpawnHeight_1111to9999)
	{ 
		// Seeds the skip-decision generator and the height generator. Heights are later drawn
		// between the given minimum and maximum.
		currentSpawnformation = FormationSpawner.SpawnFormation.noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate;		

		minSpawnHeight = given_minSpawnHeight;
		maxSpawnHeight = given_maxSpawnHeight;

		detRandomGenerator_forIgnoreNextSpawnCall.Init_trueOrFalse_probabilityGenerator(spawnRateSeed_1111to9999, spawnRateInside100HorizPixels, extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2);
		detRandomGenerator_forSpawnHeight.Init_float0to1Generator(seed_forDetRandomSpawnHeight_1111to9999);
	}

	//---

	public void SetSpawnFormationTo_periodicGravityForParabolicSineTypeCurve_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate( int spawnRateSeed_1111to9999,  int spawnRateInside100HorizPixels,
																																					int extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2,    int seed_forDetRandomSpawnHeight_1111to9999)
	{ 
		// Only the skip and height generators are seeded here. The branch takes its height limits
		// from the object radius and yHeight_ofScreen, not from minSpawnHeight and maxSpawnHeight.
		currentSpawnformation = FormationSpawner.SpawnFormation.periodicGravityForParabolicSineTypeCurve_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate;		
		detRandomGenerator_forIgnoreNextSpawnCall.Init_trueOrFalse_probabilityGenerator(spawnRateSeed_1111to9999, spawnRateInside100HorizPixels, extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2);
		detRandomGenerator_forSpawnHeight.Init_float0to1Generator(seed_forDetRandomSpawnHeight_1111to9999);
	}

	//---
	public void SetSpawnFormationTo_circulatingAroundPointOfNoGravityAndNoInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(int spawnRateSeed_1111to9999,  int spawnRateInside100HorizPixels, int extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2, int seed_forDetRandomSpawnHeight_1111to9999)
	{ 
		// Seeds the same generators as the periodic formation. The initial velocity is fixed in
		// the branch and is not a parameter here.
		currentSpawnformation = FormationSpawner.SpawnFormation.circulatingAroundPointOfNoGravityAndNoInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate;		
		detRandomGenerator_forIgnoreNextSpawnCall.Init_trueOrFalse_probabilityGenerator(spawnRateSeed_1111to9999, spawnRateInside100HorizPixels, extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2);
		detRandomGenerator_forSpawnHeight.Init_float0to1Generator(seed_forDetRandomSpawnHeight_1111to9999);
	}

	//---
	public void SetSpawnFormationTo_noGravity_fixedInitialVelocityBlastToLeftButDamped_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate( float given_initialXVelocity, int spawnRateSeed_1111to9999,  int spawnRateInside100HorizPixels,
																		int extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2, 
																			int seed_forDetRandomSpawnHeight_1111to9999)
	{ 
		// The given x velocity, with zero y, becomes the spawn velocity, and the branch never
		// overwrites it.
		currentSpawnformation = FormationSpawner.SpawnFormation.noGravity_fixedInitialVelocityBlastToLeftButDamped_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate;		
		nextInitialVelocity = new Vector2(given_initialXVelocity, 0);
		detRandomGenerator_forIgnoreNextSpawnCall.Init_trueOrFalse_probabilityGenerator(spawnRateSeed_1111to9999, spawnRateInside100HorizPixels, extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2);
		detRandomGenerator_forSpawnHeight.Init_float0to1Generator(seed_forDetRandomSpawnHeight_1111to9999);
	}

	//---

		public void SetSpawnFormationTo_noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(float given_minYVelocity, float given_maxYVelocity,
																				int spawnRateSeed_1111to9999,  int spawnRateInside100HorizPixels,
																				int extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2, 
																				int seed_forDetRandomSpawnHeight_1111to9999, int seedForInitialYVelocity_1111to9999)
	{ 
		// Stores the velocity limits and seeds a dedicated generator, so for the same seed the y
		// velocities repeat independently of the height seed.
		currentSpawnformation = FormationSpawner.SpawnFormation.noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate;		
		minYVelocity = given_minYVelocity;
		maxYVelocity = given_maxYVelocity;

		detRandomGenerator_forInitialYVelocity.Init_float0to1Generator(seedForInitialYVelocity_1111to9999);
		detRandomGenerator_forIgnoreNextSpawnCall.Init_trueOrFalse_probabilityGenerator(spawnRateSeed_1111to9999, spawnRateInside100HorizPixels, extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2);
		detRandomGenerator_forSpawnHeight.Init_float0to1Generator(seed_forDetRandomSpawnHeight_1111to9999);
	}
		/// <summary>
		/// Extends the previous setter with an x-velocity range and a third seeded generator.
		/// </summary>
		public void SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(float given_minYVelocity, float given_maxYVelocity, float given_minXVelocity, float given_maxXVelocity,
																				int spawnRateSeed_1111to9999,  int spawnRateInside100HorizPixels,
																				int extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2, 
																				int seed_forDetRandomSpawnHeight_1111to9999, int seedForInitialYVelocity_1111to9999, int seedForInitialXVelocity_1111to9999)
	{ 
		currentSpawnformation = FormationSpawner.SpawnFormation.noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate;		
		minYVelocity = given_minYVelocity;
		maxYVelocity = given_maxYVelocity;
		minXVelocity = given_minXVelocity;
		maxXVelocity = given_maxXVelocity;

		detRandomGenerator_forInitialYVelocity.Init_float0to1Generator(seedForInitialYVelocity_1111to9999);
		detRandomGenerator_forInitialXVelocity.Init_float0to1Generator(seedForInitialXVelocity_1111to9999);
		detRandomGenerator_forIgnoreNextSpawnCall.Init_trueOrFalse_probabilityGenerator(spawnRateSeed_1111to9999, spawnRateInside100HorizPixels, extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2);
		detRandomGenerator_forSpawnHeight.Init_float0to1Generator(seed_forDetRandomSpawnHeight_1111to9999);
	}

	//---

	public void SetSpawnFormationTo_initialVelocityToLeftUpward_underGravity_detRandomSpawnRate_spawnHeighFixedAtBottom(float given_minInitialVelocity, float given_maxInitialVelocity, float minInitialDirectionAngleDeg_leftHorizon_spawnPoint_initalDirection_mustBeBetween0and90, float maxInitialDirectionAngleDeg_leftHorizon_spawnPoint_initalDirection_mustBeBetween0and90,
																				int spawnRateSeed_1111to9999,  int spawnRateInside100HorizPixels, int extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2)
	{ 
		// Angles arrive in degrees and are stored in radians. No deterministic generator is seeded
		// for height or direction, because the branch draws position, direction and speed from
		// UnityEngine.Random.
		currentSpawnformation = FormationSpawner.SpawnFormation.initialVelocityToLeftUpward_underGravity_detRandomSpawnRate_spawnHeighFixedAtBottom;		
		minInitialVelocity = given_minInitialVelocity;
		maxInitialVelocity = given_maxInitialVelocity;
		minInitialDirectionAngleRad_leftHorizon_spawnPoint_initalDirection = minInitialDirectionAngleDeg_leftHorizon_spawnPoint_initalDirection_mustBeBetween0and90 * deg_to_rad_multiplier;
		maxInitialDirectionAngleRad_leftHorizon_spawnPoint_initalDirection = maxInitialDirectionAngleDeg_leftHorizon_spawnPoint_initalDirection_mustBeBetween0and90 * deg_to_rad_multiplier;
		detRandomGenerator_forIgnoreNextSpawnCall.Init_trueOrFalse_probabilityGenerator(spawnRateSeed_1111to9999, spawnRateInside100HorizPixels, extendSpawnRateBaseFrom100PixelsToThis_writtenAsPowernumberOfTen_minAllowedIs2);
	}

	//---
	public void SetSpawnFormationTo_staticWall_fixedXDistance(int horizXPixelDistanceBetweenWalls, int horizPixelsAlreadyTravelledInsideSpanTillFirstWallstarts,
																														float given_yPosOfLowestObject,
 													int given_numberOfObjectsBuildingAWall,
 													float given_yDistanceBetweenObjectsInsideWall,
 													int given_horizPixelsToWaitBetweenObjectsInsideWall,
 													bool given_stopAfterFirstWall)
	{ 
		// Sets the wall index to -1 so the first wall begins when the step counter triggers. The
		// step counter ends up at the pre-travelled value, which brings the first wall forward by
		// that many calls.
		currentSpawnformation = FormationSpawner.SpawnFormation.staticWall_fixedXDistance;
		fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls = horizXPixelDistanceBetweenWalls;
		horizPixelCountSinceLast_singleSpawnOrWholeWall = 0;
		spawnCountOfCurrentWall = -1;
		numberOfObjectsBuildingAWall = given_numberOfObjectsBuildingAWall;
		yPosOfLowestObjectInsideWall = given_yPosOfLowestObject;
		yDistanceBetweenObjectsInsideWall = given_yDistanceBetweenObjectsInsideWall;
		horizPixelsToWaitBetweenObjectsInsideWall = given_horizPixelsToWaitBetweenObjectsInsideWall;
		horizPixelsToWaitBetweenObjectsInsideWall_callReducer.ResetCallcountToZero_andSetReduceFactor(horizPixelsToWaitBetweenObjectsInsideWall);

		horizPixelCountSinceLast_singleSpawnOrWholeWall = horizPixelsAlreadyTravelledInsideSpanTillFirstWallstarts;
		stopAfterFirstWall = given_stopAfterFirstWall;
	}



	/// <summary>
	/// Works like the static wall setter, plus a velocity that every object of every wall receives,
	/// because the wall branch leaves nextInitialVelocity alone.
	/// </summary>
	public void SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance(int horizXPixelDistanceBetweenWalls, int horizPixelsAlreadyTravelledInsideSpanTillFirstWallstarts,
																														float given_yPosOfLowestObject,
 													int given_numberOfObjectsBuildingAWall,
 													float given_yDistanceBetweenObjectsInsideWall,
 													int given_horizPixelsToWaitBetweenObjectsInsideWall,
 													bool given_stopAfterFirstWall, Vector2 given_initialVelocity)
	{ 
		currentSpawnformation = FormationSpawner.SpawnFormation.fixedInitialVelocityWall_fixedXDistance;
		fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls = horizXPixelDistanceBetweenWalls;
		horizPixelCountSinceLast_singleSpawnOrWholeWall = 0;
		spawnCountOfCurrentWall = -1;
		numberOfObjectsBuildingAWall = given_numberOfObjectsBuildingAWall;
		yPosOfLowestObjectInsideWall = given_yPosOfLowestObject;
		yDistanceBetweenObjectsInsideWall = given_yDistanceBetweenObjectsInsideWall;
		horizPixelsToWaitBetweenObjectsInsideWall = given_horizPixelsToWaitBetweenObjectsInsideWall;
		horizPixelsToWaitBetweenObjectsInsideWall_callReducer.ResetCallcountToZero_andSetReduceFactor(horizPixelsToWaitBetweenObjectsInsideWall);

		horizPixelCountSinceLast_singleSpawnOrWholeWall = horizPixelsAlreadyTravelledInsideSpanTillFirstWallstarts;
		nextInitialVelocity = given_initialVelocity;

		stopAfterFirstWall = given_stopAfterFirstWall;
	}
	//---
	public void SetSpawnFormationTo_predefinedSpawnFormations(PredefinedSpawnFormations.FormationType given_predefinedFormationType, int given_numberOfFormationRepeats)
	{
		// Hands the formation type and repeat count to PredefinedSpawnFormations, which then
		// decides skips and heights call by call.
		currentSpawnformation = FormationSpawner.SpawnFormation.predefinedSpawnFormations;
		predefinedSpawnFormations.StartFormation(given_predefinedFormationType, given_numberOfFormationRepeats);
	}
	//---

	public void PrepareValuesForNextSpawncall()
	{
		// Each branch tests currentSpawnformation separately, and since it holds one value, one
		// branch runs per call. doNothing sets the flag explicitly, because otherwise it would
		// keep the previous call's value.
		if(currentSpawnformation == FormationSpawner.SpawnFormation.doNothing)
		{
			ignoreNextSpawnCall = true;
		}


		if(currentSpawnformation == FormationSpawner.SpawnFormation.noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnHeightGiven_spawnAtRightWall)
		{
			// The step counter alone decides the skip; position and velocity are written only on a
			// spawn.
			SetIgnoreNextSpawnCall_dependingOnProgressedHorizPixels();

			if(!ignoreNextSpawnCall)
			{
			nextSpawnPos.y = fixedSpawnHeight;
			// Places the object one full extent past the wall, whereas the random-height
			// formations use the radius.
			nextSpawnPos.x = xOfRightScreenWall + extentOfSpawnedObjects;
			nextInitialVelocity = zeroVector2;
			nextSpawnedFlightcurveType = Flightcurve.Type.notUnderGravity;
			}
		}

		if(currentSpawnformation == FormationSpawner.SpawnFormation.noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven)
		{

			SetIgnoreNextSpawnCall_dependingOnProgressedHorizPixels();

			if(!ignoreNextSpawnCall)
			{
			nextSpawnPos.y = fixedSpawnHeight;
			nextSpawnPos.x = fixedSpawnXPos;
			nextInitialVelocity = zeroVector2;
			nextSpawnedFlightcurveType = Flightcurve.Type.notUnderGravity;
			}
		}

		if(currentSpawnformation == FormationSpawner.SpawnFormation.noGravity_fixedInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven)
		{

			SetIgnoreNextSpawnCall_dependingOnProgressedHorizPixels();

			if(!ignoreNextSpawnCall)
			{
			nextSpawnPos.y = fixedSpawnHeight;
			nextSpawnPos.x = fixedSpawnXPos;
			nextSpawnedFlightcurveType = Flightcurve.Type.notUnderGravity;
			}
		}

		//-
		if(currentSpawnformation == FormationSpawner.SpawnFormation.noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven)
		{
			// The offset grows before the skip check, so at a spawn the point has moved by
			// velocityOfSpawnPos times the calls since the setter. For example, velocity (0, 0.01)
			// after 30 calls adds 0.3 to the height.
			deltaPosOfCurrentSpawnPointFromInitialSpawnPoint = deltaPosOfCurrentSpawnPointFromInitialSpawnPoint +velocityOfSpawnPos;

			SetIgnoreNextSpawnCall_dependingOnProgressedHorizPixels();

			if(!ignoreNextSpawnCall)
			{
			nextSpawnPos.y = fixedSpawnHeight + deltaPosOfCurrentSpawnPointFromInitialSpawnPoint.y;
			nextSpawnPos.x = fixedSpawnXPos + deltaPosOfCurrentSpawnPointFromInitialSpawnPoint.x;
			nextSpawnedFlightcurveType = Flightcurve.Type.notUnderGravity;
			}
		}

		//-

		if(currentSpawnformation == FormationSpawner.SpawnFormation.noGravity_fixedInitialVelocityBlastToLeftButDamped_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate)
		{ 
			// The generator returns true with its configured probability, and negating it means a
			// true result spawns on this call.
			ignoreNextSpawnCall = !detRandomGenerator_forIgnoreNextSpawnCall.Get_trueWithFixedProbability();

			if(!ignoreNextSpawnCall)
			{

			// Draws heights between radius and yHeight_ofScreen minus radius, so the whole object
			// lies vertically within 0 to yHeight_ofScreen.
			SetSpawnHeightToDetRandom(radiusOfSpawnedObjects, main_script.yHeight_ofScreen -radiusOfSpawnedObjects);
			nextSpawnPos.x = xOfRightScreenWall + radiusOfSpawnedObjects;
			// The velocity is the setter's fixed value; only position and curve type change per
			// spawn.
			nextSpawnedFlightcurveType = Flightcurve.Type.notUnderGravity_velocityDamped_preceedingNotUnderGravity;
			}
		}

		//---
		if(currentSpawnformation == FormationSpawner.SpawnFormation.noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate)
		{ 
			ignoreNextSpawnCall = !detRandomGenerator_forIgnoreNextSpawnCall.Get_trueWithFixedProbability();

			if(!ignoreNextSpawnCall)
			{
			SetSpawnHeightToDetRandom(minSpawnHeight, maxSpawnHeight);
			nextSpawnPos.x = xOfRightScreenWall + radiusOfSpawnedObjects;
			nextInitialVelocity = zeroVector2;
			nextSpawnedFlightcurveType = Flightcurve.Type.notUnderGravity;
			}
		}

		if(currentSpawnformation == FormationSpawner.SpawnFormation.periodicGravityForParabolicSineTypeCurve_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate)
		{ 
			ignoreNextSpawnCall = !detRandomGenerator_forIgnoreNextSpawnCall.Get_trueWithFixedProbability();

			if(!ignoreNextSpawnCall)
			{
			SetSpawnHeightToDetRandom(radiusOfSpawnedObjects, main_script.yHeight_ofScreen -radiusOfSpawnedObjects);
			nextSpawnPos.x = xOfRightScreenWall + radiusOfSpawnedObjects;
			nextInitialVelocity = zeroVector2;
			nextSpawnedFlightcurveType = Flightcurve.Type.periodicUpwardForce_appliedBelowYLimit;
			}
		}

		if(currentSpawnformation == FormationSpawner.SpawnFormation.circulatingAroundPointOfNoGravityAndNoInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate)
		{ 
			ignoreNextSpawnCall = !detRandomGenerator_forIgnoreNextSpawnCall.Get_trueWithFixedProbability();

			if(!ignoreNextSpawnCall)
			{
			SetSpawnHeightToDetRandom(radiusOfSpawnedObjects, main_script.yHeight_ofScreen -radiusOfSpawnedObjects);
			nextSpawnPos.x = xOfRightScreenWall + radiusOfSpawnedObjects;

			// Every object of this formation gets the same constant leftward velocity, which the
			// setter cannot change.
			nextInitialVelocity = new Vector2(-0.0028f, 0);
			nextSpawnedFlightcurveType = Flightcurve.Type.circulatingAroundLocalOrigin;
			}
		}

		//---

		if(currentSpawnformation == FormationSpawner.SpawnFormation.noGravity_constantDetRandomYVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate)
		{ 
			ignoreNextSpawnCall = !detRandomGenerator_forIgnoreNextSpawnCall.Get_trueWithFixedProbability();

			if(!ignoreNextSpawnCall)
			{
			// The range reaches one unit below 0 and one unit above yHeight_ofScreen, so some
			// objects start outside the screen height.
			SetSpawnHeightToDetRandom(-1, main_script.yHeight_ofScreen+1);
			nextSpawnPos.x = xOfRightScreenWall + extentOfSpawnedObjects;
			// The x velocity is zero, and the y component is mapped from the seeded generator into
			// the range minYVelocity to maxYVelocity.
			nextInitialVelocity = new Vector2(0, Get_detRandomValue_forInitialYVelocity(minYVelocity, maxYVelocity));
			nextSpawnedFlightcurveType = Flightcurve.Type.notUnderGravity;
			}
		}

		if(currentSpawnformation == FormationSpawner.SpawnFormation.noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate)
		{ 
			ignoreNextSpawnCall = !detRandomGenerator_forIgnoreNextSpawnCall.Get_trueWithFixedProbability();

			if(!ignoreNextSpawnCall)
			{
			SetSpawnHeightToDetRandom(-1, main_script.yHeight_ofScreen+1);
			nextSpawnPos.x = xOfRightScreenWall + extentOfSpawnedObjects;
			// x is drawn before y, but each from its own generator, so swapping the order would
			// change neither sequence.
			nextInitialVelocity = new Vector2(Get_detRandomValue_forInitialXVelocity(minXVelocity, maxXVelocity), Get_detRandomValue_forInitialYVelocity(minYVelocity, maxYVelocity));
			nextSpawnedFlightcurveType = Flightcurve.Type.notUnderGravity;
			}
		}

		//---
		if(currentSpawnformation == FormationSpawner.SpawnFormation.initialVelocityToLeftUpward_underGravity_detRandomSpawnRate_spawnHeighFixedAtBottom)
		{ 
			ignoreNextSpawnCall = !detRandomGenerator_forIgnoreNextSpawnCall.Get_trueWithFixedProbability();

			if(!ignoreNextSpawnCall)
			{
			// Unlike the other random formations, this one uses UnityEngine.Random, so results
			// differ between runs even with the same setter arguments. x lies in 0.65 to 2.0, and
			// y is one extent below zero.
			nextSpawnPos.x = UnityEngine.Random.Range(0.65f, 2.0f);
			nextSpawnPos.y = -extentOfSpawnedObjects;
			// The direction is x -1 and y tan(angle); normalizing it and scaling by a random speed
			// gives, for 45 degrees and speed 2, (-1, 1) then (-0.707, 0.707) then (-1.414,
			// 1.414).
			nextInitialVelocity = GetRandomVector2_withinAngleRadRange(minInitialDirectionAngleRad_leftHorizon_spawnPoint_initalDirection, maxInitialDirectionAngleRad_leftHorizon_spawnPoint_initalDirection);
			nextInitialVelocity = nextInitialVelocity.normalized * UnityEngine.Random.Range(minInitialVelocity, maxInitialVelocity);
			nextSpawnedFlightcurveType = Flightcurve.Type.underGravity;
			}
		}

		//--Static walls: For spawn coordinates x and y.  Static walls means objects emerging from a wall stand still till full extent has been drawn
		if(currentSpawnformation == FormationSpawner.SpawnFormation.staticWall_fixedXDistance)
		{ 
			// The order matters: the step counter first decides whether a new wall may start, and
			// then the wall logic overrides that decision for objects inside an active wall or
			// after a final wall.
			SetIgnoreNextSpawnCall_dependingOnProgressedHorizPixels();
			GgfOverwrite_ignoreNextSpawnCall_forAllSpawnsInCurrentWall();

			if(!ignoreNextSpawnCall)
			{
			// Stacks objects upward from the lowest position. With lowest 0.1, spacing 0.2 and
			// index 2, the object sits at 0.5. The index is used before it is incremented.
			nextSpawnPos.y = yPosOfLowestObjectInsideWall + yDistanceBetweenObjectsInsideWall * spawnCountOfCurrentWall ;
			nextSpawnPos.x = xOfRightScreenWall + radiusOfSpawnedObjects;
			nextInitialVelocity = zeroVector2;
			nextSpawnedFlightcurveType = Flightcurve.Type.notUnderGravity;

			// Runs only after a spawn, so the index counts spawned objects.
			Increment_spawnCountOfCurrentWall_andGgfEndThisWall();
			}
		}

		if(currentSpawnformation == FormationSpawner.SpawnFormation.fixedInitialVelocityWall_fixedXDistance)
		{ 
			SetIgnoreNextSpawnCall_dependingOnProgressedHorizPixels();
			GgfOverwrite_ignoreNextSpawnCall_forAllSpawnsInCurrentWall();

			if(!ignoreNextSpawnCall)
			{
			nextSpawnPos.y = yPosOfLowestObjectInsideWall + yDistanceBetweenObjectsInsideWall * spawnCountOfCurrentWall ;
			nextSpawnPos.x = xOfRightScreenWall + radiusOfSpawnedObjects;

			// The velocity comes from the setter and is not reset here.
			nextSpawnedFlightcurveType = Flightcurve.Type.notUnderGravity;
			Increment_spawnCountOfCurrentWall_andGgfEndThisWall();
			}
		}

		//--predefinedSpawnFormations
		if(currentSpawnformation == FormationSpawner.SpawnFormation.predefinedSpawnFormations)
		{ 
			// The predefined formation decides both the skip and the height.
			ignoreNextSpawnCall = predefinedSpawnFormations.Get_ifCurrentSpawnCallShouldBeIgnored();

			if(!ignoreNextSpawnCall)
			{
			nextSpawnPos.y = predefinedSpawnFormations.Get_yHeightForCurrentSpawn();
			nextSpawnPos.x = xOfRightScreenWall + radiusOfSpawnedObjects;
			nextInitialVelocity = zeroVector2;
			nextSpawnedFlightcurveType = Flightcurve.Type.notUnderGravity;
			}

			// It advances on every call, spawned or not, so the formation moves one step per call.
			predefinedSpawnFormations.IncrementAndGgfLoop_FormationByOneHorizXPixel();
		}
	}
	//---

	//Getters
	//---

	public Vector2 Get_SpawnPosAsVector2()
	{
		// Returns the value from the last spawn that wrote it, since skipped calls leave it
		// unchanged; check Get_IgnoreSpawnCall first.
		return nextSpawnPos;
	}

	//---

	public Flightcurve.Type Get_FlightcurveType()
	{
		return nextSpawnedFlightcurveType;
	}

	//---

	public Vector2 Get_InitialVelocity()
	{
		return nextInitialVelocity;
	}

	//---

	public float Get_Mass()
	{
		return massOfNextSpawnedObject;
	}

	//---

	public bool Get_IgnoreSpawnCall()
	{
		// True means the caller should not spawn on this call.
		return ignoreNextSpawnCall;
	}

	//---

	//Getters END
	//-------------
	//---
	
	//Utilities

	float Get_detRandomValue_forInitialYVelocity(float minValue, float maxValue)
	{
		// Maps a 0-to-1 draw linearly onto the range: min -0.02, max 0.02 and a draw of 0.75 give
		// 0.01.
		return minValue + detRandomGenerator_forInitialYVelocity.Get_Random0to1()*(maxValue-minValue);
	}

	//---

	float Get_detRandomValue_forInitialXVelocity(float minValue, float maxValue)
	{
		return minValue + detRandomGenerator_forInitialXVelocity.Get_Random0to1()*(maxValue-minValue);
	}	
	//---

	void SetSpawnHeightToDetRandom(float minSpawnHeight, float maxSpawnHeight)
	{
		// The parameters shadow the fields of the same name, so the random-height formation passes
		// the fields explicitly while the others pass screen-based limits. For example, limits
		// 0.05 and 0.95 with a draw of 0.5 give 0.5.
		nextSpawnPos.y = minSpawnHeight + detRandomGenerator_forSpawnHeight.Get_Random0to1()*(maxSpawnHeight - minSpawnHeight);
	}
	//---

	void SetIgnoreNextSpawnCall_dependingOnProgressedHorizPixels()
	{
		// The test is strictly greater-than, so a distance of 0 spawns on every call and a
		// distance of n leaves n skipped calls between spawns.
		horizPixelCountSinceLast_singleSpawnOrWholeWall = horizPixelCountSinceLast_singleSpawnOrWholeWall +1;

		if(horizPixelCountSinceLast_singleSpawnOrWholeWall > fixedHorizPixelDistanceBetween_SingleSpawnsOrWholeWalls)
		{
			ignoreNextSpawnCall = false;
			horizPixelCountSinceLast_singleSpawnOrWholeWall = 0;
		}
		else
		{
			ignoreNextSpawnCall = true;
		}
	}
	//---
	
	Vector2 GetRandomVector2_withinAngleRadRange(float given_minAngleRad_describingLeftHorizon_Center_ResultVector2_turningClockwise, float given_maxAngleRad_describingLeftHorizon_Center_ResultVector2_turningClockwise)
	{
		// Starting x at -1 makes y the slope, so the angle is measured from the left horizontal.
		// For angles between 0 and 90 degrees, the vector has negative x and positive y. It is not
		// normalized here; the caller normalizes it.
		Vector2 resultVal = new Vector2(-1.0f, 0);


		float anglRange = UnityEngine.Random.Range(given_minAngleRad_describingLeftHorizon_Center_ResultVector2_turningClockwise, given_maxAngleRad_describingLeftHorizon_Center_ResultVector2_turningClockwise);

		resultVal.y = MyMath.Tan_unallowedFillInIsHandled(anglRange);


		return resultVal;
	}
	//---

	void GgfOverwrite_ignoreNextSpawnCall_forAllSpawnsInCurrentWall()
	{

		// A trigger from the step counter while no wall is running starts a wall at index 0 and
		// restarts the reducer, so in-wall spacing is counted from the wall start.
		if(!ignoreNextSpawnCall &( spawnCountOfCurrentWall== -1))
		{
			spawnCountOfCurrentWall = 0;
			horizPixelsToWaitBetweenObjectsInsideWall_callReducer.ResetCallcountToZero_andSetReduceFactor(horizPixelsToWaitBetweenObjectsInsideWall);
		}

		horizPixelsToWaitBetweenObjectsInsideWall_callReducer.Call();

		// Inside an active wall the reducer, not the step counter, releases spawns. On calls the
		// reducer does not execute, the counter's decision stands.
		if(horizPixelsToWaitBetweenObjectsInsideWall_callReducer.Get_currentCallWillBeExecuted() & spawnCountOfCurrentWall > -1)
		{
			ignoreNextSpawnCall = false;
		}

		// The index reaches -2 only with stopAfterFirstWall, and then it blocks every later spawn
		// until a wall setter resets it to -1.
		if(spawnCountOfCurrentWall == -2)
		{
			ignoreNextSpawnCall = true;
		}
	}
	//---

	void Increment_spawnCountOfCurrentWall_andGgfEndThisWall()
	{
		// Only an active wall index advances; -1 and -2 are left alone.
		if(spawnCountOfCurrentWall >-1)
		{
		spawnCountOfCurrentWall= spawnCountOfCurrentWall+1;
		}

		// With 3 objects, indices 0, 1 and 2 spawn. After the third the index is 3, which ends the
		// wall: it returns to -1 to wait for the next counter trigger, or goes to -2.
		if(spawnCountOfCurrentWall == numberOfObjectsBuildingAWall)
		{
			if(stopAfterFirstWall)
			{
				spawnCountOfCurrentWall = -2; //-2 equals no more spawning after first wall is finished
			}
			else
			{
				spawnCountOfCurrentWall = -1;
			}
		}
	}
	//---  
}
