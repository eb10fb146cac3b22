// Stand-in for the Unity engine: Object, Component, MonoBehaviour and the few types they use,
// written from the scripts' calls and ../shared/DESIGN.md, not from Unity's source.
using System;
using System.Collections;

namespace UnityEngine
{
	public class Object
	{
		internal bool destruido;

		public virtual string name { get; set; }

		// An Object is false when null or destroyed.
		public static implicit operator bool(Object o)
		{
			return o != null && !o.destruido;
		}

		// Clones a GameObject with its children and its components' fields.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copia = Motor.Clonar((GameObject)original);
			copia.transform.position = position;
			copia.transform.rotation = rotation;
			Motor.raices.Add(copia);
			return copia;
		}

		// The object goes at the end of the frame, or t seconds of game time later.
		public static void Destroy(Object obj, float t = 0)
		{
			Motor.porDestruir.Add((obj, Time.time + t));
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public Animation animation
		{
			get { return GetComponent<Animation>(); }
		}

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool iniciado;

		public void StartCoroutine(IEnumerator routine)
		{
			Motor.IniciarRutina(this, routine);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float segundos;

		public WaitForSeconds(float seconds)
		{
			segundos = seconds;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
