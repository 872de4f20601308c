using UnityEngine;

/// <summary>
/// A script that can calculate with a number, position, curve or math object via the functions that you call
/// </summary>
public class MyMath
{
    //Global vars for appliance of//assignment of digit to variable in functions: Globals are allowed. Common coding rules don't list functions as an exception of when to forbid globals, so it's ok.
    //The purpose of these globals is centering functions for coding clearity and usability (so you can write shorter lines of code) as well as cpu-cost lowering.
    //Below are a lot of precalcs that are only for lowering cpu cost (resources), they're just intermediate steps on the way to the final calc results.
    public static float sqrtOf2_precalc5Digits = 1.4142f; //Rest of the digits is negligible
    public static float sqrtOf2_precalcFullDigits = Mathf.Sqrt(2f);
    public static float half_pi_precalc = Mathf.PI / 2f;
    public static float threeHalfes_pi_precalc = 2f * half_pi_precalc + half_pi_precalc;
    public static float rad_to_deg_multiplier_precalc = 360f / (2f * Mathf.PI);
    public static float deg_to_rad_multiplier_precalc = 2f * Mathf.PI / 360f;
    public static float int_to_float_1multiplier = 1f;

    public static int numbersIn4bit = 2 * 2 * 2 * 2; //shifts 0 to 15, 16 numbers. With 1 as positivebit it refers location 0 to 8 of a 10digit array (written out in string with a digit for every bit, a bit being digit that can only hold 0 and 1)
    public static int numbersIn8bit = 2 * 2 * 2 * 2 * 2 * 2 * 2 * 2;
    public static int halfNumbersIn8bit = 128;
    public static int numbersIn16bit = numbersIn8bit * numbersIn8bit;
    public static int halfNumbersIn16bit = numbersIn8bit * halfNumbersIn8bit;
    public static int minusHalfNumbersIn32bit = -(numbersIn16bit * halfNumbersIn16bit); //extends over locations array 0 to 9, for element 0 there's no shift, these shifts account for all locations from 1 to 9, they make for 2147483648 signed numbers for an 32bit signed int (4byte int)

    static float currentLoopedValue;
    static float previousLoopedValue;
    static float auslage1;
    static float auslage2_toSaveDoubleCalc;
    static float auslage3;
    static float intersectionPointsXValue;
    static float xDistanceFromXAnchorToXAnchor;
    static float parabola1_base;
    static float parabola2_base;
    static float sin;

    /// <summary>
    /// Below are curve functions. Dont use functions with "loopingOutside_x1" in their name if x1 (you used x as name) is outside the expected 0 to 1 Range, it is expected that x is a 0 to 1 span from curve start to curveend
    /// curveStart is the local curve that only exists without any connections to other curves. As all functions that have same shape as sine are looping (called sineshape because they have same shape as sine)
    /// It is indicated that sineshaped curves you look at following a longer all connected together span, by that they must have their outer edges connected to something (if not true prove me wrong), that's why they are called loopingOutside_x1. 
    /// You can call functions with those double underscores starting names below to alter the curve up, down or along the time-axis.
    /// The main functions below actually do shape the curves, all follow a 0 till 1 span from curvestart at 0 to curveend at 1.
    /// Shifts and scalings are done outside the less complicated functions of below. This is intended as this way cost of resources (calculation eqipment for an app) stays within bounds
    /// Most Speed and Cost efficient method is taking these basic functions further up their number since they then require less calculations, 
    /// sine shapes have high cpu-complexity compared to methods coded here.
    /// Almost all functions below have variants of inversion, of oppening upside done, of low to high instead of high to low, you can calc !(bool) by yourself
    /// Notice: Oppening upside done means: As soon as a function gets y values < 0 now (isn't considered in here), it is oppened upside-done (as the case is with sine and such)
    /// </summary>

    /// <summary>
    /// Get starting point and adjust speed!! Start at x0 = y1 and end/decay till y=0
    /// if (y = 1 / steepness x + 1)
    /// starts at x0y1
    /// steepness 0.001 takes half as long to crossover x=1 than shifted version (steepness 0.1)
    /// (1 to 0, 0 decay)looping with shift on x contains glitch: y(1) != y(0), contains somehow a glitch, but the next cycle's y(0) equals to y(1). Meaning that when moved up and down, the amplitude changes with x but not when moved side to side. Meaning: it only works with glitch when used as wave between ends of w,s/v,n keys
    /// At start, same steepness: glitchfreely, x shift to left: glitchfree, x right: glitchly. When top or bottom shifted (use as wave regulator type) y(0), y(1) amplitude constant glitchfree (v), shift on x shows glitch
    /// </summary>
    public static float GetInverseDecay_startingAt_x0_y1_nearing_y0_for_xHigh(float given_x, float steepness)
    {
        return 1 / (steepness * given_x + 1);


    }

    /// <summary>
    /// if (y = 1 / steepness x + 1)
    /// starts at x0y1.
    /// Steepness dictates the y value from x(1) further to infinity: x(1) = y(1/steepness)
    /// </summary> 
    public static float GetInverseDecay_startingAt_x0_y1_nearing_customY_for_xHigh(float given_x, float yValueOfHorizontalAsymptote_forXTowardsInfinity, float steepness)
    {
        return (1 - yValueOfHorizontalAsymptote_forXTowardsInfinity) / (steepness * given_x + 1) + yValueOfHorizontalAsymptote_forXTowardsInfinity;
    }

    /// <summary>
    /// ends at x1y0, same as with Steepeningrise_viaHyperbola but a  I I-/form _|-curve instead of an integral symbol f-shaped looking curve 
    /// rises |- deceises |-|, that's due to starting with steep fall. A variant starting with a first flat fall would have a shape like something going over a head (someone) of person   -|- , its four functions give help accordingly
    /// if (y = 1 / steepness x + 1)
    /// starts at x="0(1)"y0
    /// steepness 0.001 takes half as long to crossover x=1 than shifted version (steepness 0.1)
    /// </summary> 
    public static float GetInverseDecay_startingAt_x0_y1_crossing_x1_y0(float given_x, float steepness)
    {
        return (1 - given_x) / (steepness * given_x + 1);//NOT GetInverseDecay_startingAt_x0_y1_nearing_y0_for_xHigh(1-given_x); cos this is the rise for given_x while below is for given_x and including as a factor as its second usecase
    }

