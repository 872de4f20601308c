/*
 * Describes how one flying object moves and when it leaves the play area. Init finds the shared
 * main script, and must run first because Reinit and GetCurrentForce read values from it. Reinit
 * picks a motion type and sets the start velocity, the start positions and the four lines past
 * which the object is parked. GetCurrentForce then returns the force for the object's current
 * velocity and local position.
 * GetNewFlightcurveIfCurrentFlightcurveHasReachedTransitionPointToOtherFlycurve switches a damped
 * curve to the plain undamped one once its speed has nearly died out.
 */
using UnityEngine;

public class Flightcurve : MonoBehaviour
{
    public Type type;
    
    private Vector2 initialVelocity;
    private Vector3 initialLocalPos;
    private Vector3 initialGlobalPos;
    private Vector2 currentForce;
    private float initialExtent;
    private float initialRadius;
    private float initialSpawnHeight;
    private float horizLineYValue_belowWhichBirdBecomesInactiveParkingBird;
    private float horizLineYValue_overWhichBirdBecomesInactiveParkingBird;
    private float vertLineXValue_ifLeftOfItBirdBecomesInactiveParkingBird;
    private float vertLineXValue_ifRightOfItBirdBecomesInactiveParkingBird;
    private float velocityDampingStrength;
    /// <summary>
    /// Both velocity components must be below this value, .01, before the damped curve hands over
    /// to notUnderGravity.
    /// </summary>
    private float thresholdVelocity_whenDampedVelocityIsSetToZero = .01f;
    
    /// <summary>
    /// Only the periodicUpwardForce branch of Reinit sets this; other types keep whatever value an
    /// earlier Reinit left here.
    /// </summary>
    private float localYLimitUnderWhichPeriodicUpwardForceIsApplied;

    /// <summary>
    /// Static, so every instance shares it. Reinit copies it into velocityDampingStrength, so a
    /// change here only affects objects reinitialised afterwards.
    /// </summary>
    public static float damping_ofWhiteBallExplosions = .08f;
    
    public GameObject scriptHolder;
    public Main_Script_LandeVel main_script;

    public enum Type
    {
        notUnderGravity,
        underGravity,
        notUnderGravity_velocityDamped_preceedingNotUnderGravity,
        periodicUpwardForce_appliedBelowYLimit,
        circulatingAroundLocalOrigin
    }
    
    public void Init ()
    {
        // If no object named scriptHolder exists, Find returns null and the GetComponent call
        // below throws.
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
    }
    
