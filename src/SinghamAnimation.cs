/*
 * Drives an animated character-and-car scene that runs while the static
 * DefaultTrackableEventHandler.Singham_bool flag is true, and resets it on every frame the flag is
 * false. When the flag turns on, Update closes the car doors and starts a timed chain through
 * Invoke. Entry_Function plays the entry clip. Timer_Check then enables taps and the rotate
 * buttons through check_. Steady_Time raises play_randimBool so that the next Update plays a
 * random looping idle, which schedules the next one. Taps are raycast from the main camera and, by
 * the tag of the collider hit, play a pose, toggle a door, spin the entry model or swap a texture
 * set; only one pose model is shown at a time, at (143, 0, 0), while the rest are parked at
 * (50000, 50000, 50000).
 */
using System;
using UnityEngine;

public class SinghamAnimation : MonoBehaviour
{
	/// <summary>
	/// Model that plays the carEntry clip and spins on a tyre tap. It is left out of the rotate
	/// buttons and of the parking done by each tap or idle, so once shown it stays in view until
	/// the flag drops.
	/// </summary>
	public GameObject Ajay_Entry;

	/// <summary>
	/// Ajay_ and AjayG_ are switched wholly on or off with SetActiveRecursively rather than parked.
	/// Timer_Check and every pose or idle turn them off, and the reset while the flag is false
	/// turns them back on.
	/// </summary>
	public GameObject Ajay_;

	public GameObject AjayG_;

	/// <summary>
	/// Each pose model plays one clip named "Take 001". It is shown by moving it to (143, 0, 0) and
	/// hidden by parking it, not by deactivating it.
	/// </summary>
	public GameObject Ajay_Satkali;

	public GameObject Ajay_Kick;

	public GameObject Ajay_Salute;

	public GameObject Ajay_UltiGinti;

	/// <summary>
	/// Idle model that Timer_Check moves into view first, and that every random idle replays with
	/// one of five sound clips.
	/// </summary>
	public GameObject Ajay_Random;

	/// <summary>
	/// Car whose Animation holds the door-open clips DO1 to DO4 and the door-close clips DC1 to
	/// DC4, numbered as in the layers set in Start.
	/// </summary>
	public GameObject Main_Car;

	public GameObject Ajay_GunShot;

	/// <summary>
	/// Shown by a "logo" tap; its clip loops like the idle's, so it is stopped by
	/// StopAnimation_Function too.
	/// </summary>
	public GameObject car_logo;

	public GameObject Ajay_maratha;

	/// <summary>
	/// Shown only by a tyre tap. Every pose and idle parks it again.
	/// </summary>
	public GameObject Ajay_extra;

	/// <summary>
	/// Ratio of the screen width to a 320-wide layout, and below it the height to 480, both set
	/// once in Start and used to scale every OnGUI rectangle.
	/// </summary>
	public float screen_w;

	public float screen_h;

	/// <summary>
	/// Turned by the rotate buttons about its Z axis, whereas the models turn about Y.
	/// </summary>
	public GameObject Seprator;

	public bool singham_anime;

	/// <summary>
	/// Set by Steady_Time and consumed by the next Update, which clears it before choosing an idle,
	/// so each Steady_Time call yields one idle.
	/// </summary>
	public bool play_randimBool;

	/// <summary>
	/// Static, so its value is shared by every instance. It stays false until Timer_Check, and it
	/// gates both tap handling in Update and the buttons in OnGUI.
	/// </summary>
	public static bool check_;

	/// <summary>
	/// Latches once the flag turns on, so the intro music and Entry_Function are scheduled only
	/// once per period of the flag being true; the reset clears it.
	/// </summary>
	public bool bool_Ajay_Entry;

	/// <summary>
	/// True during a tyre spin. It blocks pose, logo, tyre and color taps, but not door taps.
	/// </summary>
	public bool touch_disable;

