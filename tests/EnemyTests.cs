/*
 * Tests Enemy timing, motion and life span, Bullet removal and hits, and explosion lifetime. Each
 * test starts from Stage.Quiet, advances time in 1/60 s frames and checks positions, sounds,
 * labels and Engine.objects. Positions are compared through Stage.Near, which takes an optional
 * tolerance.
 */
using System.Linq;
using Actors.ActorEvent;
using UnityEngine;
using Xunit;

/// <summary>
/// Enemy, its ActorEvents, Bullet and the explosions.
/// </summary>
public class EnemyTests {
	
	[Fact]
	public void Events_RunOnTheFrameTheirMomentIsReachedAllDueOnesTogetherNoneAtTheLifeSpan(){
		// Event times 0.24, 0.49 and 1.0 are crossed at frames 15 (0.25 s), 30 (0.5 s) and 60,
		// counting from this point.
		StageScene t_Scene = Stage.Quiet();
		Enemy t_Enemy = Stage.Enemy(t_Scene, 0.0f, 0.0f, 1.0f,
			new AEPlayNote(0.49f, 3),
			new AEFireBulletInDirection(0.49f, 6.0f, 3.0f),
			new AEFireBulletInDirection(0.49f, 10.0f, Mathf.PI / 2.0f, 0.0f),
			new AEChangeSpeed(0.49f, 12.0f, 0.0f),
			new AEPlayNote(1.0f, 4),
			new AEPlayNote(0.24f, 2));
		// Gives a velocity of 30, so if the later speed change kept it, the enemy's move in one
		// frame would be larger.
		t_Enemy.UpdateSpeedVariables(0, 0, 30.0f, 0, 0, 0);
		// Clears the sounds from setup so that only the event notes are counted.
		Engine.sounds.Clear();
		Stage.Frames(15);
		Assert.Equal(new[] { "Mlo2" }, Engine.sounds);
		// After 29 frames, 0.483 s, the 0.49 s events have not run yet.
		Stage.Frames(14);
		Assert.Empty(Stage.Tagged("Bullet"));
		Stage.Frames(1);
		Assert.Equal(new[] { "Mlo2", "Mlo3" }, Engine.sounds);
		// Each start position is recorded so that the next frame's displacement gives the speed
		// per frame.
		var t_Bullets = Stage.Tagged("Bullet").Select(t_Bullet => (t_Bullet, t_Bullet.transform.position)).ToList();
		Assert.Equal(2, t_Bullets.Count);
		float t_EnemyX = t_Enemy.transform.position.x;
		Stage.Frames(1);
		//The 3-argument speed change drops the velocity of 30
		Stage.Near(12.0f / 60.0f, t_Enemy.transform.position.x - t_EnemyX);
		//A speed pair, then speed and angle: sin gives X, cos gives Y
		Stage.Near(6.0f / 60.0f, t_Bullets[0].t_Bullet.transform.position.x - t_Bullets[0].position.x);
		Stage.Near(3.0f / 60.0f, t_Bullets[0].t_Bullet.transform.position.y - t_Bullets[0].position.y);
		// A speed of 10 at angle π/2 gives sin = 1 and cos = 0, so 10/60 in X and nothing in Y.
		Stage.Near(10.0f / 60.0f, t_Bullets[1].t_Bullet.transform.position.x - t_Bullets[1].position.x);
		Stage.Near(0.0f, t_Bullets[1].t_Bullet.transform.position.y - t_Bullets[1].position.y);
		// After 71 frames, about 1.18 s, the life span of 1.0 is over; the note due at exactly 1.0
		// s never sounds.
		Stage.Frames(40);
		Assert.DoesNotContain(t_Enemy.gameObject, Engine.objects);
		Assert.DoesNotContain("Mlo4", Engine.sounds);
	}
	
	[Fact]
	public void EnemyWithNoEvents_MovesAndIsRemovedAtItsLifeSpan(){
		StageScene t_Scene = Stage.Quiet();
		Enemy t_Enemy = Stage.Enemy(t_Scene, 0.0f, 0.0f, 0.5f);
		t_Enemy.UpdateSpeedVariables(6.0f, 0, 0, 0, 0, 0);
		Stage.Frames(10);
		// At 6 units a second, 10 frames cover 1.0.
		Stage.Near(1.0f, t_Enemy.transform.position.x);
		// The 31st frame is 0.517 s, past the life span of 0.5.
		Stage.Frames(21);
		Assert.DoesNotContain(t_Enemy.gameObject, Engine.objects);
	}
	
	[Fact]
	public void Motion_SpeedGrowsByVelocityAndVelocityByAcceleration(){
		//Set by the 6-argument speed change, which keeps velocity and acceleration when cloned
		StageScene t_Scene = Stage.Quiet();
		Enemy t_Enemy = Stage.Enemy(t_Scene, 0.0f, 0.0f, 5.0f, new AEChangeSpeed(0.0f, 0, 0, 6.0f, 0, 0, 12.0f));
		Stage.Frames(61);
		// A constant velocity of 6 gives x = 6t²/2 = 3, and an acceleration of 12 gives y = 12t³/6
		// = 2, at t = 1. The tolerance absorbs the stepping per frame and the one extra frame.
		Stage.Near(3.0f, t_Enemy.transform.position.x, 0.15f);
		Stage.Near(2.0f, t_Enemy.transform.position.y, 0.15f);
	}
	
