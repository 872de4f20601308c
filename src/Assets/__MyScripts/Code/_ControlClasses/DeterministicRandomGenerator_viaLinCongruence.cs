/*
 * Deterministic pseudo-random source built on the recurrence state = (a*state + b) % c. It keeps
 * only the last two decimal digits, 0 to 99, of each new state. Get_Random0to1 turns those digits
 * into hundredths. Get_trueWithFixedProbability advances only on calls that the CallReducer lets
 * through and returns true when the digits fall below the configured threshold. The same seed and
 * parameters always give the same sequence.
 */
using UnityEngine;

public class DeterministicRandomGenerator_viaLinCongruence 
{
	int seed;
	int a = 7399;
	int b = 1957 ;
	int c = 3673 ;

	float currentRandomValue;
	int currentRandomIntValue_unshortedThusHas4Digits;
	int currentRandomIntValue_shortedToLastTwoDigits_thusIsBetweenIncluding0to99;
	bool currentRandomValueLiesWithinSpecsForTrueReturn; //if defined  amount was not reached yet, this bool ist true, otherwise false

	int howManyTruesPerDefinedCalls_0to100 = 50;
	int truesAmountNumberIsMeantInsideThisManyCalls_writtenAsPowernumberOfTen_minAllowedIs2 = 2;

	CallReducer callReducer = new CallReducer(10);
	int numberOfCallReduces = 1;



	//INIT
	public void Init_float0to1Generator(int seed_1111to9999)
	{
		// Worked example with the defaults: seed 1111 gives (7399*1111+1957) % 3673 = 2072, so the
		// first Get_Random0to1 returns 0.72.
		currentRandomIntValue_unshortedThusHas4Digits = seed_1111to9999;
	}
	public void Init_trueOrFalse_probabilityGenerator(int seed_1111to9999, int given_howManyTruesPerDefinedCalls_0to100, int given_truesAmountNumberIsMeantInsideThisManyCalls_writtenAsPowernumberOfTen_minAllowedIs2)
	{
		currentRandomIntValue_unshortedThusHas4Digits = seed_1111to9999;



		//set defined true probability
		howManyTruesPerDefinedCalls_0to100 = given_howManyTruesPerDefinedCalls_0to100;
		truesAmountNumberIsMeantInsideThisManyCalls_writtenAsPowernumberOfTen_minAllowedIs2 = given_truesAmountNumberIsMeantInsideThisManyCalls_writtenAsPowernumberOfTen_minAllowedIs2;
		// The exponent is reduced by 2 before the power is taken: 2 gives a factor of 1, 3 gives
		// 10 and 4 gives 100.
		numberOfCallReduces =Mathf.RoundToInt(Mathf.Pow(10f, truesAmountNumberIsMeantInsideThisManyCalls_writtenAsPowernumberOfTen_minAllowedIs2-2) );

		callReducer.ResetCallcountToZero_andSetReduceFactor(numberOfCallReduces);



	}

	//ITERATE
	void IncrementCurrentRandomIntValue_byOneStep()
	{
		currentRandomIntValue_unshortedThusHas4Digits = (a*currentRandomIntValue_unshortedThusHas4Digits+b) % c;
		// With the default c the state stays between 0 and 3672, so its last two digits are 0 to
		// 99 while the state is non-negative.
		currentRandomIntValue_shortedToLastTwoDigits_thusIsBetweenIncluding0to99 = currentRandomIntValue_unshortedThusHas4Digits 
			% 100;
		currentRandomIntValue_shortedToLastTwoDigits_thusIsBetweenIncluding0to99= currentRandomIntValue_unshortedThusHas4Digits % 100;

	}

	//RANDOM METHODS
	public float Get_Random0to1()
	{
		IncrementCurrentRandomIntValue_byOneStep();
		return 0.01f*currentRandomIntValue_shortedToLastTwoDigits_thusIsBetweenIncluding0to99;
	}

	public bool Get_trueWithFixedProbability()
	{
		callReducer.Call();
		// On skipped calls the state does not advance, and the result is forced to false.
		if(callReducer.Get_currentCallWillBeExecuted())
		{
			IncrementCurrentRandomIntValue_byOneStep();
			CheckIf_currentRandomValueLiesWithinSpecsForTrueReturn_andSetAccordingBool();	
		}
		else { currentRandomValueLiesWithinSpecsForTrueReturn = false; }
		
		return currentRandomValueLiesWithinSpecsForTrueReturn;
	}

	void CheckIf_currentRandomValueLiesWithinSpecsForTrueReturn_andSetAccordingBool()
	{
		// A threshold of 50 makes the digits 0 to 49 return true and 50 to 99 return false. A
		// threshold of 0 never returns true, and 100 always does.
		if(currentRandomIntValue_shortedToLastTwoDigits_thusIsBetweenIncluding0to99 < howManyTruesPerDefinedCalls_0to100)
		{currentRandomValueLiesWithinSpecsForTrueReturn = true;}
		else{currentRandomValueLiesWithinSpecsForTrueReturn = false;}
	}


	//SET
	public void Set_customAParameter(int newA)
	{a=newA;}
	public void Set_customBParameter(int newB)
	{b=newB;}
	public void Set_customCParameter(int newC)
	{c=newC;}
}