	/// <summary>
	/// Open state of each door, flipped by its tap. The left door uses clip 1, the right door 2,
	/// the right back door 3 and the left back door 4.
	/// </summary>
	public bool gate_open_L;

	public bool gate_open_R;

	public bool gate_open_LB;

	public bool gate_open_RB;

	/// <summary>
	/// While true, Update turns Ajay_Entry by a fixed step each frame until rotationleft runs out.
	/// </summary>
	public bool car_rotation;

	/// <summary>
	/// Left_style and Right_style skin the two rotate buttons; Free_style is drawn as an empty
	/// label across them.
	/// </summary>
	public GUIStyle Left_style;

	public GUIStyle Right_style;

	public GUIStyle Free_style;

	/// <summary>
	/// Plays once when the flag turns on. The other clips are each started with PlayOneShot right
	/// after audio.Stop on the same source.
	/// </summary>
	public AudioClip IntroMusic_clip;

	public AudioClip Satkli_clip;

	public AudioClip UltiGinti_clip;

	public AudioClip Drift_sound;

	public AudioClip DoorOpen_sound;

	public AudioClip jump_shoot;

	public AudioClip Gun_shoot;

	public AudioClip car_logo_sound;

	public AudioClip maratha_sound;

	/// <summary>
	/// One of these five plays with each random idle, picked by the same roll that sets that idle's
	/// timing.
	/// </summary>
	public AudioClip random_1_clip;

	public AudioClip random_2_clip;

	public AudioClip random_3_clip;

	public AudioClip random_4_clip;

	public AudioClip random_5_clip;

	/// <summary>
	/// The seven materials whose mainTexture a color tap replaces. The textures below form four
	/// sets, named by set number and then by slot 1 to 7 in this material order.
	/// </summary>
	public Material matF;

	public Material matB;

	public Material matT;

	public Material matS;

	public Material matS_B;

	public Material matF_B;

	public Material matTunki;

	/// <summary>
	/// Set 1, applied when i is 1.
	/// </summary>
	public Texture texF1_1;

	public Texture texB1_2;

	public Texture texT1_3;

	public Texture texS1_4;

	public Texture texS_B1_5;

	public Texture texF_B1_6;

	public Texture textunki_1_7;

	/// <summary>
	/// Set 2, applied when i is 2.
	/// </summary>
	public Texture texF2_1;

	public Texture texB2_2;

	public Texture texT2_3;

	public Texture texS2_4;

	public Texture texS_B2_5;

	public Texture texF_B2_6;

	public Texture textunki_2_7;

	/// <summary>
	/// Set 3, applied when i is 3.
	/// </summary>
	public Texture texF3_1;

	public Texture texB3_2;

	public Texture texT3_3;

	public Texture texS3_4;

	public Texture texS_B3_5;

	public Texture texF_B3_6;

	public Texture textunki_3_7;

	/// <summary>
	/// Set 4, applied when i is 4.
	/// </summary>
	public Texture texF4_1;

	public Texture texB4_2;

	public Texture texT4_3;

	public Texture texS4_4;

	public Texture texS_B4_5;

	public Texture texF_B4_6;

	public Texture textunki_4_7;

	/// <summary>
	/// Current texture set. It is 0 before the first color tap and 1 to 4 afterwards; the reset
	/// while the flag is false leaves it alone, so the chosen colors survive.
	/// </summary>
	public int i;

	/// <summary>
	/// Degrees still to turn in a tyre spin; each tyre tap sets it back to 360.
	/// </summary>
	private float rotationleft = 360f;

	/// <summary>
	/// Degrees turned per frame in a spin. The tyre tap sets it to 30 before any spin starts, so
	/// the initial 10 is overwritten.
	/// </summary>
	private float rotation = 10f;

