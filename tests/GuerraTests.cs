/*
 * Drives the "war" game's scenes frame by frame through the Juego helpers, then checks what the
 * player would see and what the game's statics hold. Each test calls Iniciar, which clears every
 * writable static field of the game's assembly and resets the engine before it loads a scene, so
 * no test depends on another's state. Time passes only through Segundos, at 30 frames a second,
 * and each Tocar tap also runs one frame.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Juego;

// The soldier game, through its scenes as the start builds them.
public class GuerraTests
{
	[Fact]
	public void EndScreenShowsItsButtonsAfterItsDelayReturnGoesBackAndQuitEnds()
	{
		Iniciar("war", "fin");
		// 0.9 s is 27 frames and the next 0.2 s is 6 more, so the buttons must appear between
		// frame 28 and frame 33.
		Segundos(0.9f);
		Assert.False(Ve("Return!"));
		Segundos(0.2f);
		Assert.True(Ve("Return!") && Ve("Quit"));
		// Return is tapped at 250, 290, and Quit further down at 470, 290.
		Tocar(250, 290);
		Assert.Equal("menu0", Escena);

		Iniciar("war", "fin");
		Segundos(1.1f);
		Tocar(470, 290);
		Assert.True(Motor.salio);
	}

	[Fact]
	public void SoldiersComeAfterADelayStopAndShootUntilLifeIsGoneAndABeatenRecordIsKept()
	{
		Iniciar("war", "batalla");
		// The stored record of 5 is below the score of 10 set just after, so the end of the battle
		// must replace it.
		PlayerPrefs.SetInt("record", 5);
		Cuadros(1);
		// The same tap that Apuntar uses for PLAY NOW.
		Tocar(420, 370);
		vidasYpuntos.puntos = 10;
		// Counting the two earlier frames, no soldier exists at frame 89, and one is running by
		// frame 98.
		Segundos(2.9f);
		Assert.Null(Motor.Buscar("enemigooo"));
		Segundos(0.3f);
		Assert.Equal("MG_run", De<Animation>("enemigooo").reproduce);
		Segundos(5);
		Assert.Equal("MG_TwoHhands_shooting_staying", De<Animation>("enemigooo").reproduce);
		// By this point the shooting has taken 40 of the 100 life points.
		Assert.Equal(60, vidasYpuntos.vidas);
		Segundos(4);
		Assert.True(vidasYpuntos.vidas <= 0);
		Assert.True(Ve(" Failed \n"));
		Assert.Equal(10, PlayerPrefs.GetInt("record"));
		Tocar(465, 377);
		Assert.Equal("fin", Escena);
		Segundos(1.1f);
		Assert.True(Ve("Return!"));
	}

	[Fact]
	public void AHuntersBulletKillsASoldierForTenPointsAndTheDeadOneNeverShoots()
	{
		Iniciar("war", "batalla");
		Apuntar();
		Segundos(3.5f);
		Disparar();
		Segundos(0.5f);
		Assert.Equal("MG_Die_on_back", De<Animation>("enemigooo").reproduce);
		Assert.Equal(10, vidasYpuntos.puntos);
		Assert.Equal(1, vidasYpuntos.ciervosMuertos);
		// Holding the key for 150 frames, or 5 s, must neither bring the soldier back nor make a
		// bullet.
		Tecla("a", 150);
		Assert.Equal("MG_Die_on_back", De<Animation>("enemigooo").reproduce);
		Assert.Null(Motor.Buscar("balazo"));
	}

	[Fact]
	public void AnEnemySpawnsWhileItsSpotIsFreeAndATapKillsIt()
	{
		Iniciar("war", "batalla");
		Cuadros(1);
		Tocar(420, 370);
		Segundos(5.5f);
		Assert.NotNull(Motor.Buscar("Enemigo"));
		Segundos(3);
		// Three more seconds still leave one enemy, because a new one spawns only while its spot
		// is free.
		Assert.Single(Motor.Objetos(), o => o.name == "Enemigo");
		Motor.TocarObjeto("Enemigo");
		Cuadros(2);
		Assert.NotNull(Motor.Buscar("sangre"));
		Assert.Contains("sound muere", Motor.salida);
		Segundos(0.5f);
		Assert.Null(Motor.Buscar("Enemigo"));
	}

	[Fact]
	public void ATappedBarrelExplodesAndTheEnemiesInItsBlastDie()
	{
		Iniciar("war", "batalla");
		Cuadros(1);
		Tocar(420, 370);
		Segundos(5.5f);
		Motor.TocarObjeto("barril");
		Cuadros(1);
		Assert.Contains("sound explosion", Motor.salida);
		Assert.Null(Motor.Buscar("barril"));
		Assert.Null(Motor.Buscar("Enemigo"));
	}

	[Fact]
	public void AnEnemyAlive15SecondsCostsALife()
	{
		Iniciar("war", "batalla");
		// With the soldier generator off, only the enemy at the spawn spot can cost a life.
		Motor.Buscar("generadorSoldados").SetActiveRecursively(false);
		Cuadros(1);
		Tocar(420, 370);
		Segundos(5.5f);
		Assert.Equal(100, vidasYpuntos.vidas);
		// 15 s is 450 frames.
		Segundos(15);
		Assert.Equal(99, vidasYpuntos.vidas);
		Assert.True(vidasYpuntos.meDieron);
	}

	[Fact]
	public void TheHunterStartsAtOneOfThreeSpots()
	{
		Iniciar("war", "batalla");
		Cuadros(1);
		Assert.Contains(De<Transform>("contenedor").position.ToString(), new[] { "0 0 0", "-390 0 314", "-52 0 338" });
	}

	[Fact]
	public void ATappedMarkerLoadsItsLevelAndBackLeadsToTheMainMenu()
	{
		Iniciar("war", "mapa");
		Motor.TocarObjeto("marcador");
		Cuadros(1);
		Assert.Equal("batalla", Escena);
		// Loading the map directly lets the test check its back button at 80, 420.
		Motor.Cargar("mapa");
		Tocar(80, 420);
		Assert.Equal("menu0", Escena);
	}

	[Fact]
	public void TheAdsExitAnswerOnTheMapLeadsToTheMainMenu()
	{
		Iniciar("war", "mapa");
		Motor.Buscar("menu").SendMessage("appExitCallback", true);
		Cuadros(1);
		Assert.Equal("menu0", Escena);
		Assert.False(Motor.salio);
	}

	[Fact]
	public void TheLifeBarIsHeldWithin0And100()
	{
		Iniciar("war", "batalla");
		Cuadros(1);
		// On the next frame the hud clamps values outside 0 to 100.
		vidasYpuntos.vidas = 150;
		Cuadros(1);
		Assert.Equal(100, De<barraGuiVida>("hud").cantVida);
		vidasYpuntos.vidas = -20;
		Cuadros(1);
		Assert.Equal(0, De<barraGuiVida>("hud").cantVida);
	}
}