    /// <summary>
    /// ends at x1y0 not x=infinity. Vice_versa version of GetInverseDecay_startingAt_x0_y1_crossing_x1_y0
    /// if (y = 1 / steepness x + 1)
    /// starts at x0y0
    /// steepness 0.001 takes half as long to crossover x=1 than shifted version (steepness 0.1)
    /// </summary> 
    public static float GetInverseFlateningRise_startingAt_x0_y0_nearing_customY_for_xHigh(float given_x, float yOfHorizAsymptote, float initialFlatness_whichIsInverseInitialSteepness)
    {
        return yOfHorizAsymptote * (-initialFlatness_whichIsInverseInitialSteepness / (given_x + initialFlatness_whichIsInverseInitialSteepness) + 1);

    }
    /// <summary>
    /// ends at x=x1y1 by design, returns false y < 0!!
    /// if (y = 1 / steepness x + 1)
    /// starts at x0y0
    /// steepness 0.001 takes half as long to crossover x=1 than shifted version (steepness 0.1)
    /// The y value as seen for x = 0.5 doubles (the recipical thereof)
    /// </summary> 
    public static float GetInverseFlateningRise_startingAt_x0y0_crossing_x1y1(float given_x, float steepness)
    {
        return 1 + (given_x - 1) / ((steepness * given_x) + 1); // don't forget the parentheses nor use given_x^2 cos it has same base as GetInverseDecay_startingAt_x0_y1_nearing_y0_for_xHigh, which is given_x at first spot and not given_x² 
    }

    /// <summary>
    ///  dy/dx = m = ykoordDiff / xkoordDiff
    /// </summary>
    public static float Get_perpendicularM(float given_m)
    {
        if (given_m == 0f) { return 1000000f; }
        return -(1f / (given_m));

    }

    /// <summary>
    /// This (f and t) is a 2D Linear Plot. Precalc is Get_t_ofLineThruPoint(point.x, m_neededForSpecificLine); m is perpendicular to the points tangens/growth/m and it's value has to be changed every procedure, so it has to be as a direct call of Get_perpendicularM(pointTangens.m);
    /// f(x)=m(x)+t: ykoord = m * 1 + 0
    /// </summary> 
    public static float Get_t_ofLineThruPoint(Vector2 givenPoint, float given_m)
    {
        return givenPoint.y - given_m * givenPoint.x;//t
        //Yfunktionswert - tangens * x = t
    }

    /// <summary>
    /// This (f and t) is a 2D Linear Plot. Use the other version when you want to realize a 90°-corner like a line that gets 90° higher steeper, but leaves towards infinity while rising/falling
    /// </summary>
    public static Line Create_line_throughTwoPoints(Vector2 firstPoint, Vector2 secondPoint)
    {
        Line parentLine = new Line();
        parentLine.m = (secondPoint.y - firstPoint.y) / (secondPoint.x - firstPoint.x);   //dy/dx
        parentLine.t = firstPoint.y - parentLine.m * firstPoint.x;

        return parentLine;
    }

    public static Line Create_line_throughPointAndGivenM(Vector2 given_point, float given_m)
    {
        Line firstLine = new Line();
        firstLine.m = given_m;   //dy/dx
        firstLine.t = given_point.y - firstLine.m * given_point.x;

        return firstLine;
    }

    /// <summary>
    /// Returning a vector2 object just because of convenience (every object a line traces can be found via a point object!)
    /// </summary>
    public static Vector2 Get_intersectionPoint_ofTwoLines(Line firstLine, Line secondLine)
    {
        //Equation sample:  firstLine.m * x + firstLine.t = secondLine.m * x + secondLine.t;
        Vector2 intersectPoint;
        intersectPoint = new Vector2();
        intersectPoint.x = (secondLine.t - firstLine.t) / (firstLine.m - secondLine.m);
        intersectPoint.y = firstLine.m * intersectPoint.x + firstLine.t;

        return intersectPoint;
    }//cause y = m*x+t, y is same for both lines, so:   m1*x+t1 = m2*x+t2,  calc x

    /// <summary>
    /// Returns a float object as it is only the value of x in a solution point.
    /// </summary>
    public static float Get_onlyXOfIntersectionPoint_ofTwoLines(Line firstLine, Line secondLine)
    {
        return (secondLine.t - firstLine.t) / (firstLine.m - secondLine.m);
    }

    public static float Get_AngleDegFromM(float given_m)
    {
        return Mathf.Atan(given_m) * rad_to_deg_multiplier_precalc;//Mathf.Atan() gives radian, so multipy with 360/(2*pi)
    }

    public static float Get_AngleRadFromM(float given_m)
    {
        return Mathf.Atan(given_m);
    }

    public static float Get_MFromAngleRad(float given_angleRad)
    {
        return Tan_unallowedFillInIsHandled(given_angleRad);
    }


    public static float Get_MFromAngleDeg(float given_angleDeg)
    {
        return Tan_unallowedFillInIsHandled(given_angleDeg * deg_to_rad_multiplier_precalc);
    }

    public static float Get_MFromTwoPoints(Vector2 leftPoint, Vector2 rightPoint)
    {
        return (rightPoint.y - leftPoint.y) / (rightPoint.x - leftPoint.x);//dy/dx
    }

    public static float Get_SimilarShapeAsGaussBellButMadeOfTwoMultipliedSquareParabolas_worksOnlyInsideXAnchorPoints(float xValueForWhichYIsReturned, float xOfLeftAnchorPoint, float xOfRightAnchorPoint)
    {
        xDistanceFromXAnchorToXAnchor = xOfRightAnchorPoint - xOfLeftAnchorPoint;

        parabola1_base = (2 / xDistanceFromXAnchorToXAnchor) * (xValueForWhichYIsReturned - xOfLeftAnchorPoint) - 2;//-2 that it begins at y0 for x0
        parabola2_base = (2 / xDistanceFromXAnchorToXAnchor) * (xValueForWhichYIsReturned - xOfLeftAnchorPoint);

        return parabola1_base * parabola1_base * (parabola2_base * parabola2_base);
    }

    public static float Get_SimilarShapeAsGaussBellButMadeOfSine(float xValueForWhichYIsReturned, float xOfLeftAnchorPoint, float xOfRightAnchorPoint) //Returns the square of a sine
    {
        xDistanceFromXAnchorToXAnchor = xOfRightAnchorPoint - xOfLeftAnchorPoint;

        sin = Mathf.Sin(Mathf.PI * (1 / xDistanceFromXAnchorToXAnchor) * (xValueForWhichYIsReturned - xOfLeftAnchorPoint));
        return sin * sin;
    }

    public static float Get_SimilarShapeAsGaussBell_butMadeOfFour2DegParabolas(float xValueForWhichYIsReturned)
    {
        if (xValueForWhichYIsReturned <= 0.5f)
        {
            return Get_plateauToPlateauRise_viaTwoJoined2DegParabolas(2 * xValueForWhichYIsReturned);
        }
        else
        {
            return Get_plateauToPlateauDecay_viaTwoJoined2DegParabolas(2 * (xValueForWhichYIsReturned - 0.5f));
        }
    }

