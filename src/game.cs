/*
 * Runs the clock and the win/lose flow of one level scene. Each frame Update counts timeLeft down
 * while runTimer is set, and OnGUI draws the clock plus the parked and connected indicators from
 * flags it reads but never sets. When the car is parked, and also the trailer if an object tagged
 * "trailer" existed at Start, Update stops the car, freezes the clock, destroys the steering
 * component, swaps the on-screen controls and writes progress to PlayerPrefs: the next level's key
 * and one result key picked by the seconds left. OutOfTime, reached from Update at zero, and the
 * public Crashed and CargoLost end the run the same way but show a retry control. All of them rely
 * on carScript and steer, which Awake resolves before the first Update.
 */
using System;
using UnityEngine;

[Serializable]
public class game : MonoBehaviour
{
    private bool restartLevel;
    private bool nextLevel;
    /// <summary>
    /// Turns on the timer/timerDelay cycle in Update; every end-of-run method sets it, and
    /// successful parking clears it.
    /// </summary>
    private bool setTimer;
    /// <summary>
    /// Seconds accumulated toward timerDelay while setTimer is on; it wraps back to 0 on reaching
    /// timerDelay.
    /// </summary>
    private float timer;
    /// <summary>
    /// Length in seconds of the timer cycle, set in the Inspector; at 0 or below, timer is reset on
    /// every frame.
    /// </summary>
    public float timerDelay;
    /// <summary>
    /// Gates the countdown. It starts true so the clock runs from the first frame; every end-of-run
    /// path clears it, which also freezes timeLeft for the result check.
    /// </summary>
    private bool runTimer = true;
    /// <summary>
    /// Seconds remaining, set in the Inspector as the level's starting time and decremented by
    /// frame time. It is clamped to 0 once used up, and its frozen value at parking picks the
    /// yildiz result.
    /// </summary>
    public float timeLeft;
    /// <summary>
    /// Whole minutes and seconds of timeLeft, recomputed at the start of every Update and read only
    /// by FormatTime.
    /// </summary>
    private int min;
    private int sec;
    /// <summary>
    /// Assigned to GUI.skin in OnGUI; it must contain the styles "time", "cnpark", "cpark",
    /// "tnpark" and "tpark" that the labels name.
    /// </summary>
    public GUISkin skin;
    private bool outOfTime;
    private bool crashed;
    private GameObject carObject;
    private bool cargoLost;
    private GameObject trailerObject;
    /// <summary>
    /// Public but hidden from the Inspector, and only read in this class: carParked alone ends the
    /// level when no trailer was found at Start, and both parking flags must be true when one was.
    /// </summary>
    [HideInInspector]
    public bool carParked;
    /// <summary>
    /// Read only when isTrailer is true, both for the completion check in Update and for the
    /// trailer label in OnGUI.
    /// </summary>
    [HideInInspector]
    public bool trailerParked;
    /// <summary>
    /// Car component on the object tagged "car"; it receives arabadur on success, OutOfTime on
    /// timeout and Clear from NextLevel.
    /// </summary>
    private Car carScript;
    /// <summary>
    /// Direksiyon component on the object tagged "cam". Every end-of-run path destroys this
    /// component, not its GameObject, so the object stays in the scene without it.
    /// </summary>
    private Direksiyon steer;
    /// <summary>
    /// Fixed once in Start; it selects which completion rule Update applies and whether OnGUI draws
    /// the trailer label.
    /// </summary>
    private bool isTrailer;
    /// <summary>
    /// Read only here: it chooses the Connect Pad texture and, with a trailer present, the x
    /// position of the trailer label.
    /// </summary>
    [HideInInspector]
    public bool connected;
    private bool help;
    /// <summary>
    /// Textures put on the Connect Pad object's GUITexture by OnGUI according to connected.
    /// </summary>
    public Texture2D connectedTex;
    public Texture2D disConnectedTex;
    /// <summary>
    /// Scene objects that the end-of-run methods switch on. None is switched off anywhere in this
    /// class, so their starting state comes from the scene.
    /// </summary>
    public GameObject levelbackimage;
    public GameObject crashedimage;
    public GameObject outoftimeimage;
    /// <summary>
    /// Result objects; a completion activates at most one of them, chosen by timeLeft, and none is
    /// deactivated here.
    /// </summary>
    public GameObject yildiz1;
    public GameObject yildiz2;
    public GameObject yildiz3;
    /// <summary>
    /// Controls shown when a run ends: success shows home, ileri and market, while every failure
    /// path shows home, tekrar and market.
    /// </summary>
    public GameObject home;
    public GameObject ileri;
    public GameObject ileriptal;
    public GameObject tekrar;
    /// <summary>
    /// gaz, fren, paause and cam are switched off by every end-of-run path, and play by the failure
    /// paths only; nothing in this class switches them back on.
    /// </summary>
    public GameObject gaz;
    public GameObject fren;
    public GameObject cam;
    public GameObject play;
    public GameObject paause;
    public GameObject market;
    public GameObject cargolostimage;

