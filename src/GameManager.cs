/*
 * Runs one stage of a shooter. It spawns the player, keeps the score, lives, fuel, shot count and
 * hit count, draws them each frame, and releases scripted enemies once the stage clock reaches
 * their spawn time. Start resets the counters, builds eight note-playing audio sources, fills
 * l_EnemyList from LoadMusicSpawning and starts a song. Update then advances the clock, drains
 * fuel, reads fire input and calls CheckEnemySpawning. Each list entry holds a spawn time, a start
 * position, motion numbers and a list of timed actor events that is handed to the spawned Enemy.
 * Other scripts report hits, lost lives and points through the public methods.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The inspector-assigned objects must be set before Start runs. Start instantiates gO_Player and
/// pF_Pitch, and its ChangeBGM call reads the AudioSource on gO_Camera.
/// </summary>
public class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Update reads the fuel rates from this object and calls FireBullet on it directly. The copy
	/// that Start instantiates from it is not stored, so any change to which player object handles
	/// firing has to be made through this field.
	/// </summary>
	public Player gO_Player;
	/// <summary>
	/// Must carry an AudioSource, because ChangeBGM loads each song clip into that source and plays
	/// it.
	/// </summary>
	public GameObject gO_Camera;
	/// <summary>
	/// Cloned once for each spawned enemy in CheckEnemySpawning. It must have an Enemy component:
	/// otherwise GetComponent returns null and the next member access throws.
	/// </summary>
	public GameObject pF_GenericEnemy;
	/// <summary>
	/// Cloned c_iNumPitches times by AudioStartUp. Each clone needs an AudioSource, which then
	/// receives one note clip.
	/// </summary>
	public GameObject pF_Pitch;
	
	/// <summary>
	/// Fixes the size of m_ASPitch, so valid PlayPitch IDs run from 1 to 8. Raising it makes
	/// AudioStartUp also load files numbered 9 and up.
	/// </summary>
	private const int c_iNumPitches = 8;
    /// <summary>
    /// Serves both as the static field's initial value and as the value Start restores, so every
    /// stage begins with this many lives.
    /// </summary>
    public const int c_iNumStartingLives = 3;
	 
	/// <summary>
	/// Z coordinate shared by the player and every spawned enemy. It has no initializer, so it is 0
	/// unless the inspector sets it.
	/// </summary>
	public float c_fPlayfieldDepthLevel;
	/// <summary>
	/// The four edges bound the playfield in world units. Spawn data places most enemies just
	/// outside them, so they enter from off screen; for example, the left edge -26 minus 1.5 gives
	/// x = -27.5. Because the fields are public, inspector values replace these initializers.
	/// </summary>
	public float c_fLeftPlayfieldEdge = -26.0f;
	public float c_fRightPlayfieldEdge = 10.25f;
	public float c_fUpperPlayfieldEdge = 19.25f;
	public float c_fBottomPlayfieldEdge = -19.25f;
	
	/// <summary>
	/// Capacity that Start copies into f_CurrentFuel. OnGUI shows it as the right-hand figure of
	/// the fuel readout.
	/// </summary>
	public float f_StartingFuelTank = 1000.0f;

	//static keyword used to provide continuity as this class is freshly generated for each stage
	public static int i_BulletID = 0;
	/// <summary>
	/// Start sets each of these static counters back to its starting value. Their values therefore
	/// last only until the next GameManager runs Start.
	/// </summary>
	static int i_Score;
	static int i_CurrentLifeCount = c_iNumStartingLives;
	static int i_BulletsFired;
	static int i_NumBulletsHitEnemy;
	/// <summary>
	/// This starting value matches the default of f_StartingFuelTank, and Start overwrites it with
	/// the tank value in any case.
	/// </summary>
	static float f_CurrentFuel = 1000.0f;
	/// <summary>
	/// Public and static so other scripts can read the stage clock. Update copies
	/// Time.timeSinceLevelLoad into it, so the clock restarts at 0 whenever a level loads.
	/// </summary>
	public static float f_StageTimePosInSec = 0.0f;
	static float f_PrevFrameTimePos;
	
	/// <summary>
	/// Pending spawns, kept in insertion order. CheckEnemySpawning removes each entry as it spawns,
	/// so after loading the list only shrinks, and it is empty once every scheduled enemy has
	/// appeared.
	/// </summary>
	List<GenericEnemySpawnData> l_EnemyList = new List<GenericEnemySpawnData>();
	
	/// <summary>
	/// Static so that code without a GameManager reference can reach the note sources. AudioStartUp
	/// replaces the array on every Start, so it refers to the sources of the manager that started
	/// most recently.
	/// </summary>
	public static AudioSource [] m_ASPitch;

	// Use this for initialization
	void Start () 
	{
		// Start resets the stage state, places the player, loads the spawn schedule and starts a
		// song. The schedule must be filled here because Update checks it from the very first
		// frame.
		AudioStartUp();
		
		// The counters are static, yet they are reset here, so a new stage starts with zero score,
		// full lives and a full tank.
		f_StageTimePosInSec = 0.0f;
		i_CurrentLifeCount = c_iNumStartingLives;
		f_CurrentFuel = f_StartingFuelTank;
		f_PrevFrameTimePos = f_StageTimePosInSec;
		i_BulletsFired = 0;
		i_NumBulletsHitEnemy = 0;
		i_Score = 0;
		// Spawns the player centred horizontally, one unit above the bottom edge. With the default
		// edges, x = (-26 + 10.25) / 2 = -7.875 and y = -19.25 + 1 = -18.25. The clone is not
		// kept.
		Instantiate(gO_Player, new Vector3((c_fLeftPlayfieldEdge + c_fRightPlayfieldEdge)/2.0f, c_fBottomPlayfieldEdge + 1.0f, c_fPlayfieldDepthLevel), transform.rotation);
		// Loads the music-driven schedule rather than LoadEnemySpawning. Both methods clear
		// l_EnemyList first, so whichever runs last decides the stage.
		LoadMusicSpawning();
		// Song ID 2 selects the third path in ChangeBGM's switch.
		ChangeBGM(2);
	}
	
	void AudioStartUp()
	{
		// Builds one AudioSource per pitch. Each pF_Pitch clone gets a clip from Resources, so
		// index i holds the file numbered i + 1.
		m_ASPitch = new AudioSource[c_iNumPitches];
		for(int i = 0;i < c_iNumPitches;i++)
		{
			// Each clone is created at the manager's position and rotation with no parent, so it
			// stays in the scene as a separate object.
			GameObject t_GO_Pitch = Instantiate(pF_Pitch, transform.position, transform.rotation) as GameObject;
			m_ASPitch[i] = t_GO_Pitch.GetComponent<AudioSource>();
			// The format {0:0} prints the integer with no padding, so i = 0 gives SFX/Notes/Mlo1
			// and i = 7 gives SFX/Notes/Mlo8.
			string t_PitchName = string.Format("SFX/Notes/Mlo{0:0}",i+1);
			// Resources.Load returns null when no asset exists at the path. In that case the
			// source gets no clip and plays nothing.
			m_ASPitch[i].audio.clip = Resources.Load(t_PitchName) as AudioClip;
		}
	}
	
	/// <summary>
	/// Takes a 1-based ID, so PlayPitch(1) plays m_ASPitch[0]. An ID outside 1 to c_iNumPitches
	/// throws IndexOutOfRangeException. A call made before any AudioStartUp has run finds the
	/// static array still null.
	/// </summary>
	public void PlayPitch(int a_PitchID)
	{
		// Play restarts a source that is already playing, so triggering the same pitch twice in
		// quick succession cuts off the first sound.
		m_ASPitch[a_PitchID-1].Play();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The clock is read once, at the top of the frame, so the spawn check and the HUD drawn
		// later in the frame both see the same time.
		f_StageTimePosInSec = Time.timeSinceLevelLoad;
		// Fuel drains continuously in proportion to frame time. For example, a rate of 2 per
		// second over a 0.02 s frame removes 0.04.
		f_CurrentFuel -= (gO_Player.f_FuelConsumptionPerSec*Time.deltaTime);
		// Spawning runs after the clock update, so enemies due this frame are compared against the
		// new time.
		CheckEnemySpawning();
		// GetButtonDown is true only on the frame the button goes down, so holding Fire1 fires
		// once. Each shot costs f_FuelConsumptionPerBullet and adds one to the shot count used for
		// accuracy.
		if(Input.GetButtonDown("Fire1"))
		{
			gO_Player.FireBullet();
			f_CurrentFuel -= gO_Player.f_FuelConsumptionPerBullet;
			i_BulletsFired++;
		}
		// Every press of Fire2 reloads song ID 1 and restarts it from the beginning.
		if(Input.GetButtonDown("Fire2"))
		{
			ChangeBGM(1);
		}
		f_PrevFrameTimePos = f_StageTimePosInSec;
	}
	
	/// <summary>
	/// Draws the HUD as a column starting at 75% of the screen width. Unity may call OnGUI more
	/// than once per frame, and this method only reads state, so repeated calls draw the same
	/// values.
	/// </summary>
	void OnGUI()
	{
		// Each label is 160 pixels wide and sits at a fixed y, so the column is laid out in pixels
		// from the top of the screen and does not scale with screen height.
		GUI.Label(new Rect(Screen.width*0.75f,110.0f,160, 40), "Score:\n" + i_Score.ToString());
		GUI.Label(new Rect(Screen.width*0.75f,150.0f,160, 20), "Lives:" + i_CurrentLifeCount.ToString());
		GUI.Label(new Rect(Screen.width*0.75f,170.0f,160, 40), "Bullets Fired:\n" + i_BulletsFired.ToString());
		// {0:000.00} pads the current fuel to three integer digits and two decimals, and {1:0000}
		// pads the tank to four digits. A full default tank shows 1000.00 / 1000, and 42.5 shows
		// 042.50 / 1000.
		string s_CurrentFuel = string.Format("{0:000.00} / {1:0000}", f_CurrentFuel, f_StartingFuelTank);
		GUI.Label(new Rect(Screen.width*0.75f,210.0f,160, 40), "Fuel:\n" + s_CurrentFuel);
		// This branch avoids dividing by zero: before the first shot, accuracy is shown as
		// 100.00%.
		if(i_BulletsFired > 0)
		{
			// The cast to float happens before the division, so 3 hits over 4 shots gives 0.75 *
			// 100 = 75.00% instead of an integer 0. The fuel string variable is reused to hold
			// this text.
			s_CurrentFuel = string.Format("{0:00.00}%", (float)(i_NumBulletsHitEnemy)/i_BulletsFired*100.0f);
			GUI.Label(new Rect(Screen.width*0.75f,250.0f,160, 40), "Accuracy:\n" + s_CurrentFuel);
		}
		else
		{
			GUI.Label(new Rect(Screen.width*0.75f,250.0f,160, 40), "Accuracy:\n100.00%");
		}

		// Splits seconds into minutes and remainder. For 125.5 s, Floor(125.5 / 60) = 2 and 125.5
		// % 60 = 5.5, shown as 2:05.50.
		string s_StageTime = string.Format("{0:0}:{1:00.00}", Mathf.Floor(f_StageTimePosInSec/60.0f), (f_StageTimePosInSec%60.0f));
		GUI.Label(new Rect(Screen.width*0.75f,400.0f,160, 40), "Timer:\n" + s_StageTime);
	}
	
	/// <summary>
	/// Spawns at most one due enemy per pass, then calls itself again, so every entry whose time
	/// has passed appears in the same frame. For example, the two entries at 30.0 in
	/// LoadEnemySpawning both spawn on the first frame at or after 30 s. Each recursive call
	/// follows a removal, so recursion ends when a full pass finds nothing due. The depth equals
	/// the number of due entries plus one.
	/// </summary>
	void CheckEnemySpawning()
	{
		bool t_RecheckFlag = false;
		// Scans in list order, not spawn-time order. Among several due entries, the one added
		// first spawns first.
		foreach(GenericEnemySpawnData data in l_EnemyList)
		{
			// The comparison uses <=, so an entry due exactly now spawns this frame. Entries with
			// a time of 0 or less spawn on the first Update.
			if(data.getSpawnTime() <= f_StageTimePosInSec)
			{
				// Only x and y come from the spawn data; z is always the shared playfield depth.
				GameObject t_GenericEnemy = Instantiate(pF_GenericEnemy, new Vector3(data.getStartPos().x, data.getStartPos().y, c_fPlayfieldDepthLevel),transform.rotation) as GameObject;
				Enemy t_Script = t_GenericEnemy.GetComponent<Enemy>();
				// The Enemy receives its lifespan and then six values. They are passed in the
				// order of the getters: X speed, Y speed, X velocity, Y velocity, X acceleration,
				// Y acceleration.
				t_Script.m_fMaxLifeSpan = data.getLifeSpan();
				t_Script.UpdateSpeedVariables(data.getXSpeed(), data.getYSpeed(), data.getXVel(), data.getYVel(),data.getXAccel(),data.getYAccel());
				// AbsorbList receives the event list that the loader methods built for this entry
				// through AddEvent.
				t_Script.AbsorbList(data.getList());
				// A frame seldom lands exactly on the spawn time. The enemy's timer is moved ahead
				// by the lateness. Example: due at 5.00 and spawned at 5.02 passes 0.02.
				if(data.getSpawnTime() < f_StageTimePosInSec)
				{
					t_Script.UpdateEnemyTimer(f_StageTimePosInSec-data.getSpawnTime());
				}
				// Removing an item inside foreach makes the enumerator throw on its next step. The
				// loop therefore breaks at once, and the recursive call starts a fresh enumeration
				// over the shortened list.
				l_EnemyList.Remove(data);
				t_RecheckFlag = true;
				break;
			}
		}
		// When no entry was due, the flag stays false and the method returns, leaving the list
		// unchanged.
		if(t_RecheckFlag == true)
			CheckEnemySpawning();
	}
	
	/// <summary>
	/// Maps a song ID to a Resources path, loads that clip into the camera's AudioSource and starts
	/// it. The path is set to the ID 1 value before the switch, so any ID other than 0, 1 or 2
	/// falls back to that song.
	/// </summary>
	void ChangeBGM(int a_SongID)
	{
		string t_AudioPath = "BGM/Nazrin's Theme";
		switch(a_SongID)
		{
		case 0:
			t_AudioPath = "BGM/BubbleMan";
			break;
		case 1:
			t_AudioPath = "BGM/Nazrin's Theme";
			break;
		    case 2:
		       t_AudioPath = "BGM/Bubble Man Original";
		       break;
		}
		// Replaces the clip even if one is already playing. A path with no asset leaves the source
		// with a null clip.
		gO_Camera.GetComponent<AudioSource>().audio.clip = Resources.Load(t_AudioPath) as AudioClip;
		// Play's ulong overload treats its argument as a delay counted in audio samples, so
		// playback starts that many samples after the call rather than immediately.
		gO_Camera.GetComponent<AudioSource>().audio.Play(48000);
	}
	
	/// <summary>
	/// Only raises the hit count. OnGUI shows accuracy as hits divided by i_BulletsFired, so more
	/// than one call per fired bullet can push the shown figure past 100%.
	/// </summary>
	public void HitEnemyWithABullet()
	{
		i_NumBulletsHitEnemy++;
	}
	
	/// <summary>
	/// Builds a fixed enemy schedule. It has a left group of three at 5.0, 5.2 and 5.4 s, a right
	/// group of three at 10.0 to 10.4 s, three enemies from the top at 16 to 18 s, and four
	/// crossing from alternate sides at 25 to 26.5 s. Then come a pair from the bottom corners at
	/// 30 s and a single enemy at 40 s. Because the list is cleared first, a call replaces the
	/// schedule instead of appending to it.
	/// </summary>
	public void LoadEnemySpawning()
	{
		l_EnemyList.Clear();
		
		//===============================================
		GenericEnemySpawnData t_Test1 = new GenericEnemySpawnData();
		// Each group member starts 0.48 further out and 0.15 lower than the one before, and spawns
		// 0.2 s later. With the left edge at -26, the three start at (-28, 8), (-28.48, 7.85) and
		// (-28.96, 7.7).
		t_Test1.InitializeEnemy(5.0f, new Vector2(c_fLeftPlayfieldEdge-2.0f,8.0f), 4.0f, 12.0f, -5.0f);
		// The local is typed as the base ActorEvent, so it can hold either event kind, firing or
		// speed change, before being passed to AddEvent.
		Actors.ActorEvent.ActorEvent t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.6f, 22.0f, 15.0f);
		t_Test1.AddEvent(t_AddEvent);
		
		l_EnemyList.Add(t_Test1);	
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(5.2f, new Vector2(c_fLeftPlayfieldEdge-(2.0f + 0.48f), 8.0f - 0.15f), 4.0f, 12.0f, -5.0f);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.55f, 16.0f, 19.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);	
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(5.4f, new Vector2(c_fLeftPlayfieldEdge-(2.0f+0.48f+0.48f),8.0f - 0.15f - 0.15f), 4.0f, 12.0f, -5.0f);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.5f, 13.0f, 28.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);	
		//=================================================
		t_Test1 = new GenericEnemySpawnData();
		// The right-side group mirrors the left one. It starts 2 units past the right edge (10.25
		// + 2 = 12.25) and uses negative first speed values where the left group used positive
		// ones.
		t_Test1.InitializeEnemy(10.0f, new Vector2( c_fRightPlayfieldEdge+2.0f,8.0f), 3.0f, -18.0f, -7.5f);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.5f, 19.0f, -9.5f);
		t_Test1.AddEvent(t_AddEvent);
		
		l_EnemyList.Add(t_Test1);	
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(10.2f, new Vector2( c_fRightPlayfieldEdge+(2.0f + 0.48f), 8.0f - 0.15f), 3.0f, -18.0f, -7.5f);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.45f, 14.0f, -12.0f);
		t_Test1.AddEvent(t_AddEvent);
		
		l_EnemyList.Add(t_Test1);	
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(10.4f, new Vector2( c_fRightPlayfieldEdge+(2.0f+0.48f+0.48f),8.0f - 0.15f - 0.15f), 3.0f, -18.0f, -7.5f);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.4f, 3.0f, -20.5f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);	
		//=========================================================
		t_Test1 = new GenericEnemySpawnData();
		
		// Uses the nine-argument InitializeEnemy overload, which passes six numbers after the
		// third instead of two. The three top enemies start one second apart at x = -20, -8 and 4,
		// all at y = 19.25 - 4 = 15.25.
		t_Test1.InitializeEnemy(16.0f, new Vector2(-20.0f,(c_fUpperPlayfieldEdge-4.0f)), 5.0f, 0.0f, -20.0f, 0.0f,-20.0f, 0.0f,40.0f);
		// Every event is kept even when two share a time, so this enemy gets two firing events at
		// 1.9.
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.9f, 30.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.9f, 15.0f, 18.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		
		// The middle top enemy gets four firing events: a pair at 1.4 and a pair at 2.2. Within
		// each pair, only the sign of the first number differs.
		t_Test1.InitializeEnemy(17.0f, new Vector2(-8.0f,(c_fUpperPlayfieldEdge-4.0f)), 5.0f, 0.0f, -20.0f, 0.0f,-20.0f, 0.0f,40.0f);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.4f, 12.0f, -6.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.4f, -12.0f, -6.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.2f, 15.0f, 6.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.2f, -15.0f, 6.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		
		t_Test1.InitializeEnemy(18.0f, new Vector2(4.0f,(c_fUpperPlayfieldEdge-4.0f)), 5.0f, 0.0f, -20.0f, 0.0f,-20.0f, 0.0f,40.0f);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.9f, -30.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.9f, -15.0f, 18.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		//=====================================================
		t_Test1 = new GenericEnemySpawnData();
		// These four alternate sides: from the left at y = -12 and 4, and from the right at y = -4
		// and 12, half a second apart. The right-side entries negate every motion value of the
		// left-side ones.
		t_Test1.InitializeEnemy(25.0f, new Vector2(c_fLeftPlayfieldEdge-3.0f,-12.0f), 3.0f, 16.0f, 15.0f, 4.0f, -18.0f, -5.0f, 13.0f);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.2f, 0.0f, 20.0f);
		t_Test1.AddEvent(t_AddEvent);
		
		l_EnemyList.Add(t_Test1);
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(25.5f, new Vector2(c_fRightPlayfieldEdge+3.0f,-4.0f), 3.0f, -16.0f, -15.0f, -4.0f, 18.0f, 5.0f, -13.0f);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.1f, 0.0f, 20.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(26.0f, new Vector2(c_fLeftPlayfieldEdge-3.0f,4.0f), 3.0f, 16.0f, 15.0f, 4.0f, -18.0f, -5.0f, 13.0f);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.3f, 0.0f, 20.0f);
		t_Test1.AddEvent(t_AddEvent);
		
		l_EnemyList.Add(t_Test1);
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(26.5f, new Vector2(c_fRightPlayfieldEdge+3.0f,12.0f), 3.0f, -16.0f, -15.0f, -4.0f, 18.0f, 5.0f, -13.0f);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.25f, 0.0f, 20.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		//====================================================	
		
		t_Test1 = new GenericEnemySpawnData();
		// Both corner enemies share spawn time 30.0, so CheckEnemySpawning releases them in the
		// same frame, the left one first because it was added first. They start at (-26 - 1,
		// -19.25 - 2) = (-27, -21.25) and (10.25 + 1, -19.25 - 4) = (11.25, -23.25).
		t_Test1.InitializeEnemy(30.0f, new Vector2(c_fLeftPlayfieldEdge-1.0f,c_fBottomPlayfieldEdge-2.0f), 4.0f, 25.0f, 25.0f, 25.0f, 25.0f, -50.0f, -50.0f);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(0.625f, 0.0f, 20.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(30.0f, new Vector2(c_fRightPlayfieldEdge+1.0f,c_fBottomPlayfieldEdge-4.0f), 4.0f, -25.0f, 25.0f, -25.0f, 25.0f, 50.0f, -50.0f);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(0.6255f, 0.0f, -20.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		//=========================================================
		t_Test1 = new GenericEnemySpawnData();
		// Starts at a fixed x of -35, outside the left edge, and mixes firing events with two
		// speed changes: a two-number AEChangeSpeed at 1.25 and a six-number one at 3.25. Several
		// events share a time, such as the two at 2.5, and all of them are added.
		t_Test1.InitializeEnemy(40.0f, new Vector2(-35.0f,8.0f), 6.0f, 30.0f, 0.0f);
		// This four-argument firing form passes a value, a multiple of Mathf.PI and 0, unlike the
		// three-argument form above. The multiples used here are PI, 5PI/4, 3PI/4 and 5PI/8.
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(0.6255f, 22.5f, Mathf.PI, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.25f, 22.5f, Mathf.PI*5.0f/4.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.25f, -10.0f,-8.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.5f, 22.5f, Mathf.PI*5.0f/4.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.5f, 22.5f, Mathf.PI*3.0f/4.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.25f, 22.5f, Mathf.PI*5.0f/8.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(3.25f, 15.0f,0.0f, 0.0f, 5.0f, 0.0f, 5.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.5f, 22.5f, Mathf.PI, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
	}
	
	/// <summary>
	/// Builds the schedule that Start uses. Event times, and several spawn times and third
	/// arguments, are products of t_OneWholeBeat: 2.0f * 0.375 = 0.75 and 3.5f * 0.375 = 1.3125.
	/// Clearing first discards any earlier schedule.
	/// </summary>
	public void LoadMusicSpawning()
	{
		// Changing this constant rescales every event time and every spawn time written as a
		// product of it. Spawn times written as plain numbers, such as 1.0, 4.0, 13.0 and 25.0,
		// stay fixed.
		const float t_OneWholeBeat = 0.375f;
		l_EnemyList.Clear();
		//Chorus
		GenericEnemySpawnData t_Pattern = new GenericEnemySpawnData();
		// The first four entries alternate sides. Left entries start at -26 - 1.5 = -27.5, right
		// entries at 10.25 + 1.5 = 11.75 with the first speed value negated, and 23.125 / 2 =
		// 11.5625. The left entry at 1.0 and the right entry at 7.0 carry identical event lists.
		t_Pattern.InitializeEnemy(1.0f, new Vector2(c_fLeftPlayfieldEdge-1.5f,8.0f), 3.0f, 23.125f/2.0f, -2.5f, 0.0f, -2.5f, 0.0f, -2.5f);
		// The second argument of AEPlayNote takes values from 1 to 8 throughout this method, the
		// same range PlayPitch accepts.
		Actors.ActorEvent.ActorEvent t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 7);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.0f*t_OneWholeBeat, 8);
		t_Pattern.AddEvent(t_AddEvent);
		// Bullets are scheduled at the same times as notes. Here note 8 and a bullet both fall at
		// 2 beats, which is 0.75.
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*t_OneWholeBeat, 22.0f, -15.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.0f*t_OneWholeBeat, 2);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.0f*t_OneWholeBeat, -28.0f, -14.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.0f*t_OneWholeBeat, -10.0f, -20.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.5f*t_OneWholeBeat, 7);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.5f*t_OneWholeBeat, 28.0f, -14.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.5f*t_OneWholeBeat, 10.0f, -20.0f);
		t_Pattern.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Pattern);
		
		t_Pattern = new GenericEnemySpawnData();
		// Uses the five-argument InitializeEnemy overload, passing two numbers after the third
		// where the previous entry passed six.
		t_Pattern.InitializeEnemy(4.0f, new Vector2(c_fLeftPlayfieldEdge-1.5f,6.0f), 3.0f, 23.125f/2.0f, 0.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 6);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.0f*t_OneWholeBeat, 6);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*t_OneWholeBeat, 22.0f, -15.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.0f*t_OneWholeBeat, 7);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.0f*t_OneWholeBeat, 0.0f, -24.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.0f*t_OneWholeBeat, 8);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.0f*t_OneWholeBeat, 18.0f, -9.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.0f*t_OneWholeBeat, -18.0f, -9.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.5f*t_OneWholeBeat, 8);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.5f*t_OneWholeBeat, -25.0f, 0.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.5f*t_OneWholeBeat, 25.0f, 0.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.0f*t_OneWholeBeat, 8);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(5.0f*t_OneWholeBeat, -12.5f, 12.5f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(5.0f*t_OneWholeBeat, -12.5f, -12.5f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(6.0f*t_OneWholeBeat, 8);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(6.0f*t_OneWholeBeat, 0.0f, -25.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(6.0f*t_OneWholeBeat, 0.0f, 25.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(6.5f*t_OneWholeBeat, 8);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(6.5f*t_OneWholeBeat, 12.5f, 12.5f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(6.5f*t_OneWholeBeat, 12.5f, -12.5f);
		t_Pattern.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Pattern);
		
		t_Pattern = new GenericEnemySpawnData();
		// Same events in the same order as the entry at 1.0. Only the start edge and the sign of
		// the first speed value differ.
		t_Pattern.InitializeEnemy(7.0f, new Vector2(c_fRightPlayfieldEdge+1.5f,8.0f), 3.0f, -23.125f/2.0f, -2.5f, 0.0f, -2.5f, 0.0f, -2.5f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 7);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.0f*t_OneWholeBeat, 8);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*t_OneWholeBeat, 22.0f, -15.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.0f*t_OneWholeBeat, 2);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.0f*t_OneWholeBeat, -28.0f, -14.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.0f*t_OneWholeBeat, -10.0f, -20.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.5f*t_OneWholeBeat, 7);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.5f*t_OneWholeBeat, 28.0f, -14.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.5f*t_OneWholeBeat, 10.0f, -20.0f);
		t_Pattern.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Pattern);
		
		t_Pattern = new GenericEnemySpawnData();
		// Follows the timing of the entry at 4.0 from the right edge, but several bullet vectors
		// are not a plain sign flip. For example, at 4.5 beats it fires (-25, 0) and (0, -25)
		// where that entry fired (-25, 0) and (25, 0).
		t_Pattern.InitializeEnemy(10.0f, new Vector2(c_fRightPlayfieldEdge+1.5f,6.0f), 3.0f, -23.125f/2.0f, 0.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 6);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.0f*t_OneWholeBeat, 6);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*t_OneWholeBeat, -22.0f, -15.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.0f*t_OneWholeBeat, 7);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.0f*t_OneWholeBeat, 0.0f, -24.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.0f*t_OneWholeBeat, 8);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.0f*t_OneWholeBeat, -18.0f, -9.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.0f*t_OneWholeBeat, 18.0f, -9.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.5f*t_OneWholeBeat, 8);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.5f*t_OneWholeBeat, -25.0f, 0.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.5f*t_OneWholeBeat, 0.0f, -25.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.0f*t_OneWholeBeat, 8);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(5.0f*t_OneWholeBeat, 12.5f, 12.5f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(5.0f*t_OneWholeBeat, 12.5f, -12.5f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(6.0f*t_OneWholeBeat, 8);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(6.0f*t_OneWholeBeat, 25.0f, 0.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(6.0f*t_OneWholeBeat, 0.0f, 25.0f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(6.5f*t_OneWholeBeat, 8);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(6.5f*t_OneWholeBeat, -12.5f, 12.5f);
		t_Pattern.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(6.5f*t_OneWholeBeat, -12.5f, -12.5f);
		t_Pattern.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Pattern);
		
		//Chorus
		GenericEnemySpawnData t_Test1 = new GenericEnemySpawnData();
		// The chorus entries spawn two at a time at 13, 16, 19 and 22 seconds. Each pair has one
		// entry low on one side (y = -7.5) and one high on the opposite side (y = 7.5), with
		// opposite signs on their first speed values.
		t_Test1.InitializeEnemy(13.0f, new Vector2(c_fLeftPlayfieldEdge-1.5f,-7.5f), 3.0f, 24.2f, 0.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(1.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		// A change at 1.5 beats (0.5625) and another at 2.5 beats (0.9375) set the second number
		// to 13.333333 for one beat and then back to 0.
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.5f*t_OneWholeBeat, 24.2f, 13.333333f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.5f*t_OneWholeBeat, 24.2f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(4.0f*t_OneWholeBeat, 0.0f, 16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(5.5f*t_OneWholeBeat, -50.0f, 16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.5f*t_OneWholeBeat, 0.0f, 16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(7.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		// The high entry makes its matching changes at 2.5 and 3.5 beats instead of 1.5 and 2.5,
		// and plays note 1 where the low entry plays note 2, so the two event lists are offset by
		// one beat.
		t_Test1.InitializeEnemy(13.0f, new Vector2(c_fRightPlayfieldEdge+1.5f,7.5f), 3.0f, -24.2f, 0.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.5f*t_OneWholeBeat, 1);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.5f*t_OneWholeBeat, -24.2f, -13.333333f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(3.5f*t_OneWholeBeat, -24.2f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(4.0f*t_OneWholeBeat, 0.0f, -16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		// Here the speed change at 6.5 beats is added before the note at the same time. Events
		// that share a time are kept in the order written.
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.5f*t_OneWholeBeat, 50.0f, -16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(6.5f*t_OneWholeBeat, 1);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(7.5f*t_OneWholeBeat, 0.0f, -16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(7.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		// Repeats the 13.0 pair from the opposite sides. The low entry now starts at the right
		// edge and the high entry at the left, with the sign of each first speed value flipped to
		// match.
		t_Test1.InitializeEnemy(16.0f, new Vector2(c_fRightPlayfieldEdge+1.5f,-7.5f), 3.0f, -24.2f, 0.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(1.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.5f*t_OneWholeBeat, -24.2f, 13.333333f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.5f*t_OneWholeBeat, -24.2f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(4.0f*t_OneWholeBeat, 0.0f, 16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(5.5f*t_OneWholeBeat, 50.0f, 16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.5f*t_OneWholeBeat, 0.0f, 16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(7.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(16.0f, new Vector2(c_fLeftPlayfieldEdge-1.5f,7.5f), 3.0f, 24.2f, 0.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.5f*t_OneWholeBeat, 1);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.5f*t_OneWholeBeat, 24.2f, -13.333333f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(3.5f*t_OneWholeBeat, 24.2f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(4.0f*t_OneWholeBeat, 0.0f, -16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.5f*t_OneWholeBeat, -50.0f, -16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(6.5f*t_OneWholeBeat, 1);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(7.5f*t_OneWholeBeat, 0.0f, -16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(7.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		// The 19.0 pair repeats the 13.0 pair entry for entry, and the 22.0 pair repeats the 16.0
		// pair.
		t_Test1.InitializeEnemy(19.0f, new Vector2(c_fLeftPlayfieldEdge-1.5f,-7.5f), 3.0f, 24.2f, 0.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(1.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.5f*t_OneWholeBeat, 24.2f, 13.333333f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.5f*t_OneWholeBeat, 24.2f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(4.0f*t_OneWholeBeat, 0.0f, 16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(5.5f*t_OneWholeBeat, -50.0f, 16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.5f*t_OneWholeBeat, 0.0f, 16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(7.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(19.0f, new Vector2(c_fRightPlayfieldEdge+1.5f,7.5f), 3.0f, -24.2f, 0.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.5f*t_OneWholeBeat, 1);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.5f*t_OneWholeBeat, -24.2f, -13.333333f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(3.5f*t_OneWholeBeat, -24.2f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(4.0f*t_OneWholeBeat, 0.0f, -16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.5f*t_OneWholeBeat, 50.0f, -16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(6.5f*t_OneWholeBeat, 1);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(7.5f*t_OneWholeBeat, 0.0f, -16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(7.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(22.0f, new Vector2(c_fRightPlayfieldEdge+1.5f,-7.5f), 3.0f, -24.2f, 0.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(1.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.5f*t_OneWholeBeat, -24.2f, 13.333333f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.5f*t_OneWholeBeat, -24.2f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(4.0f*t_OneWholeBeat, 0.0f, 16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(5.5f*t_OneWholeBeat, 50.0f, 16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.5f*t_OneWholeBeat, 0.0f, 16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(7.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(22.0f, new Vector2(c_fLeftPlayfieldEdge-1.5f,7.5f), 3.0f, 24.2f, 0.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.5f*t_OneWholeBeat, 1);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.5f*t_OneWholeBeat, 24.2f, -13.333333f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(3.5f*t_OneWholeBeat, 24.2f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(4.0f*t_OneWholeBeat, 0.0f, -16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.5f*t_OneWholeBeat, -50.0f, -16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(6.5f*t_OneWholeBeat, 1);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(7.5f*t_OneWholeBeat, 0.0f, -16.2f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(7.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		//===========================================
		
		//Fireball Pattern
		
		t_Test1 = new GenericEnemySpawnData();
		// The fireball section starts at 25 s, and its later parts chain from this entry. Part 2
		// spawns at 25 + 13.5 beats = 30.0625, part 3 at 30.0625 + 9.5 beats = 33.625, and the big
		// ball pattern at 33.625 + 3.5 beats = 34.9375. The last pair spawns at 34.9375 + 6 beats
		// = 37.1875. Each offset equals the third argument of the preceding part, here 13.5 beats
		// = 5.0625.
		t_Test1.InitializeEnemy(25.0f, new Vector2(-8.0f, c_fUpperPlayfieldEdge+2.0f), 13.5f*t_OneWholeBeat, 0.0f, -10.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 7);
		t_Test1.AddEvent(t_AddEvent);
		// Moves in stops and starts. Speed changes at 2, 5.5 (2.0 * 2.75), 6.25, 8 and 8.5 beats
		// alternate between a full stop and a downward value, and the three-shot spreads fall on
		// the stops at 6.25 and 8.5 beats.
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.0f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.0f*2.75f*t_OneWholeBeat, 7);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.0f*2.75f*t_OneWholeBeat, 0.0f, -10.0f*4.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.0f*2.75f*t_OneWholeBeat+0.75f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.0f*2.75f*t_OneWholeBeat+0.75f*t_OneWholeBeat, 7);
		t_Test1.AddEvent(t_AddEvent);
		// This spread is PI*0.65, PI and PI*1.35, centred on PI. The later spread at 8.5 beats
		// narrows to PI*0.9, PI and PI*1.1.
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*2.75f*t_OneWholeBeat+0.75f*t_OneWholeBeat, 22.0f, Mathf.PI*0.65f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*2.75f*t_OneWholeBeat+0.75f*t_OneWholeBeat, 22.0f, Mathf.PI, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*2.75f*t_OneWholeBeat+0.75f*t_OneWholeBeat, 22.0f, Mathf.PI*1.35f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.0f*4.0f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.0f*4.0f*t_OneWholeBeat, 0.0f, -25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.0f*4.0f*t_OneWholeBeat+0.5f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.0f*4.0f*t_OneWholeBeat+0.5f*t_OneWholeBeat, 7);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*4.0f*t_OneWholeBeat+0.5f*t_OneWholeBeat, 22.0f, Mathf.PI*0.9f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*4.0f*t_OneWholeBeat+0.5f*t_OneWholeBeat, 22.0f, Mathf.PI, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*4.0f*t_OneWholeBeat+0.5f*t_OneWholeBeat, 22.0f, Mathf.PI*1.1f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(11.5f*t_OneWholeBeat, 4);
		t_Test1.AddEvent(t_AddEvent);
		// From 11.5 beats the entry alternates every quarter beat. It fires at 2*PI*0.25 (PI/2) or
		// 2*PI*0.75 (3PI/2), and sets a speed whose first number flips between -35 and 35. The
		// sequence ends at 13.5 beats, matching its third InitializeEnemy argument.
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(11.5f*t_OneWholeBeat, 17.5f, -22.5f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(11.75f*t_OneWholeBeat, 22.0f, 2.0f*Mathf.PI*0.25f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(11.75f*t_OneWholeBeat, -35.0f, -45.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(12.0f*t_OneWholeBeat, 22.0f, 2.0f*Mathf.PI*0.75f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(12.0f*t_OneWholeBeat, 4);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(12.0f*t_OneWholeBeat, 35.0f, -45.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(12.25f*t_OneWholeBeat, 22.0f, 2.0f*Mathf.PI*0.25f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(12.25f*t_OneWholeBeat, -35.0f, -45.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(12.5f*t_OneWholeBeat, 22.0f, 2.0f*Mathf.PI*0.75f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(12.5f*t_OneWholeBeat, 4);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(12.5f*t_OneWholeBeat, 35.0f, -45.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(12.75f*t_OneWholeBeat, 22.0f, 2.0f*Mathf.PI*0.25f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(12.75f*t_OneWholeBeat, -35.0f, -45.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(13.0f*t_OneWholeBeat, 22.0f, 2.0f*Mathf.PI*0.75f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(13.0f*t_OneWholeBeat, 4);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(13.0f*t_OneWholeBeat, 35.0f, -45.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(13.25f*t_OneWholeBeat, 22.0f, 2.0f*Mathf.PI*0.25f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(13.25f*t_OneWholeBeat, -35.0f, -45.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(13.5f*t_OneWholeBeat, 22.0f, 2.0f*Mathf.PI*0.75f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(13.5f*t_OneWholeBeat, 35.0f, -45.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		// Two entries spawn at the same time and point: 25.75 s at (-8, 19.25 - 5.5 = 13.75), with
		// first speed values -40 and 40. Their sideways changes mirror each other, but the second
		// entry's come one beat later (2.5 and 8.5 beats instead of 1.5 and 7.5).
		t_Test1.InitializeEnemy(25.0f+0.75f, new Vector2(-8.0f, c_fUpperPlayfieldEdge-5.5f), 11.5f*t_OneWholeBeat, -40.0f, -32.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 7);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(0.5f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.5f*t_OneWholeBeat, 1);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(0.5f*t_OneWholeBeat, 17.5f, Mathf.PI*0.8f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(0.5f*t_OneWholeBeat, 17.5f, Mathf.PI*1.2f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(1.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.5f*t_OneWholeBeat, 40f, -20.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.5f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.0f*t_OneWholeBeat, 8);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(5.0f*t_OneWholeBeat, 0.0f, -12.5f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.0f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(7.5f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(7.5f*t_OneWholeBeat, -40f, 20.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(8.5f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		// Uses the six-number AEChangeSpeed form at 10 beats. The first value of each pair is
		// negated between the two entries: -10, -5 and -2.5 here, against 10, 5 and 2.5 in the
		// other.
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(10.0f*t_OneWholeBeat, -10f, 7.5f, -5.0f, 3.75f, -2.5f, 1.5f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(25.0f+0.75f, new Vector2(-8.0f, c_fUpperPlayfieldEdge-5.5f), 11.5f*t_OneWholeBeat, 40.0f, -32.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 7);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(0.5f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.5f*t_OneWholeBeat, 1);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(0.5f*t_OneWholeBeat, 17.5f, Mathf.PI*0.8f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(0.5f*t_OneWholeBeat, 17.5f, Mathf.PI*1.2f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.5f*t_OneWholeBeat, 1);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.5f*t_OneWholeBeat, -40.0f, -20.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(3.5f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.0f*t_OneWholeBeat, 8);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(5.0f*t_OneWholeBeat, 0.0f, -12.5f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.0f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(8.5f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(8.5f*t_OneWholeBeat, 40f, 20.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(9.5f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(10.0f*t_OneWholeBeat, 10f, 7.5f, 5.0f, 3.75f, 2.5f, 1.5f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		//===========================================
		//Fireball Pattern Part 2
		
		t_Test1 = new GenericEnemySpawnData();
		// Part 2 pairs a left entry and a right entry at y = -2.75. The right entry negates the
		// first number of its InitializeEnemy call and of each two-number or six-number speed
		// change.
		t_Test1.InitializeEnemy(25.0f+13.5f*t_OneWholeBeat, new Vector2(c_fLeftPlayfieldEdge-1.5f, -2.75f), 9.5f*t_OneWholeBeat, 28.0f, 35.5f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 4);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(1.5f*t_OneWholeBeat, 3);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.5f*t_OneWholeBeat, 0.0f, -40.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.5f*t_OneWholeBeat, -15.0f, -20.0f, 0.0f, 21.333332f, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.0f*t_OneWholeBeat, 1);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(5.0f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);

		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(5.0f*t_OneWholeBeat, 21.35f, Mathf.PI*0.6f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.5f*t_OneWholeBeat, 4);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(5.5f*t_OneWholeBeat, 17.5f, Mathf.PI*0.85f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(6.5f*t_OneWholeBeat, 3);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.5f*t_OneWholeBeat, 26.0f, 12.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(7.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		// 40.0f * 1.15f and -40.0f * 0.95f evaluate to 46 and -38.
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(7.5f*t_OneWholeBeat, 40.0f*1.15f, -40.0f*0.95f);
		t_Test1.AddEvent(t_AddEvent);
		
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(7.5f*t_OneWholeBeat, 17.5f, Mathf.PI*0.925f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(25.0f+13.5f*t_OneWholeBeat, new Vector2(c_fRightPlayfieldEdge+1.5f, -2.75f), 9.5f*t_OneWholeBeat, -28.0f, 35.5f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 4);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(1.5f*t_OneWholeBeat, 3);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.5f*t_OneWholeBeat, 0.0f, -40.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.5f*t_OneWholeBeat, 15.0f, -20.0f, 0.0f, 21.333332f, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.0f*t_OneWholeBeat, 1);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(5.0f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);

		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(5.0f*t_OneWholeBeat, 21.35f, Mathf.PI*1.15f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.5f*t_OneWholeBeat, 4);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(5.5f*t_OneWholeBeat, 17.5f, Mathf.PI*1.4f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(6.5f*t_OneWholeBeat, 3);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.5f*t_OneWholeBeat, -26.0f, 12.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(7.5f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(7.5f*t_OneWholeBeat, -40.0f*1.15f, -40.0f*0.95f);
		t_Test1.AddEvent(t_AddEvent);
		
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(7.5f*t_OneWholeBeat, 17.5f, Mathf.PI*1.075f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		//==============================================
		// Fireball Pattern Part 3
		
		t_Test1 = new GenericEnemySpawnData();
		// Part 3 is two short entries whose third argument is 3.5 beats = 1.3125: one from the
		// left at y = -9.75 and one from the right at y = 6.75. Half a beat after spawning, each
		// fires two shots: at PI*0.35 and PI*0.65 on the left, and at PI*1.35 and PI*1.65 on the
		// right.
		t_Test1.InitializeEnemy(25.0f+13.5f*t_OneWholeBeat+9.5f*t_OneWholeBeat, new Vector2(c_fLeftPlayfieldEdge-1.5f, -9.75f), 3.5f*t_OneWholeBeat, 28.0f, 0.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.5f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(0.5f*t_OneWholeBeat, 28.0f, 20.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(0.5f*t_OneWholeBeat, 31.25f, Mathf.PI*0.35f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(0.5f*t_OneWholeBeat, 31.25f, Mathf.PI*0.65f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(25.0f+13.5f*t_OneWholeBeat+9.5f*t_OneWholeBeat, new Vector2(c_fRightPlayfieldEdge+1.5f, 6.75f), 3.5f*t_OneWholeBeat, -28.0f, 0.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.5f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(0.5f*t_OneWholeBeat, -28.0f, -20.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(0.5f*t_OneWholeBeat, 31.25f, Mathf.PI*1.35f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(0.5f*t_OneWholeBeat, 31.25f, Mathf.PI*1.65f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		//===========================================
	    //Big ball pattern
		
		t_Test1 = new GenericEnemySpawnData();
		// The big ball pattern's three entries share one start point, (-8.125, -19.25 - 1.5) =
		// (-8.125, -20.75), and one spawn time, 34.9375 s, so all three appear in the same frame.
		// Each flips its first speed value between -32 and 32 while the second stays at 20.25. The
		// shot angle swaps between 2PI*0.75 and 2PI*0.25 on every beat.
		t_Test1.InitializeEnemy(25.0f+13.5f*t_OneWholeBeat+9.5f*t_OneWholeBeat+3.5f*t_OneWholeBeat, new Vector2(-8.125f, c_fBottomPlayfieldEdge - 1.5f), 5.5f*t_OneWholeBeat, 0.0f, 20.25f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.5f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(0.5f*t_OneWholeBeat, -32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(1.0f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.0f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.75f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.0f*t_OneWholeBeat, 32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.0f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.25f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.0f*t_OneWholeBeat, -32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.0f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.0f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.75f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(3.0f*t_OneWholeBeat, 32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.0f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.0f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.25f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(4.0f*t_OneWholeBeat, -32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.0f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(5.0f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.75f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(5.0f*t_OneWholeBeat, 32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(25.0f+13.5f*t_OneWholeBeat+9.5f*t_OneWholeBeat+3.5f*t_OneWholeBeat, new Vector2(-8.125f, c_fBottomPlayfieldEdge - 1.5f), 5.5f*t_OneWholeBeat, 0.0f, 20.25f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		// The middle entry runs half a beat behind the first. It fires both angles at once at 0.5
		// beats, then alternates on the half beats from 1.5 beats.
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(0.5f*t_OneWholeBeat, 23.75f, 2.0f*Mathf.PI*0.75f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(0.5f*t_OneWholeBeat, 23.75f, 2.0f*Mathf.PI*0.25f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.0f*t_OneWholeBeat, -32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(1.5f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.5f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.75f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.5f*t_OneWholeBeat, 32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.5f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.5f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.25f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.5f*t_OneWholeBeat, -32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.5f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.5f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.75f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(3.5f*t_OneWholeBeat, 32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.5f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.5f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.25f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(4.5f*t_OneWholeBeat, -32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.5f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(5.5f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.75f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(5.5f*t_OneWholeBeat, -32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		t_Test1.InitializeEnemy(25.0f+13.5f*t_OneWholeBeat+9.5f*t_OneWholeBeat+3.5f*t_OneWholeBeat, new Vector2(-8.125f, c_fBottomPlayfieldEdge - 1.5f), 5.5f*t_OneWholeBeat, 0.0f, 20.25f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.5f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		// The third entry turns the other way at each step, using 32 where the first entry used
		// -32, so the first and third entries mirror each other's sideways changes.
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(0.5f*t_OneWholeBeat, 32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(1.0f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(1.0f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.25f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.0f*t_OneWholeBeat, -32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.0f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.75f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(2.0f*t_OneWholeBeat, 32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.0f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.0f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.25f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(3.0f*t_OneWholeBeat, -32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.0f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.0f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.75f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(4.0f*t_OneWholeBeat, 32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.0f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(5.0f*t_OneWholeBeat, 31.25f, 2.0f*Mathf.PI*0.25f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(5.0f*t_OneWholeBeat, -32.0f, 20.25f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		//===========================================
		
		t_Test1 = new GenericEnemySpawnData();
		// The last pair spawns at 37.1875 s from the top corners, (-27.5, 20.75) and (11.75,
		// 20.75), with opposite first speed values. Its third argument is 11.5 beats = 4.3125.
		t_Test1.InitializeEnemy(25.0f+13.5f*t_OneWholeBeat+9.5f*t_OneWholeBeat+3.5f*t_OneWholeBeat+6.0f*t_OneWholeBeat, new Vector2(c_fLeftPlayfieldEdge-1.5f, c_fUpperPlayfieldEdge+1.5f), 11.5f*t_OneWholeBeat, 26.0f, -18.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 3);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.5f*t_OneWholeBeat, 3);
		t_Test1.AddEvent(t_AddEvent);
		// The six-number changes at 0.5 and 3.5 beats use the same magnitudes with every sign
		// flipped: 10, -45, 5.25, 25, 3.333, 60 against -10, 45, -5.25, -25, -3.333, -60.
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(0.5f*t_OneWholeBeat, 10.0f, -45.0f, 5.25f, 25.0f, 3.333f, 60.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(1.5f*t_OneWholeBeat, 3);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.5f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		// Three shots half a beat apart step their first value through 37.5, 39 and 40.5, and
		// their angle through PI*0.65, 0.8 and 0.95. Each step adds 1.5 to the value and PI*0.15
		// to the angle.
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*t_OneWholeBeat, 37.5f, Mathf.PI*0.65f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.5f*t_OneWholeBeat, 4);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.5f*t_OneWholeBeat, 39.0f, Mathf.PI*0.8f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.0f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.0f*t_OneWholeBeat, 40.5f, Mathf.PI*0.95f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.5f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(3.5f*t_OneWholeBeat, -10.0f, 45.0f, -5.25f, -25.0f, -3.333f, -60.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.5f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.5f*t_OneWholeBeat, 22.5f, Mathf.PI*0.8f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.5f*t_OneWholeBeat, 22.5f, Mathf.PI*0.95f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.0f*t_OneWholeBeat, 8);
		t_Test1.AddEvent(t_AddEvent);
		// From 5 beats a speed change falls on every beat while the note number counts down from 8
		// to 3. The sequence is (74.5, -28.125) at 5, a stop at 6, (-74.5, -28.125) at 7 and a
		// stop at 8, then 74.5 and -74.5 at 9 and 10.
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(5.0f*t_OneWholeBeat, 74.5f, -28.125f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(6.0f*t_OneWholeBeat, 7);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.0f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(7.0f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(7.0f*t_OneWholeBeat, -74.5f, -28.125f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(8.0f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(8.0f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(9.0f*t_OneWholeBeat, 4);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(9.0f*t_OneWholeBeat, 74.5f, -28.125f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(10.0f*t_OneWholeBeat, 3);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(10.0f*t_OneWholeBeat, -74.5f, -28.125f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
		
		t_Test1 = new GenericEnemySpawnData();
		// The right entry plays note 5 where the left plays note 3 for its first three notes. Its
		// stop-and-go sequence is shifted one beat, stopping at 5 and 7 beats instead of 6 and 8.
		t_Test1.InitializeEnemy(25.0f+13.5f*t_OneWholeBeat+9.5f*t_OneWholeBeat+3.5f*t_OneWholeBeat+6.0f*t_OneWholeBeat, new Vector2(c_fRightPlayfieldEdge+1.5f, c_fUpperPlayfieldEdge+1.5f), 11.5f*t_OneWholeBeat, -26.0f, -18.0f);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.0f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(0.5f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(0.5f*t_OneWholeBeat, -10.0f, -45.0f, -5.25f, 25.0f, -3.333f, 60.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(1.5f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(1.5f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.0f*t_OneWholeBeat, 2);
		t_Test1.AddEvent(t_AddEvent);
		// The three shots step the angle down from PI*1.35 through 1.2 to 1.05, mirroring the left
		// entry's PI*0.65, 0.8 and 0.95 about PI.
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.0f*t_OneWholeBeat, 37.5f, Mathf.PI*1.35f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(2.5f*t_OneWholeBeat, 4);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(2.5f*t_OneWholeBeat, 39.0f, Mathf.PI*1.2f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.0f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(3.0f*t_OneWholeBeat, 40.5f, Mathf.PI*1.05f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(3.5f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(3.5f*t_OneWholeBeat, 10.0f, 45.0f, 5.25f, -25.0f, 3.333f, -60.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(4.5f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.5f*t_OneWholeBeat, 22.5f, Mathf.PI*1.2f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEFireBulletInDirection(4.5f*t_OneWholeBeat, 22.5f, Mathf.PI*1.05f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(5.0f*t_OneWholeBeat, 8);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(5.0f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(6.0f*t_OneWholeBeat, 7);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(6.0f*t_OneWholeBeat, -74.5f, -28.125f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(7.0f*t_OneWholeBeat, 6);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(7.0f*t_OneWholeBeat, 0.0f, 0.0f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(8.0f*t_OneWholeBeat, 5);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(8.0f*t_OneWholeBeat, 74.5f, -28.125f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(9.0f*t_OneWholeBeat, 4);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(9.0f*t_OneWholeBeat, -74.5f, -28.125f);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEPlayNote(10.0f*t_OneWholeBeat, 3);
		t_Test1.AddEvent(t_AddEvent);
		t_AddEvent = new Actors.ActorEvent.AEChangeSpeed(10.0f*t_OneWholeBeat, 74.5f, -28.125f);
		t_Test1.AddEvent(t_AddEvent);
		l_EnemyList.Add(t_Test1);
	}
	
	/// <summary>
	/// Lowers the count by one per call. In this class the count is read only by OnGUI, and Start
	/// restores it to c_iNumStartingLives.
	/// </summary>
	public void PlayerLosesALife()
	{
		i_CurrentLifeCount--;
	}
	
	/// <summary>
	/// Adds the given points, negative values included, to the static score that OnGUI prints and
	/// Start resets to 0. In C#'s default unchecked context, int addition wraps on overflow.
	/// </summary>
	public void AddToScore( int a_Points )
	{
		i_Score += a_Points;
	}
}
