/*
 * Serializable plain data holder of ushort, byte and short arrays, a flag and a string, with no
 * behaviour.
 */
using System;

[Serializable]
public class F
{
	public ushort[] a;
	public byte[] b;
	public byte[] c;
	public byte[] d;
	public byte[] e;
	public byte[] f;
	public byte[] g;
	public byte[] h;
	public byte[] i;
	public byte[] j;
	public short[] k;
	public short[] l;
	public short[] m;
	public bool n;
	/// <summary>
	/// Starts empty rather than null; the arrays stay null until assigned.
	/// </summary>
	public string o = string.Empty;

	public F()
	{
	}
}
