/*
 * Runs a marker-driven animated character scene: when the static tracking flag on
 * DefaultTrackableEventHandler4 turns true, it plays an intro and then cycles the character models
 * through random idle clips, and when the flag turns false it resets everything. Visibility is
 * handled by moving each model either to the shared stage point (4679,0,0) or to a parking point
 * at (50000,50000,50000), not by deactivating it. After the intro finishes, check_4 turns on taps
 * and the on-screen rotate buttons. Taps on tagged colliders play gestures, toggle car doors, spin
 * the car or swap texture sets. Steady_Time, through play_randimBool, picks the next idle from
 * Update. Timing runs through Invoke, so each path cancels or reschedules Steady_Time and
 * StopAnimation_Function before it starts a new clip.
 */
using UnityEngine;

public class SinghamAnimation4 : MonoBehaviour
{
	//***************************************************************
	public GameObject Ajay_Entry;
	/// <summary>
	/// Ajay_ and AjayG_ are turned on again when tracking is lost and turned off whenever an idle
	/// or gesture starts, so they are only visible before the first idle.
	/// </summary>
	public GameObject Ajay_;
	public GameObject AjayG_;
	public GameObject Ajay_Satkali;
	public GameObject Ajay_Kick;
	public GameObject Ajay_Salute;
	public GameObject Ajay_UltiGinti;
	public GameObject Ajay_Random;
	/// <summary>
	/// Holds the legacy Animation with door clips DO1 to DO4 (open) and DC1 to DC4 (close), one
	/// pair per door.
	/// </summary>
	public GameObject Main_Car;
	public GameObject Ajay_GunShot;
	public GameObject car_logo;
	public GameObject Ajay_maratha;
	public GameObject Ajay_extra;
	/// <summary>
	/// Overwritten in Start with the ratio of the real screen to a 320 by 480 layout, so the
	/// inspector value has no effect.
	/// </summary>
	public float screen_w;
	public float screen_h;
	/// <summary>
	/// Turned about its local Z axis, while the models turn about Y, when the rotate buttons are
	/// held.
	/// </summary>
	public GameObject Seprator ;
	//***************************************************************
	//Booleans
	public bool singham_anime;
	/// <summary>
	/// Raised by Steady_Time and cleared by the next Update, which then starts one random idle.
	/// This is how the timed idle loop reaches Update.
	/// </summary>
	public bool play_randimBool;
	/// <summary>
	/// Static, so it is shared by all instances. It is false until Timer_Check runs after the intro
	/// and becomes false again on tracking loss. While false, taps and the OnGUI buttons do
	/// nothing.
	/// </summary>
	public static bool check_4;
	/// <summary>
	/// Latches the intro so it runs once per detection. Update clears it while tracking is lost, so
	/// a later detection replays the intro.
	/// </summary>
	public bool bool_Ajay_Entry;
	/// <summary>
	/// True only while the tyre spin runs. It blocks every gesture, tyre and colour tap, but not
	/// the four door tags.
	/// </summary>
	public bool touch_disable;
	/// <summary>
	/// Open state of each door. LD maps to door 1, RD to door 2, RDB to door 3 and LDB to door 4,
	/// as the tap handlers below show.
	/// </summary>
	public bool gate_open_L;
	public bool gate_open_R;
	public bool gate_open_LB;
	public bool gate_open_RB;
	/// <summary>
	/// While true, Update turns Ajay_Entry one step per frame until rotationleft drops below zero.
	/// </summary>
	public bool car_rotation;
	//***************************************************************
	public GUIStyle Left_style;
	public GUIStyle Right_style;
	public GUIStyle Free_style;
	//***************************************************************
	public AudioClip IntroMusic_clip;
	public AudioClip Satkli_clip;
	public AudioClip UltiGinti_clip;
	public AudioClip Drift_sound;
	public AudioClip DoorOpen_sound;
	public AudioClip jump_shoot;
	public AudioClip Gun_shoot;
	public AudioClip car_logo_sound;
	public AudioClip maratha_sound;
	public AudioClip random_1_clip;
	public AudioClip random_2_clip;
	public AudioClip random_3_clip;
	public AudioClip random_4_clip;
	public AudioClip random_5_clip;
	//***************************************************************
	public Material matF;
	public Material matB;
	public Material matT;
	public Material matS;
	public Material matS_B;
	public Material matF_B;
	public Material matTunki;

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

