/*
 * Builds five FlightRecordPlayer instances, passing each one its array index so player a binds to
 * score recorder slot a.
 */
using UnityEngine;

public class FlightRecordPlayers
{
    public FlightRecordPlayer[] flightRecordPlayer_array;
    int numberOfFlightRecorePlayers =5;
    public FlightRecordPlayers(){
        flightRecordPlayer_array = new FlightRecordPlayer[numberOfFlightRecorePlayers];
        for( int a=0;a<numberOfFlightRecorePlayers;a++){
            flightRecordPlayer_array[a] = new FlightRecordPlayer(a);
        }
    }
}
