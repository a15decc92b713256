/*
 * Drives a tracked character scene. When DefaultTrackableEventHandler1.Singham_bool_1 turns true,
 * Update plays intro music and closes the car doors. Invoke then chains Entry_Function (4 s
 * later), Timer_Check (6 s after that) and Steady_Time (4 s after that), and from then on
 * Steady_Time and Update alternate to play random looped idles. Action objects are either parked
 * at (50000,50000,50000) or shown at (1195,0,0), and each action parks the other action objects.
 * Touches are raycast against tagged colliders to start actions, toggle doors, spin the car or
 * swap material textures, while OnGUI's two held buttons turn the figures; losing tracking resets
 * flags, clips, positions, rotations and pending invokes on every frame until tracking returns.
 */
using UnityEngine;

/// <summary>
/// All sound goes through this object's audio component. Action and door sounds call audio.Stop
/// before PlayOneShot, so a new sound cuts off the last one, while the intro music is started
/// without a stop.
/// </summary>
public class SinghamAnimation1 : MonoBehaviour {
    public GameObject Ajay_Entry;//animation of car entry
    public GameObject Ajay_;//without glass singham
    public GameObject AjayG_;//glass singham
    public GameObject Ajay_Satkali;//in menu satkli anim
    public GameObject Ajay_Kick;//jump and kick anim
    public GameObject Ajay_Salute;//salute animation
    /// <summary>
    /// Shown and played for a tap on a collider tagged "back", with UltiGinti_clip.
    /// </summary>
    public GameObject Ajay_UltiGinti;
    /// <summary>
    /// Target of the random idle loops: Update plays its "Take 001" clip looped for each
    /// Steady_Time pick, and Timer_Check first moves it into place without playing it.
    /// </summary>
    public GameObject Ajay_Random;
    /// <summary>
    /// Owns the door clips DO1 to DO4 (open) and DC1 to DC4 (close); Start puts doors 2 to 4 on
    /// their own animation layers.
    /// </summary>
    public GameObject Main_Car;
    /// <summary>
    /// Shown for a tap on "Rgun", with Gun_shoot.
    /// </summary>
    public GameObject Ajay_GunShot;
    /// <summary>
    /// Shown for a tap on "logo"; its clip loops until StopAnimation_Function runs 27 s later.
    /// </summary>
    public GameObject car_logo;
    /// <summary>
    /// Shown for a tap on "pet", with maratha_sound.
    /// </summary>
    public GameObject Ajay_maratha;
    /// <summary>
    /// Brought to (1195,0,0) only by a tyre tap; the turn buttons and the lost-tracking rotation
    /// reset leave it alone.
    /// </summary>
    public GameObject Ajay_extra;
    /// <summary>
    /// Scale factors from a 320 by 480 layout to the real screen, set in Start. A 640 by 960 screen
    /// gives 2 and 2, so OnGUI's rectangles keep the same share of the screen.
    /// </summary>
    public float screen_w;
    public float screen_h;
    /// <summary>
    /// Turned about its local Z axis by the same amounts that the turn buttons turn the figures
    /// about Y.
    /// </summary>
    public GameObject Seprator;
    public bool singham_anime;
    /// <summary>
    /// Set by Steady_Time and cleared by the next Update, which then picks and starts one random
    /// idle.
    /// </summary>
    public bool play_randimBool;
    /// <summary>
    /// True once Timer_Check runs after the entry animation; it gates both touch handling and the
    /// OnGUI buttons, and lost tracking clears it. Being static, it is one value shared by every
    /// instance of this class.
    /// </summary>
    public static bool check_1;
   
    /// <summary>
    /// Latches the intro so it starts once per tracking session; lost tracking clears it.
    /// </summary>
    public bool bool_Ajay_Entry;
    /// <summary>
    /// Set while the tyre spin runs, so body-part, tyre and color taps are ignored; door taps still
    /// work.
    /// </summary>
    public bool touch_disable;
    /// <summary>
    /// Door flags, true while open: L drives DO1/DC1, R drives DO2/DC2, RB drives DO3/DC3 and LB
    /// drives DO4/DC4. Lost tracking clears them while it plays all four close clips.
    /// </summary>
    public bool gate_open_L;
    public bool gate_open_R;
    public bool gate_open_LB;
    public bool gate_open_RB;
    /// <summary>
    /// True while Update is spinning Ajay_Entry after a tyre tap.
    /// </summary>
    public bool car_rotation;

    /// <summary>
    /// Styles for OnGUI's left and right turn buttons and for the label drawn beside them.
    /// </summary>
    public GUIStyle Left_style;
    public GUIStyle Right_style;
    public GUIStyle Free_style;

    //sound
    public AudioClip IntroMusic_clip;
    /// <summary>
    /// Each action has its own clip here, and DoorOpen_sound serves both for opening and for
    /// closing a door.
    /// </summary>
    public AudioClip Satkli_clip;
    public AudioClip UltiGinti_clip;
    public AudioClip Drift_sound;
    public AudioClip DoorOpen_sound;
    public AudioClip jump_shoot;
    public AudioClip Gun_shoot;
    public AudioClip car_logo_sound;
    public AudioClip maratha_sound;
    /// <summary>
    /// One clip per random idle case: random_N_clip plays for case N in Update.
    /// </summary>
    public AudioClip random_1_clip;
    public AudioClip random_2_clip;
    public AudioClip random_3_clip;
    public AudioClip random_4_clip;
    public AudioClip random_5_clip;

