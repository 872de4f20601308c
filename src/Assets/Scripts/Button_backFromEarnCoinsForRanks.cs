//--- Top left corner of the earnCoinsForRanks screen, like the back button of the prompts ---
public class Button_backFromEarnCoinsForRanks : Button_backFromUIScreen_topLeftArrow {
	protected override float Get_zPos_ofThisScreensButtons() {
		return main_script.stage.zPos_earnCoinsForRanksScreen_buttons_UICam6;
	}
	protected override void Click_button_backFromThisScreen() {
		main_script.ui_screens.Click_button_backFromEarnCoinsForRanks();
	}
}
