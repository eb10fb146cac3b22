using System;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine and the scripts keep their state in statics, as in Unity.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A new run of the program: the scripts' statics as they start and an empty engine.
static class Juego
{
	public static void Nuevo()
	{
		foreach (Type t in typeof(vidasYpuntos).Assembly.GetTypes())
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly)
					f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		Motor.Reiniciar();
	}
}
