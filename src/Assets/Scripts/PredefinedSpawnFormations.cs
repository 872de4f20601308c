/*
 * Replays fixed obstacle patterns one horizontal pixel at a time. StartFormation fills a per-pixel
 * table of spawn gates and spawn heights for the chosen FormationType, and the caller then steps
 * through that table. At each step, Get_ifCurrentSpawnCallShouldBeIgnored says whether the current
 * pixel holds a spawn, Get_yHeightForCurrentSpawn reads the height at that same pixel, and
 * IncrementAndGgfLoop_FormationByOneHorizXPixel advances the shared pixel counter, wrapping at the
 * formation's length and counting finished runthroughs. Once the requested number of runthroughs
 * is reached, every further query reports that the spawn should be ignored. A new StartFormation
 * call replaces whatever formation is running.
 */
using UnityEngine;

/*this class gets spawn instancesiating instructions institially from the Main_Script_LandeVel
 * object, each frame by parkingLot Object and randomObstacleSpawner Object, whenever a new yHeight
 * for the spawning obstacle is requested each frame, no matter whether in games first itiration or
 * loop*/

public class PredefinedSpawnFormations
{

/*numbers xPixels are problematic and not suitable for diagonal obstacles like rainbow:
 * 
 *  */

    public enum FormationType {testFormation, parabolicRiseFlatening_whichActsAsBarrierWithAtLeastOneHit, rainbow_ensuringAtLeastTwoCollisions, zigZag_firstObstacleInFlytut, zigZag_secondObstacleInFlytut, zigZag_thirdObstacleInFlytut}


    /// <summary>
    /// Per-pixel gate indexed by the pixel counter, where true means no spawn at that pixel. It
    /// defaults to true everywhere, so only the pixels a formation explicitly clears produce
    /// spawns.
    /// </summary>
    bool[] dontSpawnAtThisHorizXPixel_array;
    /// <summary>
    /// Spawn height per pixel, meaningful only where the matching gate entry is false. Heights are
    /// never reset between formations, but a stale height is not reported as a spawn because its
    /// gate is set back to true before the next formation writes its own points.
    /// </summary>
    float[] yHeightOfSpawns_array;
    /// <summary>
    /// Size of both arrays, so valid pixel indexes are 0..2599. No formation length may exceed
    /// this. The rainbow formation uses exactly 2600, with its last point at 2570.
    /// </summary>
    const int maxAllowedHorizXPixelLengthOfFormations = 2600;
    /// <summary>
    /// Kept below currentFormationXPixelLengthOfOneRunthrough by the wrap in the increment method,
    /// which keeps every array read in range.
    /// </summary>
    int pixelsPassedSinceStartOfFormationRunthrough;
    int currentFormationXPixelLengthOfOneRunthrough;
    /// <summary>
    /// Overwritten by StartFormation. A value of 0 makes every spawn query return true from the
    /// start.
    /// </summary>
    int numberOfRunthroughsTillStopSpawning = 1;
    int runthroughCountOfCurrentFormation;
    /// <summary>
    /// Holds only the last result of the ignore query and carries nothing between calls.
    /// </summary>
    bool ignoreSpawnCall;
    FormationType currentFormationType;
    /// <summary>
    /// Set only by the zig-zag formations, as the vertical offset of the lower row below the upper
    /// row. It keeps its last value while other formations run.
    /// </summary>
    float current_yGap_betweenUpperAndLowerRow;

    public PredefinedSpawnFormations()
    {
        dontSpawnAtThisHorizXPixel_array = new bool[maxAllowedHorizXPixelLengthOfFormations];
        for (int b = 0; b < maxAllowedHorizXPixelLengthOfFormations; b++)
        {
            dontSpawnAtThisHorizXPixel_array[b] = true;
        }

        yHeightOfSpawns_array = new float[maxAllowedHorizXPixelLengthOfFormations];
        for (int i = 0; i < maxAllowedHorizXPixelLengthOfFormations; i++)
        {
            yHeightOfSpawns_array[i] = -100f;
            /*means alsways at i>maxAllowedHorizXPixelContoFormation an ignoreSpawnCall happens sice it sections via
             * dontSpawnAtThisHorizXPixel_array[pixelsPassedSinceStartOfFormationConto] are already set to true by
             * default, so no yHeigt that would make sense in a corner case like -yExtent/2 is usable here*/
        }
    }

