/*
 * Runs an AR scene in which tapping the parts of a tracked car and its character model triggers
 * animations and sounds. Update polls the static DefaultTrackableEventHandler3.Singham_bool_3
 * flag. On its first true frame it starts the intro and an Invoke chain: Entry_Function, then
 * Timer_Check, then Steady_Time. Steady_Time only raises play_randimBool, and the next Update
 * turns that into a random idle animation. Once check_3 is true, taps on tagged colliders start
 * actions, toggle doors, spin the car or recolour it, and each action reschedules Steady_Time.
 * Models are shown by moving them to (3366, 0, 0) and hidden by parking them at (50000, 50000,
 * 50000). Losing tracking clears the flags, stops the clips and cancels every pending Invoke.
 */
using UnityEngine;

public class SinghamAnimation3 : MonoBehaviour {
	
	/// <summary>
	/// The model that plays "carEntry" after the intro and that the tyre tap spins. Tap actions
	/// never park it; only Start and tracking loss move it away.
	/// </summary>
	public GameObject Ajay_Entry;
	/// <summary>
	/// Ajay_ and AjayG_ are switched off whenever an idle or a tap action starts, and back on only
	/// while tracking is lost.
	/// </summary>
	public GameObject Ajay_;
	public GameObject AjayG_;
	public GameObject Ajay_Satkali;
	public GameObject Ajay_Kick;
	public GameObject Ajay_Salute;
	public GameObject Ajay_UltiGinti;
	public GameObject Ajay_Random;
	public GameObject Main_Car;
	public GameObject Ajay_GunShot;
	public GameObject car_logo;
	public GameObject Ajay_maratha;
	public GameObject Ajay_extra;
	/// <summary>
	/// Rotated by the OnGUI buttons about its local z axis, while the models turn about y.
	/// </summary>
	public GameObject Seprator;
	/// <summary>
	/// Scale factors from a 320 by 480 layout to the real screen, used by the OnGUI rects. Example:
	/// a 640 by 960 screen gives 2 and 2, so the left button sits at (396, 830) and is 100 by 78.
	/// </summary>
	public float screen_w;
	public float screen_h;
	
	
	public bool singham_anime = false;
	
	/// <summary>
	/// Raised by Steady_Time and cleared by Update before it picks an idle, so each Steady_Time
	/// call starts one idle.
	/// </summary>
	public bool play_randimBool = false;
	
	
	/// <summary>
	/// Set by Timer_Check once the entry finishes. It gates both touch handling and the OnGUI
	/// buttons. Being static, it is shared by every instance, and Start and tracking loss clear it.
	/// </summary>
	public static  bool  check_3 = false;
	/// <summary>
	/// Latch so the intro runs once per tracking session; tracking loss clears it, so re-acquiring
	/// the target replays the intro.
	/// </summary>
	public bool bool_Ajay_Entry = false;
	/// <summary>
	/// True while the tyre spin runs. It blocks the character taps and the colour tap, but the door
	/// taps do not check it.
	/// </summary>
	public bool touch_disable = false;
	/// <summary>
	/// Open state of each door, toggled by taps: L uses DO1/DC1, R uses DO2/DC2, RB uses DO3/DC3
	/// and LB uses DO4/DC4.
	/// </summary>
	public bool gate_open_L =false;
	public bool gate_open_R = false;
	public bool gate_open_LB = false;
	public bool gate_open_RB = false;
	/// <summary>
	/// True while the tyre spin is in progress; Update advances the spin each frame while it is
	/// set.
	/// </summary>
	public bool car_rotation = false;
	/// <summary>
	/// Degrees left in the tyre spin; the tyre tap resets it to 360.
	/// </summary>
	private float rotationleft = 360;
	/// <summary>
	/// Degrees added per frame during the spin; the tyre tap sets 30. The step is per frame, not
	/// scaled by deltaTime.
	/// </summary>
	private float rotation = 10;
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
	/// Index of the colour set last applied. It starts at 0, so the first colour tap applies set 1.
	/// </summary>
	public int i;

