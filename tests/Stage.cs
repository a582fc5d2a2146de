using System.Collections.Generic;
using System.Linq;
using Actors.ActorEvent;
using UnityEngine;
using Xunit;

//The game keeps its counters in statics, so the tests run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the stage as the example does: the scene from StageScene, frames from the stand-in.
/// </summary>
static class Stage {
	
	//A loaded stage whose ship has been born
	public static StageScene Begin(){
		StageScene t_Scene = StageScene.Load();
		Engine.Step();
		return t_Scene;
	}
	//As Begin, with the time-based script queued: no enemy before 5 s
	public static StageScene Quiet(){
		StageScene t_Scene = Begin();
		t_Scene.m_GameManager.LoadEnemySpawning();
		return t_Scene;
	}
	public static void Frames(int a_Count){
		for(int i = 0; i < a_Count; i++)
			Engine.Step();
	}
	//Up to the first frame whose stage clock reaches a_Time
	public static void RunTo(float a_Time){
		while(Time.timeSinceLevelLoad < a_Time - 1e-5f)
			Engine.Step();
	}
	public static string Label(string a_Head){
		return Engine.labels.Single(t_Label => t_Label.StartsWith(a_Head)).Substring(a_Head.Length);
	}
	public static List<GameObject> Tagged(string a_Tag){
		return Engine.objects.Where(t_Object => t_Object.tag == a_Tag).ToList();
	}
	//An enemy made from the scene's prefab and filled in as GameManager fills one
	public static Enemy Enemy(StageScene a_Scene, float a_X, float a_Y, float a_LifeSpan, params ActorEvent[] a_Events){
		GameObject t_Clone = Object.Instantiate(a_Scene.pF_Enemy, new Vector3(a_X, a_Y, 0), Quaternion.identity) as GameObject;
		Enemy t_Enemy = t_Clone.GetComponent<Enemy>();
		t_Enemy.m_fMaxLifeSpan = a_LifeSpan;
		t_Enemy.AbsorbList(a_Events.Length > 0 ? a_Events.ToList() : null);
		return t_Enemy;
	}
	public static Bullet Bullet(StageScene a_Scene, float a_X, float a_Y){
		GameObject t_Clone = Object.Instantiate(a_Scene.pF_Bullet, new Vector3(a_X, a_Y, 0), Quaternion.identity) as GameObject;
		return t_Clone.GetComponent<Bullet>();
	}
	public static void Near(float a_Expected, float a_Actual, float a_Within = 1e-4f){
		Assert.InRange(a_Actual, a_Expected - a_Within, a_Expected + a_Within);
	}
}