	[Fact]
	public void Bullet_IsRemovedTwoUnitsPastTheEdgeItIsMovingToward(){
		StageScene t_Scene = Stage.Quiet();
		Bullet t_Up = Stage.Bullet(t_Scene, 0.0f, 20.5f), t_Down = Stage.Bullet(t_Scene, 5.0f, 20.5f);
		Bullet t_Right = Stage.Bullet(t_Scene, 11.5f, 0.0f), t_Left = Stage.Bullet(t_Scene, 11.5f, 5.0f);
		t_Up.InitializeBullet(false, 0, 6.0f);
		t_Down.InitializeBullet(false, 0, -6.0f);
		t_Right.InitializeBullet(false, 6.0f, 0);
		t_Left.InitializeBullet(false, -6.0f, 0);
		// At 0.1 a frame, 6 frames carry the outgoing bullets to 21.1 and 12.1, and they are still
		// present.
		Stage.Frames(6);
		Assert.Equal(4, Stage.Tagged("Bullet").Count);
		// After 10 frames they reach 21.5 and 12.5 and are gone, while the bullets moving away
		// from those edges remain.
		Stage.Frames(4);
		Assert.Equal(new[] { t_Down.gameObject, t_Left.gameObject }, Stage.Tagged("Bullet"));
	}
	
	[Fact]
	public void FriendlyBullet_HitsTheEnemyWhichExplodesForFiveHundred(){
		StageScene t_Scene = Stage.Quiet();
		// The enemy sits in the ship's firing column (x = -7.875), above the bullet's start at y =
		// -16.25.
		Enemy t_Enemy = Stage.Enemy(t_Scene, -7.875f, -10.0f, 10.0f);
		Engine.PressButton("Fire1");
		Stage.Frames(30);
		Assert.DoesNotContain(t_Enemy.gameObject, Engine.objects);
		Assert.Empty(Stage.Tagged("Bullet"));
		Assert.Single(Engine.objects, t_Object => t_Object.name == "Explosion(Clone)");
		Assert.Equal("500", Stage.Label("Score:\n"));
		Assert.Equal("100.00%", Stage.Label("Accuracy:\n"));
		//Two hits in one frame: the second lands on an enemy already dead
		t_Enemy = Stage.Enemy(t_Scene, 0.0f, 0.0f, 10.0f);
		Stage.Bullet(t_Scene, 0.0f, 0.0f).InitializeBullet(true, 0, 0);
		Stage.Bullet(t_Scene, 0.0f, 0.0f).InitializeBullet(true, 0, 0);
		Stage.Frames(1);
		Assert.DoesNotContain(t_Enemy.gameObject, Engine.objects);
		// Both hits produce an explosion and score 500, which makes 1000 in total.
		Assert.Equal(2, Engine.objects.Count(t_Object => t_Object.name == "Explosion(Clone)"));
		Assert.Equal("1000", Stage.Label("Score:\n"));
	}
	
	[Fact]
	public void Hits_TakeTheBulletsStrengthAndHostileBulletsPassThrough(){
		StageScene t_Scene = Stage.Quiet();
		Enemy t_Enemy = Stage.Enemy(t_Scene, 0.0f, 0.0f, 10.0f);
		// With 2 life points, the first friendly hit leaves the enemy alive and scoring 0, and the
		// second hit kills it.
		t_Enemy.m_iLifePoints = 2;
		Bullet t_Hostile = Stage.Bullet(t_Scene, 0.0f, -3.0f);
		// At 0.5 a frame, 12 frames take the bullet from -3 to 3, across the enemy.
		t_Hostile.InitializeBullet(false, 0, 30.0f);
		Stage.Frames(12);
		Assert.Contains(t_Hostile.gameObject, Engine.objects);
		Stage.Bullet(t_Scene, 0.0f, -3.0f).InitializeBullet(true, 0, 30.0f);
		Stage.Frames(12);
		Assert.Contains(t_Enemy.gameObject, Engine.objects);
		Assert.Equal("0", Stage.Label("Score:\n"));
		Stage.Bullet(t_Scene, 0.0f, -3.0f).InitializeBullet(true, 0, 30.0f);
		Stage.Frames(12);
		Assert.DoesNotContain(t_Enemy.gameObject, Engine.objects);
		Assert.Equal("500", Stage.Label("Score:\n"));
	}
	
	[Fact]
	public void Explosion_IsRemovedWhenItsParticlesDieButALoopingOneStays(){
		StageScene t_Scene = Stage.Quiet();
		GameObject t_Finite = Object.Instantiate(t_Scene.pF_Explosion, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
		GameObject t_Looping = Object.Instantiate(t_Scene.pF_Explosion, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
		t_Looping.GetComponent<ParticleSystem>().loop = true;
		// The prefab's particles last 1.0 s, so the object is still present at frame 59 and gone
		// by frame 61.
		Stage.Frames(59);
		Assert.Contains(t_Finite, Engine.objects);
		Stage.Frames(2);
		Assert.DoesNotContain(t_Finite, Engine.objects);
		Stage.Frames(120);
		Assert.Contains(t_Looping, Engine.objects);
	}
}