    //material array
    public Material matF;
    public Material matB;
    public Material matT;
    public Material matS;
    public Material matS_B;
    public Material matF_B;
    public Material matTunki;

    /// <summary>
    /// Four texture sets of seven, named by set and then slot. A color tap with index i copies set
    /// i into matF, matB, matT, matS, matS_B, matF_B and matTunki in slot order. Because the
    /// materials themselves are changed, every renderer that uses one of them changes together.
    /// </summary>
    public Texture texF1_1;
    public Texture texB1_2;
    public Texture texT1_3;
    public Texture texS1_4;
    public Texture texS_B1_5;
    public Texture texF_B1_6;
    public Texture textunki_1_7;

    public Texture texF2_1;
    public Texture texB2_2;
    public Texture texT2_3;
    public Texture texS2_4;
    public Texture texS_B2_5;
    public Texture texF_B2_6;
    public Texture textunki_2_7;

    public Texture texF3_1;
    public Texture texB3_2;
    public Texture texT3_3;
    public Texture texS3_4;
    public Texture texS_B3_5;
    public Texture texF_B3_6;
    public Texture textunki_3_7;

    public Texture texF4_1;
    public Texture texB4_2;
    public Texture texT4_3;
    public Texture texS4_4;
    public Texture texS_B4_5;
    public Texture texF_B4_6;
    public Texture textunki_4_7;

    /// <summary>
    /// Current color set: 0 until the first color tap, then cycling 1, 2, 3, 4, 1. Lost tracking
    /// does not reset it, so the car keeps its last colors.
    /// </summary>
    public int i;
    /// <summary>
    /// Degrees that the tyre spin still has to cover, counted down by rotation on each frame. A
    /// tyre tap sets 360 and 30, which replace these starting values.
    /// </summary>
    float rotationleft = 360;
    float rotation = 10;
	/// <summary>
	/// Clears the state flags and parks every action object before tracking starts the intro.
	/// </summary>
	void Start () {
   
        // Divides by a float, because integer division would drop the fraction: an 800-pixel width
        // gives 2.5, not 2.
        screen_w = Screen.width/320f;
        screen_h = Screen.height/480f;

        gate_open_L = false;
        gate_open_LB = false;
        gate_open_R = false;
        gate_open_RB = false;
        car_rotation = false;
        bool_Ajay_Entry = false;
        check_1 = false;
        touch_disable = false;
        i = 0;
        // 50000 on every axis is the parked position used throughout; actions bring one object at
        // a time to (1195,0,0).
        Ajay_Entry.transform.position = new Vector3(50000,50000,50000);
        Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
        Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
        Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
        Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
        Ajay_Random.transform.position = new Vector3(50000, 50000, 50000);
        Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
        car_logo.transform.position = new Vector3(50000, 50000, 50000);
        Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
        Ajay_extra.transform.position = new Vector3(50000,50000,50000);
        // Door 1 keeps layer 0 and doors 2 to 4 get one each. Play stops the other clips on its
        // layer, so a door's open and close clips stop each other but the four doors move at once.
        Main_Car.gameObject.animation["DO2"].layer = 2;
        Main_Car.gameObject.animation["DC2"].layer = 2;
        Main_Car.gameObject.animation["DO3"].layer = 3;
        Main_Car.gameObject.animation["DC3"].layer = 3;
        Main_Car.gameObject.animation["DO4"].layer = 4;
        Main_Car.gameObject.animation["DC4"].layer = 4;
	}
	
