/// <summary>
/// Holds shooting and flying flags, both true at construction and again after
/// ResetAbilitiesToLevelStart.
/// </summary>
public class PlayerAbilities {

	public bool shooting;
	public bool flying;

	public PlayerAbilities() {

		shooting = true;
		flying = true;
	}
	public void ResetAbilitiesToLevelStart() {

		shooting = true;
		flying = true;
	} // end  void ResetAbilitiesToLevelStart
}