	/// <summary>
	/// Parks every pose model, clears the flags and splits the door clips across animation layers.
	/// For example, on a 640 x 960 screen both screen_w and screen_h come out as 2.
	/// </summary>
	private void Start()
	{
		screen_w = Screen.width / 320f;
		screen_h = Screen.height / 480f;
		gate_open_L = false;
		gate_open_LB = false;
		gate_open_R = false;
		gate_open_RB = false;
		car_rotation = false;
		bool_Ajay_Entry = false;
		check_ = false;
		touch_disable = false;
		i = 0;
		// (50000, 50000, 50000) is the parking spot used throughout, far from the display spot at
		// (143, 0, 0).
		Ajay_Entry.transform.position = new Vector3(50000f, 50000f, 50000f);
		Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
		Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
		Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
		Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
		Ajay_Random.transform.position = new Vector3(50000f, 50000f, 50000f);
		Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
		car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
		Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
		Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
		// Door 1 keeps layer 0 and doors 2 to 4 get one each. Play stops the other clips on its
		// layer, so a door's open and close clips stop each other but the four doors move at once.
		Main_Car.gameObject.animation["DO2"].layer = 2;
		Main_Car.gameObject.animation["DC2"].layer = 2;
		Main_Car.gameObject.animation["DO3"].layer = 3;
		Main_Car.gameObject.animation["DC3"].layer = 3;
		Main_Car.gameObject.animation["DO4"].layer = 4;
		Main_Car.gameObject.animation["DC4"].layer = 4;
	}

