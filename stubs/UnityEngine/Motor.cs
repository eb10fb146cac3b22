// Stand-in for the Unity engine: the host side. Scenes registered by the host, the frame loop,
// messages, coroutines, sphere triggers, rigidbody motion, destroys and level loads, written from
// ../shared/DESIGN.md, not from Unity's source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Motor
	{
		// A fixed unscaled step.
		public const float paso = 1f / 30;

		internal static readonly List<GameObject> raices = new List<GameObject>();
		internal static readonly List<(Object obj, float cuando)> porDestruir = new List<(Object, float)>();
		static readonly Dictionary<string, Action> escenas = new Dictionary<string, Action>();
		static readonly List<Rutina> rutinas = new List<Rutina>();
		static HashSet<(Collider, Collider)> tocando = new HashSet<(Collider, Collider)>();
		static string tocado;
		static int cuadro;
		internal static string pendiente;

		// Application.Quit raises it; it ends the host.
		public static bool salio;
		// Sounds and log lines, in order.
		public static readonly List<string> salida = new List<string>();

		class Rutina
		{
			public MonoBehaviour duena;
			public IEnumerator pasos;
			public float hasta;
			public int cuadro;
		}

		// A new run of the program: no scene, no saved game, no input.
		public static void Reiniciar()
		{
			raices.Clear();
			escenas.Clear();
			porDestruir.Clear();
			rutinas.Clear();
			tocando.Clear();
			salida.Clear();
			Pantalla.elementos.Clear();
			PlayerPrefs.DeleteAll();
			pendiente = null;
			salio = false;
			Time.time = 0;
			Time.timeScale = 1;
			Input.acceleration = Vector3.zero;
			LimpiarEntrada();
		}

		public static void Registrar(string nombre, Action construir)
		{
			escenas[nombre] = construir;
		}

		// Every scene object goes and the scene registered under that name is built.
		public static void Cargar(string nombre)
		{
			Action construir;
			if (!escenas.TryGetValue(nombre, out construir))
			{
				Debug.Log("no scene " + nombre);
				return;
			}
			foreach (GameObject o in raices.ToArray())
				Quitar(o);
			porDestruir.Clear();
			rutinas.Clear();
			tocando.Clear();
			Pantalla.elementos.Clear();
			Application.loadedLevelName = nombre;
			construir();
		}

		// A GameObject kept out of the scene, only instantiated.
		public static GameObject Prefab(string nombre)
		{
			return new GameObject(nombre, false);
		}

		public static List<GameObject> Objetos()
		{
			List<GameObject> lista = new List<GameObject>();
			foreach (GameObject o in raices.ToArray())
				Juntar(o, lista);
			return lista;
		}

		static void Juntar(GameObject o, List<GameObject> lista)
		{
			if (!o.activo || o.destruido)
				return;
			lista.Add(o);
			foreach (Transform hijo in o.transform.hijos)
				Juntar(hijo.gameObject, lista);
		}

		public static GameObject Buscar(string nombre)
		{
			return Objetos().Find(o => o.name == nombre);
		}

		// The player's input for the next frame.
		public static void Tocar(float x, float y)
		{
			Pantalla.toqueX = x;
			Pantalla.toqueY = y;
			Pantalla.hayToque = true;
		}

		public static void Tecla(string tecla, int cuadros)
		{
			Input.pulsadas.Add(tecla);
			Input.mantenidas[tecla] = cuadros;
		}

		public static void Inclinar(Vector3 aceleracion)
		{
			Input.acceleration = aceleracion;
		}

		public static void Raton(float x, float y, float rueda)
		{
			Input.ejes["Mouse X"] = x;
			Input.ejes["Mouse Y"] = y;
			Input.ejes["Mouse ScrollWheel"] = rueda;
		}

		public static void TocarObjeto(string nombre)
		{
			tocado = nombre;
		}

		static void LimpiarEntrada()
		{
			Input.pulsadas.Clear();
			foreach (string tecla in Input.mantenidas.Keys.ToArray())
				if (--Input.mantenidas[tecla] <= 0)
					Input.mantenidas.Remove(tecla);
			Input.ejes.Clear();
			Pantalla.hayToque = false;
			tocado = null;
		}

		public static void Cuadro()
		{
			cuadro++;
			// Each frame advances by the fixed paso times timeScale, unlike Unity, where deltaTime
			// follows the real time between frames; at timeScale 0, Time.time stands still.
			Time.deltaTime = paso * Time.timeScale;
			Time.time += Time.deltaTime;

			List<GameObject> objetos = Objetos();
			if (tocado != null)
				objetos.Find(o => o.name == tocado)?.SendMessage("OnMouseDown", null);

			List<MonoBehaviour> scripts = Scripts(objetos);
			foreach (MonoBehaviour s in scripts)
				if (!s.iniciado && Activo(s))
				{
					s.iniciado = true;
					Llamar(s, "Start", null);
				}
			foreach (MonoBehaviour s in scripts)
				if (s.iniciado && Activo(s))
					Llamar(s, "Update", null);

			foreach (Rutina r in rutinas.ToArray())
				if (!Activo(r.duena))
					rutinas.Remove(r);
				else if (r.cuadro < cuadro && Time.time >= r.hasta && !Avanzar(r))
					rutinas.Remove(r);

			Mover(Objetos());

			Pantalla.elementos.Clear();
			foreach (MonoBehaviour s in scripts)
				if (s.iniciado && Activo(s))
				{
					Pantalla.Preparar();
					Llamar(s, "OnGUI", null);
				}

			foreach ((Object obj, float cuando) d in porDestruir.ToArray())
				if (d.cuando <= Time.time)
					Quitar(d.obj);
			porDestruir.RemoveAll(d => d.obj.destruido);

			if (pendiente != null)
			{
				string nombre = pendiente;
				pendiente = null;
				Cargar(nombre);
			}
			LimpiarEntrada();
		}

		static List<MonoBehaviour> Scripts(List<GameObject> objetos)
		{
			return objetos.SelectMany(o => o.componentes.OfType<MonoBehaviour>()).ToList();
		}

		static bool Activo(MonoBehaviour s)
		{
			return !s.destruido && s.gameObject.activo && !s.gameObject.destruido;
		}

		// Calls a message by name at any access level; an exception is logged and the frame goes on.
		internal static void Llamar(Component c, string metodo, object valor)
		{
			MethodInfo m = c.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null)
				return;
			try
			{
				m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { valor });
			}
			catch (TargetInvocationException e)
			{
				Debug.Log(c.GetType().Name + "." + metodo + ": " + e.InnerException);
			}
		}

		// A coroutine runs at once up to its first yield.
		internal static void IniciarRutina(MonoBehaviour duena, IEnumerator pasos)
		{
			Rutina r = new Rutina { duena = duena, pasos = pasos };
			if (Avanzar(r))
				rutinas.Add(r);
		}

		static bool Avanzar(Rutina r)
		{
			try
			{
				if (!r.pasos.MoveNext())
					return false;
			}
			catch (Exception e)
			{
				Debug.Log(r.duena.GetType().Name + ": " + e);
				return false;
			}
			WaitForSeconds espera = r.pasos.Current as WaitForSeconds;
			r.hasta = Time.time + (espera == null ? 0 : espera.segundos);
			r.cuadro = cuadro;
			return true;
		}

		// Rigidbodies move along their velocity, then every pair of spheres that overlaps, or that
		// a moving sphere crossed on its way, sends OnTriggerEnter to both objects the first frame
		// and OnTriggerStay after.
		static void Mover(List<GameObject> objetos)
		{
			List<Collider> esferas = objetos.SelectMany(o => o.componentes.OfType<Collider>()).ToList();
			foreach (Collider c in esferas)
				c.inicio = c.transform.position;
			foreach (GameObject o in objetos)
			{
				Rigidbody rb = o.GetComponent<Rigidbody>();
				if (rb != null)
					o.transform.position = o.transform.position + rb.velocity * Time.deltaTime;
			}

			// Every pair of spheres is tested and messaged with no trigger flag and no Rigidbody,
			// unlike Unity, which sends trigger messages only when one collider of the pair is a
			// trigger and at least one object has a Rigidbody.
			HashSet<(Collider, Collider)> ahora = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < esferas.Count; i++)
				for (int j = i + 1; j < esferas.Count; j++)
				{
					Collider a = esferas[i], b = esferas[j];
					float radios = a.radius + b.radius;
					if (Distancia(a.inicio, a.transform.position, b.transform.position) > radios
						&& Distancia(b.inicio, b.transform.position, a.transform.position) > radios)
						continue;
					ahora.Add((a, b));
					string mensaje = tocando.Contains((a, b)) || tocando.Contains((b, a)) ? "OnTriggerStay" : "OnTriggerEnter";
					a.gameObject.SendMessage(mensaje, b);
					b.gameObject.SendMessage(mensaje, a);
				}
			tocando = ahora;
		}

		static float Distancia(Vector3 desde, Vector3 hasta, Vector3 punto)
		{
			Vector3 tramo = hasta - desde;
			float t = 0;
			if (tramo.sqrMagnitude > 0)
			{
				Vector3 d = punto - desde;
				t = Mathf.Clamp((d.x * tramo.x + d.y * tramo.y + d.z * tramo.z) / tramo.sqrMagnitude, 0, 1);
			}
			return (desde + tramo * t - punto).magnitude;
		}

		static void Quitar(Object obj)
		{
			GameObject o = obj as GameObject;
			if (o == null || o.destruido)
			{
				obj.destruido = true;
				return;
			}
			if (o.transform.parent != null)
				o.transform.parent.hijos.Remove(o.transform);
			raices.Remove(o);
			Marcar(o);
		}

		static void Marcar(GameObject o)
		{
			o.destruido = true;
			foreach (Component c in o.componentes)
				c.destruido = true;
			foreach (Transform hijo in o.transform.hijos)
				Marcar(hijo.gameObject);
		}

		// Copies the object, its children and its components' fields; fields that point inside the
		// original point inside the copy.
		internal static GameObject Clonar(GameObject original)
		{
			Dictionary<Object, Object> copias = new Dictionary<Object, Object>();
			GameObject copia = Copiar(original, copias);
			copia.name = original.name + "(Clone)";
			foreach (Object c in copias.Values)
				if (c is MonoBehaviour)
					foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					{
						Object valor = f.GetValue(c) as Object;
						if (valor != null && copias.ContainsKey(valor))
							f.SetValue(c, copias[valor]);
					}
			return copia;
		}

		static GameObject Copiar(GameObject original, Dictionary<Object, Object> copias)
		{
			GameObject copia = new GameObject(original.name, false) { tag = original.tag, activo = original.activo };
			copias[original] = copia;
			copias[original.transform] = copia.transform;
			copia.transform.localPosition = original.transform.localPosition;
			copia.transform.localRotation = original.transform.localRotation;
			MethodInfo clonar = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
			foreach (Component c in original.componentes)
				if (!(c is Transform))
				{
					// MemberwiseClone is shallow, so a list or array in a component stays shared
					// with the original, unlike Unity's Instantiate, which gives the clone its own
					// copies of serialized fields.
					Component k = (Component)clonar.Invoke(c, null);
					if (k is MonoBehaviour)
						((MonoBehaviour)k).iniciado = false;
					copia.Agregar(k);
					copias[c] = k;
				}
			foreach (Transform hijo in original.transform.hijos)
			{
				GameObject h = Copiar(hijo.gameObject, copias);
				h.transform.parent = copia.transform;
				h.transform.localPosition = hijo.localPosition;
				h.transform.localRotation = hijo.localRotation;
			}
			return copia;
		}
	}
}
