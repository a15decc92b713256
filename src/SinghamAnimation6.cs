/*
 * Stages a set of animated character and car models while the static Singham_bool_6 flag of
 * DefaultTrackableEventHandler6 is true, and resets the whole scene on every frame it is false. At
 * most one posed object is placed at the stage position 7515,0,0 at a time, and every other one is
 * parked at 50000 on each axis with its "Take 001" clip stopped. On detection, a chain of Invoke
 * calls runs Entry_Function, then Timer_Check (which sets check_6 to enable taps and the rotate
 * buttons), then Steady_Time, whose play_randimBool flag makes the next Update pick one of five
 * idle clips. Taps are raycast from the main camera and handled by the tag of the hit collider.
 * Each action and idle reschedules Steady_Time, so the idle loop resumes a fixed time after the
 * last thing started.
 */
using UnityEngine;

public class SinghamAnimation6 : MonoBehaviour {
	
	
	/// <summary>
	/// Car entry model. It is the only object spun by a tyre tap, and the only one the OnGUI
	/// buttons leave unrotated.
	/// </summary>
	public GameObject Ajay_Entry;
	/// <summary>
	/// Ajay_ and AjayG_ are switched off by every action, idle pick and Timer_Check. They are
	/// switched back on only while tracking is lost.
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
	/// <summary>
	/// Placed on stage by a tyre tap. It stays there after the spin until the next action, idle
	/// pick or loss of tracking parks it.
	/// </summary>
	public GameObject Ajay_extra;
	/// <summary>
	/// Overwritten in Start with the ratio of the real screen to a 320 by 480 layout. The inspector
	/// values are therefore never used.
	/// </summary>
	public float screen_w ;
	public float screen_h ;
	public GameObject Seprator;
	public bool singham_anime;
	public bool play_randimBool;
	/// <summary>
	/// Static, so it is shared by every instance and can be read by other classes. It becomes true
	/// only in Timer_Check and false whenever tracking is lost. It gates both tap handling and
	/// OnGUI.
	/// </summary>
	public static bool check_6;
	/// <summary>
	/// Set on the first tracked frame so the entry sequence starts once per tracking session. It is
	/// cleared only by the lost-tracking block, so re-detection replays the entry.
	/// </summary>
	public bool bool_Ajay_Entry;
	/// <summary>
	/// Blocks the action, tyre and colour taps while the car spins. Door taps ignore it.
	/// </summary>
	public bool touch_disable;
	/// <summary>
	/// Door states read by the door taps. L maps to DO1/DC1, LB to DO4/DC4, R to DO2/DC2 and RB to
	/// DO3/DC3.
	/// </summary>
	public bool gate_open_L;
	public bool gate_open_R;
	public bool gate_open_LB;
	public bool gate_open_RB;
	/// <summary>
	/// While true, Update turns Ajay_Entry by rotation degrees per frame until rotationleft runs
	/// out.
	/// </summary>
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
	/// Colour set index. It is 0 before the first colour tap and then cycles 1, 2, 3, 4. Loss of
	/// tracking does not reset it, so the chosen textures persist.
	/// </summary>
	public int i;
	/// <summary>
	/// Degrees left to turn, and the step taken each frame. A tyre tap sets them to 360 and 30
	/// before the spin begins.
	/// </summary>
	private float rotationleft = 360;
	private float rotation =10;

	
	
