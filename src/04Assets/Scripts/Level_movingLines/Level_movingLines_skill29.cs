public class Level_movingLines_skill29 : Level_movingLines_skill27
{
	public Level_movingLines_skill29() {		//constructor: executed when object instance of class is created - the 8 lines of skill27, only faster
		speedFactor = 24f;
		speedFactor2 = 3f;
	}
}
