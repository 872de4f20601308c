/*
 * Models the line y = m*x + t and caches its angle to the x-axis so the slope can be turned by an
 * angle. The cached angle is filled in lazily from m, or set together with m when the slope is
 * derived from an angle; only the two turning getters check the flag.
 */
using UnityEngine;

public class Line {
    public float m;
    public float t;
    private float angleRad; // relative to x-axis
    private bool angleRadHasBeenSetOrCalculated;
 
    /// <summary>
    /// Degrees-to-radians factor, pi/180.
    /// </summary>
    float deg_to_rad_multiplier = .01745329251f;

    public static Line line_through0_45DegRising = new Line();
    public Line(float initial_m, float initial_t) {
        m = initial_m;
        t = initial_t;
        angleRadHasBeenSetOrCalculated = false;
    }
    public Line() {
        m = 1;
        t = 0;
    }

    public float Get_perpendicularM() {
	    // Perpendicular slopes multiply to -1, so m = 2 gives -0.5.
	    return -1f / m;
    }
    public void CalculateAngleRad_fromM() {
        angleRad = Mathf.Atan(m);
        angleRadHasBeenSetOrCalculated = true;
    }
    public float GetAngleRad() {
        return angleRad;
    }
    public void SetAngleRad(float given_angleRad) {
        angleRad = given_angleRad;
        angleRadHasBeenSetOrCalculated = true;
    }
    public void CalculateM_fromAngleRad(float given_angleRad) {
        m = MyMath.Tan_unallowedFillInIsHandled(given_angleRad);
        SetAngleRad(given_angleRad);
    }
    public void CalculateM_fromAngleDeg(float given_angleDeg) {
        CalculateM_fromAngleRad(given_angleDeg * deg_to_rad_multiplier);
    }
    public float GetM_turnedByAngleRad(float given_angleRadToTurn) {
        // Atan returns an angle strictly between -pi/2 and pi/2, so the cached angle describes the
        // slope, not a direction.
        if (!angleRadHasBeenSetOrCalculated) {
            CalculateAngleRad_fromM();
        }

        // Example: m = 1 caches 0.785 rad; turning by 0.785 gives 1.571, a vertical line.
        float curAngleRad = angleRad + given_angleRadToTurn;
        return MyMath.Tan_unallowedFillInIsHandled(curAngleRad);
    }
    public float GetM_turnedByAngleDeg(float given_angleDegToTurn) {
        float given_angleRadToTurn = given_angleDegToTurn * deg_to_rad_multiplier;
        if (!angleRadHasBeenSetOrCalculated) {
            CalculateAngleRad_fromM();
        }

        float curAngleRad = angleRad + given_angleRadToTurn;
        return MyMath.Tan_unallowedFillInIsHandled(curAngleRad);
    }
    public void CalculateT_fromMAndPoint(Vector2 givenPoint) {
        // Solves y = m*x + t for t; m = 2 through (1, 5) gives t = 3.
        t = givenPoint.y - (m * givenPoint.x);
    }
    public float GetYatX(float givenX) {
        return ((m * givenX) + t);
    }
    public float GetXatY(float givenY) {
        // Inverse of GetYatX; m = 2, t = 3, y = 7 gives x = 2.
        return ((givenY - t) / m);
    }
    public float GetSignOfM() {
        return Mathf.Sign(m);
    }

}
