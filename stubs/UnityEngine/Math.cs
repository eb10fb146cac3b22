// Stand-in for the Unity engine: vectors, rotations, the GUI matrix, Mathf, Rect, Color and Random,
// written from the scripts' calls and ../shared/DESIGN.md, not from Unity's source.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }

		public float sqrMagnitude { get { return x * x + y * y + z * z; } }
		public float magnitude { get { return (float)Math.Sqrt(sqrMagnitude); } }

		public void Normalize()
		{
			float m = magnitude;
			this = m > 1e-5f ? this * (1 / m) : zero;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		/// <summary>
		/// Unity prints "(x, y, z)" with parentheses and commas. This stub prints bare numbers with
		/// up to two decimals, such as "0 0 40".
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0:0.##} {1:0.##} {2:0.##}", x, y, z);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		// Unity's order: z first, then x, then y, in degrees.
		public static Quaternion Euler(float x, float y, float z)
		{
			return Eje(0, 1, 0, y) * Eje(1, 0, 0, x) * Eje(0, 0, 1, z);
		}

		static Quaternion Eje(float ex, float ey, float ez, float grados)
		{
			double a = grados * Math.PI / 360;
			float s = (float)Math.Sin(a);
			return new Quaternion(ex * s, ey * s, ez * s, (float)Math.Cos(a));
		}

		public static Quaternion Inverse(Quaternion q)
		{
			return new Quaternion(-q.x, -q.y, -q.z, q.w);
		}

		// Faces the direction with no roll, the world's up kept up.
		internal static Quaternion LookRotation(Vector3 f)
		{
			f.Normalize();
			// Internal in this stub and without an up argument, unlike Unity's public
			// LookRotation.
			return Euler(-Grados(Math.Asin(Math.Clamp(f.y, -1, 1))), Grados(Math.Atan2(f.x, f.z)), 0);
		}

		static float Grados(double radianes)
		{
			return (float)(radianes * 180 / Math.PI);
		}

		static float Vuelta(float grados)
		{
			return grados < 0 ? grados + 360 : grados;
		}

		public Vector3 eulerAngles
		{
			get
			{
				double m12 = 2 * (y * z - w * x), m02 = 2 * (x * z + w * y), m22 = 1 - 2 * (x * x + y * y);
				double m10 = 2 * (x * y + w * z), m11 = 1 - 2 * (x * x + z * z);
				return new Vector3(Vuelta(Grados(Math.Asin(Math.Clamp(-m12, -1, 1)))), Vuelta(Grados(Math.Atan2(m02, m22))), Vuelta(Grados(Math.Atan2(m10, m11))));
			}
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Vector3 t = Cruz(q, v) * 2;
			return v + t * q.w + Cruz(q, t);
		}

		static Vector3 Cruz(Quaternion q, Vector3 v)
		{
			return new Vector3(q.y * v.z - q.z * v.y, q.z * v.x - q.x * v.z, q.x * v.y - q.y * v.x);
		}
	}

	// Only the translation, rotation and scale matrices that TRS builds.
	public struct Matrix4x4
	{
		Vector3 t, s;
		Quaternion r;

		public static Matrix4x4 identity { get { return TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1)); } }

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			return new Matrix4x4 { t = pos, r = q, s = s };
		}

		public Vector3 MultiplyPoint3x4(Vector3 p)
		{
			return t + r * new Vector3(p.x * s.x, p.y * s.y, p.z * s.z);
		}
	}

	public static class Mathf
	{
		public static float Sin(float f) { return (float)Math.Sin(f); }
		public static float Abs(float f) { return Math.Abs(f); }
		public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		internal bool Contiene(float px, float py)
		{
			return px >= x && px < x + width && py >= y && py < y + height;
		}

		internal Rect Cruce(Rect o)
		{
			float x0 = Math.Max(x, o.x), y0 = Math.Max(y, o.y);
			return new Rect(x0, y0, Math.Min(x + width, o.x + o.width) - x0, Math.Min(y + height, o.y + o.height) - y0);
		}

		/// <summary>
		/// Unity prints "(x:…, y:…, width:…, height:…)". This stub prints the four bare numbers.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0:0.##} {1:0.##} {2:0.##} {3:0.##}", x, y, width, height);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static Color yellow { get { return new Color(1, 0.92f, 0.016f, 1); } }
		public static Color grey { get { return new Color(0.5f, 0.5f, 0.5f, 1); } }
		public static Color gray { get { return grey; } }
	}

	public static class Random
	{
		static readonly System.Random azar = new System.Random();

		/// <summary>
		/// NextDouble never gives 1, so this lies in [0,1), while Unity's Random.value can also
		/// return 1.
		/// </summary>
		public static float value { get { return (float)azar.NextDouble(); } }
	}
}
