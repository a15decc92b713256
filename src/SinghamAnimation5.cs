/*
 * Runs a scripted scene of one car and several character models in three stages, driven by the
 * static flag DefaultTrackableEventHandler5.Singham_bool_5. When the flag turns true, Update plays
 * intro audio and the door-closing clips. Invoke then chains Entry_Function, Timer_Check and
 * Steady_Time, which play the car entry clip, enable input through the static check_5 and raise
 * play_randimBool so that Update starts a random looping idle clip. While check_5 is true, a tap
 * is raycast into the scene and the tag it hits picks an action clip, a door toggle, a car spin or
 * a texture set, and OnGUI draws two hold buttons that turn the models. Models are moved to (6171,
 * 0, 0) to be shown and to (50000, 50000, 50000) when set aside, and every frame the flag is false
 * Update resets the input, door and spin state, clips, positions, rotations, pending invokes and
 * audio.
 */
using UnityEngine;

public class SinghamAnimation5 : MonoBehaviour
{
		/// <summary>
		/// Moved to the shown spot by Entry_Function to play "carEntry", and turned by the tyre
		/// spin; unlike the other models, no tap moves it back to the parked spot.
		/// </summary>
		public GameObject Ajay_Entry;
		/// <summary>
		/// Ajay_ and AjayG_ are switched off recursively whenever an idle or action clip starts,
		/// and they are switched back on only in Update's flag-false branch.
		/// </summary>
		public GameObject Ajay_;
		public GameObject AjayG_;
		public GameObject Ajay_Satkali;//sathkali
		public GameObject Ajay_Kick;
		public GameObject Ajay_Salute;//salute
		public GameObject Ajay_UltiGinti;//UltiGinti
		/// <summary>
		/// Carries the looping idle clip: Timer_Check places it at the shown spot first and each
		/// random pick places it there again.
		/// </summary>
		public GameObject Ajay_Random;
		public GameObject Main_Car;
		public GameObject Ajay_GunShot;//guhshot
		public GameObject car_logo;
		public GameObject Ajay_maratha;//maratha
		public GameObject Ajay_extra;
		/// <summary>
		/// Ratio of the screen to a 320 by 480 layout that OnGUI multiplies into its rects; on a
		/// 640 by 960 screen both factors are 2.
		/// </summary>
		public float screen_w;
		public float screen_h;
		public GameObject Seprator;
		public bool singham_anime;
		/// <summary>
		/// Set by Steady_Time and cleared by the next Update as it picks a random idle clip.
		/// </summary>
		public bool play_randimBool;
		/// <summary>
		/// Static, so every instance shares it and a scene reload keeps its last value until Start
		/// runs; it is true from Timer_Check until the flag drops, and both touch handling and
		/// OnGUI wait on it.
		/// </summary>
		public static bool check_5;
		/// <summary>
		/// Latch that lets the intro run once per rising edge of the flag; only the flag-false
		/// branch clears it.
		/// </summary>
		public bool bool_Ajay_Entry;
		/// <summary>
		/// True only while the tyre spin runs; it blocks action, tyre and color taps, but door taps
		/// ignore it.
		/// </summary>
		public bool touch_disable;
		/// <summary>
		/// Each records whether its door last played an open clip; L drives DO1/DC1, R drives
		/// DO2/DC2, RB drives DO3/DC3 and LB drives DO4/DC4.
		/// </summary>
		public bool gate_open_L, gate_open_R, gate_open_LB, gate_open_RB;
		public bool car_rotation;
	
		public GUIStyle Left_style;
		public GUIStyle Right_style;
		public GUIStyle Free_style;
	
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
	
	
		/// <summary>
		/// The seven materials that each color tap fills from one of the four texture groups below.
		/// </summary>
		public Material matF;
		public Material matB;
		public Material matT;
		public Material matS;
		public Material matS_B;
		public Material matF_B;
		public Material matTunki;
	
		/// <summary>
		/// Each group fills the seven materials in the order listed here, and the digit after
		/// "tex…" names the value of i that selects the group.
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
		/// Color group index: 0 until the first color tap, then cycling 1, 2, 3, 4; the flag-false
		/// branch does not reset it.
		/// </summary>
		public int i;
	
