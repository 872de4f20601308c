public class Button_assignFlightRecordToPlayer4_debug : Button_assignFlightRecordToPlayer2_debug {

	public Button_assignFlightRecordToPlayer4_debug() {		//the button of AI player 2, with its own index and a lower yPos
		indexOfAIPlayer = 4;
		yPos_ofLowLeftPos = 0.24f;
	}
}