	// Update is called once per frame
	void Update () {

        // Entry start, on the first tracked frame of a session. It queues Entry_Function in 4 s,
        // which queues Timer_Check 6 s later, which queues the first Steady_Time 4 s after that,
        // so idles begin about 14 s after tracking starts.
        if (DefaultTrackableEventHandler1.Singham_bool_1 == true && bool_Ajay_Entry == false)
        {
            bool_Ajay_Entry = true;
            audio.PlayOneShot(IntroMusic_clip);
            // Starts all four close clips; the separate layers set in Start let them run together.
            Main_Car.gameObject.animation.Play("DC1");
            Main_Car.gameObject.animation.Play("DC2");
            Main_Car.gameObject.animation.Play("DC3");
            Main_Car.gameObject.animation.Play("DC4");
            Invoke("Entry_Function", 4);
        }
        // Runs on every frame while tracking is lost, not only the first one, so the whole reset,
        // including the close clips and the log line, repeats until tracking returns.
        if (DefaultTrackableEventHandler1.Singham_bool_1 == false)
        {
            print("Not traking....");
            bool_Ajay_Entry = false;
            check_1 = false;
            touch_disable = false;
            gate_open_L = false;
            gate_open_LB = false;
            gate_open_R = false;
            gate_open_RB = false;
            car_rotation = false;
            


            // Stops the named clip on each action object, the entry clip included.
            Ajay_Random.animation.Stop("Take 001");
            Ajay_Entry.animation.Stop("carEntry");
            Ajay_Satkali.animation.Stop("Take 001");
            Ajay_Kick.animation.Stop("Take 001");
            Ajay_Salute.animation.Stop("Take 001");
            Ajay_UltiGinti.animation.Stop("Take 001");
            Ajay_GunShot.animation.Stop("Take 001");
            car_logo.animation.Stop("Take 001");
            Ajay_maratha.animation.Stop("Take 001");

            Main_Car.gameObject.animation.Play("DC1");
            Main_Car.gameObject.animation.Play("DC2");
            Main_Car.gameObject.animation.Play("DC3");
            Main_Car.gameObject.animation.Play("DC4");


            // Reactivates the two figure objects that each action and Timer_Check deactivate.
            Ajay_.SetActiveRecursively(true);
            AjayG_.SetActiveRecursively(true);

            // Parks every action object, Ajay_Entry included, so the car entry plays again from
            // the start in the next session.
            Ajay_Entry.transform.position = new Vector3(50000, 50000, 50000);
            Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
            Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
            Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
            Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
            Ajay_Random.transform.position = new Vector3(50000, 50000, 50000);
            Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
            car_logo.transform.position = new Vector3(50000, 50000, 50000);
            Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
            Ajay_extra.transform.position = new Vector3(50000, 50000, 50000);

            // Restores the facing that the turn buttons and the tyre spin changed. Ajay_extra,
            // which the buttons do not turn, is not covered by this reset.
            Ajay_Entry.transform.localRotation = Quaternion.Euler(270,180, 0);
            Ajay_Satkali.transform.localRotation = Quaternion.Euler(270, 180, 0);
            Ajay_Kick.transform.localRotation = Quaternion.Euler(270, 180, 0);
            Ajay_Salute.transform.localRotation = Quaternion.Euler(270, 180, 0);
            Ajay_UltiGinti.transform.localRotation = Quaternion.Euler(270, 180, 0);
            Ajay_Random.transform.localRotation = Quaternion.Euler(270, 180, 0);
            Ajay_GunShot.transform.localRotation = Quaternion.Euler(270, 180, 0);
            car_logo.transform.localRotation = Quaternion.Euler(270, 180, 0);
            Ajay_maratha.transform.localRotation = Quaternion.Euler(270, 180, 0);

            // Cancels every pending step of the entry chain and the idle timers, so none of them
            // fires after tracking returns; the new session starts the chain again from the intro.
            CancelInvoke("Entry_Function");
            CancelInvoke("Steady_Time");
            CancelInvoke("Timer_Check");
            CancelInvoke("StopAnimation_Function");
            audio.Stop();
        }

        // Idle pick, requested by Steady_Time. Each case stops every action clip, shows
        // Ajay_Random looping at (1195,0,0) with its own sound and parks the other action objects.
        // It then queues StopAnimation_Function and the next Steady_Time 10 s apart, so the idle
        // loops for a while and then stands frozen for 10 s before the next pick.
        if (play_randimBool == true)
        {
            play_randimBool = false;
            // A stop left by an idle that a tap cut short would halt the new one early.
            CancelInvoke("StopAnimation_Function");
            // Integer Random.Range excludes its upper bound, so number is 1 to 5 and each case has
            // an equal chance.
            int number = Random.Range(1, 6);
            switch (number)
            {
                case 1:
                    print("Robin_1");
                    // Deactivates the two figure objects, as every body action does; lost tracking
                    // turns them back on.
                    Ajay_.SetActiveRecursively(false);
                    AjayG_.SetActiveRecursively(false);

                   

                    Ajay_Kick.animation.Stop("Take 001");
                    Ajay_Satkali.animation.Stop("Take 001");
                    Ajay_Salute.animation.Stop("Take 001");
                    Ajay_UltiGinti.animation.Stop("Take 001");
                    Ajay_Random.animation.Stop("Take 001");
                    Ajay_GunShot.animation.Stop("Take 001");
                    car_logo.animation.Stop("Take 001");
                    Ajay_maratha.animation.Stop("Take 001");

                    // (1195,0,0) is the shared showing position where every action object appears
                    // when played.
                    Ajay_Random.transform.position = new Vector3(1195, 0, 0);
                    Ajay_Random.gameObject.animation.Play("Take 001");
                    Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
                    audio.Stop();
                    audio.PlayOneShot(random_1_clip);
                    
                    Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
                    car_logo.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_extra.transform.position = new Vector3(50000, 50000, 50000);
                    
                    // Case 1 timing: the loop stops at 15 s and the next pick comes at 25 s. The
                    // cancel first drops any other pending pick, so this case leaves a single one
                    // queued.
                    CancelInvoke("Steady_Time");
                    Invoke("Steady_Time",25);
                    Invoke("StopAnimation_Function", 15);
                    break;
                case 2:
                    print("Robin_2");
                    // Cases 2 to 5 repeat case 1 step for step and differ only in the sound clip
                    // and the two delays.
                    Ajay_.SetActiveRecursively(false);
                    AjayG_.SetActiveRecursively(false);

                    Ajay_Kick.animation.Stop("Take 001");
                    Ajay_Satkali.animation.Stop("Take 001");
                    Ajay_Salute.animation.Stop("Take 001");
                    Ajay_UltiGinti.animation.Stop("Take 001");
                    Ajay_Random.animation.Stop("Take 001");
                    Ajay_GunShot.animation.Stop("Take 001");
                    car_logo.animation.Stop("Take 001");
                    Ajay_maratha.animation.Stop("Take 001");

                    Ajay_Random.transform.position = new Vector3(1195, 0, 0);
                    Ajay_Random.gameObject.animation.Play("Take 001");
                    Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
                    
                    audio.Stop();
                    audio.PlayOneShot(random_2_clip);
                    
                    Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
                    car_logo.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_extra.transform.position = new Vector3(50000, 50000, 50000);

                    // Case 2: the loop stops at 12 s and the next pick comes at 22 s.
                    CancelInvoke("Steady_Time");
                    Invoke("Steady_Time", 22);
                    Invoke("StopAnimation_Function", 12);
                    break;
                case 3:
                    print("Robin_3");
                    Ajay_.SetActiveRecursively(false);
                    AjayG_.SetActiveRecursively(false);

                    Ajay_Kick.animation.Stop("Take 001");
                    Ajay_Satkali.animation.Stop("Take 001");
                    Ajay_Salute.animation.Stop("Take 001");
                    Ajay_UltiGinti.animation.Stop("Take 001");
                    Ajay_Random.animation.Stop("Take 001");
                    Ajay_GunShot.animation.Stop("Take 001");
                    car_logo.animation.Stop("Take 001");
                    Ajay_maratha.animation.Stop("Take 001");

                    Ajay_Random.transform.position = new Vector3(1195, 0, 0);
                    Ajay_Random.gameObject.animation.Play("Take 001");
                    Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
                    
                    audio.Stop();
                    audio.PlayOneShot(random_3_clip);
                    
                    Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
                    car_logo.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_extra.transform.position = new Vector3(50000, 50000, 50000);

                    // Case 3: the loop stops at 13 s and the next pick comes at 23 s.
                    CancelInvoke("Steady_Time");
                    Invoke("Steady_Time", 23);
                    Invoke("StopAnimation_Function", 13);
                    break;
                case 4:
                    print("Robin_4");
                    Ajay_.SetActiveRecursively(false);
                    AjayG_.SetActiveRecursively(false);

                    Ajay_Kick.animation.Stop("Take 001");
                    Ajay_Satkali.animation.Stop("Take 001");
                    Ajay_Salute.animation.Stop("Take 001");
                    Ajay_UltiGinti.animation.Stop("Take 001");
                    Ajay_Random.animation.Stop("Take 001");
                    Ajay_GunShot.animation.Stop("Take 001");
                    car_logo.animation.Stop("Take 001");
                    Ajay_maratha.animation.Stop("Take 001");

                    Ajay_Random.transform.position = new Vector3(1195, 0, 0);
                    Ajay_Random.gameObject.animation.Play("Take 001");
                    Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
                    
                    audio.Stop();
                    audio.PlayOneShot(random_4_clip);
                    
                    Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
                    car_logo.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_extra.transform.position = new Vector3(50000, 50000, 50000);

                    // Case 4: the loop stops at 16 s and the next pick comes at 26 s, the longest
                    // of the five.
                    CancelInvoke("Steady_Time");
                    Invoke("Steady_Time", 26);
                    Invoke("StopAnimation_Function", 16);
                    break;
                case 5:
                    print("Robin_5");
                    Ajay_.SetActiveRecursively(false);
                    AjayG_.SetActiveRecursively(false);

                    Ajay_Kick.animation.Stop("Take 001");
                    Ajay_Satkali.animation.Stop("Take 001");
                    Ajay_Salute.animation.Stop("Take 001");
                    Ajay_UltiGinti.animation.Stop("Take 001");
                    Ajay_Random.animation.Stop("Take 001");
                    Ajay_GunShot.animation.Stop("Take 001");
                    car_logo.animation.Stop("Take 001");
                    Ajay_maratha.animation.Stop("Take 001");

                    Ajay_Random.transform.position = new Vector3(1195, 0, 0);
                    Ajay_Random.gameObject.animation.Play("Take 001");
                    Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
                    
                    audio.Stop();
                    audio.PlayOneShot(random_5_clip);
                    
                    Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
                    car_logo.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
                    Ajay_extra.transform.position = new Vector3(50000, 50000, 50000);

                    // Case 5: the loop stops at 11 s and the next pick comes at 21 s, the shortest
                    // of the five.
                    CancelInvoke("Steady_Time");
                    Invoke("Steady_Time", 21);
                    Invoke("StopAnimation_Function", 11);
                    break;

            }

        }

        //car rotation
        if (car_rotation == true)
        {
            // Spin step, once per frame and not scaled by time, so the spin lasts a fixed number
            // of frames. With 360 and 30, rotationleft goes 330, 300 and so on down to 30, and on
            // each of those 11 frames the car turns 30 degrees (330 in all). At 0 the else branch
            // resets the facing, and at -30 the spin ends.
            rotationleft = rotationleft - rotation;
           
            Debug.Log("alex moor" + rotationleft + rotation);
            // Finish: queues the next idle 10 s out, since the tyre tap cancelled the pending one,
            // then re-enables taps and restores the car's resting facing.
            if (rotationleft < 0)
            {
                if (car_rotation == true)
                {
                    Invoke("Steady_Time", 10);
                }
                car_rotation = false;
                touch_disable = false;
                audio.Stop();
                Ajay_Entry.transform.localRotation = Quaternion.Euler(270, 180, 0);
            }
            else
            {
                if (rotationleft > 0)
                {
                    // Rotate with three angles turns about the object's local axes, here local Y.
                    Ajay_Entry.transform.Rotate(0, rotation, 0);
                }
                else
                {
                    // Reached only when the count lands exactly on 0, as 360 minus multiples of 30
                    // does. The facing is reset one frame before the spin is marked finished.
                    audio.Stop();
                    Ajay_Entry.transform.localRotation = Quaternion.Euler(270, 180, 0);
                }
            }
        }


        //***************  On Touch *************

        
        if (DefaultTrackableEventHandler1.Singham_bool_1 == true && check_1 == true && Input.touchCount > 0)
        {
            // Only the first touch is read, and only its Began phase does anything, so holding or
            // dragging a finger triggers nothing more.
            Touch touch = Input.touches[0];

            switch (touch.phase)
            {
                case TouchPhase.Began:

                    // Casts a ray from the main camera through the touch point. Only the nearest
                    // collider hit counts, so one tap matches at most one tag below.
                    Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
                    RaycastHit hit = new RaycastHit();
                    if (Physics.Raycast(ray, out hit))
                    {



                        #region head
                            // Each body-part tag runs the same pattern: reschedule the next idle,
                            // deactivate the figures, stop every action clip, show the chosen
                            // object at (1195,0,0) with its clip and sound, and park the other
                            // action objects while Ajay_Entry stays where it is. "head" plays
                            // Ajay_Satkali with Satkli_clip and puts the next idle 11 s out.
                            if (hit.collider.gameObject.tag == "head" && touch_disable == false)
                            {
                                CancelInvoke("Steady_Time");
                                Invoke("Steady_Time", 11);
                                Ajay_.SetActiveRecursively(false);
                                AjayG_.SetActiveRecursively(false);
                                Ajay_Kick.animation.Stop("Take 001");
                                Ajay_Satkali.animation.Stop("Take 001");
                                Ajay_Salute.animation.Stop("Take 001");
                                Ajay_UltiGinti.animation.Stop("Take 001");
                                Ajay_Random.animation.Stop("Take 001");
                                Ajay_GunShot.animation.Stop("Take 001");
                                car_logo.animation.Stop("Take 001");
                                Ajay_maratha.animation.Stop("Take 001");

                                Ajay_Satkali.transform.position = new Vector3(1195, 0, 0);
                                Ajay_Satkali.gameObject.animation.Play("Take 001");
                                audio.Stop();
                                audio.PlayOneShot(Satkli_clip);
                                
                                Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Random.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
                                car_logo.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_extra.transform.position = new Vector3(50000, 50000, 50000);
                            }
                        #endregion
                        #region leg
                            // "leg" plays Ajay_Kick with jump_shoot; the next idle comes in 12 s.
                            if (hit.collider.gameObject.tag == "leg" && touch_disable == false)
                            {
                                CancelInvoke("Steady_Time");
                                Invoke("Steady_Time", 12);
                                Ajay_.SetActiveRecursively(false);
                                AjayG_.SetActiveRecursively(false);
                                Ajay_Kick.animation.Stop("Take 001");
                                Ajay_Satkali.animation.Stop("Take 001");
                                Ajay_Salute.animation.Stop("Take 001");
                                Ajay_UltiGinti.animation.Stop("Take 001");
                                Ajay_Random.animation.Stop("Take 001");
                                Ajay_GunShot.animation.Stop("Take 001");
                                car_logo.animation.Stop("Take 001");
                                Ajay_maratha.animation.Stop("Take 001");

                                Ajay_Kick.transform.position = new Vector3(1195, 0, 0);
                                Ajay_Kick.gameObject.animation.Play("Take 001");
                                audio.Stop();
                                audio.PlayOneShot(jump_shoot);
                                
                                Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Random.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
                                car_logo.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_extra.transform.position = new Vector3(50000, 50000, 50000);
                            }
                        #endregion
                        #region Rhand
                            // "Rhand" plays Ajay_Salute; the next idle comes in 12 s.
                            if (hit.collider.gameObject.tag == "Rhand" && touch_disable == false)
                            {
                                CancelInvoke("Steady_Time");
                                Invoke("Steady_Time", 12);
                                Ajay_.SetActiveRecursively(false);
                                AjayG_.SetActiveRecursively(false);
                                Ajay_Kick.animation.Stop("Take 001");
                                Ajay_Satkali.animation.Stop("Take 001");
                                Ajay_Salute.animation.Stop("Take 001");
                                Ajay_UltiGinti.animation.Stop("Take 001");
                                Ajay_Random.animation.Stop("Take 001");
                                Ajay_GunShot.animation.Stop("Take 001");
                                car_logo.animation.Stop("Take 001");
                                Ajay_maratha.animation.Stop("Take 001");

                                // This action plays no clip of its own, and it stops the current
                                // sound.
                                Ajay_Salute.transform.position = new Vector3(1195, 0, 0);
                                Ajay_Salute.gameObject.animation.Play("Take 001");
                                audio.Stop();
                                
                                
                                Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Random.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
                                car_logo.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_extra.transform.position = new Vector3(50000, 50000, 50000);
                            }
                        #endregion
                        #region back
                            // "back" plays Ajay_UltiGinti with UltiGinti_clip; the next idle comes
                            // in 13 s.
                            if (hit.collider.gameObject.tag == "back" && touch_disable == false)
                            {
                                CancelInvoke("Steady_Time");
                                Invoke("Steady_Time", 13);
                                Ajay_.SetActiveRecursively(false);
                                AjayG_.SetActiveRecursively(false);
                                Ajay_Kick.animation.Stop("Take 001");
                                Ajay_Satkali.animation.Stop("Take 001");
                                Ajay_Salute.animation.Stop("Take 001");
                                Ajay_UltiGinti.animation.Stop("Take 001");
                                Ajay_Random.animation.Stop("Take 001");
                                Ajay_GunShot.animation.Stop("Take 001");
                                car_logo.animation.Stop("Take 001");
                                Ajay_maratha.animation.Stop("Take 001");

                                Ajay_UltiGinti.transform.position = new Vector3(1195, 0, 0);
                                Ajay_UltiGinti.gameObject.animation.Play("Take 001");
                                audio.Stop();
                                audio.PlayOneShot(UltiGinti_clip);
                                
                                Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Random.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
                                car_logo.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_extra.transform.position = new Vector3(50000, 50000, 50000);
                            }
                        #endregion
                        #region Rgun
                            // "Rgun" plays Ajay_GunShot with Gun_shoot; the next idle comes in 13
                            // s.
                            if (hit.collider.gameObject.tag == "Rgun" && touch_disable == false)
                            {
                                CancelInvoke("Steady_Time");
                                Invoke("Steady_Time", 13);
                                Ajay_.SetActiveRecursively(false);
                                AjayG_.SetActiveRecursively(false);
                                Ajay_Kick.animation.Stop("Take 001");
                                Ajay_Satkali.animation.Stop("Take 001");
                                Ajay_Salute.animation.Stop("Take 001");
                                Ajay_UltiGinti.animation.Stop("Take 001");
                                Ajay_Random.animation.Stop("Take 001");
                                Ajay_GunShot.animation.Stop("Take 001");
                                car_logo.animation.Stop("Take 001");
                                Ajay_maratha.animation.Stop("Take 001");

                                Ajay_GunShot.transform.position = new Vector3(1195, 0, 0);
                                Ajay_GunShot.gameObject.animation.Play("Take 001");
                                audio.Stop();
                                audio.PlayOneShot(Gun_shoot);
                                
                                Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Random.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
                                car_logo.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_extra.transform.position = new Vector3(50000, 50000, 50000);
                            }
                        #endregion
                        #region logo
                            // "logo" is the one tap that loops. car_logo loops until
                            // StopAnimation_Function at 27 s, then stays frozen until the next
                            // idle at 37 s, the same 10 s gap that the idles use. The pending stop
                            // is cancelled first, so an earlier stop cannot cut this loop short.
                            if (hit.collider.gameObject.tag == "logo" && touch_disable == false)
                            {
                                CancelInvoke("Steady_Time");
                                Invoke("Steady_Time", 37);
                                CancelInvoke("StopAnimation_Function");
                                Invoke("StopAnimation_Function", 27);
                                Ajay_.SetActiveRecursively(false);
                                AjayG_.SetActiveRecursively(false);
                                Ajay_Kick.animation.Stop("Take 001");
                                Ajay_Satkali.animation.Stop("Take 001");
                                Ajay_Salute.animation.Stop("Take 001");
                                Ajay_UltiGinti.animation.Stop("Take 001");
                                Ajay_Random.animation.Stop("Take 001");
                                Ajay_GunShot.animation.Stop("Take 001");
                                car_logo.animation.Stop("Take 001");
                                Ajay_maratha.animation.Stop("Take 001");

                                car_logo.transform.position = new Vector3(1195, 0, 0);
                                car_logo.gameObject.animation.Play("Take 001");
                                car_logo.gameObject.animation.wrapMode = WrapMode.Loop;
                                audio.Stop();
                                audio.PlayOneShot(car_logo_sound);
                                
                                Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Random.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_extra.transform.position = new Vector3(50000, 50000, 50000);
                            }
                        #endregion
                        #region pet
                            // "pet" plays Ajay_maratha with maratha_sound; the next idle comes in
                            // 13 s.
                            if (hit.collider.gameObject.tag == "pet" && touch_disable == false)
                            {
                                CancelInvoke("Steady_Time");
                                Invoke("Steady_Time", 13);
                                Ajay_.SetActiveRecursively(false);
                                AjayG_.SetActiveRecursively(false);
                                Ajay_Kick.animation.Stop("Take 001");
                                Ajay_Satkali.animation.Stop("Take 001");
                                Ajay_Salute.animation.Stop("Take 001");
                                Ajay_UltiGinti.animation.Stop("Take 001");
                                Ajay_Random.animation.Stop("Take 001");
                                Ajay_GunShot.animation.Stop("Take 001");
                                car_logo.animation.Stop("Take 001");
                                Ajay_maratha.animation.Stop("Take 001");

                                Ajay_maratha.transform.position = new Vector3(1195, 0, 0);
                                Ajay_maratha.gameObject.animation.Play("Take 001");
                                audio.Stop();
                                audio.PlayOneShot(maratha_sound);
                                
                                Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Random.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
                                car_logo.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_extra.transform.position = new Vector3(50000, 50000, 50000);
                            }
                        #endregion

                        #region gate
                            // Door taps ignore touch_disable, so doors toggle even during the
                            // spin. Each flag flips and picks the open or the close clip. LD_open
                            // drives door 1, which runs on layer 0.
                            if (hit.collider.gameObject.tag == "LD_open")
                            {
                                if (gate_open_L == false)
                                {
                                    audio.Stop();
                                    audio.PlayOneShot(DoorOpen_sound);
                                    gate_open_L = true;
                                    Main_Car.gameObject.animation.Play("DO1");
                                }
                                else
                                {
                                    audio.Stop();
                                    audio.PlayOneShot(DoorOpen_sound);
                                    gate_open_L = false;
                                    Main_Car.gameObject.animation.Play("DC1");
                                }
                            }

                            // LDB_open drives door 4, which runs on layer 4.
                            if (hit.collider.gameObject.tag == "LDB_open")
                            {
                                if (gate_open_LB == false)
                                {
                                    audio.Stop();
                                    audio.PlayOneShot(DoorOpen_sound);
                                    gate_open_LB = true;
                                    Main_Car.gameObject.animation.Play("DO4");
                                }
                                else
                                {
                                    audio.Stop();
                                    audio.PlayOneShot(DoorOpen_sound);
                                    gate_open_LB = false;
                                    Main_Car.gameObject.animation.Play("DC4");
                                }
                            }

                            // RD_open drives door 2, which runs on layer 2.
                            if (hit.collider.gameObject.tag == "RD_open")
                            {
                                if (gate_open_R == false)
                                {
                                    audio.Stop();
                                    audio.PlayOneShot(DoorOpen_sound);
                                    gate_open_R = true;
                                    Main_Car.gameObject.animation.Play("DO2");
                                }
                                else
                                {
                                    audio.Stop();
                                    audio.PlayOneShot(DoorOpen_sound);
                                    gate_open_R = false;
                                    Main_Car.gameObject.animation.Play("DC2");
                                }
                            }

                            // RDB_open drives door 3, which runs on layer 3.
                            if (hit.collider.gameObject.tag == "RDB_open")
                            {
                                if (gate_open_RB == false)
                                {
                                    audio.Stop();
                                    audio.PlayOneShot(DoorOpen_sound);
                                    gate_open_RB = true;
                                    Main_Car.gameObject.animation.Play("DO3");
                                }
                                else
                                {
                                    audio.Stop();
                                    audio.PlayOneShot(DoorOpen_sound);
                                    gate_open_RB = false;
                                    Main_Car.gameObject.animation.Play("DC3");
                                }
                            }
                        #endregion
                        #region car rotation
                            // Tyre spin: resets the car facing so each spin starts from the same
                            // pose, blocks taps through touch_disable, arms the countdown and
                            // cancels the pending idle, which the spin's finish queues again.
                            // Ajay_extra is shown at (1195,0,0) and the other action objects are
                            // parked.
                            if (hit.collider.gameObject.tag == "tyre" && touch_disable == false)
                            {
                                Ajay_Entry.transform.localRotation = Quaternion.Euler(270, 180, 0);
                                touch_disable = true;
                                car_rotation = true;
                                rotationleft = 360;
                                // At 30 degrees per frame there are 11 turning frames. A step that
                                // does not divide 360, such as 50, skips the exact-zero branch and
                                // goes straight from 10 to -40.
                                rotation = 30;
                                CancelInvoke("Steady_Time");

                                audio.Stop();
                                audio.PlayOneShot(Drift_sound);
                                // Also stops the entry clip on Ajay_Entry, which only this action
                                // and lost tracking do.
                                Ajay_Entry.animation.Stop("carEntry");
                                Ajay_Satkali.animation.Stop("Take 001");
                                Ajay_Kick.animation.Stop("Take 001");
                                Ajay_Salute.animation.Stop("Take 001");
                                Ajay_UltiGinti.animation.Stop("Take 001");
                                Ajay_Random.animation.Stop("Take 001");
                                Ajay_GunShot.animation.Stop("Take 001");
                                car_logo.animation.Stop("Take 001");
                                Ajay_maratha.animation.Stop("Take 001");
                                Ajay_extra.transform.position = new Vector3(1195, 0, 0);
                                Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_Random.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
                                car_logo.transform.position = new Vector3(50000, 50000, 50000);
                                Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
                            }
                        #endregion
                        #region color
                            // Color tap: advances i and applies that texture set. Trace: i goes
                            // from 0 to 1 (set 1); from 4 it becomes 5, which wraps to 1, so the
                            // sets cycle 1, 2, 3, 4, 1.
                            if (hit.collider.gameObject.tag == "color" && touch_disable == false)
                            {
                                i = i + 1;
                                if (i >= 5)
                                {
                                    i = 1;
                                }
                                if (i == 1)
                                {

                                    matF.mainTexture = (texF1_1);
                                    matB.mainTexture = (texB1_2);
                                    matT.mainTexture = (texT1_3);
                                    matS.mainTexture = (texS1_4);
                                    matS_B.mainTexture = (texS_B1_5);
                                    matF_B.mainTexture = (texF_B1_6);
                                    matTunki.mainTexture = (textunki_1_7);
                                }
                                if (i == 2)
                                {

                                    matF.mainTexture = (texF2_1);
                                    matB.mainTexture = (texB2_2);
                                    matT.mainTexture = (texT2_3);
                                    matS.mainTexture = (texS2_4);
                                    matS_B.mainTexture = (texS_B2_5);
                                    matF_B.mainTexture = (texF_B2_6);
                                    matTunki.mainTexture = (textunki_2_7);
                                }
                                if (i == 3)
                                {

                                    matF.mainTexture = (texF3_1);
                                    matB.mainTexture = (texB3_2);
                                    matT.mainTexture = (texT3_3);
                                    matS.mainTexture = (texS3_4);
                                    matS_B.mainTexture = (texS_B3_5);
                                    matF_B.mainTexture = (texF_B3_6);
                                    matTunki.mainTexture = (textunki_3_7);
                                }
                                if (i == 4)
                                {

                                    matF.mainTexture = (texF4_1);
                                    matB.mainTexture = (texB4_2);
                                    matT.mainTexture = (texT4_3);
                                    matS.mainTexture = (texS4_4);
                                    matS_B.mainTexture = (texS_B4_5);
                                    matF_B.mainTexture = (texF_B4_6);
                                    matTunki.mainTexture = (textunki_4_7);
                                }

                                print("Click_1:-" + i);
                            }
                        #endregion
                    }

                    break;

                // The Ended phase, like every other phase but Began, does nothing.
                case TouchPhase.Ended:
                    break;
            }

        }
	}

