//--- Top left corner of the buyDisableAds screen, like the back button of the prompts ---
public class Button_backFromBuyDisableAds : Button_backFromUIScreen_topLeftArrow {
	protected override float Get_zPos_ofThisScreensButtons() {
		return main_script.stage.zPos_buttons_forUICam13;
	}
	protected override void Click_button_backFromThisScreen() {
		main_script.ui_screens.Click_button_backFromBuyDisableAds();
	}
}