		/// <summary>
		/// Degrees left and degrees per frame for the tyre spin; the tyre tap sets 360 and 30
		/// before car_rotation can become true, so these starting values are never used.
		/// </summary>
		float rotationleft = 360.0f;
		float rotation = 10.0f;
	
		void Start ()
	{
		// Computed once, so a later change of resolution or orientation leaves the GUI rects at
		// the old scale.
		screen_w = Screen.width / 320.0f;
		screen_h = Screen.height / 480.0f;
		// Clearing check_5 here matters because it is static and may still hold true from an
		// earlier run of the scene.
		gate_open_L = false;
		gate_open_LB = false;
		gate_open_R = false;
		gate_open_RB = false;
		car_rotation = false;
		bool_Ajay_Entry = false;
		check_5 = false;
		touch_disable = false;
		i = 0;
		// All models start parked so that nothing shows until Entry_Function places Ajay_Entry.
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
	
	void Update ()
	{
		// Runs on the first frame the flag is true; playing all four close clips makes the doors
		// start shut whatever pose the car was in.
		if (DefaultTrackableEventHandler5.Singham_bool_5 && (!bool_Ajay_Entry)) {
			bool_Ajay_Entry = true;
			audio.PlayOneShot (IntroMusic_clip);
			Main_Car.gameObject.animation.Play ("DC1");
			Main_Car.gameObject.animation.Play ("DC2");
			Main_Car.gameObject.animation.Play ("DC3");
			Main_Car.gameObject.animation.Play ("DC4");
			// Timeline from the rising edge: the intro at 0 s, the entry clip at 4 s, input
			// enabled at 10 s and the first random idle picked at 14 s.
			Invoke ("Entry_Function", 4.0f);
		}
		// Runs on every frame the flag is false, not just once. Cancelling the four invokes breaks
		// the entry chain partway, so a flag that drops at 5 s leaves no Timer_Check to enable
		// input later.
		if (!DefaultTrackableEventHandler5.Singham_bool_5) {
			print ("Not traking....");
			bool_Ajay_Entry = false;
			check_5 = false;
			touch_disable = false;
				
			gate_open_L = false;
			gate_open_LB = false;
			gate_open_R = false;
			gate_open_RB = false;
			car_rotation = false;
			Ajay_Random.animation.Stop ("Take 001");
			Ajay_Entry.animation.Stop ("carEntry");
			Ajay_Satkali.animation.Stop ("Take 001");
			Ajay_Kick.animation.Stop ("Take 001");
			Ajay_Salute.animation.Stop ("Take 001");
			Ajay_UltiGinti.animation.Stop ("Take 001");
			Ajay_GunShot.animation.Stop ("Take 001");
			car_logo.animation.Stop ("Take 001");
			Ajay_maratha.animation.Stop ("Take 001");
			// These clips and the door flags cleared above change together, so the next tap on any
			// door opens it.
			Main_Car.gameObject.animation.Play ("DC1");
			Main_Car.gameObject.animation.Play ("DC2");
			Main_Car.gameObject.animation.Play ("DC3");
			Main_Car.gameObject.animation.Play ("DC4");
			Ajay_.SetActiveRecursively (true);
			AjayG_.SetActiveRecursively (true);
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
			// Resetting localRotation to (270, 180, 0) undoes the turns from the OnGUI buttons and
			// the tyre spin.
			Ajay_Entry.transform.localRotation = Quaternion.Euler (270, 180, 0);
			Ajay_Satkali.transform.localRotation = Quaternion.Euler (270, 180, 0);
			Ajay_Kick.transform.localRotation = Quaternion.Euler (270, 180, 0);
			Ajay_Salute.transform.localRotation = Quaternion.Euler (270, 180, 0);
			Ajay_UltiGinti.transform.localRotation = Quaternion.Euler (270, 180, 0);
			Ajay_Random.transform.localRotation = Quaternion.Euler (270, 180, 0);
			Ajay_GunShot.transform.localRotation = Quaternion.Euler (270, 180, 0);
			car_logo.transform.localRotation = Quaternion.Euler (270, 180, 0);
			Ajay_maratha.transform.localRotation = Quaternion.Euler (270, 180, 0);
			Ajay_extra.transform.localRotation = Quaternion.Euler (270, 180, 0);
			CancelInvoke ("Entry_Function");
			CancelInvoke ("Steady_Time");
			CancelInvoke ("Timer_Check");
			CancelInvoke ("StopAnimation_Function");
			audio.Stop ();
		}
		if (play_randimBool) {
			play_randimBool = false;
			// A stop left by an idle that a tap cut short would halt the new one early.
			CancelInvoke ("StopAnimation_Function");
			// Random.Range with int arguments excludes the maximum, so random is 1 to 5, one value
			// for each case and clip.
			int random = Random.Range (1, 6);
			switch (random) {
			// Each case repeats the same steps with its own clip and delays: stop every action
			// clip, show Ajay_Random and loop it, swap the audio, park the others, then schedule
			// StopAnimation_Function and the next Steady_Time 10 s after it. Here the loop stops
			// at 15 s and the next pick comes at 25 s.
			case 1:
					
				print ("Random_1");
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
				Ajay_Random.transform.position = new Vector3 (6171, 0, 0);
				Ajay_Random.gameObject.animation.Play ("Take 001");
				// Loop keeps the clip repeating until StopAnimation_Function halts it; without it
				// the idle would end after one pass and the model would stand still for the rest
				// of the wait.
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
				// Cancelling first keeps only one Steady_Time pending, so picks cannot pile up.
				CancelInvoke ("Steady_Time");
				Invoke ("Steady_Time", 25.0f);
				Invoke ("StopAnimation_Function", 15.0f);
					
				break;
			// Same steps with random_2_clip: the loop stops at 12 s and the next pick comes at 22
			// s.
			case 2:
					
				print ("Random_2");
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
				Ajay_Random.transform.position = new Vector3 (6171, 0, 0);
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
				CancelInvoke ("Steady_Time");
				Invoke ("Steady_Time", 22.0f);
				Invoke ("StopAnimation_Function", 12.0f);
					
				break;
			// Same steps with random_3_clip: the loop stops at 13 s and the next pick comes at 23
			// s.
			case 3:
					
				print ("Random_3");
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
				Ajay_Random.transform.position = new Vector3 (6171, 0, 0);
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
				CancelInvoke ("Steady_Time");
				Invoke ("Steady_Time", 23.0f);
				Invoke ("StopAnimation_Function", 13.0f);
					
				break;
			// Same steps with random_4_clip: the loop stops at 16 s and the next pick comes at 26
			// s.
			case 4:
					
					
				print ("Random_4");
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
				Ajay_Random.transform.position = new Vector3 (6171, 0, 0);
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
				CancelInvoke ("Steady_Time");
				Invoke ("Steady_Time", 26.0f);
				Invoke ("StopAnimation_Function", 16.0f);
					
				break;
			// Same steps with random_5_clip: the loop stops at 11 s and the next pick comes at 21
			// s.
			case 5:
					
					
				print ("Random_5");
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
				Ajay_Random.transform.position = new Vector3 (6171, 0, 0);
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
				CancelInvoke ("Steady_Time");
				Invoke ("Steady_Time", 21.0f);
				Invoke ("StopAnimation_Function", 11.0f);
					
				break;
				
					
			}
				
		}
			
			
			
			
		// The spin advances per frame, not per second. Frames 1 to 11 take rotationleft from 330
		// down to 30 and turn Ajay_Entry 30° each, 330° in all. Frame 12 reaches 0 and snaps it
		// back to the base pose. Frame 13 reaches -30, which ends the spin, re-enables taps and
		// schedules the next idle pick 30 s later.
		if (car_rotation) {
			rotationleft -= rotation;
			// Both values are joined with no separator, so the log reads like "rotation
			// step33030".
			Debug.Log ("rotation step" + rotationleft + rotation);
			if ((rotationleft < 0.0f) && car_rotation) {		
				Invoke ("Steady_Time", 30.0f);			
				car_rotation = false;
				touch_disable = false;			
				Ajay_Entry.transform.localRotation = Quaternion.Euler (270, 180, 0);
			}
			// The snap-back in the else branch means the model always ends in the base pose, even
			// though the frame steps add up to 330° rather than 360°.
			if (rotationleft > 0.0f) {
				Ajay_Entry.transform.Rotate (0, rotation, 0);
			} else {
				Ajay_Entry.transform.localRotation = Quaternion.Euler (270, 180, 0);
			}
		}			
			
		// Only the first touch and only its Began phase act, so holding a finger does not repeat
		// an action; the Ended case and the other phases do nothing.
		if ((DefaultTrackableEventHandler5.Singham_bool_5) && (check_5)) {
			if (Input.touchCount > 0) {
				Touch touch = Input.touches [0];
				switch (touch.phase) {
				case TouchPhase.Began:				
					{
								
										
								
						Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
						RaycastHit hit = new RaycastHit ();
						// Only the nearest collider is tested. The tag checks below are separate
						// ifs, but a collider has one tag, so at most one branch runs per tap.
						if (Physics.Raycast (ray, out hit)) {
							// Each action tap replaces the pending idle pick with a fixed delay,
							// here 11 s, so a random idle resumes after the action. It leaves any
							// pending StopAnimation_Function in place, which halts only
							// Ajay_Random and car_logo and so cannot cut the action clip short.
							if ((hit.collider.gameObject.tag == "head") && (!touch_disable)) {
								CancelInvoke ("Steady_Time");
								Invoke ("Steady_Time", 11.0f);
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
								Ajay_Satkali.transform.position = new Vector3 (6171, 0, 0);
								Ajay_Satkali.gameObject.animation.Play ("Take 001");//Take 001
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

							// Kick clip with jump_shoot audio; the next idle pick comes 12 s
							// later.
							if ((hit.collider.gameObject.tag == "leg") && (!touch_disable)) {
								CancelInvoke ("Steady_Time");
								Invoke ("Steady_Time", 12.0f);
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
								Ajay_Kick.transform.position = new Vector3 (6171, 0, 0);
								Ajay_Kick.gameObject.animation.Play ("Take 001");//Take 001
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
							// Salute clip; the audio is stopped and no clip plays in its place,
							// and the next idle pick comes 12 s later.
							if ((hit.collider.gameObject.tag == "Rhand") && (!touch_disable)) {
								CancelInvoke ("Steady_Time");
								Invoke ("Steady_Time", 12.0f);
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
								Ajay_Salute.transform.position = new Vector3 (6171, 0, 0);
								Ajay_Salute.gameObject.animation.Play ("Take 001");//Take 001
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
							// UltiGinti clip and audio; the next idle pick comes 13 s later.
							if ((hit.collider.gameObject.tag == "back") && (!touch_disable)) {
								
								CancelInvoke ("Steady_Time");
								Invoke ("Steady_Time", 13.0f);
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
								Ajay_UltiGinti.transform.position = new Vector3 (6171, 0, 0);
								Ajay_UltiGinti.gameObject.animation.Play ("Take 001");//Take 001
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
							// Gunshot clip and audio; the next idle pick comes 13 s later.
							if ((hit.collider.gameObject.tag == "Rgun") && (!touch_disable)) {
								CancelInvoke ("Steady_Time");
								Invoke ("Steady_Time", 13.0f);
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
								Ajay_GunShot.transform.position = new Vector3 (6171, 0, 0);
								Ajay_GunShot.gameObject.animation.Play ("Take 001");//Take 001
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
							// The only looping action, so it is also the only one that reschedules
							// StopAnimation_Function: the loop stops at 27 s and the next pick
							// comes at 37 s, the same 10 s gap as the idles.
							if ((hit.collider.gameObject.tag == "logo") && (!touch_disable)) {
								CancelInvoke ("Steady_Time");
								Invoke ("Steady_Time", 37.0f);
								CancelInvoke ("StopAnimation_Function");
								Invoke ("StopAnimation_Function", 27.0f);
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
								car_logo.transform.position = new Vector3 (6171, 0, 0);
								car_logo.gameObject.animation.Play ("Take 001");//Take 001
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
							// Maratha clip and audio; the next idle pick comes 13 s later.
							if ((hit.collider.gameObject.tag == "pet") && (!touch_disable)) {
								CancelInvoke ("Steady_Time");
								Invoke ("Steady_Time", 13.0f);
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
								Ajay_maratha.transform.position = new Vector3 (6171, 0, 0);
								Ajay_maratha.gameObject.animation.Play ("Take 001");//Take 001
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
							// Door taps skip the touch_disable test, so they still work during the
							// tyre spin; each tap flips the flag, plays the matching open or close
							// clip and plays the same sound in both directions.
							if (hit.collider.gameObject.tag == "LD_open") {
								if (!gate_open_L) {
									audio.Stop ();
									audio.PlayOneShot (DoorOpen_sound);
									gate_open_L = true;
									Main_Car.gameObject.animation.Play ("DO1");
								} else {
									audio.Stop ();
									audio.PlayOneShot (DoorOpen_sound);
									gate_open_L = false;
									Main_Car.gameObject.animation.Play ("DC1");
								}							
							}
							if (hit.collider.gameObject.tag == "LDB_open") {
								if (!gate_open_LB) {
									audio.Stop ();
									audio.PlayOneShot (DoorOpen_sound);
									gate_open_LB = true;
									Main_Car.gameObject.animation.Play ("DO4");
								} else {
									audio.Stop ();
									audio.PlayOneShot (DoorOpen_sound);
									gate_open_LB = false;
									Main_Car.gameObject.animation.Play ("DC4");
								}							
							}
							if (hit.collider.gameObject.tag == "RD_open") {
								if (!gate_open_R) {
									audio.Stop ();
									audio.PlayOneShot (DoorOpen_sound);
									gate_open_R = true;
									Main_Car.gameObject.animation.Play ("DO2");
								} else {
									audio.Stop ();
									audio.PlayOneShot (DoorOpen_sound);
									gate_open_R = false;
									Main_Car.gameObject.animation.Play ("DC2");
								}							
							}
							if (hit.collider.gameObject.tag == "RDB_open") {
								if (!gate_open_RB) {
									audio.Stop ();
									audio.PlayOneShot (DoorOpen_sound);
									gate_open_RB = true;
									Main_Car.gameObject.animation.Play ("DO3");
								} else {
									audio.Stop ();
									audio.PlayOneShot (DoorOpen_sound);
									gate_open_RB = false;
									Main_Car.gameObject.animation.Play ("DC3");
								}							
							}
							// Starts the spin that Update advances each frame, and touch_disable
							// blocks further action, tyre and color taps until it ends.
							// Steady_Time is cancelled, so no random idle starts mid-spin. Only
							// Ajay_extra is shown, and Ajay_ and AjayG_ keep whatever active state
							// they had.
							if ((hit.collider.gameObject.tag == "tyre") && (!touch_disable)) {
										
								Ajay_Entry.transform.localRotation = Quaternion.Euler (270, 180, 0);
								touch_disable = true;
								car_rotation = true;			
								// Reset on each tap because the last spin left rotationleft at
								// -30.
								rotationleft = 360.0f;
								rotation = 30.0f;
								CancelInvoke ("Steady_Time");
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
								Ajay_extra.transform.position = new Vector3 (6171, 0, 0);
								Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
								Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
								Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
								Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
								Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
								Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
								car_logo.transform.position = new Vector3 (50000, 50000, 50000);
								Ajay_maratha.transform.position = new Vector3 (50000, 50000, 50000);
			
							}
							// Worked example: i goes from 0 to 1 on the first tap, and from 4 to
							// 5, which wraps to 1, so the groups run 1, 2, 3, 4, 1. Assigning
							// mainTexture on these shared Material objects changes every renderer
							// that uses them.
							if ((hit.collider.gameObject.tag == "color") && (!touch_disable)) {
								i = i + 1;										
								if (i >= 5) {
									i = 1;
								}						
								if (i == 1) {
									matF.mainTexture = texF1_1;
									matB.mainTexture = texB1_2;
									matT.mainTexture = texT1_3;
									matS.mainTexture = texS1_4;
									matS_B.mainTexture = texS_B1_5;
									matF_B.mainTexture = texF_B1_6;
									matTunki.mainTexture = textunki_1_7;
								}
								if (i == 2) {
									matF.mainTexture = texF2_1;
									matB.mainTexture = texB2_2;
									matT.mainTexture = texT2_3;
									matS.mainTexture = texS2_4;
									matS_B.mainTexture = texS_B2_5;
									matF_B.mainTexture = texF_B2_6;
									matTunki.mainTexture = textunki_2_7;						
								}
								if (i == 3) {
									matF.mainTexture = texF3_1;
									matB.mainTexture = texB3_2;
									matT.mainTexture = texT3_3;
									matS.mainTexture = texS3_4;
									matS_B.mainTexture = texS_B3_5;
									matF_B.mainTexture = texF_B3_6;
									matTunki.mainTexture = textunki_3_7;
								}
								if (i == 4) {
									matF.mainTexture = texF4_1;
									matB.mainTexture = texB4_2;
									matT.mainTexture = texT4_3;
									matS.mainTexture = texS4_4;
									matS_B.mainTexture = texS_B4_5;
									matF_B.mainTexture = texF_B4_6;
									matTunki.mainTexture = textunki_4_7;
								}
	
								print ("Click_1:-" + i);
			
							}							
				}
					}
					break;
				case TouchPhase.Ended :
					break;	
				}
			}
		}		
	}
	
	/// <summary>
	/// While check_5 is true, RepeatButton reports true for as long as a button is held, so each
	/// such call turns the models 30 × Time.deltaTime degrees about their local y and Seprator
	/// about its local z. Ajay_Entry is not turned. Rects use the 320 by 480 layout: with both
	/// factors at 2, the left button becomes (396, 830, 100, 78).
	/// </summary>
	void OnGUI ()
	{
			if (check_5) {
				if (GUI.RepeatButton (new Rect (198 * screen_w, 415 * screen_h, 50 * screen_w, 39 * screen_h), "", Left_style)) {
						Ajay_Satkali.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
						Ajay_Kick.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
						Ajay_Salute.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
						Ajay_UltiGinti.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
						Ajay_Random.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
						Ajay_GunShot.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
						car_logo.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
						Ajay_maratha.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
						Ajay_extra.gameObject.transform.Rotate (0, 30 * Time.deltaTime, 0);
						Seprator.gameObject.transform.Rotate (0, 0, 30 * Time.deltaTime);
				}
				// Same as the left button but in the opposite direction.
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
						Seprator.gameObject.transform.Rotate (0, 0, -30 * Time.deltaTime);
				}
				// Drawn after the buttons with empty text; it spans x 197 to 310 and y 430 to 463
				// in layout units, overlapping both button rects.
				GUI.Label (new Rect (197 * screen_w, 430 * screen_h, 113 * screen_w, 33 * screen_h), "", Free_style);
			}		
	
	
	}
	
	/// <summary>
	/// Second stage, run 4 s after the rising edge, showing Ajay_Entry and playing its entry clip;
	/// Timer_Check follows 6 s later unless the flag drops first.
	/// </summary>
	void Entry_Function ()
	{
		Ajay_Entry.transform.position = new Vector3 (6171, 0, 0);
		Ajay_Entry.gameObject.animation.Play ("carEntry");
		Invoke ("Timer_Check", 6.0f);
		
		
		
		
	}
	
	/// <summary>
	/// Third stage, run 10 s after the rising edge. It places Ajay_Random at the shown spot before
	/// any clip plays, and setting check_5 opens taps and GUI; the first idle pick follows 4 s
	/// later.
	/// </summary>
	void Timer_Check ()
	{
		Ajay_.SetActiveRecursively (false);
		AjayG_.SetActiveRecursively (false);
		Ajay_Random.transform.position = new Vector3 (6171, 0, 0);
		check_5 = true;
		
		Invoke ("Steady_Time", 4.0f);
	}
	
	/// <summary>
	/// Sets a flag instead of playing a clip directly, so the pick runs in the next Update; the
	/// entry chain, each idle, each action tap and the end of a spin all schedule it.
	/// </summary>
	void Steady_Time ()
	{
		play_randimBool = true;
	}
	
	/// <summary>
	/// Stops every clip on the random-clip object and the logo, so the looping clip ends while the
	/// model stays in place until the next pick or touch moves it.
	/// </summary>
	void StopAnimation_Function ()
	{
		// Stop with no name halts every clip on each object; this runs only through Invoke, from
		// the idle cases and the logo tap.
		Ajay_Random.animation.Stop ();
		car_logo.animation.Stop ();
	}
	
	
}
