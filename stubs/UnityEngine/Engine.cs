// Stand-in for the Unity engine: Time, Input, Screen, PlayerPrefs, Application and Debug, written
// from the scripts' calls and ../shared/DESIGN.md, not from Unity's source.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		// 0 freezes the game: deltaTime is 0, while Update and OnGUI still run.
		public static float timeScale = 1;

		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public enum KeyCode
	{
		Escape,
	}

	// The player's input, given by the host for the next frame.
	public static class Input
	{
		internal static readonly HashSet<string> pulsadas = new HashSet<string>();
		internal static readonly Dictionary<string, int> mantenidas = new Dictionary<string, int>();
		internal static readonly Dictionary<string, float> ejes = new Dictionary<string, float>();

		public static Vector3 acceleration { get; internal set; }

		public static bool GetKeyDown(KeyCode key)
		{
			return pulsadas.Contains(key.ToString());
		}

		public static bool GetKey(string name)
		{
			return mantenidas.ContainsKey(name);
		}

		public static float GetAxis(string axisName)
		{
			float v;
			return ejes.TryGetValue(axisName, out v) ? v : 0;
		}
	}

	public static class Screen
	{
		public static int width { get { return 800; } }
		public static int height { get { return 480; } }
	}

	// The device's saved game, in memory.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> valores = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			object v;
			return valores.TryGetValue(key, out v) && v is int ? (int)v : 0;
		}

		public static void SetInt(string key, int value) { valores[key] = value; }
		public static void SetString(string key, string value) { valores[key] = value; }
		public static void DeleteAll() { valores.Clear(); }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		// The level is built at the end of the frame.
		public static void LoadLevel(string name)
		{
			Motor.pendiente = name;
		}

		public static void Quit()
		{
			Motor.salio = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Motor.salida.Add("log " + message);
		}
	}
}
