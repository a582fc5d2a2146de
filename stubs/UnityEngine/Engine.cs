// Stand-in for the Unity engine: the host's side of it. The host builds the scene, gives the input
// and calls Step once a frame; the stage's objects, sounds and labels are read back from here.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public static class Engine {
		
		/*DATA-MEMBERS*/
		public const float c_fFrameTime = 1.0f / 60.0f;
		static long m_lFrame;
		//Seconds since the stage began
		internal static double m_dNow;
		static readonly List<GameObject> m_Scene = new List<GameObject>();
		static readonly List<Object> m_Doomed = new List<Object>();
		static readonly List<Routine> m_Routines = new List<Routine>();
		static List<(Collider, Collider)> m_Touching = new List<(Collider, Collider)>();
		internal static readonly Dictionary<string, float> m_Axes = new Dictionary<string, float>();
		internal static readonly HashSet<string> m_Pressed = new HashSet<string>();
		internal static readonly List<string> m_Labels = new List<string>();
		
		/// <summary>
		/// What started playing, in order: the clip's name, or the object's name where it has none.
		/// The host clears it when it has shown it.
		/// </summary>
		public static readonly List<string> sounds = new List<string>();
		//The labels of the last OnGUI pass
		public static IReadOnlyList<string> labels { get { return m_Labels; } }
		//Every object in the scene that is not destroyed, prefabs aside
		public static IEnumerable<GameObject> objects { get { return m_Scene.ToArray(); } }
		
		/*PUBLIC-FUNCTIONS*/
		//Empties the scene and sets the clock back to 0
		public static void NewStage(){
			m_lFrame = 0;
			m_dNow = 0;
			m_Scene.Clear();
			m_Doomed.Clear();
			m_Routines.Clear();
			m_Touching.Clear();
			m_Axes.Clear();
			m_Pressed.Clear();
			m_Labels.Clear();
			sounds.Clear();
		}
		public static GameObject Prefab(string a_Name){
			return new GameObject(a_Name, true);
		}
		//Held until set again
		public static void SetAxis(string a_Axis, float a_Value){
			m_Axes[a_Axis] = a_Value;
		}
		//Down on the next frame only
		public static void PressButton(string a_Button){
			m_Pressed.Add(a_Button);
		}
		/// <summary>
		/// One frame of 1/60 s: Start where due, Update, coroutines, LateUpdate, trigger messages,
		/// OnGUI, then the objects destroyed in it go. Objects made in it take part from the next.
		/// </summary>
		public static void Step(){
			m_lFrame++;
			m_dNow = m_lFrame / 60.0;
			GameObject[] t_Frame = m_Scene.ToArray();
			List<MonoBehaviour> t_Scripts = Scripts(t_Frame);
			foreach(MonoBehaviour t_Script in t_Scripts){
				if(!t_Script.m_bStarted && !t_Script.gameObject.m_bDoomed){
					t_Script.m_bStarted = true;
					t_Script.Send("Start");
				}
			}
			SendAll(t_Scripts, "Update");
			foreach(Routine t_Routine in m_Routines.ToArray()){
				if(t_Routine.m_Owner.gameObject.m_bDoomed)
					m_Routines.Remove(t_Routine);
				else if(m_dNow >= t_Routine.m_dResumeAt - 1e-9)
					Resume(t_Routine);
			}
			SendAll(t_Scripts, "LateUpdate");
			Triggers(t_Frame);
			m_Labels.Clear();
			SendAll(t_Scripts, "OnGUI");
			foreach(Object t_Object in m_Doomed){
				if(t_Object is GameObject t_GameObject)
					m_Scene.Remove(t_GameObject);
				else if(t_Object is Component t_Part)
					t_Part.gameObject.m_Components.Remove(t_Part);
			}
			m_Doomed.Clear();
			m_Pressed.Clear();
		}
		
		/*ENGINE-FUNCTIONS*/
		internal static void Enter(GameObject a_Object){
			m_Scene.Add(a_Object);
		}
		internal static void Doom(Object a_Object){
			if(a_Object is GameObject t_GameObject)
				t_GameObject.m_bDoomed = true;
			m_Doomed.Add(a_Object);
		}
		internal static void Run(MonoBehaviour a_Owner, IEnumerator a_Body){
			Routine t_Routine = new Routine { m_Owner = a_Owner, m_Body = a_Body };
			m_Routines.Add(t_Routine);
			Resume(t_Routine);
		}
		static void Resume(Routine a_Routine){
			if(!a_Routine.m_Body.MoveNext())
				m_Routines.Remove(a_Routine);
			else if(a_Routine.m_Body.Current is WaitForSeconds t_Wait)
				a_Routine.m_dResumeAt = m_dNow + t_Wait.m_fSeconds;
			else
				a_Routine.m_dResumeAt = m_dNow + 1e-6;
		}
		static List<MonoBehaviour> Scripts(GameObject[] a_Frame){
			List<MonoBehaviour> t_Scripts = new List<MonoBehaviour>();
			foreach(GameObject t_Object in a_Frame)
				t_Scripts.AddRange(t_Object.Scripts());
			return t_Scripts;
		}
		static void SendAll(List<MonoBehaviour> a_Scripts, string a_Message){
			foreach(MonoBehaviour t_Script in a_Scripts){
				if(!t_Script.gameObject.m_bDoomed)
					t_Script.Send(a_Message);
			}
		}
		//OnTriggerEnter to both sides when two live colliders start to overlap; as in Unity, a
		//Destroy from one of these messages leaves the rest of the step's messages to go out
		static void Triggers(GameObject[] a_Frame){
			List<Collider> t_Colliders = new List<Collider>();
			foreach(GameObject t_Object in a_Frame){
				Collider t_Collider = t_Object.GetComponent<Collider>();
				if(t_Collider != null && !t_Object.m_bDoomed)
					t_Colliders.Add(t_Collider);
			}
			List<(Collider, Collider)> t_Touching = new List<(Collider, Collider)>();
			for(int i = 0; i < t_Colliders.Count; i++){
				for(int j = i + 1; j < t_Colliders.Count; j++){
					if(Overlap(t_Colliders[i], t_Colliders[j]))
						t_Touching.Add((t_Colliders[i], t_Colliders[j]));
				}
			}
			foreach((Collider t_A, Collider t_B) in t_Touching){
				if(m_Touching.Contains((t_A, t_B)))
					continue;
				foreach(MonoBehaviour t_Script in t_A.gameObject.Scripts())
					t_Script.Send("OnTriggerEnter", t_B);
				foreach(MonoBehaviour t_Script in t_B.gameObject.Scripts())
					t_Script.Send("OnTriggerEnter", t_A);
			}
			m_Touching = t_Touching;
		}
		static bool Overlap(Collider a_A, Collider a_B){
			Vector3 t_A = a_A.transform.position, t_B = a_B.transform.position;
			float t_X = t_A.x - t_B.x, t_Y = t_A.y - t_B.y, t_Z = t_A.z - t_B.z;
			float t_Reach = a_A.radius + a_B.radius;
			return t_X * t_X + t_Y * t_Y + t_Z * t_Z < t_Reach * t_Reach;
		}
		
		class Routine {
			public MonoBehaviour m_Owner;
			public IEnumerator m_Body;
			public double m_dResumeAt;
		}
	}
}