    /// <summary>
    /// Second step of the entry chain, 4 s after tracking starts: brings Ajay_Entry to (1195,0,0),
    /// plays its carEntry clip and queues Timer_Check 6 s later. Lost tracking cancels it while it
    /// is still pending.
    /// </summary>
    void Entry_Function()
    {
        Ajay_Entry.transform.position = new Vector3(1195, 0, 0);
        Ajay_Entry.gameObject.animation.Play("carEntry");
        Invoke("Timer_Check", 6);
    }

    /// <summary>
    /// Third step, 10 s after tracking starts: deactivates the figures, moves Ajay_Random into
    /// place without playing it, enables taps and the turn buttons through check_1, and queues the
    /// first idle pick 4 s later.
    /// </summary>
    void Timer_Check()
    {
        Ajay_.SetActiveRecursively(false);
        AjayG_.SetActiveRecursively(false);
        Ajay_Random.transform.position = new Vector3(1195,0,0);
        check_1 = true;
        Invoke("Steady_Time", 4);
       
    }

    /// <summary>
    /// Only raises the request flag. The next Update makes the pick, so every idle, whether it was
    /// queued after an action, an idle, the spin or Timer_Check, goes through the same switch.
    /// </summary>
    void Steady_Time()
    {
        play_randimBool = true;
    }