    /// <summary>
    /// Resets progress and rebuilds the tables for one formation. Inside each branch the length
    /// must be set before OverwriteNeededPartOf_dontSpawnAtThisHorizXPixel_array runs, because that
    /// helper gates exactly [0, length). Clearing after the points are written would gate them
    /// again.
    /// </summary>
    public void StartFormation(FormationType given_formationType, int given_numberOfRunthroughsTillStopSpawning)
    {
        currentFormationType = given_formationType;
        numberOfRunthroughsTillStopSpawning = given_numberOfRunthroughsTillStopSpawning;

        pixelsPassedSinceStartOfFormationRunthrough = 0; //so that each formration call reselts counting of i.e. pixelsPassedSinceStartOfFormationConto and other formation variables of this class PredefinedSpawnFormations
        runthroughCountOfCurrentFormation = 0;

        /*all positions of spawn have to be setet in dependence of 0f being the center of screen:*/

        if (currentFormationType == FormationType.testFormation)
        {
            currentFormationXPixelLengthOfOneRunthrough = 500;

            OverwriteNeededPartOf_dontSpawnAtThisHorizXPixel_array();

            yHeightOfSpawns_array[1] = 0.35f;
            yHeightOfSpawns_array[250] = 0.15f;
            yHeightOfSpawns_array[251] = 0.55f;
            yHeightOfSpawns_array[499] = 0.37f;

            dontSpawnAtThisHorizXPixel_array[1] = false;
            dontSpawnAtThisHorizXPixel_array[250] = false;
            dontSpawnAtThisHorizXPixel_array[251] = false;
            dontSpawnAtThisHorizXPixel_array[499] = false;
        }

        if (currentFormationType == FormationType.parabolicRiseFlatening_whichActsAsBarrierWithAtLeastOneHit)
        {
            // Seven points rise from 0.083 to 0.49 and then hold at 0.49 for the last two. With
            // length 1450 the counter wraps after pixel 1449, so one runthrough emits seven
            // spawns.
            currentFormationXPixelLengthOfOneRunthrough = 1450;

            OverwriteNeededPartOf_dontSpawnAtThisHorizXPixel_array();

            yHeightOfSpawns_array[0] = 0.083f;
            yHeightOfSpawns_array[175] = 0.204f;
            yHeightOfSpawns_array[375] = 0.316f;
            yHeightOfSpawns_array[600] = 0.407f;
            yHeightOfSpawns_array[862] = 0.467f;
            yHeightOfSpawns_array[1145] = 0.49f;
            yHeightOfSpawns_array[1425] = 0.49f;

            dontSpawnAtThisHorizXPixel_array[0] = false;
            dontSpawnAtThisHorizXPixel_array[175] = false;
            dontSpawnAtThisHorizXPixel_array[375] = false;
            dontSpawnAtThisHorizXPixel_array[600] = false;
            dontSpawnAtThisHorizXPixel_array[862] = false;
            dontSpawnAtThisHorizXPixel_array[1145] = false;
            dontSpawnAtThisHorizXPixel_array[1425] = false;
        }

        if (currentFormationType == FormationType.rainbow_ensuringAtLeastTwoCollisions)
        {
            // Pixels 0..1425 repeat the parabolic points, then the curve mirrors downward. The
            // layout is symmetric: positions summing to 2570 share a height, for example 175 and
            // 2395 both get 0.204.
            currentFormationXPixelLengthOfOneRunthrough = 2600;

            OverwriteNeededPartOf_dontSpawnAtThisHorizXPixel_array();

            yHeightOfSpawns_array[0] = 0.083f;
            yHeightOfSpawns_array[175] = 0.204f;
            yHeightOfSpawns_array[375] = 0.316f;
            yHeightOfSpawns_array[600] = 0.407f;
            yHeightOfSpawns_array[862] = 0.467f;
            yHeightOfSpawns_array[1145] = 0.49f;
            yHeightOfSpawns_array[1425] = 0.49f;
            yHeightOfSpawns_array[1708] = 0.467f;
            yHeightOfSpawns_array[1970] = 0.407f;
            yHeightOfSpawns_array[2195] = 0.316f;
            yHeightOfSpawns_array[2395] = 0.204f;
            yHeightOfSpawns_array[2570] = 0.083f;

            dontSpawnAtThisHorizXPixel_array[0] = false;
            dontSpawnAtThisHorizXPixel_array[175] = false;
            dontSpawnAtThisHorizXPixel_array[375] = false;
            dontSpawnAtThisHorizXPixel_array[600] = false;
            dontSpawnAtThisHorizXPixel_array[862] = false;
            dontSpawnAtThisHorizXPixel_array[1145] = false;
            dontSpawnAtThisHorizXPixel_array[1425] = false;
            dontSpawnAtThisHorizXPixel_array[1708] = false;
            dontSpawnAtThisHorizXPixel_array[1970] = false;
            dontSpawnAtThisHorizXPixel_array[2195] = false;
            dontSpawnAtThisHorizXPixel_array[2395] = false;
            dontSpawnAtThisHorizXPixel_array[2570] = false;
        }

        if (currentFormationType == FormationType.zigZag_firstObstacleInFlytut)
        {
            current_yGap_betweenUpperAndLowerRow = 0.4f;

            // Each zig-zag point is a pair one pixel apart, with the upper row at pixel p and the
            // lower row at p+1 lowered by the gap. For example, pixel 900 gets 0.600 and pixel 901
            // gets 0.600 - 0.4 = 0.2, so the pair spawns on two consecutive increments. The last
            // pair, 1798/1799, occupies the final two pixels before the wrap at 1800.
            currentFormationXPixelLengthOfOneRunthrough = 1800;

            OverwriteNeededPartOf_dontSpawnAtThisHorizXPixel_array();

            yHeightOfSpawns_array[1] = 0.38f;
            yHeightOfSpawns_array[300] = 0.453f;
            yHeightOfSpawns_array[600] = 0.527f;
            yHeightOfSpawns_array[900] = 0.600f;
            yHeightOfSpawns_array[1200] = 0.527f;
            yHeightOfSpawns_array[1500] = 0.453f;
            yHeightOfSpawns_array[1798] = 0.38f;

            yHeightOfSpawns_array[2] = 0.38f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[301] = 0.453f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[601] = 0.527f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[901] = 0.600f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[1201] = 0.527f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[1501] = 0.453f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[1799] = 0.38f - current_yGap_betweenUpperAndLowerRow;


            dontSpawnAtThisHorizXPixel_array[1] = false;
            dontSpawnAtThisHorizXPixel_array[300] = false;
            dontSpawnAtThisHorizXPixel_array[600] = false;
            dontSpawnAtThisHorizXPixel_array[900] = false;
            dontSpawnAtThisHorizXPixel_array[1200] = false;
            dontSpawnAtThisHorizXPixel_array[1500] = false;
            dontSpawnAtThisHorizXPixel_array[1798] = false;

            dontSpawnAtThisHorizXPixel_array[2] = false;
            dontSpawnAtThisHorizXPixel_array[301] = false;
            dontSpawnAtThisHorizXPixel_array[601] = false;
            dontSpawnAtThisHorizXPixel_array[901] = false;
            dontSpawnAtThisHorizXPixel_array[1201] = false;
            dontSpawnAtThisHorizXPixel_array[1501] = false;
            dontSpawnAtThisHorizXPixel_array[1799] = false;
        }

        if (currentFormationType == FormationType.zigZag_secondObstacleInFlytut)
        {
            current_yGap_betweenUpperAndLowerRow = 0.41f;

            // Five pairs sit 322 pixels apart. For example, pixel 644 gets 0.6 and pixel 645 gets
            // 0.6 - 0.41 = 0.19. The last pair, 1288/1289, lies inside the 1300-pixel period.
            currentFormationXPixelLengthOfOneRunthrough = 1300;

            OverwriteNeededPartOf_dontSpawnAtThisHorizXPixel_array();

            yHeightOfSpawns_array[1] = 0.38f;
            yHeightOfSpawns_array[322] = 0.49f;
            yHeightOfSpawns_array[644] = 0.6f;
            yHeightOfSpawns_array[966] = 0.49f;
            yHeightOfSpawns_array[1288] = 0.38f;

            yHeightOfSpawns_array[2] = 0.38f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[323] = 0.49f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[645] = 0.6f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[967] = 0.49f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[1289] = 0.38f - current_yGap_betweenUpperAndLowerRow;

            dontSpawnAtThisHorizXPixel_array[1] = false;
            dontSpawnAtThisHorizXPixel_array[322] = false;
            dontSpawnAtThisHorizXPixel_array[644] = false;
            dontSpawnAtThisHorizXPixel_array[966] = false;
            dontSpawnAtThisHorizXPixel_array[1288] = false;

            dontSpawnAtThisHorizXPixel_array[2] = false;
            dontSpawnAtThisHorizXPixel_array[323] = false;
            dontSpawnAtThisHorizXPixel_array[645] = false;
            dontSpawnAtThisHorizXPixel_array[967] = false;
            dontSpawnAtThisHorizXPixel_array[1289] = false;
        }

        if (currentFormationType == FormationType.zigZag_thirdObstacleInFlytut)
        {
            current_yGap_betweenUpperAndLowerRow = 0.42f;

            // Five pairs sit 260 pixels apart, with the last at 1040/1041, inside the 1050-pixel
            // period.
            currentFormationXPixelLengthOfOneRunthrough = 1050;

            OverwriteNeededPartOf_dontSpawnAtThisHorizXPixel_array();

            yHeightOfSpawns_array[1] = 0.42f;
            yHeightOfSpawns_array[260] = 0.53f;
            yHeightOfSpawns_array[520] = 0.64f;
            yHeightOfSpawns_array[780] = 0.53f;
            yHeightOfSpawns_array[1040] = 0.42f;

            yHeightOfSpawns_array[2] = 0.38f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[261] = 0.49f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[521] = 0.6f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[781] = 0.49f - current_yGap_betweenUpperAndLowerRow;
            yHeightOfSpawns_array[1041] = 0.38f - current_yGap_betweenUpperAndLowerRow;

            dontSpawnAtThisHorizXPixel_array[1] = false;
            dontSpawnAtThisHorizXPixel_array[260] = false;
            dontSpawnAtThisHorizXPixel_array[520] = false;
            dontSpawnAtThisHorizXPixel_array[780] = false;
            dontSpawnAtThisHorizXPixel_array[1040] = false;

            dontSpawnAtThisHorizXPixel_array[2] = false;
            dontSpawnAtThisHorizXPixel_array[261] = false;
            dontSpawnAtThisHorizXPixel_array[521] = false;
            dontSpawnAtThisHorizXPixel_array[781] = false;
            dontSpawnAtThisHorizXPixel_array[1041] = false;
        }
    }

