/*
 * Pairs an upper and a lower Unity vertex position as one object.
 */
using UnityEngine;

public class VtexPair 
{
    public Vector3 upperVtexPos;
    public Vector3 lowerVtexPos;

    /// <summary>
    /// Vector3 is a struct, so both fields hold copies of the arguments.
    /// </summary>
    public VtexPair( Vector3 given_upperVtexPos, Vector3 given_lowerVtexPos) {
		            upperVtexPos = given_upperVtexPos;
					lowerVtexPos = given_lowerVtexPos;

    }
}
