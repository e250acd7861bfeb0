/*
 * Counts chase bikes entering this trigger and, once a level's threshold is reached, sets or
 * clears the GameManager fail state. It also slows its own rigidbody while inside objects tagged
 * "Collide". Start must run before any trigger entry, because OnTriggerEnter reads the GameManager
 * it finds.
 */
using UnityEngine;

public class Gangsters_Bike_Stop : MonoBehaviour {

    GameManager Gameplay;
    public GameObject bike_player;

    /// <summary>
    /// Static, so all instances share one counter, and each instance's Start resets it to 0.
    /// </summary>
    public static int count = 0;

    // Use this for initialization
    void Start()
    {
        // Takes the first GameManager found; OnTriggerEnter dereferences it without a null check.
        Gameplay = GameObject.FindObjectOfType(typeof(GameManager)) as GameManager;
        count = 0;
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerStay(Collider other)
    {
        if (other.gameObject.CompareTag("Collide"))
        {
            // Drag stays at 5 while the body remains inside, and OnTriggerExit sets it back to
            // 0.05.
            GetComponent<Rigidbody>().drag = 5;
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag("Collide"))
        {
            GetComponent<Rigidbody>().drag = 0.05f;
        }
    }

    void OnTriggerEnter(Collider col)
    {

        
            // Only an exact "Bike_Chase" tag counts, and any other collider is ignored.
            if (col.gameObject.tag == "Bike_Chase")
            {
                // The player bike freezes on every chase contact, before any level or
                // bike_int_final check.
                bike_player.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
                // Level 0 needs three entries, and none are counted while bike_int_final is 2.
                if (Gameplay.levels == 0 && Gameplay.bike_int_final!=2)
                {
                    count++;
                    print("Bike"+count);
                    // Equality means the outcome runs only when count hits 3 exactly; a fourth
                    // entry makes it 4 and does nothing.
                    if (count == 3)
                    {
                        // An already shown success canvas wins; otherwise the level fails and the
                        // view switches to the CamRotate camera.
                        if (Gameplay.success_canvas)
                        {
                            Gameplay.fail = false;
                        }
                        else
                        {
                            Gameplay.fail = true;
                            Gameplay.fail_canvas = true;
                            Gameplay.Player_Bikes[gameplay.count].GetComponent<Rigidbody>().drag = 5;
                            Gameplay.Player_Bikes[gameplay.count].transform.FindChild("Camera").gameObject.SetActive(false);
                            Gameplay.Player_Bikes[gameplay.count].transform.FindChild("CamRotate").FindChild("Camera").gameObject.SetActive(true);
                        }
                    }
                }

                // Levels 1, 4 and 6 decide on the second entry.
                if (Gameplay.levels == 1 || Gameplay.levels == 4 || Gameplay.levels == 6)
                {
                    if (Gameplay.bike_int_final != 2)
                    {
                        count++;
                        if (count == 2)
                        {
                            if (Gameplay.success_canvas)
                            {
                                Gameplay.fail = false;
                            }
                            else
                            {
                                Gameplay.fail = true;
                                Gameplay.fail_canvas = true;
                                Gameplay.Player_Bikes[gameplay.count].GetComponent<Rigidbody>().drag = 5;
                                Gameplay.Player_Bikes[gameplay.count].transform.FindChild("Camera").gameObject.SetActive(false);
                                Gameplay.Player_Bikes[gameplay.count].transform.FindChild("CamRotate").FindChild("Camera").gameObject.SetActive(true);
                            }
                        }
                    }
                }

                // Levels 2, 3, 5, 7, 8 and 9 decide on the first entry, and levels not listed
                // anywhere only freeze the player.
                if (Gameplay.levels == 2 || Gameplay.levels == 3 || Gameplay.levels == 5 || Gameplay.levels == 7 || Gameplay.levels == 8 || Gameplay.levels == 9)
                {
                    if (Gameplay.bike_int_final != 2)
                    {
                        count++;
                        if (count == 1)
                        {
                            if (Gameplay.success_canvas)
                            {
                                Gameplay.fail = false;
                            }
                            else
                            {
                                Gameplay.fail = true;
                                Gameplay.fail_canvas = true;
                                Gameplay.Player_Bikes[gameplay.count].GetComponent<Rigidbody>().drag = 5;
                                Gameplay.Player_Bikes[gameplay.count].transform.FindChild("Camera").gameObject.SetActive(false);
                                Gameplay.Player_Bikes[gameplay.count].transform.FindChild("CamRotate").FindChild("Camera").gameObject.SetActive(true);
                            }
                        }
                    }
                }
            }
        
    }


}
