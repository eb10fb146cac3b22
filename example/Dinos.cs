// The dinosaur hunt's scenes: the menus, the gun sheet and its upgrades, the level select and the
// eight levels.
using UnityEngine;

public static partial class Escenas
{
	/// <summary>
	/// These use the same scene names as the deer game. Escenas.Registrar registers only one game
	/// per run, so the names do not collide.
	/// </summary>
	static void Dinos()
	{
		Motor.Registrar("menu0", () => ValoresCazador(Menu("muestraArma").gameObject));
		Motor.Registrar("muestraArma", () =>
		{
			Poner<armeriaONGUIdino>(Objeto("muestraArma", Vector3.zero));
			CamaraMenu();
			// The weapon spins in place while an orbit camera, 10 units behind, follows its
			// transform.
			GameObject arma = Objeto("arma", Vector3.zero);
			Poner<rotacionObjeto>(arma);
			Poner<MouseOrbit>(Objeto("camaraOrbita", new Vector3(0, 0, -10))).target = arma.transform;
			// A dinosaur model 5 units to the side is set to play its "Roar" clip.
			GameObject modelo = Objeto("modeloDino", new Vector3(5, 0, 0));
			Poner<Animation>(modelo);
			pruebaanimacion prueba = Poner<pruebaanimacion>(modelo);
			prueba.probarAnimacion = true;
			prueba.animacion = "Roar";
		});
		Motor.Registrar("armeria", () =>
		{
			onGUIarmeriaDINOMejoras mejoras = Poner<onGUIarmeriaDINOMejoras>(Objeto("armeria", Vector3.zero));
			// Upgrade prices rise by 100 for each step: power, speed, distance, then sight.
			mejoras.dineroCuestaPower = 100;
			mejoras.dineroCuestaSpeed = 200;
			mejoras.dineroCuestaDistancia = 300;
			mejoras.dineroCuestaMira = 400;
			mejoras.posArrayBotonesV = 60;
			mejoras.barrafloat = 45;
			CamaraMenu();
		});
		Motor.Registrar("menuNiveles", () =>
		{
			menuNivelesDinoONGUI niveles = Poner<menuNivelesDinoONGUI>(Objeto("menuNiveles", Vector3.zero));
			// The level buttons start at (100,50), are 80 pixels in size and are spaced 150 apart
			// each way.
			niveles.posArrayBotonesH = 100;
			niveles.posArrayBotonesV = 50;
			niveles.tamanoBotones = 80;
			niveles.separacionHor = 150;
			niveles.separacionVert = 150;
			CamaraMenu();
		});
		for (int i = 0; i < 8; i++)
		{
			// Levels count from 1, so hunterLevel0 runs level 1 and hunterLevel7 runs level 8. The
			// local copy gives each lambda its own level.
			int nivel = i + 1;
			Motor.Registrar("hunterLevel" + i, () => CazaDino(nivel));
		}
	}

	// Level 1 has a charging T-rex; from level 2 a raptor flees to its safe zone too.
	static void CazaDino(int nivel)
	{
		(GameObject contenedor, vidasYpuntos hud) = Caceria("menuNiveles", 10, 30, "Hunt the dinosaurs\nbefore they get you");
		// The container gets its own radius 3 sphere, inside the near (10) and far (30) spheres
		// that Caceria added.
		contenedor.tag = "jugador";
		Esfera(contenedor, 3);
		// For example, level 1 needs 1 kill and sets activarHastaNivel to 2; level 5 needs 2 and
		// sets it to 6.
		hud.cantParaGanarNivel = nivel >= 2 ? 2 : 1;
		hud.activarHastaNivel = nivel + 1;
		Barra(hud, "Time", 400).soyTiempo = true;
		Barra(hud, "Ability", 440).soyHabilidad = true;

		GameObject sangre = Efecto(Motor.Prefab("sangre"), 1);
		// The T-rex, 40 ahead with radius 2, waits watching and acts after 5 seconds.
		dinosaurio trex = Dinosaurio("trex", new Vector3(0, 0, 40), 2, sangre, contenedor);
		trex.soyDinoTREX = true;
		trex.soyAtacador = true;
		trex.esperaMirando = true;
		trex.accionDespDeSeg = 5;
		if (nivel >= 2)
		{
			// The raptor's flight target is the transform of this radius 5 sphere tagged
			// zonaSeguraDino.
			GameObject zonaSegura = Esfera(Objeto("zonaSegura", new Vector3(-60, 0, 60), null, "zonaSeguraDino"), 5);
			dinosaurio raptor = Dinosaurio("raptor", new Vector3(-30, 0, 40), 1.5f, sangre, contenedor);
			raptor.soyDinoRaptor = true;
			raptor.soyEscapador = true;
			raptor.haciaDondeEscapa = zonaSegura.transform;
			raptor.accionDespDeSeg = 2;
		}
	}

	/// <summary>
	/// Builds a dinosaur whose CharacterController is also its hit sphere, with the given radius.
	/// It has 30 life and chases the given player's transform.
	/// </summary>
	static dinosaurio Dinosaurio(string nombre, Vector3 lugar, float radio, GameObject sangre, GameObject jugador)
	{
		GameObject o = Objeto(nombre, lugar);
		o.AddComponent<CharacterController>().radius = radio;
		Poner<Animation>(o);
		Poner<AudioSource>(o);
		// Its blood effect is the shared one, which goes by itself after 1 second.
		Poner<escupeSangre>(o).sangre = sangre;
		dinosaurio dino = Poner<dinosaurio>(o);
		dino.cantVidaDeDino = 30;
		dino.jugador = jugador.transform;
		return dino;
	}
}