    /// <summary>
    /// Returns true without reading the table once the runthrough limit is reached; otherwise it
    /// returns the gate at the current pixel. The counter does not move here, so repeated calls
    /// within one step give the same answer.
    /// </summary>
    public bool Get_ifCurrentSpawnCallShouldBeIgnored()
    {
        if (runthroughCountOfCurrentFormation < numberOfRunthroughsTillStopSpawning)
        {
            ignoreSpawnCall = dontSpawnAtThisHorizXPixel_array[pixelsPassedSinceStartOfFormationRunthrough];
        }

        else
        {
            ignoreSpawnCall = true;
        }

        return ignoreSpawnCall;
    }


    /// <summary>
    /// Advances one pixel, and on reaching the length wraps to 0 and counts a finished runthrough.
    /// For example, with length 500 a counter of 499 becomes 500, which equals the length, so the
    /// counter goes to 0 and the runthrough count rises by one. Index 500 is never read.
    /// </summary>
    public void IncrementAndGgfLoop_FormationByOneHorizXPixel()
    {
        pixelsPassedSinceStartOfFormationRunthrough = pixelsPassedSinceStartOfFormationRunthrough + 1;

        if (pixelsPassedSinceStartOfFormationRunthrough == currentFormationXPixelLengthOfOneRunthrough)
        {
            pixelsPassedSinceStartOfFormationRunthrough = 0;
            runthroughCountOfCurrentFormation = runthroughCountOfCurrentFormation + 1;
        }
    }

    /// <summary>
    /// Reads the height at the current pixel without checking the gate, so the ignore query has to
    /// be consulted first. At a pixel with no point this yields -100 or a height left over from an
    /// earlier formation.
    /// </summary>
    public float Get_yHeightForCurrentSpawn()
    {
        float yHeight = yHeightOfSpawns_array[pixelsPassedSinceStartOfFormationRunthrough];
        return yHeight;
    }

    /// <summary>
    /// Gates only the range [0, length). Entries beyond it may keep false values from a longer
    /// earlier formation, but the wrap in the increment method never lets the counter reach them.
    /// </summary>
    void OverwriteNeededPartOf_dontSpawnAtThisHorizXPixel_array()
    {
        for (int i = 0; i < currentFormationXPixelLengthOfOneRunthrough; i++)
        {
            dontSpawnAtThisHorizXPixel_array[i] = true;
        }
    }
}
