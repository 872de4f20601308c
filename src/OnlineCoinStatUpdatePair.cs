/*
 * Holds a pair of ints, i_ofStatName and coinAmount_formatedForOnlineDB, with no behaviour.
 */
using UnityEngine;



public class OnlineCoinStatUpdatePair{
	public int i_ofStatName;
	public int coinAmount_formatedForOnlineDB;
}