	public Texture  texF3_1;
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
	/// Current texture set, 1 to 4. It starts at 0, so the first colour tap selects set 1. It is
	/// not reset on tracking loss, so the chosen set carries over to the next detection.
	/// </summary>
	public int i;
	//***************************************************************
	void Start ()
	{
		// Scales the 320 by 480 layout used in OnGUI. For example, on a 640 by 960 screen both
		// factors are 2.
		screen_w =  (float)Screen.width / 320;
		screen_h =  (float)Screen.height / 480;
		//*********************************************************
		gate_open_L = false;
		gate_open_LB = false;
		gate_open_R = false;
		gate_open_RB = false;
		car_rotation = false;
		bool_Ajay_Entry = false;
		check_4 = false;
		touch_disable = false;
		//********************************************************
		i = 0;
		//********************************************************
		Ajay_Entry.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
		car_logo.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);
		// Door 1 keeps layer 0 and doors 2 to 4 get one each. Play stops the other clips on its
		// layer, so a door's open and close clips stop each other but the four doors move at once.
		Main_Car.gameObject.animation["DO2"].layer = 2;
		Main_Car.gameObject.animation["DC2"].layer = 2;
		Main_Car.gameObject.animation["DO3"].layer = 3;
		Main_Car.gameObject.animation["DC3"].layer = 3;
		Main_Car.gameObject.animation["DO4"].layer = 4;
		Main_Car.gameObject.animation["DC4"].layer = 4;
	}
	//***************************************************************
	//***************************************************************
	float rotationleft = 360;
	float rotation = 10;
	//***************************************************************

	void Update ()
	{
		//*********************************************************
		if (DefaultTrackableEventHandler4.Singham_bool_4 == true && bool_Ajay_Entry == false) {
			bool_Ajay_Entry = true;
			audio.PlayOneShot (IntroMusic_clip);
			Main_Car.gameObject.animation.Play ("DC1");
			Main_Car.gameObject.animation.Play ("DC2");
			Main_Car.gameObject.animation.Play ("DC3");
			Main_Car.gameObject.animation.Play ("DC4");
			Invoke ("Entry_Function", 4.0f);
		}
		//*********************************************************
		if (DefaultTrackableEventHandler4.Singham_bool_4 == false) {
			print ("Not traking....");
			bool_Ajay_Entry = false;
			check_4 = false;
			touch_disable=false;
			//************************************************
			gate_open_L = false;
			gate_open_LB = false;
			gate_open_R = false;
			gate_open_RB = false;
			car_rotation = false;
			//***************************************************************
			Ajay_Random.animation.Stop ("Take 001");
			Ajay_Entry.animation.Stop ("carEntry");
			Ajay_Satkali.animation.Stop ("Take 001");
			Ajay_Kick.animation.Stop ("Take 001");
			Ajay_Salute.animation.Stop ("Take 001");
			Ajay_UltiGinti.animation.Stop ("Take 001");
			Ajay_GunShot.animation.Stop ("Take 001");
			car_logo.animation.Stop ("Take 001");
			Ajay_maratha.animation.Stop ("Take 001");
			//***************************************************************
			Main_Car.gameObject.animation.Play ("DC1");
			Main_Car.gameObject.animation.Play ("DC2");
			Main_Car.gameObject.animation.Play ("DC3");
			Main_Car.gameObject.animation.Play ("DC4");
			//***************************************************************
			Ajay_.SetActiveRecursively (true);
			AjayG_.SetActiveRecursively (true);
			//***************************************************************
			Ajay_Entry.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
			car_logo.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);
			//***************************************************************
			Ajay_Entry.transform.localRotation = Quaternion.Euler(270,180,0);
			Ajay_Satkali.transform.localRotation = Quaternion.Euler(270,180,0);
			Ajay_Kick.transform.localRotation = Quaternion.Euler(270,180,0);
			Ajay_Salute.transform.localRotation = Quaternion.Euler(270,180,0);
			Ajay_UltiGinti.transform.localRotation = Quaternion.Euler(270,180,0);
			Ajay_Random.transform.localRotation = Quaternion.Euler(270,180,0);
			Ajay_GunShot.transform.localRotation = Quaternion.Euler(270,180,0);
			car_logo.transform.localRotation = Quaternion.Euler(270,180,0);
			Ajay_maratha.transform.localRotation = Quaternion.Euler(270,180,0);
			Ajay_extra.transform.localRotation = Quaternion.Euler(270,180,0);
				//***************************************************************
			CancelInvoke ("Entry_Function");
			CancelInvoke ("Steady_Time");
			CancelInvoke ("Timer_Check");
			CancelInvoke ("StopAnimation_Function");
			audio.Stop ();
			//***************************************************************
		}
		//*********************************************************
		if (play_randimBool == true) {
			play_randimBool = false;
			// A stop left by an idle that a tap cut short would halt the new one early.
			CancelInvoke ("StopAnimation_Function");
			// The integer overload excludes the maximum, so number is 1 to 5 and each of the five
			// cases is equally likely.
			int number = Random.Range(1,6);
			switch(number)
			{
			case  1:
				print("Random_1");		
			// All five cases run the same steps on the same object, Ajay_Random, and differ only
			// in the sound clip and the two delays.
			Ajay_.SetActiveRecursively (false);
			AjayG_.SetActiveRecursively (false);
			Ajay_Kick.animation.Stop ("Take 001");
			Ajay_Satkali.animation.Stop ("Take 001");
			Ajay_Salute.animation.Stop ("Take 001");
			Ajay_UltiGinti.animation.Stop ("Take 001");
			Ajay_Random.animation.Stop ("Take 001");
			Ajay_GunShot.animation.Stop ("Take 001");
			car_logo.animation.Stop ("Take 001");
			Ajay_maratha.animation.Stop ("Take 001");
			//***************************			
			Ajay_Random.transform.position = new Vector3 (4679, 0, 0);
			Ajay_Random.gameObject.animation.Play ("Take 001");
			// The idle loops, so it does not end by itself. The StopAnimation_Function call
			// scheduled below is what halts it.
			Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
			audio.Stop ();
			audio.PlayOneShot (random_1_clip);
			Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
			car_logo.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);
			//**************************
			CancelInvoke ("Steady_Time");
			// The next idle is requested 10 s after this one is stopped (25 s against 15 s). The
			// other cases keep the same 10 s gap: 22/12, 23/13, 26/16 and 21/11.
			Invoke ("Steady_Time", 25.0f);
			Invoke ("StopAnimation_Function", 15.0f);
			break;

			case 2:
			print("Random_2");	
			Ajay_.SetActiveRecursively (false);
			AjayG_.SetActiveRecursively (false);
			Ajay_Kick.animation.Stop ("Take 001");
			Ajay_Satkali.animation.Stop ("Take 001");
			Ajay_Salute.animation.Stop ("Take 001");
			Ajay_UltiGinti.animation.Stop ("Take 001");
			Ajay_Random.animation.Stop ("Take 001");
			Ajay_GunShot.animation.Stop ("Take 001");
			car_logo.animation.Stop ("Take 001");
			Ajay_maratha.animation.Stop ("Take 001");
			//***************************			
			Ajay_Random.transform.position = new Vector3 (4679, 0, 0);
			Ajay_Random.gameObject.animation.Play ("Take 001");
			Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
			audio.Stop ();
			audio.PlayOneShot (random_2_clip);
			Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
			car_logo.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);
			//**************************
			CancelInvoke ("Steady_Time");
			Invoke ("Steady_Time", 22.0f);
			Invoke ("StopAnimation_Function", 12.0f);
			break;

			case 3:
			print("Random_3");
			Ajay_.SetActiveRecursively (false);
			AjayG_.SetActiveRecursively (false);
			Ajay_Kick.animation.Stop ("Take 001");
			Ajay_Satkali.animation.Stop ("Take 001");
			Ajay_Salute.animation.Stop ("Take 001");
			Ajay_UltiGinti.animation.Stop ("Take 001");
			Ajay_Random.animation.Stop ("Take 001");
			Ajay_GunShot.animation.Stop ("Take 001");
			car_logo.animation.Stop ("Take 001");
			Ajay_maratha.animation.Stop ("Take 001");
			//***************************			
			Ajay_Random.transform.position = new Vector3 (4679, 0, 0);
			Ajay_Random.gameObject.animation.Play ("Take 001");
			Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
			audio.Stop ();
			audio.PlayOneShot (random_3_clip);
			Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
			car_logo.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);
			//**************************
			CancelInvoke ("Steady_Time");
			Invoke ("Steady_Time", 23.0f);
			Invoke ("StopAnimation_Function", 13.0f);
			break;

			case 4:
			print("Random_4");
			Ajay_.SetActiveRecursively (false);
			AjayG_.SetActiveRecursively (false);
			Ajay_Kick.animation.Stop ("Take 001");
			Ajay_Satkali.animation.Stop ("Take 001");
			Ajay_Salute.animation.Stop ("Take 001");
			Ajay_UltiGinti.animation.Stop ("Take 001");
			Ajay_Random.animation.Stop ("Take 001");
			Ajay_GunShot.animation.Stop ("Take 001");
			car_logo.animation.Stop ("Take 001");
			Ajay_maratha.animation.Stop ("Take 001");
			//***************************			
			Ajay_Random.transform.position = new Vector3 (4679, 0, 0);
			Ajay_Random.gameObject.animation.Play ("Take 001");
			Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
			audio.Stop ();
			audio.PlayOneShot (random_4_clip);
			Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
			car_logo.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);
			//**************************
			CancelInvoke ("Steady_Time");
			Invoke ("Steady_Time", 26.0f);
			Invoke ("StopAnimation_Function", 16.0f);
			break;

			case 5:
			print("Random_5");
			Ajay_.SetActiveRecursively (false);
			AjayG_.SetActiveRecursively (false);
			Ajay_Kick.animation.Stop ("Take 001");
			Ajay_Satkali.animation.Stop ("Take 001");
			Ajay_Salute.animation.Stop ("Take 001");
			Ajay_UltiGinti.animation.Stop ("Take 001");
			Ajay_Random.animation.Stop ("Take 001");
			Ajay_GunShot.animation.Stop ("Take 001");
			car_logo.animation.Stop ("Take 001");
			Ajay_maratha.animation.Stop ("Take 001");
			//***************************			
			Ajay_Random.transform.position = new Vector3 (4679, 0, 0);
			Ajay_Random.gameObject.animation.Play ("Take 001");
			Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
			audio.Stop ();
			audio.PlayOneShot (random_5_clip);
			Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
			car_logo.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);
			//**************************
			CancelInvoke ("Steady_Time");
			Invoke ("Steady_Time", 21.0f);
			Invoke ("StopAnimation_Function", 11.0f);
			break;
			}
		}
		//*********************************************************
		if (car_rotation == true) {
			// Worked trace after a tyre tap (360 and 30): the values go 330, 300, … 30 across 11
			// frames, each turning 30°, which totals 330°. At 0 the turn is snapped back, and at
			// -30 the spin ends.
			rotationleft -= rotation;
			Debug.Log("car spin"+rotationleft+rotation);
			// Ends the spin: it reopens taps and schedules the next idle 30 s later, which resumes
			// the loop that the tyre tap cancelled.
			if (rotationleft < 0 && car_rotation == true) {
								Invoke ("Steady_Time", 30.0f);
								car_rotation = false;
								touch_disable = false;
								Ajay_Entry.transform.localRotation = Quaternion.Euler(270,180,0);
			}
			if(rotationleft>0)
			{
			Ajay_Entry.transform.Rotate(0,rotation,0);
			}
			else
			{
			// Reached once rotationleft is 0 or below. It snaps the model back to its base
			// orientation instead of completing the last step.
			Ajay_Entry.transform.localRotation = Quaternion.Euler(270,180,0);
			}
		}
		//*********************************************************
		if(DefaultTrackableEventHandler4.Singham_bool_4==true && check_4 == true && Input.touchCount > 0)
		{
			Touch touch =  Input.touches[0];
			switch (touch.phase)
			{
			case TouchPhase.Began:
				// Casts from the main camera through the touch point. The tag of the first
				// collider hit selects the branch, so at most one branch below runs per tap.
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				RaycastHit hit = new RaycastHit();
				if(Physics.Raycast(ray, out hit))
				{
					// Each gesture branch first stops all clips and resets Steady_Time to a fixed
					// delay. The random idle loop then resumes that many seconds after the tap.
					if (hit.collider.gameObject.tag == "head" && touch_disable == false)
					{
						CancelInvoke("Steady_Time");
						Invoke("Steady_Time",11.0f);
					Ajay_.SetActiveRecursively (false);
					AjayG_.SetActiveRecursively (false);
					Ajay_Kick.animation.Stop ("Take 001");
					Ajay_Satkali.animation.Stop ("Take 001");
					Ajay_Salute.animation.Stop ("Take 001");
					Ajay_UltiGinti.animation.Stop ("Take 001");
					Ajay_Random.animation.Stop ("Take 001");
					Ajay_GunShot.animation.Stop ("Take 001");
					car_logo.animation.Stop ("Take 001");
					Ajay_maratha.animation.Stop ("Take 001");
					//***************************			
					Ajay_Satkali.transform.position = new Vector3 (4679, 0, 0);
					Ajay_Satkali.gameObject.animation.Play ("Take 001");
					audio.Stop ();
					audio.PlayOneShot (Satkli_clip);
					Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
					car_logo.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);
					}
					// Same pattern as the head tap, using the Kick object with a 12 s delay before
					// the next idle.
					if (hit.collider.gameObject.tag == "leg" && touch_disable == false)
					{
						CancelInvoke("Steady_Time");
						Invoke("Steady_Time",12.0f);
					Ajay_.SetActiveRecursively (false);
					AjayG_.SetActiveRecursively (false);
					Ajay_Kick.animation.Stop ("Take 001");
					Ajay_Satkali.animation.Stop ("Take 001");
					Ajay_Salute.animation.Stop ("Take 001");
					Ajay_UltiGinti.animation.Stop ("Take 001");
					Ajay_Random.animation.Stop ("Take 001");
					Ajay_GunShot.animation.Stop ("Take 001");
					car_logo.animation.Stop ("Take 001");
					Ajay_maratha.animation.Stop ("Take 001");
					//***************************			
					Ajay_Kick.transform.position = new Vector3 (4679, 0, 0);
					Ajay_Kick.gameObject.animation.Play ("Take 001");
					audio.Stop ();
					audio.PlayOneShot (jump_shoot);
					Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
					car_logo.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
						Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);
					}
					// This branch stops the audio but plays no clip, so the Salute gesture is
					// silent.
					if (hit.collider.gameObject.tag == "Rhand" && touch_disable == false)
					{
						CancelInvoke("Steady_Time");
						Invoke("Steady_Time",12.0f);
					Ajay_.SetActiveRecursively (false);
					AjayG_.SetActiveRecursively (false);
					Ajay_Kick.animation.Stop ("Take 001");
					Ajay_Satkali.animation.Stop ("Take 001");
					Ajay_Salute.animation.Stop ("Take 001");
					Ajay_UltiGinti.animation.Stop ("Take 001");
					Ajay_Random.animation.Stop ("Take 001");
					Ajay_GunShot.animation.Stop ("Take 001");
					car_logo.animation.Stop ("Take 001");
					Ajay_maratha.animation.Stop ("Take 001");
					//***************************			
					Ajay_Salute.transform.position = new Vector3 (4679, 0, 0);
					Ajay_Salute.gameObject.animation.Play ("Take 001");
					audio.Stop ();
					Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
					car_logo.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);
					}
					// Same pattern using UltiGinti with a 13 s delay.
					if (hit.collider.gameObject.tag == "back" && touch_disable == false)
					{
						CancelInvoke("Steady_Time");
						Invoke("Steady_Time",13.0f);
					Ajay_.SetActiveRecursively (false);
					AjayG_.SetActiveRecursively (false);
					Ajay_Kick.animation.Stop ("Take 001");
					Ajay_Satkali.animation.Stop ("Take 001");
					Ajay_Salute.animation.Stop ("Take 001");
					Ajay_UltiGinti.animation.Stop ("Take 001");
					Ajay_Random.animation.Stop ("Take 001");
					Ajay_GunShot.animation.Stop ("Take 001");
					car_logo.animation.Stop ("Take 001");
					Ajay_maratha.animation.Stop ("Take 001");
					//***************************			
					Ajay_UltiGinti.transform.position = new Vector3 (4679, 0, 0);
					Ajay_UltiGinti.gameObject.animation.Play ("Take 001");
					audio.Stop ();
					audio.PlayOneShot (UltiGinti_clip);
					Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
					car_logo.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);

					}

					// Same pattern using GunShot with a 13 s delay.
					if (hit.collider.gameObject.tag == "Rgun" && touch_disable == false)
					{
						CancelInvoke("Steady_Time");
						Invoke("Steady_Time",13.0f);
					Ajay_.SetActiveRecursively (false);
					AjayG_.SetActiveRecursively (false);
					Ajay_Kick.animation.Stop ("Take 001");
					Ajay_Satkali.animation.Stop ("Take 001");
					Ajay_Salute.animation.Stop ("Take 001");
					Ajay_UltiGinti.animation.Stop ("Take 001");
					Ajay_Random.animation.Stop ("Take 001");
					Ajay_GunShot.animation.Stop ("Take 001");
					car_logo.animation.Stop ("Take 001");
					Ajay_maratha.animation.Stop ("Take 001");
					//***************************			
					Ajay_GunShot.transform.position = new Vector3 (4679, 0, 0);
					Ajay_GunShot.gameObject.animation.Play ("Take 001");
					audio.Stop ();
					audio.PlayOneShot (Gun_shoot);
					Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
					car_logo.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
						Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);
					}

					// car_logo loops like an idle, so it gets its own stop at 27 s and the next
					// idle at 37 s. The earlier stop is cancelled so that a pending one from an
					// idle cannot end it early.
					if (hit.collider.gameObject.tag == "logo" && touch_disable == false)
					{
						CancelInvoke("Steady_Time");
						Invoke("Steady_Time",37.0f);
						CancelInvoke ("StopAnimation_Function");
						Invoke("StopAnimation_Function",27.0f);
						Ajay_.SetActiveRecursively (false);
						AjayG_.SetActiveRecursively (false);
						Ajay_Kick.animation.Stop ("Take 001");
						Ajay_Satkali.animation.Stop ("Take 001");
						Ajay_Salute.animation.Stop ("Take 001");
						Ajay_UltiGinti.animation.Stop ("Take 001");
						Ajay_Random.animation.Stop ("Take 001");
						Ajay_GunShot.animation.Stop ("Take 001");
						car_logo.animation.Stop ("Take 001");
						Ajay_maratha.animation.Stop ("Take 001");
						//***************************			
						car_logo.transform.position = new Vector3 (4679, 0, 0);
						car_logo.gameObject.animation.Play ("Take 001");
						car_logo.gameObject.animation.wrapMode = WrapMode.Loop;
						audio.Stop ();
						audio.PlayOneShot (car_logo_sound);
						Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
						Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
						Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
						Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
						Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
						Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
						Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
						Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);

						}
					// Same pattern using maratha with a 13 s delay.
					if (hit.collider.gameObject.tag == "pet" && touch_disable == false)
					{
						CancelInvoke("Steady_Time");
						Invoke("Steady_Time",13.0f);
					Ajay_.SetActiveRecursively (false);
					AjayG_.SetActiveRecursively (false);
					Ajay_Kick.animation.Stop ("Take 001");
					Ajay_Satkali.animation.Stop ("Take 001");
					Ajay_Salute.animation.Stop ("Take 001");
					Ajay_UltiGinti.animation.Stop ("Take 001");
					Ajay_Random.animation.Stop ("Take 001");
					Ajay_GunShot.animation.Stop ("Take 001");
					car_logo.animation.Stop ("Take 001");
					Ajay_maratha.animation.Stop ("Take 001");
					//***************************			
					Ajay_maratha.transform.position = new Vector3 (4679, 0, 0);
					Ajay_maratha.gameObject.animation.Play ("Take 001");
					audio.Stop ();
					audio.PlayOneShot (maratha_sound);
					Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
					car_logo.transform.position = new Vector3 (50000, 50000, 50000);
						Ajay_extra.transform.position = new Vector3 (50000, 50000, 50000);

					}
					// The door branches skip the touch_disable check, so doors can be toggled
					// during a spin. Open and close use the same sound, and the flag decides which
					// clip plays.
					if (hit.collider.gameObject.tag == "LD_open")
					{
						if(gate_open_L == false)
						{
							audio.Stop ();
							audio.PlayOneShot (DoorOpen_sound);
							gate_open_L = true;
							Main_Car.gameObject.animation.Play ("DO1");				
						}
						else
						{
							audio.Stop ();
							audio.PlayOneShot (DoorOpen_sound);
							gate_open_L = false;
							Main_Car.gameObject.animation.Play ("DC1");				
						}

					}

					// This tag controls door 4 (DO4/DC4), not a door numbered in tag order.
					if (hit.collider.gameObject.tag == "LDB_open")
					{
						if(gate_open_LB == false)
						{
							audio.Stop ();
							audio.PlayOneShot (DoorOpen_sound);
							gate_open_LB = true;
							Main_Car.gameObject.animation.Play ("DO4");				
						}
						else
						{
							audio.Stop ();
							audio.PlayOneShot (DoorOpen_sound);
							gate_open_LB = false;
							Main_Car.gameObject.animation.Play ("DC4");				
						}
						
					}
					// Door 2 clips. Their own layer, set in Start, lets this door move at the same
					// time as the others.
					if (hit.collider.gameObject.tag == "RD_open")
					{
						if(gate_open_R == false)
						{
							audio.Stop ();
							audio.PlayOneShot (DoorOpen_sound);
							gate_open_R = true;
							Main_Car.gameObject.animation.Play ("DO2");				
						}
						else
						{
							audio.Stop ();
							audio.PlayOneShot (DoorOpen_sound);
							gate_open_R = false;
							Main_Car.gameObject.animation.Play ("DC2");				
						}
						
					}
					// This tag controls door 3 (DO3/DC3).
					if (hit.collider.gameObject.tag == "RDB_open")
					{
						if(gate_open_RB == false)
						{
							audio.Stop ();
							audio.PlayOneShot (DoorOpen_sound);
							gate_open_RB = true;
							Main_Car.gameObject.animation.Play ("DO3");				
						}
						else
						{
							audio.Stop ();
							audio.PlayOneShot (DoorOpen_sound);
							gate_open_RB = false;
							Main_Car.gameObject.animation.Play ("DC3");				
						}
						
					}
					//***********************************************
					if (hit.collider.gameObject.tag == "tyre" && touch_disable == false)
					{
						Ajay_Entry.transform.localRotation = Quaternion.Euler(270,180,0);
						touch_disable = true;
						car_rotation = true;
						rotationleft = 360;
						rotation = 30;
						CancelInvoke("Steady_Time");
						audio.Stop ();
						audio.PlayOneShot (Drift_sound);
					Ajay_Entry.animation.Stop ("carEntry");
					Ajay_Satkali.animation.Stop ("Take 001");
					Ajay_Kick.animation.Stop ("Take 001");
					Ajay_Salute.animation.Stop ("Take 001");
					Ajay_UltiGinti.animation.Stop ("Take 001");
					Ajay_Random.animation.Stop ("Take 001");
					Ajay_GunShot.animation.Stop ("Take 001");
					car_logo.animation.Stop ("Take 001");
					Ajay_maratha.animation.Stop ("Take 001");
					//***************************			
					Ajay_extra.transform.position = new Vector3 (4679, 0, 0);
					Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
					car_logo.transform.position = new Vector3 (50000, 50000, 50000);
					Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
					}

					// Cycles through the four texture sets. For example, i=4 becomes 5, which
					// wraps to 1. Every branch changes the shared Material assets, so every
					// renderer using them changes at once.
					if (hit.collider.gameObject.tag == "color" && touch_disable == false)
					{
						i = i+1;
						if(i>= 5)
						{
							i=1;
						}
						if(i==1)
						{
							matF.mainTexture = texF1_1; 
							matB.mainTexture = texB1_2; 
							matT.mainTexture = texT1_3; 
							matS.mainTexture = texS1_4; 
							matS_B.mainTexture = texS_B1_5; 
							matF_B.mainTexture = texF_B1_6;
							matTunki.mainTexture = textunki_1_7;
						}

						if(i==2)
						{
							matF.mainTexture = texF2_1; 
							matB.mainTexture = texB2_2; 
							matT.mainTexture = texT2_3; 
							matS.mainTexture = texS2_4; 
							matS_B.mainTexture = texS_B2_5; 
							matF_B.mainTexture = texF_B2_6; 
							matTunki.mainTexture = textunki_2_7;
						}
						if(i==3)
						{
							matF.mainTexture = texF3_1; 
							matB.mainTexture = texB3_2; 
							matT.mainTexture = texT3_3; 
							matS.mainTexture = texS3_4; 
							matS_B.mainTexture = texS_B3_5; 
							matF_B.mainTexture = texF_B3_6; 
							matTunki.mainTexture = textunki_3_7;
						}

						if(i==4)
						{
							matF.mainTexture = texF4_1; 
							matB.mainTexture = texB4_2; 
							matT.mainTexture = texT4_3; 
							matS.mainTexture = texS4_4; 
							matS_B.mainTexture = texS_B4_5; 
							matF_B.mainTexture = texF_B4_6; 
							matTunki.mainTexture = textunki_4_7;
						}
						
						print("Click_1:-"+i);
					}

				}
				break;
			case TouchPhase.Ended:
				break;
			}
		}
		//*********************************************************
	}
	//***************************************************************
	//***************************************************************
	void OnGUI()
	{
		// The buttons and label exist only while check_4 is true, that is, after the intro and
		// while tracking is present.
		if (check_4 == true) {
						// The rectangle is in 320 by 480 layout units scaled per axis. On a 640 by
						// 960 screen it becomes x 396, y 830, size 100 by 78. RepeatButton reports
						// true on each call while it is held.
						if (GUI.RepeatButton (new Rect (198 * screen_w, 415 * screen_h, 50 * screen_w, 39 * screen_h), "", Left_style)) {
								// Turns each clip object about its local Y axis at 30° per second,
								// scaled by deltaTime. Ajay_Entry is not in this list, so the
								// buttons do not turn it.
								Ajay_Satkali.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
								Ajay_Kick.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
								Ajay_Salute.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
								Ajay_UltiGinti.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
								Ajay_Random.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
								Ajay_GunShot.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
								car_logo.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
								Ajay_maratha.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
								Ajay_extra.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
								Seprator.gameObject.transform.Rotate(0,0,30*Time.deltaTime);
						}
		
						// The mirror of the left button, placed 58 layout units to the right,
						// turning everything the other way.
						if (GUI.RepeatButton (new Rect (256 * screen_w, 415 * screen_h, 50 * screen_w, 39 * screen_h), "", Right_style)) {
								Ajay_Satkali.gameObject.transform.Rotate (0, -30 * Time.deltaTime, 0);
								Ajay_Kick.gameObject.transform.Rotate (0, -30 * Time.deltaTime, 0);
								Ajay_Salute.gameObject.transform.Rotate (0, -30 * Time.deltaTime, 0);
								Ajay_UltiGinti.gameObject.transform.Rotate (0, -30 * Time.deltaTime, 0);
								Ajay_Random.gameObject.transform.Rotate (0, -30 * Time.deltaTime, 0);
								Ajay_GunShot.gameObject.transform.Rotate (0, -30 * Time.deltaTime, 0);
								car_logo.gameObject.transform.Rotate (0, -30 * Time.deltaTime, 0);
								Ajay_maratha.gameObject.transform.Rotate (0, -30 * Time.deltaTime, 0);
								Ajay_extra.gameObject.transform.Rotate (0, -30 * Time.deltaTime, 0);
								Seprator.gameObject.transform.Rotate(0,0,-30*Time.deltaTime);
						}
		
						// Drawn after the buttons and spanning both of them (x 197 to 310). A
						// label takes no input, so the buttons still respond beneath it.
						GUI.Label (new Rect (197 * screen_w, 430 * screen_h, 113 * screen_w, 33 * screen_h), string.Empty, Free_style);
				}
	}
	//***************************************************************
	void Entry_Function()
	{
		// First step of the intro chain started by Update: it shows the entry clip at the stage
		// point and schedules Timer_Check 6 s later.
		Ajay_Entry.transform.position = new Vector3 (4679, 0, 0);
		Ajay_Entry.gameObject.animation.Play ("carEntry");
		Invoke ("Timer_Check", 6.0f);
	}
	//***************************************************************
	void Timer_Check()
	{
		// Ends the intro by hiding the base models and placing Ajay_Random on stage. It then turns
		// on taps and buttons and requests the first idle 4 s later.
		Ajay_.SetActiveRecursively (false);
		AjayG_.SetActiveRecursively (false);
		Ajay_Random.transform.position = new Vector3 (4679, 0, 0);
		check_4 = true;
		Invoke ("Steady_Time", 4.0f);
	}
	//***************************************************************
	void Steady_Time()
	{
		// Only raises the flag. The idle is picked and started on the next Update, which also
		// schedules the following Steady_Time, so the loop continues until tracking loss or a tyre
		// tap cancels it.
		play_randimBool = true;
	}
	//***************************************************************
	void StopAnimation_Function()
	{
		// Stops every clip on the two looping objects, ending whichever idle or logo loop is
		// playing. Gesture objects are left untouched.
		Ajay_Random.animation.Stop ();
		car_logo.animation.Stop ();
	}
	//***************************************************************
}
