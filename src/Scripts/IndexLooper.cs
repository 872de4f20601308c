// hands out the indexes 0 .. numberOfIndexes-1 one after the other and starts again at 0 after the last one
public class IndexLooper {

	private int numberOfIndexes;
	private int currentIndex;

	public IndexLooper(int given_numberOfIndexes){
		numberOfIndexes = given_numberOfIndexes;
		currentIndex = 0;
	}

	public int Get_currentIndex_andThenIncrementAndGgfLoopIndex(){
		int indexToReturn = currentIndex;
		currentIndex = currentIndex + 1;
		if (currentIndex >= numberOfIndexes){
			currentIndex = 0;
		}
		return indexToReturn;
	}

	public void ResetIndexToZero(){
		currentIndex = 0;
	}
}