    void Start ()
	{
		
		// With a 640 by 960 screen both factors are 2, so the left button at 198,415 in layout
		// units is drawn at 396,830.
		screen_w = Screen.width/320f;
	    screen_h = Screen.height/480f;
		
		gate_open_L = false;
		gate_open_LB = false;
		gate_open_R = false;
		gate_open_RB = false;
		
		car_rotation = false;
		bool_Ajay_Entry = false;
		check_6 = false;
		touch_disable = false;
		
		i = 0;
		
		
		// Parks every posed object away from the stage before tracking has started.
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
		
		// This runs on the first tracked frame only, because bool_Ajay_Entry stays true until
		// tracking is lost. With detection at 0 s, the entry clip plays at 4 s, taps are enabled
		// at 10 s and the first idle is picked at 14 s.
		if(DefaultTrackableEventHandler6.Singham_bool_6 && !bool_Ajay_Entry)
		{
			bool_Ajay_Entry = true;
			audio.PlayOneShot(IntroMusic_clip);
			
			// Plays every door's closing clip so the doors match the four gate_open flags, which
			// are all false at this point.
			Main_Car.gameObject.animation.Play("DC1");
			Main_Car.gameObject.animation.Play("DC2");
			Main_Car.gameObject.animation.Play("DC3");
			Main_Car.gameObject.animation.Play("DC4");
			
			// Entry_Function is invoked by name. Renaming it without changing this string, and the
			// CancelInvoke below, breaks the sequence silently.
			Invoke ("Entry_Function", 4f );
			
		}
		
		// This runs on every untracked frame, not once. It returns the scene to its state before
		// the entry, so the next detection starts cleanly.
		if(!DefaultTrackableEventHandler6.Singham_bool_6)
		{
			print("Not traking....");
			bool_Ajay_Entry = false;
			check_6 = false;
			touch_disable = false;
			
			
			
			gate_open_L = false;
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
			
			
			// Closes all doors again, so an open door does not carry over to the next session.
			Main_Car.gameObject.animation.Play("DC1");
			Main_Car.gameObject.animation.Play("DC2");
			Main_Car.gameObject.animation.Play("DC3");
			Main_Car.gameObject.animation.Play("DC4");
			
			
			
			// Brings back the two objects that the actions and Timer_Check switch off.
			Ajay_.SetActiveRecursively(true);
			AjayG_.SetActiveRecursively(true);
			
			
			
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
			
			
			// Restores the base orientation that the OnGUI buttons and the tyre spin change. Euler
			// 270, 180, 0 is the same value the spin ends on.
			Ajay_Entry.transform.localRotation = Quaternion.Euler(270f,180f, 0);
			Ajay_Satkali.transform.localRotation = Quaternion.Euler(270f, 180f, 0);
			Ajay_Kick.transform.localRotation = Quaternion.Euler(270f, 180f, 0);
			Ajay_Salute.transform.localRotation = Quaternion.Euler(270f, 180f, 0);
			Ajay_UltiGinti.transform.localRotation = Quaternion.Euler(270f, 180f, 0);
			Ajay_Random.transform.localRotation = Quaternion.Euler(270f, 180f, 0);
			Ajay_GunShot.transform.localRotation = Quaternion.Euler(270f, 180f, 0);
			car_logo.transform.localRotation = Quaternion.Euler(270f, 180f, 0);
			Ajay_maratha.transform.localRotation = Quaternion.Euler(270f, 180f, 0);
			Ajay_extra.transform.localRotation = Quaternion.Euler(270f, 180f, 0);
			
			
			
			
			
			
			
			// Drops every pending step of the entry chain, the idle loop and a pending clip stop.
			// Otherwise a timer left over from the lost session could fire on an empty scene or
			// during the next entry.
			CancelInvoke("Entry_Function");
			CancelInvoke("Steady_Time");
			CancelInvoke("Timer_Check");
			CancelInvoke("StopAnimation_Function");
			audio.Stop();
		}
		
		
		
		// Set only by Steady_Time. Clearing it first means one idle is picked per Steady_Time
		// call.
		if(play_randimBool == true)
		{
			play_randimBool = false;
			// A stop left by an idle that a tap cut short would halt the new one early.
			CancelInvoke("StopAnimation_Function");
			
			// The integer overload excludes the upper bound, so number is 1 to 5, one value per case
			// below.
			int number=Random.Range(1,6);
			
			switch(number)
			{
				
			// All five cases are the same apart from the sound and the two delays. The clip is
			// stopped after N seconds and Steady_Time runs at N plus 10, so here the clip stops at
			// 15 s and the next pick comes at 25 s.
			case 1:
				
				
				print("Robin_1");
				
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
				
				
				
				
				Ajay_Random.transform.position = new Vector3(7515,0,0);
				Ajay_Random.gameObject.animation.Play("Take 001");
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Clamp;  
				
				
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
				
				
				// Any earlier pending Steady_Time is removed first, so only one next pick is
				// queued.
				CancelInvoke("Steady_Time");
				Invoke ("Steady_Time", 25);
				
				Invoke ("StopAnimation_Function", 15);
				
				
				
				break;
				
				
				
				
				
			// Stops at 12 s and picks again at 22 s.
			case 2:
				print("Robin_2");
				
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
				
				
				Ajay_Random.transform.position = new Vector3(7515,0,0);
				Ajay_Random.gameObject.animation.Play("Take 001");
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Clamp;  
				
				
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
				
				
				
				CancelInvoke("Steady_Time");
				Invoke ("Steady_Time", 22);
				
				Invoke ("StopAnimation_Function", 12);
				
				
				break;
				
				
			// Stops at 13 s and picks again at 23 s.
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
				
				
				Ajay_Random.transform.position = new Vector3(7515,0,0);
				Ajay_Random.gameObject.animation.Play("Take 001");
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Clamp;  
				
				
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
				
				
				
				
				CancelInvoke("Steady_Time");
				Invoke ("Steady_Time", 23);
				
				Invoke ("StopAnimation_Function", 13);
				
				
				
				break;
				
				
				
			// Stops at 16 s and picks again at 26 s.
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
				
				
				Ajay_Random.transform.position = new Vector3(7515,0,0);
				Ajay_Random.gameObject.animation.Play("Take 001");
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Clamp;  
				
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
				
				
				
				
				CancelInvoke("Steady_Time");
				Invoke ("Steady_Time", 26);
				
				Invoke ("StopAnimation_Function", 16);
				
				
				
				break;
				
				
			// Stops at 11 s and picks again at 21 s.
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
				
				
				Ajay_Random.transform.position = new Vector3(7515,0,0);
				Ajay_Random.gameObject.animation.Play("Take 001");
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Clamp;  
				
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
				
				
				
				
				CancelInvoke("Steady_Time");
				Invoke ("Steady_Time", 21);
				
				Invoke ("StopAnimation_Function", 11);
				
				
				break;
				
				
				
			}
			
			
		}
		
		// The step is per frame and not scaled by Time.deltaTime, so a 360 spin in steps of 30
		// always takes 13 frames. Frames 1 to 11 turn the car 330 degrees in total, frame 12 (at 0
		// left) snaps it back to the base orientation, and frame 13 (at -30 left) ends the spin.
		if(car_rotation)
		{
			rotationleft = rotationleft - rotation;
			// The two numbers are joined with no separator, so 330 and 30 print as "robin
			// roe33030".
			Debug.Log("robin roe"+ rotationleft + rotation);
			// This runs once, on the frame the counter first goes negative. It re-enables taps and
			// queues the next idle 30 s after the spin, because the tyre tap cancelled the pending
			// one.
			if(rotationleft < 0 && car_rotation)
			{
				
				Invoke ("Steady_Time", 30);
				car_rotation = false;
				touch_disable = false;
				Ajay_Entry.transform.localRotation = Quaternion.Euler(270f, 180f, 0);
			}
			
			// Zero falls into the else branch. This makes the last frame a reset to the base
			// orientation instead of one more 30 degree turn.
			if(rotationleft > 0)
			{
				Ajay_Entry.transform.Rotate(0, rotation, 0);
			}
			else
			{
				Ajay_Entry.transform.localRotation = Quaternion.Euler(270f, 180f, 0);
			}
		}
		
		
        // Taps are handled only after Timer_Check has set check_6, and never during the first 10 s
        // of the entry.
        if (DefaultTrackableEventHandler6.Singham_bool_6 && check_6)
		{
	        if (Input.touchCount > 0)
			{
	 
		        // Only the first touch is read, and only in the frame its phase is Began. A finger
		        // that is held or moved does nothing more.
		        Touch touch = Input.touches[0];
		        switch (touch.phase)
				{
				case TouchPhase.Began:
			
					Ray touchRay = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				
					RaycastHit hit = new RaycastHit();
				
					// If the ray hits nothing, the tap is ignored. A collider has one tag, so at
					// most one of the tag branches below runs for a tap.
					if(Physics.Raycast(touchRay,out hit))
					{
						// Action taps share the same pattern. They delay the next idle pick,
						// switch off Ajay_ and AjayG_, stop all "Take 001" clips, put their own
						// model on stage, swap the sound and park the rest. Here the next idle
						// comes 11 s after the tap.
						if(hit.collider.gameObject.tag == "head" && !touch_disable)
						{
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 11);
							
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
							
							
							
							// The chosen model goes on stage before the others are parked. The
							// order does not matter, because each call moves a different object.
							Ajay_Satkali.transform.position = new Vector3(7515,0,0);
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
						
						// The next idle pick comes 12 s after this tap.
						if(hit.collider.gameObject.tag == "leg" && !touch_disable)
						{
							
							
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 12);
							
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
							
							Ajay_Kick.transform.position = new Vector3(7515,0,0);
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
						
						
						// The next idle pick comes 12 s after this tap. This branch only stops the
						// current audio and starts no clip of its own.
						if(hit.collider.gameObject.tag == "Rhand" && !touch_disable)
						{
							
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 12);
							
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
							
							Ajay_Salute.transform.position = new Vector3(7515,0,0);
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
						
						
						// The next idle pick comes 13 s after this tap.
						if(hit.collider.gameObject.tag == "back" && !touch_disable)
						{
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 13);
							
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
							
							Ajay_UltiGinti.transform.position = new Vector3(7515,0,0);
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
						
						
						// The next idle pick comes 13 s after this tap.
						if(hit.collider.gameObject.tag == "Rgun" && !touch_disable)
						{		
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 13);
							
							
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
							
							Ajay_GunShot.transform.position = new Vector3(7515,0,0);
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
						
						
						
						
						
						
						
						// The logo clip is the longest. It gets the same 10 s gap as idle clips
						// between StopAnimation_Function, which stops Ajay_Random and car_logo,
						// and the next idle pick.
						if(hit.collider.gameObject.tag == "logo" && !touch_disable)
						{
							
							
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 37);
							
							// Replacing the pending stop means a stop queued by an earlier idle
							// cannot cut the logo clip short.
							CancelInvoke("StopAnimation_Function");
							Invoke ("StopAnimation_Function", 27);
							
							
							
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
							
							car_logo.transform.position = new Vector3(7515,0,0);
							car_logo.gameObject.animation.Play("Take 001");
							car_logo.gameObject.animation.wrapMode = WrapMode.Clamp;  
							
							
							
	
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
						
						
						// The next idle pick comes 13 s after this tap.
						if(hit.collider.gameObject.tag == "pet" && !touch_disable)
						{
							
							
							CancelInvoke("Steady_Time");
							Invoke ("Steady_Time", 13);
							
							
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
							
							Ajay_maratha.transform.position = new Vector3(7515,0,0);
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
						
						
						
						// Door taps are not gated by touch_disable, so doors can be toggled during
						// a spin. Each tap flips the flag and plays the matching open or close
						// clip with the same sound. The per-door layers set in Start keep one
						// door's clip from stopping another's.
						if(hit.collider.gameObject.tag == "LD_open")
						{
							if(!gate_open_L)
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
						
						// This tag drives DO4 and DC4, not DO2, so the tag order and the clip
						// numbers differ.
						if(hit.collider.gameObject.tag == "LDB_open")
						{
							if(!gate_open_LB)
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
						
						
						// This tag drives DO2 and DC2.
						if(hit.collider.gameObject.tag == "RD_open")
						{
							if(!gate_open_R)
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
						// This tag drives DO3 and DC3.
						if(hit.collider.gameObject.tag == "RDB_open")
						{
							if(!gate_open_RB)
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
						
						
						// This starts the spin that Update carries out frame by frame. It resets
						// the orientation first so each spin begins from the base pose.
						if(hit.collider.gameObject.tag == "tyre" && !touch_disable)
						{
							
							Ajay_Entry.transform.localRotation = Quaternion.Euler(270f,180f, 0);
							
							// Set before car_rotation so no other action tap can interrupt the
							// spin. Update clears it when the spin ends.
							touch_disable = true;
							
							
							
							car_rotation = true;
							rotationleft = 360;
							rotation =30;
							
							
							// Cancelled without rescheduling, so no idle can start mid-spin.
							// Update queues the next one when the spin finishes.
							CancelInvoke("Steady_Time");
							
							audio.Stop();
							audio.PlayOneShot(Drift_sound);
							
							
							// This is the only action that also stops the car's own entry clip.
							Ajay_Entry.animation.Stop("carEntry");
							Ajay_Satkali.animation.Stop("Take 001");
							Ajay_Kick.animation.Stop("Take 001");
							Ajay_Salute.animation.Stop("Take 001");
							Ajay_UltiGinti.animation.Stop("Take 001");
							Ajay_Random.animation.Stop("Take 001");
							Ajay_GunShot.animation.Stop("Take 001");
							car_logo.animation.Stop("Take 001");
							Ajay_maratha.animation.Stop("Take 001");
							
							Ajay_extra.transform.position = new Vector3(7515,0,0);
							
							Ajay_Satkali.transform.position = new Vector3(50000, 50000, 50000);
							Ajay_Kick.transform.position = new Vector3(50000, 50000, 50000);
							Ajay_Salute.transform.position = new Vector3(50000, 50000, 50000);
							Ajay_UltiGinti.transform.position = new Vector3(50000, 50000, 50000);
							Ajay_Random.transform.position = new Vector3(50000, 50000, 50000);
							Ajay_GunShot.transform.position = new Vector3(50000, 50000, 50000);
							car_logo.transform.position = new Vector3(50000, 50000, 50000);
							Ajay_maratha.transform.position = new Vector3(50000, 50000, 50000);
						}
						
						// Cycles through four texture sets. From 0 the first tap gives 1, and
						// after 4 the increment to 5 wraps back to 1, so the sequence is 1, 2, 3,
						// 4, 1. The materials are assets, so the new textures show on every
						// renderer that uses them.
						if(hit.collider.gameObject.tag == "color" && !touch_disable)
						{
							i = i + 1;
							
							if(i >= 5)
								i = 1;
							
							
							if(i == 1)
							{
								matF.mainTexture = texF1_1;
								matB.mainTexture = texB1_2;
								matT.mainTexture = texT1_3;
								matS.mainTexture = texS1_4;
								matS_B.mainTexture = texS_B1_5;
								matF_B.mainTexture = texF_B1_6;
								matTunki.mainTexture = textunki_1_7;
							}
							
							if(i == 2)
							{
								matF.mainTexture = texF2_1;
								matB.mainTexture = texB2_2;
								matT.mainTexture = texT2_3;
								matS.mainTexture = texS2_4;
								
								matS_B.mainTexture = texS_B2_5;
								matF_B.mainTexture = texF_B2_6;
								matTunki.mainTexture = textunki_2_7;
							}
							
							if(i == 3)
							{
								matF.mainTexture = texF3_1;
								matB.mainTexture = texB3_2;
								matT.mainTexture = texT3_3;
								matS.mainTexture = texS3_4;
								
								matS_B.mainTexture = texS_B3_5;
								matF_B.mainTexture = texF_B3_6;
								matTunki.mainTexture = textunki_3_7;
							}
							
							if(i == 4)
							{
								matF.mainTexture = texF4_1;
								matB.mainTexture = texB4_2;
								matT.mainTexture = texT4_3;
								matS.mainTexture = texS4_4;
								
								matS_B.mainTexture = texS_B4_5;
								matF_B.mainTexture = texF_B4_6;
								matTunki.mainTexture = textunki_4_7;
							}
							
							print("Click_1:-"+ i);
						}
						
						
						
						
					}
					
				
					break;
				case TouchPhase.Ended:	
					break;
		        }
	        }
        }
		
		
    }
	
	/// <summary>
	/// The rotate buttons and their label are drawn only after Timer_Check, and disappear as soon
	/// as tracking is lost.
	/// </summary>
	void OnGUI ()
	{
		if(check_6)
		{
			// RepeatButton reports true while the button is held. Each such call turns the posed
			// objects 30 degrees per second of frame time about their local y axis, and the
			// separator about its z axis. Because Ajay_Entry is not in the list, the car does not
			// turn with them.
			if(GUI.RepeatButton(new Rect(198*screen_w, 415*screen_h, 50*screen_w, 39*screen_h),"",Left_style))
			{
				Ajay_Satkali.gameObject.transform.Rotate(0,30 * Time.deltaTime, 0);
				Ajay_Kick.gameObject.transform.Rotate(0,30 * Time.deltaTime, 0);
				Ajay_Salute.gameObject.transform.Rotate(0,30 * Time.deltaTime, 0);
				Ajay_UltiGinti.gameObject.transform.Rotate(0,30 * Time.deltaTime, 0);
				Ajay_Random.gameObject.transform.Rotate(0,30 * Time.deltaTime, 0);
				Ajay_GunShot.gameObject.transform.Rotate(0,30 * Time.deltaTime, 0);
				car_logo.gameObject.transform.Rotate(0,30 * Time.deltaTime, 0);
				Ajay_maratha.gameObject.transform.Rotate(0,30 * Time.deltaTime, 0);
				Ajay_extra.gameObject.transform.Rotate(0,30 * Time.deltaTime, 0);
				
				Seprator.gameObject.transform.Rotate(0,0,30 * Time.deltaTime);
				
			}
			
			
			// This is the mirror of the left button, with the same size and a negative angle,
			// placed 58 layout units to the right.
			if(GUI.RepeatButton(new Rect(256*screen_w, 415*screen_h, 50*screen_w, 39*screen_h),"",Right_style))
			{
				Ajay_Satkali.gameObject.transform.Rotate(0,-30 * Time.deltaTime, 0);
				Ajay_Kick.gameObject.transform.Rotate(0,-30 * Time.deltaTime, 0);
				Ajay_Salute.gameObject.transform.Rotate(0,-30 * Time.deltaTime, 0);
				Ajay_UltiGinti.gameObject.transform.Rotate(0,-30 * Time.deltaTime, 0);
				Ajay_Random.gameObject.transform.Rotate(0,-30 * Time.deltaTime, 0);
				Ajay_GunShot.gameObject.transform.Rotate(0,-30 * Time.deltaTime, 0);
				car_logo.gameObject.transform.Rotate(0,-30 * Time.deltaTime, 0);
				Ajay_maratha.gameObject.transform.Rotate(0,-30 * Time.deltaTime, 0);
				Ajay_extra.gameObject.transform.Rotate(0,-30 * Time.deltaTime, 0);
				Seprator.gameObject.transform.Rotate(0,0,-30 * Time.deltaTime);
			}
			
			// This is drawn after the buttons with no text, only the Free_style background, across
			// the layout area from 197 to 310.
			GUI.Label(new Rect(197*screen_w, 430*screen_h, 113*screen_w, 33*screen_h),"",Free_style);
		}
	}
	
	/// <summary>
	/// Runs 4 s after detection. It moves the car on stage and chains Timer_Check 6 s later, after
	/// the entry clip has had time to play.
	/// </summary>
	void Entry_Function()
	{
		Ajay_Entry.transform.position = new Vector3(7515,0,0);
		Ajay_Entry.gameObject.animation.Play("carEntry");
		
		
		Invoke ("Timer_Check", 6.0f);
	}
	
	/// <summary>
	/// Runs 10 s after detection. It switches to the idle model, enables taps and buttons through
	/// check_6, and queues the first idle pick 4 s later.
	/// </summary>
	void Timer_Check()
	{
		Ajay_.SetActiveRecursively(false);
		AjayG_.SetActiveRecursively(false);
		
		Ajay_Random.transform.position = new Vector3(7515,0,0);
		
		check_6 = true;
		
		Invoke ("Steady_Time", 4);
	}
	
	/// <summary>
	/// Called through Invoke with delays set by each idle and action. It only raises a flag, so the
	/// pick itself happens in the next Update.
	/// </summary>
	void Steady_Time()
	{
		play_randimBool = true;
	}
	
	
	/// <summary>
	/// Stops every clip on Ajay_Random and car_logo, not only "Take 001". The objects stay at the
	/// stage position.
	/// </summary>
	void StopAnimation_Function()
	{
		Ajay_Random.animation.Stop();
		car_logo.animation.Stop();
	}
}
