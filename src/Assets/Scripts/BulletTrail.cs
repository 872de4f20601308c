using UnityEngine;

public class BulletTrail {

	//data transfer
	public static float accelerationOfTrailEnd = 0.003f;
	static float posOfLeftMiddleVticesOnSpanFromRightEndToLeftEnd_0to1 = 0.65f;
	static float posOfRightMiddleVticesOnSpanFromRightEndToLeftEnd_0to1 = 0.92f;
	static float widthOfTrail_relToLength = 0.012f;
	static float speedOfWidthGrowth = 4f;

	//values and vectors that are needed for further calculation steps
	public bool isOnscreen;
	Vector2 current_spawnPos;
	Vector2 current_speed;
	Vector2 travelledDistance_fromSpawnToCurrentBulletPos;
	Vector2 travelledDistance_fromSpawnToCurrentBulletPos_inMomentWhenSpearheadWasFrozen;
	int iterations_sinceSpawn;
	public bool spearheadIsFrozen;
	Vector2 xOffsetSinceSpawn_dueToGlobalSidescrolling_asVector2;
	Vector2 mountingPos_forLeftMiddleVtices;
	Vector2 mountingPos_forRightMiddleVtices;
	Vector2 vector2_fromLeftEndVtex_toRightEndVtex;
	Vector2 vector2_fromLeftMiddleMountingPos_toUpperLeftMiddleVtex;
	float current_lengthToWidth_multiplier;
	Vector2 travelledDistance_fromSpawnToCurrentTrailEndsPos;
        Vector2 vector2_fromLowerLeftEdge_toLeftMiddleMountingPos;
	Vector2 vector2_fromLowerLeftEdge_toRightMiddleMountingPos;

	//public values and vectors that are needed later on for trailmesh (resulting pos-data), and parkingPos-management
	public Vector2 currentPos_ofLowerLeftEdgeVtex;
	public Vector2 currentPos_ofLowerLeftMiddleVtex;
	public Vector2 currentPos_ofLowerRightMiddleVtex;
	public Vector2 currentPos_ofLowerRightEdgeVtex;
	public Vector2 currentPos_ofUpperLeftEdgeVtex;
	public Vector2 currentPos_ofUpperLeftMiddleVtex;
	public Vector2 currentPos_ofUpperRightMiddleVtex;
	public Vector2 currentPos_ofUpperRightEdgeVtex;
	public Vector2 currentPos_ofVtexWhoIsInsideTheMeshOnTheLeftSide;
	public Vector2 currentPos_ofVtexWhoIsInsideTheMeshOnTheRightSide;

	//external scripts
	public GameObject scriptHolder;
	public Main_Script_LandeVel main_script;

	//methoden
	public BulletTrail (int indexOfBulletTrail) {
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
	}

	public void Spawn (Vector2 bulletBirdsPos_inMomentOfSpawn, Vector2 initialVelocityOfBulletBird) {
		isOnscreen = true;
		current_spawnPos = bulletBirdsPos_inMomentOfSpawn;
		//bulletbirds velocities are much, much faster than those of trails, as two example values at test time: 30 & 26 units/s!
		//bulletbirds are much faster, because their startspeed rises with increasing player-birds speed and is over 20 units/s
		//in any case, the trails speed will be constantly about 0,5 units/s at max, so we got to adjust bulletbirds velocity to trails speed
		current_speed = initialVelocityOfBulletBird / 8f;
		iterations_sinceSpawn = 0;
		travelledDistance_fromSpawnToCurrentBulletPos = Vector2.zero;
		xOffsetSinceSpawn_dueToGlobalSidescrolling_asVector2 = Vector2.zero;
		spearheadIsFrozen = false;
	}

	public void Iterate () {
		travelledDistance_fromSpawnToCurrentBulletPos += current_speed;
		iterations_sinceSpawn ++;
		xOffsetSinceSpawn_dueToGlobalSidescrolling_asVector2.x -= main_script.pixelworld_to_coordworld_multiplier;
	}

