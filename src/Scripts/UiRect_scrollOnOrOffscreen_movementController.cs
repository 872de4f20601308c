/*
 * Animates a ScrollRect's vertical normalized position over a set number of fixed updates. Init
 * stores the target object and reads a float multiplier from the scriptHolder object's main
 * script. ScrollUp or ScrollDown then resets the shared counter and raises the moving flag.
 * FixedUpdate advances the counter and ends the scroll, while Update turns the counter into a
 * position every frame, optionally through an easing curve.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine;


public class UiRect_scrollOnOrOffscreen_movementController : MonoBehaviour {

  /// <summary>
  /// Counts fixed updates since the last ScrollUp or ScrollDown; together with the duration it is
  /// the only input to the position formula.
  /// </summary>
  int passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving;
  bool scrollRectIsMoving;
  int durationOfScroll_expressedAsFupdates;
  bool scrollingDirection_scrollUpIsTrue_scrollDownIsFalse;
  bool deactivateAfterScroll;
  public enum MovementModifier { linear, accelerateFromSpeed0, decelerateToSpeed0 }
  MovementModifier movementModifier;
  GameObject scrollRectObject;
  ScrollRect scrollRectScript;
  public GameObject scriptHolder;
  public Main_Script_LandeVel main_script;
  float int_to_float_1multiplier;



  /// <summary>
  /// Must run before ScrollUp or ScrollDown, since this is the only place the target object and its
  /// ScrollRect are stored.
  /// </summary>
  public void Init(GameObject given_UIRectObject_toBeScrolled) {

    scriptHolder = GameObject.Find("scriptHolder");
    main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
    int_to_float_1multiplier = main_script.int_to_float_1multiplier;

    scrollRectObject = given_UIRectObject_toBeScrolled;
    scrollRectScript = scrollRectObject.GetComponent<ScrollRect>();

  }

  /// <summary>
  /// The position is recomputed every rendered frame, but the counter only changes in FixedUpdate,
  /// so the position holds steady between fixed steps.
  /// </summary>
  void Update() {
    GgfMove_scrollRect_toPrecalculatedPos();
  }

  void FixedUpdate() {
    GgfIncrement_scrollRectPos();
  }

  /// <summary>
  /// Calling this mid-scroll restarts the count at zero, so the position jumps back to this
  /// direction's starting value. For an upward scroll the value runs from 1 toward 0.
  /// </summary>
  public void ScrollUp(int given_durationOfScroll_expressedAsFupdates, bool activateBeforeScroll, bool given_deactivateAfterScroll, MovementModifier given_movementModifier) {
    if (activateBeforeScroll) {
      scrollRectObject.SetActive(true);
    }

    deactivateAfterScroll = given_deactivateAfterScroll;
    passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving = 0;
    scrollRectIsMoving = true;
    durationOfScroll_expressedAsFupdates = given_durationOfScroll_expressedAsFupdates;
    scrollingDirection_scrollUpIsTrue_scrollDownIsFalse = true;
    movementModifier = given_movementModifier;
  }

  /// <summary>
  /// Mirrors ScrollUp, except that the value runs from 0 toward 1.
  /// </summary>
  public void ScrollDown(int given_durationOfScroll_expressedAsFupdates, bool activateBeforeScroll, bool given_deactivateAfterScroll, MovementModifier given_movementModifier) {
    if (activateBeforeScroll) {
      scrollRectObject.SetActive(true);
    }
    deactivateAfterScroll = given_deactivateAfterScroll;
    passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving = 0;
    scrollRectIsMoving = true;
    durationOfScroll_expressedAsFupdates = given_durationOfScroll_expressedAsFupdates;
    scrollingDirection_scrollUpIsTrue_scrollDownIsFalse = false;
    movementModifier = given_movementModifier;
  }

  void GgfIncrement_scrollRectPos() {

    if (scrollRectIsMoving) {
      passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving = passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving + 1;
      // With a duration of 1 or less, the scroll ends on the first fixed update.
      if (passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving >= durationOfScroll_expressedAsFupdates) {
        // This is called while the flag is still set, so the position lands exactly on the end
        // value (fraction 1) before movement stops. Clearing the flag first would leave the last
        // frame's value short of the end.
        GgfMove_scrollRect_toPrecalculatedPos();
        scrollRectIsMoving = false;

        if (deactivateAfterScroll) {
          scrollRectObject.SetActive(false);
        }
      }
    }
  }



  void GgfMove_scrollRect_toPrecalculatedPos() {

    if (scrollRectIsMoving) {

      if (movementModifier == MovementModifier.linear) {
        if (scrollingDirection_scrollUpIsTrue_scrollDownIsFalse) {
          // Multiplying both counts by the float multiplier forces float division, and any nonzero
          // multiplier cancels out. For example, 10 of 50 fixed updates gives 1 - 0.2 = 0.8.
          scrollRectScript.verticalNormalizedPosition = 1.0f - ((int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / ((int_to_float_1multiplier) * (durationOfScroll_expressedAsFupdates)));
        } else {
          scrollRectScript.verticalNormalizedPosition = ((int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / ((int_to_float_1multiplier) * (durationOfScroll_expressedAsFupdates)));
        }
      }

      if (movementModifier == MovementModifier.accelerateFromSpeed0) {
        if (scrollingDirection_scrollUpIsTrue_scrollDownIsFalse) {
          // The eased cases feed the same linear fraction into a MyMath curve, and each modifier
          // uses opposite curves for the two directions.
          scrollRectScript.verticalNormalizedPosition = MyMath.Get_2degParabolicFlateningRise(1.0f - ((int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / ((int_to_float_1multiplier) * (durationOfScroll_expressedAsFupdates))));
        } else {
          scrollRectScript.verticalNormalizedPosition = MyMath.Get_2degParabolicSteepeningRise(((int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / ((int_to_float_1multiplier) * (durationOfScroll_expressedAsFupdates))));
        }
      }


      if (movementModifier == MovementModifier.decelerateToSpeed0) {
        if (scrollingDirection_scrollUpIsTrue_scrollDownIsFalse) {
          scrollRectScript.verticalNormalizedPosition = MyMath.Get_2degParabolicSteepeningRise(1.0f - ((int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / ((int_to_float_1multiplier) * (durationOfScroll_expressedAsFupdates))));
        } else {
          scrollRectScript.verticalNormalizedPosition = MyMath.Get_2degParabolicFlateningRise(((int_to_float_1multiplier * passedFupdatesSince_scrollRectScriptHasBeenTriggeredToStartMoving) / ((int_to_float_1multiplier) * (durationOfScroll_expressedAsFupdates))));
        }
      }
    }
  }
}
