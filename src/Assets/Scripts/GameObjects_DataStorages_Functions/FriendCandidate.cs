/*
 * Holds one friend candidate's app-specific user ID, first and last name, playfabID, profile
 * texture, flight record and a time gate; playfabID starts empty.
 */
using UnityEngine;

public class FriendCandidate{

	// Data
	public string appSpecific_FBuserID;
	public string first_name;
	public string last_name;

	public string playfabID;

	// Foto
	public Texture2D formatedProfileFoto;

	public F flightRecord;

	public System.DateTime dateTime_afterWhichDownloadsAndPlayerCreationIsAllowed_toPreventOnlineCallsProducingLoops;

	public FriendCandidate(string given_appSpecific_FBuserID, string given_first_name, string given_last_name){
		appSpecific_FBuserID = given_appSpecific_FBuserID;
		first_name = given_first_name;
		last_name = given_last_name;
		playfabID = string.Empty;

		// The time gate starts at the local time of construction.
		dateTime_afterWhichDownloadsAndPlayerCreationIsAllowed_toPreventOnlineCallsProducingLoops = System.DateTime.Now;
	}

}
