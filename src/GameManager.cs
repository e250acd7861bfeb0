/*
 * Runs one level of a bike race against rival riders and, from level 3 on, police cars. Start
 * reads the saved level index, switches everything off, then rebuilds only that level through
 * Level_Start1, and a coroutine then shows an instructions panel. Start_Level releases the police
 * and starts the rivals' splineMove paths, after which Update ramps rival speeds and, on levels 6
 * to 9, counts down a clock. Any code that sets the public success or fail flag hands control to
 * Update, which starts an interstitial ad and a result coroutine that ends with Time.timeScale at
 * 0. The timecheck flag gates both the speed ramp and the clock; it is raised by the instructions,
 * pause and result paths and cleared by Start_Level and Resume.
 */
using System.Collections;
using UnityEngine;
using ChartboostSDK;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using Heyzap;

public class GameManager : MonoBehaviour
{
    
    public GameObject      Gangsters_Bikes;
    /// <summary>
    /// One entry per selectable bike. gameplay.count picks the live one, and the same index is used
    /// into Player_Canvas and Players_Cams, so those three arrays must line up entry for entry.
    /// </summary>
    public GameObject[]    Player_Bikes;
    public GameObject[]    Gang_Bike1_Col;
    public GameObject[]    Gang_Bike2_Col;
    public GameObject[]    Gang_Bike3_Col;
    /// <summary>
    /// Spawn markers for the bike. Level_Start1 copies a marker's position onto the live bike, and
    /// on some levels its rotation too; the index differs per level, e.g. level 1 uses 0, level 2
    /// uses 2 and level 3 uses 1.
    /// </summary>
    public GameObject[]    Player_Bike_Col;
    /// <summary>
    /// Its children come in groups of three, one group per level, switched on by Level_Start1. The
    /// groups are not in level order: level 2 uses children 12 to 14 while level 3 uses 6 to 8, so
    /// at least 30 children are needed.
    /// </summary>
    public GameObject      WayPoints;
    public GameObject[]    Waypoints_Path;
    public GameObject[]    Finish_Line;
    /// <summary>
    /// Placement markers for police cars. Level_Start1 reads indices up to 13, so this array needs
    /// at least 14 entries.
    /// </summary>
    public GameObject[]    Police_Cars_Col;
    /// <summary>
    /// Indexed directly by the saved level number. Each entry's first three children must carry an
    /// SWS.splineMove, because Start_Level enables all three and Update raises their speed.
    /// </summary>
    public GameObject[]    Levels;
    /// <summary>
    /// Levels 8 and 9 place five cars and levels 5 and 6 switch off indices 3 and 4, so at least
    /// five entries are needed. Every car needs a Rigidbody, since its constraints are used to hold
    /// it still.
    /// </summary>
    public GameObject[]    Police_Car;
    /// <summary>
    /// Switched off below level 3 and reparented under the live bike in Start.
    /// </summary>
    public GameObject      PoliceCar_Waypoints;
    /// <summary>
    /// Each entry must have children named Camera1 to Camera6; the Cam methods find them by those
    /// names.
    /// </summary>
    public GameObject[]    Players_Cams;
    MapCanvasController    mapobject;
    public GameObject[]    Player_Canvas;
    /// <summary>
    /// Root of the UI. Children are looked up by name (Main_Canvas, MiniMap, Instructions, Pause,
    /// Success, Fail, Skip_Level), so renaming any of them in the scene breaks the FindChild
    /// lookups here.
    /// </summary>
    public GameObject      Canvasas;
    /// <summary>
    /// Default view, turned off by Cam1 to Cam6 and turned back on by MainCam.
    /// </summary>
    public GameObject      camera;

    /// <summary>
    /// success and fail work as one-shot triggers: Update acts on a flag in the frame it sees it
    /// true and clears it at once, so each set starts exactly one result sequence.
    /// </summary>
    public bool success;
    public bool fail;
    public bool pause;
    /// <summary>
    /// While true, Update skips both the rival speed ramp and the clock. Levels_Ins, PauseMenu and
    /// both result paths set it; Start_Level and Resume clear it.
    /// </summary>
    public bool timecheck;

    /// <summary>
    /// Current level, read from the Quest preference. Branches cover 0 to 9; the value also indexes
    /// Levels directly.
    /// </summary>
    public int levels;
    /// <summary>
    /// Running total mirrored from the TotalScore preference and shown in scoretext.
    /// </summary>
    public int scorecount;
    public int score;
    /// <summary>
    /// Level time budget set by Level_Start1. On timed levels SetTime and SetTime1 each subtract
    /// deltaTime, so it falls by two units per real second.
    /// </summary>
    public float timer;
    /// <summary>
    /// Half of timer, which therefore falls one unit per real second and is what Timertext1 shows
    /// as minutes and seconds.
    /// </summary>
    public float timer1;
    public Text Timertext;
    public Text scoretext;
    public Text ins_text;

    public Text Timertext1;

    public Text Lifetext;
    public Image Health_Bar;

    /// <summary>
    /// Only written to Lifetext in Start; this class never changes it.
    /// </summary>
    public int life_int;

    public float sec;
    public float mint;

    public int park_int;
    public int park_int1;
    Levels_Rings level_ring;
    SWS.splineMove spline_move;

    public bool bike_speed;
    public bool pause_cam;

    public int bike_int_final;

    /// <summary>
    /// Static, so it keeps its value when a scene is reloaded. failcan shows Fail when it is 0 and
    /// then increments it, and shows Skip_Level when it is 1 or more; successcan puts it back to 0.
    /// </summary>
    public static int skip_int = 0;
    /// <summary>
    /// When false, successcan destroys the Fail panel. success_canvas does the same for failcan and
    /// the Success panel.
    /// </summary>
    public bool fail_canvas;
    public bool success_canvas;

    public int bike_speed_int;

    watchvideo wtchvid;

