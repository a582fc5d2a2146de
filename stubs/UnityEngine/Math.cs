// Stand-in for the Unity engine: the plain value types and Mathf members that the scripts use.
namespace UnityEngine {
	public struct Vector2 {
		public float x, y;
		public static Vector2 zero { get { return new Vector2(0, 0); } }
		public Vector2(float a_X, float a_Y){
			x = a_X;
			y = a_Y;
		}
	}
	
	public struct Vector3 {
		public float x, y, z;
		public static Vector3 right { get { return new Vector3(1, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public Vector3(float a_X, float a_Y, float a_Z){
			x = a_X;
			y = a_Y;
			z = a_Z;
		}
		public static Vector3 operator *(Vector3 a_Vector, float a_Scale){
			return new Vector3(a_Vector.x * a_Scale, a_Vector.y * a_Scale, a_Vector.z * a_Scale);
		}
	}
	
	public struct Quaternion {
		public float x, y, z, w;
		public static Quaternion identity { get { return new Quaternion { w = 1 }; } }
	}
	
	public struct Color {
		public float r, g, b, a;
		public static Color red { get { return new Color(1, 0, 0, 1); } }
		public static Color green { get { return new Color(0, 1, 0, 1); } }
		public static Color blue { get { return new Color(0, 0, 1, 1); } }
		public static Color yellow { get { return new Color(1, 0.92f, 0.016f, 1); } }
		public static Color cyan { get { return new Color(0, 1, 1, 1); } }
		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static Color black { get { return new Color(0, 0, 0, 1); } }
		public Color(float a_R, float a_G, float a_B, float a_A){
			r = a_R;
			g = a_G;
			b = a_B;
			a = a_A;
		}
	}
	
	public struct Rect {
		public float x, y, width, height;
		public Rect(float a_X, float a_Y, float a_Width, float a_Height){
			x = a_X;
			y = a_Y;
			width = a_Width;
			height = a_Height;
		}
	}
	
	public static class Mathf {
		public const float PI = (float)System.Math.PI;
		public static float Sin(float a_Rad){
			return (float)System.Math.Sin(a_Rad);
		}
		public static float Cos(float a_Rad){
			return (float)System.Math.Cos(a_Rad);
		}
		public static float Floor(float a_Value){
			return (float)System.Math.Floor(a_Value);
		}
	}
}
