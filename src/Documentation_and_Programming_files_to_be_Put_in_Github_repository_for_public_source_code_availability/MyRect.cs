/// <summary>
/// Describes a rectangle by its lower-left corner and its width and height, as two Unity Vector2
/// fields.
/// </summary>
public class MyRect
{
	public UnityEngine.Vector2 lowLeftPos;
	public UnityEngine.Vector2 width_and_height;
	public MyRect(){}
}