    /// <summary>
    /// Unity runs Awake before any Start or Update, so both components are ready for the other
    /// methods. Both lookups assume a matching tagged object exists: FindGameObjectWithTag returns
    /// null when none is found, and the chained GetComponent call then throws.
    /// </summary>
    public virtual void Awake()
    {
        carScript = GameObject.FindGameObjectWithTag("car").GetComponent<Car>();
        steer = GameObject.FindGameObjectWithTag("cam").GetComponent<Direksiyon>();
    }

    /// <summary>
    /// Prepares per-scene state before the first Update.
    /// </summary>
    public virtual void Start()
    {
        // Time.timeScale is global and survives scene loads, so it is reset here to make
        // Time.deltaTime, and with it the countdown, run at normal speed in this scene.
        Time.timeScale = 1;
        // Only whether a "trailer"-tagged object exists matters; go is not stored, and a trailer
        // added after Start does not change isTrailer.
        GameObject go = GameObject.FindGameObjectWithTag("trailer");
        // The test uses Unity's bool conversion of the object, which is false for a null
        // reference.
        if (go)
            isTrailer = true;
        else
            isTrailer = false;
    }

    /// <summary>
    /// Runs once per frame in this order: refresh min and sec, advance the countdown, advance the
    /// timer cycle, then check for completion. Because completion is tested after the countdown,
    /// the result uses timeLeft after this frame's decrement.
    /// </summary>
    public virtual void Update()
    {
        // Computed from timeLeft before this frame's decrement, so the clock drawn this frame lags
        // by one frame. Example: timeLeft 125.7 gives min = (int)2.095 = 2.
        min = (int)(timeLeft / 60);
        // With timeLeft 125.7, 125.7 % 60 is 5.7, truncated to sec = 5, so FormatTime shows
        // "02:05".
        sec = (int)(timeLeft % 60);
        if (runTimer)
        {
            // The last decrement can overshoot below zero; the else branch on the following frame
            // clamps it to 0. A timeLeft that starts at 0 or below ends the run on the first
            // Update.
            if (timeLeft > 0)
            {
                // Time.deltaTime is scaled by Time.timeScale, so the clock stops while the time
                // scale is 0.
                timeLeft -= Time.deltaTime;
            }
            else
            {
                timeLeft = 0;
                // OutOfTime clears runTimer, so this branch runs on one frame only and OutOfTime
                // is not called again from here.
                OutOfTime();
            }
        }
        // A repeating cycle: with timerDelay 2, timer grows by frame time until it reaches 2, then
        // drops to 0 and starts over. Nothing else in this method depends on it.
        if (setTimer)
        {
            if (timer < timerDelay)
            {
                timer += Time.deltaTime;
            }
            else
            {
                // timer resets to 0 rather than subtracting timerDelay, so whatever the last frame
                // overshot is dropped from the next cycle.
                timer = 0;
            }
        }
        // isTrailer picks one of two completion rules; both branches carry the same per-level
        // table and differ only in whether trailerParked is also required.
        if (isTrailer)
        {
            // Runs on every frame for as long as both flags stay true, not just the first. Since
            // runTimer is cleared here, timeLeft is frozen, so each later frame chooses the same
            // band and writes the same keys again.
            if (carParked && trailerParked)
            {
                // Calls arabadur on the car component on each frame this block runs.
                carScript.arabadur();
                // Stops the timer cycle and freezes timeLeft, so the remaining time graded below
                // cannot drift after parking.
                setTimer = false;
                runTimer = false;
                // Destroying steer again on later frames targets an already-destroyed component.
                // Nothing else uses steer afterwards.
                UnityEngine.Object.Destroy(steer);
                // Hides the driving controls and shows home, ileri and market; tekrar is not shown
                // on this path, unlike the failure paths.
                gaz.SetActive(false);
                fren.SetActive(false);
                paause.SetActive(false);
                cam.SetActive(false);
                home.SetActive(true);
                ileri.SetActive(true);
                market.SetActive(true);
                // Dispatches on the scene name as a string, so a scene not named level1 through
                // level30 gets the control changes above but writes no PlayerPrefs keys and
                // activates no yildiz object.
                if (Application.loadedLevelName == "level1")
                {
                    // The next level's key is set to 1 before grading, so the unlock is written
                    // even when timeLeft falls in no grading band. PlayerPrefs keeps these in
                    // memory until it is saved, which Unity does on application quit.
                    PlayerPrefs.SetInt("level2", 1);
                    // Bands are checked from most to least time left: [80, 120) gives yildiz3,
                    // [40, 80) yildiz2, [0, 40) yildiz1. Example: 95.3 s left writes level1acik3;
                    // 120 or more matches no band, so no result is shown or written.
                    if (timeLeft < 120 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level1acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        // Keys are only ever set to 1 here and never cleared, so a later run in a
                        // different band writes its own key and leaves earlier ones as they were.
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level1acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        // timeLeft can be slightly negative if this frame's decrement overshot
                        // zero before the check; such a value fails the >= 0 test and no yildiz
                        // object is activated.
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level1acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level2")
                {
                    // Every level follows the same pattern: set the key for the next level, then
                    // one of levelNacik3, levelNacik2 or levelNacik1 by band. Only the upper bound
                    // of the top band varies between levels.
                    PlayerPrefs.SetInt("level3", 1);
                    if (timeLeft < 120 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level2acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level2acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level2acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level3")
                {
                    PlayerPrefs.SetInt("level4", 1);
                    if (timeLeft < 120 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level3acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level3acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level3acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level4")
                {
                    PlayerPrefs.SetInt("level5", 1);
                    if (timeLeft < 120 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level4acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level4acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level4acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level5")
                {
                    PlayerPrefs.SetInt("level6", 1);
                    // Levels 5 through 10 widen the top band to [80, 140), so 130 s left earns
                    // yildiz3 here but no result in levels 1 to 4.
                    if (timeLeft < 140 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level5acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level5acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level5acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level6")
                {
                    PlayerPrefs.SetInt("level7", 1);
                    if (timeLeft < 140 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level6acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level6acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level6acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level7")
                {
                    PlayerPrefs.SetInt("level8", 1);
                    if (timeLeft < 140 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level7acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level7acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level7acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level8")
                {
                    PlayerPrefs.SetInt("level9", 1);
                    if (timeLeft < 140 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level8acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level8acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level8acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level9")
                {
                    PlayerPrefs.SetInt("level10", 1);
                    if (timeLeft < 140 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level9acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level9acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level9acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level10")
                {
                    PlayerPrefs.SetInt("level11", 1);
                    if (timeLeft < 140 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level10acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level10acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level10acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level11")
                {
                    PlayerPrefs.SetInt("level12", 1);
                    // Level 11 uses [80, 150) for its top band.
                    if (timeLeft < 150 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level11acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level11acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level11acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level12")
                {
                    PlayerPrefs.SetInt("level13", 1);
                    if (timeLeft < 120 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level12acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level12acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level12acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level13")
                {
                    PlayerPrefs.SetInt("level14", 1);
                    // Levels 13, 16, 18 and 19 use [80, 180) for the top band.
                    if (timeLeft < 180 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level13acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level13acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level13acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level14")
                {
                    PlayerPrefs.SetInt("level15", 1);
                    if (timeLeft < 120 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level14acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level14acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level14acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level15")
                {
                    PlayerPrefs.SetInt("level16", 1);
                    if (timeLeft < 120 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level15acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level15acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level15acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level16")
                {
                    PlayerPrefs.SetInt("level17", 1);
                    if (timeLeft < 180 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level16acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level16acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level16acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level17")
                {
                    PlayerPrefs.SetInt("level18", 1);
                    if (timeLeft < 120 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level17acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level17acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level17acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level18")
                {
                    PlayerPrefs.SetInt("level19", 1);
                    if (timeLeft < 180 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level18acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level18acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level18acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level19")
                {
                    PlayerPrefs.SetInt("level20", 1);
                    if (timeLeft < 180 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level19acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level19acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level19acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level20")
                {
                    PlayerPrefs.SetInt("level21", 1);
                    // Levels 20 through 30 use [80, 160) for the top band; the 40 and 80
                    // boundaries are the same in every level.
                    if (timeLeft < 160 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level20acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level20acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level20acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level21")
                {
                    PlayerPrefs.SetInt("level22", 1);
                    if (timeLeft < 160 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level21acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level21acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level21acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level22")
                {
                    PlayerPrefs.SetInt("level23", 1);
                    if (timeLeft < 160 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level22acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level22acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level22acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level23")
                {
                    PlayerPrefs.SetInt("level24", 1);
                    if (timeLeft < 160 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level23acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level23acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level23acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level24")
                {
                    PlayerPrefs.SetInt("level25", 1);
                    if (timeLeft < 160 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level24acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level24acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level24acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level25")
                {
                    PlayerPrefs.SetInt("level26", 1);
                    if (timeLeft < 160 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level25acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level25acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level25acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level26")
                {
                    PlayerPrefs.SetInt("level27", 1);
                    if (timeLeft < 160 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level26acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level26acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level26acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level27")
                {
                    PlayerPrefs.SetInt("level28", 1);
                    if (timeLeft < 160 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level27acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level27acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level27acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level28")
                {
                    PlayerPrefs.SetInt("level29", 1);
                    if (timeLeft < 160 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level28acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level28acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level28acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level29")
                {
                    // level29 sets level30, the highest unlock key written by this table.
                    PlayerPrefs.SetInt("level30", 1);
                    if (timeLeft < 160 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level29acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level29acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level29acik1", 1);
                    }
                }
                else if (Application.loadedLevelName == "level30")
                {
                    // level30 sets no unlock key and only records its result band.
                    if (timeLeft < 160 && timeLeft >= 80)
                    {
                        yildiz3.SetActive(true);
                        PlayerPrefs.SetInt("level30acik3", 1);
                    }
                    else if (timeLeft < 80 && timeLeft >= 40)
                    {
                        yildiz2.SetActive(true);
                        PlayerPrefs.SetInt("level30acik2", 1);
                    }
                    else if (timeLeft < 40 && timeLeft >= 0)
                    {
                        yildiz1.SetActive(true);
                        PlayerPrefs.SetInt("level30acik1", 1);
                    }
                }
            }
        }
        else if (carParked)
        {
            // Without a trailer, carParked alone completes the level. The steps and per-level
            // table below mirror the trailer branch line for line; keep the two in step when
            // changing a threshold or key, or results will differ with and without a trailer.
            carScript.arabadur();
            setTimer = false;
            runTimer = false;
            UnityEngine.Object.Destroy(steer);
            gaz.SetActive(false);
            fren.SetActive(false);
            paause.SetActive(false);
            cam.SetActive(false);
            home.SetActive(true);
            ileri.SetActive(true);
            market.SetActive(true);
            // Same level-name dispatch as the trailer branch; other scene names skip all
            // PlayerPrefs writes.
            if (Application.loadedLevelName == "level1")
            {
                PlayerPrefs.SetInt("level2", 1);
                // Example: level1 completed with 41.2 s left falls in [40, 80), activating yildiz2
                // and writing level1acik2 after level2 has been set to 1.
                if (timeLeft < 120 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level1acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level1acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level1acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level2")
            {
                PlayerPrefs.SetInt("level3", 1);
                if (timeLeft < 120 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level2acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level2acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level2acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level3")
            {
                PlayerPrefs.SetInt("level4", 1);
                if (timeLeft < 120 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level3acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level3acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level3acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level4")
            {
                PlayerPrefs.SetInt("level5", 1);
                if (timeLeft < 120 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level4acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level4acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level4acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level5")
            {
                PlayerPrefs.SetInt("level6", 1);
                // [80, 140) top band for levels 5 to 10, matching the trailer branch.
                if (timeLeft < 140 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level5acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level5acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level5acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level6")
            {
                PlayerPrefs.SetInt("level7", 1);
                if (timeLeft < 140 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level6acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level6acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level6acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level7")
            {
                PlayerPrefs.SetInt("level8", 1);
                if (timeLeft < 140 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level7acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level7acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level7acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level8")
            {
                PlayerPrefs.SetInt("level9", 1);
                if (timeLeft < 140 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level8acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level8acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level8acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level9")
            {
                PlayerPrefs.SetInt("level10", 1);
                if (timeLeft < 140 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level9acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level9acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level9acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level10")
            {
                PlayerPrefs.SetInt("level11", 1);
                if (timeLeft < 140 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level10acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level10acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level10acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level11")
            {
                PlayerPrefs.SetInt("level12", 1);
                // [80, 150) for level 11, as in the trailer branch.
                if (timeLeft < 150 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level11acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level11acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level11acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level12")
            {
                PlayerPrefs.SetInt("level13", 1);
                if (timeLeft < 120 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level12acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level12acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level12acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level13")
            {
                PlayerPrefs.SetInt("level14", 1);
                // [80, 180) for levels 13, 16, 18 and 19.
                if (timeLeft < 180 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level13acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level13acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level13acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level14")
            {
                PlayerPrefs.SetInt("level15", 1);
                if (timeLeft < 120 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level14acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level14acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level14acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level15")
            {
                PlayerPrefs.SetInt("level16", 1);
                if (timeLeft < 120 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level15acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level15acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level15acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level16")
            {
                PlayerPrefs.SetInt("level17", 1);
                if (timeLeft < 180 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level16acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level16acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level16acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level17")
            {
                PlayerPrefs.SetInt("level18", 1);
                if (timeLeft < 120 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level17acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level17acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level17acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level18")
            {
                PlayerPrefs.SetInt("level19", 1);
                if (timeLeft < 180 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level18acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level18acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level18acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level19")
            {
                PlayerPrefs.SetInt("level20", 1);
                if (timeLeft < 180 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level19acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level19acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level19acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level20")
            {
                PlayerPrefs.SetInt("level21", 1);
                // [80, 160) for levels 20 to 30.
                if (timeLeft < 160 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level20acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level20acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level20acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level21")
            {
                PlayerPrefs.SetInt("level22", 1);
                if (timeLeft < 160 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level21acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level21acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level21acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level22")
            {
                PlayerPrefs.SetInt("level23", 1);
                if (timeLeft < 160 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level22acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level22acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level22acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level23")
            {
                PlayerPrefs.SetInt("level24", 1);
                if (timeLeft < 160 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level23acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level23acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level23acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level24")
            {
                PlayerPrefs.SetInt("level25", 1);
                if (timeLeft < 160 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level24acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level24acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level24acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level25")
            {
                PlayerPrefs.SetInt("level26", 1);
                if (timeLeft < 160 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level25acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level25acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level25acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level26")
            {
                PlayerPrefs.SetInt("level27", 1);
                if (timeLeft < 160 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level26acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level26acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level26acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level27")
            {
                PlayerPrefs.SetInt("level28", 1);
                if (timeLeft < 160 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level27acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level27acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level27acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level28")
            {
                PlayerPrefs.SetInt("level29", 1);
                if (timeLeft < 160 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level28acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level28acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level28acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level29")
            {
                PlayerPrefs.SetInt("level30", 1);
                if (timeLeft < 160 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level29acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level29acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level29acik1", 1);
                }
            }
            else if (Application.loadedLevelName == "level30")
            {
                // No next-level key for level30 in this branch either.
                if (timeLeft < 160 && timeLeft >= 80)
                {
                    yildiz3.SetActive(true);
                    PlayerPrefs.SetInt("level30acik3", 1);
                }
                else if (timeLeft < 80 && timeLeft >= 40)
                {
                    yildiz2.SetActive(true);
                    PlayerPrefs.SetInt("level30acik2", 1);
                }
                else if (timeLeft < 40 && timeLeft >= 0)
                {
                    yildiz1.SetActive(true);
                    PlayerPrefs.SetInt("level30acik1", 1);
                }
            }
        }
    }

    /// <summary>
    /// Ends the run when the countdown reaches zero; Update calls it on the frame timeLeft is
    /// clamped. It shows outoftimeimage with home, tekrar and market, hides the driving controls
    /// and play, and passes the event on to the car.
    /// </summary>
    public virtual void OutOfTime()
    {
        outoftimeimage.SetActive(true);
        home.SetActive(true);
        tekrar.SetActive(true);
        market.SetActive(true);
        outOfTime = true;
        // Clearing runTimer stops Update from calling this method again on later frames.
        setTimer = true;
        runTimer = false;
        gaz.SetActive(false);
        fren.SetActive(false);
        play.SetActive(false);
        paause.SetActive(false);
        cam.SetActive(false);
        // Destroy removes the component at the end of the current frame, so steer still refers to
        // it until then.
        UnityEngine.Object.Destroy(steer);
        // Forwards to the car's own OutOfTime after the steering component has been queued for
        // destruction.
        carScript.OutOfTime();
    }

    /// <summary>
    /// Public failure path; unlike the other end states it also shows levelbackimage and ileriptal,
    /// and it does not notify the car.
    /// </summary>
    public virtual void CargoLost()
    {
        levelbackimage.SetActive(true);
        cargolostimage.SetActive(true);
        home.SetActive(true);
        market.SetActive(true);
        tekrar.SetActive(true);
        gaz.SetActive(false);
        fren.SetActive(false);
        play.SetActive(false);
        paause.SetActive(false);
        cam.SetActive(false);
        UnityEngine.Object.Destroy(steer);
        // ileriptal is shown only on this path.
        ileriptal.SetActive(true);
        cargoLost = true;
        setTimer = true;
        restartLevel = true;
        runTimer = false;
    }

    /// <summary>
    /// Public failure path for a crash: shows crashedimage with home, tekrar and market and hides
    /// the driving controls and play, without notifying the car.
    /// </summary>
    public virtual void Crashed()
    {
        crashedimage.SetActive(true);
        home.SetActive(true);
        tekrar.SetActive(true);
        market.SetActive(true);
        gaz.SetActive(false);
        fren.SetActive(false);
        play.SetActive(false);
        paause.SetActive(false);
        cam.SetActive(false);
        UnityEngine.Object.Destroy(steer);
        crashed = true;
        setTimer = true;
        restartLevel = true;
        runTimer = false;
    }

    /// <summary>
    /// Marks the move to the next level, stops the clock and calls Clear on the car; it loads no
    /// scene itself, which LoadNewLevel does.
    /// </summary>
    public virtual void NextLevel()
    {
        nextLevel = true;
        setTimer = true;
        runTimer = false;
        // Clear runs after runTimer is cleared, so the countdown is already stopped when the car's
        // Clear executes.
        carScript.Clear();
    }

    public virtual void RestartLevel()
    {
        // Reloads the scene at the current build index, which runs Awake and Start again and so
        // restores timeLeft to its serialized value and timeScale to 1.
        Application.LoadLevel(Application.loadedLevel);
    }

    /// <summary>
    /// Moves to the next scene in build order, wrapping to index 0 after the last one.
    /// </summary>
    public virtual void LoadNewLevel()
    {
        int lCount = Application.levelCount;
        int lvl = Application.loadedLevel;
        // levelCount is a count, so the last valid index is one less. Example: with 32 scenes
        // lCount becomes 31; index 30 loads 31, while index 31 loads scene 0.
        lCount--;
        if (lvl < lCount)
        {
            Application.LoadLevel(Application.loadedLevel + 1);
        }
        else
        {
            Application.LoadLevel(0);
        }
    }

    /// <summary>
    /// Unity may call OnGUI several times per frame, once per GUI event, so everything here,
    /// including the GameObject.Find lookup, repeats on each call.
    /// </summary>
    public virtual void OnGUI()
    {
        // Assigned on each call so the labels below are drawn with this skin's styles.
        GUI.skin = skin;
        // The clock text comes from FormatTime, so it shows min and sec as computed at the start
        // of the latest Update.
        GUI.Label(new Rect(-630, 0, 200, 30), FormatTime(), "time");
        // Labels with string.Empty draw only their style's look, so the style name alone ("cnpark"
        // or "cpark") shows whether the car is parked.
        if (!carParked)
            GUI.Label(new Rect(150, 10, 118.666664f, 38.666668f), string.Empty, "cnpark");
        else
            GUI.Label(new Rect(150, 10, 118.666664f, 38.666668f), string.Empty, "cpark");
        // Drawn only when a trailer was found at Start; connected moves the label between x 260
        // and x 292, and trailerParked picks "tpark" or "tnpark" in both positions.
        if (isTrailer)
            if (connected)
                if (!trailerParked)
                    GUI.Label(new Rect(260, 30, 144.66667f, 20f), string.Empty, "tnpark");
                else
                    GUI.Label(new Rect(260, 30, 144.66667f, 20f), string.Empty, "tpark");
            else if (!trailerParked)
                GUI.Label(new Rect(292, 30, 144.66667f, 20f), string.Empty, "tnpark");
            else
                GUI.Label(new Rect(292, 30, 144.66667f, 20f), string.Empty, "tpark");
        // Looks up the object named "Connect Pad" on every call and sets its GUITexture texture;
        // GameObject.Find returns null when no active object has that name, and the chained
        // GetComponent then throws.
        if (connected)
            GameObject.Find("Connect Pad").GetComponent<GUITexture>().texture = connectedTex;
        else
            GameObject.Find("Connect Pad").GetComponent<GUITexture>().texture = disConnectedTex;
    }

    /// <summary>
    /// Builds an mm:ss string from min and sec, padding each with a leading "0" when it is below
    /// 10.
    /// </summary>
    public virtual string FormatTime()
    {
        string niceTime;
        // Minutes are not capped: 605 s gives min 10 and "10:05", while 6000 s gives min 100 and
        // "100:00".
        if (min < 10)
            niceTime = "0" + min + ":";
        else
            niceTime = min + ":";
        // sec stays within 0 to 59 while timeLeft is non-negative, so two digits always suffice
        // for it.
        if (sec < 10)
            niceTime = niceTime + "0" + sec;
        else
            niceTime = niceTime + sec;
        return niceTime;
    }
}
