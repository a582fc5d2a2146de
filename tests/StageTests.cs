/*
 * Tests the stage's GameManager by driving whole frames through the Stage helpers. Each test loads
 * a stage with Stage.Begin, or with Stage.Quiet for the time-based enemy script, and then advances
 * frames with Frames or RunTo. It then checks what Engine recorded: objects, sounds played and HUD
 * labels. Engine.sounds is cleared right before a step whenever a check must see only that step's
 * sounds.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// GameManager: the start, the two enemy scripts, the music, fuel and the HUD.
/// </summary>
public class StageTests {
	
	[Fact]
	public void Start_MakesNotePlayersResetsTheStatsBirthsTheShipAndPlaysTheMusic(){
		StageScene t_Scene = Stage.Begin();
		// Slot i holds clip Mlo(i+1), so index 7 is Mlo8, which the missing-clip test relies on.
		Assert.Equal(Enumerable.Range(1, 8).Select(i => "Mlo" + i), GameManager.m_ASPitch.Select(t_Pitch => t_Pitch.clip.name));
		Assert.Equal(8, Engine.objects.Count(t_Object => t_Object.name == "Pitch(Clone)"));
		Assert.Equal("0", Stage.Label("Score:\n"));
		Assert.Equal("3", Stage.Label("Lives:"));
		Assert.Equal("0", Stage.Label("Bullets Fired:\n"));
		Assert.Equal("999.96 / 1000", Stage.Label("Fuel:\n"));
		Assert.Equal("100.00%", Stage.Label("Accuracy:\n"));
		GameObject t_Ship = Assert.Single(Stage.Tagged("Player"));
		Assert.Same(Player.Instance.gameObject, t_Ship);
		Vector3 t_Pos = t_Ship.transform.position;
		Assert.Equal((-7.875f, -18.25f, 0.0f), (t_Pos.x, t_Pos.y, t_Pos.z));
		Assert.Equal("Bubble Man Original", t_Scene.gO_Camera.GetComponent<AudioSource>().clip.name);
		Assert.Contains("Bubble Man Original", Engine.sounds);
	}
	
	[Fact]
	public void MusicScript_SpawnsEachEnemyOnceOnTimeAndRemovesItAtItsLifeSpan(){
		Stage.Begin();
		Stage.RunTo(59 / 60.0f);
		Assert.Empty(Stage.Tagged("Enemy"));
		Stage.RunTo(1.0f);
		GameObject t_First = Assert.Single(Stage.Tagged("Enemy"));
		Vector3 t_Pos = t_First.transform.position;
		Assert.Equal((-27.5f, 8.0f, 0.0f), (t_Pos.x, t_Pos.y, t_Pos.z));
		Assert.Equal(3.0f, t_First.GetComponent<Enemy>().m_fMaxLifeSpan);
		// Clearing here lets the Single check below see only the sound of the next frame.
		Engine.sounds.Clear();
		Stage.Frames(1);
		Assert.Equal("Mlo7", Assert.Single(Engine.sounds));
		// After one frame the enemy has moved right by 11.5625 / 60, so its speed is 11.5625 units
		// a second.
		Stage.Near(-27.5f + 11.5625f / 60.0f, t_First.transform.position.x);
		//Its second note is 2 beats in, at 1.75 give or take the frame that the float clocks round to
		Stage.RunTo(1.73f);
		Assert.DoesNotContain("Mlo8", Engine.sounds);
		Stage.RunTo(1.77f);
		Assert.Contains("Mlo8", Engine.sounds);
		// The first enemy was spawned at 1 s with a 3 s life span, so it is still alone one frame
		// before 4 s.
		Stage.RunTo(4.0f - 1.0f / 60.0f);
		Assert.Same(t_First, Assert.Single(Stage.Tagged("Enemy")));
		Stage.RunTo(4.0f);
		// Last picks the enemy spawned at 4 s, since the first one may still exist on this frame.
		GameObject t_Second = Stage.Tagged("Enemy").Last();
		Assert.Equal(6.0f, t_Second.transform.position.y);
		//The first one's 3 s end on this frame or the next, as its float clock rounds
		Stage.RunTo(4.04f);
		Assert.Same(t_Second, Assert.Single(Stage.Tagged("Enemy")));
	}
	
	[Fact]
	public void LateSpawn_RunsTheEnemysEventsOnTheStageClockNotLater(){
		//Due at 33.625, spawned at 33.6333; its note and two shots are 0.1875 s after the spawn time
		Stage.Begin();
		Stage.RunTo(33.8f);
		Assert.Equal(2, Stage.Tagged("Enemy").Count);
		Engine.sounds.Clear();
		// A snapshot taken so that Except counts only the bullets fired after it: two enemies with
		// two shots each make 4.
		var t_Before = Stage.Tagged("Bullet");
		Stage.RunTo(33.8125f);
		Assert.Equal(2, Engine.sounds.Count(t_Sound => t_Sound == "Mlo5"));
		Assert.Equal(4, Stage.Tagged("Bullet").Except(t_Before).Count());
	}
	
	[Fact]
	public void TimeBasedScript_ReplacesTheQueue(){
		Stage.Quiet();
		// The queued script has no enemy before 5 s, then one each at 5.0, 5.2 and 5.4.
		Stage.RunTo(4.98f);
		Assert.Empty(Stage.Tagged("Enemy"));
		Stage.RunTo(5.0f);
		Vector3 t_Pos = Assert.Single(Stage.Tagged("Enemy")).transform.position;
		Assert.Equal((-28.0f, 8.0f), (t_Pos.x, t_Pos.y));
		Stage.RunTo(5.2f);
		Assert.Equal(2, Stage.Tagged("Enemy").Count);
		Stage.RunTo(5.4f);
		Assert.Equal(3, Stage.Tagged("Enemy").Count);
		// All three are gone by 9.98 s, before the next enemy comes at 10 s.
		Stage.RunTo(9.98f);
		Assert.Empty(Stage.Tagged("Enemy"));
		Stage.RunTo(10.0f);
		t_Pos = Assert.Single(Stage.Tagged("Enemy")).transform.position;
		Assert.Equal((12.25f, 8.0f), (t_Pos.x, t_Pos.y));
	}
	
	[Fact]
	public void Fire2_SwitchesTheMusic(){
		StageScene t_Scene = Stage.Begin();
		Engine.sounds.Clear();
		Engine.PressButton("Fire2");
		Stage.Frames(1);
		Assert.Equal("Nazrin's Theme", t_Scene.gO_Camera.GetComponent<AudioSource>().clip.name);
		Assert.Equal("Nazrin's Theme", Assert.Single(Engine.sounds));
	}
	
	[Fact]
	public void Fuel_FallsWithStageTimeAndWithEachShot(){
		Stage.Quiet();
		Stage.RunTo(10.0f);
		// 1000 - 987.5 = 12.5 over 10 s, a drain of 1.25 a second.
		Stage.Near(987.5f, Fuel(), 0.02f);
		Engine.PressButton("Fire1");
		Stage.Frames(60);
		// One more second drains 1.25 down to 986.25, so the extra 0.5 comes from the shots fired.
		Stage.Near(985.75f, Fuel(), 0.02f);
	}
	
	static float Fuel(){
		string t_Fuel = Stage.Label("Fuel:\n");
		Assert.EndsWith(" / 1000", t_Fuel);
		// InvariantCulture makes the dot in "987.50" parse on any system locale.
		return float.Parse(t_Fuel.Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture);
	}
	
	[Fact]
	public void Hud_ShowsEveryStatWithItsFormat(){
		StageScene t_Scene = Stage.Quiet();
		// Placed at the ship's x, with a 60 s life, so that a shot fired upward can hit it.
		Stage.Enemy(t_Scene, -7.875f, -10.0f, 60.0f);
		Engine.PressButton("Fire1");
		Stage.Frames(2);
		Engine.PressButton("Fire1");
		Stage.RunTo(1.0f);
		// Labels must come in this order, each name taken before its first newline or colon.
		Assert.Equal(new[] { "Score:", "Lives:", "Bullets Fired:", "Fuel:", "Accuracy:", "Timer:" }, Engine.labels.Select(t_Label => t_Label.Split('\n', ':')[0] + ":"));
		Assert.Equal("500", Stage.Label("Score:\n"));
		Stage.RunTo(75.5f);
		Assert.Equal("2", Stage.Label("Bullets Fired:\n"));
		// Two shots with one hit give 50.00%, and the one hit gave the score of 500.
		Assert.Equal("50.00%", Stage.Label("Accuracy:\n"));
		// 75.5 s is shown as minutes and seconds: 1:15.50.
		Assert.Equal("1:15.50", Stage.Label("Timer:\n"));
	}
	
	[Fact]
	public void MissingClip_LeavesThatNoteSlotWithoutAClip(){
		string t_Clip = Path.Combine(System.AppContext.BaseDirectory, "Resources", "SFX", "Notes", "Mlo8.wav");
		// The clip is moved before the stage loads, and the finally block puts it back so later
		// tests still find it.
		File.Move(t_Clip, t_Clip + ".away");
		try{
			StageScene t_Scene = Stage.Begin();
			Assert.Null(GameManager.m_ASPitch[7].clip);
			Assert.Equal("Mlo7", GameManager.m_ASPitch[6].clip.name);
			Engine.sounds.Clear();
			// Note 8 uses slot 7, which has no clip, so no sound is recorded.
			t_Scene.m_GameManager.PlayPitch(8);
			Assert.DoesNotContain("Mlo8", Engine.sounds);
		}
		finally{
			File.Move(t_Clip + ".away", t_Clip);
		}
	}
}
