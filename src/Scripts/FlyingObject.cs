using System;
using UnityEngine;

public class FlyingObject : MonoBehaviour
{
    public enum State{parkingOffscreen,regularlyFlying, collisionWithPlayerHappened_andWaitingToBeSetToParking, strongImpulsUpwardAfterPlayerCollision, strongImpulsToRightAfterBulletCollision}
    public State state;
    public enum Type{friendBird,enemyBird,powerup,bullet}
    public Flightcurve.Type flightcurvetype;

    Vector2 currentForce_fromFlightcurve;
    Vector2 currentForce;
    Vector2 currentAcc;
    Vector2 current_dVelocity;
    Vector2 current_dPos;

    public float colliderExtent;
    public float colliderRadius;

    float spawnHeight;
    float vertLineXValue_ifLeftOfItBirdBecomesInactiveParkingBird;
    float vertLineXValue_ifRightOfItBirdBecomesInactiveParkingBird;
    public Vector3 currentPosOfBirdCenter;
    public Vector2 currentPosOfBirdCenter_vector2;

    public Vector2 strongForceImpulsDownward = new Vector2(0f, -24f*0.001f);
    public Vector2 strongForceImpulsUpward = new Vector2(0f, 24f*0.001f);
    public Vector2 strongForceImpulsToLeft = new Vector2(-24f*0.001f, 0f);
    public Vector2 strongForceImpulsToRight = new Vector2(24f*0.001f, 0f);

    public bool collisionWithPlayerHappened;
    public bool collisionWithBulletHappened;
    public bool posIsOnScreenMeaningBirdIsCollidable;
    public bool isMarkedAsLowValue_dueToComingFromExplosion;
    public Vector3 precalculatedGlobalPos = new Vector3(0f,0f,0f);
    public Vector3 precalculatedLocalPos = new Vector3(0f,0f,0f);
    public Vector2 currentForce_fromCustomImpulses = new Vector2(0f,0f);
    public Vector2 current_velocity = new Vector2(0f,0f);
    public int ifBullet_thenPassedPixelsSinceLevelstart_inMomentWhereBulletWasFired;    //public usage: bulletShooting ScoreReporting - horizOffsetSinceFlightRecordingStart  etc



    public Flightcurve flightcurve;
 
 
    Line allowedTriangleLine_aboveScreen;
    Line allowedTriangleLine_belowScreen;

    public int indexOfFlyingObject;

    public Vector2 offsetVector2_fromColliderCenter_toBulletBirdModelCenter;

    public int indexOfAssignedBulletTrail;

    public bool bulletFliesOnScreenAfterShot;



	public GameObject scriptHolder;	    
    public Main_Script_LandeVel main_script;