    // Use this for initialization
    void Start ()
    {
        wtchvid = FindObjectOfType(typeof(watchvideo)) as watchvideo;
        // Result screens and the pause menu leave timeScale at 0, and that value carries across
        // scene loads, so it is reset before anything else runs.
        Time.timeScale = 1;
        // GetInt returns 0 when the key is missing, so a first run starts on level 0.
        levels = PlayerPrefs.GetInt("Quest");

        mapobject = FindObjectOfType(typeof(MapCanvasController)) as MapCanvasController;
        level_ring = FindObjectOfType(typeof(Levels_Rings)) as Levels_Rings;
        spline_move = FindObjectOfType(typeof(SWS.splineMove)) as SWS.splineMove;

        // TotalScore likewise reads 0 when never saved.
        scorecount = PlayerPrefs.GetInt("TotalScore");
        scoretext.text = scorecount.ToString();

        // Every bike and bike HUD is switched off first. Level_Start1 and Start_Level then
        // re-enable only the one at gameplay.count.
        for (int i = 0; i < Player_Bikes.Length; i++)
        {
            Player_Bikes[i].SetActive(false);
        }

        for (int j = 0; j < Player_Canvas.Length; j++)
        {
            Player_Canvas[j].SetActive(false);
        }

        #region nondisable

        // Levels 0 to 2 have no police: the cars and their waypoint object are disabled.
        if (levels < 3)
        {
            PoliceCar_Waypoints.SetActive(false);

            for (int k = 0; k < Police_Car.Length; k++)
            {
                Police_Car[k].SetActive(false);
            }
        }

        // Freezing every constraint holds the cars in place through the instructions screen.
        // Start_Level and Resume clear the constraints, and PauseMenu sets them again.
        for (int i = 0; i < Police_Car.Length; i++)
        {
            Police_Car[i].GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
        }
        #endregion

        #region ads_int
        // The ad SDKs are set up only on an Android device, never in the editor. Each one preloads
        // an interstitial so the later Show calls can find one ready.
        if (Application.platform == RuntimePlatform.Android && !Application.isEditor)
        {
            Advertisement.Initialize(Adpack.Unity_ID);

            admob.Admob.Instance().initAdmob(Adpack.AD_MOB_ID, Adpack.AD_MOB_INTERSTITIAL_ID);

           
            // A top banner made here under the name defaultBanner; Main_Menu, Next_Level and
            // HomeSuccess remove it by that name.
            admob.Admob.Instance().showBannerRelative(admob.AdSize.SmartBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");

     

            admob.Admob.Instance().loadInterstitial();


            HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);

            HZInterstitialAd.fetch("default");


            AppLovin.SetSdkKey(Adpack.apploving);
            AppLovin.InitializeSdk();
            AppLovin.SetUnityAdListener(this.gameObject.name);
            AppLovin.PreloadInterstitial();
        }
        #endregion

        // Main_Canvas stays hidden until Start_Level shows it.
        Canvasas.transform.FindChild("Main_Canvas").gameObject.SetActive(false);

        // Parenting makes the police waypoints follow the chosen bike. This runs even on levels
        // where the object was just disabled, and gameplay.count must be a valid index into
        // Player_Bikes.
        PoliceCar_Waypoints.transform.SetParent(Player_Bikes[gameplay.count].transform);

        // levels indexes Levels here with no range check, so a saved value outside the array
        // throws before the level setup below runs.
        Levels[levels].gameObject.SetActive(true);

        #region enable
        // Each of levels 0 to 9 calls the same Level_Start1, which branches on levels itself; any
        // other value skips setup and leaves timer at its Inspector value.
        if (levels == 0)
        {
            Level_Start1();
        }
        if (levels == 1)
        {
            Level_Start1();
        }
        if (levels == 2)
        {
            Level_Start1();
        }
        if (levels == 3)
        {
            Level_Start1();
        }
        if (levels == 4)
        {
            Level_Start1();
        }
        if (levels == 5)
        {
            Level_Start1();
        }
        if (levels == 6)
        {
            Level_Start1();
        }
        if (levels == 7)
        {
            Level_Start1();
        }
        if (levels == 8)
        {
            Level_Start1();
        }
        if (levels == 9)
        {
            Level_Start1();
        }
        #endregion

        #region Set Timer
        // Must run after Level_Start1, which sets timer. Level 0 sets 90, so timer1 is 45, minutes
        // 0 and secs 45, shown as 0:45; level 9 sets 140, giving 70 and 1:10. These seconds are
        // not zero-padded, unlike SetTime1.
        Lifetext.text = life_int.ToString();

        timer1 = timer / 2;

        Timertext.text = timer1.ToString();

        int minutes = Mathf.FloorToInt(timer1 / 60);
        int secs = Mathf.FloorToInt(timer1 % 60);
        Timertext1.text = minutes.ToString() + ":" + secs.ToString();
        #endregion
    }

    /// <summary>
    /// Waits 1.5 s of scaled time, then tries one interstitial source and falls back to a second.
    /// Add1 to Add5 differ only in which pair they use and in what order. The wait ends before
    /// successcan freezes time at 3.5 s; a wait still pending after timeScale reached 0 would never
    /// finish.
    /// </summary>
    IEnumerator Add1()
    {
        yield return new WaitForSeconds(1.5f);
        if (Application.platform == RuntimePlatform.Android && !Application.isEditor)
        {
            if (AppLovin.HasPreloadedInterstitial())
            {
                AppLovin.ShowInterstitial();
            }
            else if (HZInterstitialAd.IsAvailable())
            {
                HZInterstitialAd.Show();
            }
        }
    }

    /// <summary>
    /// AppLovin's order reversed: Heyzap first, AppLovin as fallback. Used for levels 2 and 7.
    /// </summary>
    IEnumerator Add3()
    {
        yield return new WaitForSeconds(1.5f);
        if (Application.platform == RuntimePlatform.Android && !Application.isEditor)
        {
            if (HZInterstitialAd.IsAvailable())
            {
                HZInterstitialAd.Show();
            }
            else if (AppLovin.HasPreloadedInterstitial())
            {
                AppLovin.ShowInterstitial();
            }
        }
    }

