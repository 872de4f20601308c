//--- Top left corner of the earnedCoinsSinceLastSession screen, like the back button of the prompts ---
public class Button_backFromEarnedCoinsSinceLastSession : Button_backFromUIScreen_topLeftArrow {
	protected override float Get_zPos_ofThisScreensButtons() {
		return main_script.stage.zPos_earnedCoinsSinceLastSessionScreen_buttons_UICam8;
	}
	protected override void Click_button_backFromThisScreen() {
		main_script.ui_screens.Click_button_backFromEarnedCoinsSinceLastSession();
	}
}
