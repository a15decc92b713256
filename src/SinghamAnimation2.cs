/*
 * Runs a set of animated scenes around a car model, gated by the static flag
 * DefaultTrackableEventHandler2.Singham_bool_2. When that flag turns true, Update plays the intro
 * and closes the doors. An Invoke chain then runs Entry_Function after 4 s, Timer_Check 6 s later
 * and Steady_Time 4 s after that. Steady_Time only sets play_randimBool, so the next Update picks
 * one of five looping idle scenes, and each idle or tap scene schedules the next Steady_Time,
 * which keeps the idles repeating. A scene is shown by moving its object to (2110, 0, 0) and
 * playing "Take 001", while the other scene objects are stopped and parked at (50000, 50000,
 * 50000). While the flag is false, Update resets every flag, cancels the pending invokes, parks
 * and re-rotates the objects, and stops audio on every frame.
 */
using UnityEngine;

public class SinghamAnimation2 : MonoBehaviour {

	/// <summary>
	/// Moved to (2110, 0, 0) by Entry_Function, where it plays "carEntry". It is the object spun by
	/// the tyre tap, and no scene parks it again until the tracking flag goes false.
	/// </summary>
	public GameObject Ajay_Entry ;
	/// <summary>
	/// Ajay_ and AjayG_ are deactivated when Timer_Check runs and when a head, leg, hand, back,
	/// gun, logo or pet scene or an idle starts. Update reactivates them only while the tracking
	/// flag is false.
	/// </summary>
	public GameObject Ajay_ ;
	public GameObject AjayG_ ;
	/// <summary>
	/// Ajay_Satkali through Ajay_extra are the scene objects. A scene shows one of them at (2110,
	/// 0, 0) and parks the rest at (50000, 50000, 50000). The GUI buttons rotate all of them
	/// together.
	/// </summary>
	public GameObject Ajay_Satkali ;
	public GameObject Ajay_Kick ;
	public GameObject Ajay_Salute ;
	public GameObject Ajay_UltiGinti ;
	public GameObject Ajay_Random ;
	/// <summary>
	/// Carries the door clips DO1 to DO4 (open) and DC1 to DC4 (close) on its Animation component.
	/// </summary>
	public GameObject Main_Car ;
	public GameObject Ajay_GunShot;
	public GameObject car_logo;
	public GameObject Ajay_maratha;
	public GameObject Ajay_extra;

	/// <summary>
	/// Scale factors from a 320 x 480 layout to the real screen, used for the OnGUI rects. On a 640
	/// x 960 screen both are 2, so the left button at (198, 415) lands at (396, 830).
	/// </summary>
	public float screen_w , screen_h ;

	/// <summary>
	/// Turned about its Z axis by the GUI buttons while the scene objects turn about Y. Nothing in
	/// this class resets its rotation.
	/// </summary>
	public GameObject Seprator ;

	public bool singham_anime ;
	/// <summary>
	/// One-shot request set by Steady_Time. The next Update clears it first and then starts a
	/// random idle, so each Steady_Time call yields exactly one idle.
	/// </summary>
	public bool play_randimBool ;
	/// <summary>
	/// False until Timer_Check runs, and reset on tracking loss; it gates both tap handling in
	/// Update and the buttons in OnGUI. Because it is static, every instance of this class shares
	/// one value.
	/// </summary>
	public static bool check_2 ;
	
	/// <summary>
	/// Latches the intro so it runs once each time the tracking flag becomes true. Without it the
	/// intro music and the Entry_Function invoke would restart every frame.
	/// </summary>
	public bool bool_Ajay_Entry ;

	/// <summary>
	/// True only while the tyre spin runs. The scene, tyre and color taps check it; the four door
	/// taps do not, so doors still toggle during a spin.
	/// </summary>
	public bool touch_disable ;
	
	/// <summary>
	/// rotationleft holds the degrees still to turn in the tyre spin, and rotation is the per-frame
	/// step. The tyre tap sets them to 360 and 30 before the spin starts.
	/// </summary>
	private float rotationleft = 360f ;
	private float rotation = 10f ;

	/// <summary>
	/// Open state of each door, flipped by its tap. LD_open drives DO1/DC1, RD_open drives DO2/DC2,
	/// RDB_open drives DO3/DC3 and LDB_open drives DO4/DC4. All four are reset to false whenever
	/// the DC clips are forced on tracking loss.
	/// </summary>
	public bool gate_open_L ;
	public bool gate_open_R ;
	public bool gate_open_LB ;
	public bool gate_open_RB ;
	public bool car_rotation ;