    public virtual void Init(float given_colliderExtent, int given_indexOfFlyingObject){
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        colliderExtent = given_colliderExtent;
        colliderRadius = 0.5f * colliderExtent;
        InitGraphicsElements(given_indexOfFlyingObject);
        flightcurve = scriptHolder.AddComponent<Flightcurve>();   
        flightcurve.Init();     
    }
    public virtual void SetCentralPos(Vector3 newCentralPos){}      //bullets override this
    public Vector2 GetCurrentCentralPos_asVector2(){
        return currentPosOfBirdCenter_vector2;
    }
    public Vector2 Get_currentPosOfBullet_asVector2(){
        return (currentPosOfBirdCenter_vector2 + offsetVector2_fromColliderCenter_toBulletBirdModelCenter);
    }
    public float GetCurrentColliderRadius(){
        return colliderRadius;
    }

public void CalculateCurrentForceFromFlightcurve(){
    currentForce_fromFlightcurve =  flightcurve.GetCurrentForce(current_velocity, precalculatedLocalPos);   //precalculatedLocalPos is passed as Vector2, so its z component is of no interest to Flightcurve-calculations
}
public void ApplyCurrentForceIterationsTo_updatePrecalculatedLocalPos_andResetForcesToZero(){
    IterateObjecttypeSpecificMechanics();   //this calculates forces for some bird types (but not friendbird and not bullet) which need a type-specific curve on top of the joined Flightcurve vector     

    if(currentForce_fromFlightcurve.x != 0 || currentForce_fromFlightcurve.y != 0 || currentForce_fromCustomImpulses.x != 0 || currentForce_fromCustomImpulses.y != 0){
        currentForce = currentForce_fromFlightcurve + currentForce_fromCustomImpulses;
        
        Reset_currentForcesToZero();
        current_velocity = current_velocity +  currentForce ;
    }
    if(current_velocity.x!=0 || current_velocity.y!=0){
        current_dPos = current_velocity;

        precalculatedLocalPos.x = precalculatedLocalPos.x + current_dPos.x;
        precalculatedLocalPos.y = precalculatedLocalPos.y + current_dPos.y;
    }
}
public void SpawnRighthandOfScreen(float given_spawnHeight, Flightcurve.Type given_flightcurvetype, float given_massOfBird, float spawnZPos){
    spawnHeight = given_spawnHeight;
    flightcurvetype = given_flightcurvetype;
    ReinitFlightCurve();    //this initialises localPosVector2,etc
    precalculatedGlobalPos = new Vector3(precalculatedGlobalPos.x, precalculatedGlobalPos.y , spawnZPos);
    SetCentralPos(precalculatedGlobalPos + precalculatedLocalPos);
}
public void CheckIfFlightcurvesReachedTransitionPointsToOtherFlycurve(){    //for example nearing screenmiddle during powerupFlight, so that only enemybirds come on this horizLine
    flightcurvetype = flightcurve.GetNewFlightcurveIfCurrentFlightcurveHasReachedTransitionPointToOtherFlycurve(current_velocity, flightcurve);     //this goes into FlyingObject.cs not bullet, since a bullet wont ever attain a new flightcurvetype nor delivered currentposition vectors whose change (double points) could trigger the flight curvetype change
}
public virtual void ReinitAtSpawn(){}
public void SpawnAtCustomPosWithInitialVelocity(Vector2 spawnPos_vector2, Flightcurve.Type given_flightcurvetype, Vector2 initialVelocity, float given_massOfBird, float spawnZPos){  
    spawnHeight = spawnPos_vector2.y;
    flightcurvetype = given_flightcurvetype;   //need to be here as well, as mutation from fireworks for example comes through here, and so the flightrecorrder needs it to initialise the derived flightcurves
    ReinitFlightCurve();    //this initialises localPosVector2,etc
    //overwrite some values initialised by flightcurve.GetInitialProperties()
    current_velocity = initialVelocity;
    precalculatedGlobalPos = new Vector3(spawnPos_vector2.x, spawnPos_vector2.y, spawnZPos);
    SetCentralPos(precalculatedGlobalPos + precalculatedLocalPos);
}
public void ChangeState(State newState){
    state = newState;
}
public void SetPrecalculatedGlobalPos(Vector3 newPos){
    precalculatedGlobalPos = newPos;
}
public Vector3 GetPrecalculatedGlobalPos(){
    return precalculatedGlobalPos;
}
public Vector3 GetPrecalculatedLocalPos(){
    return precalculatedLocalPos;
}
public virtual void InitGraphicsElements(int given_indexOfFlyingObject){}
void ReinitFlightCurve(){   
    flightcurve.Reinit(colliderExtent, spawnHeight, flightcurvetype);
    current_velocity = flightcurve.GetInitialVelocity();
    precalculatedLocalPos = flightcurve.GetInitialLocalPos();
    precalculatedGlobalPos = flightcurve.GetInitialGlobalPos();

    vertLineXValue_ifLeftOfItBirdBecomesInactiveParkingBird = flightcurve.Get_vertLineXValue_ifLeftOfItBirdBecomesInactiveParkingBird();
    vertLineXValue_ifRightOfItBirdBecomesInactiveParkingBird = flightcurve.Get_vertLineXValue_ifRightOfItBirdBecomesInactiveParkingBird();
    
    allowedTriangleLine_aboveScreen = MyMath.Create_line_throughTwoPoints(new Vector2(0f, main_script.yHeight_ofScreen + colliderRadius),new Vector2(1f + colliderRadius, main_script.yHeight_ofScreen + 1f));
    allowedTriangleLine_belowScreen = MyMath.Create_line_throughTwoPoints(new Vector2(0f, -colliderRadius),new Vector2(1f + colliderRadius, - 1f));
    
}
public void CheckIfBirdBecomesParkingOffscreenBird(){   //also happens for bullets, if for a moment theyre > 1 and < 0 viewportx , but not afterward, since because thats +-10%, they then fly into the crosslinked triangle areas. 
    if(currentPosOfBirdCenter.x < vertLineXValue_ifLeftOfItBirdBecomesInactiveParkingBird){
        SetFlyingObjectToParkingOffscreen();
    }
    if(currentPosOfBirdCenter.x > vertLineXValue_ifRightOfItBirdBecomesInactiveParkingBird){
        SetFlyingObjectToParkingOffscreen();
    }
    if(currentPosOfBirdCenter.y > allowedTriangleLine_aboveScreen.GetYatX(currentPosOfBirdCenter.x)){
        SetFlyingObjectToParkingOffscreen();
    }
    if(currentPosOfBirdCenter.y < allowedTriangleLine_belowScreen.GetYatX(currentPosOfBirdCenter.x)){
        SetFlyingObjectToParkingOffscreen();
    }
}
public virtual void CheckForCollissionWithPlayer(RoundCollider2D[] playerColliderArray, int numberOfPlayerColliders){}
public virtual bool CheckForCollissionWithBullet(Vector2 given_bulletPos_vector2, float given_bulletRadius, int index_ofImpactingBullet){
    return false;
}
public bool CheckForCollisionWithObject(Vector2 currentCollidingObjectPos_vector2, float currentCollidingObjectRadius){
    bool isCurrentlyCollidingWithObject = false;
    if(currentPosOfBirdCenter.x - colliderRadius < currentCollidingObjectPos_vector2.x + currentCollidingObjectRadius
    && currentPosOfBirdCenter.x + colliderRadius > currentCollidingObjectPos_vector2.x - currentCollidingObjectRadius 
    && currentPosOfBirdCenter.y - colliderRadius < currentCollidingObjectPos_vector2.y + currentCollidingObjectRadius 
    && currentPosOfBirdCenter.y + colliderRadius > currentCollidingObjectPos_vector2.y - currentCollidingObjectRadius){
        if((currentPosOfBirdCenter_vector2 - currentCollidingObjectPos_vector2).magnitude < colliderRadius + currentCollidingObjectRadius){
            isCurrentlyCollidingWithObject = true;
        }
    }
    return isCurrentlyCollidingWithObject;
}
void Reset_currentForcesToZero(){
    currentForce_fromCustomImpulses = new Vector2(0f, 0f);
    currentForce_fromFlightcurve = new Vector2(0f, 0f);
}
public virtual void SetFlyingObjectToParkingOffscreen(){
    precalculatedGlobalPos = Main_Script_LandeVel.parkingPosAtMinusTen;
    state = State.parkingOffscreen;
    SetCentralPos(Main_Script_LandeVel.parkingPosAtMinusTen);
    posIsOnScreenMeaningBirdIsCollidable = false;
}
public virtual void GgfSpawnFlyingObjectFromThisObjectsPos(){}
public virtual void IterateObjecttypeSpecificMechanics(){}     //used by fireworkSpawning enemybirds (which need physics speedslowdown on top of the sinus curve Flightcurve) and by the player
public void CheckIfPosIsOnScreenMeaningObjectIsCollidable(){    //used by PowerupBird as its smoke has to move off the screen before stemming is switched off
    if(currentPosOfBirdCenter_vector2.y - colliderRadius < main_script.yHeight_ofScreen){       //if top edge is underneath the height of the screen
        if(currentPosOfBirdCenter_vector2.y + colliderRadius >0 && currentPosOfBirdCenter_vector2.x + colliderRadius >0 && currentPosOfBirdCenter_vector2.x - colliderRadius <1){       //if just the radius intersects the screens rectangle. we need no exactness since just stemming and not collisionDetection depends on this check here 
            posIsOnScreenMeaningBirdIsCollidable = true; 
        }
    }
    else{
    posIsOnScreenMeaningBirdIsCollidable = false;
    }
}
public virtual float CheckForCollisionWithGlassBallsAndGetDistanceToIt_forScoreReporting(Vector2 currentCollidingObjectPos_vector2, float currentCollidingObjectRadius){
    return 1f;
}
public float CheckForCollisionWithObjectAndGetDistanceToIt(Vector2 currentCollidingObjectPos_vector2, float currentCollidingObjectRadius){
    float distanceOfWhiteBall_toItsNextHitGlassBall = 1f;
    if(currentPosOfBirdCenter.x - colliderRadius < currentCollidingObjectPos_vector2.x + currentCollidingObjectRadius
    && currentPosOfBirdCenter.x + colliderRadius > currentCollidingObjectPos_vector2.x - currentCollidingObjectRadius 
    && currentPosOfBirdCenter.y - colliderRadius < currentCollidingObjectPos_vector2.y + currentCollidingObjectRadius 
    && currentPosOfBirdCenter.y + colliderRadius > currentCollidingObjectPos_vector2.y - currentCollidingObjectRadius){
        distanceOfWhiteBall_toItsNextHitGlassBall = (currentPosOfBirdCenter_vector2 - currentCollidingObjectPos_vector2).magnitude;
    }
    return distanceOfWhiteBall_toItsNextHitGlassBall;
}
public virtual void ReportScoreChange_inCaseOfWhiteBallAbschuss(float distanceToNextGlassBallDuringBulletImpact){}
public virtual void MagnifyBulletByOneStep_duringShootTut(){}
}
