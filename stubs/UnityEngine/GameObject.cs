// Stand-in for the Unity engine: GameObject and Transform, written from the scripts' calls and
// ../shared/DESIGN.md, not from Unity's source.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool activo = true;
		internal readonly List<Component> componentes = new List<Component>();

		public Transform transform { get; private set; }

		// A new GameObject joins the current scene.
		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool enEscena)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			if (enEscena)
				Motor.raices.Add(this);
		}

		public T AddComponent<T>() where T : Component
		{
			T c = (T)Activator.CreateInstance(typeof(T), true);
			Agregar(c);
			return c;
		}

		internal void Agregar(Component c)
		{
			c.gameObject = this;
			componentes.Add(c);
		}

		public Component GetComponent(Type type)
		{
			return componentes.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		// An inactive object and its children get no calls and no triggers.
		public void SetActiveRecursively(bool state)
		{
			activo = state;
			foreach (Transform hijo in transform.hijos)
				hijo.gameObject.SetActiveRecursively(state);
		}

		// Calls the method of that name, at any access level, on every script of this object.
		public void SendMessage(string methodName, object value)
		{
			foreach (Component c in componentes.ToArray())
				if (c is MonoBehaviour)
					Motor.Llamar(c, methodName, value);
		}
	}

	public class Transform : Component
	{
		Transform padre;
		internal readonly List<Transform> hijos = new List<Transform>();

		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;

		// Children follow their parent; setting the parent keeps the world place.
		public Transform parent
		{
			get { return padre; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				if (padre != null)
					padre.hijos.Remove(this);
				else
					Motor.raices.Remove(gameObject);
				padre = value;
				padre.hijos.Add(this);
				position = p;
				rotation = r;
			}
		}

		public Vector3 position
		{
			get { return padre == null ? localPosition : padre.position + padre.rotation * localPosition; }
			set { localPosition = padre == null ? value : Quaternion.Inverse(padre.rotation) * (value - padre.position); }
		}

		public Quaternion rotation
		{
			get { return padre == null ? localRotation : padre.rotation * localRotation; }
			set { localRotation = padre == null ? value : Quaternion.Inverse(padre.rotation) * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
		}

		// Rotate and Translate work in self space, in degrees.
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		public void Translate(float x, float y, float z)
		{
			position = position + rotation * new Vector3(x, y, z);
		}

		// A null or destroyed target does nothing, as in Unity.
		public void LookAt(Transform target)
		{
			if (!target)
				return;
			Vector3 direccion = target.position - position;
			if (direccion.sqrMagnitude > 0)
				rotation = Quaternion.LookRotation(direccion);
		}

		public Vector3 TransformDirection(Vector3 direction)
		{
			return rotation * direction;
		}
	}
}
