using UnityEngine;



public class MyAnim 
{ 
	int durationInIncrements;
	int increments_sinceAnimStart;
	public bool isRunning;
	public bool isFinished;
	public float progress_0to1;
	bool hasAlreadyReturnedTrue_onFinished;
	
	
	///
	/// <summary>Start the animation
	/// /// </summary>
	public void Start (int given_durationInIncrements) 
	{ 		
		durationInIncrements = given_durationInIncrements;
		increments_sinceAnimStart = 0;
		isRunning = true;
		progress_0to1 = 0.0f;
		hasAlreadyReturnedTrue_onFinished = false;
		isFinished = false;
	}
	
	
		
	///
	/// <summary>Increments the value. 
	/// /// </summary>
	public void Increment_ifRunning () 
	{ 		
		if ( isRunning )
		{
			increments_sinceAnimStart ++;
		}
	}
	
	
	///
	/// <summary>
	/// Recalculate the progress and running status;
	/// if time's up, sets a flag "isFinished" to true. 
	/// /// </summary>
	public void Recalc_progressAndState_ifRunning () // note: It's imperative that you call 'Increment' before this, if you want to-duration-immediate animations to work.
	{ 		
		if ( isRunning )
		{
			progress_0to1 = MyMath.Calc_progress0to1_fromInts( increments_sinceAnimStart, durationInIncrements );
			if (progress_0to1 >= 1f)
			{
				isRunning = false;
				isFinished = true;
				progress_0to1 = 1f; // clamping to 1.
			}
		}
	}
	
	
	/// <summary>
	/// (For state changes.) Only returns true once, right when the animation is finished; basically.
	/// 
	/// Automatically returns false if animation not finished.
	/// 
	/// </summary>	
	public bool Get_true_onlyOnceAtFinished ()     
	{
		if (isFinished && ! hasAlreadyReturnedTrue_onFinished)
		{
			hasAlreadyReturnedTrue_onFinished = true;
			return true;
		}
		return false;
	}
}
