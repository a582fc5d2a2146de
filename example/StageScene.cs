using UnityEngine;

/// <summary>
/// Builds the scene that Unity would load for the stage: the GameManager, the camera and the
/// prefabs that the scripts spawn, wired as the editor would wire them.
/// </summary>
public class StageScene {
	
	/*DATA-MEMBERS*/
	public GameManager m_GameManager;
	public GameObject gO_Camera, gO_PhantomBody;
	public GameObject pF_Player, pF_Enemy, pF_Bullet, pF_Pitch, pF_Explosion;
	
	/// <summary>
	/// A fresh stage, after its first frame: Unity runs that frame as the scene loads, before any
	/// input can reach it.
	/// </summary>
	public static StageScene Load(){
		Engine.NewStage();
		StageScene t_Scene = new StageScene();
		GameObject t_Manager = new GameObject("GameManager");
		
		t_Scene.pF_Explosion = Engine.Prefab("Explosion");
		t_Scene.pF_Explosion.AddComponent<PlayerExplosion>();
		t_Scene.pF_Explosion.AddComponent<ParticleSystem>().duration = 1.0f;
		
		t_Scene.pF_Bullet = Engine.Prefab("Bullet");
		t_Scene.pF_Bullet.tag = "Bullet";
		t_Scene.pF_Bullet.AddComponent<Bullet>().gO_GameManager = t_Manager;
		t_Scene.pF_Bullet.AddComponent<Renderer>();
		t_Scene.pF_Bullet.AddComponent<AudioSource>();
		t_Scene.pF_Bullet.AddComponent<Collider>().radius = 0.25f;
		
		t_Scene.pF_Enemy = Engine.Prefab("Enemy");
		t_Scene.pF_Enemy.tag = "Enemy";
		Enemy t_Enemy = t_Scene.pF_Enemy.AddComponent<Enemy>();
		t_Enemy.gO_GameManager = t_Manager;
		t_Enemy.gO_Bullet = t_Scene.pF_Bullet;
		t_Enemy.pF_ExplosionParticles = t_Scene.pF_Explosion;
		t_Scene.pF_Enemy.AddComponent<Collider>().radius = 1.0f;
		
		t_Scene.gO_PhantomBody = new GameObject("PhantomBody");
		t_Scene.gO_PhantomBody.AddComponent<Renderer>();
		
		t_Scene.pF_Player = Engine.Prefab("Player");
		t_Scene.pF_Player.tag = "Player";
		Player t_Player = t_Scene.pF_Player.AddComponent<Player>();
		t_Player.gO_GameManager = t_Manager;
		t_Player.pF_GOBulletPreFab = t_Scene.pF_Bullet;
		t_Player.pF_PhantomBody = t_Scene.gO_PhantomBody;
		t_Player.pF_GOExplosion = t_Scene.pF_Explosion;
		t_Scene.pF_Player.AddComponent<Renderer>();
		t_Scene.pF_Player.AddComponent<AudioSource>();
		t_Scene.pF_Player.AddComponent<Collider>().radius = 1.0f;
		
		t_Scene.pF_Pitch = Engine.Prefab("Pitch");
		t_Scene.pF_Pitch.AddComponent<AudioSource>();
		
		t_Scene.gO_Camera = new GameObject("Main Camera");
		t_Scene.gO_Camera.AddComponent<AudioSource>();
		
		t_Scene.m_GameManager = t_Manager.AddComponent<GameManager>();
		t_Scene.m_GameManager.gO_Player = t_Player;
		t_Scene.m_GameManager.gO_Camera = t_Scene.gO_Camera;
		t_Scene.m_GameManager.pF_GenericEnemy = t_Scene.pF_Enemy;
		t_Scene.m_GameManager.pF_Pitch = t_Scene.pF_Pitch;
		
		Engine.Step();
		return t_Scene;
	}
}
