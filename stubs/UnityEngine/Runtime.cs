// Stand-in for the Unity engine: the clock, input, screen, GUI labels and resources, read from the
// host's frame step in Engine.
using System;
using System.IO;

namespace UnityEngine {
	public static class Time {
		public static float deltaTime { get { return Engine.c_fFrameTime; } }
		public static float timeSinceLevelLoad { get { return (float)Engine.m_dNow; } }
	}
	
	public static class Input {
		public static float GetAxisRaw(string a_Axis){
			return Engine.m_Axes.TryGetValue(a_Axis, out float t_Value) ? t_Value : 0.0f;
		}
		public static bool GetButtonDown(string a_Button){
			return Engine.m_Pressed.Contains(a_Button);
		}
	}
	
	public static class Screen {
		public static int width { get { return 1024; } }
	}
	
	public static class GUI {
		public static void Label(Rect a_Position, string a_Text){
			Engine.m_Labels.Add(a_Text);
		}
	}
	
	public static class Resources {
		/// <summary>
		/// The file under Resources beside the build whose path without extension is a_Path, as an
		/// AudioClip named after it; null where there is none.
		/// </summary>
		public static Object Load(string a_Path){
			string t_Folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(a_Path));
			if(!Directory.Exists(t_Folder))
				return null;
			foreach(string t_File in Directory.GetFiles(t_Folder)){
				if(Path.GetFileNameWithoutExtension(t_File) == Path.GetFileName(a_Path))
					return new AudioClip { name = Path.GetFileName(a_Path) };
			}
			return null;
		}
	}
	
	public class WaitForSeconds {
		internal readonly float m_fSeconds;
		public WaitForSeconds(float a_Seconds){
			m_fSeconds = a_Seconds;
		}
	}
}
