using UnityEngine;

// the flapping birds that are drawn in addition to a glass ball's own flapping bird (FriendBird), when the glass ball holds more trapped birds,
// and that the FollowerBirdsMagazine borrows for its birds' flapping phase.
// They are flap bird anim quads of the flyingObjects_quadMagazineMesh: the ones after the quads hardwired to the friend birds.
// Each one idles around its glass ball's center on its own local course.
public class AdditionalFlappingBirdsInsideGlassBalls {

	public float strenghtOfForceToLocalCenter = 0.005f;

	private int indexOfFirstFlappingBird_inFlyingObjectsQuadMagazineMesh;
	private int numberOfFlappingBirds;
	private IndexLooper flappingBirds_indexLooper;
	private TwoDirectionalMassMechanics[] localIdleCourse_mechanics_array;

	private float maxLocalPosInsideGlassBalls = 0.012f;
	private float maxLocalVelocityInsideGlassBalls = 0.0008f;

	private GameObject scriptHolder;
	private Main_Script_LandeVel main_script;


	public AdditionalFlappingBirdsInsideGlassBalls(int given_indexOfFirstFlappingBird_inFlyingObjectsQuadMagazineMesh, int given_numberOfFlappingBirds){
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

		indexOfFirstFlappingBird_inFlyingObjectsQuadMagazineMesh = given_indexOfFirstFlappingBird_inFlyingObjectsQuadMagazineMesh;
		numberOfFlappingBirds = given_numberOfFlappingBirds;
		flappingBirds_indexLooper = new IndexLooper(numberOfFlappingBirds);

		localIdleCourse_mechanics_array = new TwoDirectionalMassMechanics[numberOfFlappingBirds];
		for (int i = 0; i < numberOfFlappingBirds; i++){
			localIdleCourse_mechanics_array[i] = new TwoDirectionalMassMechanics(Get_randomInitialLocalPosInsideGlassBalls(), Get_randomInitialLocalVelocityInsideGlassBalls(), 1f, 0f);
		}
	}


	public void Reinit_atLevelstart(){
		for (int i = 0; i < numberOfFlappingBirds; i++){
			main_script.stage.flyingObjects_quadMagazineMesh.Set_oneQuadOffscreen(indexOfFirstFlappingBird_inFlyingObjectsQuadMagazineMesh + i);
		}
		flappingBirds_indexLooper.ResetIndexToZero();
	}


	// the index of a flapping bird's quad in the flyingObjects_quadMagazineMesh; it counts as taken from now on, till its quad is set offscreen
	public int Get_indexOfNextFreeFlappingBird(){
		int indexOfFlappingBird = indexOfFirstFlappingBird_inFlyingObjectsQuadMagazineMesh + flappingBirds_indexLooper.Get_currentIndex_andThenIncrementAndGgfLoopIndex();
		for (int i = 1; i < numberOfFlappingBirds && main_script.stage.flyingObjects_quadMagazineMesh.quadIsOnScreen_array[indexOfFlappingBird]; i++){
			indexOfFlappingBird = indexOfFirstFlappingBird_inFlyingObjectsQuadMagazineMesh + flappingBirds_indexLooper.Get_currentIndex_andThenIncrementAndGgfLoopIndex();
		}
		main_script.stage.flyingObjects_quadMagazineMesh.quadIsOnScreen_array[indexOfFlappingBird] = true;
		return indexOfFlappingBird;
	}

	public Vector2 Get_randomInitialLocalPosInsideGlassBalls(){
		return new Vector2(Random.Range(-maxLocalPosInsideGlassBalls, maxLocalPosInsideGlassBalls), Random.Range(-maxLocalPosInsideGlassBalls, maxLocalPosInsideGlassBalls));
	}

	public Vector2 Get_randomInitialLocalVelocityInsideGlassBalls(){
		return new Vector2(Random.Range(-maxLocalVelocityInsideGlassBalls, maxLocalVelocityInsideGlassBalls), Random.Range(-maxLocalVelocityInsideGlassBalls, maxLocalVelocityInsideGlassBalls));
	}


	public void Set_active(bool shouldBeActive, int indexOfFlappingBird){
		if (shouldBeActive){
			localIdleCourse_mechanics_array[indexOfFlappingBird - indexOfFirstFlappingBird_inFlyingObjectsQuadMagazineMesh].Reinit(Get_randomInitialLocalPosInsideGlassBalls(), Get_randomInitialLocalVelocityInsideGlassBalls(), 1f, 0f);
		}else{
			main_script.stage.flyingObjects_quadMagazineMesh.Set_oneQuadOffscreen(indexOfFlappingBird);
		}
	}

	// moves the flapping bird one step further on its local idle course and sets it there, around the given center
	// (the zPos is the quad magazine mesh's own, for all of its quads)
	public void Set_centralPosAndAddLocalIdleCoursePos(float given_xPos, float given_yPos, float given_zPos, int indexOfFlappingBird){
		TwoDirectionalMassMechanics localIdleCourse_mechanics = localIdleCourse_mechanics_array[indexOfFlappingBird - indexOfFirstFlappingBird_inFlyingObjectsQuadMagazineMesh];
		localIdleCourse_mechanics.AddForce(- strenghtOfForceToLocalCenter * localIdleCourse_mechanics.GetPos()); // localCenter = 0/0
		localIdleCourse_mechanics.IterateOneTimestep();
		main_script.stage.flyingObjects_quadMagazineMesh.Set_centralPosOfOneQuad(new Vector2(given_xPos + localIdleCourse_mechanics.GetPos().x, given_yPos + localIdleCourse_mechanics.GetPos().y), indexOfFlappingBird);
	}
}
