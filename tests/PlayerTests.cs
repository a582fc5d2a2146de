/*
 * Tests the ship through Engine input and direct calls: movement clamped to the playfield edges,
 * firing, the weapon styles, being hit and respawning, and reading the bounds again. Each test
 * starts from Stage.Quiet and reads Player.Instance, labels and sounds after stepping frames.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Player: moving, firing, the weapon styles, being hit and the playfield bounds.
/// </summary>
public class PlayerTests {
	
	[Fact]
	public void Move_FiftyUnitsASecondHeldInsideTheEdges(){
		Stage.Quiet();
		Engine.SetAxis("Horizontal", 1.0f);
		Stage.Frames(6);
		// From x = -7.875, 6 frames at 50/60 a frame move 5 units, reaching -2.875.
		Stage.Near(-2.875f, Player.Instance.transform.position.x);
		Stage.Frames(60);
		// A further second would carry it far past the edge, so x stops at 10.25.
		Assert.Equal(10.25f, Player.Instance.transform.position.x);
		Engine.SetAxis("Horizontal", -1.0f);
		Engine.SetAxis("Vertical", 1.0f);
		Stage.Frames(60);
		Assert.Equal((-26.0f, 19.25f), (Player.Instance.transform.position.x, Player.Instance.transform.position.y));
		Engine.SetAxis("Vertical", -1.0f);
		Stage.Frames(60);
		Assert.Equal(-19.25f, Player.Instance.transform.position.y);
	}
	
	[Fact]
	public void Fire1_ShootsAFriendlyBulletAboveTheShipAndCountsTheShot(){
		Stage.Quiet();
		Engine.sounds.Clear();
		Engine.PressButton("Fire1");
		Stage.Frames(1);
		GameObject t_Bullet = Assert.Single(Stage.Tagged("Bullet"));
		Vector3 t_Pos = t_Bullet.transform.position;
		Assert.Equal((-7.875f, -16.25f, 0.0f), (t_Pos.x, t_Pos.y, t_Pos.z));
		// The bullet's AudioSource has no clip, so the clone's name is recorded.
		Assert.Equal("Bullet(Clone)", Assert.Single(Engine.sounds));
		Assert.Equal("1", Stage.Label("Bullets Fired:\n"));
		Assert.Equal("999.44 / 1000", Stage.Label("Fuel:\n"));
		//25 growing by 10 each second covers about 30 in the first second
		Stage.Frames(60);
		Stage.Near(-16.25f + 30.0f, t_Bullet.transform.position.y, 0.15f);
	}
	
	[Fact]
	public void WeaponStyles_FireTheirBulletsAtTheirWrittenSpeeds(){
		//Per bullet: X and Y speed, velocity, acceleration
		float[][][] t_Styles = {
			new[] { new[] { -7.5f, 10, 0, 0, 0, 0 }, new[] { 0f, 15, 0, 0, 0, 0 }, new[] { 7.5f, 10, 0, 0, 0, 0 } },
			new[] { new[] { 0f, 64, 0, -64, 0, 0 } },
			new[] { new[] { 0f, 48, 0, -48, 0, 24 } },
			new[] { new[] { 0f, 24, -16, 0, 40, 0 } },
			new[] { new[] { 0f, 24, -16, 0, 44, 0 }, new[] { 0f, 24, 16, 0, -44, 0 } },
			new[] { new[] { 24f, 0, -44, -10, 24, 25 }, new[] { -24f, 0, 44, -10, -24, 25 } },
		};
		Stage.Quiet();
		float t_Dt = 1.0f / 60.0f;
		for(int t_Style = 0; t_Style < t_Styles.Length; t_Style++){
			List<GameObject> t_Before = Stage.Tagged("Bullet");
			Assert.Equal(t_Styles[t_Style].Length, Player.Instance.FireBullet(t_Style));
			// The new bullets are matched to the style's rows by position.
			List<GameObject> t_New = Stage.Tagged("Bullet").Except(t_Before).ToList();
			Assert.Equal(t_Styles[t_Style].Length, t_New.Count);
			Vector3[] t_Start = t_New.Select(t_Bullet => t_Bullet.transform.position).ToArray();
			Stage.Frames(1);
			for(int i = 0; i < t_New.Count; i++){
				float[] t_S = t_Styles[t_Style][i];
				// This expects acceleration to be added to velocity, velocity to speed, and then a
				// move by speed. For example, style 3 in X gives (0 + (-16 + 40/60)/60)/60 ≈
				// -0.00426.
				Stage.Near((t_S[0] + (t_S[2] + t_S[4] * t_Dt) * t_Dt) * t_Dt, t_New[i].transform.position.x - t_Start[i].x);
				Stage.Near((t_S[1] + (t_S[3] + t_S[5] * t_Dt) * t_Dt) * t_Dt, t_New[i].transform.position.y - t_Start[i].y);
			}
		}
	}
	
	[Fact]
	public void TouchingAnEnemy_KillsItAndTheShipWhichReturnsTwoSecondsLater(){
		StageScene t_Scene = Stage.Quiet();
		// The enemy is placed at the ship's starting position, so the two touch on the first
		// frame.
		Enemy t_Enemy = Stage.Enemy(t_Scene, -7.875f, -18.25f, 10.0f);
		Engine.sounds.Clear();
		Stage.Frames(1);
		Assert.DoesNotContain(t_Enemy.gameObject, Engine.objects);
		Assert.Equal("500", Stage.Label("Score:\n"));
		Assert.Equal("2", Stage.Label("Lives:"));
		// One explosion is for the enemy and one for the ship.
		Assert.Equal(2, Engine.objects.Count(t_Object => t_Object.name == "Explosion(Clone)"));
		Assert.Equal("Player(Clone)", Assert.Single(Engine.sounds));
		Assert.False(Player.Instance.renderer.enabled);
		Assert.False(t_Scene.gO_PhantomBody.renderer.enabled);
		Stage.Frames(119);
		Assert.False(Player.Instance.renderer.enabled);
		Stage.Frames(1);
		// Frames 1 + 119 + 1 make 121, a little past two seconds, and the ship shows again.
		Assert.True(Player.Instance.renderer.enabled);
		Assert.True(t_Scene.gO_PhantomBody.renderer.enabled);
	}
	
	[Fact]
	public void TouchingABullet_RemovesItAndCostsALife(){
		StageScene t_Scene = Stage.Quiet();
		Bullet t_Bullet = Stage.Bullet(t_Scene, -7.875f, -18.25f);
		t_Bullet.InitializeBullet(false, 0, 0);
		Stage.Frames(1);
		Assert.DoesNotContain(t_Bullet.gameObject, Engine.objects);
		Assert.Equal("2", Stage.Label("Lives:"));
		Assert.Equal("0", Stage.Label("Score:\n"));
		//The hidden ship is out of play till it returns
		Enemy t_Enemy = Stage.Enemy(t_Scene, -7.875f, -18.25f, 10.0f);
		// Touching the hidden ship leaves the enemy alive and the lives unchanged.
		Stage.Frames(1);
		Assert.Contains(t_Enemy.gameObject, Engine.objects);
		Assert.Equal("2", Stage.Label("Lives:"));
		Stage.Frames(119);
		Assert.True(Player.Instance.renderer.enabled);
	}
	
	[Fact]
	public void Bounds_AreReadAgainFromTheGameManagerAndASetPositionTakesTheDepth(){
		StageScene t_Scene = Stage.Quiet();
		t_Scene.m_GameManager.c_fRightPlayfieldEdge = 0.0f;
		t_Scene.m_GameManager.c_fPlayfieldDepthLevel = 5.0f;
		// Bounds are cached, so the new right edge applies only after this call.
		Player.Instance.UpdatePlayfieldBoundingBox();
		Player.Instance.SetPlayerPosition(-3.0f, 2.0f);
		Vector3 t_Pos = Player.Instance.transform.position;
		Assert.Equal((-3.0f, 2.0f, 5.0f), (t_Pos.x, t_Pos.y, t_Pos.z));
		Engine.SetAxis("Horizontal", 1.0f);
		Stage.Frames(30);
		// At 50 a second, 30 frames would reach x = 22, so the position is held at the new edge,
		// 0.
		Assert.Equal(0.0f, Player.Instance.transform.position.x);
	}
}
