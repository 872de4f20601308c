using UnityEngine;
public class TwoDirectionalMassMechanics{
	Vector2 currentPos;
	Vector2 forceForUpcomingIterationStep;
	Vector2 currentAcc;
	float mass;
	Vector2 deltaVelocity;
	Vector2 currentVelocity;
	Vector2 deltaPos;
	bool isVelocityDamped;
	float velocityDampingStrength;

	public TwoDirectionalMassMechanics(Vector2 initialPos, Vector2 initialVelocity, float given_mass, float given_velocityDampingStrength){
		Reinit(initialPos, initialVelocity, given_mass, given_velocityDampingStrength);
	}

	public void Reinit(Vector2 initialPos, Vector2 initialVelocity, float given_mass, float given_velocityDampingStrength){
		mass = given_mass;
		currentVelocity = initialVelocity;
		currentPos = initialPos;
		forceForUpcomingIterationStep = Vector2.zero;
		if(given_velocityDampingStrength != 0){
			isVelocityDamped = true;
			velocityDampingStrength = given_velocityDampingStrength;
		} else {isVelocityDamped = false;}
	}

	public void AddForce(Vector2 addedForce){
		forceForUpcomingIterationStep = forceForUpcomingIterationStep + addedForce;
	}

	public void IterateOneTimestep(){
		GgfAddVelocityDampingForce();
		currentAcc = forceForUpcomingIterationStep/mass;
		deltaVelocity = currentAcc;
		currentVelocity = currentVelocity + deltaVelocity;
		deltaPos = currentVelocity;
		currentPos = currentPos + deltaPos;
		forceForUpcomingIterationStep = Vector2.zero;
	}

	void GgfAddVelocityDampingForce(){
		if(isVelocityDamped){forceForUpcomingIterationStep = forceForUpcomingIterationStep - currentVelocity*velocityDampingStrength;}
	}

	// shifts the pos directly, without touching velocity and without being damped (e.g. to follow the sidescrolling world)
	public void Add_posOffsetOnTheFly_nonAffectedByDamping(Vector2 posOffset){
		currentPos = currentPos + posOffset;
	}

	public Vector2 GetPos(){
		return currentPos;
	}

	public Vector2 GetVelocity(){
		return currentVelocity;
	}

}  //end class  TwoDirectionalMassMechanics
