using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine and the scripts keep their state in statics, as in Unity.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts a game as the start does, on a new run of the program, and gives the player's input.
static class Juego
{
	public static void Iniciar(string juego, string escena = null)
	{
		Nuevo();
		string primera = Escenas.Registrar(juego);
		Motor.Cargar(escena ?? primera);
	}

	public static void Nuevo()
	{
		foreach (Type t in typeof(vidasYpuntos).Assembly.GetTypes())
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly)
					f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		Motor.Reiniciar();
	}

	public static void Cuadros(int n)
	{
		for (int i = 0; i < n; i++)
			Motor.Cuadro();
	}

	public static void Segundos(float s)
	{
		Cuadros((int)Math.Round(s * 30));
	}

	public static void Tocar(float x, float y)
	{
		Motor.Tocar(x, y);
		Motor.Cuadro();
	}

	public static void Tecla(string tecla, int cuadros = 1)
	{
		Motor.Tecla(tecla, cuadros);
		Cuadros(cuadros);
	}

	public static bool Ve(string texto)
	{
		return Pantalla.elementos.Any(e => e.texto == texto);
	}

	public static Rect Donde(string texto)
	{
		return Pantalla.elementos.Last(e => e.texto == texto).rect;
	}

	public static string Escena
	{
		get { return Application.loadedLevelName; }
	}

	public static T De<T>(string objeto) where T : Component
	{
		return Motor.Buscar(objeto).GetComponent<T>();
	}

	// In a hunt: PLAY NOW, then the scope.
	public static void Apuntar()
	{
		Cuadros(1);
		Tocar(420, 370);
		Tocar(40, 210);
	}

	public static void Disparar()
	{
		Tocar(720, 220);
		Cuadros(1);
	}
}
