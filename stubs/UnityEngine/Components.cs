// Stand-in for the Unity engine: the built-in components that the scripts reach. Nothing is drawn
// or heard; what they do is kept for the host to show.
using System.Collections.Generic;

namespace UnityEngine {
	public class AudioClip : Object {
	}
	
	public class AudioSource : Component {
		public AudioClip clip;
		public void Play(){
			Engine.sounds.Add(clip != null ? clip.name : name);
		}
		//The delay, in samples, is not kept: the start is recorded now
		public void Play(ulong a_Delay){
			Play();
		}
	}
	
	public class Material {
		internal readonly Dictionary<string, Color> m_Colors;
		public Material(){
			m_Colors = new Dictionary<string, Color>();
		}
		public Material(Material a_Source){
			m_Colors = new Dictionary<string, Color>(a_Source.m_Colors);
		}
		public void SetColor(string a_Name, Color a_Color){
			m_Colors[a_Name] = a_Color;
		}
	}
	
	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
		//Each clone draws with its own material
		internal override void Cloned(){
			material = new Material(material);
		}
	}
	
	//A sphere of this radius around the object, always a trigger
	public class Collider : Component {
		public float radius = 0.5f;
	}
	
	public class ParticleSystem : Component {
		public bool loop;
		public float duration = 1.0f;
		private readonly double m_dMadeAt = Engine.m_dNow;
		public bool IsAlive(){
			return loop || Engine.m_dNow - m_dMadeAt < duration;
		}
	}
}
