// Stand-in for the Unity engine: the immediate-mode GUI, written from the scripts' calls and
// ../shared/DESIGN.md, not from Unity's source. Each Label, Button and DrawTexture records one item
// of the frame's screen; a Button is true for the first button of the frame that holds the tap.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
		public int width, height;

		public Texture(string name, int width, int height)
		{
			this.name = name;
			this.width = width;
			this.height = height;
		}
	}

	public class GUISkin : Object
	{
	}

	public class GUIStyle
	{
		public static GUIStyle none = new GUIStyle();
	}

	public enum ScaleMode
	{
		StretchToFill,
		ScaleToFit,
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static GUISkin skin;
		public static Color color = Color.white;

		public static void Label(Rect position, string text) { Pantalla.Dibujar("label", position, text); }
		public static void Label(Rect position, Texture image) { Pantalla.Dibujar("label", position, Nombre(image)); }
		public static void Label(Rect position, string text, GUIStyle style) { Label(position, text); }
		public static bool Button(Rect position, string text) { return Pantalla.Dibujar("button", position, text); }
		public static bool Button(Rect position, Texture image) { return Pantalla.Dibujar("button", position, Nombre(image)); }
		public static bool Button(Rect position, Texture image, GUIStyle style) { return Button(position, image); }

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode = ScaleMode.StretchToFill, bool alphaBlend = true)
		{
			Pantalla.Dibujar("texture", position, Nombre(image));
		}

		static string Nombre(Texture t)
		{
			return t == null ? "null" : t.name;
		}
	}

	// An area offsets what is drawn in it and clips it.
	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) { Pantalla.AbrirArea(screenRect); }
		public static void EndArea() { Pantalla.areas.RemoveAt(Pantalla.areas.Count - 1); }
	}

	public class Elemento
	{
		public string tipo, texto;
		public Rect rect;

		public override string ToString()
		{
			return tipo + " " + rect + " " + texto.Replace("\n", "\\n");
		}
	}

	// The screen, 800x480: what was drawn in the last frame and the tap of this one.
	public static class Pantalla
	{
		public static readonly List<Elemento> elementos = new List<Elemento>();
		internal static readonly List<(float dx, float dy, Rect corte)> areas = new List<(float, float, Rect)>();
		internal static float toqueX, toqueY;
		internal static bool hayToque;

		static float Dx { get { return areas.Count == 0 ? 0 : areas[areas.Count - 1].dx; } }
		static float Dy { get { return areas.Count == 0 ? 0 : areas[areas.Count - 1].dy; } }
		static Rect Corte { get { return areas.Count == 0 ? new Rect(0, 0, Screen.width, Screen.height) : areas[areas.Count - 1].corte; } }

		static Rect EnPantalla(Rect r)
		{
			Vector3 a = GUI.matrix.MultiplyPoint3x4(new Vector3(r.x + Dx, r.y + Dy, 0));
			Vector3 b = GUI.matrix.MultiplyPoint3x4(new Vector3(r.x + Dx + r.width, r.y + Dy + r.height, 0));
			return new Rect(a.x, a.y, b.x - a.x, b.y - a.y);
		}

		internal static void AbrirArea(Rect r)
		{
			areas.Add((Dx + r.x, Dy + r.y, Corte.Cruce(EnPantalla(r))));
		}

		// Before each OnGUI call, as in Unity.
		internal static void Preparar()
		{
			GUI.matrix = Matrix4x4.identity;
			GUI.color = Color.white;
			GUI.skin = null;
			areas.Clear();
		}

		internal static bool Dibujar(string tipo, Rect r, string texto)
		{
			Rect p = EnPantalla(r);
			Rect visible = Corte.Cruce(p);
			if (visible.width <= 0 || visible.height <= 0)
				return false;
			elementos.Add(new Elemento { tipo = tipo, rect = p, texto = texto ?? "" });
			if (tipo != "button" || !hayToque || !visible.Contiene(toqueX, toqueY))
				return false;
			hayToque = false;
			return true;
		}
	}
}
