public class Button_assignFlightRecordToPlayer5_debug : Button_assignFlightRecordToPlayer2_debug {

	public Button_assignFlightRecordToPlayer5_debug() {		//the button of AI player 2, with its own index and a lower yPos
		indexOfAIPlayer = 5;
		yPos_ofLowLeftPos = 0.18f;
	}
}
