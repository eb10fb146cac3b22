// The start: does the host's part for the scripts in src/. It registers a game's scenes, loads its
// first scene, reads the player's input as typed commands and prints the screen after each.
using System;
using System.Globalization;
using UnityEngine;

static class Programa
{
	/// <summary>
	/// Exactly one argument is accepted, and Escenas.Registrar gives null for an unknown game, so
	/// either case prints the usage line and returns 1.
	/// </summary>
	static int Main(string[] args)
	{
		string primera = args.Length == 1 ? Escenas.Registrar(args[0]) : null;
		if (primera == null)
		{
			Console.WriteLine("usage: dotnet run --project example -- deer|dino|war");
			return 1;
		}
		// The first scene is printed before any input is read.
		Motor.Cargar(primera);
		Imprimir();
		string linea;
		// The loop ends at the end of input or once Application.Quit has set Motor.salio.
		while (!Motor.salio && (linea = Console.ReadLine()) != null)
		{
			// Runs of spaces are dropped, so a blank line is skipped without running a frame or
			// printing.
			string[] partes = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (partes.Length == 0)
				continue;
			try
			{
				if (!Ordenar(partes))
				{
					Console.WriteLine("unknown command: " + linea);
					continue;
				}
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
			{
				// A missing argument or a bad number throws while the arguments are read, before
				// the input reaches the engine, so no frame runs.
				Console.WriteLine("bad command: " + linea);
				continue;
			}
			Imprimir();
		}
		return 0;
	}

	static float Numero(string texto)
	{
		// Invariant culture makes "0.5" parse the same way on every machine.
		return float.Parse(texto, CultureInfo.InvariantCulture);
	}

	// Gives the input for the next frame and runs it; frames runs N.
	static bool Ordenar(string[] p)
	{
		// Every command runs one frame; "frames 20" runs 20 frames with no new input.
		int cuadros = 1;
		switch (p[0])
		{
			case "frames": cuadros = int.Parse(p[1]); break;
			case "click": Motor.Tocar(Numero(p[1]), Numero(p[2])); break;
			// "key" is "hold" with a count of 1.
			case "key": Motor.Tecla(p[1], 1); break;
			case "hold": Motor.Tecla(p[1], int.Parse(p[2])); break;
			case "tilt": Motor.Inclinar(new Vector3(Numero(p[1]), Numero(p[2]), Numero(p[3]))); break;
			case "mouse": Motor.Raton(Numero(p[1]), Numero(p[2]), Numero(p[3])); break;
			case "tap": Motor.TocarObjeto(p[1]); break;
			case "pref": PlayerPrefs.SetInt(p[1], int.Parse(p[2])); break;
			// An unknown object name prints a note, and the frame still runs.
			case "send":
				GameObject o = Motor.Buscar(p[1]);
				if (o == null)
					Console.WriteLine("no object " + p[1]);
				else
					o.SendMessage(p[2], true);
				break;
			// An unknown command runs no frame and prints no screen.
			default: return false;
		}
		// Stops early if one of the frames quits.
		for (int i = 0; i < cuadros && !Motor.salio; i++)
			Motor.Cuadro();
		return true;
	}

	static void Imprimir()
	{
		// For example: "== zonas  time 1.50  scale 1".
		Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "== {0}  time {1:0.00}  scale {2}", Application.loadedLevelName, Time.time, Time.timeScale));
		foreach (Elemento e in Pantalla.elementos)
			Console.WriteLine(e);
		foreach (GameObject o in Motor.Objetos())
		{
			Animation a = o.GetComponent<Animation>();
			// One line per object, with its world position and the last clip its Animation was
			// told to play, if any.
			Console.WriteLine("object " + o.name + " " + o.transform.position + (a == null || a.reproduce == null ? "" : " " + a.reproduce));
		}
		foreach (string linea in Motor.salida)
			Console.WriteLine(linea);
		// Clearing salida means each print shows only the sounds and logs of the last command.
		Motor.salida.Clear();
		if (Motor.salio)
			Console.WriteLine("quit");
	}
}
