public class Level_movingLines_skill31 : Level_movingLines_skill30
{
	public Level_movingLines_skill31() {		//constructor: executed when object instance of class is created - the 10 lines of skill30, only faster
		speedFactor = 16f;
		speedFactor2 = 2f;
	}
}
