// Stand-in for the Unity engine: GameObject, Component, Transform and MonoBehaviour, as the scripts use them.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public sealed class GameObject : Object {
		
		public string tag = "Untagged";
		internal readonly List<Component> m_Components = new List<Component>();
		//Prefabs never take part in the frame loop
		internal readonly bool m_bPrefab;
		internal bool m_bDoomed;
		
		public Transform transform { get; private set; }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		
		public GameObject(string a_Name) : this(a_Name, false) {
		}
		internal GameObject(string a_Name, bool a_Prefab){
			name = a_Name;
			m_bPrefab = a_Prefab;
			transform = AddComponent<Transform>();
			if(!a_Prefab)
				Engine.Enter(this);
		}
		public T AddComponent<T>() where T : Component, new() {
			T t_Part = new T();
			Attach(t_Part);
			if(!m_bPrefab && t_Part is MonoBehaviour t_Script)
				t_Script.Send("Awake");
			return t_Part;
		}
		public T GetComponent<T>() where T : Component {
			foreach(Component t_Part in m_Components){
				if(t_Part is T t_Found)
					return t_Found;
			}
			return null;
		}
		internal void Attach(Component a_Part){
			a_Part.m_GameObject = this;
			m_Components.Add(a_Part);
		}
		internal List<MonoBehaviour> Scripts(){
			List<MonoBehaviour> t_Scripts = new List<MonoBehaviour>();
			foreach(Component t_Part in m_Components){
				if(t_Part is MonoBehaviour t_Script)
					t_Scripts.Add(t_Script);
			}
			return t_Scripts;
		}
	}
	
	public class Component : Object {
		
		internal GameObject m_GameObject;
		
		public GameObject gameObject { get { return m_GameObject; } }
		public Transform transform { get { return m_GameObject.transform; } }
		public string tag { get { return m_GameObject.tag; } }
		public override string name { get { return m_GameObject.name; } set { m_GameObject.name = value; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
		
		public T GetComponent<T>() where T : Component {
			return m_GameObject.GetComponent<T>();
		}
		//What a clone must not share with its prefab
		internal virtual void Cloned(){
		}
	}
	
	public class Transform : Component {
		
		public Vector3 position;
		//Kept, not applied: nothing in the stage turns, so local and world axes agree
		public Quaternion rotation = Quaternion.identity;
		
		public void Translate(Vector3 a_Translation){
			position = new Vector3(position.x + a_Translation.x, position.y + a_Translation.y, position.z + a_Translation.z);
		}
	}
	
	public class MonoBehaviour : Component {
		
		static readonly Dictionary<(System.Type, string), MethodInfo> m_Messages = new Dictionary<(System.Type, string), MethodInfo>();
		internal bool m_bStarted;
		
		//Runs up to the first yield now, the rest from the frame loop
		public void StartCoroutine(IEnumerator a_Routine){
			Engine.Run(this, a_Routine);
		}
		//Calls the script's own method of that name, where it has one
		internal void Send(string a_Message, params object[] a_Args){
			System.Type t_Type = GetType();
			if(!m_Messages.TryGetValue((t_Type, a_Message), out MethodInfo t_Method)){
				t_Method = t_Type.GetMethod(a_Message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				m_Messages[(t_Type, a_Message)] = t_Method;
			}
			if(t_Method != null)
				t_Method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, a_Args, null);
		}
	}
}