	/// <summary>
	/// Styles for the left and right rotate RepeatButtons and the label drawn beneath them; all
	/// three are drawn with empty text, so the styles supply everything seen.
	/// </summary>
	public GUIStyle Left_style;
	public GUIStyle Right_style;
	public GUIStyle Free_style;

	/// <summary>
	/// Each clip is played with PlayOneShot on this object's AudioSource. Except for the intro,
	/// audio.Stop() runs first, which cuts any sound still playing, one-shots included.
	/// </summary>
	public AudioClip IntroMusic_clip;
	public AudioClip Satkli_clip ;
	public AudioClip UltiGinti_clip ;
	public AudioClip Drift_sound ;
	public AudioClip DoorOpen_sound ;
	public AudioClip jump_shoot ;
	public AudioClip Gun_shoot ;
	public AudioClip car_logo_sound;
	public AudioClip maratha_sound;


	/// <summary>
	/// random_1_clip to random_5_clip pair with idle cases 1 to 5 in Update.
	/// </summary>
	public AudioClip random_1_clip;
	public AudioClip random_2_clip;
	public AudioClip random_3_clip;
	public AudioClip random_4_clip;
	public AudioClip random_5_clip;

	/// <summary>
	/// A color tap sets mainTexture on these seven materials from one of four texture sets (fields
	/// ending 1_x to 4_x, chosen by i). Every renderer sharing one of these materials shows the
	/// change.
	/// </summary>
	public Material matF ;
	public Material matB ;
	public Material matT ;
	public Material matS ;
	public Material matS_B ;
	public Material matF_B ;
	public Material matTunki ;
	
	// theme-1
	public Texture texF1_1 ;
	public Texture texB1_2 ;
	public Texture texT1_3 ;
	public Texture texS1_4 ;
	public Texture texS_B1_5 ;
	public Texture texF_B1_6 ;
	public Texture textunki_1_7 ;

	// theme-2
	public Texture texF2_1 ;
	public Texture texB2_2 ;
	public Texture texT2_3 ;
	public Texture texS2_4 ;
	public Texture texS_B2_5 ;
	public Texture texF_B2_6 ;
	public Texture textunki_2_7 ;

	//theme-3
	public Texture texF3_1 ;
	public Texture texB3_2 ;
	public Texture texT3_3 ;
	public Texture texS3_4 ;
	public Texture texS_B3_5 ;
	public Texture texF_B3_6 ;
	public Texture textunki_3_7 ;

	// theme-4
	public Texture texF4_1 ;
	public Texture texB4_2 ;
	public Texture texT4_3 ;
	public Texture texS4_4 ;
	public Texture texS_B4_5 ;
	public Texture texF_B4_6 ;
	public Texture textunki_4_7 ;



	/// <summary>
	/// Current texture theme: 0 until the first color tap, then cycling 1, 2, 3, 4, 1, and so on.
	/// It is not reset on tracking loss, so the next color tap after tracking returns advances from
	/// the last theme.
	/// </summary>
	public int i;



