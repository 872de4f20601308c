/*
 * Stores a 2D circle as a public center position and radius.
 */
using UnityEngine;

public class RoundCollider2D {

	public Vector2 pos_vector2;
	public float radius;


	public RoundCollider2D(Vector2 given_colliderPos_vector2, float given_colliderRadius){
		pos_vector2 = given_colliderPos_vector2;
		radius = given_colliderRadius;
	}


}