    /// <summary>
    /// Unity Ads first, AdMob as fallback. Used for levels 1 and 6.
    /// </summary>
    IEnumerator Add2()
    {
        yield return new WaitForSeconds(1.5f);
        if (Application.platform == RuntimePlatform.Android && !Application.isEditor)
        {
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }
            else if (admob.Admob.Instance().isInterstitialReady())
            {
                admob.Admob.Instance().showInterstitial();
            }
        }
    }

    /// <summary>
    /// Unity Ads first, Heyzap as fallback. Used for levels 3 and 8.
    /// </summary>
    IEnumerator Add4()
    {
        yield return new WaitForSeconds(1.5f);
        if (Application.platform == RuntimePlatform.Android && !Application.isEditor)
        {

            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }
            else if (HZInterstitialAd.IsAvailable())
            {
                HZInterstitialAd.Show();
            }
        }
    }

    /// <summary>
    /// AdMob first, AppLovin as fallback. Used for levels 4 and 9.
    /// </summary>
    IEnumerator Add5()
    {
        yield return new WaitForSeconds(1.5f);
        if (Application.platform == RuntimePlatform.Android && !Application.isEditor)
        {
            if (admob.Admob.Instance().isInterstitialReady())
            {
                admob.Admob.Instance().showInterstitial();
            }
            else if (AppLovin.HasPreloadedInterstitial())
            {
                AppLovin.ShowInterstitial();
            }

        }
    }

    // Update is called once per frame
    void Update ()
    {

        // The Android back button arrives as Escape. Here it only shows an interstitial and does
        // not leave the scene.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
           

            if (Application.platform == RuntimePlatform.Android && !Application.isEditor)
            {
                if (HZInterstitialAd.IsAvailable())
                {
                    HZInterstitialAd.Show();
                }
                else if (admob.Admob.Instance().isInterstitialReady())
                {
                    admob.Admob.Instance().showInterstitial();
                }
            }
        }

        #region Success
        // success is consumed in the frame it is seen: the ad and result coroutines start once,
        // timecheck halts the ramp and clock, and clearing the flag keeps them from starting again
        // next frame.
        if (success == true)
        {
         

            print("Success Game 3");

            // Levels 0 to 4 map to Add1 to Add5, and levels 5 to 9 repeat the same cycle.
            if (levels == 0)
            {
                StartCoroutine(Add1());
            }

            else if (levels == 1)
            {
                StartCoroutine(Add2());
            }

            else if (levels == 2)
            {
                StartCoroutine(Add3());
            }
            else if (levels == 3)
            {
                StartCoroutine(Add4());
            }
            else if (levels == 4)
            {
                StartCoroutine(Add5());
            }

            else if (levels == 5)
            {
                StartCoroutine(Add1());
            }

            else if (levels == 6)
            {
                StartCoroutine(Add2());
            }

            else if (levels == 7)
            {
                StartCoroutine(Add3());
            }
            else if (levels == 8)
            {
                StartCoroutine(Add4());
            }
            else if (levels == 9)
            {
                StartCoroutine(Add5());
            }
        
            StartCoroutine(successcan());
            timecheck = true;
            success = false;
        }
        #endregion

        #region Speed_For_First_4_Levels

        // While play is live, each rival's splineMove speed rises by 6 per second until it reaches
        // that rival's cap. The check comes before the add, so the last step can go up to one
        // frame's increment past the cap. From a speed of 0, a cap of 30 is reached after about 5
        // s; level 9's third rival needs about 25 s to reach 150.
        if (levels == 0)
        {
            if(timecheck == false)
            {
                if (Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed < 30)
                {
                    Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed < 30)
                {
                    Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed < 30)
                {
                    Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }
            }
        }

        else if (levels == 1)
        {
            // Each rival gets its own cap (30, 35, 45 here), so the ones with higher caps pull
            // ahead over time.
            if (timecheck == false)
            {
                 if (Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed < 30)
                 {
                    Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                 }

                 if (Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed < 35)
                 {
                    Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                 }

                 if (Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed < 45)
                 {
                        Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                 }
             }
        }

        else if (levels == 2)
        {
            if (timecheck == false)
            {
                if (Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed < 50)
                {
                    Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed < 55)
                {
                    Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed < 60)
                {
                    Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }
            }
        }

        else if (levels == 3)
        {
            // Only the first child is ramped on this level, up to 100. Start_Level still enables
            // all three splineMove components.
            if (timecheck == false)
            {
                if (Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed < 100)
                {
                    Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }
            }
        }

        else if (levels == 4)
        {
            if (timecheck == false)
            {
                if (Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed < 70)
                {
                    Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed < 80)
                {
                    Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed < 90)
                {
                    Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }
            }
        }

        else if (levels == 5)
        {
            if (timecheck == false)
            {
                if (Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed < 50)
                {
                    Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed < 60)
                {
                    Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed < 70)
                {
                    Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }
            }
        }

        else if (levels == 6)
        {
            // Prints to the console each frame on level 6, whatever the state of timecheck.
            print("edy wich q nai a rea");
            if (timecheck == false)
            {
                if (Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed < 70)
                {
                    Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed < 80)
                {
                    Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed < 90)
                {
                    Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }
            }
        }

        else if (levels == 7)
        {
            if (timecheck == false)
            {
                if (Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed < 80)
                {
                    Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed < 90)
                {
                    Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed < 100)
                {
                    Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }
            }
        }

        else if (levels == 8)
        {
            if (timecheck == false)
            {
                if (Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed < 100)
                {
                    Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed < 105)
                {
                    Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed < 110)
                {
                    Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }
            }
        }

        else if (levels == 9)
        {
            if (timecheck == false)
            {
                if (Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed < 110)
                {
                    Levels[levels].transform.GetChild(0).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed < 130)
                {
                    Levels[levels].transform.GetChild(1).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }

                if (Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed < 150)
                {
                    Levels[levels].transform.GetChild(2).GetComponent<SWS.splineMove>().speed += Time.deltaTime * 6;
                }
            }
        }
        #endregion

        #region Timer_print
        // Only levels 6 to 9 run a clock. On other levels timer is set by Level_Start1 but never
        // decreases, so those levels cannot fail from time running out.
        if (levels == 6 || levels == 7 || levels == 8 || levels == 9)
        {
            // Both are skipped while timecheck is set, so the clock halts during instructions,
            // pause and end screens.
            if (timecheck == false)
            {
                // SetTime runs first and updates Timertext; SetTime1 then updates Timertext1 from
                // the already reduced timer.
                SetTime();
                SetTime1();
            }
        }
        #endregion

        #region fail_continue
        // fail is consumed the same way as success. Setting timecheck here also stops SetTime and
        // SetTime1 from raising fail again on the next frame.
        if (fail == true)
        {
            StartCoroutine(failcan());
            timecheck = true;
            fail = false;
        }
        #endregion
    }

    /// <summary>
    /// Ends the instructions phase. Clearing timecheck starts the clock and speed ramp, the HUD
    /// that Levels_Ins hid comes back, the police cars are released, and each rival's splineMove is
    /// enabled so it starts along its path. The Chartboost interstitial call has no platform check.
    /// </summary>
    public void Start_Level()
    {
        Chartboost.showInterstitial(CBLocation.HomeScreen);

        timecheck = false;

        Canvasas.transform.FindChild("MiniMap").gameObject.SetActive(true);

        Canvasas.transform.FindChild("Instructions").gameObject.SetActive(false);

        Canvasas.transform.FindChild("Main_Canvas").FindChild("Pause").gameObject.SetActive(true);

        bike_speed = true;

        Player_Canvas[gameplay.count].SetActive(true);

        for (int i = 0; i < Police_Car.Length; i++)
        {
            Police_Car[i].GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
        }

        Player_Canvas[gameplay.count].SetActive(true);

        #region enable
        // Levels 0 to 5 hide the Time panel. Levels 6 to 9 leave it as the scene has it, which
        // matches Resume showing it only from level 6.
        if (levels == 0)
        {
            bike_speed_int = 1;
            Canvasas.transform.FindChild("Main_Canvas").gameObject.SetActive(true);
            Canvasas.transform.FindChild("Main_Canvas").FindChild("Time").gameObject.SetActive(false);


            Levels[levels].transform.GetChild(0).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(1).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(2).gameObject.GetComponent<SWS.splineMove>().enabled = true;
        }

        if (levels == 1)
        {
            bike_speed_int = 1;
            Canvasas.transform.FindChild("Main_Canvas").gameObject.SetActive(true);
            Canvasas.transform.FindChild("Main_Canvas").FindChild("Time").gameObject.SetActive(false);


            Levels[levels].transform.GetChild(0).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(1).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(2).gameObject.GetComponent<SWS.splineMove>().enabled = true;

        }

        if (levels == 2)
        {
            bike_speed_int = 1;
            Canvasas.transform.FindChild("Main_Canvas").gameObject.SetActive(true);
            Canvasas.transform.FindChild("Main_Canvas").FindChild("Time").gameObject.SetActive(false);


            Levels[levels].transform.GetChild(0).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(1).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(2).gameObject.GetComponent<SWS.splineMove>().enabled = true;

        }

        if (levels == 3)
        {
            bike_speed_int = 1;
            Canvasas.transform.FindChild("Main_Canvas").gameObject.SetActive(true);
            Canvasas.transform.FindChild("Main_Canvas").FindChild("Time").gameObject.SetActive(false);


            Levels[levels].transform.GetChild(0).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(1).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(2).gameObject.GetComponent<SWS.splineMove>().enabled = true;
        }

        if (levels == 4)
        {
            bike_speed_int = 1;
            Canvasas.transform.FindChild("Main_Canvas").gameObject.SetActive(true);
            Canvasas.transform.FindChild("Main_Canvas").FindChild("Time").gameObject.SetActive(false);


            Levels[levels].transform.GetChild(0).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(1).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(2).gameObject.GetComponent<SWS.splineMove>().enabled = true;
        }

        if (levels == 5)
        {
            bike_speed_int = 1;
            // Levels 5 and 6 drop police cars 3 and 4; Level_Start1 positions those two only on
            // levels 8 and 9.
            Police_Car[3].SetActive(false);
            Police_Car[4].SetActive(false);
            Canvasas.transform.FindChild("Main_Canvas").gameObject.SetActive(true);
            Canvasas.transform.FindChild("Main_Canvas").FindChild("Time").gameObject.SetActive(false);

            Levels[levels].transform.GetChild(0).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(1).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(2).gameObject.GetComponent<SWS.splineMove>().enabled = true;


        }

        if (levels == 6)
        {
            bike_speed_int = 1;
            Police_Car[3].SetActive(false);
            Police_Car[4].SetActive(false);
            Canvasas.transform.FindChild("Main_Canvas").gameObject.SetActive(true);


            Levels[levels].transform.GetChild(0).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(1).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(2).gameObject.GetComponent<SWS.splineMove>().enabled = true;
        }

        if (levels == 7)
        {
            bike_speed_int = 1;
            Canvasas.transform.FindChild("Main_Canvas").gameObject.SetActive(true);


            Levels[levels].transform.GetChild(0).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(1).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(2).gameObject.GetComponent<SWS.splineMove>().enabled = true;
        }
        if (levels == 8)
        {
            bike_speed_int = 1;
            Canvasas.transform.FindChild("Main_Canvas").gameObject.SetActive(true);


            Levels[levels].transform.GetChild(0).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(1).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(2).gameObject.GetComponent<SWS.splineMove>().enabled = true;
        }

        if (levels == 9)
        {
            bike_speed_int = 1;
            Canvasas.transform.FindChild("Main_Canvas").gameObject.SetActive(true);


            Levels[levels].transform.GetChild(0).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(1).gameObject.GetComponent<SWS.splineMove>().enabled = true;
            Levels[levels].transform.GetChild(2).gameObject.GetComponent<SWS.splineMove>().enabled = true;
        }
        #endregion
    }

    #region fun_set_timer
    /// <summary>
    /// Counts the level clock down while at least 0.9 remains, so the floored label stops at 0.
    /// Once below that it raises fail. Update starts failcan from that flag. This runs only while
    /// timecheck is clear.
    /// </summary>
    public void SetTime()
    {
        if (timer >= 0.9)
        {
            timer -= Time.deltaTime;
            int get_time = Mathf.FloorToInt(timer);

            Timertext.text = get_time.ToString();
        }
        else if (timer < 1 || timer < 0.9 || timer < 0.2)
        {
            fail = true;
        }
    }

    /// <summary>
    /// Drives the minutes:seconds label from timer1 and pads both parts with a leading zero. For
    /// example, timer 130.4 gives timer1 65.2, minute 1 and seconds 5, shown as 01:05. The fixed
    /// leading 0 assumes fewer than 10 minutes, which every budget here respects.
    /// </summary>
    public void SetTime1()
    {
        // The 1.8 threshold keeps timer1 at about 0.9 or more, so the last shown value is 00:00.
        if (timer >= 1.8)
        {
            timer -= Time.deltaTime;
            timer1 = timer / 2;
            int minute = Mathf.FloorToInt(timer1 / 60);
            int seconds = Mathf.FloorToInt(timer1 % 60);
            if (seconds > 9)
            {
                Timertext1.text = "0" + minute + ":" + seconds.ToString();
            }
            else
            {
                Timertext1.text = "0" + minute + ":0" + seconds.ToString();
            }
        }
        else if (timer < 2)
        {
           if (levels == 6 || levels == 7 || levels == 8 || levels == 9)
           {
                fail = true;
                Player_Bikes[gameplay.count].GetComponent<Rigidbody>().drag = 5;
                Player_Bikes[gameplay.count].transform.FindChild("Camera").gameObject.SetActive(false);
                Player_Bikes[gameplay.count].transform.FindChild("CamRotate").FindChild("Camera").gameObject.SetActive(true);
           }
        }
    }
    #endregion

    #region Level_Start_Ins
    /// <summary>
    /// Started by each Level_Start1 branch. After 2 s it halts the clock and ramp and swaps the HUD
    /// for the instructions panel. Start_Level undoes each step, so if Start_Level ran before this
    /// fired, the coroutine would hide the HUD again.
    /// </summary>
    IEnumerator Levels_Ins()
    {
        yield return new WaitForSeconds(2);
        timecheck = true;
        Canvasas.transform.FindChild("MiniMap").gameObject.SetActive(false);
        Canvasas.transform.FindChild("Instructions").gameObject.SetActive(true);
        Canvasas.transform.FindChild("Main_Canvas").FindChild("Pause").gameObject.SetActive(false);
        Player_Canvas[gameplay.count].SetActive(false);
    }
    #endregion

    #region enable_level
    /// <summary>
    /// Per-level setup, run once from Start. For the active level it sets the time budget, enables
    /// the chosen bike and three WayPoints children, moves the bike and police cars to marker
    /// objects, lights the first ring in that level's Levels_Rings list and sets the instruction
    /// text. Transform.Rotate turns relative to the current rotation, so levels that use it depend
    /// on the heading the object already has, unlike levels that copy a marker's rotation.
    /// </summary>
    public void Level_Start1()
    {
        // The minimap tracks the chosen bike.
        mapobject.playerTransform = Player_Bikes[gameplay.count].transform;
        if (levels == 0)
        {
            // Level 0 keeps the bike at its scene position; every later level moves it to a
            // Player_Bike_Col marker.
            timer = 90;

            park_int = 3;

            Player_Bikes[gameplay.count].SetActive(true);

            WayPoints.transform.GetChild(0).gameObject.SetActive(true);
            WayPoints.transform.GetChild(1).gameObject.SetActive(true);
            WayPoints.transform.GetChild(2).gameObject.SetActive(true);



            StartCoroutine(Levels_Ins());

            level_ring.Level_1[0].SetActive(true);
            ins_text.text = "Beat Atleast 1 Bikes For Success";
        }
        if (levels == 1)
        {
            timer = 90;
            park_int = 5;

            Player_Bikes[gameplay.count].SetActive(true);

            WayPoints.transform.GetChild(3).gameObject.SetActive(true);
            WayPoints.transform.GetChild(4).gameObject.SetActive(true);
            WayPoints.transform.GetChild(5).gameObject.SetActive(true);

            Player_Bikes[gameplay.count].transform.position = Player_Bike_Col[0].transform.position;
            Player_Bikes[gameplay.count].transform.rotation = Player_Bike_Col[0].transform.rotation;

            StartCoroutine(Levels_Ins());

            level_ring.Level_2[0].SetActive(true);
            ins_text.text = "Beat Atleast 2 Bikes For Success";
        }
        if (levels == 2)
        {
            timer = 90;
            park_int = 7;

            Player_Bikes[gameplay.count].SetActive(true);



            WayPoints.transform.GetChild(12).gameObject.SetActive(true);
            WayPoints.transform.GetChild(13).gameObject.SetActive(true);
            WayPoints.transform.GetChild(14).gameObject.SetActive(true);

            Player_Bikes[gameplay.count].transform.position = Player_Bike_Col[2].transform.position;
            Player_Bikes[gameplay.count].transform.rotation = Player_Bike_Col[2].transform.rotation;

            StartCoroutine(Levels_Ins());

            level_ring.Level_3[0].SetActive(true);
            ins_text.text = "Beat All Bikes For Success";
        }


        if (levels == 3)
        {
            timer = 120;
            park_int = 9;

            Player_Bikes[gameplay.count].SetActive(true);

            WayPoints.transform.GetChild(6).gameObject.SetActive(true);
            WayPoints.transform.GetChild(7).gameObject.SetActive(true);
            WayPoints.transform.GetChild(8).gameObject.SetActive(true);

            Police_Car[0].transform.position = Police_Cars_Col[2].transform.position;
            // Rotate by zero leaves the heading as it is, so car 0 keeps its existing rotation.
            Police_Car[0].transform.Rotate(0, 0, 0);

            Police_Car[1].transform.position = Police_Cars_Col[3].transform.position;

            Police_Car[2].transform.position = Police_Cars_Col[4].transform.position;
            Police_Car[2].transform.Rotate(0, 270, 0);

            Player_Bikes[gameplay.count].transform.position = Player_Bike_Col[1].transform.position;
            Player_Bikes[gameplay.count].transform.Rotate(0, 90, 0);

            StartCoroutine(Levels_Ins());

            level_ring.Level_4[0].SetActive(true);
            ins_text.text = "Beat Atleast 1 Bike and avoid the Police";
        }
        if (levels == 4)
        {
            timer = 120;
            park_int = 11;

            Player_Bikes[gameplay.count].SetActive(true);

            WayPoints.transform.GetChild(9).gameObject.SetActive(true);
            WayPoints.transform.GetChild(10).gameObject.SetActive(true);
            WayPoints.transform.GetChild(11).gameObject.SetActive(true);


            // Index 13 is the highest marker used, on levels 4 and 9.
            Police_Car[0].transform.position = Police_Cars_Col[13].transform.position;
            Police_Car[0].transform.Rotate(0, -180, 0);

            Police_Car[1].transform.position = Police_Cars_Col[7].transform.position;
            Police_Car[1].transform.Rotate(0, 270, 0);

            Police_Car[2].transform.position = Police_Cars_Col[4].transform.position;
            Police_Car[2].transform.Rotate(0, 90, 0);

            Player_Bikes[gameplay.count].transform.position = Player_Bike_Col[3].transform.position;
            Player_Bikes[gameplay.count].transform.rotation = Player_Bike_Col[3].transform.rotation;

            StartCoroutine(Levels_Ins());

            level_ring.Level_5[0].SetActive(true);
            ins_text.text = "Beat Atleast 2 Bikes  and avoid the Police";
        }

        if (levels == 5)
        {
            timer = 90;
            park_int = 5;

            Player_Bikes[gameplay.count].SetActive(true);

            WayPoints.transform.GetChild(15).gameObject.SetActive(true);
            WayPoints.transform.GetChild(16).gameObject.SetActive(true);
            WayPoints.transform.GetChild(17).gameObject.SetActive(true);

            // Only car 1 is moved on this level; cars 0 and 2 keep their scene positions, and
            // Start_Level disables cars 3 and 4.
            Police_Car[1].transform.position = Police_Cars_Col[10].transform.position;

            Player_Bikes[gameplay.count].transform.position = Player_Bike_Col[4].transform.position;
            Player_Bikes[gameplay.count].transform.rotation = Player_Bike_Col[4].transform.rotation;

            StartCoroutine(Levels_Ins());

            level_ring.Level_6[0].SetActive(true);
            ins_text.text = "Beat All Bikes and avoid the Police";
        }

        if (levels == 6)
        {
            timer = 80;
            park_int = 7;

            Player_Bikes[gameplay.count].SetActive(true);

            WayPoints.transform.GetChild(18).gameObject.SetActive(true);
            WayPoints.transform.GetChild(19).gameObject.SetActive(true);
            WayPoints.transform.GetChild(20).gameObject.SetActive(true);

            Police_Car[0].transform.position = Police_Cars_Col[8].transform.position;
            Police_Car[0].transform.Rotate(0, -90, 0);

            Police_Car[1].transform.position = Police_Cars_Col[0].transform.position;
            Police_Car[1].transform.rotation = Police_Cars_Col[0].transform.rotation;

            Police_Car[2].transform.position = Police_Cars_Col[9].transform.position;
            Police_Car[2].transform.Rotate(0, 90, 0);

            Player_Bikes[gameplay.count].transform.position = Player_Bike_Col[6].transform.position;
            Player_Bikes[gameplay.count].transform.Rotate(0, 90, 0);

            StartCoroutine(Levels_Ins());

            level_ring.Level_7[0].SetActive(true);
            ins_text.text = "Beat All Bikes For Success and reach the Destination on time";
        }

        if (levels == 7)
        {
            timer = 80;
            park_int = 8;

            Player_Bikes[gameplay.count].SetActive(true);

            WayPoints.transform.GetChild(21).gameObject.SetActive(true);
            WayPoints.transform.GetChild(22).gameObject.SetActive(true);
            WayPoints.transform.GetChild(23).gameObject.SetActive(true);

            Police_Car[0].transform.position = Police_Cars_Col[8].transform.position;
            Police_Car[0].transform.Rotate(0, 90, 0);

            Police_Car[1].transform.position = Police_Cars_Col[1].transform.position;
            Police_Car[1].transform.Rotate(0, 180, 0);

            Police_Car[2].transform.position = Police_Cars_Col[9].transform.position;
            Police_Car[2].transform.Rotate(0, -90, 0);

            Player_Bikes[gameplay.count].transform.position = Player_Bike_Col[5].transform.position;
            Player_Bikes[gameplay.count].transform.rotation = Player_Bike_Col[5].transform.rotation;

            StartCoroutine(Levels_Ins());

            level_ring.Level_8[0].SetActive(true);
            ins_text.text = "Beat All Bikes For Success and reach the Destination on time";
        }

        if (levels == 8)
        {
            timer = 120;
            park_int = 10;

            Player_Bikes[gameplay.count].SetActive(true);

            WayPoints.transform.GetChild(24).gameObject.SetActive(true);
            WayPoints.transform.GetChild(25).gameObject.SetActive(true);
            WayPoints.transform.GetChild(26).gameObject.SetActive(true);

            Police_Car[0].transform.position = Police_Cars_Col[2].transform.position;
            Police_Car[0].transform.Rotate(0, 0, 0);

            Police_Car[1].transform.position = Police_Cars_Col[3].transform.position;
            Police_Car[1].transform.Rotate(0, 180, 0);

            Police_Car[2].transform.position = Police_Cars_Col[4].transform.position;
            Police_Car[2].transform.Rotate(0, 270, 0);

            // Only levels 8 and 9 position cars 3 and 4. On levels 3, 4 and 7 those cars stay
            // active wherever the scene left them.
            Police_Car[3].transform.position = Police_Cars_Col[6].transform.position;
            Police_Car[3].transform.Rotate(0, 180, 0);

            Police_Car[4].transform.position = Police_Cars_Col[7].transform.position;
            Police_Car[4].transform.Rotate(0, 90, 0);

            Player_Bikes[gameplay.count].transform.position = Player_Bike_Col[7].transform.position;
            Player_Bikes[gameplay.count].transform.Rotate(0, 270, 0);

            StartCoroutine(Levels_Ins());

            level_ring.Level_9[0].SetActive(true);
            ins_text.text = "Beat All Bikes For Success and reach the Destination on time";
        }

        if (levels == 9)
        {
            timer = 140;
            park_int = 13;

            Player_Bikes[gameplay.count].SetActive(true);

            WayPoints.transform.GetChild(27).gameObject.SetActive(true);
            WayPoints.transform.GetChild(28).gameObject.SetActive(true);
            WayPoints.transform.GetChild(29).gameObject.SetActive(true);

            Police_Car[0].transform.position = Police_Cars_Col[13].transform.position;
            Police_Car[0].transform.Rotate(0, -180, 0);

            Police_Car[1].transform.position = Police_Cars_Col[7].transform.position;
            Police_Car[1].transform.Rotate(0, 270, 0);

            Police_Car[2].transform.position = Police_Cars_Col[4].transform.position;
            Police_Car[2].transform.Rotate(0, 90, 0);

            Police_Car[3].transform.position = Police_Cars_Col[12].transform.position;
            Police_Car[3].transform.Rotate(0, -270, 0);

            Police_Car[4].transform.position = Police_Cars_Col[6].transform.position;
            Police_Car[4].transform.Rotate(0, 270, 0);

            Player_Bikes[gameplay.count].transform.position = Player_Bike_Col[8].transform.position;
            Player_Bikes[gameplay.count].transform.Rotate(0, 90, 0);

            StartCoroutine(Levels_Ins());

            level_ring.Level_10[0].SetActive(true);
            ins_text.text = "Beat All Bikes For Success and reach the Destination on time";
        }
    }
    #endregion

    #region pause_resume
    /// <summary>
    /// Halts the clock and ramp, swaps the HUD for the Pause panel, freezes the police again and
    /// shows an interstitial on Android. Time itself is stopped a moment later by Pause_Menu_IE.
    /// </summary>
    public void PauseMenu()
    {
        timecheck = true;

        Canvasas.transform.FindChild("Pause").gameObject.SetActive(true);
        Canvasas.transform.FindChild("Main_Canvas").FindChild("Pause").gameObject.SetActive(false);
        Canvasas.transform.FindChild("Main_Canvas").FindChild("Score").gameObject.SetActive(false);
        Canvasas.transform.FindChild("Main_Canvas").FindChild("Time").gameObject.SetActive(false);
        Canvasas.transform.FindChild("Main_Canvas").FindChild("Life").gameObject.SetActive(false);
        Canvasas.transform.FindChild("MiniMap").gameObject.SetActive(false);
        Player_Canvas[gameplay.count].SetActive(false);

        for (int i = 0; i < Police_Car.Length; i++)
        {
            Police_Car[i].GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
        }

        // timeScale is still 1 here, so the coroutine's 0.2 s wait can elapse. Setting it to 0
        // first would leave the wait pending forever.
        StartCoroutine(Pause_Menu_IE());

        if (Application.platform == RuntimePlatform.Android && !Application.isEditor)
        {
            if (HZInterstitialAd.IsAvailable())
            {
                HZInterstitialAd.Show();
            }
            else if (admob.Admob.Instance().isInterstitialReady())
            {
                admob.Admob.Instance().showInterstitial();
            }

        }
    }

    IEnumerator Pause_Menu_IE()
    {
        yield return new WaitForSeconds(0.2f);

        // If Resume has closed the panel within those 0.2 s, time keeps running.
        if (Canvasas.transform.FindChild("Pause").gameObject.activeSelf)
            Time.timeScale = 0;
    }

    /// <summary>
    /// Undoes PauseMenu. timeScale returns to 1 first so physics and coroutines run again, and the
    /// Time panel returns only from level 6, matching Start_Level.
    /// </summary>
    public void Resume()
    {
        Time.timeScale = 1;

        Canvasas.transform.FindChild("Pause").gameObject.SetActive(false);
        Canvasas.transform.FindChild("Main_Canvas").FindChild("Pause").gameObject.SetActive(true);
        Canvasas.transform.FindChild("Main_Canvas").FindChild("Score").gameObject.SetActive(true);
        Canvasas.transform.FindChild("Main_Canvas").FindChild("Time").gameObject.SetActive(levels >= 6);
        Canvasas.transform.FindChild("Main_Canvas").FindChild("Life").gameObject.SetActive(true);
        Canvasas.transform.FindChild("MiniMap").gameObject.SetActive(true);
        Player_Canvas[gameplay.count].SetActive(true);

        for (int i = 0; i < Police_Car.Length; i++)
        {
            Police_Car[i].GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
        }
        timecheck = false;
       
    }
    #endregion

    #region success_And_fail
    /// <summary>
    /// Win sequence. The 2 s wait keeps the last moments running at normal speed. It then hides the
    /// HUD, turns off this object's AudioSource, banks 500 points and shows Success. After 1.5 s
    /// more it freezes time, leaving the scene-loading methods below as the only way on.
    /// </summary>
    IEnumerator successcan()
    {

        yield return new WaitForSeconds(2);

        timecheck = true;
        if (fail_canvas == false)
        {
            // Unless fail_canvas is set, the Fail panel is destroyed so it cannot be shown over
            // this result.
            Destroy(Canvasas.transform.FindChild("Fail").gameObject);
        }
        print("Success Game");
        // A win clears the fail count, so the next failure shows Fail again rather than
        // Skip_Level.
        skip_int = 0;
        Canvasas.transform.FindChild("Main_Canvas").gameObject.SetActive(false);

        Canvasas.transform.FindChild("MiniMap").gameObject.SetActive(false);

        gameObject.GetComponent<AudioSource>().enabled = false;

        Player_Canvas[gameplay.count].SetActive(false);

        // For example, a saved total of 1200 becomes 1700. scorecount is then read back from the
        // preference so the label shows the stored value.
        score = 500;
        PlayerPrefs.SetInt("TotalScore", scorecount + score);
        scorecount = PlayerPrefs.GetInt("TotalScore");
        scoretext.text = scorecount.ToString();

        Canvasas.transform.FindChild("Success").gameObject.SetActive(true);

        yield return new WaitForSeconds(1.5f);
        // With timeScale at 0, Update's speed ramp and any scaled WaitForSeconds stop; Start
        // resets the scale when the next scene loads.
        Time.timeScale = 0;
    }

    /// <summary>
    /// Loss sequence, mirroring successcan. After 2 s it disables BikeControl and freezes the
    /// bike's Rigidbody so it stops, hides the HUD, and chooses between Fail and Skip_Level by
    /// skip_int.
    /// </summary>
    IEnumerator failcan()
    {
        print("Failed Start");

        yield return new WaitForSeconds(2);

        timecheck = true;

        gameObject.GetComponent<AudioSource>().enabled = false;

        // Unless success_canvas is set, the Success panel is destroyed so it cannot appear over
        // this result.
        if (success_canvas == false)
        {
            Destroy(Canvasas.transform.FindChild("Success").gameObject);
        }
        Player_Bikes[gameplay.count].GetComponent<BikeControl>().enabled = false;
        Canvasas.transform.FindChild("Main_Canvas").gameObject.SetActive(false);

        Canvasas.transform.FindChild("MiniMap").gameObject.SetActive(false);


        Player_Canvas[gameplay.count].SetActive(false);
        Player_Bikes[gameplay.count].GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;

        // For example, a first failure with skip_int 0 shows Fail and sets it to 1. The static
        // keeps that value through a scene reload, so the next failure offers Skip_Level unless a
        // win came in between.
        if (skip_int >= 1)
        { 
            print("Failed After");
            Canvasas.transform.FindChild("Skip_Level").gameObject.SetActive(true);
            
        }
        else
        {
            print("Failed Before");
            Canvasas.transform.FindChild("Fail").gameObject.SetActive(true);
            print("Skip :" + skip_int);
            skip_int++;
        }
        yield return new WaitForSeconds(1.5f);
        // Same time freeze as the win path, after the panel has had 1.5 s to appear.
        Time.timeScale = 0;

    }
    #endregion

    #region Restart_Home

    /// <summary>
    /// LoadScene completes on the next frame, so the ad calls after it still run in this scene.
    /// </summary>
    public void Restart()
    {

        SceneManager.LoadScene("MainScene");
        if (Application.platform == RuntimePlatform.Android && !Application.isEditor)
        {
            if (AppLovin.HasPreloadedInterstitial())
            {
                AppLovin.ShowInterstitial();
            }
            else if (HZInterstitialAd.IsAvailable())
            {
                HZInterstitialAd.Show();
            }
        }
    }

    /// <summary>
    /// Loads MainMenu, trying AppLovin and then AdMob for an interstitial on the way out.
    /// </summary>
    public void Main_Menu()
    {
     
        SceneManager.LoadScene("MainMenu");
        if (AppLovin.HasPreloadedInterstitial())
        {
            AppLovin.ShowInterstitial();
        }
        else if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
        }

        // Removes the banner created in Start, by the name it was given there.
        admob.Admob.Instance().removeBanner("defaultBanner");
    }

    public void Rateus()
    {
        // Opens the store page for the package name held in Adpack.
        Application.OpenURL("market://details?id=" + Adpack.PACKAGE_NAME);
    }

    /// <summary>
    /// Delegates to watchVideo on the watchvideo component of this same GameObject, so that
    /// component must be attached here.
    /// </summary>
    public void Skiplevel()
    {
        GetComponent<watchvideo>().watchVideo();
      
    }

    /// <summary>
    /// Declines the skip offer by swapping the Skip_Level panel for Fail.
    /// </summary>
    public void No_Skip()
    {
        Canvasas.transform.FindChild("Skip_Level").gameObject.SetActive(false);
        Canvasas.transform.FindChild("Fail").gameObject.SetActive(true);
       
    }

    /// <summary>
    /// Removes the banner, then saves progress through CLProgress.updateLevel under the Quest key,
    /// the same key Start reads, passing the current level. It then loads CrazyLevelScene.
    /// </summary>
    public void Next_Level()
    {
        admob.Admob.Instance().removeBanner("defaultBanner");

        GetComponent<CLProgress>().updateLevel("Quest", levels);

        SceneManager.LoadScene("CrazyLevelScene");
    }
    #endregion

    #region Cameras
    /// <summary>
    /// Each CamN turns off the default camera and leaves only CameraN active among the six children
    /// of the chosen bike's camera rig. Every child is set explicitly, so switching works from any
    /// previous view.
    /// </summary>
    public void Cam1()
    {
        camera.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera1").gameObject.SetActive(true);
        Players_Cams[gameplay.count].transform.FindChild("Camera2").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera3").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera4").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera5").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera6").gameObject.SetActive(false);
    }
    public void Cam2()
    {
        camera.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera1").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera2").gameObject.SetActive(true);
        Players_Cams[gameplay.count].transform.FindChild("Camera3").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera4").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera5").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera6").gameObject.SetActive(false);
    }
    public void Cam3()
    {
        camera.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera1").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera2").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera3").gameObject.SetActive(true);
        Players_Cams[gameplay.count].transform.FindChild("Camera4").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera5").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera6").gameObject.SetActive(false);
    }
    public void Cam4()
    {
        camera.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera1").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera2").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera3").gameObject.SetActive(false);

        Players_Cams[gameplay.count].transform.FindChild("Camera4").gameObject.SetActive(true);

        Players_Cams[gameplay.count].transform.FindChild("Camera5").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera6").gameObject.SetActive(false);

    }
    public void Cam5()
    {
        camera.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera1").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera2").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera3").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera4").gameObject.SetActive(false);

        Players_Cams[gameplay.count].transform.FindChild("Camera5").gameObject.SetActive(true);
        Players_Cams[gameplay.count].transform.FindChild("Camera6").gameObject.SetActive(false);

    }
    public void Cam6()
    {
        camera.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera1").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera2").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera3").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera4").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera5").gameObject.SetActive(false);

        Players_Cams[gameplay.count].transform.FindChild("Camera6").gameObject.SetActive(true);

    }
    /// <summary>
    /// Restores the default camera and turns off all six rig cameras.
    /// </summary>
    public void MainCam()
    {
        camera.SetActive(true);
        Players_Cams[gameplay.count].transform.FindChild("Camera1").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera2").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera3").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera4").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera5").gameObject.SetActive(false);
        Players_Cams[gameplay.count].transform.FindChild("Camera6").gameObject.SetActive(false);
    }
    #endregion

    /// <summary>
    /// Saves progress the same way as Next_Level, then loads MainMenu with the same
    /// AppLovin-then-AdMob fallback and banner removal as Main_Menu.
    /// </summary>
    public void HomeSuccess()
    {
        GetComponent<CLProgress>().updateLevel("Quest", levels);
        SceneManager.LoadScene("MainMenu");
        if (AppLovin.HasPreloadedInterstitial())
        {
            AppLovin.ShowInterstitial();
        }
        else if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
        }
        admob.Admob.Instance().removeBanner("defaultBanner");
    }
     
}