    public static float Get_SimilarShapeAsGaussBell_butMadeOfFour3DegParabolas(float xValueForWhichYIsReturned)
    {
        if (xValueForWhichYIsReturned <= 0.5f)
        {
            return Get_plateauToPlateauRise_viaTwoJoined3DegParabolas(2 * xValueForWhichYIsReturned);
        }
        else
        {
            return Get_plateauToPlateauDecay_viaTwoJoined3DegParabolas(2 * (xValueForWhichYIsReturned - 0.5f));
        }
    }

    public static float Get_SimilarShapeAsGaussBell_butMadeOfFour5DegParabolas(float xValueForWhichYIsReturned)
    {
        if (xValueForWhichYIsReturned <= 0.5f)
        {
            return Get_plateauToPlateauRise_viaTwoJoined5DegParabolas(2 * xValueForWhichYIsReturned);
        }
        else
        {
            return Get_plateauToPlateauDecay_viaTwoJoined5DegParabolas(2 * (xValueForWhichYIsReturned - 0.5f));
        }
    }

    public static float Get_SimilarShapeAsSine_butMadeOf_2degParabolas_onlyOneCycleTill_x1(float xValueForWhichYIsReturned)
    {
        if (xValueForWhichYIsReturned < 0.5f)
        {
            return Get_jumpFlyCurve_via2DegParabola(2 * xValueForWhichYIsReturned);
        }
        else
        {
            return Get_jumpFlyCurveInverted_via2DegParabola(2 * (xValueForWhichYIsReturned - 0.5f)) - 1;
        }
    }

    public static float Get_SimilarShapeAsSineSqrt_butMadeOf_2degParabolas_onlyOneCycleTill_x1(float xValueForWhichYIsReturned)
    {
        if (xValueForWhichYIsReturned < 0.5f)
        {
            return Get_plateauToPlateauRise_viaTwoJoined2DegParabolas(2 * xValueForWhichYIsReturned); //nicht real angepasst
        }
        else
        {
            return Get_plateauToPlateauDecay_viaTwoJoined2DegParabolas(2 * (xValueForWhichYIsReturned - 0.5f));
        }
    }

    public static float Get_SimilarShapeAsSine_butMadeOf_2degParabolas_loopingCyclesOutside_x1(float xValueForWhichYIsReturned)
    {
        auslage1 = Loop_floatInto_0to1Span(xValueForWhichYIsReturned);
        if (auslage1 < 0.5f)
        {
            return Get_jumpFlyCurve_via2DegParabola(2 * auslage1);
        }
        else
        {
            return Get_jumpFlyCurveInverted_via2DegParabola(2 * (auslage1 - 0.5f)) - 1;
        }
    }

    public static float Get_SimilarShapeAsSineSqrt_butMadeOf_2degParabolas_loopingCyclesOutside_x1(float xValueForWhichYIsReturned)
    {
        auslage1 = Loop_floatInto_0to1Span(xValueForWhichYIsReturned);
        if (auslage1 < 0.5f)
        {
            return Get_plateauToPlateauRise_viaTwoJoined2DegParabolas(2 * auslage1);
        }
        else
        {
            return Get_plateauToPlateauDecay_viaTwoJoined2DegParabolas(2 * (auslage1 - 0.5f));
        }
    }

    public static float Get_SimilarShapeAsSine_butMadeOf_4degParabolas_onlyOneCycleTill_x1(float xValueForWhichYIsReturned)
    {
        if (xValueForWhichYIsReturned < 0.5f)
        {
            return Get_jumpFlyCurve_via4DegParabola(2 * xValueForWhichYIsReturned);
        }
        else
        {
            return Get_jumpFlyCurveInverted_via4DegParabola(2 * (xValueForWhichYIsReturned - 0.5f)) - 1;
        }
    }

    public static float Get_SimilarShapeAsSine_butMadeOf_4degParabolas_loopingCyclesOutside_x1(float xValueForWhichYIsReturned)
    {
        auslage1 = Loop_floatInto_0to1Span(xValueForWhichYIsReturned);
        if (auslage1 < 0.5f)
        {
            return Get_jumpFlyCurve_via4DegParabola(2 * auslage1);
        }
        else
        {
            return Get_jumpFlyCurveInverted_via4DegParabola(2 * (auslage1 - 0.5f)) - 1;
        }
    }

    public static float Get_SimilarShapeAsSine_butMadeOf_6degParabolas_loopingCyclesOutside_x1(float xValueForWhichYIsReturned)
    {
        auslage1 = Loop_floatInto_0to1Span(xValueForWhichYIsReturned);

        if (auslage1 < 0.5f)
        {
            return Get_jumpFlyCurve_via6DegParabola(2 * auslage1);
        }
        else
        {
            return Get_jumpFlyCurveInverted_via6DegParabola(2 * (auslage1 - 0.5f)) - 1;
        }
    }

    public static float Get_SimilarShapeAsSine_butMadeOf_8degParabolas_loopingCyclesOutside_x1(float xValueForWhichYIsReturned)
    {
        auslage1 = Loop_floatInto_0to1Span(xValueForWhichYIsReturned);
        if (auslage1 < 0.5f)
        {
            return Get_jumpFlyCurve_via8DegParabola(2 * auslage1);
        }
        else
        {
            return Get_jumpFlyCurveInverted_via8DegParabola(2 * (auslage1 - 0.5f)) - 1;
        }
    }

    public static float Get_SimilarShapeAsSine_butMadeOf_12degParabolas_loopingCyclesOutside_x1(float xValueForWhichYIsReturned)
    {
        auslage1 = Loop_floatInto_0to1Span(xValueForWhichYIsReturned);
        if (auslage1 < 0.5f)
        {
            return Get_jumpFlyCurve_via12DegParabola(2 * auslage1);
        }
        else
        {
            return Get_jumpFlyCurveInverted_via12DegParabola(2 * (auslage1 - 0.5f)) - 1;
        }
    }

    /// <summary>
    /// Similar shape as Get_linearRise_startingAt_x0y0_endingAt_x1y1() but flat at begin and end, more speed in its zentrique.
    /// </summary>
    public static float Get_plateauToPlateauRise_viaSine(float given_x)
    {
        return (0.5f * Mathf.Cos(Mathf.PI * (given_x + 1)) + 0.5f);
    }

    /// <summary>
    /// Decaying counterpart of Get_plateauToPlateauRise_viaSine().
    /// </summary>
    public static float Get_plateauToPlateauDecay_viaSine(float given_x)
    {
        return (0.5f * Mathf.Cos(Mathf.PI * (given_x)) + 0.5f);
    }

    public static float Get_plateauToPlateauRise_viaFermiDistribution_startAndEndPointDontGoExactlyThrough0and1_andMisNotFullyFlatThere(float given_x, float steepness0p13_resemblesSinePlateausWithSlightEndPointHiccups_towards0p10_hiccupsAreAlmostGone_smallerValuesConcentrateSteepPartAt_x0p5_zeroNotAllowed)//Fermi differs to Sine in how it jumps up/down
    {
        return 1 - (1 / (1 + Mathf.Exp((given_x - 0.5f) / steepness0p13_resemblesSinePlateausWithSlightEndPointHiccups_towards0p10_hiccupsAreAlmostGone_smallerValuesConcentrateSteepPartAt_x0p5_zeroNotAllowed)));
    }

