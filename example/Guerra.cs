// The soldier shoot-out's scenes: the menu, the map, the battle and the end screen.
using UnityEngine;

public static partial class Escenas
{
	static void Guerra()
	{
		// The menu's play button leads to the map.
		Motor.Registrar("menu0", () => Menu("mapa"));
		Motor.Registrar("mapa", () =>
		{
			// With no irHacia and no play button, the map moves on only through the
			// selectorNiveles marker 10 ahead, which leads to "batalla".
			MenuOngui mapa = Menu(null);
			mapa.noBotonPlay = true;
			mapa.salirHacia = "menu0";
			Poner<selectorNiveles>(Objeto("marcador", new Vector3(0, 0, 10))).irAnivel = "batalla";
		});
		Motor.Registrar("batalla", Batalla);
		Motor.Registrar("fin", () =>
		{
			// The end screen shows after 1 second, and Return leads back to "menu0".
			Gui fin = Poner<Gui>(Objeto("fin", Vector3.zero));
			fin.conReturnIrA = "menu0";
			fin.aparecerEnSegundos = 1;
		});
	}

	// The spawners and the barrel go with the hunter, wherever he starts.
	static void Batalla()
	{
		(GameObject contenedor, vidasYpuntos hud) = Caceria("fin", 10, 30, "Stop the soldiers\nbefore they get you");
		// A radius 12 sphere on the container itself, a little wider than the near sphere of 10.
		contenedor.tag = "jugador";
		Esfera(contenedor, 12);
		Poner<aparecedorDeJugadorAleatorio>(contenedor);
		Poner<detectorjUGADOR>(contenedor);
		Barra(hud, "Life", 440).soyVida = true;

		GameObject soldado = Motor.Prefab("soldado");
		soldado.AddComponent<CharacterController>().radius = 1;
		Poner<Animation>(soldado);
		Poner<AudioSource>(soldado);
		soldadoEnemigo tirador = Poner<soldadoEnemigo>(soldado);
		tirador.jugador = contenedor.transform;
		tirador.bala = Efecto(Prefab("balaEnemigo", "balaEnemigo", 1), 1);
		// Objeto sets localPosition after parenting, so (0,0,40) is 40 ahead along the container's
		// own axes, wherever the hunter is placed.
		generadorEnemigosNuev soldados = Poner<generadorEnemigosNuev>(Objeto("generadorSoldados", new Vector3(0, 0, 40), contenedor));
		soldados.enemigo = soldado;
		// The first soldier comes after 3 seconds, then one every 10 seconds.
		soldados.tiempoPrimerEnvio = 3;
		soldados.generarCadaSeg = 10;

		GameObject soldadoQuieto = Prefab("enemigo", "enemigo", 1);
		Poner<enemigo>(soldadoQuieto).sangre = Efecto(Motor.Prefab("sangre"), 1);
		// The standing enemies' spawner is at (10,0,20) from the hunter. It starts after 2 seconds
		// and sends one every 3.
		generadorEnemigos enemigos = Poner<generadorEnemigos>(Esfera(Objeto("generadorEnemigos", new Vector3(10, 0, 20), contenedor), 1));
		enemigos.enemigo = soldadoQuieto;
		enemigos.tiempoHastaArranque = 2;
		enemigos.tiempoEntreEnvios = 3;

		GameObject explosion = Efecto(Motor.Prefab("explosion"), 1);
		Poner<sonidoExplosion>(explosion);
		// The barrel's kill area is a radius 5 sphere tagged radioMuerte. The explosion plays its
		// sound and goes after 1 second.
		GameObject radio = Prefab("radioMuerte", "radioMuerte", 5);
		Poner<radioMuerte>(radio);
		objetoExplosivo barril = Poner<objetoExplosivo>(Objeto("barril", new Vector3(12, 0, 20), contenedor));
		barril.explosion = explosion;
		barril.radioMuert = radio;
	}
}
