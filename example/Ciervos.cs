// The deer hunt's scenes: loading, the menus, the armory store and the four zones' hunts.
using UnityEngine;

public static partial class Escenas
{
	/// <summary>
	/// Each lambda builds one scene's objects when that name is loaded; the strings put into
	/// irAnivel, salirHacia and volverA are names registered in this same method.
	/// </summary>
	static void Ciervos()
	{
		Motor.Registrar("loading", () => Poner<scriptLoading>(Objeto("loading", Vector3.zero)).areaWidth = 800);
		Motor.Registrar("menu0", () =>
		{
			MenuOngui menu = Menu("zonas");
			// ValoresCazador puts a barraTripleValores on this same menu object, so the menu and
			// the bar share one GameObject.
			menu.salirDirectamente = true;
			ValoresCazador(menu.gameObject);
		});
		Motor.Registrar("zonas", () =>
		{
			MenuDeNiveles zonas = Poner<MenuDeNiveles>(Objeto("zonas", Vector3.zero));
			// All four zone buttons open the deer sheet; the hunts themselves are registered below
			// as hunterLevel0 to hunterLevel3.
			zonas.irAnivel1 = zonas.irAnivel2 = zonas.irAnivel3 = zonas.irAnivel4 = "muestraCiervo";
			zonas.salirHacia = "menu0";
			// Pixel places on the 800x480 screen for buttons 1 to 3 only; button 4's place is not
			// set here and keeps the component's own value.
			zonas.hubicacionHboton1 = 600;
			zonas.hubicacionVboton1 = 180;
			zonas.hubicacionHboton2 = 290;
			zonas.hubicacionVboton2 = 200;
			zonas.hubicacionHboton3 = 75;
			zonas.hubicacionVboton3 = 100;
			CamaraMenu();
		});
		Motor.Registrar("muestraCiervo", () =>
		{
			OnguiMuestraCiervo hoja = Poner<OnguiMuestraCiervo>(Objeto("muestraCiervo", Vector3.zero));
			hoja.volverA = "zonas";
			hoja.titulo = "THE DEER";
			hoja.hubicacionHorizTitulo = 340;
			CamaraMenu();
		});
		Motor.Registrar("armeria", () =>
		{
			ArmeriaONGUI armeria = Poner<ArmeriaONGUI>(Objeto("armeria", Vector3.zero));
			// Store prices for the five items, in the same units as the hunt rewards below.
			armeria.costoBotas = 500;
			armeria.costoBinoculares = 800;
			armeria.costoChaleco = 600;
			armeria.costoMira = 1000;
			armeria.costoLaser = 1200;
			armeria.escala = 1;
			armeria.volverA = "zonas";
			CamaraMenu();
		});
		// The rewards of the deer sheet, zone by zone.
		int[] recompensas = { 1500, 2100, 5000, 2100 };
		for (int i = 0; i < 4; i++)
		{
			// The copy gives each lambda its own value; capturing i itself would share one
			// variable, which is 4 once the loop ends, so every lambda would index past the array.
			// For example, hunterLevel2 gets 5000.
			int recompensa = recompensas[i];
			Motor.Registrar("hunterLevel" + i, () => CazaCiervo(recompensa));
		}
	}

	static void CazaCiervo(int recompensa)
	{
		// The HUD leads back to "zonas", with a near sphere of radius 8 and a far sphere of radius
		// 30 around the hunter.
		vidasYpuntos hud = Caceria("zonas", 8, 30, "Hunt the deer\nbefore the time runs out").hud;
		hud.recompensa = recompensa;
		// The two bars sit at x 40, at y 400 and 440.
		Barra(hud, "Time", 400).soyTiempo = true;
		Barra(hud, "Ability", 440).soyHabilidad = true;

		// Four grazing zones of radius 5, all tagged zonaPastoreo, at (0,0,40), (60,0,80),
		// (-60,0,80) and (0,0,120). Each one publishes its transform in its own static field on
		// Start.
		Poner<zonaPastoreo>(Esfera(Objeto("zonaPastoreo", new Vector3(0, 0, 40), null, "zonaPastoreo"), 5));
		Poner<zonaPastoreo1>(Esfera(Objeto("zonaPastoreo1", new Vector3(60, 0, 80), null, "zonaPastoreo"), 5));
		Poner<zonaPastoreo2>(Esfera(Objeto("zonaPastoreo2", new Vector3(-60, 0, 80), null, "zonaPastoreo"), 5));
		Poner<zonaPastoreo3>(Esfera(Objeto("zonaPastoreo3", new Vector3(0, 0, 120), null, "zonaPastoreo"), 5));

		GameObject sangre = Efecto(Motor.Prefab("sangre"), 1);
		// The deer template gets its animations, blood and child hit zone before it is
		// instantiated and handed to the spawner.
		GameObject ciervo = Prefab("ciervo", "Untagged", 2);
		Poner<Animation>(ciervo);
		CiervoAnimaciones animaciones = Poner<CiervoAnimaciones>(ciervo);
		animaciones.sangre = sangre;
		animaciones.soyCiervoZona1 = true;
		// A hit zone of radius 1, one unit ahead of the deer's centre, as its child.
		detecorZonaImpacto impacto = Poner<detecorZonaImpacto>(Esfera(Objeto("zonaImpacto", new Vector3(0, 0, 1), ciervo), 1));
		impacto.sangre = sangre;
		impacto.soyimpactoExelente = true;
		Object.Instantiate(ciervo, new Vector3(0, 0, 40), Quaternion.identity).name = "ciervo";
		// The spawner stands where zonaPastoreo2 is. Each time generarCiervo is raised, it makes
		// one new "ciervo" there.
		Poner<generadorDeCiervos>(Objeto("generadorDeCiervos", new Vector3(-60, 0, 80))).ciervo = ciervo;

		// This finds the camera that Caceria made under the container, so it must come after
		// Caceria.
		GameObject camara = Motor.Buscar("camara");
		// Being a child of the camera, the pointer stays 1 ahead and 0.2 below it as the camera
		// turns.
		GameObject apuntador = Objeto("apuntador", new Vector3(0, -0.2f, 1), camara);
		Poner<apuntaAciervo>(apuntador);
		camara.GetComponent<BOTONERACAMARA>().apuntadorCiervo = apuntador;
	}
}