	// Use this for initialization
	void Start () {
		// Integer width divided by a float literal gives a float, so a 750-pixel width yields
		// 2.34375 rather than a truncated 2.
		screen_w = Screen.width / 320f;
		screen_h = Screen.height / 480f ;

		// These flags match what Update's tracking-loss branch sets, so the first detection starts
		// from the same state as a later one.
		gate_open_L = false ;
		gate_open_LB = false ;
		gate_open_R = false ;
		gate_open_RB = false ;

		car_rotation = false ;
		bool_Ajay_Entry = false ;
		check_2 = false ;


		touch_disable = false ;

		i = 0 ;
		// All scene objects, Ajay_Entry included, start parked; none is placed at (2110, 0, 0)
		// before Entry_Function or a scene moves it.
		Ajay_Entry.transform.position = new Vector3(50000 , 50000 , 50000 ) ;

		Ajay_Satkali.transform.position = new Vector3(50000 , 50000 , 50000 ) ;

		Ajay_Kick.transform.position = new Vector3(50000 , 50000 , 50000 ) ;

		Ajay_Salute.transform.position = new Vector3(50000 , 50000 , 50000 ) ;

		Ajay_UltiGinti.transform.position = new Vector3(50000 , 50000 , 50000 ) ;

		Ajay_Random.transform.position = new Vector3(50000 , 50000 , 50000 ) ;

		Ajay_GunShot.transform.position = new Vector3(50000 , 50000 , 50000 ) ;

		car_logo.transform.position = new Vector3(50000 , 50000 , 50000 ) ;

		Ajay_maratha.transform.position = new Vector3(50000 , 50000 , 50000 ) ;

		Ajay_extra.transform.position = new Vector3(50000 , 50000 , 50000 ) ;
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

		// Rising edge of the tracking flag: it starts the intro music, closes all four doors and
		// schedules Entry_Function in 4 s. The DC clips can play together only because of the
		// separate layers set in Start.
		if (DefaultTrackableEventHandler2.Singham_bool_2 && bool_Ajay_Entry == false) 
		{
			bool_Ajay_Entry = true ;
			
			audio.PlayOneShot(IntroMusic_clip);
			
			Main_Car.gameObject.animation.Play ("DC1");
			Main_Car.gameObject.animation.Play ("DC2");
			Main_Car.gameObject.animation.Play ("DC3");
			Main_Car.gameObject.animation.Play ("DC4");

			Invoke("Entry_Function", 4f);
			
		
		}// IF 01...



		// This branch runs on every frame while the flag is false, not once, so it logs, stops
		// audio and replays DC1 to DC4 each frame. Cancelling all four invoke names means no scene
		// scheduled before the loss can fire after it.
		if (DefaultTrackableEventHandler2.Singham_bool_2 == false) {
			print ("Not traking....");

			bool_Ajay_Entry = false;
			check_2 = false ;

			touch_disable = false;

			gate_open_L = false ;
			gate_open_LB = false ;
			gate_open_R = false ;
			gate_open_RB = false ;

			car_rotation = false;

			// Ajay_Entry stops "carEntry" and the other objects stop "Take 001". Stop rewinds a
			// clip, so a scene shown later starts from its beginning.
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
			
			// The only place Ajay_ and AjayG_ are reactivated.
			Ajay_.SetActiveRecursively(true); 
			AjayG_.SetActiveRecursively(true); 
					
		


			Ajay_Entry.transform.position = new Vector3(50000 , 50000 , 50000 ) ;
			
			Ajay_Satkali.transform.position = new Vector3(50000 , 50000 , 50000 ) ;
			
			Ajay_Kick.transform.position = new Vector3(50000 , 50000 , 50000 ) ;
			
			Ajay_Salute.transform.position = new Vector3(50000 , 50000 , 50000 ) ;
			
			Ajay_UltiGinti.transform.position = new Vector3(50000 , 50000 , 50000 ) ;
			
			Ajay_Random.transform.position = new Vector3(50000 , 50000 , 50000 ) ;
			
			Ajay_GunShot.transform.position = new Vector3(50000 , 50000 , 50000 ) ;
			
			car_logo.transform.position = new Vector3(50000 , 50000 , 50000 ) ;
			
			Ajay_maratha.transform.position = new Vector3(50000 , 50000 , 50000 ) ;
			
			Ajay_extra.transform.position = new Vector3(50000 , 50000 , 50000 ) ;


		
			// Undoes both the GUI rotation and the tyre spin, so every scene object starts from
			// Euler(270, 180, 0) the next time tracking returns.
			Ajay_Entry.transform.localRotation = Quaternion.Euler (270 , 180 , 0) ;
			Ajay_Satkali.transform.localRotation = Quaternion.Euler (270 , 180 , 0) ;
			Ajay_Kick.transform.localRotation = Quaternion.Euler (270 , 180 , 0) ;
			Ajay_Salute.transform.localRotation = Quaternion.Euler (270 , 180 , 0) ;
			Ajay_UltiGinti.transform.localRotation = Quaternion.Euler (270 , 180 , 0) ;
			Ajay_Random.transform.localRotation = Quaternion.Euler (270 , 180 , 0) ;
			Ajay_GunShot.transform.localRotation = Quaternion.Euler (270 , 180 , 0) ;
			car_logo.transform.localRotation = Quaternion.Euler (270 , 180 , 0) ;
			Ajay_maratha.transform.localRotation = Quaternion.Euler (270 , 180 , 0) ;
			Ajay_extra.transform.localRotation = Quaternion.Euler (270 , 180 , 0) ;

			CancelInvoke("Entry_Function");
			CancelInvoke("Steady_Time");
			CancelInvoke ("Timer_Check");
			CancelInvoke ("StopAnimation_Function");

		

			audio.Stop();
		}// IF 06...



		if (play_randimBool == true)
		{
			play_randimBool = false ;
			// A stop left by an idle that a tap cut short would halt the new one early.
			CancelInvoke ("StopAnimation_Function");


			// Random.Range with int bounds excludes the upper one, so number is 1 to 5. Each case
			// differs only in its clip and its two timers: the looping scene stops after 15, 12,
			// 13, 16 or 11 s, and the next idle comes 10 s after that stop, at 25, 22, 23, 26 or
			// 21 s.
			int number = Random.Range( 1,6);

			switch (number) {

			case 1 : // random_1
				print ("Random_1");

				// Every case stops all "Take 001" clips before playing. Play on a clip that is
				// already running does not rewind it, so stopping Ajay_Random first makes a
				// repeated idle start from its first frame.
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

				
				Ajay_Random.transform.position = new Vector3 (2110 , 0 , 0) ;
				Ajay_Random.gameObject.animation.Play ("Take 001");

				// The loop leaves the clip without an end of its own; the StopAnimation_Function
				// invoke below ends it.
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop ;

				audio.Stop();
				audio.PlayOneShot(random_1_clip);

				// Ajay_Random, the object being shown, is left out of the parking. Ajay_Entry is
				// left where it is.
				Ajay_Satkali.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_Kick.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_Salute.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_UltiGinti.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_GunShot.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				car_logo.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_maratha.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_extra.transform.position = new Vector3 (50000 , 50000 , 50000) ;


				// Cancelling before scheduling keeps at most one Steady_Time pending, so an
				// earlier tap's timer cannot start a second idle early.
				CancelInvoke("Steady_Time");
				Invoke("Steady_Time" , 25.0f);
				Invoke ("StopAnimation_Function", 15f) ;
			
			break ;


			// Same steps as case 1, with random_2_clip, a 12 s stop and the next idle at 22 s.
			case 2 : // random_2
				print ("Random_2");
				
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
				
				
				Ajay_Random.transform.position = new Vector3 (2110 , 0 , 0) ;
				Ajay_Random.gameObject.animation.Play ("Take 001");

				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop ;


				audio.Stop();
				audio.PlayOneShot(random_2_clip);
				
				Ajay_Satkali.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_Kick.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_Salute.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_UltiGinti.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_GunShot.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				car_logo.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_maratha.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_extra.transform.position = new Vector3 (50000 , 50000 , 50000) ;


				CancelInvoke("Steady_Time");
				Invoke("Steady_Time" , 22.0f);
				Invoke ("StopAnimation_Function", 12f) ;
			
			break ;


			case 3 : // random_3
				print ("Random_3");
				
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
				
				
				Ajay_Random.transform.position = new Vector3 (2110 , 0 , 0) ;
				Ajay_Random.gameObject.animation.Play ("Take 001");

				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop ;


				audio.Stop();
				audio.PlayOneShot(random_3_clip);
				
				Ajay_Satkali.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_Kick.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_Salute.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_UltiGinti.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_GunShot.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				car_logo.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_maratha.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_extra.transform.position = new Vector3 (50000 , 50000 , 50000) ;


				CancelInvoke("Steady_Time");
				Invoke("Steady_Time" , 23.0f);
				Invoke ("StopAnimation_Function", 13f) ;
			
			break ;



			// Same steps as case 1; this case holds the longest idle, stopping at 16 s with the
			// next one at 26 s.
			case 4 : // random_4
				print ("Random_4");
				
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
				
				
				Ajay_Random.transform.position = new Vector3 (2110 , 0 , 0) ;
				Ajay_Random.gameObject.animation.Play ("Take 001");

				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop ;

				audio.Stop();
				audio.PlayOneShot(random_4_clip);
				
				Ajay_Satkali.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_Kick.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_Salute.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_UltiGinti.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_GunShot.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				car_logo.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_maratha.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_extra.transform.position = new Vector3 (50000 , 50000 , 50000) ;


				CancelInvoke("Steady_Time");
				Invoke("Steady_Time" , 26.0f);
				Invoke ("StopAnimation_Function", 16f) ;
			
			break ;



			case 5 : // random_5
				print ("Random_5");
				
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
				
				
				Ajay_Random.transform.position = new Vector3 (2110 , 0 , 0) ;
				Ajay_Random.gameObject.animation.Play ("Take 001");

				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop ;

				audio.Stop();
				audio.PlayOneShot(random_5_clip);
				
				Ajay_Satkali.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_Kick.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_Salute.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_UltiGinti.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_GunShot.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				car_logo.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_maratha.transform.position = new Vector3 (50000 , 50000 , 50000) ;
				Ajay_extra.transform.position = new Vector3 (50000 , 50000 , 50000) ;


				CancelInvoke("Steady_Time");
				Invoke("Steady_Time" , 21.0f);
				Invoke ("StopAnimation_Function", 11f) ;
			
			break ;


			}// SWITCH...


		
		}// IF 09...



		// Tyre spin, one step per frame. With 360 and 30, frames 1 to 11 leave 330 down to 30 and
		// each rotates 30 degrees. Frame 12 leaves exactly 0, which is neither above nor below
		// zero, so it only resets the rotation. Frame 13 reaches -30 and ends the spin.
		if (car_rotation == true) {
			rotationleft -= rotation;

			// String concatenation runs left to right, so the numbers are joined as text: with
			// rotationleft 330 and rotation 30 this logs "rotation33030".
			Debug.Log ("rotation" + rotationleft +rotation);
			
			// Ending the spin schedules the next idle 30 s later, replacing the Steady_Time the
			// tyre tap cancelled, and re-enables the taps that touch_disable blocked.
			if (rotationleft < 0f && car_rotation == true) {
				Invoke ("Steady_Time", 30f);
				car_rotation = false;
				touch_disable = false;

				Ajay_Entry.transform.localRotation = Quaternion.Euler (270 , 180 , 0);
			}
			
			if (rotationleft > 0f) {
				Ajay_Entry.transform.Rotate (0, rotation, 0);
			} else {
				Ajay_Entry.transform.localRotation = Quaternion.Euler (270 , 180 , 0) ;
			}

		
		}// IF 010...

		
		
		// Taps are read only once Timer_Check has set check_2, and only the first touch in its
		// Began phase counts, so holding a finger does not repeat the action. Each tag has its own
		// if, but the hit collider has one tag, so one branch at most runs per tap.
		if (DefaultTrackableEventHandler2.Singham_bool_2 && check_2 == true) 
		{
			
			if (Input.touchCount > 0) {
				
				Touch touch = Input.touches [0];
				
				switch (touch.phase) {
				case TouchPhase.Began : 
					
					// The ray starts from Camera.main at the touch point. Only the nearest
					// collider hit is tested, so a collider in front of a tagged part takes the
					// tap.
					Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
					RaycastHit hit = new RaycastHit ();
					
					if (Physics.Raycast (ray, out hit)) {								
										
						if (hit.collider.gameObject.tag == "head" && touch_disable == false)// singham_head ...
						{
					
							
							// Every scene tap replaces the pending Steady_Time with its own delay,
							// here 11 s, so the idles resume that long after the tap.
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 11f);
							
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
							
							Ajay_Satkali.transform.position = new Vector3 (2110 , 0 , 0) ;
							Ajay_Satkali.gameObject.animation.Play ("Take 001");
							
							audio.Stop();
							audio.PlayOneShot(Satkli_clip) ;

							Ajay_Kick.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Salute.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_UltiGinti.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Random.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_GunShot.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							car_logo.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_maratha.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_extra.transform.position = new Vector3 (50000 , 50000 , 50000) ;


						} // if 1.1...



						// Leg tap: the kick scene with jump_shoot, next idle in 12 s.
						if (hit.collider.gameObject.tag == "leg" && touch_disable == false)// singham_leg ...
						{
					
							
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 12f);
							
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
							
							Ajay_Kick.transform.position = new Vector3 (2110 , 0 , 0) ;
							Ajay_Kick.gameObject.animation.Play ("Take 001");
							
							audio.Stop();
							audio.PlayOneShot(jump_shoot) ;

							Ajay_Satkali.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Salute.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_UltiGinti.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Random.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_GunShot.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							car_logo.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_maratha.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_extra.transform.position = new Vector3 (50000 , 50000 , 50000) ;


						} // if 1.2...



						// Hand tap: the salute scene. Audio is stopped and no clip follows, so
						// this scene plays silently; the next idle comes in 12 s.
						if (hit.collider.gameObject.tag == "Rhand" && touch_disable == false)// singham_hand_1 ...
						{
					
							
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 12f);
							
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
							
							Ajay_Salute.transform.position = new Vector3 (2110 , 0 , 0) ;
							Ajay_Salute.gameObject.animation.Play ("Take 001");

							audio.Stop();

							Ajay_Satkali.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Kick.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_UltiGinti.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Random.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_GunShot.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							car_logo.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_maratha.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_extra.transform.position = new Vector3 (50000 , 50000 , 50000) ;


						} // if 1.3...



						// Back tap: the UltiGinti scene with its clip, next idle in 13 s.
						if (hit.collider.gameObject.tag == "back" && touch_disable == false)// singham_body ...
						{
					
						
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 13f);
							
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
							
							Ajay_UltiGinti.transform.position = new Vector3 (2110 , 0 , 0) ;
							Ajay_UltiGinti.gameObject.animation.Play ("Take 001");
							
							audio.Stop();
							audio.PlayOneShot(UltiGinti_clip) ;


							Ajay_Satkali.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Kick.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Salute.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Random.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_GunShot.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							car_logo.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_maratha.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_extra.transform.position = new Vector3 (50000 , 50000 , 50000) ;


						} // if 1.4...



						// Gun tap: the gunshot scene with Gun_shoot, next idle in 13 s.
						if(hit.collider.gameObject.tag=="Rgun"  && touch_disable==false)// singham_gun ...
						{
						
							
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 13f);
							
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



							Ajay_GunShot.transform.position = new Vector3 (2110 , 0 , 0) ;
							Ajay_GunShot.gameObject.animation.Play ("Take 001");
							
							audio.Stop();
							audio.PlayOneShot(Gun_shoot) ;

							Ajay_Satkali.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Kick.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Salute.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Random.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_UltiGinti.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							car_logo.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_maratha.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_extra.transform.position = new Vector3 (50000 , 50000 , 50000) ;


						} // if 1.5...



