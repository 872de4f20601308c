public class Level_movingLines_skill33 : Level_movingLines_skill30
{
	public Level_movingLines_skill33() {		//constructor: executed when object instance of class is created - the 10 lines of skill30, only faster
		speedFactor = 24f;
		speedFactor2 = 3f;
	}
}
