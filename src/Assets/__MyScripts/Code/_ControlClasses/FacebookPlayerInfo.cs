/*
 * Serializable cache of one opponent's profile data: an app-specific ID, a display name of up to 8
 * characters, a second service ID, an introduction flag, and several timestamps stored as long
 * values.
 */
using UnityEngine;

[System.Serializable]
public class FacebookPlayerInfo
{
	public string appSpecificFacebookID_ofPlayer;
	/// <summary>
	/// Nothing here enforces the 8-character limit. DetailResultTable_TextLine shows this value as
	/// the main player's name in copied highscore rows.
	/// </summary>
	public string nameLimitedTo8Char;
	public long dateTime_whenInfoAndFoto_wereFetchedFromFBAndSaved_theLastTime_asBinaryLong; //compared to timedif to current time next time, if playerdidn't beat MainPlayer
	
	public long dateTime_whenHumanOpponentsFlightrecord_wasSavedAfterDownloadCozItWasBetterThanPrevious_asBinaryLong;
	public long dateTime_whenLastPushNoteDueToIBeatYourRecord_wasSendToThisHumanOpponent_asBinaryLong;
	public long dateTime_whenLastPushNoteDueToYouEarnedACoin_wasSendToThisHumanOpponent_asBinaryLong;

	public string playfabID;
	public bool hasBeenIntroducedViaIntroductionScreen;

}
