/// <summary>
/// Holds four public int fields, set together by the four-argument constructor or left at zero
/// otherwise.
/// </summary>
public class MyVector4int{
	public int x;
	public int y;
	public int z;
	public int zz;

	public MyVector4int(int given_x, int given_y, int given_z, int given_zz){
		x = given_x;
		y = given_y;
		z=given_z;
		zz=given_zz;
	}
	public MyVector4int(){}
}
