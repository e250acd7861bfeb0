/*
 * Runs a timed, stepwise speed change for three spline-following bikes per level. Update watches
 * the shared GameManager.bike_speed flag, clears it and starts the Bike_Speed coroutine. The
 * coroutine waits 1.5 s and then 1 s between steps, and at each of its six steps sets the speed of
 * SWS.splineMove components on three children of Gameplay.Gangsters_Bikes. Which children it
 * targets depends on Gameplay.levels, which is read again at every step, and only levels 0 to 9
 * match a branch. Level 0 ramps through six rising speed sets, while levels 1 to 9 write the same
 * set at every step.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Needs a GameManager in the scene when Start runs. Otherwise Gameplay stays null and the first
/// bike_speed check in Update throws.
/// </summary>
public class Bike_Runtime_Speed: MonoBehaviour      //Handles the acceleration effect of the Motorbikes
{

    /// <summary>
    /// The GameManager, looked up once in Start. It supplies the trigger flag, the level index and
    /// the parent object that holds the bikes.
    /// </summary>
    private GameManager Gameplay;

    /// <summary>
    /// Runs before the first Update, so Gameplay is set before the flag is ever polled.
    /// </summary>
    void Start()
    {

        // The non-generic FindObjectOfType returns an Object, which is why the cast is needed. It
        // gives back one active GameManager, or null if none exists. If several exist, which one
        // comes back is not specified, so the scene should hold only one.
        Gameplay=(GameManager)FindObjectOfType(typeof(GameManager));

    }
    // Update is called once per frame
    void Update()
    {

        // Polled every frame, bike_speed works as a one-shot request raised elsewhere through
        // GameManager.
        if (Gameplay.bike_speed)
        {
            // The coroutine runs alongside Update for about 6.5 s (1.5 + 5 × 1). If the flag is
            // raised again in that time, a second run starts, and both write speeds on their own
            // schedules, so the later write wins.
            StartCoroutine(Bike_Speed());
            // Clearing the flag right after StartCoroutine makes one request start exactly one
            // run. Without this reset, a new coroutine would start on every frame while the flag
            // stayed true.
            Gameplay.bike_speed = false;
        }

    }

    /// <summary>
    /// Runs six timed steps, each made of a wait followed by a ten-way check on Gameplay.levels.
    /// Each step sets speed on three children named "Motorbike" + 1, 2 or 4 + (levels + 1). For
    /// example, level 3 targets Motorbike14, Motorbike24 and Motorbike44. Every write repeats the
    /// FindChild and GetComponent lookup. A level outside 0 to 9 matches no branch, so that step
    /// changes nothing.
    /// </summary>
    IEnumerator Bike_Speed() 
    {

        // The first step comes 1.5 s after the trigger. Until then the bikes keep whatever speed
        // they already had.
        yield return new WaitForSeconds(1.5f);


        // Level 0 is the only level whose values change between steps. Here it starts at 5, 6 and
        // 7 for the three bikes.
        if (Gameplay.levels == 0)
        {
            // Each named child must exist under Gangsters_Bikes and carry an SWS.splineMove. If
            // one is missing, FindChild returns null and the chain throws. The coroutine then
            // stops, and none of the remaining steps run.
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike11").gameObject.GetComponent<SWS.splineMove>().speed = 5;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike21").gameObject.GetComponent<SWS.splineMove>().speed = 6;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike41").gameObject.GetComponent<SWS.splineMove>().speed = 7;
        }
        // Levels 1 to 4 use levels + 5, + 6 and + 7. Level 1 gets 6, 7 and 8, and level 4 gets 9,
        // 10 and 11. These sets repeat unchanged at every later step.
        if (Gameplay.levels == 1)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike12").gameObject.GetComponent<SWS.splineMove>().speed = 6;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike22").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike42").gameObject.GetComponent<SWS.splineMove>().speed = 8;
        }
        // Level 2 gets 7, 8 and 9 on the children ending in 3.
        if (Gameplay.levels == 2)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike13").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike23").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike43").gameObject.GetComponent<SWS.splineMove>().speed = 9;
        }
        if (Gameplay.levels == 3)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike14").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike24").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike44").gameObject.GetComponent<SWS.splineMove>().speed = 10;
        }
        if (Gameplay.levels == 4)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike15").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike25").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike45").gameObject.GetComponent<SWS.splineMove>().speed = 11;
        }
        // Levels 5 to 9 use levels + 1, + 2 and + 3. Level 5 therefore gets 6, 7 and 8, the same
        // numbers as level 1, but on the children ending in 6.
        if (Gameplay.levels == 5)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike16").gameObject.GetComponent<SWS.splineMove>().speed = 6;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike26").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike46").gameObject.GetComponent<SWS.splineMove>().speed = 8;
        }
        if (Gameplay.levels == 6)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike17").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike27").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike47").gameObject.GetComponent<SWS.splineMove>().speed = 9;
        }
        if (Gameplay.levels == 7)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike18").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike28").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike48").gameObject.GetComponent<SWS.splineMove>().speed = 10;
        }
        if (Gameplay.levels == 8)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike19").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike29").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike49").gameObject.GetComponent<SWS.splineMove>().speed = 11;
        }
        if (Gameplay.levels == 9)
        {
            // With levels = 9, the suffix levels + 1 has two digits, giving Motorbike110,
            // Motorbike210 and Motorbike410.
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike110").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike210").gameObject.GetComponent<SWS.splineMove>().speed = 11;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike410").gameObject.GetComponent<SWS.splineMove>().speed = 12;
        }


        // Each later wait is 1 s, so the remaining steps land at 2.5, 3.5, 4.5, 5.5 and 6.5 s
        // after the trigger.
        yield return new WaitForSeconds(1f);


        // Gameplay.levels is read again here. If the level changes during a wait, the following
        // writes go to the new level's bikes.
        if (Gameplay.levels == 0)
        {
            // In the second step, level 0 gets 8, 10 and 13, which is +3, +4 and +6 over the first
            // step.
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike11").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike21").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike41").gameObject.GetComponent<SWS.splineMove>().speed = 13;
        }
        // From here on, levels 1 to 9 rewrite their first-step values. If other code changed those
        // speeds in the meantime, this sets them back.
        if (Gameplay.levels == 1)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike12").gameObject.GetComponent<SWS.splineMove>().speed = 6;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike22").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike42").gameObject.GetComponent<SWS.splineMove>().speed = 8;
        }
        if (Gameplay.levels == 2)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike13").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike23").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike43").gameObject.GetComponent<SWS.splineMove>().speed = 9;
        }
        if (Gameplay.levels == 3)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike14").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike24").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike44").gameObject.GetComponent<SWS.splineMove>().speed = 10;
        }
        if (Gameplay.levels == 4)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike15").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike25").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike45").gameObject.GetComponent<SWS.splineMove>().speed = 11;
        }
        if (Gameplay.levels == 5)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike16").gameObject.GetComponent<SWS.splineMove>().speed = 6;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike26").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike46").gameObject.GetComponent<SWS.splineMove>().speed = 8;
        }
        if (Gameplay.levels == 6)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike17").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike27").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike47").gameObject.GetComponent<SWS.splineMove>().speed = 9;
        }
        // Level 7 gets 8, 9 and 10, the same numbers as level 3.
        if (Gameplay.levels == 7)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike18").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike28").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike48").gameObject.GetComponent<SWS.splineMove>().speed = 10;
        }
        if (Gameplay.levels == 8)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike19").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike29").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike49").gameObject.GetComponent<SWS.splineMove>().speed = 11;
        }
        if (Gameplay.levels == 9)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike110").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike210").gameObject.GetComponent<SWS.splineMove>().speed = 11;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike410").gameObject.GetComponent<SWS.splineMove>().speed = 12;
        }


        // The third step comes 3.5 s after the trigger.
        yield return new WaitForSeconds(1f);


        if (Gameplay.levels == 0)
        {
            // Level 0 gets 10, 13 and 15. From this step on, each of the two slower bikes takes
            // the speed the next bike had in the step before: 10 was Motorbike21's and 13 was
            // Motorbike41's.
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike11").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike21").gameObject.GetComponent<SWS.splineMove>().speed = 13;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike41").gameObject.GetComponent<SWS.splineMove>().speed = 15;
        }
        if (Gameplay.levels == 1)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike12").gameObject.GetComponent<SWS.splineMove>().speed = 6;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike22").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike42").gameObject.GetComponent<SWS.splineMove>().speed = 8;
        }
        if (Gameplay.levels == 2)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike13").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike23").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike43").gameObject.GetComponent<SWS.splineMove>().speed = 9;
        }
        if (Gameplay.levels == 3)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike14").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike24").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike44").gameObject.GetComponent<SWS.splineMove>().speed = 10;
        }
        if (Gameplay.levels == 4)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike15").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike25").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike45").gameObject.GetComponent<SWS.splineMove>().speed = 11;
        }
        if (Gameplay.levels == 5)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike16").gameObject.GetComponent<SWS.splineMove>().speed = 6;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike26").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike46").gameObject.GetComponent<SWS.splineMove>().speed = 8;
        }
        if (Gameplay.levels == 6)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike17").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike27").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike47").gameObject.GetComponent<SWS.splineMove>().speed = 9;
        }
        if (Gameplay.levels == 7)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike18").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike28").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike48").gameObject.GetComponent<SWS.splineMove>().speed = 10;
        }
        if (Gameplay.levels == 8)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike19").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike29").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike49").gameObject.GetComponent<SWS.splineMove>().speed = 11;
        }
        // Level 9 stays at 10, 11 and 12 here as in every step.
        if (Gameplay.levels == 9)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike110").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike210").gameObject.GetComponent<SWS.splineMove>().speed = 11;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike410").gameObject.GetComponent<SWS.splineMove>().speed = 12;
        }


        // The fourth step comes 4.5 s after the trigger.
        yield return new WaitForSeconds(1f);

        if (Gameplay.levels == 0)
        {
            // Level 0 gets 13, 15 and 18. Motorbike41 gets the highest value of the three at every
            // step (7, 13, 15, 18, 20, 25).
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike11").gameObject.GetComponent<SWS.splineMove>().speed = 13;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike21").gameObject.GetComponent<SWS.splineMove>().speed = 15;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike41").gameObject.GetComponent<SWS.splineMove>().speed = 18;
        }
        if (Gameplay.levels == 1)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike12").gameObject.GetComponent<SWS.splineMove>().speed = 6;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike22").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike42").gameObject.GetComponent<SWS.splineMove>().speed = 8;
        }
        if (Gameplay.levels == 2)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike13").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike23").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike43").gameObject.GetComponent<SWS.splineMove>().speed = 9;
        }
        if (Gameplay.levels == 3)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike14").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike24").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike44").gameObject.GetComponent<SWS.splineMove>().speed = 10;
        }
        if (Gameplay.levels == 4)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike15").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike25").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike45").gameObject.GetComponent<SWS.splineMove>().speed = 11;
        }
        if (Gameplay.levels == 5)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike16").gameObject.GetComponent<SWS.splineMove>().speed = 6;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike26").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike46").gameObject.GetComponent<SWS.splineMove>().speed = 8;
        }
        if (Gameplay.levels == 6)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike17").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike27").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike47").gameObject.GetComponent<SWS.splineMove>().speed = 9;
        }
        if (Gameplay.levels == 7)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike18").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike28").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike48").gameObject.GetComponent<SWS.splineMove>().speed = 10;
        }
        if (Gameplay.levels == 8)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike19").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike29").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike49").gameObject.GetComponent<SWS.splineMove>().speed = 11;
        }
        if (Gameplay.levels == 9)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike110").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike210").gameObject.GetComponent<SWS.splineMove>().speed = 11;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike410").gameObject.GetComponent<SWS.splineMove>().speed = 12;
        }


        // The fifth step comes 5.5 s after the trigger.
        yield return new WaitForSeconds(1f);
        if (Gameplay.levels == 0)
        {
            // Level 0 gets 15, 18 and 20. Motorbike11 and Motorbike21 inherit the previous step's
            // 15 and 18.
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike11").gameObject.GetComponent<SWS.splineMove>().speed = 15;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike21").gameObject.GetComponent<SWS.splineMove>().speed = 18;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike41").gameObject.GetComponent<SWS.splineMove>().speed = 20;
        }
        if (Gameplay.levels == 1)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike12").gameObject.GetComponent<SWS.splineMove>().speed = 6;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike22").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike42").gameObject.GetComponent<SWS.splineMove>().speed = 8;
        }
        if (Gameplay.levels == 2)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike13").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike23").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike43").gameObject.GetComponent<SWS.splineMove>().speed = 9;
        }
        if (Gameplay.levels == 3)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike14").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike24").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike44").gameObject.GetComponent<SWS.splineMove>().speed = 10;
        }
        if (Gameplay.levels == 4)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike15").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike25").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike45").gameObject.GetComponent<SWS.splineMove>().speed = 11;
        }
        if (Gameplay.levels == 5)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike16").gameObject.GetComponent<SWS.splineMove>().speed = 6;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike26").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike46").gameObject.GetComponent<SWS.splineMove>().speed = 8;
        }
        if (Gameplay.levels == 6)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike17").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike27").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike47").gameObject.GetComponent<SWS.splineMove>().speed = 9;
        }
        if (Gameplay.levels == 7)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike18").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike28").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike48").gameObject.GetComponent<SWS.splineMove>().speed = 10;
        }
        if (Gameplay.levels == 8)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike19").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike29").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike49").gameObject.GetComponent<SWS.splineMove>().speed = 11;
        }
        if (Gameplay.levels == 9)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike110").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike210").gameObject.GetComponent<SWS.splineMove>().speed = 11;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike410").gameObject.GetComponent<SWS.splineMove>().speed = 12;
        }


        // The last step comes 6.5 s after the trigger. Nothing in this class resets the speeds
        // afterwards, so these values stay until other code changes them.
        yield return new WaitForSeconds(1f);

        if (Gameplay.levels == 0)
        {
            // Level 0 ends at 18, 20 and 25, up from 5, 6 and 7 at the first step.
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike11").gameObject.GetComponent<SWS.splineMove>().speed = 18;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike21").gameObject.GetComponent<SWS.splineMove>().speed = 20;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike41").gameObject.GetComponent<SWS.splineMove>().speed = 25;
        }
        if (Gameplay.levels == 1)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike12").gameObject.GetComponent<SWS.splineMove>().speed = 6;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike22").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike42").gameObject.GetComponent<SWS.splineMove>().speed = 8;
        }
        if (Gameplay.levels == 2)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike13").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike23").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike43").gameObject.GetComponent<SWS.splineMove>().speed = 9;
        }
        if (Gameplay.levels == 3)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike14").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike24").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike44").gameObject.GetComponent<SWS.splineMove>().speed = 10;
        }
        if (Gameplay.levels == 4)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike15").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike25").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike45").gameObject.GetComponent<SWS.splineMove>().speed = 11;
        }
        if (Gameplay.levels == 5)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike16").gameObject.GetComponent<SWS.splineMove>().speed = 6;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike26").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike46").gameObject.GetComponent<SWS.splineMove>().speed = 8;
        }
        if (Gameplay.levels == 6)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike17").gameObject.GetComponent<SWS.splineMove>().speed = 7;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike27").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike47").gameObject.GetComponent<SWS.splineMove>().speed = 9;
        }
        if (Gameplay.levels == 7)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike18").gameObject.GetComponent<SWS.splineMove>().speed = 8;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike28").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike48").gameObject.GetComponent<SWS.splineMove>().speed = 10;
        }
        if (Gameplay.levels == 8)
        {
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike19").gameObject.GetComponent<SWS.splineMove>().speed = 9;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike29").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike49").gameObject.GetComponent<SWS.splineMove>().speed = 11;
        }
        if (Gameplay.levels == 9)
        {
            // After this write the coroutine ends. It does not touch Gameplay.bike_speed, which
            // Update already cleared when starting it.
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike110").gameObject.GetComponent<SWS.splineMove>().speed = 10;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike210").gameObject.GetComponent<SWS.splineMove>().speed = 11;
            Gameplay.Gangsters_Bikes.transform.FindChild("Motorbike410").gameObject.GetComponent<SWS.splineMove>().speed = 12;
        }
            
      

       
    }
}
