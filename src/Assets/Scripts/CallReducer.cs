/*
 * Thins out a stream of calls so that only every Nth one is marked for execution. The caller calls
 * Call or Call_andUseProlongedSecondLoopAfterReset once per tick, then reads
 * Get_currentCallWillBeExecuted. A counter counts up to the reduce factor, and the reset methods
 * set the counter and the finished-loop count back. A negative start lengthens only the first
 * loop, and the prolonged variant does the same for the second loop.
 */
using UnityEngine;

public class CallReducer
{
    int reduceFactor_meaningReturningOneTrueForThisManyCalls;
    public int currentCallCount;
    /// <summary>
    /// Holds the result of the most recent Call. It is false before any call, and the reset methods
    /// leave it unchanged.
    /// </summary>
    bool currentCallWillBeExecuted; //This is the reduction flag
    public int loopsFinishedSinceLastReset;
    /// <summary>
    /// Read only by Call_andUseProlongedSecondLoopAfterReset, and set directly by the caller.
    /// </summary>
    public int additionalCallsForSecondLoop_forCaseProlongedSecondLoopIsUsed;

    public CallReducer(int given_reduceFactor_meaningReturningOneTrueForThisManyCalls)
    {
        reduceFactor_meaningReturningOneTrueForThisManyCalls = given_reduceFactor_meaningReturningOneTrueForThisManyCalls;
    }

    public void ResetCallcountToZero()
    {
        currentCallCount = 0;
        loopsFinishedSinceLastReset = 0;
    }

    public void ResetCallcountToZero_andSetReduceFactor(int given_reduceFactor_meaningReturningOneTrueForThisManyCalls)
    {
        reduceFactor_meaningReturningOneTrueForThisManyCalls = given_reduceFactor_meaningReturningOneTrueForThisManyCalls;
        currentCallCount = 0;
        loopsFinishedSinceLastReset = 0;
    }

    public void ResetCallcountToZero_andMultiplyCurrentRequiredIterations(float multiplicationFactor_toAdjustRequiredIterations)
    {
        // Rounded to the nearest int. Example: a factor of 10 times 1.5 becomes 15.
        reduceFactor_meaningReturningOneTrueForThisManyCalls = Mathf.RoundToInt(multiplicationFactor_toAdjustRequiredIterations * reduceFactor_meaningReturningOneTrueForThisManyCalls);
        currentCallCount = 0;
        loopsFinishedSinceLastReset = 0;
    }

    public void ResetWithCustomSpanForTheInitialLoop(int numberOfAdditionalCallsForTheInitialLoop)
    {
        // A negative start stretches the first loop. Example: factor 3 with 2 additional calls
        // gives true on the fifth call, then every third call.
        currentCallCount = - numberOfAdditionalCallsForTheInitialLoop;
        loopsFinishedSinceLastReset = 0;
    }

    public void Call()
    {
        currentCallCount = currentCallCount + 1;
        // With a factor of 1 or less, every call returns true.
        if(currentCallCount >= reduceFactor_meaningReturningOneTrueForThisManyCalls)
        {
            currentCallWillBeExecuted = true;
            currentCallCount = 0;
            loopsFinishedSinceLastReset = loopsFinishedSinceLastReset + 1;
        }
        else
        {
            currentCallWillBeExecuted = false;
        }
    }

    public void Call_andUseProlongedSecondLoopAfterReset()
    {
        currentCallCount = currentCallCount + 1;
        if (currentCallCount >= reduceFactor_meaningReturningOneTrueForThisManyCalls)
        {
            currentCallWillBeExecuted = true;
            currentCallCount = 0;
            loopsFinishedSinceLastReset = loopsFinishedSinceLastReset + 1;
            // Only the first completed loop since a reset starts the next count below zero. The
            // second loop therefore lasts factor plus the additional calls, and later loops last
            // just the factor.
            if(loopsFinishedSinceLastReset == 1)
            {
                currentCallCount = currentCallCount - additionalCallsForSecondLoop_forCaseProlongedSecondLoopIsUsed;
            }
        }
        else
        {
            currentCallWillBeExecuted = false;
        }
    }

    public bool Get_currentCallWillBeExecuted()
    {
        return currentCallWillBeExecuted;
    }

    //Should maybe not be used often, because the reduceFactor_meaningReturningOneTrueForThisManyCalls is bound to some timings, and changing it with this function will make it break it's sense
    public void AdjustReduceFactor_onTheFlyWithoutReset(int given_reduceFactor_meaningReturningOneTrueForThisManyCalls)
    {
        // The counter is kept. If it already meets the new, smaller factor, the next Call returns
        // true.
        reduceFactor_meaningReturningOneTrueForThisManyCalls = given_reduceFactor_meaningReturningOneTrueForThisManyCalls;
    }
}