    public static float Get_plateauToPlateauDecay_viaFermiDistribution_startAndEndPointDontGoExactlyThrough0and1_andMisNotFullyFlatThere(float given_x, float steepness0p13_resemblesSinePlateausWithSlightEndPointHiccups_towards0p10_hiccupsAreAlmostGone_smallerValuesConcentrateSteepPartAt_x0p5_zeroNotAllowed)
    {
        return 1 / (1 + Mathf.Exp((given_x - 0.5f) / steepness0p13_resemblesSinePlateausWithSlightEndPointHiccups_towards0p10_hiccupsAreAlmostGone_smallerValuesConcentrateSteepPartAt_x0p5_zeroNotAllowed));
    }

    public static float Get_plateauToPlateauRise_viaTwoJoinedParabolasWithAsymptotes(float given_x)
    {
        if (given_x <= 0.5f)
        {
            return 0.5f * Get_steepeningRise_viaParabolaWithAsymptote_resemblesShapeOfLowerThan2DegParabola_likeHyperbolaButCheaperButNoSteepnessConfig(2 * given_x);
        }
        else
        {
            return 0.5f + 0.5f *
                (Get_flateningRise_viaParabolaWithAsymptote_resemblesShapeOfLowerThan2DegParabola_likeHyperbolaButCheaperButNoSteepnessConfig(((given_x - 0.5f) * 2)));
        }
    }

    public static float Get_plateauToPlateauDecay_viaTwoJoinedParabolasWithAsymptotes(float given_x)
    {
        return -Get_plateauToPlateauRise_viaTwoJoinedParabolasWithAsymptotes(given_x) + 1;
    }

    public static float Get_plateauToPlateauRise_viaTwoJoined2DegParabolas(float given_x)
    {
        if (given_x <= 0.5f)
        {
            return 0.5f * Get_2degParabolicSteepeningRise(2 * given_x);
        }
        else
        {
            return 0.5f + 0.5f *
                (Get_2degParabolicFlateningRise(((given_x - 0.5f) * 2)));
        }
    }

    public static float Get_plateauToPlateauRise_viaTwoJoined2DegParabolas_extendedFlatOutsideBounds(float given_x)
    {
        if ((given_x < 0f | given_x > 1f))//When useable within Sine Interpolation Function it will produce smoothing at x0 and x1
        {
            if (given_x < 0)
            {
                return 0f;
            }
            else//1 < x1 < infinity
            {
                return 1f;
            }
        }

        //Normal function part
        if (given_x <= 0.5f)
        {
            return 0.5f * Get_2degParabolicSteepeningRise(2 * given_x);
        }
        else
        {
            return 0.5f + 0.5f *
                (Get_2degParabolicFlateningRise(((given_x - 0.5f) * 2)));
        }
    }

    public static float Get_plateauToPlateauDecay_viaTwoJoined2DegParabolas(float given_x)
    {
        return -Get_plateauToPlateauRise_viaTwoJoined2DegParabolas(given_x) + 1;
    }

    public static float Get_plateauToPlateauRise_viaTwoJoined3DegParabolas(float given_x)
    {
        if (given_x <= 0.5f)
        {
            return 0.5f * Get_3degParabolicSteepeningRise(2 * given_x);
        }
        else
        {
            return 0.5f + 0.5f *
                (Get_3degParabolicFlateningRise(((given_x - 0.5f) * 2)));
        }
    }
    
    public static float Get_plateauToPlateauDecay_viaTwoJoined3DegParabolas(float given_x)
    {
        return -Get_plateauToPlateauRise_viaTwoJoined3DegParabolas(given_x) + 1;
    }

    public static float Get_plateauToPlateauRise_viaTwoJoined5DegParabolas(float given_x)
    {
        if (given_x <= 0.5f)
        {
            return 0.5f * Get_5degParabolicSteepeningRise(2 * given_x);
        }
        else
        {
            return 0.5f + 0.5f *
                (Get_5degParabolicFlateningRise(((given_x - 0.5f) * 2)));
        }
    }

    public static float Get_plateauToPlateauDecay_viaTwoJoined5DegParabolas(float given_x)
    {
        return -Get_plateauToPlateauRise_viaTwoJoined5DegParabolas(given_x) + 1;
    }

    public static float Get_plateauToPlateauRise_viaTwoJoinedHyperbolasResembling2DegParabolaButFlater(float given_x, float flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed)
    {
        if (given_x <= 0.5f)
        {
            return 0.5f * Get_steepeningRise_viaHyperbola_resemblesShapeOfLowerThan2DegParabola(2 * given_x, flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed);
        }
        else
        {
            return 0.5f + 0.5f *
                (Get_flateningRise_viaHyperbola_resemblesShapeOfLowerThan2DegParabola((given_x - 0.5f) * 2, flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed));
        }
    }

    public static float Get_plateauToPlateauDecay_viaTwoJoinedHyperbolasResembling2DegParabolaButFlater(float given_x, float flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed)
    {
        return -Get_plateauToPlateauRise_viaTwoJoinedHyperbolasResembling2DegParabolaButFlater(given_x, flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed) + 1;
    }

    public static float Get_wallToWallRise_viaTwoJoined2DegParabolas_notAllowedOutside0to1Range(float given_x)
    {
        if (given_x <= 0.5f)
        {
            return 0.5f * Mathf.Sqrt(2 * given_x);
        }
        else
        {
            return 1 - 0.5f * Mathf.Sqrt(2 * (1 - given_x));
        }
    }
    public static float Get_wallToWallDecay_viaTwoJoined2DegParabolas_notAllowedOutside0to1Range(float given_x)
    {
        if (given_x <= 0.5f)
        {
            return 1 - 0.5f * Mathf.Sqrt(2 * given_x);
        }
        else
        {
            return 0.5f * Mathf.Sqrt(2 * (1 - given_x));
        }
    }
    public static float Get_jumpFlyCurve_via2DegParabola(float given_x)
    {
        auslage2_toSaveDoubleCalc = given_x - 0.5f;
        return 1 - 4 * (auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc);
    }
    public static float Get_jumpFlyCurve_via2DegParabola_loopingOutside0to1(float given_x)
    {
        return Get_jumpFlyCurve_via2DegParabola(Loop_floatInto_0to1Span(given_x));
    }
    public static float Get_jumpFlyCurveInverted_via2DegParabola(float given_x)
    {
        auslage2_toSaveDoubleCalc = given_x - 0.5f; ;
        return (4 * (auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc));
    }
    public static float Get_jumpFlyCurve_via4DegParabola(float given_x)
    {
        auslage1 = given_x - 0.5f;
        auslage2_toSaveDoubleCalc = auslage1 * auslage1;
        return 1 - 16 * (auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc);
    }
    public static float Get_jumpFlyCurveInverted_via4DegParabola(float given_x)
    {
        auslage1 = given_x - 0.5f;
        auslage2_toSaveDoubleCalc = auslage1 * auslage1;
        return 16 * (auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc);
    }