	public void Calc_currentVtexPositions () {

		//first case, if spearhead is frozen, ie trail is breathing out
		if (spearheadIsFrozen) {
			//spear head pos does not have ot be calculated, because it is altready given

			currentPos_ofLowerRightEdgeVtex = current_spawnPos + travelledDistance_fromSpawnToCurrentBulletPos_inMomentWhenSpearheadWasFrozen + xOffsetSinceSpawn_dueToGlobalSidescrolling_asVector2;
		}
		//second case, if spearhead is still alive
		else {
			currentPos_ofLowerRightEdgeVtex = current_spawnPos + travelledDistance_fromSpawnToCurrentBulletPos + xOffsetSinceSpawn_dueToGlobalSidescrolling_asVector2;
		}
		currentPos_ofUpperRightEdgeVtex = currentPos_ofLowerRightEdgeVtex;

		//calc pos of left edge vtex
		//a simple multiplication with the realtive age (based on the amount of iterations that passed) is not enough
		//to bring the white cloud effect to a halt at finish, therefore the 'Get_parabolicSteepeningRise' function is used,
		//so that the mesh shrinks to singularity within the time limit
		travelledDistance_fromSpawnToCurrentTrailEndsPos = travelledDistance_fromSpawnToCurrentBulletPos * 
			MyMath.Get_5degParabolicSteepeningRise(accelerationOfTrailEnd * iterations_sinceSpawn);

		currentPos_ofLowerLeftEdgeVtex = current_spawnPos + travelledDistance_fromSpawnToCurrentTrailEndsPos
			+ xOffsetSinceSpawn_dueToGlobalSidescrolling_asVector2;
		currentPos_ofUpperLeftEdgeVtex = currentPos_ofLowerLeftEdgeVtex;

		//calc 2 middle vtices
		//as a first calculation step, the vector from the trails left end to its right end is calculated, as well as current trail length to trail width multiplier
		vector2_fromLeftEndVtex_toRightEndVtex = currentPos_ofLowerRightEdgeVtex	 - currentPos_ofLowerLeftEdgeVtex;

		//so, at the very left end of the white cloud just a little white on screen slowly accelerates, and so the rising pinching line just takes few space.
		//length-to-width-growth shall accelerate over the first iterations to a steady linear grow
		current_lengthToWidth_multiplier = widthOfTrail_relToLength *
			MyMath.Get_5degParabolicFlateningRise_andIsFlatRightOfOne(speedOfWidthGrowth * vector2_fromLeftEndVtex_toRightEndVtex.magnitude );

		//now the central middle vectice positions are calculated. they are both are on trail, and are spanned together as py and px from left end to right end, with px always bigger than py
		vector2_fromLowerLeftEdge_toLeftMiddleMountingPos = vector2_fromLeftEndVtex_toRightEndVtex * 
			posOfLeftMiddleVticesOnSpanFromRightEndToLeftEnd_0to1;
		mountingPos_forLeftMiddleVtices = currentPos_ofLowerLeftEdgeVtex + vector2_fromLowerLeftEdge_toLeftMiddleMountingPos;
		vector2_fromLeftMiddleMountingPos_toUpperLeftMiddleVtex = current_lengthToWidth_multiplier *
			MyMath.Create_rotatedVector2_90DegCounterclockwise_cpuCheap(vector2_fromLeftEndVtex_toRightEndVtex);
		
		//and now the bottom and top vtex of those 2 middle-vtex-pairs will diverge from the central vertex pairs by adding and subtracting a centripetal vector from the center line
		currentPos_ofLowerLeftMiddleVtex = mountingPos_forLeftMiddleVtices - vector2_fromLeftMiddleMountingPos_toUpperLeftMiddleVtex;
		currentPos_ofUpperLeftMiddleVtex = mountingPos_forLeftMiddleVtices + vector2_fromLeftMiddleMountingPos_toUpperLeftMiddleVtex;
		vector2_fromLowerLeftEdge_toRightMiddleMountingPos = vector2_fromLeftEndVtex_toRightEndVtex * 
			posOfRightMiddleVticesOnSpanFromRightEndToLeftEnd_0to1;
		mountingPos_forRightMiddleVtices = currentPos_ofLowerLeftEdgeVtex + vector2_fromLowerLeftEdge_toRightMiddleMountingPos;
		currentPos_ofLowerRightMiddleVtex = mountingPos_forRightMiddleVtices - vector2_fromLeftMiddleMountingPos_toUpperLeftMiddleVtex;
		currentPos_ofUpperRightMiddleVtex = mountingPos_forRightMiddleVtices + vector2_fromLeftMiddleMountingPos_toUpperLeftMiddleVtex;

		//also the two 'currentPos_ofVtexWhoIsInsideTheMeshOnThe_sideSide' same as on the center line have to be saved
		currentPos_ofVtexWhoIsInsideTheMeshOnTheLeftSide = mountingPos_forLeftMiddleVtices;
		currentPos_ofVtexWhoIsInsideTheMeshOnTheRightSide = mountingPos_forRightMiddleVtices;
	}

	public bool GetTrue_ifBulletTrailAnimHasFinishedHisCycle () {
		//BulletTrail shall shrink at the very end to a singularity, so that it invisibly becomes the bigger cloud
		//since its left end is controlled by MyMath.Get_parabolicSteepeningRise which gets faster quicker than the
		//muliplier for length expansion, lower left point will always at some point surpass right edge posiiton
		//as a simple check, where you do not explicitly check vector lengths, one can simply look at if the left
		//end has surpassed the right end
		if (currentPos_ofLowerLeftEdgeVtex.x > currentPos_ofUpperRightEdgeVtex.x) {
			return true;
		}
		else {
			return false;
		}
	}

	public void FreezeSpearhead () {
		//by calling this method, the trail and its spearhead are uncoupled. only the cloud itself progresses from that point
		spearheadIsFrozen = true;
		travelledDistance_fromSpawnToCurrentBulletPos_inMomentWhenSpearheadWasFrozen = travelledDistance_fromSpawnToCurrentBulletPos;
	}
}