    /// <summary>
    /// Stops every clip on Ajay_Random and car_logo, not only "Take 001", which freezes a looped
    /// idle or logo in place.
    /// </summary>
    void StopAnimation_Function()
    {
        // Queued by each idle and by the logo tap, 10 s before the next Steady_Time; lost tracking
        // cancels it.
        Ajay_Random.animation.Stop();
        car_logo.animation.Stop();
    }
    /// <summary>
    /// Draws the turn controls only while check_1 is set, from Timer_Check until tracking is lost.
    /// </summary>
    void OnGUI()
    {
        if (check_1)
        {
            // The rectangle uses the 320 by 480 layout scaled by screen_w and screen_h; on a 640
            // by 960 screen the left button is 100 by 78 pixels at (396, 830). While it is held,
            // RepeatButton returns true, and the figures turn about local Y by 30 * Time.deltaTime
            // degrees on each such call.
            if (GUI.RepeatButton(new Rect(198 * screen_w, 415 * screen_h, 50 * screen_w, 39 * screen_h),string.Empty, Left_style))
            {
                Ajay_Satkali.gameObject.transform.Rotate(0, 30 * Time.deltaTime, 0);
                Ajay_Kick.gameObject.transform.Rotate(0, 30 * Time.deltaTime, 0);
                Ajay_Salute.gameObject.transform.Rotate(0, 30 * Time.deltaTime, 0);
                Ajay_UltiGinti.gameObject.transform.Rotate(0, 30 * Time.deltaTime, 0);
                Ajay_Random.gameObject.transform.Rotate(0, 30 * Time.deltaTime, 0);
                Ajay_GunShot.gameObject.transform.Rotate(0, 30 * Time.deltaTime, 0);
                car_logo.gameObject.transform.Rotate(0, 30 * Time.deltaTime, 0);
                Ajay_maratha.gameObject.transform.Rotate(0, 30 * Time.deltaTime, 0);
                Seprator.gameObject.transform.Rotate(0, 0, 30 * Time.deltaTime);
            }
            // Mirror of the left button with negative angles, placed 58 layout units to its right
            // at x 256.
            if (GUI.RepeatButton(new Rect(256 * screen_w, 415 * screen_h, 50 * screen_w, 39 * screen_h),string.Empty, Right_style))
            {
                Ajay_Satkali.gameObject.transform.Rotate(0, -30* Time.deltaTime, 0);
                Ajay_Kick.gameObject.transform.Rotate(0, -30 * Time.deltaTime, 0);
                Ajay_Salute.gameObject.transform.Rotate(0, -30 * Time.deltaTime, 0);
                Ajay_UltiGinti.gameObject.transform.Rotate(0, -30 * Time.deltaTime, 0);
                Ajay_Random.gameObject.transform.Rotate(0, -30 * Time.deltaTime, 0);
                Ajay_GunShot.gameObject.transform.Rotate(0, -30 * Time.deltaTime, 0);
                car_logo.gameObject.transform.Rotate(0, -30 * Time.deltaTime, 0);
                Ajay_maratha.gameObject.transform.Rotate(0, -30 * Time.deltaTime, 0);
                Seprator.gameObject.transform.Rotate(0, 0, -30 * Time.deltaTime);
            }
            // A label with empty text, so only Free_style's look is drawn, a little below the
            // buttons and spanning both of them from x 197 to 310.
            GUI.Label(new Rect(197 * screen_w, 430 * screen_h, 113 * screen_w, 33 * screen_h), string.Empty, Free_style);
        }
    }
}
