public class Button_assignFlightRecordToPlayer6_debug : Button_assignFlightRecordToPlayer2_debug {

	public Button_assignFlightRecordToPlayer6_debug() {		//the button of AI player 2, with its own index and a lower yPos
		indexOfAIPlayer = 6;
		yPos_ofLowLeftPos = 0.12f;
	}
}
