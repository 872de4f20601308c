/*
 * Simulates a single point mass along one axis with a fixed unit timestep. Callers add up forces
 * with AddForce, and IterateOneTimestep then adds an optional damping force. It updates velocity
 * from the summed force, then position from the new velocity, and clears the force sum for the
 * next step.
 */
using UnityEngine;
public class OneDirectionalMassMechanics{
	float currentPos;
	float forceForUpcomingIterationStep;
	float currentAcc;
	float mass;
	float deltaVelocity;
	float currentVelocity;
	float deltaPos;
	bool isVelocityDamped;
	float velocityDampingStrength;
	
	public OneDirectionalMassMechanics(float initialPos, float initialVelocity, float given_mass, float given_velocityDampingStrength){
		mass = given_mass;
		currentVelocity = initialVelocity;
		currentPos = initialPos;
		forceForUpcomingIterationStep = 0;
		if(given_velocityDampingStrength != 0){
			isVelocityDamped = true;
			velocityDampingStrength = given_velocityDampingStrength;
		} else {isVelocityDamped = false;}
	}

	public void Reinit(float initialPos, float initialVelocity, float given_mass, float given_velocityDampingStrength){
		mass = given_mass;
		currentVelocity = initialVelocity;
		currentPos = initialPos;
		forceForUpcomingIterationStep = 0;
		if(given_velocityDampingStrength != 0){
			isVelocityDamped = true;
			velocityDampingStrength = given_velocityDampingStrength;
		} else {isVelocityDamped = false;}
	}

	public void AddForce(float addedForce){
		forceForUpcomingIterationStep = forceForUpcomingIterationStep + addedForce;
	}

	/// <summary>
	/// Velocity changes before position, so a force moves the position in the same step. Example:
	/// mass 2, velocity 0 and AddForce(4) give acceleration 2, velocity 2 and a move of 2.
	/// </summary>
	public void IterateOneTimestep(){
		GgfAddVelocityDampingForce();
		currentAcc = forceForUpcomingIterationStep/mass;
		deltaVelocity = currentAcc;
		currentVelocity = currentVelocity + deltaVelocity;
		deltaPos = currentVelocity;
		currentPos = currentPos + deltaPos;
		forceForUpcomingIterationStep = 0;
	}

	/// <summary>
	/// Opposes motion in proportion to velocity; with strength 0.5 and velocity 4 it subtracts 2
	/// from the force sum.
	/// </summary>
	void GgfAddVelocityDampingForce(){
		if(isVelocityDamped){forceForUpcomingIterationStep = forceForUpcomingIterationStep - currentVelocity*velocityDampingStrength;}
	}

	public float GetPos(){
		return currentPos;
	}

	public void SetPos(float newPos){
		currentPos = newPos;
	}

	public float GetVelocity(){
		return currentVelocity;
	}

	public void SetVelocity(float newVelocity){
		currentVelocity = newVelocity;
	}

	/// <summary>
	/// Keeps the flag in step with the value, so passing 0 turns damping off.
	/// </summary>
	public void SetDamping(float newDamping){
		velocityDampingStrength = newDamping;
		isVelocityDamped = newDamping != 0;
	}

	public float GetDamping(){
		return velocityDampingStrength;
	}

}  //end class  OneDirectionalMassMechanics