						if(hit.collider.gameObject.tag=="logo"  && touch_disable==false)// singham_car_logo ...
						{
					
							
							// As with the idles, the next idle comes 10 s after the looping clip
							// is stopped: 37 s against 27 s.
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 37f);

							// The logo scene loops (wrapMode Loop), so it needs this timed stop.
							// StopAnimation_Function halts every clip on Ajay_Random and on
							// car_logo.
							CancelInvoke ("StopAnimation_Function");
							Invoke ("StopAnimation_Function", 27f) ;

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

							
							car_logo.transform.position = new Vector3 (2110 , 0 , 0) ;
							car_logo.gameObject.animation.Play ("Take 001");

							car_logo.gameObject.animation.wrapMode = WrapMode.Loop ;

							audio.Stop();
							audio.PlayOneShot(car_logo_sound) ;


							Ajay_Satkali.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Kick.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Salute.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Random.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_UltiGinti.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_GunShot.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_maratha.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_extra.transform.position = new Vector3 (50000 , 50000 , 50000) ;


						} // if 1.6...



						// The "pet" tag starts the maratha scene with maratha_sound, next idle in
						// 13 s.
						if(hit.collider.gameObject.tag=="pet"  && touch_disable==false)// singham_maratha ...
						{
					
							
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 13f);
							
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
							
							Ajay_maratha.transform.position = new Vector3 (2110 , 0 , 0) ;
							Ajay_maratha.gameObject.animation.Play ("Take 001");

							audio.Stop();
							audio.PlayOneShot(maratha_sound) ;

							Ajay_Satkali.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Kick.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Salute.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Random.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_UltiGinti.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_GunShot.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							car_logo.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_extra.transform.position = new Vector3 (50000 , 50000 , 50000) ;


						} // if 1.7...



						// Door taps ignore touch_disable and leave Steady_Time alone, so they
						// neither delay nor trigger the idles. The same DoorOpen_sound plays for
						// opening and for closing.
						if(hit.collider.gameObject.tag=="LD_open") // singham_left_door...
						{
					
							if (gate_open_L == false)
							{
								audio.Stop();
								audio.PlayOneShot (DoorOpen_sound);
								
								gate_open_L = true ;
								
								Main_Car.gameObject.animation.Play("DO1") ;
							}else{
								audio.Stop();
								audio.PlayOneShot (DoorOpen_sound);
								
								gate_open_L = false ;
								
								Main_Car.gameObject.animation.Play ("DC1") ;
							}	
							
							
						}// if 1.8...
						
						
						
						if(hit.collider.gameObject.tag=="LDB_open") // singham_left_door...
						{
					
							if (gate_open_LB == false)
							{
								audio.Stop();
								audio.PlayOneShot (DoorOpen_sound);
								
								gate_open_LB = true ;
								
								Main_Car.gameObject.animation.Play("DO4") ;
							}else{
								audio.Stop();
								audio.PlayOneShot (DoorOpen_sound);
								
								gate_open_LB = false ;
								
								Main_Car.gameObject.animation.Play ("DC4") ;
							}	
							
							
						}// if 1.9...
						
						
						if(hit.collider.gameObject.tag=="RD_open") // singham_right_door...
						{
				
							if (gate_open_R == false)
							{
								audio.Stop();
						 		audio.PlayOneShot (DoorOpen_sound);
								
								gate_open_R = true ;
								
								Main_Car.gameObject.animation.Play("DO2") ;
							}
							else
							{
								audio.Stop();
						 		audio.PlayOneShot (DoorOpen_sound);
								
								gate_open_R = false ;
								
								Main_Car.gameObject.animation.Play("DC2") ;
							}					
							
							
						}// if 1.10...

						
						if(hit.collider.gameObject.tag=="RDB_open") // singham_right_door...
						{
					
							if (gate_open_RB == false)
							{
								audio.Stop();
						 		audio.PlayOneShot (DoorOpen_sound);
								
								gate_open_RB = true ;
								
								Main_Car.gameObject.animation.Play("DO3") ;
							}else{
								audio.Stop();
						 		audio.PlayOneShot (DoorOpen_sound);
								
								gate_open_RB = false ;
								
								Main_Car.gameObject.animation.Play ("DC3") ;
							}
							
							
						}// if 1.11..
						
						
						
						// Starts the tyre spin: it blocks the other non-door taps, pauses the idle
						// cycle by cancelling Steady_Time, and parks every scene object while
						// Ajay_Entry turns. Update resumes the idles when the spin ends.
						if(hit.collider.gameObject.tag=="tyre" && touch_disable==false)// singham_tyre...
						{
					
							Ajay_Entry.transform.localRotation = Quaternion.Euler (270 , 180 , 0);
							
							
							touch_disable = true ;
							car_rotation = true;
							rotationleft = 360f ;

							rotation = 30f;
							
							CancelInvoke("Steady_Time");
							
							audio.Stop();
							audio.PlayOneShot (Drift_sound) ;
							
							Ajay_Entry.animation.Stop("carEntry");
							
							Ajay_Satkali.animation.Stop("Take 001");
							Ajay_Kick.animation.Stop("Take 001");
							Ajay_Salute.animation.Stop("Take 001");
							Ajay_UltiGinti.animation.Stop("Take 001");
							Ajay_Random.animation.Stop("Take 001");
							Ajay_GunShot.animation.Stop("Take 001");
							car_logo.animation.Stop("Take 001");
							Ajay_maratha.animation.Stop("Take 001");

							// Ajay_extra is not parked below, unlike the scene objects, and it
							// stays at (2110, 0, 0) until another scene parks it.
							Ajay_extra.transform.position = new Vector3 (2110 , 0 , 0) ;
							
							
							
							Ajay_Satkali.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Kick.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Salute.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_UltiGinti.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_Random.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_GunShot.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							car_logo.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							Ajay_maratha.transform.position = new Vector3 (50000 , 50000 , 50000) ;
							
						
							
						}// if 1.12...
						


						if(hit.collider.gameObject.tag=="color" && touch_disable==false)// singham_color...
						{
							
							i = i+1 ;
							
							// i runs 1 to 4. A tap at i == 4 makes 5, which wraps to 1, and the
							// first tap ever turns 0 into 1.
							if(i>=5)
							{
								i=1 ;
							}
							
							if (i==1){
								
								matF.mainTexture = texF1_1 ;
								matB.mainTexture = texB1_2 ;
								matT.mainTexture = texT1_3 ;
								matS.mainTexture = texS1_4 ;
								matS_B.mainTexture = texS_B1_5 ;
								matF_B.mainTexture = texF_B1_6 ;
								matTunki.mainTexture = textunki_1_7 ;
							
							}
							
							if (i==2){
								
								
								matF.mainTexture = texF2_1 ;
								matB.mainTexture = texB2_2 ;
								matT.mainTexture = texT2_3 ;
								matS.mainTexture = texS2_4 ;
								matS_B.mainTexture = texS_B2_5 ;
								matF_B.mainTexture = texF_B2_6 ;
								matTunki.mainTexture = textunki_2_7 ;
								
							}
							
							if (i==3){
								
								matF.mainTexture = texF3_1 ;
								matB.mainTexture = texB3_2 ;
								matT.mainTexture = texT3_3 ;
								matS.mainTexture = texS3_4 ;
								matS_B.mainTexture = texS_B3_5 ;
								matF_B.mainTexture = texF_B3_6 ;
								matTunki.mainTexture = textunki_3_7 ;
								
							}
							
							if (i==4){
								
								matF.mainTexture = texF4_1 ;
								matB.mainTexture = texB4_2 ;
								matT.mainTexture = texT4_3 ;
								matS.mainTexture = texS4_4 ;
								matS_B.mainTexture = texS_B4_5 ;
								matF_B.mainTexture = texF_B4_6 ;
								matTunki.mainTexture = textunki_4_7 ;
								
							}
							
							// Logs the theme index just applied.
							print("Click_1:-"   + i) ;
						

						}// if 1.13...
			

					}// Raycast :-
				
				break ;
				
				
					// No action on release; only Began triggers anything.
					case TouchPhase.Ended:// Touch ENDED ...
				break ;
				}// Switch...
			}// Touch
			
			
		}// if 2...

	}// Update...
	
		
	void OnGUI()
	{
		// The buttons and label appear only after Timer_Check, and they vanish once tracking loss
		// clears check_2.
		if (check_2==true) {

			// RepeatButton returns true on each OnGUI call while it is held, so the objects keep
			// turning as long as the button is held. On a 320 x 480 screen this rect is exactly
			// (198, 415, 50, 39).
			if (GUI.RepeatButton(new Rect(198 * screen_w , 415 * screen_h, 50 * screen_w , 39 * screen_h),string.Empty,Left_style))
			{

				// Multiplying by Time.deltaTime scales the step to frame time: at 60 fps each call
				// turns about 0.5 degrees. Ajay_Entry is not in this list, so the buttons never
				// turn the car.
				Ajay_Satkali.gameObject.transform.Rotate (0 , 30*Time.deltaTime , 0);
				Ajay_Kick.gameObject.transform.Rotate (0 , 30*Time.deltaTime , 0);
				Ajay_Salute.gameObject.transform.Rotate (0 , 30*Time.deltaTime , 0);
				Ajay_UltiGinti.gameObject.transform.Rotate (0 , 30*Time.deltaTime , 0);
				Ajay_Random.gameObject.transform.Rotate (0 , 30*Time.deltaTime , 0);
				Ajay_GunShot.gameObject.transform.Rotate (0 , 30*Time.deltaTime , 0);
				car_logo.gameObject.transform.Rotate (0 , 30*Time.deltaTime , 0);
				Ajay_maratha.gameObject.transform.Rotate (0 , 30*Time.deltaTime , 0);
				Ajay_extra.gameObject.transform.Rotate (0 , 30*Time.deltaTime , 0);

				Seprator.gameObject.transform.Rotate (0 , 0 , 30*Time.deltaTime);

			}
			
			
			// Mirror of the left button, 58 layout units to its right, turning the objects the
			// other way.
			if (GUI.RepeatButton(new Rect(256 * screen_w , 415 * screen_h, 50 * screen_w, 39 * screen_h),string.Empty,Right_style))
			{
				
				Ajay_Satkali.gameObject.transform.Rotate (0 , -30*Time.deltaTime , 0);
				Ajay_Kick.gameObject.transform.Rotate (0 , -30*Time.deltaTime , 0);
				Ajay_Salute.gameObject.transform.Rotate (0 , -30*Time.deltaTime , 0);
				Ajay_UltiGinti.gameObject.transform.Rotate (0 , -30*Time.deltaTime , 0);
				Ajay_Random.gameObject.transform.Rotate (0 , -30*Time.deltaTime , 0);
				Ajay_GunShot.gameObject.transform.Rotate (0 , -30*Time.deltaTime , 0);
				car_logo.gameObject.transform.Rotate (0 , -30*Time.deltaTime , 0);
				Ajay_maratha.gameObject.transform.Rotate (0 , -30*Time.deltaTime , 0);
				Ajay_extra.gameObject.transform.Rotate (0 , -30*Time.deltaTime , 0);
				
				Seprator.gameObject.transform.Rotate (0 , 0 , -30*Time.deltaTime);
			}

			// Drawn after both buttons, in a rect that overlaps their lower part.
			GUI.Label (new Rect(197 * screen_w , 430 * screen_h, 113 * screen_w, 33 * screen_h),string.Empty,Free_style);

			
		} // if 1...
		
	}// ONGUI...





	/// <summary>
	/// Second step of the intro chain, 4 s after detection: it shows Ajay_Entry, plays "carEntry"
	/// and schedules Timer_Check in 6 s. Tracking loss cancels both invokes, so a lost marker stops
	/// the chain.
	/// </summary>
	void Entry_Function()

	{
		Ajay_Entry.transform.position = new Vector3 (2110 , 0, 0) ;
		
		Ajay_Entry.gameObject.animation.Play("carEntry") ;
		
		Invoke ("Timer_Check", 6f) ;

		
	}// Entry_Function...
	


	/// <summary>
	/// Third step, 10 s after detection: it hides Ajay_ and AjayG_, places Ajay_Random without
	/// starting a clip, enables taps and buttons through check_2, and asks for the first idle 4 s
	/// later (14 s after detection).
	/// </summary>
	void Timer_Check()
	{
		Ajay_.SetActiveRecursively(false); 
		AjayG_.SetActiveRecursively(false); 
		
		Ajay_Random.transform.position = new Vector3 (2110 , 0 , 0) ;

		check_2 = true ;


		Invoke ("Steady_Time", 4f) ;



	}// Timer_Check...



	/// <summary>
	/// Only raises the request flag; Update starts the idle on its next frame. Every idle, scene
	/// tap and spin end schedules this method.
	/// </summary>
	void Steady_Time()
	
	{
		
		play_randimBool = true ;
		
	}// Steady_Time...
	

	/// <summary>
	/// Scheduled by the idles and the logo tap; a new idle, a logo tap or tracking loss cancels a
	/// pending call first, so only the latest scene's stop fires.
	/// </summary>
	void StopAnimation_Function()
	
	{
		// Stops all clips on Ajay_Random and car_logo without parking them, so the last pose stays
		// visible.
		Ajay_Random.animation.Stop();
		car_logo.animation.Stop();

	}// StopAnimation_Function...



}// SinghamAnimation2.cs ...