    /// <summary>
    /// Every branch spawns the object at x = 1 + half its extent and y = the spawn height. Example:
    /// extent .4 gives radius .2, spawn x 1.2, park lines at y -1.4 and 2.4, and left line x -.4.
    /// The ifs are independent, but each of the five types matches exactly one of them.
    /// </summary>
    public void Reinit (float given_initialExtent, float given_initialSpawnHeight, Type reinitialisedFlightcurveType)
    {
        initialExtent = given_initialExtent;
        initialRadius = .5f * initialExtent;
        initialSpawnHeight = given_initialSpawnHeight;
        type = reinitialisedFlightcurveType;
        
        // This is copied from the main script, so a later change there only takes effect at the
        // next Reinit.
        vertLineXValue_ifRightOfItBirdBecomesInactiveParkingBird = main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking;
        
        
        if (type == Type.notUnderGravity)
        {
            initialVelocity = new Vector2 (0f, 0f);
            initialLocalPos = new Vector3 (0f, 0f, 0f);
            initialGlobalPos = new Vector3 (1f + initialRadius, initialSpawnHeight, main_script.placeholder_zPosOfFlyingObjects);
            velocityDampingStrength = 0f;
            
            horizLineYValue_belowWhichBirdBecomesInactiveParkingBird = -1f - initialExtent;
            horizLineYValue_overWhichBirdBecomesInactiveParkingBird = 2f + initialExtent;
            
            vertLineXValue_ifLeftOfItBirdBecomesInactiveParkingBird = -initialExtent;
        }

        if (type == Type.notUnderGravity_velocityDamped_preceedingNotUnderGravity)
        {
            initialVelocity = new Vector2 (0f, 0f);
            initialLocalPos = new Vector3 (0f, 0f, 0f);
            initialGlobalPos = new Vector3 (1f + initialRadius, initialSpawnHeight, main_script.placeholder_zPosOfFlyingObjects);
            velocityDampingStrength = damping_ofWhiteBallExplosions;
            
            horizLineYValue_belowWhichBirdBecomesInactiveParkingBird = -1f - initialExtent;
            horizLineYValue_overWhichBirdBecomesInactiveParkingBird = 2f + initialExtent;
            
            vertLineXValue_ifLeftOfItBirdBecomesInactiveParkingBird = -initialExtent;
        }
        
        
        if (type == Type.underGravity)
        {
            initialVelocity = new Vector2 (0f, 0f);
            initialLocalPos = new Vector3 (0f, 0f, 0f);
            initialGlobalPos = new Vector3 (1f + initialRadius, initialSpawnHeight, main_script.placeholder_zPosOfFlyingObjects);
            velocityDampingStrength = 0f;
            
            horizLineYValue_belowWhichBirdBecomesInactiveParkingBird = -1f - initialExtent;
            horizLineYValue_overWhichBirdBecomesInactiveParkingBird = 2f + initialExtent;
            
            vertLineXValue_ifLeftOfItBirdBecomesInactiveParkingBird = -initialExtent;
        }
        
        if (type == Type.periodicUpwardForce_appliedBelowYLimit)
        {
            initialVelocity = new Vector2 (0f, 0f);
            initialLocalPos = new Vector3 (0f, 0f, 0f);
            initialGlobalPos = new Vector3 (1f + initialRadius, initialSpawnHeight, main_script.placeholder_zPosOfFlyingObjects);
            velocityDampingStrength = 0f;
            
            horizLineYValue_belowWhichBirdBecomesInactiveParkingBird = -1f - initialExtent;
            horizLineYValue_overWhichBirdBecomesInactiveParkingBird = 2f + initialExtent;
            
            vertLineXValue_ifLeftOfItBirdBecomesInactiveParkingBird = -initialExtent;
            
            // The object is pushed back only once it falls below -.1 in local coordinates.
            localYLimitUnderWhichPeriodicUpwardForceIsApplied = -.1f;
        }
        
        if (type == Type.circulatingAroundLocalOrigin)
        {
            // The start point is .13 above the local origin, with a tiny sideways velocity.
            // Combined with the pull toward the origin in GetCurrentForce, this swings the object
            // around the origin instead of straight through it.
            initialVelocity = new Vector2 (-.0001f, 0f);
            initialLocalPos = new Vector3 (0f, .13f, 0f);
            initialGlobalPos = new Vector3 (1f + initialRadius, initialSpawnHeight, main_script.placeholder_zPosOfFlyingObjects);
            velocityDampingStrength = 0f;
            
            horizLineYValue_belowWhichBirdBecomesInactiveParkingBird = -1f - initialExtent;
            horizLineYValue_overWhichBirdBecomesInactiveParkingBird = 2f + initialExtent;
            
            vertLineXValue_ifLeftOfItBirdBecomesInactiveParkingBird = -initialExtent;
        }
    }
    
    
    public Vector2 GetCurrentForce (Vector2 currentVelocity, Vector2 currentLocalPos)
    {
        // Resetting here makes zero force the result for any type that no branch below changes.
        currentForce = new Vector2 (0f, 0f);
        
        if (type == Type.notUnderGravity)
        {
            currentForce = new Vector2 (0f, 0f);
        }
        
        if (type == Type.notUnderGravity_velocityDamped_preceedingNotUnderGravity)
        {
            // The force opposes the velocity. Example: velocity (1, 0) with strength .08 gives
            // force (-.08, 0), so the speed shrinks toward the transition threshold.
            currentForce = -velocityDampingStrength * currentVelocity;
        }
        
        if (type == Type.underGravity)
        {
            currentForce = new Vector2 (0f, main_script.gravityforce_usableForFupdateWise_mechanicsIterations);
        }
        
        if (type == Type.periodicUpwardForce_appliedBelowYLimit)
        {
            if (currentLocalPos.y < localYLimitUnderWhichPeriodicUpwardForceIsApplied)
            {
                // Below the limit, the gravity value is negated and doubled, pushing the object
                // the other way at twice the strength. Once it rises back above -.1, plain gravity
                // resumes, and this alternation gives the periodic motion.
                currentForce = new Vector2 (0f, -2f * main_script.gravityforce_usableForFupdateWise_mechanicsIterations);
            }
            else
            {
                currentForce = new Vector2 (0f, main_script.gravityforce_usableForFupdateWise_mechanicsIterations);
            }
        }
        
        if (type == Type.circulatingAroundLocalOrigin)
        {
            // This is a spring-like pull toward the local origin with constant 1e-5. Example:
            // local position (0, .13) gives force (0, -1.3e-6).
            currentForce = -currentLocalPos * (10f / 1000000f);
        }
        return currentForce;
    }
    
