/*
 * Holds four movement tuning values: gravity, the player's upward force, left-to-right speed at
 * zero sidescrolling, and sidescrolling speed relative to the player, set once by the constructor.
 */
using UnityEngine;

public class PhysicsSet{

	public float gravityforce;
	public float player_upward_force;
	public float speed_left_to_right_atZeroSidescrolling;
	public float speed_ofSidescrolling_relToPlayerSpeed;

	public PhysicsSet(float given_gravityForce, float given_playerUpwardForce, float given_speedLeftToRight, float given_speed_ofSidescrolling_relToPlayerSpeed)

	{

		gravityforce = given_gravityForce;
		player_upward_force = given_playerUpwardForce;
		speed_left_to_right_atZeroSidescrolling = given_speedLeftToRight;
		speed_ofSidescrolling_relToPlayerSpeed = given_speed_ofSidescrolling_relToPlayerSpeed;

	}
}
