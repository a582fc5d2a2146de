// Stand-in for the Unity engine: Object, with the prefab cloning and deferred destroy that the scripts call.
using System;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		
		public virtual string name { get; set; }
		
		/// <summary>
		/// Clones the prefab's object with all its components: a new instance of each type, the
		/// public fields copied and the private ones fresh. Awake runs before this returns. Given a
		/// component, returns the clone's matching one.
		/// </summary>
		public static Object Instantiate(Object a_Original, Vector3 a_Position, Quaternion a_Rotation){
			GameObject t_Source = a_Original as GameObject ?? ((Component)a_Original).gameObject;
			GameObject t_Clone = new GameObject(t_Source.name + "(Clone)");
			t_Clone.tag = t_Source.tag;
			t_Clone.transform.position = a_Position;
			t_Clone.transform.rotation = a_Rotation;
			Object t_Result = t_Clone;
			foreach(Component t_Part in t_Source.m_Components){
				if(t_Part is Transform)
					continue;
				Component t_Copy = (Component)Activator.CreateInstance(t_Part.GetType());
				foreach(FieldInfo t_Field in t_Part.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
					t_Field.SetValue(t_Copy, t_Field.GetValue(t_Part));
				t_Copy.Cloned();
				t_Clone.Attach(t_Copy);
				if(t_Part == a_Original)
					t_Result = t_Copy;
			}
			foreach(MonoBehaviour t_Script in t_Clone.Scripts())
				t_Script.Send("Awake");
			return t_Result;
		}
		//Removal waits for the end of the frame
		public static void Destroy(Object a_Object){
			Engine.Doom(a_Object);
		}
		public static void DestroyObject(Object a_Object){
			Destroy(a_Object);
		}
	}
}
