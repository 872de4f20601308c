/// <summary>
/// Holds four public byte fields, set in order by the four-argument constructor or left at zero by
/// the empty one.
/// </summary>
public class MyVector4byte{
	public byte x;
	public byte y;
	public byte z;
	public byte zz;
	
	public MyVector4byte( byte given_x, byte  given_y, byte  given_z, byte  given_zz  ){
		x = given_x;
		y = given_y;
		z = given_z;
		zz = given_zz;
	}
	public MyVector4byte(){}
}