	// Use this for initialization
	void Start () {
	
		// Dividing by float literals keeps the fractional scale; integer division would truncate
		// it, for example 480/320 to 1.
		screen_w= Screen.width/320f;
		screen_h= Screen.height/480f;
		
		gate_open_L =false;
		gate_open_LB = false;
		gate_open_R = false;
		gate_open_RB = false;
		car_rotation = false;
		bool_Ajay_Entry = false;
		check_3 = false;
		touch_disable = false;
	// Parks every model far out of view so that nothing shows before the entry sequence places it.
	Ajay_Entry.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
		Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
		car_logo.transform.position= new Vector3(50000, 50000, 50000);
		Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
		Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);
		// Door 1 keeps layer 0 and doors 2 to 4 get one each. Play stops the other clips on its
		// layer, so a door's open and close clips stop each other but the four doors move at once.
		Main_Car.gameObject.animation["DO2"].layer = 2;
		Main_Car.gameObject.animation["DC2"].layer = 2;
		Main_Car.gameObject.animation["DO3"].layer = 3;
		Main_Car.gameObject.animation["DC3"].layer = 3;
		Main_Car.gameObject.animation["DO4"].layer = 4;
		Main_Car.gameObject.animation["DC4"].layer = 4;
		
		// Resets the colour cycle only. The materials keep whatever textures they last had,
		// because they are shared assets.
		i = 0;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		// First frame with tracking: the latch stops this block from running again until tracking
		// is lost.
		if (DefaultTrackableEventHandler3.Singham_bool_3 == true && bool_Ajay_Entry == false) {
			bool_Ajay_Entry = true;
			
			audio.PlayOneShot (IntroMusic_clip);
			// Plays the close clips so the doors start shut, matching the four gate flags reset in
			// Start.
			Main_Car.gameObject.animation.Play("DC1");
			Main_Car.gameObject.animation.Play("DC2");
			Main_Car.gameObject.animation.Play("DC3");
			Main_Car.gameObject.animation.Play("DC4");
			// Starts the chain: the entry clip at 4 s, touch at 10 s via Timer_Check, and the
			// first idle request at 14 s.
			Invoke("Entry_Function",4f);
			
		}
		// Runs on every frame while tracking is lost, not once, so the stops, parking and door
		// closing are repeated each frame.
		if (DefaultTrackableEventHandler3.Singham_bool_3 == false) {
			
			print ("Not traking....");
			bool_Ajay_Entry = false;
			check_3 = false;
			touch_disable = false;
			
			gate_open_L =false;
			gate_open_LB = false;
			gate_open_R = false;
			gate_open_RB = false;
			car_rotation = false;
			
			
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
			
			// Turns back on the objects that idles and actions switched off, so they are active
			// when tracking returns.
			Ajay_.SetActiveRecursively(true);
			AjayG_.SetActiveRecursively(true);
			
			Ajay_Entry.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
			car_logo.transform.position= new Vector3(50000, 50000, 50000);
			Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
			Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);
			
			// Restores the starting orientation, undoing the OnGUI button rotations and any
			// unfinished tyre spin.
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
			// Without these cancels, a pending Timer_Check could set check_3 again or Steady_Time
			// could start an idle while untracked.
			CancelInvoke("Entry_Function");
			CancelInvoke("Steady_Time");
			CancelInvoke("Timer_Check");
			CancelInvoke("StopAnimation_Function");
			