    /// <summary>
    /// The type tested is the passed curve's, but the threshold is this instance's. Only the damped
    /// type ever changes. Example: velocity (.005, -.009) becomes notUnderGravity, while (.02, 0)
    /// stays damped. The single &amp; evaluates both comparisons, which makes no difference to the
    /// result here.
    /// </summary>
    public Type GetNewFlightcurveIfCurrentFlightcurveHasReachedTransitionPointToOtherFlycurve (Vector2 currentVelocity, Flightcurve currentFlycurve)
    {
        // By default the curve stays unchanged.
        Type transitionResult = currentFlycurve.type;
        
        if (currentFlycurve.type == Type.notUnderGravity)
        {
            //nothing here
        }
        
        if (currentFlycurve.type == Type.notUnderGravity_velocityDamped_preceedingNotUnderGravity && Mathf.Abs(currentVelocity.x) < thresholdVelocity_whenDampedVelocityIsSetToZero & Mathf.Abs(currentVelocity.y) < thresholdVelocity_whenDampedVelocityIsSetToZero)
        {
            transitionResult = Type.notUnderGravity;
        }
        
        if (currentFlycurve.type == Type.underGravity)
        {
            //nothing here
        }
        
        if (currentFlycurve.type == Type.periodicUpwardForce_appliedBelowYLimit)
        {
            //nothing here
        }
        
        return transitionResult;
    }
    
    
    /// <summary>
    /// Velocity is 2D, while the positions below are 3D; the global z comes from the main script.
    /// </summary>
    public Vector2 GetInitialVelocity ()
    {
        return initialVelocity;
    }
    
    public Vector3 GetInitialLocalPos ()
    {
        return initialLocalPos;
    }
    
    public Vector3 GetInitialGlobalPos ()
    {
        return initialGlobalPos;
    }
    
    
    /// <summary>
    /// Like the other getters, this returns the value from the last Reinit, or zero if Reinit has
    /// never run.
    /// </summary>
    public float Get_horizLineYValue_belowWhichBirdBecomesInactiveParkingBird ()
    {
        return horizLineYValue_belowWhichBirdBecomesInactiveParkingBird;
    }
    
    public float Get_horizLineYValue_overWhichBirdBecomesInactiveParkingBird ()
    {
        return horizLineYValue_overWhichBirdBecomesInactiveParkingBird;
    }
    
    public float Get_vertLineXValue_ifLeftOfItBirdBecomesInactiveParkingBird ()
    {
        return vertLineXValue_ifLeftOfItBirdBecomesInactiveParkingBird;
    }
    
    public float Get_vertLineXValue_ifRightOfItBirdBecomesInactiveParkingBird ()
    {
        return vertLineXValue_ifRightOfItBirdBecomesInactiveParkingBird;
    }
}
