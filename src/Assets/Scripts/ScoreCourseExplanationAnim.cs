/*
 * Runs a looping demo of three score courses. Init adds three course meshes, three bird quads and
 * one score-text component to the scriptHolder object, and Set_onscreen resets them and places
 * them on screen. Each IncrementAnim call advances a step counter several times, feeding scripted
 * score changes to the meshes at fixed steps and spawning floating score texts for the first
 * course. Update_objectsWithPrecalculatedPositions then draws the precomputed shapes and moves
 * each bird to its course's leading point. When the counter reaches the loop length it resets, so
 * the sequence repeats, and Init must run before any other method because they all use the arrays
 * it fills.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class ScoreCourseExplanationAnim : MonoBehaviour
{
   /// <summary>
   /// One rank index per course, used for both the course mesh material and its bird's highlight
   /// colour; course 0 uses index 0, which the array names mark as the leader.
   /// </summary>
   public static int[] rankColorsForTheThreeCourses = { 0, 2, 5 };
   /// <summary>
   /// Loop length in steps; with three steps per IncrementAnim call, one loop takes about 267
   /// calls.
   /// </summary>
   public static int numberOfAnimationsSteps_tillAnimationRepeats = 800;

   /// <summary>
   /// Passed to IngameScoreText.Init; the name ties it to how long each spawned text stays visible.
   /// </summary>
   private int incrementNumber_thatOneScoreTextStaysVisible = 100;
   /// <summary>
   /// Number of animation steps run in each IncrementAnim call.
   /// </summary>
   private int speedUpFactorOfAnim = 3;
   private float sizeOfBirds = 0.055f;

   //for convenient comparison to IngameScoreExplanation.cs:
   int firstScoreDiffForMainPlayer = 4;
   int secondScoreDiffForMainPlayer = 3;
   int thirdScoreDiffForMainPlayer = -2;

   ScoreCourseMesh[] scoreCourseMeshs_array;
   QuadTextureHolder[] birdSymbols_quadTexHolders_array;
   IngameScoreText ingameScoreText;


   /// <summary>
   /// Stays within 0 to 799 and is reset to 0 by Set_onscreen and RestartAnim.
   /// </summary>
   int currentAnimIterationStep;
   /// <summary>
   /// Records whether a scripted step has already advanced the meshes, so the zero-increment
   /// fallback runs only when none did.
   /// </summary>
   bool scoreCourseIncrementHasBeenReported;

   GameObject scriptHolder;
   Main_Script_LandeVel main_script;

   public void Init()
   {
      scriptHolder = GameObject.Find("scriptHolder");
      main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

      scoreCourseMeshs_array = new ScoreCourseMesh[3];
      for(int i = 0; i<3; i++)
      {
         scoreCourseMeshs_array[i] = scriptHolder.AddComponent<ScoreCourseMesh>();
         scoreCourseMeshs_array[i].Init(i);
         // Course i takes the material at rankColorsForTheThreeCourses[i]; for example, course 2
         // uses material index 5.
         scoreCourseMeshs_array[i].Set_material(main_script.stage.materials.
            scoreCourseMeshs_0meansLeader_array[rankColorsForTheThreeCourses[i]]);
      }

      birdSymbols_quadTexHolders_array = new QuadTextureHolder[3];
      for(int i = 0; i<3; i++)
      {
         birdSymbols_quadTexHolders_array[i] = scriptHolder.AddComponent<QuadTextureHolder>();
         birdSymbols_quadTexHolders_array[i].Init
             ( 1f, 1f, false, 
               main_script.stage.materials.birdSymbols_forScoreCourseExplanation[i],
               main_script.stage.prefabs.quad, "flatBird scoreCourseExplanationAnim");
         birdSymbols_quadTexHolders_array[i].Set_localScale
            (sizeOfBirds, sizeOfBirds, sizeOfBirds );
      }

      ingameScoreText = scriptHolder.AddComponent<IngameScoreText>();
      ingameScoreText.Init(incrementNumber_thatOneScoreTextStaysVisible);
   }

   public void Set_onscreen()
   {
      // Starting from step 0 means the first score change appears after 100 steps, which is about
      // 34 calls.
      currentAnimIterationStep = 0;

      for (int i = 0; i<3; i++)
      {
         scoreCourseMeshs_array[i].PlaceMeshOnScreen(0f, 0f,
            main_script.stage.zPos_ofMyButtons_forUICam2 - 0.35f);
         scoreCourseMeshs_array[i].Reinit_forScoreCourseExplanationAnim ();
         // Tints bird material i with the same rank index as course i's mesh, so each bird matches
         // its course. The shared material object itself is changed.
         main_script.stage.materials.birdSymbols_forScoreCourseExplanation[i].color =
            main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array 
               [rankColorsForTheThreeCourses[i]];
      }
   }
   public void Set_offscreen()
   {
      for (int i = 0; i < 3; i++)
      {
         scoreCourseMeshs_array[i].PlaceMeshOffScreen();
         birdSymbols_quadTexHolders_array[i].SetToParkingPos();
         ingameScoreText.Reinit_andSetOffscreen();
      }
   }



   public void IncrementAnim()
   {
      for (int i = 0; i < speedUpFactorOfAnim; i++) //because that way makes it possible to just give
      {                                             //currentAnimIterationStep +1, rathern than +speedUpFactorOfAnim
        // Cleared at every step, so one step's report never carries over into the next.
        scoreCourseIncrementHasBeenReported = false;

         // Scripted steps: at 100 course 0 gets +4, at 200 course 2 gets -3, at 300 course 0 gets
         // +3, at 400 course 1 gets +2, at 500 course 0 gets -2, and at 600 course 1 gets -1.
         // Steps 601 to 799 add only zeros, and course 0's changes total 4+3-2 = 5.
         if (currentAnimIterationStep == 100)
         {
            scoreCourseMeshs_array[0].IncrementDrawing_forScoreCourseExplanationAnim(firstScoreDiffForMainPlayer);
            scoreCourseMeshs_array[1].IncrementDrawing_forScoreCourseExplanationAnim(0);
            scoreCourseMeshs_array[2].IncrementDrawing_forScoreCourseExplanationAnim(0);

            // The first Vector2 is a fixed on-screen position for each text, and it differs for
            // each of the three spawns.
            ingameScoreText.Spawn_caseScoreCourseExplanation(firstScoreDiffForMainPlayer, new Vector2(0.197f, 0.2895f),
             new Vector2(0f, 0f));
            scoreCourseIncrementHasBeenReported = true;
         }

         if (currentAnimIterationStep == 200)
         {
            scoreCourseMeshs_array[0].IncrementDrawing_forScoreCourseExplanationAnim(0);
            scoreCourseMeshs_array[1].IncrementDrawing_forScoreCourseExplanationAnim(0);
            scoreCourseMeshs_array[2].IncrementDrawing_forScoreCourseExplanationAnim(-3);
            scoreCourseIncrementHasBeenReported = true;
         }
         if (currentAnimIterationStep == 300)
         {
            scoreCourseMeshs_array[0].IncrementDrawing_forScoreCourseExplanationAnim(secondScoreDiffForMainPlayer);
            scoreCourseMeshs_array[1].IncrementDrawing_forScoreCourseExplanationAnim(0);
            scoreCourseMeshs_array[2].IncrementDrawing_forScoreCourseExplanationAnim(0);
            ingameScoreText.Spawn_caseScoreCourseExplanation(secondScoreDiffForMainPlayer, new Vector2(0.3821f, 0.3456f),
             new Vector2(0f, 0f));
            scoreCourseIncrementHasBeenReported = true;
         }
         if (currentAnimIterationStep == 400)
         {
            scoreCourseMeshs_array[0].IncrementDrawing_forScoreCourseExplanationAnim(0);
            scoreCourseMeshs_array[1].IncrementDrawing_forScoreCourseExplanationAnim(2);
            scoreCourseMeshs_array[2].IncrementDrawing_forScoreCourseExplanationAnim(0);
            scoreCourseIncrementHasBeenReported = true;
         }
         if (currentAnimIterationStep == 500)
         {
            scoreCourseMeshs_array[0].IncrementDrawing_forScoreCourseExplanationAnim(thirdScoreDiffForMainPlayer);
            scoreCourseMeshs_array[1].IncrementDrawing_forScoreCourseExplanationAnim(0);
            scoreCourseMeshs_array[2].IncrementDrawing_forScoreCourseExplanationAnim(0);
            ingameScoreText.Spawn_caseScoreCourseExplanation(thirdScoreDiffForMainPlayer, new Vector2(0.5771f, 0.3885f),
             new Vector2(0f, 0f));
            scoreCourseIncrementHasBeenReported = true;
         }
         if (currentAnimIterationStep == 600)
         {
            scoreCourseMeshs_array[0].IncrementDrawing_forScoreCourseExplanationAnim(0);
            scoreCourseMeshs_array[1].IncrementDrawing_forScoreCourseExplanationAnim(-1);
            scoreCourseMeshs_array[2].IncrementDrawing_forScoreCourseExplanationAnim(0);
            scoreCourseIncrementHasBeenReported = true;
         }

         // Every mesh is advanced exactly once per step, with 0 on unscripted steps, so the three
         // courses stay in lockstep.
         if(!scoreCourseIncrementHasBeenReported)
         {
            scoreCourseMeshs_array[0].IncrementDrawing_forScoreCourseExplanationAnim(0);
            scoreCourseMeshs_array[1].IncrementDrawing_forScoreCourseExplanationAnim(0);
            scoreCourseMeshs_array[2].IncrementDrawing_forScoreCourseExplanationAnim(0);
         }


         currentAnimIterationStep = currentAnimIterationStep + 1;
         // The restart happens inside the inner loop, so any remaining steps in the same call
         // continue from step 0; for example, step 799 becomes 800, resets to 0, and the next step
         // runs step 0.
         if (currentAnimIterationStep >= numberOfAnimationsSteps_tillAnimationRepeats)
         {
            RestartAnim();
         }
      }
      
      // Called once per IncrementAnim call, after all its steps, so text timing advances per call,
      // not per step.
      ingameScoreText.CountDisplayTime_iterateMechanics_andGgfSetTextObjectsInvisible();
   }

   /// <summary>
   /// Draws the precomputed mesh shapes first, and then reads posOfLeadingPairCenter_nextToBeSet
   /// from those meshes to position the birds.
   /// </summary>
   public void Update_objectsWithPrecalculatedPositions()
   {

      for (int i = 0; i < 3; i++)
      {
         scoreCourseMeshs_array[i].Update_drawToPrecalulatedShape_forScoreCourseExplanationAnim();
      }


      // The birds use z offsets of -0.38, -0.37 and -0.36, so each has its own depth, apart from
      // each other and from the meshes at -0.35.
      birdSymbols_quadTexHolders_array[0].SetCentralPos
         (scoreCourseMeshs_array[0].posOfLeadingPairCenter_nextToBeSet.x,
            scoreCourseMeshs_array[0].posOfLeadingPairCenter_nextToBeSet.y,
            main_script.stage.zPos_ofMyButtons_forUICam2 - 0.38f);
      birdSymbols_quadTexHolders_array[1].SetCentralPos
         (scoreCourseMeshs_array[1].posOfLeadingPairCenter_nextToBeSet.x,
            scoreCourseMeshs_array[1].posOfLeadingPairCenter_nextToBeSet.y,
            main_script.stage.zPos_ofMyButtons_forUICam2 - 0.37f);
      birdSymbols_quadTexHolders_array[2].SetCentralPos
         (scoreCourseMeshs_array[2].posOfLeadingPairCenter_nextToBeSet.x,
            scoreCourseMeshs_array[2].posOfLeadingPairCenter_nextToBeSet.y,
            main_script.stage.zPos_ofMyButtons_forUICam2 - 0.36f);

         ingameScoreText.UpdateGameObjects_withPrecalculatedPosAndSize_caseScoreCourseExplanationAnim();

   }

   /// <summary>
   /// Resets only the step counter and the three meshes; the score texts and the birds are left as
   /// they are.
   /// </summary>
   void RestartAnim()
   {
      currentAnimIterationStep = 0;

      for (int i = 0; i<3; i++)
      {
         scoreCourseMeshs_array[i].Reinit_forScoreCourseExplanationAnim ();
      }
   }
}
