//--- Top left corner of the optionsCredits_canvas screen, like the back button of the prompts ---
public class Button_backFromOptionsCredits : Button_backFromUIScreen_topLeftArrow {
	public Button_backFromOptionsCredits() {
		trueForMainButtonsAndTextsMaterialIsNormal_falseForIsOverlay = false;
	}
	protected override float Get_zPos_ofThisScreensButtons() {
		return main_script.stage.zPos_buttons_forUICam12a;
	}
	protected override void Click_button_backFromThisScreen() {
		main_script.ui_screens.Click_button_backFromOptionsCredits();
	}
}
