/*
 * Each test builds a scene of the deer game through Juego's Iniciar and then drives it with
 * frames, taps, keys or tilt. It checks the loaded scene, saved PlayerPrefs values, static fields
 * the game's scripts share, GUI elements drawn into Pantalla.elementos, and the sounds and log
 * lines in Motor.salida. Static fields such as vidasYpuntos.balas or disparadorCazador.disparar
 * are set directly to put a script into a given state. PlayerPrefs values are often set right
 * after Iniciar, before the frames that are asserted on.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Juego;

// The deer game, through its scenes as the start builds them.
public class CiervosTests
{
	/// <summary>
	/// Builds its own camera and bullet prefab instead of a scene. The camera is yawed 90 degrees,
	/// so its forward is +x, and a velocidadBala of 100 shows as a velocity.x of 100 on the bullet.
	/// </summary>
	[Fact]
	public void AShotTakesABulletAndSendsItForwardWithTheFlagsUpWhileThereAreBullets()
	{
		Nuevo();
		GameObject bala = Motor.Prefab("bala");
		bala.AddComponent<Rigidbody>();
		GameObject camara = new GameObject("camara");
		camara.transform.rotation = Quaternion.Euler(0, 90, 0);
		disparadorCazador gatillo = camara.AddComponent<disparadorCazador>();
		gatillo.bala = bala;
		gatillo.velocidadBala = 100;
		vidasYpuntos.balas = 5;
		disparadorCazador.disparar = true;
		Motor.Cuadro();
		// One shot takes one bullet from the shared count, 5 to 4.
		Assert.Equal(4, vidasYpuntos.balas);
		Assert.Equal(100, Motor.Buscar("bala").GetComponent<Rigidbody>().velocity.x, 3);
		Assert.True(sonidoCamara.huboDisparo && generadorDestello.generarDestello && CiervoAnimaciones.dispararon);

		sonidoCamara.huboDisparo = generadorDestello.generarDestello = CiervoAnimaciones.dispararon = false;
		// With no bullets, the same request clears disparar, raises none of the three flags and
		// adds nothing, so the bala from the first shot stays the only one.
		vidasYpuntos.balas = 0;
		disparadorCazador.disparar = true;
		Motor.Cuadro();
		Assert.False(disparadorCazador.disparar);
		Assert.Single(Motor.Objetos(), o => o.name == "bala");
		Assert.False(sonidoCamara.huboDisparo || generadorDestello.generarDestello || CiervoAnimaciones.dispararon);
	}

	/// <summary>
	/// After 10 frames the loading bar is 50.33 wide; 19 frames more, 29 in all, and the main menu
	/// is up.
	/// </summary>
	[Fact]
	public void LoadingFillsItsBarThenOpensTheMainMenu()
	{
		Iniciar("deer");
		Cuadros(10);
		Assert.Equal(50.33f, Donde("barraLoading").width, 2);
		Cuadros(19);
		Assert.Equal("menu0", Escena);
	}

	/// <summary>
	/// A false answer to loadMainMenu leaves the loading scene in place; only true loads menu0 at
	/// once, well before the bar fills.
	/// </summary>
	[Fact]
	public void OnlyATrueAdAnswerLoadsTheMainMenuAtOnce()
	{
		Iniciar("deer");
		Motor.Buscar("loading").SendMessage("loadMainMenu", false);
		Cuadros(1);
		Assert.Equal("loading", Escena);
		Motor.Buscar("loading").SendMessage("loadMainMenu", true);
		Cuadros(1);
		Assert.Equal("menu0", Escena);
	}

	/// <summary>
	/// The money shows before 1.9 seconds, and the hunter values appear only after 2.1 seconds, by
	/// which time the muere sound has played. The tap at (700, 420) then opens the zone select.
	/// </summary>
	[Fact]
	public void MainMenuShowsTheMoneyThenAfterTheIntroTheHunterValuesWithASoundAndPlayGoesOn()
	{
		Iniciar("deer", "menu0");
		PlayerPrefs.SetInt("dinero", 700);
		Segundos(1.9f);
		Assert.True(Ve("$ 700"));
		Assert.False(Ve("HUNTER VALUES"));
		Segundos(0.2f);
		Assert.True(Ve("HUNTER VALUES"));
		Assert.Contains("sound muere", Motor.salida);
		Tocar(700, 420);
		Assert.Equal("zonas", Escena);
	}

	/// <summary>
	/// Quit at (80, 420) ends the host through Motor.salio. A false exit answer keeps it running
	/// and true ends it, while activarBotones with true sets the shared botonesVisibles flag.
	/// </summary>
	[Fact]
	public void QuitAndATrueExitAnswerEndTheGameAndTheButtonsAnswerShowsThem()
	{
		Iniciar("deer", "menu0");
		Tocar(80, 420);
		Assert.True(Motor.salio);

		Iniciar("deer", "menu0");
		GameObject menu = Motor.Buscar("menu");
		menu.SendMessage("appExitCallback", false);
		Assert.False(Motor.salio);
		menu.SendMessage("activarBotones", true);
		Assert.True(visibilidadBotones.botonesVisibles);
		menu.SendMessage("appExitCallback", true);
		Assert.True(Motor.salio);
	}

	/// <summary>
	/// Three bars are drawn with TexturaCarga1, in the order ability, experience, equipment: 90
	/// gives 66, 30 gives 51.15 and 100 gives 74.25, rounded to two places.
	/// </summary>
	[Fact]
	public void HunterValuesDrawTheSavedAbilityExperienceAndEquipment()
	{
		Iniciar("deer", "menu0");
		PlayerPrefs.SetInt("habilidad", 90);
		PlayerPrefs.SetInt("experiencia", 30);
		PlayerPrefs.SetInt("equipamiento", 100);
		Segundos(2.1f);
		float[] anchos = Pantalla.elementos.Where(e => e.texto == "TexturaCarga1").Select(e => e.rect.width).ToArray();
		Assert.Equal(new[] { 66f, 51.15f, 74.25f }, anchos.Select(a => (float)System.Math.Round(a, 2)));
	}

	/// <summary>
	/// With no saved ability, zones C and D are drawn locked, so the tap on C at (120, 150) does
	/// nothing, while B at (340, 250) saves zonaElegida 2 and opens the deer sheet.
	/// </summary>
	[Fact]
	public void ZonesAAndBAreOpenAndAZoneIsStoredBeforeTheDeerSheet()
	{
		Iniciar("deer", "zonas");
		Cuadros(1);
		Assert.True(Ve("imagenNivel3bloc") && Ve("imagenNivel4bloc"));
		Tocar(120, 150);
		Assert.Equal("zonas", Escena);
		Tocar(340, 250);
		Assert.Equal(2, PlayerPrefs.GetInt("zonaElegida"));
		Assert.Equal("muestraCiervo", Escena);
	}

	/// <summary>
	/// Ability 250 unlocks C but not D. At 1000, D saves 4 and opens the deer sheet even with
	/// irAnivel3 pointed at menu0, so D's button does not go through that field.
	/// </summary>
	[Fact]
	public void ZoneCOpensAtAbility250AndZoneDAt1000()
	{
		Iniciar("deer", "zonas");
		PlayerPrefs.SetInt("habilidad", 250);
		Cuadros(1);
		Assert.True(Ve("imagenNivel3") && Ve("imagenNivel4bloc"));
		Tocar(370, 100);
		Assert.Equal("zonas", Escena);
		Tocar(120, 150);
		Assert.Equal(3, PlayerPrefs.GetInt("zonaElegida"));

		Iniciar("deer", "zonas");
		PlayerPrefs.SetInt("habilidad", 1000);
		De<MenuDeNiveles>("zonas").irAnivel3 = "menu0";
		Cuadros(1);
		Tocar(370, 100);
		Assert.Equal(4, PlayerPrefs.GetInt("zonaElegida"));
		Assert.Equal("muestraCiervo", Escena);
	}

	/// <summary>
	/// The top-left tap at (40, 20) and Escape both return to menu0, and (700, 100) opens the
	/// armory; Motor.Cargar reloads the zone select between checks.
	/// </summary>
	[Fact]
	public void ZoneSelectLeadsToTheMenuTheArmoryAndBackWithEscape()
	{
		Iniciar("deer", "zonas");
		Tocar(40, 20);
		Assert.Equal("menu0", Escena);
		Motor.Cargar("zonas");
		Tocar(700, 100);
		Assert.Equal("armeria", Escena);
		Motor.Cargar("zonas");
		Tecla("Escape");
		Assert.Equal("menu0", Escena);
	}

	/// <summary>
	/// zonaElegida 3 shows The Shadow worth $ 5000, and Go at (400, 390) loads hunterLevel2.
	/// </summary>
	[Fact]
	public void DeerSheetShowsTheChosenZonesDeerAndGoLoadsItsLevel()
	{
		Iniciar("deer", "muestraCiervo");
		PlayerPrefs.SetInt("zonaElegida", 3);
		Cuadros(1);
		Assert.True(Ve("The Shadow") && Ve("$ 5000"));
		Tocar(400, 390);
		Assert.Equal("hunterLevel2", Escena);

		Motor.Cargar("muestraCiervo");
		Tecla("Escape");
		Assert.Equal("zonas", Escena);
		Motor.Cargar("muestraCiervo");
		Tocar(100, 20);
		Assert.Equal("zonas", Escena);
	}

	/// <summary>
	/// With 2000 saved, the item at (60, 85) costs 500 and sets equipamiento 100. Once it is owned,
	/// its button is drawn at y 274.95 and a second tap charges nothing. With 1000 saved, the item
	/// at (510, 85) is not bought.
	/// </summary>
	[Fact]
	public void ArmoryBuysEachItemOnceWhenTheMoneyExceedsItsCostAndShowsItOwned()
	{
		Iniciar("deer", "armeria");
		PlayerPrefs.SetInt("dinero", 2000);
		Cuadros(1);
		Tocar(60, 85);
		Assert.Equal(1500, PlayerPrefs.GetInt("dinero"));
		Assert.Equal(100, PlayerPrefs.GetInt("equipamiento"));
		Cuadros(1);
		Assert.Equal(274.95f, Donde("botonBotas").y, 2);
		Tocar(60, 85);
		Assert.Equal(1500, PlayerPrefs.GetInt("dinero"));

		PlayerPrefs.SetInt("dinero", 1000);
		Cuadros(1);
		Tocar(510, 85);
		Assert.Equal(1000, PlayerPrefs.GetInt("dinero"));
		Tocar(100, 20);
		Assert.Equal("zonas", Escena);
		Motor.Cargar("armeria");
		Tecla("Escape");
		Assert.Equal("zonas", Escena);
	}

	/// <summary>
	/// Time.timeScale is still 0 after a second, and the timer has not moved, until PLAY NOW at
	/// (420, 370). After that the AIM hint shows within 1.6 seconds; about 10.1 seconds of play
	/// bring the timer to 55 and water to -2, and 16 more give one point of experience.
	/// </summary>
	[Fact]
	public void HuntIsFrozenUntilPlayNowThenHintsShowAndTimeWaterAndExperienceTick()
	{
		Iniciar("deer", "hunterLevel0");
		Cuadros(1);
		float tiempo = vidasYpuntos.tiempo;
		Segundos(1);
		Assert.Equal(0, Time.timeScale);
		Assert.True(Ve("PLAY NOW"));
		Assert.Equal(tiempo, vidasYpuntos.tiempo);
		Tocar(420, 370);
		Assert.Equal(1, Time.timeScale);
		Segundos(1.6f);
		Assert.True(Ve("   AIM"));
		Segundos(8.5f);
		Assert.Equal(55, vidasYpuntos.tiempo, 0);
		Assert.Equal(-2, vidasYpuntos.agua);
		Segundos(16);
		Assert.Equal(1, De<vidasYpuntos>("hud").experiencia);
	}

	/// <summary>
	/// After Apuntar, the field of view is 20 and both turning speeds are 10. Five shots from a
	/// full clip leave it refilled at 5 with the Money L o s t message, and the tap at (40, 210)
	/// restores 60 and 40.
	/// </summary>
	[Fact]
	public void ScopeNarrowsTheViewAndTheTriggerFiresARefilledClip()
	{
		Iniciar("deer", "hunterLevel0");
		Apuntar();
		Assert.Equal(20, De<Camera>("camara").fieldOfView);
		Assert.Equal(10, contenedorCamaraMov.velRotacion);
		Assert.Equal(10, MovCamaraAcelerometro.veloRota);
		Disparar();
		Assert.Equal(4, vidasYpuntos.balas);
		Assert.Contains("sound disparo", Motor.salida);
		Assert.NotNull(Motor.Buscar("destello"));
		for (int i = 0; i < 4; i++)
			Disparar();
		Assert.Equal(5, vidasYpuntos.balas);
		Assert.StartsWith("Money L o s t", vidasYpuntos.mensaje);
		Tocar(40, 210);
		Assert.Equal(60, De<Camera>("camara").fieldOfView);
		Assert.Equal(40, contenedorCamaraMov.velRotacion);
		Assert.Equal(40, MovCamaraAcelerometro.veloRota);
	}

	/// <summary>
	/// After PLAY NOW, the tap at (280, 430) gives a field of view and turning speed of 5 and shows
	/// the binoculars. Tapping it again and then (40, 210) leaves the laser and the second sniper
	/// sight drawn in place of the first.
	/// </summary>
	[Fact]
	public void BoughtScopeLaserAndBinocularsShowInTheHunt()
	{
		Iniciar("deer", "hunterLevel0");
		PlayerPrefs.SetInt("MiraComprado", 10);
		PlayerPrefs.SetInt("LaserComprado", 10);
		PlayerPrefs.SetInt("BinocularComprado", 10);
		Cuadros(1);
		Tocar(420, 370);
		Tocar(280, 430);
		Cuadros(1);
		Assert.Equal(5, De<Camera>("camara").fieldOfView);
		Assert.Equal(5, contenedorCamaraMov.velRotacion);
		Assert.True(Ve("binoculares"));
		Tocar(280, 430);
		Tocar(40, 210);
		Cuadros(1);
		Assert.True(Ve("laser") && Ve("miraFrancotirador2") && !Ve("miraFrancotirador"));
	}

	/// <summary>
	/// Holding w for 30 frames sets the container's yaw to 40 degrees, and a tilt of -1 on x for
	/// half a second brings it to 20. The camera's rotacion then ends between 10 and 10.7 after z,
	/// and between -20.7 and -20 after a. The container stays 20 from its parent's origin, the
	/// rifle leaves -0.2, and the camera's height is 0.03 times the sine of efectoCamaraCamina.x.
	/// </summary>
	[Fact]
	public void KeysAndTiltTurnTheHunterTiltTheCameraWithinItsLimitsAndWalkWithSwayAndBob()
	{
		Iniciar("deer", "hunterLevel0");
		Cuadros(1);
		Tocar(420, 370);
		Tecla("w", 30);
		Assert.Equal(40, De<Transform>("contenedor").eulerAngles.y, 1);
		Motor.Inclinar(new Vector3(-1, 0, 0));
		Segundos(0.5f);
		Assert.Equal(20, De<Transform>("contenedor").eulerAngles.y, 1);
		Motor.Inclinar(Vector3.zero);

		Tecla("z", 60);
		float arriba = De<MovCamaraAcelerometro>("camara").rotacion;
		Assert.InRange(arriba, 10, 10.7f);
		Tecla("a", 90);
		Assert.InRange(De<MovCamaraAcelerometro>("camara").rotacion, -20.7f, -20);
		Assert.Equal(20, Motor.Buscar("contenedor").transform.localPosition.magnitude, 1);
		Assert.NotEqual(-0.2f, De<Transform>("rifle").localPosition.x);
		Assert.Equal(0.03f * Mathf.Sin(efectoCamaraCamina.x), De<Transform>("camara").localPosition.y, 4);
		Assert.NotEqual(0, efectoCamaraCamina.x);
	}

	/// <summary>
	/// Escape opens the dialog and No at (300, 225) closes it. Yes at (440, 225) saves and leaves:
	/// 7 saved ability plus the hunt's 3 gives 10, and money becomes 1600. A reloaded hunt starts
	/// with no dialog.
	/// </summary>
	[Fact]
	public void EscapeOpensTheExitDialogNoResumesAndYesSavesAndLeaves()
	{
		Iniciar("deer", "hunterLevel0");
		PlayerPrefs.SetInt("habilidad", 7);
		Cuadros(1);
		Tocar(420, 370);
		Assert.False(Ve("<"));
		Tecla("Escape");
		Assert.True(Ve("EXIT GAME? "));
		Tocar(300, 225);
		Cuadros(1);
		Assert.False(Ve("EXIT GAME? "));
		vidasYpuntos.habilidad = 3;
		Tecla("Escape");
		Tocar(440, 225);
		Assert.Equal("zonas", Escena);
		Assert.Equal(1600, PlayerPrefs.GetInt("dinero"));
		Assert.Equal(10, PlayerPrefs.GetInt("habilidad"));

		Motor.Cargar("hunterLevel0");
		Cuadros(1);
		Assert.False(Ve("EXIT GAME? "));
	}

	/// <summary>
	/// The hunt fails between 119 and 121 seconds of play. 30 points replace the saved record of
	/// 10, and the tap at (465, 377) saves 1600 money and 4 experience before the hunter values
	/// show again in menu0.
	/// </summary>
	[Fact]
	public void TimeOutShowsFailedKeepsABeatenRecordAndGoHomeSavesAndLeaves()
	{
		Iniciar("deer", "hunterLevel0");
		PlayerPrefs.SetInt("record", 10);
		Cuadros(1);
		Tocar(420, 370);
		vidasYpuntos.puntos = 30;
		Segundos(119);
		Assert.False(Ve(" Failed \n"));
		Segundos(2);
		Assert.True(Ve(" Failed \n"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(30, PlayerPrefs.GetInt("record"));
		Tocar(465, 377);
		Assert.Equal("zonas", Escena);
		Assert.Equal(1600, PlayerPrefs.GetInt("dinero"));
		Assert.Equal(4, PlayerPrefs.GetInt("experiencia"));
		Tocar(40, 20);
		Segundos(2.1f);
		Assert.True(Ve("HUNTER VALUES"));
	}

	/// <summary>
	/// With zonaElegida 1, one aimed shot plays death on the first deer and puts a second at (-60,
	/// 0, 80) with blood. The count reads 1, and ability goes to 3 with huboTiroExcelente up.
	/// </summary>
	[Fact]
	public void ABulletKillsTheDeerWhichIsCountedAndReplacedAndTheAbilityIsWon()
	{
		Iniciar("deer", "hunterLevel0");
		PlayerPrefs.SetInt("zonaElegida", 1);
		Apuntar();
		Assert.Equal("idle1", De<Animation>("ciervo").reproduce);
		Disparar();
		Segundos(0.8f);
		GameObject[] ciervos = Motor.Objetos().Where(o => o.name == "ciervo").ToArray();
		Assert.Equal("death", ciervos[0].GetComponent<Animation>().reproduce);
		Assert.Equal("-60 0 80", ciervos[1].transform.position.ToString());
		Assert.Contains(Motor.Objetos(), o => o.name == "sangre");
		Assert.True(Ve("enemies : 1"));
		Assert.StartsWith("Ability WON!", vidasYpuntos.mensaje);
		Assert.Equal(3, vidasYpuntos.habilidad);
		Assert.True(vidasYpuntos.huboTiroExcelente);
	}

	/// <summary>
	/// After the w turn the shot misses: ability 10 drops to 8 and the deer runs. Within 4 seconds
	/// it is idle again about (60, 0, 80), with the pointer's forward on it to within 0.001.
	/// </summary>
	[Fact]
	public void AMissedShotLosesAbilityAndTheDeerRunsToTheNextZoneWithThePointerOnIt()
	{
		Iniciar("deer", "hunterLevel0");
		PlayerPrefs.SetInt("zonaElegida", 1);
		Apuntar();
		vidasYpuntos.habilidad = 10;
		Tecla("w", 30);
		Disparar();
		Segundos(0.8f);
		Assert.Equal("Ability Lost", vidasYpuntos.mensaje);
		Assert.Equal(8, vidasYpuntos.habilidad);
		Assert.Equal("run", De<Animation>("ciervo").reproduce);
		Segundos(4);
		Transform ciervo = De<Transform>("ciervo");
		Assert.Equal("idle1", De<Animation>("ciervo").reproduce);
		Assert.InRange((ciervo.position - new Vector3(60, 0, 80)).magnitude, 0, 7);
		Transform apuntador = De<Transform>("apuntador");
		Vector3 haciaCiervo = ciervo.position - apuntador.position;
		haciaCiervo.Normalize();
		Assert.InRange((apuntador.TransformDirection(Vector3.forward) - haciaCiervo).magnitude, 0, 0.001f);
	}

	/// <summary>
	/// Walking with a for 50 frames costs the same 2 ability as a miss, 10 to 8.
	/// </summary>
	[Fact]
	public void TheHunterCloseByAlsoLosesAbility()
	{
		Iniciar("deer", "hunterLevel0");
		PlayerPrefs.SetInt("zonaElegida", 1);
		Cuadros(1);
		Tocar(420, 370);
		vidasYpuntos.habilidad = 10;
		Tecla("a", 50);
		Segundos(1);
		Assert.Equal("Ability Lost", vidasYpuntos.mensaje);
		Assert.Equal(8, vidasYpuntos.habilidad);
	}

	/// <summary>
	/// Both raised flags play their clips in one frame, ganoNivelS before disparo, and nothing
	/// plays the frame after.
	/// </summary>
	[Fact]
	public void ARaisedSoundFlagPlaysItsClipOnce()
	{
		Iniciar("deer", "menu0");
		sonidoCamara.huboDisparo = true;
		sonidoCamara.ganoNivel = true;
		Cuadros(1);
		Assert.Equal(new[] { "sound ganoNivelS", "sound disparo" }, Motor.salida);
		Motor.salida.Clear();
		Cuadros(1);
		Assert.Empty(Motor.salida);
	}

	/// <summary>
	/// After 2 seconds of play the time bar is about 118 wide, and ability 150 draws the second bar
	/// at 200.
	/// </summary>
	[Fact]
	public void TimeAndAbilityBarsFollowTheHuntWithAbilityHeldAt100()
	{
		Iniciar("deer", "hunterLevel0");
		Cuadros(1);
		Tocar(420, 370);
		vidasYpuntos.habilidad = 150;
		Segundos(2);
		float[] anchos = Pantalla.elementos.Where(e => e.texto == "TexturaArriba").Select(e => e.rect.width).ToArray();
		Assert.Equal(118, anchos[0], 0);
		Assert.Equal(200, anchos[1]);
	}
}
