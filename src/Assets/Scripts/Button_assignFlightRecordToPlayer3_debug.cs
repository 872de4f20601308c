public class Button_assignFlightRecordToPlayer3_debug : Button_assignFlightRecordToPlayer2_debug {

	public Button_assignFlightRecordToPlayer3_debug() {		//the button of AI player 2, with its own index and a lower yPos
		indexOfAIPlayer = 3;
		yPos_ofLowLeftPos = 0.30f;
	}
}
