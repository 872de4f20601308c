public class Level_movingLines_skill32 : Level_movingLines_skill30
{
	public Level_movingLines_skill32() {		//constructor: executed when object instance of class is created - the 10 lines of skill30, only faster
		speedFactor = 20f;
		speedFactor2 = 2.5f;
	}
}