	/// <summary>
	/// Runs in a fixed order each frame: start or reset the scene from the flag, play a pending
	/// random idle, advance a spin, then handle a new tap.
	/// </summary>
	private void Update()
	{
		// Thanks to the latch, this runs only on the first frame the flag is true; four seconds
		// later Entry_Function starts the chain.
		if (DefaultTrackableEventHandler.Singham_bool && !bool_Ajay_Entry)
		{
			bool_Ajay_Entry = true;
			base.audio.PlayOneShot(IntroMusic_clip);
			Main_Car.gameObject.animation.Play("DC1");
			Main_Car.gameObject.animation.Play("DC2");
			Main_Car.gameObject.animation.Play("DC3");
			Main_Car.gameObject.animation.Play("DC4");
			base.Invoke("Entry_Function", 4f);
		}
		// Runs on every frame the flag is false, not just once. It stops clips, closes all doors,
		// turns Ajay_ and AjayG_ back on, parks and re-orients every model and cancels all four
		// scheduled methods, so the chain restarts from Entry_Function when the flag returns.
		if (!DefaultTrackableEventHandler.Singham_bool)
		{
			print("Not traking....");
			bool_Ajay_Entry = false;
			check_ = false;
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
			Main_Car.gameObject.animation.Play("DC1");
			Main_Car.gameObject.animation.Play("DC2");
			Main_Car.gameObject.animation.Play("DC3");
			Main_Car.gameObject.animation.Play("DC4");
			Ajay_.SetActiveRecursively(true);
			AjayG_.SetActiveRecursively(true);
			Ajay_Entry.transform.position = new Vector3(50000f, 50000f, 50000f);
			Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
			Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
			Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
			Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
			Ajay_Random.transform.position = new Vector3(50000f, 50000f, 50000f);
			Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
			car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
			Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
			Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
			// Euler(270, 180, 0) is the base orientation; setting it undoes any turn left by the
			// rotate buttons or a spin.
			Ajay_Entry.transform.localRotation = Quaternion.Euler(270f, 180f, 0f);
			Ajay_Satkali.transform.localRotation = Quaternion.Euler(270f, 180f, 0f);
			Ajay_Kick.transform.localRotation = Quaternion.Euler(270f, 180f, 0f);
			Ajay_Salute.transform.localRotation = Quaternion.Euler(270f, 180f, 0f);
			Ajay_UltiGinti.transform.localRotation = Quaternion.Euler(270f, 180f, 0f);
			Ajay_Random.transform.localRotation = Quaternion.Euler(270f, 180f, 0f);
			Ajay_GunShot.transform.localRotation = Quaternion.Euler(270f, 180f, 0f);
			car_logo.transform.localRotation = Quaternion.Euler(270f, 180f, 0f);
			Ajay_maratha.transform.localRotation = Quaternion.Euler(270f, 180f, 0f);
			Ajay_extra.transform.localRotation = Quaternion.Euler(270f, 180f, 0f);
			base.CancelInvoke("Entry_Function");
			base.CancelInvoke("Steady_Time");
			base.CancelInvoke("Timer_Check");
			base.CancelInvoke("StopAnimation_Function");
			base.audio.Stop();
		}
		// Reached on the frame after Steady_Time fires.
		if (play_randimBool)
		{
			play_randimBool = false;
			// A stop left by an idle that a tap cut short would halt the new one early.
			base.CancelInvoke("StopAnimation_Function");
			// Range with int arguments excludes the maximum, so this picks 1 to 5. The cases
			// differ only in sound clip and delays, and in each one the idle stops ten seconds
			// before the next roll: case 1 stops at 15 s and rolls again at 25 s.
			switch (UnityEngine.Random.Range(1, 6))
			{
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
				Ajay_Random.transform.position = new Vector3(143f, 0f, 0f);
				Ajay_Random.gameObject.animation.Play("Take 001");
				// Looping keeps the idle going until StopAnimation_Function ends it.
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
				base.audio.Stop();
				base.audio.PlayOneShot(random_1_clip);
				Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
				car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
				// Cancelling first leaves a single pending Steady_Time, so the idles form one
				// chain instead of several overlapping ones.
				base.CancelInvoke("Steady_Time");
				base.Invoke("Steady_Time", 25f);
				base.Invoke("StopAnimation_Function", 15f);
				break;
			case 2:
				// Same as case 1, with random_2_clip, a 12 s idle and the next roll at 22 s.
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
				Ajay_Random.transform.position = new Vector3(143f, 0f, 0f);
				Ajay_Random.gameObject.animation.Play("Take 001");
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
				base.audio.Stop();
				base.audio.PlayOneShot(random_2_clip);
				Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
				car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
				base.CancelInvoke("Steady_Time");
				base.Invoke("Steady_Time", 22f);
				base.Invoke("StopAnimation_Function", 12f);
				break;
			case 3:
				// Same as case 1, with random_3_clip, a 13 s idle and the next roll at 23 s.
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
				Ajay_Random.transform.position = new Vector3(143f, 0f, 0f);
				Ajay_Random.gameObject.animation.Play("Take 001");
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
				base.audio.Stop();
				base.audio.PlayOneShot(random_3_clip);
				Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
				car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
				base.CancelInvoke("Steady_Time");
				base.Invoke("Steady_Time", 23f);
				base.Invoke("StopAnimation_Function", 13f);
				break;
			case 4:
				// Same as case 1, with random_4_clip, a 16 s idle and the next roll at 26 s.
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
				Ajay_Random.transform.position = new Vector3(143f, 0f, 0f);
				Ajay_Random.gameObject.animation.Play("Take 001");
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
				base.audio.Stop();
				base.audio.PlayOneShot(random_4_clip);
				Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
				car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
				base.CancelInvoke("Steady_Time");
				base.Invoke("Steady_Time", 26f);
				base.Invoke("StopAnimation_Function", 16f);
				break;
			case 5:
				// Same as case 1, with random_5_clip, an 11 s idle and the next roll at 21 s.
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
				Ajay_Random.transform.position = new Vector3(143f, 0f, 0f);
				Ajay_Random.gameObject.animation.Play("Take 001");
				Ajay_Random.gameObject.animation.wrapMode = WrapMode.Loop;
				base.audio.Stop();
				base.audio.PlayOneShot(random_5_clip);
				Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
				car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
				Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
				base.CancelInvoke("Steady_Time");
				base.Invoke("Steady_Time", 21f);
				base.Invoke("StopAnimation_Function", 11f);
				break;
			}
		}
		// A spin is counted in frames, not time. With rotation 30, rotationleft goes 330, 300,
		// down to 30 over 11 frames, each turning Ajay_Entry 30 degrees. On frame 12 it reaches 0
		// and only the snap below runs. On frame 13 it drops to -30, which ends the spin.
		if (car_rotation)
		{
			rotationleft -= rotation;
			Debug.Log("sam rivers" + rotationleft + rotation);
			// Ending the spin re-enables taps and restarts the idle chain after 30 s, since the
			// tyre tap cancelled it.
			if (rotationleft < 0f && car_rotation)
			{
				base.Invoke("Steady_Time", 30f);
				car_rotation = false;
				touch_disable = false;
				Ajay_Entry.transform.localRotation = Quaternion.Euler(270f, 180f, 0f);
			}
			if (rotationleft > 0f)
			{
				// Rotate turns about the local Y axis by default. Eleven steps leave the model 30
				// degrees short of a full turn, and the snap to the base orientation completes it,
				// because the tyre tap started the spin from that orientation.
				Ajay_Entry.transform.Rotate(0f, rotation, 0f);
			}
			else
			{
				Ajay_Entry.transform.localRotation = Quaternion.Euler(270f, 180f, 0f);
			}
		}
		// Taps count only after Timer_Check has set check_ and while the flag holds. Only the
		// first touch is read, and only in its Began phase, so holding or dragging a finger does
		// nothing more.
		if (DefaultTrackableEventHandler.Singham_bool && check_ && Input.touchCount > 0)
		{
			Touch touch = Input.touches[0];
			switch (touch.phase)
			{
			case TouchPhase.Began:
			{
				// The ray from the main camera through the touch point picks the collider, and its
				// tag selects the action below. The checks are separate ifs, but a collider has
				// one tag, so at most one of them runs.
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				RaycastHit hitInfo = default(RaycastHit);
				if (Physics.Raycast(ray, out hitInfo))
				{
					// Each pose tap follows one pattern. It reschedules Steady_Time to cover the
					// clip (11 s here), hides Ajay_ and AjayG_, stops every pose clip, shows this
					// model, plays its sound and parks the rest.
					if (hitInfo.collider.gameObject.tag == "head" && !touch_disable)
					{
						base.CancelInvoke("Steady_Time");
						base.Invoke("Steady_Time", 11f);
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
						Ajay_Satkali.transform.position = new Vector3(143f, 0f, 0f);
						Ajay_Satkali.gameObject.animation.Play("Take 001");
						base.audio.Stop();
						base.audio.PlayOneShot(Satkli_clip);
						Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Random.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
						car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
					}
					// Leg pose; the next idle comes 12 s later.
					if (hitInfo.collider.gameObject.tag == "leg" && !touch_disable)
					{
						base.CancelInvoke("Steady_Time");
						base.Invoke("Steady_Time", 12f);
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
						Ajay_Kick.transform.position = new Vector3(143f, 0f, 0f);
						Ajay_Kick.gameObject.animation.Play("Take 001");
						base.audio.Stop();
						base.audio.PlayOneShot(jump_shoot);
						Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Random.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
						car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
					}
					// Unlike the other poses, this one stops the audio and plays no sound clip of
					// its own.
					if (hitInfo.collider.gameObject.tag == "Rhand" && !touch_disable)
					{
						base.CancelInvoke("Steady_Time");
						base.Invoke("Steady_Time", 12f);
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
						Ajay_Salute.transform.position = new Vector3(143f, 0f, 0f);
						Ajay_Salute.gameObject.animation.Play("Take 001");
						base.audio.Stop();
						Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Random.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
						car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
					}
					// Back pose; the next idle comes 13 s later.
					if (hitInfo.collider.gameObject.tag == "back" && !touch_disable)
					{
						base.CancelInvoke("Steady_Time");
						base.Invoke("Steady_Time", 13f);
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
						Ajay_UltiGinti.transform.position = new Vector3(143f, 0f, 0f);
						Ajay_UltiGinti.gameObject.animation.Play("Take 001");
						base.audio.Stop();
						base.audio.PlayOneShot(UltiGinti_clip);
						Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Random.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
						car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
					}
					// Gun pose; the next idle comes 13 s later.
					if (hitInfo.collider.gameObject.tag == "Rgun" && !touch_disable)
					{
						base.CancelInvoke("Steady_Time");
						base.Invoke("Steady_Time", 13f);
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
						Ajay_GunShot.transform.position = new Vector3(143f, 0f, 0f);
						Ajay_GunShot.gameObject.animation.Play("Take 001");
						base.audio.Stop();
						base.audio.PlayOneShot(Gun_shoot);
						Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Random.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
						car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
					}
					// The logo loops like the idles, so it gets the same ten-second gap: it stops
					// at 27 s and the next idle comes at 37 s. The earlier pending stop is
					// cancelled so it cannot cut the logo short.
					if (hitInfo.collider.gameObject.tag == "logo" && !touch_disable)
					{
						base.CancelInvoke("Steady_Time");
						base.Invoke("Steady_Time", 37f);
						base.CancelInvoke("StopAnimation_Function");
						base.Invoke("StopAnimation_Function", 27f);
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
						car_logo.transform.position = new Vector3(143f, 0f, 0f);
						car_logo.gameObject.animation.Play("Take 001");
						car_logo.gameObject.animation.wrapMode = WrapMode.Loop;
						base.audio.Stop();
						base.audio.PlayOneShot(car_logo_sound);
						Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Random.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
					}
					// Pet pose with maratha_sound; the next idle comes 13 s later.
					if (hitInfo.collider.gameObject.tag == "pet" && !touch_disable)
					{
						base.CancelInvoke("Steady_Time");
						base.Invoke("Steady_Time", 13f);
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
						Ajay_maratha.transform.position = new Vector3(143f, 0f, 0f);
						Ajay_maratha.gameObject.animation.Play("Take 001");
						base.audio.Stop();
						base.audio.PlayOneShot(maratha_sound);
						Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Random.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
						car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_extra.transform.position = new Vector3(50000f, 50000f, 50000f);
					}
					// Door taps skip the touch_disable check, so doors still work during a spin.
					// Each tap flips the door's flag and plays the matching open or close clip,
					// with the same sound both ways.
					if (hitInfo.collider.gameObject.tag == "LD_open")
					{
						if (!gate_open_L)
						{
							base.audio.Stop();
							base.audio.PlayOneShot(DoorOpen_sound);
							gate_open_L = true;
							Main_Car.gameObject.animation.Play("DO1");
						}
						else
						{
							base.audio.Stop();
							base.audio.PlayOneShot(DoorOpen_sound);
							gate_open_L = false;
							Main_Car.gameObject.animation.Play("DC1");
						}
					}
					// The left back door uses clip 4.
					if (hitInfo.collider.gameObject.tag == "LDB_open")
					{
						if (!gate_open_LB)
						{
							base.audio.Stop();
							base.audio.PlayOneShot(DoorOpen_sound);
							gate_open_LB = true;
							Main_Car.gameObject.animation.Play("DO4");
						}
						else
						{
							base.audio.Stop();
							base.audio.PlayOneShot(DoorOpen_sound);
							gate_open_LB = false;
							Main_Car.gameObject.animation.Play("DC4");
						}
					}
					// The right door uses clip 2.
					if (hitInfo.collider.gameObject.tag == "RD_open")
					{
						if (!gate_open_R)
						{
							base.audio.Stop();
							base.audio.PlayOneShot(DoorOpen_sound);
							gate_open_R = true;
							Main_Car.gameObject.animation.Play("DO2");
						}
						else
						{
							base.audio.Stop();
							base.audio.PlayOneShot(DoorOpen_sound);
							gate_open_R = false;
							Main_Car.gameObject.animation.Play("DC2");
						}
					}
					// The right back door uses clip 3.
					if (hitInfo.collider.gameObject.tag == "RDB_open")
					{
						if (!gate_open_RB)
						{
							base.audio.Stop();
							base.audio.PlayOneShot(DoorOpen_sound);
							gate_open_RB = true;
							Main_Car.gameObject.animation.Play("DO3");
						}
						else
						{
							base.audio.Stop();
							base.audio.PlayOneShot(DoorOpen_sound);
							gate_open_RB = false;
							Main_Car.gameObject.animation.Play("DC3");
						}
					}
					// Starts a spin of Ajay_Entry. It resets the model's orientation first so the
					// turn ends where it began, blocks other taps through touch_disable, and
					// cancels the idle chain, which the end of the spin restarts. Ajay_extra is
					// shown and the other poses are parked.
					if (hitInfo.collider.gameObject.tag == "tyre" && !touch_disable)
					{
						Ajay_Entry.transform.localRotation = Quaternion.Euler(270f, 180f, 0f);
						touch_disable = true;
						car_rotation = true;
						rotationleft = 360f;
						rotation = 30f;
						base.CancelInvoke("Steady_Time");
						base.audio.Stop();
						base.audio.PlayOneShot(Drift_sound);
						Ajay_Entry.animation.Stop("carEntry");
						Ajay_Satkali.animation.Stop("Take 001");
						Ajay_Kick.animation.Stop("Take 001");
						Ajay_Salute.animation.Stop("Take 001");
						Ajay_UltiGinti.animation.Stop("Take 001");
						Ajay_Random.animation.Stop("Take 001");
						Ajay_GunShot.animation.Stop("Take 001");
						car_logo.animation.Stop("Take 001");
						Ajay_maratha.animation.Stop("Take 001");
						Ajay_extra.transform.position = new Vector3(143f, 0f, 0f);
						Ajay_Satkali.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Kick.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Salute.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_UltiGinti.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_Random.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_GunShot.transform.position = new Vector3(50000f, 50000f, 50000f);
						car_logo.transform.position = new Vector3(50000f, 50000f, 50000f);
						Ajay_maratha.transform.position = new Vector3(50000f, 50000f, 50000f);
					}
					// Cycles i through 1, 2, 3, 4, 1 and so on: from 4 the increment gives 5,
					// which wraps to 1, and the first tap moves it from 0 to 1. All seven
					// materials change together.
					if (hitInfo.collider.gameObject.tag == "color" && !touch_disable)
					{
						i++;
						if (i >= 5)
						{
							i = 1;
						}
						if (i == 1)
						{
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
						print("Click_1:-" + i);
					}
				}
				break;
			}
			// Ended touches are ignored; only Began acts.
			case TouchPhase.Ended:
				break;
			}
		}
	}

	/// <summary>
	/// Draws the rotate controls only once check_ is set. The rectangles are laid out for 320 x 480
	/// and scaled, so with screen_w at 2 the left button starts at x 396 and is 100 wide.
	/// </summary>
	private void OnGUI()
	{
		if (check_)
		{
			// RepeatButton reports true while held. Each call then turns every pose model and
			// Ajay_extra about Y at 30 degrees per second, scaled by Time.deltaTime; Ajay_Entry is
			// not turned.
			if (GUI.RepeatButton(new Rect(198f * screen_w, 415f * screen_h, 50f * screen_w, 39f * screen_h), string.Empty, Left_style))
			{
				Ajay_Satkali.gameObject.transform.Rotate(0f, 30f * Time.deltaTime, 0f);
				Ajay_Kick.gameObject.transform.Rotate(0f, 30f * Time.deltaTime, 0f);
				Ajay_Salute.gameObject.transform.Rotate(0f, 30f * Time.deltaTime, 0f);
				Ajay_UltiGinti.gameObject.transform.Rotate(0f, 30f * Time.deltaTime, 0f);
				Ajay_Random.gameObject.transform.Rotate(0f, 30f * Time.deltaTime, 0f);
				Ajay_GunShot.gameObject.transform.Rotate(0f, 30f * Time.deltaTime, 0f);
				car_logo.gameObject.transform.Rotate(0f, 30f * Time.deltaTime, 0f);
				Ajay_maratha.gameObject.transform.Rotate(0f, 30f * Time.deltaTime, 0f);
				Ajay_extra.gameObject.transform.Rotate(0f, 30f * Time.deltaTime, 0f);
				Seprator.gameObject.transform.Rotate(0f, 0f, 30f * Time.deltaTime);
			}
			// Mirror of the left button, with the opposite sign.
			if (GUI.RepeatButton(new Rect(256f * screen_w, 415f * screen_h, 50f * screen_w, 39f * screen_h), string.Empty, Right_style))
			{
				Ajay_Satkali.gameObject.transform.Rotate(0f, -30f * Time.deltaTime, 0f);
				Ajay_Kick.gameObject.transform.Rotate(0f, -30f * Time.deltaTime, 0f);
				Ajay_Salute.gameObject.transform.Rotate(0f, -30f * Time.deltaTime, 0f);
				Ajay_UltiGinti.gameObject.transform.Rotate(0f, -30f * Time.deltaTime, 0f);
				Ajay_Random.gameObject.transform.Rotate(0f, -30f * Time.deltaTime, 0f);
				Ajay_GunShot.gameObject.transform.Rotate(0f, -30f * Time.deltaTime, 0f);
				car_logo.gameObject.transform.Rotate(0f, -30f * Time.deltaTime, 0f);
				Ajay_maratha.gameObject.transform.Rotate(0f, -30f * Time.deltaTime, 0f);
				Ajay_extra.gameObject.transform.Rotate(0f, -30f * Time.deltaTime, 0f);
				Seprator.gameObject.transform.Rotate(0f, 0f, -30f * Time.deltaTime);
			}
			// The label has empty text, so only Free_style's background is drawn, across the area
			// of both buttons.
			GUI.Label(new Rect(197f * screen_w, 430f * screen_h, 113f * screen_w, 33f * screen_h), string.Empty, Free_style);
		}
	}

	/// <summary>
	/// First step of the chain, called 4 s after the flag turns on. It shows Ajay_Entry, plays
	/// carEntry, then hands over to Timer_Check after 6 s.
	/// </summary>
	private void Entry_Function()
	{
		Ajay_Entry.transform.position = new Vector3(143f, 0f, 0f);
		Ajay_Entry.gameObject.animation.Play("carEntry");
		base.Invoke("Timer_Check", 6f);
	}

	/// <summary>
	/// Ends the entry phase 10 s after the flag turned on. It hides Ajay_ and AjayG_, shows
	/// Ajay_Random, enables taps and buttons through check_, and asks for the first random idle 4 s
	/// later.
	/// </summary>
	private void Timer_Check()
	{
		Ajay_.SetActiveRecursively(false);
		AjayG_.SetActiveRecursively(false);
		Ajay_Random.transform.position = new Vector3(143f, 0f, 0f);
		check_ = true;
		base.Invoke("Steady_Time", 4f);
	}

	/// <summary>
	/// Only raises play_randimBool; Update chooses the idle itself. It therefore acts the same
	/// whether Timer_Check, an idle, a tap or the end of a spin scheduled it.
	/// </summary>
	private void Steady_Time()
	{
		play_randimBool = true;
	}

	/// <summary>
	/// Stops every clip on the idle model and the logo, which is needed because those clips are set
	/// to loop.
	/// </summary>
	private void StopAnimation_Function()
	{
		// Stop with no clip name halts every clip on each Animation, not only "Take 001".
		Ajay_Random.animation.Stop();
		car_logo.animation.Stop();
	}
}