			audio.Stop ();
			
			
			}	
		
				// Consumed here rather than in Steady_Time, so the idle starts in Update on the
				// frame after the Invoke fires.
				if (play_randimBool == true) 
		{
			
			play_randimBool = false;
			// A stop left by an idle that a tap cut short would halt the new one early.
			CancelInvoke("StopAnimation_Function");
			// The integer overload excludes the upper bound, so index is 1 to 5 and every case
			// below can be chosen.
			int index = Random.Range(1, 6);
			switch(index)
			{
			
			// All five cases repeat the same steps and differ only in the clip and the delays.
			// Steady_Time always comes 10 s after StopAnimation_Function, for example 25 s and 15
			// s here.
			case 1:
				print ("Omar_1");

			// Hides these two for the length of the idle; they return only on tracking loss.
			Ajay_.SetActiveRecursively(false);
			AjayG_.SetActiveRecursively(false);

			Ajay_Kick.animation.Stop ("Take 001");
			Ajay_Satkali.animation.Stop ("Take 001");
			Ajay_Salute.animation.Stop ("Take 001");
			Ajay_UltiGinti.animation.Stop ("Take 001");
			Ajay_Random.animation.Stop ("Take 001");
			Ajay_GunShot.animation.Stop ("Take 001");
			car_logo.animation.Stop("Take 001");
				Ajay_maratha.animation.Stop("Take 001");

				// Places the idle model at the show point before it plays, with the other models
				// parked just below.
				Ajay_Random.transform.position = new Vector3 (3366, 0, 0);
				
			Ajay_Random.gameObject.animation.Play ("Take 001");
			// ClampForever holds the last frame until StopAnimation_Function releases it.
			Ajay_Random.gameObject.animation.wrapMode = WrapMode.ClampForever;
			audio.Stop ();
			audio.PlayOneShot (random_1_clip);
			Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
			Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
			car_logo.transform.position= new Vector3(50000, 50000, 50000);
				Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
				Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);

			// Cancelling first keeps at most one Steady_Time pending, so idles cannot pile up.
			CancelInvoke("Steady_Time");
			Invoke("Steady_Time",25f);
				Invoke("StopAnimation_Function",15f);
				break;
				
			case 2:
				print ("Omar_2");
				
				Ajay_.SetActiveRecursively(false);
				AjayG_.SetActiveRecursively(false);
				
				Ajay_Kick.animation.Stop ("Take 001");
				Ajay_Satkali.animation.Stop ("Take 001");
				Ajay_Salute.animation.Stop ("Take 001");
				Ajay_UltiGinti.animation.Stop ("Take 001");
				Ajay_Random.animation.Stop ("Take 001");
			    Ajay_GunShot.animation.Stop ("Take 001");
				car_logo.animation.Stop("Take 001");
				Ajay_maratha.animation.Stop("Take 001");

				Ajay_Random.transform.position = new Vector3 (3366, 0, 0);
				
				Ajay_Random.gameObject.animation.Play ("Take 001");
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.ClampForever;
				audio.Stop ();
				audio.PlayOneShot (random_2_clip);
				Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
				car_logo.transform.position= new Vector3(50000, 50000, 50000);
				Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
				Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);
				
				CancelInvoke("Steady_Time");
				Invoke("Steady_Time",22f);
				Invoke("StopAnimation_Function",12f);
				break;
				
			case 3:
				print ("Omar_3");
				
				Ajay_.SetActiveRecursively(false);
				AjayG_.SetActiveRecursively(false);
				
				Ajay_Kick.animation.Stop ("Take 001");
				Ajay_Satkali.animation.Stop ("Take 001");
				Ajay_Salute.animation.Stop ("Take 001");
				Ajay_UltiGinti.animation.Stop ("Take 001");
				Ajay_Random.animation.Stop ("Take 001");
				Ajay_GunShot.animation.Stop ("Take 001");
				car_logo.animation.Stop("Take 001");
				Ajay_maratha.animation.Stop("Take 001");

				Ajay_Random.transform.position = new Vector3 (3366, 0, 0);
				
				Ajay_Random.gameObject.animation.Play ("Take 001");
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.ClampForever;
				audio.Stop ();
				audio.PlayOneShot (random_3_clip);
				Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
				car_logo.transform.position= new Vector3(50000, 50000, 50000);
				Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
				Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);
				
				CancelInvoke("Steady_Time");
				Invoke("Steady_Time",23f);
				Invoke("StopAnimation_Function",13f);
				break;
				
			case 4:
				print ("Omar_4");
				
				Ajay_.SetActiveRecursively(false);
				AjayG_.SetActiveRecursively(false);
				
				Ajay_Kick.animation.Stop ("Take 001");
				Ajay_Satkali.animation.Stop ("Take 001");
				Ajay_Salute.animation.Stop ("Take 001");
				Ajay_UltiGinti.animation.Stop ("Take 001");
				Ajay_Random.animation.Stop ("Take 001");
				Ajay_GunShot.animation.Stop ("Take 001");
				car_logo.animation.Stop("Take 001");
				Ajay_maratha.animation.Stop("Take 001");

				Ajay_Random.transform.position = new Vector3 (3366, 0, 0);
				
				Ajay_Random.gameObject.animation.Play ("Take 001");
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.ClampForever;
				audio.Stop ();
				audio.PlayOneShot (random_4_clip);
				Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
				car_logo.transform.position= new Vector3(50000, 50000, 50000);
				Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
				Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);
				
				CancelInvoke("Steady_Time");
				Invoke("Steady_Time",26f);
				Invoke("StopAnimation_Function",16f);
				break;
				
				case 5:
				print ("Omar_5");
				
				Ajay_.SetActiveRecursively(false);
				AjayG_.SetActiveRecursively(false);
				
				Ajay_Kick.animation.Stop ("Take 001");
				Ajay_Satkali.animation.Stop ("Take 001");
				Ajay_Salute.animation.Stop ("Take 001");
				Ajay_UltiGinti.animation.Stop ("Take 001");
				Ajay_Random.animation.Stop ("Take 001");
				Ajay_GunShot.animation.Stop ("Take 001");
				car_logo.animation.Stop("Take 001");
				Ajay_maratha.animation.Stop("Take 001");

				Ajay_Random.transform.position = new Vector3 (3366, 0, 0);
				
				Ajay_Random.gameObject.animation.Play ("Take 001");
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.ClampForever;
				audio.Stop ();
				audio.PlayOneShot (random_5_clip);
				Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
				Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
				car_logo.transform.position= new Vector3(50000, 50000, 50000);
				Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
				Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);
				
				CancelInvoke("Steady_Time");
				Invoke("Steady_Time",21f);
				Invoke("StopAnimation_Function",11f);
				break;
			}
			}
		
		// Worked example for a 360 start and a 30 step. Rotate runs at 330, 300 and so on down to
		// 30, eleven turns or 330 degrees. At 0 the else branch resets the rotation, and at -30
		// the spin ends.
		if (car_rotation == true) 
		{
			rotationleft -= rotation;
			
			Debug.Log("sam rivers"+rotationleft + rotation);
			// Ends the spin: touch is re-enabled and the next idle request is scheduled 30 s
			// later, since the tyre tap cancelled Steady_Time.
			if(rotationleft <0 && car_rotation == true )
			{
				Invoke("Steady_Time",30f);
				
				car_rotation = false;
				touch_disable = false;
				// Snaps to the starting orientation, so the spin always ends at the same pose
				// whatever the step size.
				Ajay_Entry.transform.localRotation = Quaternion.Euler (270, 180, 0);
			}
			if(rotationleft >0)
			{
				
				Ajay_Entry.transform.Rotate(0, rotation, 0);
				
				
				
			}
			
			else
			{
				Ajay_Entry.transform.localRotation = Quaternion.Euler (270, 180, 0);
				
			}
				
			
			
		}
		
		// Touch is handled only while tracked and after Timer_Check, so taps during the intro are
		// ignored.
		if (DefaultTrackableEventHandler3.Singham_bool_3 == true && check_3 == true) 
		{
			
			
			
			
			
			// Only the first touch is read, and only on the frame it begins. The Ended case does
			// nothing.
			if (Input.touchCount > 0) {
				Touch touch = Input.touches [0];
				
				switch (touch.phase) {
				case TouchPhase.Began:
				{
					// Casts from the main camera through the touch point; the tag of the first
					// collider hit selects the branch.
					Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
					
					
					
					
					RaycastHit hit = new RaycastHit ();
					
					if (Physics.Raycast (ray, out hit)) {
						
						// Each character branch follows the same order. It reschedules
						// Steady_Time, hides Ajay_ and AjayG_, stops every "Take 001", shows and
						// plays its own model, swaps the sound and parks the rest.
						if (hit.collider.gameObject.tag == "head" && touch_disable == false) {
							
							
							// The delay sets how long the action runs before the next random idle
							// is requested.
							CancelInvoke("Steady_Time");
							Invoke("Steady_Time",11f);
							
							
							Ajay_.SetActiveRecursively(false);
							
							
							AjayG_.SetActiveRecursively(false);
							
							
							Ajay_Kick.animation.Stop ("Take 001");
							Ajay_Satkali.animation.Stop ("Take 001");
							Ajay_Salute.animation.Stop ("Take 001");
							Ajay_UltiGinti.animation.Stop ("Take 001");
							Ajay_Random.animation.Stop ("Take 001");
							Ajay_GunShot.animation.Stop ("Take 001");
							car_logo.animation.Stop("Take 001");
							Ajay_maratha.animation.Stop("Take 001");

							Ajay_Satkali.transform.position = new Vector3 (3366, 0, 0);
							
							
							Ajay_Satkali.gameObject.animation.Play ("Take 001");
							
							audio.Stop ();
							
							audio.PlayOneShot (Satkli_clip);
							Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
							car_logo.transform.position= new Vector3(50000, 50000, 50000);
							Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
							Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);

							
							
						}
						
						// "leg" shows the kick model with the jump_shoot clip and requests the
						// next idle 12 s later.
						if (hit.collider.gameObject.tag == "leg" && touch_disable == false) {
							
							CancelInvoke("Steady_Time");
							Invoke("Steady_Time",12f);
							
							
							Ajay_.SetActiveRecursively(false);
							
							
							AjayG_.SetActiveRecursively(false);
							
							
							Ajay_Kick.animation.Stop ("Take 001");
							Ajay_Satkali.animation.Stop ("Take 001");
							Ajay_Salute.animation.Stop ("Take 001");
							Ajay_UltiGinti.animation.Stop ("Take 001");
							Ajay_Random.animation.Stop ("Take 001");
							Ajay_GunShot.animation.Stop ("Take 001");
							car_logo.animation.Stop("Take 001");
							Ajay_maratha.animation.Stop("Take 001");
							
							Ajay_Kick.transform.position = new Vector3 (3366, 0, 0);
							
							
							Ajay_Kick.gameObject.animation.Play ("Take 001");
							
							audio.Stop ();
							
							audio.PlayOneShot (jump_shoot);
							Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
							car_logo.transform.position= new Vector3(50000, 50000, 50000);
							Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
							Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);

							
							
							
							
						}
						
						
						
						
						// "Rhand" shows the salute model. The audio is stopped, but no new clip is
						// started here.
						if (hit.collider.gameObject.tag == "Rhand" && touch_disable == false) {
							
							CancelInvoke("Steady_Time");
							Invoke("Steady_Time",12f);
							Ajay_.SetActiveRecursively(false);
							AjayG_.SetActiveRecursively(false);
							
							Ajay_Kick.animation.Stop ("Take 001");
							Ajay_Satkali.animation.Stop ("Take 001");
							Ajay_Salute.animation.Stop ("Take 001");
							Ajay_UltiGinti.animation.Stop ("Take 001");
							Ajay_Random.animation.Stop ("Take 001");
							Ajay_GunShot.animation.Stop ("Take 001");
							car_logo.animation.Stop("Take 001");
							Ajay_maratha.animation.Stop("Take 001");
							
							Ajay_Salute.transform.position = new Vector3 (3366, 0, 0);
							Ajay_Salute.gameObject.animation.Play ("Take 001");
							
							audio.Stop ();
							Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
							car_logo.transform.position= new Vector3(50000, 50000, 50000);
							Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
							Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);

							
							
						}
						
						// "back" shows the UltiGinti model with its clip and requests the next
						// idle 13 s later.
						if (hit.collider.gameObject.tag == "back" && touch_disable == false) {
							
							CancelInvoke("Steady_Time");
							Invoke("Steady_Time",13f);
							
							Ajay_.SetActiveRecursively(false);
							AjayG_.SetActiveRecursively(false);
							
							
							Ajay_Kick.animation.Stop ("Take 001");
							Ajay_Satkali.animation.Stop ("Take 001");
							Ajay_Salute.animation.Stop ("Take 001");
							Ajay_UltiGinti.animation.Stop ("Take 001");
							Ajay_Random.animation.Stop ("Take 001");
							Ajay_GunShot.animation.Stop ("Take 001");
							car_logo.animation.Stop("Take 001");
							Ajay_maratha.animation.Stop("Take 001");
							
							Ajay_UltiGinti.transform.position = new Vector3 (3366, 0, 0);
							
							Ajay_UltiGinti.gameObject.animation.Play ("Take 001");
							
							audio.Stop ();
							
							
							audio.PlayOneShot (UltiGinti_clip);
							Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
							car_logo.transform.position= new Vector3(50000, 50000, 50000);
							Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
							Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);

							
							
						}
						
						// "Rgun" shows the gunshot model with Gun_shoot and requests the next idle
						// 13 s later.
						if (hit.collider.gameObject.tag == "Rgun" && touch_disable == false) {
							
							CancelInvoke("Steady_Time");
							Invoke("Steady_Time",13f);
							
							
							Ajay_.SetActiveRecursively(false);
							
							AjayG_.SetActiveRecursively(false);
							
							Ajay_Kick.animation.Stop ("Take 001");
							Ajay_Satkali.animation.Stop ("Take 001");
							Ajay_Salute.animation.Stop ("Take 001");
							Ajay_UltiGinti.animation.Stop ("Take 001");
							Ajay_Random.animation.Stop ("Take 001");
							Ajay_GunShot.animation.Stop ("Take 001");
							car_logo.animation.Stop("Take 001");
							Ajay_maratha.animation.Stop("Take 001");
							
							Ajay_GunShot.transform.position = new Vector3 (3366, 0, 0);
							
							Ajay_GunShot.gameObject.animation.Play ("Take 001");
							
							audio.Stop ();
							
							
							audio.PlayOneShot (Gun_shoot);
							Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
							car_logo.transform.position= new Vector3(50000, 50000, 50000);
							Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
							Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);
							
							
							
						}
						
						// Unlike the other taps, this one holds its last frame with ClampForever.
						// It therefore schedules its own release at 27 s and the next idle at 37
						// s.
						if (hit.collider.gameObject.tag == "logo" && touch_disable == false) {
							
							CancelInvoke("Steady_Time");
							Invoke("Steady_Time",37f);
							// An earlier pending stop from an idle would otherwise release the
							// logo clip early, so it is cancelled first.
							CancelInvoke("StopAnimation_Function");
							Invoke("StopAnimation_Function",27f);
							
							Ajay_.SetActiveRecursively(false);
							AjayG_.SetActiveRecursively(false);
							
							Ajay_Kick.animation.Stop ("Take 001");
							Ajay_Satkali.animation.Stop ("Take 001");
							Ajay_Salute.animation.Stop ("Take 001");
							Ajay_UltiGinti.animation.Stop ("Take 001");
							Ajay_Random.animation.Stop ("Take 001");
							Ajay_GunShot.animation.Stop ("Take 001");
							car_logo.animation.Stop("Take 001");
							Ajay_maratha.animation.Stop("Take 001");
							
							car_logo.transform.position = new Vector3 (3366, 0, 0);
							
							car_logo.gameObject.animation.Play ("Take 001");
							car_logo.gameObject.animation.wrapMode = WrapMode.ClampForever;
							audio.Stop ();
							audio.PlayOneShot (car_logo_sound);
							Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
							Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);

							
						
							
							
						}
						
						// "pet" shows the maratha model with maratha_sound and requests the next
						// idle 13 s later.
						if (hit.collider.gameObject.tag == "pet" && touch_disable == false) {
							
							CancelInvoke("Steady_Time");
							Invoke("Steady_Time",13f);
							
							
							Ajay_.SetActiveRecursively(false);
							
							
							AjayG_.SetActiveRecursively(false);
							
							
							Ajay_Kick.animation.Stop ("Take 001");
							Ajay_Satkali.animation.Stop ("Take 001");
							Ajay_Salute.animation.Stop ("Take 001");
							Ajay_UltiGinti.animation.Stop ("Take 001");
							Ajay_Random.animation.Stop ("Take 001");
							Ajay_GunShot.animation.Stop ("Take 001");
							car_logo.animation.Stop("Take 001");
							Ajay_maratha.animation.Stop("Take 001");
							
							Ajay_maratha.transform.position = new Vector3 (3366, 0, 0);
							
							Ajay_maratha.gameObject.animation.Play ("Take 001");
							
							audio.Stop ();
							audio.PlayOneShot (maratha_sound);
							Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
							car_logo.transform.position= new Vector3(50000, 50000, 50000);
							Ajay_extra.transform.position= new Vector3(50000, 50000, 50000);
							
							
							
						}
						
						// Door taps skip the touch_disable check and leave Steady_Time alone, so
						// they work during any action. Their audio.Stop still cuts off the current
						// sound.
						if (hit.collider.gameObject.tag == "LD_open") {
							
							if (gate_open_L == false){
								audio.Stop ();
								audio.PlayOneShot (DoorOpen_sound);
								gate_open_L = true;
								// The door flag flips before the clip plays, so the next tap on
								// the same door plays the opposite clip.
								Main_Car.gameObject.animation.Play("DO1");
							} 
							else
							{
								audio.Stop ();
								audio.PlayOneShot (DoorOpen_sound);
								gate_open_L = false;
								Main_Car.gameObject.animation.Play("DC1");
							}
							
							
							
							
							
						}
						
						if (hit.collider.gameObject.tag == "LDB_open") {
							
							if (gate_open_LB == false){
								audio.Stop ();
								audio.PlayOneShot (DoorOpen_sound);
								gate_open_LB = true;
								Main_Car.gameObject.animation.Play("DO4");
							} 
							else
							{
								audio.Stop ();
								audio.PlayOneShot (DoorOpen_sound);
								gate_open_LB = false;
								Main_Car.gameObject.animation.Play("DC4");
							}
							
							
							
							
							
						}
						
						
						if (hit.collider.gameObject.tag == "RD_open") {
							
							if (gate_open_R == false){
								audio.Stop ();
								audio.PlayOneShot (DoorOpen_sound);
								gate_open_R = true;
								Main_Car.gameObject.animation.Play("DO2");
							} 
							else
							{
								audio.Stop ();
								audio.PlayOneShot (DoorOpen_sound);
								gate_open_R = false;
								Main_Car.gameObject.animation.Play("DC2");
							}
							
						
							
							
						}
						
						
						if (hit.collider.gameObject.tag == "RDB_open") {
							
							if (gate_open_RB == false){
								audio.Stop ();
								audio.PlayOneShot (DoorOpen_sound);
								gate_open_RB = true;
								Main_Car.gameObject.animation.Play("DO3");
							} 
							else
							{
								audio.Stop ();
								audio.PlayOneShot (DoorOpen_sound);
								gate_open_RB = false;
								Main_Car.gameObject.animation.Play("DC3");
							}
						
						}
						
						
						
						
						
						// Starts the spin that Update drives. Setting touch_disable blocks other
						// taps until the spin ends, and cancelling Steady_Time stops an idle from
						// starting mid-spin.
						if (hit.collider.gameObject.tag == "tyre" && touch_disable == false) {
							
							// Starts from the reset pose so that every spin turns through the same
							// angles.
							Ajay_Entry.transform.localRotation = Quaternion.Euler (270, 180, 0);
							
							
							touch_disable = true;
							car_rotation = true;
							rotationleft = 360;
							rotation = 30;
							
							CancelInvoke("Steady_Time");
							
							audio.Stop ();
							
							audio.PlayOneShot (Drift_sound);
							
							Ajay_Entry.animation.Stop("carEntry");
							Ajay_Satkali.animation.Stop ("Take 001");
							Ajay_Kick.animation.Stop ("Take 001");
							Ajay_Salute.animation.Stop ("Take 001");
							Ajay_UltiGinti.animation.Stop ("Take 001");
							Ajay_Random.animation.Stop ("Take 001");
							Ajay_GunShot.animation.Stop ("Take 001");
							car_logo.animation.Stop("Take 001");
							Ajay_maratha.animation.Stop("Take 001");
							
							// Ajay_extra is placed at the show point but not animated; only
							// Ajay_Entry is rotated.
							Ajay_extra.transform.position = new Vector3 (3366, 0, 0);
							
							Ajay_Satkali.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Kick.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Salute.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_UltiGinti.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_Random.transform.position = new Vector3 (50000, 50000, 50000);
							Ajay_GunShot.transform.position = new Vector3 (50000, 50000, 50000);
							car_logo.transform.position= new Vector3(50000, 50000, 50000);
							Ajay_maratha.transform.position= new Vector3(50000, 50000, 50000);
							
							
							
						}
						
						//Apply new color

						
						if (hit.collider.gameObject.tag == "color" && touch_disable == false) {
							// Cycles the index through 1 to 4. From 0 it goes to 1, and from 4 it
							// reaches 5 and wraps to 1.
							i = i+1;
							if (i>=5)
							{
								i = 1;
							}
							
							
							if (i ==1)
							{
								// The textures are set on shared materials, so every renderer that
								// uses these materials changes at once.
								matF.mainTexture = texF1_1;
								matB.mainTexture = texB1_2;
								matT.mainTexture = texT1_3;
								matS.mainTexture = texS1_4;
								matS_B.mainTexture = texS_B1_5;
								matF_B.mainTexture = texF_B1_6;
								matTunki.mainTexture = textunki_1_7;
								
								
							}
							
							if (i == 2)
							{
								matF.mainTexture = texF2_1;
								matB.mainTexture = texB2_2;
								matT.mainTexture = texT2_3;
								matS.mainTexture = texS2_4;
								matS_B.mainTexture = texS_B2_5;
								matF_B.mainTexture = texF_B2_6;
								matTunki.mainTexture = textunki_2_7;
								
							}
							
							if (i == 3)
							{
								matF.mainTexture = texF3_1;
								matB.mainTexture = texB3_2;
								matT.mainTexture = texT3_3;
								matS.mainTexture = texS3_4;
								matS_B.mainTexture = texS_B3_5;
								matF_B.mainTexture = texF_B3_6;
								matTunki.mainTexture = textunki_3_7;
								
							}
							if (i == 4)
							{
								matF.mainTexture = texF4_1;
								matB.mainTexture = texB4_2;
								matT.mainTexture = texT4_3;
								matS.mainTexture = texS4_4;
								matS_B.mainTexture = texS_B4_5;
								matF_B.mainTexture = texF_B4_6;
								matTunki.mainTexture = textunki_4_7;
								
							}
							
							print ("Click_1:-"+i);
							
							
						}		
						
					}
					
					
					break;
				}
				
				case TouchPhase.Ended:
					
					
					break;
				}
			}
			
		}
		
	}
	
	
	void OnGUI()
	{
		// The buttons appear only after Timer_Check, the same gate the touch handling uses.
		if (check_3) 
		{
			// RepeatButton returns true on each call while it is held. Scaling by deltaTime gives
			// a turn of about 30 degrees per second of holding.
			if (GUI.RepeatButton (new Rect ( 198 * screen_w, 415 *screen_h, 50 *screen_w, 39 *screen_h), string.Empty, Left_style)) 
			{
				Ajay_Satkali.gameObject.transform.Rotate(0, 30 *Time.deltaTime, 0);
				Ajay_Kick.gameObject.transform.Rotate(0, 30 *Time.deltaTime, 0);
				Ajay_Salute.gameObject.transform.Rotate(0, 30 *Time.deltaTime, 0);
				Ajay_UltiGinti.gameObject.transform.Rotate(0, 30 *Time.deltaTime, 0);
				Ajay_Random.gameObject.transform.Rotate(0, 30 *Time.deltaTime, 0);
				Ajay_GunShot.gameObject.transform.Rotate(0, 30 *Time.deltaTime, 0);
				car_logo.gameObject.transform.Rotate(0, 30 *Time.deltaTime, 0);
				Ajay_maratha.gameObject.transform.Rotate(0, 30 *Time.deltaTime, 0);
				Ajay_extra.gameObject.transform.Rotate(0, 30 *Time.deltaTime, 0);
				// The separator turns about z at the same rate, so it follows the models whose
				// axis is y.
				Seprator.gameObject.transform.Rotate(0, 0 , 30 *Time.deltaTime);
			}
			// Mirror of the left button, with a negative angle so the models and the separator
			// turn the other way.
			if (GUI.RepeatButton (new Rect (256 * screen_w , 415 * screen_h, 50 * screen_w, 39 * screen_h), string.Empty , Right_style)) 
			{
				Ajay_Satkali.gameObject.transform.Rotate(0, -30 *Time.deltaTime, 0);
				Ajay_Kick.gameObject.transform.Rotate(0, -30 *Time.deltaTime, 0);
				Ajay_Salute.gameObject.transform.Rotate(0, -30 *Time.deltaTime, 0);
				Ajay_UltiGinti.gameObject.transform.Rotate(0, -30 *Time.deltaTime, 0);
				Ajay_Random.gameObject.transform.Rotate(0, -30 *Time.deltaTime, 0);
				Ajay_GunShot.gameObject.transform.Rotate(0, -30 *Time.deltaTime, 0);
				car_logo.gameObject.transform.Rotate(0, -30 *Time.deltaTime, 0);
				Ajay_maratha.gameObject.transform.Rotate(0, -30 *Time.deltaTime, 0);
				Ajay_extra.gameObject.transform.Rotate(0, -30 *Time.deltaTime, 0);
				Seprator.gameObject.transform.Rotate(0, 0, -30 *Time.deltaTime);
			}
			// Draws only the Free_style background, with no text, beneath the two buttons.
			GUI.Label (new Rect (197 * screen_w, 430 * screen_h, 113 * screen_w, 33 * screen_h), string.Empty, Free_style);
			
		}

	}
	
	/// <summary>
	/// Called 4 s after tracking starts. It shows the entry model and runs its clip, and touch
	/// stays off until Timer_Check runs 6 s later.
	/// </summary>
	void Entry_Function()
	{
		Ajay_Entry.transform.position = new Vector3 (3366, 0, 0);
		Ajay_Entry.gameObject.animation.Play ("carEntry");
		Invoke("Timer_Check",6f);
	}
	/// <summary>
	/// Ends the entry. It places Ajay_Random without playing it, turns on touch and the buttons
	/// through check_3, and requests the first idle 4 s later.
	/// </summary>
	void Timer_Check()
	{
		
		Ajay_.SetActiveRecursively(false);
		AjayG_.SetActiveRecursively(false);
		
		
		Ajay_Random.transform.position = new Vector3 (3366, 0, 0);
		check_3 = true;
		
		Invoke("Steady_Time",4f);
	}
	/// <summary>
	/// Runs from Invoke after the entry, after each idle or tap action, and after a spin. Update
	/// does the actual work on the next frame.
	/// </summary>
	void Steady_Time(){
		
		
		play_randimBool = true;
		
	}
	/// <summary>
	/// Stops every clip on Ajay_Random and car_logo, which releases the ClampForever hold.
	/// </summary>
	void StopAnimation_Function()
	{
		Ajay_Random.animation.Stop();
		car_logo.animation.Stop();
		
	}
	
	
	
}
