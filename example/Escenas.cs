// The start's scenes, built in code from the project's own components as Unity would load them
// from its scene files. Inspector values are plain ones; art and sound are blank placeholders.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static partial class Escenas
{
	// Registers the game's scenes and gives its first scene; null for an unknown game.
	public static string Registrar(string juego)
	{
		switch (juego)
		{
			case "deer":
				Ciervos();
				return "loading";
			case "dino":
				Dinos();
				return "menu0";
			case "war":
				Guerra();
				return "menu0";
		}
		return null;
	}

	// Textures are 100x100 unless a layout reads another size.
	static readonly Dictionary<string, int[]> tamanos = new Dictionary<string, int[]>
	{
		{ "fondoDatos", new[] { 800, 80 } },
		{ "fondoMenu", new[] { 800, 480 } },
		{ "miraFrancotirador", new[] { 800, 480 } },
		{ "miraFrancotirador2", new[] { 800, 480 } },
		{ "binoculares", new[] { 800, 480 } },
	};

	// Adds the component with a placeholder in each empty texture and clip, named after its field,
	// and a full screen GUI area where the area is empty.
	static T Poner<T>(GameObject o) where T : Component
	{
		T c = o.AddComponent<T>();
		foreach (FieldInfo f in typeof(T).GetFields())
		{
			int[] tamano;
			if (f.FieldType == typeof(Texture) && f.GetValue(c) == null)
				f.SetValue(c, tamanos.TryGetValue(f.Name, out tamano) ? new Texture(f.Name, tamano[0], tamano[1]) : new Texture(f.Name, 100, 100));
			if (f.FieldType == typeof(AudioClip) && f.GetValue(c) == null)
				f.SetValue(c, new AudioClip(f.Name));
			if ((f.Name == "areaWidth" || f.Name == "areaHeight") && (float)f.GetValue(c) == 0)
				f.SetValue(c, f.Name == "areaWidth" ? 800f : 480f);
		}
		return c;
	}

	static GameObject Objeto(string nombre, Vector3 lugar, GameObject padre = null, string etiqueta = "Untagged")
	{
		GameObject o = new GameObject(nombre) { tag = etiqueta };
		if (padre != null)
			o.transform.parent = padre.transform;
		o.transform.localPosition = lugar;
		return o;
	}

	static GameObject Esfera(GameObject o, float radio)
	{
		o.AddComponent<Collider>().radius = radio;
		return o;
	}

	static GameObject Prefab(string nombre, string etiqueta, float radio)
	{
		GameObject o = Motor.Prefab(nombre);
		o.tag = etiqueta;
		return Esfera(o, radio);
	}

	// Blood, flashes, bullets and explosions go by themselves.
	static GameObject Efecto(GameObject o, float segundos)
	{
		Poner<desaparecerEn>(o).tiempoHastaDesaparecer = segundos;
		return o;
	}

	// Every menu has its camera with the menu sounds.
	static void CamaraMenu()
	{
		GameObject camara = Objeto("sonidoCamara", Vector3.zero);
		Poner<AudioSource>(camara);
		Poner<sonidoCamara>(camara);
	}

	static MenuOngui Menu(string irHacia)
	{
		MenuOngui menu = Poner<MenuOngui>(Objeto("menu", Vector3.zero));
		menu.irHacia = irHacia;
		CamaraMenu();
		return menu;
	}

	static void ValoresCazador(GameObject menu)
	{
		barraTripleValores barra = Poner<barraTripleValores>(menu);
		barra.hubicacionHorizBarra = 300;
		barra.hubicacionVertBarra = 180;
		barra.largobarra = 300;
		barra.anchoBarra = 110;
	}

	// The hunt of the three games: a camera holder at the origin facing +z with the camera, the
	// rifle and the hunter's near and far spheres, and the HUD.
	static (GameObject contenedor, vidasYpuntos hud) Caceria(string salirHacia, float radioCerca, float radioLejos, string mensaje)
	{
		GameObject bala = Efecto(Prefab("bala", "balaJugador", 0.5f), 2);
		bala.AddComponent<Rigidbody>();

		GameObject contenedor = Objeto("contenedor", Vector3.zero);
		Poner<contenedorCamaraMov>(contenedor);
		GameObject camara = Objeto("camara", Vector3.zero, contenedor);
		Poner<Camera>(camara);
		Poner<BOTONERACAMARA>(camara);
		disparadorCazador gatillo = Poner<disparadorCazador>(camara);
		gatillo.bala = bala;
		gatillo.velocidadBala = 100;
		Poner<MovCamaraAcelerometro>(camara);
		Poner<efectoCamaraCamina>(camara);
		Poner<generadorDestello>(camara).destello = Efecto(Motor.Prefab("destello"), 0.2f);
		efectoArmaAlCaminar rifle = Poner<efectoArmaAlCaminar>(Objeto("rifle", Vector3.zero, camara));
		rifle.soyRifle = true;
		rifle.rotacionMax = 10;
		Esfera(Objeto("cerca", Vector3.zero, contenedor, "JugadorCerca"), radioCerca);
		Esfera(Objeto("lejos", Vector3.zero, contenedor, "JugadorLejos"), radioLejos);

		GameObject objetoHud = Objeto("hud", Vector3.zero);
		vidasYpuntos hud = Poner<vidasYpuntos>(objetoHud);
		hud.tiempoHastaPerder = 60;
		hud.cantParaGanarNivel = 1;
		hud.tiempoHastaCartel = 2;
		hud.salirHacia = salirHacia;
		hud.mensajeInicio = mensaje;
		hud.mostrarMensajeInicio = true;
		hud.hacerPresentacionControles = true;
		Poner<AudioSource>(objetoHud);
		Poner<sonidoCamara>(objetoHud);
		return (contenedor, hud);
	}

	static barraGuiVida Barra(vidasYpuntos hud, string titulo, float vertical)
	{
		barraGuiVida barra = Poner<barraGuiVida>(hud.gameObject);
		barra.titulo = titulo;
		barra.hubicacionHorizBarra = 40;
		barra.hubicacionVertBarra = vertical;
		barra.largobarra = 100;
		barra.anchoBarra = 10;
		return barra;
	}
}