    public static float Get_jumpFlyCurve_via6DegParabola(float given_x)
    {
        auslage1 = given_x - 0.5f;
        auslage2_toSaveDoubleCalc = auslage1 * auslage1;
        return 1 - 64 * (auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc);
    }

    public static float Get_jumpFlyCurveInverted_via6DegParabola(float given_x)
    {
        auslage1 = given_x - 0.5f;
        auslage2_toSaveDoubleCalc = auslage1 * auslage1;
        return 64 * (auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc);
    }

    public static float Get_jumpFlyCurve_via8DegParabola(float given_x)
    {
        auslage1 = given_x - 0.5f;
        auslage2_toSaveDoubleCalc = auslage1 * auslage1;
        auslage3 = auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc;

        return 1 - 256 * (auslage3 * auslage3);
    }

    public static float Get_jumpFlyCurveInverted_via8DegParabola(float given_x)
    {
        auslage1 = given_x - 0.5f;
        auslage2_toSaveDoubleCalc = auslage1 * auslage1;
        auslage3 = auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc;

        return 256 * (auslage3 * auslage3);
    }

    public static float Get_jumpFlyCurve_via12DegParabola(float given_x)
    {
        auslage1 = given_x - 0.5f;
        auslage2_toSaveDoubleCalc = auslage1 * auslage1;
        auslage3 = auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc;


        return 1 - 4096 * (auslage3 * auslage3 * auslage3);
    }

    public static float Get_jumpFlyCurveInverted_via12DegParabola(float given_x)
    {
        auslage1 = given_x - 0.5f;
        auslage2_toSaveDoubleCalc = auslage1 * auslage1;
        auslage3 = auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc;

        return 4096 * (auslage3 * auslage3 * auslage3);
    }

    public static float Get_steepeningRise_viaParabolaWithAsymptote_resemblesShapeOfLowerThan2DegParabola_likeHyperbolaButCheaperButNoSteepnessConfig(float given_x)
    {
        //Why? Because it's cheaper regarding resources than the hyperbola (with or without sqrt)
        //most functions are restricted to be computed with positive x (only positive values or some that all absolute value > 0)
        if(given_x == 0)
        {
            auslage1 = 0;
        }
        else
        {
            auslage2_toSaveDoubleCalc = given_x * given_x;
            auslage1 = 2 * ((given_x * auslage2_toSaveDoubleCalc + auslage2_toSaveDoubleCalc + given_x) / (auslage2_toSaveDoubleCalc + given_x) - 1);
        }
        return auslage1;
    }

    public static float Get_steepeningRise_viaParabolaWithAsymptote_resemblesShapeOfLowerThan2DegParabola_likeHyperbolaButCheaperButNoSteepnessConfig_andIsFlatLeftOfZero(float given_x)
    {
        //contrary to its non zero version this one rests for x<= 0
        if (given_x <= 0)
        {
            auslage1 = 0;
        }
        else
        {
            auslage2_toSaveDoubleCalc = given_x * given_x;
            auslage1 = 2 * ((given_x * auslage2_toSaveDoubleCalc + auslage2_toSaveDoubleCalc + given_x) / (auslage2_toSaveDoubleCalc + given_x) - 1);
        }
        return auslage1;
    }

    public static float Get_flateningRise_viaParabolaWithAsymptote_resemblesShapeOfLowerThan2DegParabola_likeHyperbolaButCheaperButNoSteepnessConfig(float given_x)
    {
        if (given_x == 1f)
        {
            auslage1 = 1;
        }
        else
        {
            auslage2_toSaveDoubleCalc = (1 - given_x) * (1 - given_x);
            auslage1 = -2 * (((1 - given_x) * auslage2_toSaveDoubleCalc + auslage2_toSaveDoubleCalc + (1 - given_x)) / (auslage2_toSaveDoubleCalc + (1 - given_x)) - 1.5f);
        }
        return auslage1;
    }

    public static float Get_flateningRise_viaParabolaWithAsymptote_resemblesShapeOfLowerThan2DegParabola_likeHyperbolaButCheaperButNoSteepnessConfig_andIsFlatRightOfOne(float given_x)
    {
        if (given_x >= 1f)
        {
            auslage1 = 1;
        }
        else
        {
            auslage2_toSaveDoubleCalc = (1 - given_x) * (1 - given_x);
            auslage1 = -2 * (((1 - given_x) * auslage2_toSaveDoubleCalc + auslage2_toSaveDoubleCalc + (1 - given_x)) / (auslage2_toSaveDoubleCalc + (1 - given_x)) - 1.5f);
        }
        return auslage1;
    }

    public static float Get_steepeningDecay_viaParabolaWithAsymptote_resemblesShapeOfLowerThan2DegParabola_likeHyperbolaButCheaperButNoSteepnessConfig(float given_x)
    {
        if (given_x == 0)
        {
            auslage1 = 1;
        }
        else
        {
            auslage2_toSaveDoubleCalc = given_x * given_x;
            auslage1 = -2 * ((given_x * auslage2_toSaveDoubleCalc + auslage2_toSaveDoubleCalc + given_x) / (auslage2_toSaveDoubleCalc + given_x) - 1.5f);
            //often called Steepeningrise_viaParabolaWithAsymptote_resemblesShapeOfLowerThan2DegParabola_likeHyperbolaButCheaperButNoSteepnessConfig
        }
        return auslage1;
    }
    public static float Get_steepeningDecay_viaParabolaWithAsymptote_resemblesShapeOfLowerThan2DegParabola_likeHyperbolaButCheaperButNoSteepnessConfig_andIsFlatLeftOfZero(float given_x)
    {
        if (given_x <= 0)
        {
            auslage1 = 1;
        }
        else
        {
            auslage2_toSaveDoubleCalc = given_x * given_x;
            auslage1 = -2 * ((given_x * auslage2_toSaveDoubleCalc + auslage2_toSaveDoubleCalc + given_x) / (auslage2_toSaveDoubleCalc + given_x) - 1.5f);
        }
        return auslage1;
    }

    public static float Get_flateningDecay_viaParabolaWithAsymptote_resemblesShapeOfLowerThan2DegParabola_likeHyperbolaButCheaperButNoSteepnessConfig(float given_x)
    {
        if (given_x == 1)
        {
            auslage1 = 0;
        }
        else
        {
            auslage2_toSaveDoubleCalc = (1 - given_x) * (1 - given_x);
            auslage1 = 2 * (((1 - given_x) * auslage2_toSaveDoubleCalc + auslage2_toSaveDoubleCalc + (1 - given_x)) / (auslage2_toSaveDoubleCalc + (1 - given_x)) - 1);
        }
        return auslage1;
    }

