/*
 * Each test builds a scene of the dinosaur game through Juego's Iniciar, drives it with frames,
 * taps, keys and mouse moves, and checks the loaded scene, PlayerPrefs, shared static fields,
 * drawn GUI elements and Motor.salida.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Juego;

// The dinosaur game, through its scenes as the start builds them.
public class DinosTests
{
	// PLAY NOW, the scope and three shots at the T-rex ahead.
	static void MatarTrex()
	{
		Apuntar();
		// Three hits: each one takes 10 of the T-rex's life, leaving 20 after the first, and each
		// is followed by half a second of play.
		for (int i = 0; i < 3; i++)
		{
			Disparar();
			Segundos(0.5f);
		}
	}

	/// <summary>
	/// (375, 420) opens the armory and (700, 420) the level select, while the top-left tap and
	/// Escape return to menu0.
	/// </summary>
	[Fact]
	public void GunSheetShowsTheM82AndLeadsToTheArmoryTheLevelsAndBack()
	{
		Iniciar("dino", "muestraArma");
		Cuadros(1);
		Assert.True(Ve("NAME:  m82") && Ve("CARTRIDGE:  .416 Barrett"));
		Tocar(375, 420);
		Assert.Equal("armeria", Escena);
		Motor.Cargar("muestraArma");
		Tocar(700, 420);
		Assert.Equal("menuNiveles", Escena);
		Motor.Cargar("muestraArma");
		Tocar(75, 20);
		Assert.Equal("menu0", Escena);
		Motor.Cargar("muestraArma");
		Tecla("Escape");
		Assert.Equal("menu0", Escena);
	}

	/// <summary>
	/// With 1000 saved, power at (730, 110) costs 100 and adds 15, drawn 15 wide. 200 buys no speed
	/// at (730, 180), and power at 150 is not raised or charged.
	/// </summary>
	[Fact]
	public void AnUpgradeCostsItsPriceWhenTheMoneyExceedsItAndGrowsTheSavedBarBy15()
	{
		Iniciar("dino", "armeria");
		PlayerPrefs.SetInt("dinero", 1000);
		Cuadros(1);
		Tocar(730, 110);
		Cuadros(1);
		Assert.Equal(900, PlayerPrefs.GetInt("dinero"));
		Assert.Equal(15, PlayerPrefs.GetInt("powerArma1"));
		Assert.Equal(15, Pantalla.elementos.First(e => e.texto == "barrita2").rect.width);

		PlayerPrefs.SetInt("dinero", 200);
		Tocar(730, 180);
		Cuadros(1);
		Assert.Equal(200, PlayerPrefs.GetInt("dinero"));
		Assert.Equal(0, PlayerPrefs.GetInt("speedArma1"));

		PlayerPrefs.SetInt("powerArma1", 150);
		Motor.Cargar("armeria");
		Tocar(730, 110);
		Cuadros(1);
		Assert.Equal(200, PlayerPrefs.GetInt("dinero"));
		Assert.Equal(150, PlayerPrefs.GetInt("powerArma1"));
		Tocar(75, 20);
		Assert.Equal("menu0", Escena);
		Motor.Cargar("armeria");
		Tecla("Escape");
		Assert.Equal("menu0", Escena);
	}

	/// <summary>
	/// With nothing saved, one level button is lit and (290, 140) does nothing; habHastaNivel 3
	/// lights three, and the third loads hunterLevel2.
	/// </summary>
	[Fact]
	public void LevelsOpenUpToTheSavedOneAndEachLoadsItsHunt()
	{
		Iniciar("dino", "menuNiveles");
		Cuadros(1);
		Assert.Single(Pantalla.elementos, e => e.tipo == "button" && e.texto == "botonNivelPrendido");
		Tocar(290, 140);
		Assert.Equal("menuNiveles", Escena);
		Tocar(140, 140);
		Assert.Equal("hunterLevel0", Escena);

		Iniciar("dino", "menuNiveles");
		PlayerPrefs.SetInt("habHastaNivel", 3);
		Cuadros(1);
		Assert.Equal(3, Pantalla.elementos.Count(e => e.tipo == "button" && e.texto == "botonNivelPrendido"));
		Tocar(440, 140);
		Assert.Equal("hunterLevel2", Escena);
	}

	[Fact]
	public void LevelSelectLeadsBackAndToTheArmory()
	{
		Iniciar("dino", "menuNiveles");
		Tocar(75, 20);
		Assert.Equal("muestraArma", Escena);
		Motor.Cargar("menuNiveles");
		Tecla("Escape");
		Assert.Equal("muestraArma", Escena);
		Motor.Cargar("menuNiveles");
		Tocar(375, 420);
		Assert.Equal("armeria", Escena);
	}

	/// <summary>
	/// The T-rex idles through 3 seconds and runs by 5.5. The third hit kills it with gritoDino, it
	/// is counted in dinosMuertos, and the body stays put.
	/// </summary>
	[Fact]
	public void TheTrexWaitsThenChargesAndEachBulletTakes10LifeUntilItDies()
	{
		Iniciar("dino", "hunterLevel0");
		Apuntar();
		Segundos(3);
		Assert.Equal("Idle", De<Animation>("trex").reproduce);
		Disparar();
		Segundos(0.5f);
		Assert.Equal(20, De<dinosaurio>("trex").cantVidaDeDino);
		Segundos(2);
		Assert.Equal("Run", De<Animation>("trex").reproduce);
		Disparar();
		Segundos(0.5f);
		Disparar();
		Segundos(0.5f);
		Assert.Equal(1, vidasYpuntos.dinosMuertos);
		Assert.Equal("Death", De<Animation>("trex").reproduce);
		Assert.Contains("sound gritoDino", Motor.salida);
		Vector3 dondeMurio = De<Transform>("trex").position;
		Segundos(1);
		Assert.Equal(dondeMurio.ToString(), De<Transform>("trex").position.ToString());
	}

	/// <summary>
	/// Left alone, the T-rex is eating by 11 seconds and 3 more fail the hunt. Killed at 10.5
	/// seconds, it never does, and the hunt ends great.
	/// </summary>
	[Fact]
	public void ATrexEatingTheHunterFor3SecondsLosesTheHuntUnlessItIsKilledFirst()
	{
		Iniciar("dino", "hunterLevel0");
		Cuadros(1);
		Tocar(420, 370);
		Segundos(11);
		Assert.Equal("Eating", De<Animation>("trex").reproduce);
		Assert.False(vidasYpuntos.perdio);
		Segundos(3);
		Assert.True(Ve(" Failed \n"));
		Assert.Equal(0, Time.timeScale);

		Iniciar("dino", "hunterLevel0");
		Cuadros(1);
		Tocar(420, 370);
		Segundos(10.5f);
		MatarTrex();
		Assert.Equal(1, vidasYpuntos.dinosMuertos);
		Segundos(2);
		Assert.False(vidasYpuntos.perdio);
		Assert.True(Ve(" Great hunt\n"));
	}

	/// <summary>
	/// The raptor reaches about (-60, 0, 60) between 4 and 7 seconds, failing the hunt while the
	/// T-rex's mata stays false.
	/// </summary>
	[Fact]
	public void ARaptorReachingItsSafeZoneLosesTheHunt()
	{
		Iniciar("dino", "hunterLevel1");
		Cuadros(1);
		Tocar(420, 370);
		Segundos(4);
		Assert.False(vidasYpuntos.perdio);
		Segundos(3);
		Assert.True(Ve(" Failed \n"));
		Assert.InRange((De<Transform>("raptor").position - new Vector3(-60, 0, 60)).magnitude, 0, 6.5f);
		Assert.False(De<dinosaurio>("trex").mata);
	}

	/// <summary>
	/// The great hunt shows only 2 seconds after the kill. Next at (370, 377) saves habHastaNivel 2
	/// and 100 money, with experience left at 2.
	/// </summary>
	[Fact]
	public void EnoughDinosaursShowTheGreatHuntAndNextUnlocksTheNextLevelSavesAndLeaves()
	{
		Iniciar("dino", "hunterLevel0");
		PlayerPrefs.SetInt("experiencia", 2);
		MatarTrex();
		Assert.False(Ve(" Great hunt\n"));
		Segundos(2);
		Assert.True(Ve(" Great hunt\n"));
		Assert.Equal(0, Time.timeScale);
		Tocar(370, 377);
		Assert.Equal("menuNiveles", Escena);
		Assert.Equal(2, PlayerPrefs.GetInt("habHastaNivel"));
		Assert.Equal(100, PlayerPrefs.GetInt("dinero"));
		Assert.Equal(2, PlayerPrefs.GetInt("experiencia"));
	}

	/// <summary>
	/// Winning level 0 leaves a saved 5 at 5.
	/// </summary>
	[Fact]
	public void NextNeverLowersTheUnlockedLevel()
	{
		Iniciar("dino", "hunterLevel0");
		PlayerPrefs.SetInt("habHastaNivel", 5);
		MatarTrex();
		Segundos(2);
		Tocar(370, 377);
		Assert.Equal(5, PlayerPrefs.GetInt("habHastaNivel"));
	}

	/// <summary>
	/// Mouse x 2 yaws the camera to 10 degrees, and y -100 pitches it only to 80, at sqrt(104) from
	/// the gun. The gun turns 18 degrees a second, and the roar plays with probarAnimacion cleared.
	/// </summary>
	[Fact]
	public void ShowroomCameraOrbitsWithTheMouseWithinItsLimitsTheGunTurnsAndTheModelRoarsOnce()
	{
		Iniciar("dino", "muestraArma");
		Cuadros(1);
		Assert.Equal("Roar", De<Animation>("modeloDino").reproduce);
		Assert.False(De<pruebaanimacion>("modeloDino").probarAnimacion);
		Motor.Raton(2, 0, 0);
		Cuadros(1);
		Assert.Equal(10, De<Transform>("camaraOrbita").eulerAngles.y, 2);
		Motor.Raton(0, -100, 0);
		Cuadros(1);
		Assert.Equal(80, De<Transform>("camaraOrbita").eulerAngles.x, 2);
		Assert.Equal(System.Math.Sqrt(104), (De<Transform>("camaraOrbita").position - De<Transform>("arma").position).magnitude, 3);
		float giro = De<Transform>("arma").eulerAngles.y;
		Segundos(1);
		Assert.Equal(giro + 18, De<Transform>("arma").eulerAngles.y, 2);
	}
}
