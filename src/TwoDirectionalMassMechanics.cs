using UnityEngine;
// the two-axis twin of OneDirectionalMassMechanics: one of those per axis (force, damping and velocity act on each axis alone)
public class TwoDirectionalMassMechanics{
	OneDirectionalMassMechanics xMechanics;
	OneDirectionalMassMechanics yMechanics;

	public TwoDirectionalMassMechanics(Vector2 initialPos, Vector2 initialVelocity, float given_mass, float given_velocityDampingStrength){
		xMechanics = new OneDirectionalMassMechanics(initialPos.x, initialVelocity.x, given_mass, given_velocityDampingStrength);
		yMechanics = new OneDirectionalMassMechanics(initialPos.y, initialVelocity.y, given_mass, given_velocityDampingStrength);
	}

	public void Reinit(Vector2 initialPos, Vector2 initialVelocity, float given_mass, float given_velocityDampingStrength){
		xMechanics.Reinit(initialPos.x, initialVelocity.x, given_mass, given_velocityDampingStrength);
		yMechanics.Reinit(initialPos.y, initialVelocity.y, given_mass, given_velocityDampingStrength);
	}

	public void AddForce(Vector2 addedForce){
		xMechanics.AddForce(addedForce.x);
		yMechanics.AddForce(addedForce.y);
	}

	public void IterateOneTimestep(){
		xMechanics.IterateOneTimestep();
		yMechanics.IterateOneTimestep();
	}

	// shifts the pos directly, without touching velocity and without being damped (e.g. to follow the sidescrolling world)
	public void Add_posOffsetOnTheFly_nonAffectedByDamping(Vector2 posOffset){
		xMechanics.SetPos(xMechanics.GetPos() + posOffset.x);
		yMechanics.SetPos(yMechanics.GetPos() + posOffset.y);
	}

	public Vector2 GetPos(){
		return new Vector2(xMechanics.GetPos(), yMechanics.GetPos());
	}

	public Vector2 GetVelocity(){
		return new Vector2(xMechanics.GetVelocity(), yMechanics.GetVelocity());
	}

}  //end class  TwoDirectionalMassMechanics