    public static float Get_flateningDecay_viaParabolaWithAsymptote_resemblesShapeOfLowerThan2DegParabola_likeHyperbolaButCheaperButNoSteepnessConfig_andIsFlatRightOfOne(float given_x)
    {
        if (given_x >= 1)
        {
            auslage1 = 0;
        }
        else
        {
            auslage2_toSaveDoubleCalc = (1 - given_x) * (1 - given_x);
            auslage1 = 2 * (((1 - given_x) * auslage2_toSaveDoubleCalc + auslage2_toSaveDoubleCalc + (1 - given_x)) / (auslage2_toSaveDoubleCalc + (1 - given_x)) - 1);
        }
        return auslage1;
    }
    public static float Get_2DegParabola_openingToTopside_ScheitelpunktAtOrigin_notNecessarilyIntersection_x1y1(float given_x, float steepness)
    {
        return steepness * given_x * given_x;//kx²+0x+d precalced weglassen durch: Ursprung as ScheitelpunktOrigin
    }

    public static float Get_2degParabolicSteepeningRise(float given_x)
    {
        return given_x * given_x;
    }

    public static float Get_2degParabolicSteepeningRise_andIsFlatLeftOfZero(float given_x)
    {

        if (given_x <= 0)
        {
            return 0;
        }
        else
        {
            return given_x * given_x;
        }
    }

    public static float Get_2degParabolicFlateningRise(float given_x)
    {
        auslage2_toSaveDoubleCalc = given_x - 1; ;
        return -(auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc) + 1;
    }

    public static float Get_2degParabolicFlateningRise_andIsFlatRightOfOne(float given_x)
    {
        //contrary to its not-rightFlat counterpart, this one is flat right of x = 1, it has the ability to be added with itself shifted
        if (given_x >= 1)
        {
            return 1;
        }
        else
        {
            auslage2_toSaveDoubleCalc = given_x - 1;
            return -(auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc) + 1;
        }
    }

    public static float Get_2degParabolicFlateningDecay(float given_x)
    {
        auslage2_toSaveDoubleCalc = given_x - 1; ;
        return auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc;
    }

    public static float Get_2degParabolicFlateningDecay_andIsFlatRightOfOne(float given_x)
    {
        //contrary to its not-rightFlat counterpart, this one is flat right of x = 1, it has the ability to be added with itself shifted
        if (given_x >= 1)
        {
            return 0;
        }
        else
        {
            auslage2_toSaveDoubleCalc = given_x - 1;
            return auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc;
        }
    }

    public static float Get_2degParabolicSteepeningDecay(float given_x)
    {
        return -(given_x * given_x) + 1;
    }

    public static float Get_2degParabolicSteepeningDecay_andIsFlatLeftOfZero(float given_x)
    {
        //contrary to its non zero version this one rests for x<= 0
        if (given_x <= 0)
        {
            return 1;
        }
        else
        {
            return -(given_x * given_x) + 1;
        }
    }

    public static float Get_3degParabolicSteepeningRise(float given_x)
    {
        return given_x * given_x * given_x;
    }

    public static float Get_3degParabolicSteepeningRise_andIsFlatLeftOfZero(float given_x)
    {
        //contrary to its non zero version this one rests for x<= 0
        if (given_x <= 0)
        {
            return 0;
        }
        else
        {
            return given_x * given_x * given_x;
        }
    }

    public static float Get_3degParabolicFlateningRise(float given_x)
    {
        auslage2_toSaveDoubleCalc = given_x - 1;
        return auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc + 1;
    }

    public static float Get_3degParabolicFlateningRise_andIsFlatRightOfOne(float given_x)
    {
        //contrary to its not-rightFlat counterpart, this one is flat right of x = 1, it has the ability to be added with itself shifted
        if (given_x >= 1)
        {
            return 1;
        }
        else
        {
            auslage2_toSaveDoubleCalc = given_x - 1;
            return auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc + 1;
        }
    }

    public static float Get_3degParabolicFlateningDecay(float given_x)
    {
        auslage2_toSaveDoubleCalc = given_x - 1;
        return -(auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc);
    }

    public static float Get_3degParabolicFlateningDecay_andIsFlatRightOfOne(float given_x)
    {
        //contrary to its not-rightFlat counterpart, this one is flat right of x = 1, it has the ability to be added with itself shifted
        if (given_x >= 1)
        {
            return 0;
        }
        else
        {
            auslage2_toSaveDoubleCalc = given_x - 1;
            return -(auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc);
        }
    }

    public static float Get_3degParabolicSteepeningDecay(float given_x)
    {
        return -(given_x * given_x * given_x) + 1;
    }

    public static float Get_3degParabolicSteepeningDecay_andIsFlatLeftOfZero(float given_x)
    {
        //contrary to its non zero version this one rests for x<= 0
        if (given_x <= 0)
        {
            return 1;
        }
        else
        {
            return -(given_x * given_x * given_x) + 1;
        }
    }

    //Now continuing with steepening degree parabola functions of 5 and further

    public static float Get_5degParabolicSteepeningRise(float given_x)
    {
        auslage2_toSaveDoubleCalc = given_x * given_x;
        return given_x * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc;
    }

    public static float Get_5degParabolicSteepeningRise_andIsFlatLeftOfZero(float given_x)
    {
        //contrary to its non zero version this one rests for x<= 0
        if (given_x <= 0)
        {
            return 0;
        }
        else
        {
            auslage2_toSaveDoubleCalc = given_x * given_x;
            return given_x * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc;
        }
    }

    public static float Get_5degParabolicFlateningRise(float given_x)
    {
        auslage2_toSaveDoubleCalc = given_x - 1; //x-1 =: y
        return auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc + 1;
    }

    public static float Get_5degParabolicFlateningRise_andIsFlatRightOfOne(float given_x)
    {
        //contrary to its not-rightFlat counterpart, this one is flat right of x = 1, it has the ability to be added with itself shifted
        if (given_x >= 1)
        {
            return 1;
        }
        else
        {
            auslage2_toSaveDoubleCalc = given_x - 1; //x-1 =: y
            return auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc + 1;
        }
    }

    public static float Get_5degParabolicFlateningDecay(float given_x)
    {
        auslage2_toSaveDoubleCalc = given_x - 1; ;
        return -(auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc);
    }

    public static float Get_5degParabolicFlateningDecay_andIsFlatRightOfOne(float given_x)
    {
        //contrary to its not-rightFlat counterpart, this one is flat right of x = 1, it has the ability to be added with itself shifted
        if (given_x >= 1)
        {
            return 0;
        }
        else
        {
            auslage2_toSaveDoubleCalc = given_x - 1; ;
            return -(auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc);
        }
    }

    public static float Get_5degParabolicSteepeningDecay(float given_x)
    {
        auslage2_toSaveDoubleCalc = given_x * given_x;
        return -(given_x * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc) + 1;
    }

    public static float Get_5degParabolicSteepeningDecay_andIsFlatLeftOfZero(float given_x)
    {
        //contrary to its non zero version this one rests for x<= 0
        if (given_x <= 0)
        {
            return 1;
        }
        else
        {
            auslage2_toSaveDoubleCalc = given_x * given_x;
            return -(given_x * auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc) + 1;
        }
    }

    public static float Get_steepeningRise_viaHyperbola_resemblesShapeOfLowerThan2DegParabola(float given_x, float flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed)//zero would divide by zero
    {
        return flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed * Mathf.Sqrt(((given_x * given_x) * (1 + 2 * flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed)) / (flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed * flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed) + 1) - flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed;
    }

    public static float Get_flateningRise_viaHyperbola_resemblesShapeOfLowerThan2DegParabola(float given_x, float flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed)
    {
        auslage2_toSaveDoubleCalc = given_x - 1;
        return -flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed * Mathf.Sqrt((auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * (1 + 2 * flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed)) / (flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed * flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed) + 1) + flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed + 1;
    }

    public static float Get_steepeningDecay_viaHyperbola_resemblesShapeOfLowerThan2DegParabola(float given_x, float flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed)//zero would divide by zero
    {
        return -flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed * Mathf.Sqrt(((given_x * given_x) * (1 + 2 * flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed)) / (flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed * flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed) + 1) + flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed + 1;
    }

    public static float Get_flateningDecay_viaHyperbola_resemblesShapeOfLowerThan2DegParabola(float given_x, float flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed)
    {
        auslage2_toSaveDoubleCalc = given_x - 1;
        return flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed * Mathf.Sqrt((auslage2_toSaveDoubleCalc * auslage2_toSaveDoubleCalc * (1 + 2 * flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed)) / (flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed * flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed) + 1) - flatness_lowValuesNearLinear_highValuesNear2DegParabola_zeroNotAllowed;
    }

    public static float LoopFloat_worksOnlyForValuesNotFarerThanOneLoopspanAway(float floatValueToLoop, float lenghtAfterWhichToLoop)
    {
        if (floatValueToLoop < 0)
        {
            return floatValueToLoop + lenghtAfterWhichToLoop;
        }
        else if (floatValueToLoop < lenghtAfterWhichToLoop)
        {
            return floatValueToLoop;
        }
        else
        {
            return floatValueToLoop - lenghtAfterWhichToLoop;
        }
    }

    public static float LoopFloat(float floatValueToLoop, float lenghtAfterWhichToLoop, int maxNumberOfLoopsThatFloatCanBeOutsideAllowedSpan)
    {
        currentLoopedValue = floatValueToLoop;

        for (int i = 0; i < maxNumberOfLoopsThatFloatCanBeOutsideAllowedSpan; i++)
        {
            previousLoopedValue = currentLoopedValue;
            currentLoopedValue = LoopFloat_worksOnlyForValuesNotFarerThanOneLoopspanAway(currentLoopedValue, lenghtAfterWhichToLoop);

            if (previousLoopedValue == currentLoopedValue)
            {
                i = maxNumberOfLoopsThatFloatCanBeOutsideAllowedSpan;//this exits the loop once no value change anymore occures
            }
        }

        return currentLoopedValue;
    }

    public static float Loop_floatInto_0to1Span(float floatValue_thatMayBeOutside_spanFrom0to1)
    {
        currentLoopedValue = floatValue_thatMayBeOutside_spanFrom0to1 - (int_to_float_1multiplier * Mathf.FloorToInt(floatValue_thatMayBeOutside_spanFrom0to1));
        return currentLoopedValue;
    }

    /// <summary>
    /// Unrotated vectors always start from origin
    /// </summary>
    public static Vector2 Create_rotatedVector2_cpuCostNotTestedQuaternionRotatesWholeVector3(Vector2 vectorToTakePreRotationAngleAndLengthFrom, float angleDeg_toTurnCounterclockwise)
    {
        return Quaternion.Euler(0, 0, angleDeg_toTurnCounterclockwise) * vectorToTakePreRotationAngleAndLengthFrom;
    }

    /// <summary>
    /// Rotation is Counterclockwise
    /// </summary>
    public static Vector2 Create_rotatedVector2_90DegCounterclockwise_cpuCheap(Vector2 vectorToTakePreRotationAngleAndLengthFrom)
    {
        return new Vector2(-vectorToTakePreRotationAngleAndLengthFrom.y, vectorToTakePreRotationAngleAndLengthFrom.x);
    }

    public static Vector2 Create_rotatedVector2_90DegClockwise_cpuCheap(Vector2 vectorToTakePreRotationAngleAndLengthFrom)
    {
        return new Vector2(vectorToTakePreRotationAngleAndLengthFrom.y, -vectorToTakePreRotationAngleAndLengthFrom.x);
    }

    /// <summary>
    /// Think of it as being ears that are shaped the same, one of the two ears mirrored. Just works for mirrored in ear straight (y) vector
    /// </summary>
    public static Vector2 Create_vector2_mirroredOnYAxisThroughMountingPoint_cpuCheap(Vector2 vectorToTakePreRotationAngleAndLengthFrom)
    {
        return new Vector2(-vectorToTakePreRotationAngleAndLengthFrom.x, vectorToTakePreRotationAngleAndLengthFrom.y);
    }

    /// <summary>
    /// Think of it as being feet that are shaped the same, one of the two feet mirrored. Just works for mirrored in foot straight (x) vector
    /// </summary>
    public static Vector2 Create_vector2_mirroredOnXAxisThroughMountingPoint_cpuCheap(Vector2 vectorToTakePreRotationAngleAndLengthFrom)
    {
        return new Vector2(vectorToTakePreRotationAngleAndLengthFrom.x, -vectorToTakePreRotationAngleAndLengthFrom.y);

    }

    /// <summary> 
    /// Works only for 45°==PI/4 as clockwis turn angle, intersects with y
    /// </summary>
    public static Vector2 Create_rotatedVector2_45DegClockwise_cpuCheap(Vector2 vectorToTakePreRotationAngleAndLengthFrom)
    {
        //f(x) = -1 * x + t through the given point
        Line intersectingLineWithoutSpace = Create_line_throughPointAndGivenM(vectorToTakePreRotationAngleAndLengthFrom, -1);

        //g(x) = 1 * x + 0
        Line y_line = new Line();
        y_line.m = 1;
        y_line.t = 0;

        intersectionPointsXValue = Get_onlyXOfIntersectionPoint_ofTwoLines(intersectingLineWithoutSpace, y_line);

        return new Vector2(intersectionPointsXValue * sqrtOf2_precalcFullDigits, (intersectionPointsXValue - vectorToTakePreRotationAngleAndLengthFrom.x) * sqrtOf2_precalcFullDigits);
    }

    /// <summary>
    /// Rotation is counterclockwise. Lines have m tangens value of no (0) degree angle for parallel (opposite) to vector. Vector must be along x-axis to precisely receive angle
    /// </summary>
    public static Vector2 Create_rotatedVector2_viaIntersectingLines_giveAngleAsRadAndAsMForMoreCheapness(Vector2 vectorToTakePreRotationAngleAndLengthFrom, float angleToTurnCounterclockwise_expressedAsRad)
    {
        auslage1 = Tan_unallowedFillInIsHandled(angleToTurnCounterclockwise_expressedAsRad);
        return Create_rotatedVector2_viaIntersectingLines_giveAngleAsRadAndAsMForMoreCheapness(vectorToTakePreRotationAngleAndLengthFrom, auslage1, angleToTurnCounterclockwise_expressedAsRad);
    }

    public static Vector2 Create_rotatedVector2_viaIntersectingLines_giveAngleAsRadAndAsMForMoreCheapness(float angleToTurn_expressedAsM_asIfUnrotVectorIsAlongXAxis_andRotVectorIsAlongMLine, Vector2 vectorToTakePreRotationAngleAndLengthFrom)
    {
        //Angle given as m (tangens), the rad value is derived from it
        auslage1 = Mathf.Atan(angleToTurn_expressedAsM_asIfUnrotVectorIsAlongXAxis_andRotVectorIsAlongMLine);
        return Create_rotatedVector2_viaIntersectingLines_giveAngleAsRadAndAsMForMoreCheapness(vectorToTakePreRotationAngleAndLengthFrom, angleToTurn_expressedAsM_asIfUnrotVectorIsAlongXAxis_andRotVectorIsAlongMLine, auslage1);
    }

    public static Vector2 Create_rotatedVector2_viaIntersectingLines_giveAngleAsRadAndAsMForMoreCheapness(Vector2 vectorToTakePreRotationAngleAndLengthFrom, float angleToTurn_expressedAsM_asIfUnrotVectorIsAlongXAxis_andRotVectorIsAlongMLine, float angleToTurnCounterclockwise_expressedAsRad)
    {
        Line parentLine = Create_line_throughPointAndGivenM(vectorToTakePreRotationAngleAndLengthFrom, Get_perpendicularM(-angleToTurn_expressedAsM_asIfUnrotVectorIsAlongXAxis_andRotVectorIsAlongMLine));

        //g(x) = -m * x + 0
        Line line2 = new Line();
        line2.m = -angleToTurn_expressedAsM_asIfUnrotVectorIsAlongXAxis_andRotVectorIsAlongMLine;
        line2.t = 0;

        intersectionPointsXValue = Get_onlyXOfIntersectionPoint_ofTwoLines(parentLine, line2);

        return new Vector2(intersectionPointsXValue / Mathf.Cos(angleToTurnCounterclockwise_expressedAsRad), (vectorToTakePreRotationAngleAndLengthFrom.x - intersectionPointsXValue) / Mathf.Sin(angleToTurnCounterclockwise_expressedAsRad));
    }

    public static float Get_linearRise_startingAt_x0y0_endingAt_x1y1(float given_x)
    {
        //Linear isn't smooth, but it's good for testing (and it's cheap)
        return given_x;
    }

    /// <summary>
    /// Linear isn't smooth, but it's good for testing (and it's cheap)
    /// </summary>
    public static float Get_linearDecay_startingAt_x0y1_endingAt_x1y0(float given_x)
    {
        return 1 - given_x;
    }

    public static float Abs(float signedNumber)
    {
        if (signedNumber < 0)
        {
            return -signedNumber;
        }
        else
        {
            return signedNumber;
        }
    }

    public static int Abs(int signedNumber)
    {
        if (signedNumber < 0)
        {
            return -signedNumber;
        }
        else
        {
            return signedNumber;
        }
    }

    /// <summary>
    /// represents mathcalc of tan but avoid unallowed inputs that would crash it, working on radian
    /// </summary>
    /// <param name="angleRad"></param>
    /// <returns></returns>
    public static float Tan_unallowedFillInIsHandled(float angleRad)
    {
        return Mathf.Tan(Get_protectedAngleRad_modifiedForTangensFillIn_soNoUnallowedTangensOccurs(angleRad));
    }

    private static float Get_protectedAngleRad_modifiedForTangensFillIn_soNoUnallowedTangensOccurs(float unpreparedAngleRad)
    {
        if (unpreparedAngleRad == half_pi_precalc | unpreparedAngleRad == -half_pi_precalc | unpreparedAngleRad == threeHalfes_pi_precalc | unpreparedAngleRad == -threeHalfes_pi_precalc)
        {
            return (unpreparedAngleRad - 0.00001f);
        }
        else
        {
            return unpreparedAngleRad;
        }
    }


    /// <summary> Outputs 0 to 1 range for iterations since start relative to duration.
    /// </summary>
    public static float Calc_progress0to1_fromInts(int iterationsSinceStart_asInt, int duration_meaningIterationsTillEnd_asInt)
    {
        return ((int_to_float_1multiplier * iterationsSinceStart_asInt) / (int_to_float_1multiplier * duration_meaningIterationsTillEnd_asInt));
    }

    /// <summary>
    /// Fills out array with the decimal digits of the absolute value, highest digit at index 0.
    /// </summary>
    /// <returns></returns>
    public static int[] Get_10digits_ofASigned32bitInt_asArray_inWhichIndex0MeansDigitWithHighestValue(int int_toObtainDigitsFrom)
    {
        int[] digitArray_modUsedToGetLegacyIndexFormat_orderedHighestDigitAt0Lowest9 = new int[10];
        int inputAbs = MyMath.Abs(int_toObtainDigitsFrom);
        for (int i = digitArray_modUsedToGetLegacyIndexFormat_orderedHighestDigitAt0Lowest9.Length - 1; i >= 0; i--)
        {
            digitArray_modUsedToGetLegacyIndexFormat_orderedHighestDigitAt0Lowest9[i] = inputAbs % 10;
            inputAbs /= 10; //x /= y = x = x / y
        }

        return digitArray_modUsedToGetLegacyIndexFormat_orderedHighestDigitAt0Lowest9;
    }

    public static string Get_numberString_withLeadingZeroTillHundred(int number)
    {
        if (number < 10)
        {
            return "0" + number;
        }
        else
        {
            return string.Empty + number;
        }
    }
}
