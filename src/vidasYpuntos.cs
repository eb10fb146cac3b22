/*
 * Runs the hunt's game state and HUD. Static counters for lives, score, ammo, money and kills are
 * shared with other scripts. Update advances the timers and decides loss or win, and OnGUI draws
 * the score, the exit dialog, the end panels and the tutorial hints. Start freezes time until the
 * PLAY NOW button unfreezes it, and the loss and win paths freeze it again. Each leave button in
 * OnGUI saves money plus recompensa, experiencia and habilidad to PlayerPrefs before loading
 * salirHacia.
 */
using UnityEngine;

[System.Serializable]
public class vidasYpuntos : MonoBehaviour {

	public GUISkin menuSkin;
	public GUISkin skinChico;

	public float areaWidth;
	public float areaHeight;
	
	static public int puntos;
	/// <summary>
	/// Enemies that survive 15 seconds lower this, and once it reaches zero or below Update sets
	/// perdio.
	/// </summary>
	static public int vidas;
	static public int agua;
	static public int balas;
	static public int dinero;
	public int experienciaaaaaa;

	public Texture fondoRetry;

	
	static public int ciervosMuertos;

	public string dificultad;

	/// <summary>
	/// Seeds tiempo, which Update drains at half rate, so a value of 60 lasts 120 seconds of scaled
	/// time.
	/// </summary>
	public float tiempoHastaPerder;
	

	public int cantParaGanarNivel;
	public int activarHastaNivel;

	static public int dinosMuertos;

	/// <summary>
	/// Tutorial step: values 1 to 3 draw the aim, move and rotate hints, and Update advances the
	/// step every 1.5 seconds.
	/// </summary>
	public int muestra;
	public bool hacerPresentacionControles;
	public float contadorPres;

	public float tiempoHastaCartel;



	

	public float horizontalGeneral;
	public float efectoPosicion;
	/// <summary>
	/// Direction, +1 or -1, of the efectoPosicion bounce between 0 and 10.
	/// </summary>
	public int signo;

	static public bool activarFin;

	public int experienciador;

	
	static public bool huboTiroExcelente;
	static public bool huboTiroMedio;
	static public bool huboTiroMalo;


	static public bool activarSalida;


	static public bool meDieron;

	
	public GameObject sangre;

	public int recompensa;

	public int recordPrevio;
	public float contador;
	public int experiencia;
	public float segundero;
	static public float tiempo;
	static public int habilidad;
	static public bool perdio;

	public bool activarRetry;
	public bool mostrarSangre;
	public bool unaVez;

	public string nivelToRetry;
	public string salirHacia;

	
	public  float hubVertText;
	public Texture botas;
	public Texture dragAdelanteAtras;

	public Texture dragArribaAbajo;
public Texture senalador;

	public bool ganoCartel;

	public float horiz;

	
	public bool unicaVez;


			

	public string mensajeInicio;
	public float contadorMensajeInicio;
	public bool mostrarMensajeInicio;

	

	/// <summary>
	/// Text for the rising message; it is set before prenderContadorMens is raised.
	/// </summary>
	static public string mensaje;
	public float contadorMensaje;
	public bool mostrarMensaje;
	
	static public bool prenderContadorMens;
	
	static public float tiempoCiervoEscapa;

	/// <summary>
	/// Price of a refill when the ammo runs out; a refill happens only while dinero covers it.
	/// </summary>
	static public int costoBalas;

	static public int sumaPuntos;
	static public bool gano;


	public bool mostrarComoJugar;
	public bool mostrarDondePegar;

	
	void Start () {

		vidas=100;

		unicaVez=true;
		activarFin = false;
		signo = 1;
		
		Time.timeScale=0;	//lo primero es congelar el juego
		
		experienciaaaaaa = PlayerPrefs.GetInt("experiencia");
				
		dinero = PlayerPrefs.GetInt("dinero");
		// A stored value of zero or less, including a missing key that reads as 0, starts the
		// player with 100.
		if(dinero<=0) dinero = 100; 
		
		
		dinosMuertos=0;
		
		gano = false;
		
		balas=5;
		recordPrevio = PlayerPrefs.GetInt("record");
		
		activarRetry = false;
		
		puntos=0;
		
		unaVez = true;
		
		tiempo=tiempoHastaPerder;
		habilidad=0;
		
		ciervosMuertos = 0;
		
		perdio = false;
	}

	void OnGUI()
	{
	// Scales all GUI from an 800x480 layout: on a 1600x960 screen rx and ry are 2, so Rect(10,30)
	// is drawn at (20,60).
	float rx = Screen.width / 800.0f;
	float ry = Screen.height / 480.0f;
	GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (rx,ry, 1));
	        GUI.skin = menuSkin;

	// A small negative offset taken from the scale: at rx and ry of 2 this is (-1, -0.1).
	float alignX= Screen.width*0 - rx * 0.5f;
	float alignY= Screen.height*0 - ry * 0.05f;

		GUILayout.BeginArea(new Rect(alignX, alignY, areaWidth, areaHeight));
		GUI.skin = skinChico;
			GUI.Label(new Rect(10,60,400,100), "enemies : " + ciervosMuertos);
		GUI.Label(new Rect(10,30,400,100), "score : " + puntos);


		if(activarSalida == true)
		{
			GUI.DrawTexture(new Rect(235, 100, 290, 150), fondoRetry);
			GUI.Label(new Rect(280,120,400,100), "EXIT GAME? ");

			if(GUI.Button(new Rect(245,205,120,40), "NO"))
			{
				// The start message and the win panel keep the hunt frozen behind the dialog.
				if(mostrarMensajeInicio == false && ganoCartel == false)
				Time.timeScale=1;
				// The dialog closes whether or not time was unfrozen.
				activarSalida = false;
			}

			if(GUI.Button(new Rect(385,205,120,40), "YES"))
			{
				// Stores money plus the level reward, and adds this session's experiencia and
				// habilidad to the saved totals.
				PlayerPrefs.SetInt("dinero", dinero + recompensa);
				PlayerPrefs.SetInt("experiencia", PlayerPrefs.GetInt("experiencia") + experiencia);

				PlayerPrefs.SetInt("habilidad", PlayerPrefs.GetInt("habilidad") + habilidad);

				activarSalida = false;
				Application.LoadLevel(salirHacia);
			}
		}
		if(activarFin == true)
		{

			GUILayout.BeginArea(new Rect(200,100,600,600));

			GUI.DrawTexture(new Rect(0,0,500,300), fondoRetry);
			GUI.color = Color.yellow;
			GUI.Label(new Rect(130,0,350,100), " Failed \n");
			GUI.color = Color.white;
			GUI.Label(new Rect(0,50,400,100), "Score " + puntos);
			GUI.Label(new Rect(0,150,400,100), "Money " + dinero);
			GUI.Label(new Rect(0,200,400,100), "Level" + PlayerPrefs.GetInt("habHastaNivel"));

			GUI.color = Color.white;

			// The button appears only after activarBotones has set
			// visibilidadBotones.botonesVisibles.
			if(visibilidadBotones.botonesVisibles == true)
			{
				if(GUI.Button(new Rect(165,257,200,40), "Go Home"))
				{
					PlayerPrefs.SetInt("dinero", dinero + recompensa);
					PlayerPrefs.SetInt("experiencia", PlayerPrefs.GetInt("experiencia") + experiencia);
				
					PlayerPrefs.SetInt("habilidad", PlayerPrefs.GetInt("habilidad") + habilidad);
				
					activarSalida = false;
					Application.LoadLevel(salirHacia);
				}
			}

			GUILayout.EndArea();
		}
		if(ganoCartel == true)
		{
			// unicaVez makes the win sound play once, although OnGUI runs several times per frame.
			if(unicaVez)
			{
				unicaVez = false;
				sonidoCamara.ganoNivel = true;
			}

			GUILayout.BeginArea(new Rect(120,100,600,600));
			
			GUI.DrawTexture(new Rect(0,0,500,300), fondoRetry);
			GUI.color = Color.yellow;
			GUI.Label(new Rect(100,0,350,100), " Great hunt\n");

			GUI.color = Color.white;
			GUI.Label(new Rect(0,50,400,100), "Score " + puntos);
			GUI.Label(new Rect(0,150,400,100), "Money " + dinero);
			GUI.Label(new Rect(0,200,400,100), "Level" + PlayerPrefs.GetInt("habHastaNivel"));

			GUI.color = Color.white;

			if(visibilidadBotones.botonesVisibles == true)
			{
				if(GUI.Button(new Rect(190,257,120,40), "Next"))
				{
					// The unlocked level is only ever raised, never lowered.
					if(PlayerPrefs.GetInt("habHastaNivel") < activarHastaNivel)
						PlayerPrefs.SetInt("habHastaNivel", activarHastaNivel);
					
					PlayerPrefs.SetInt("dinero", dinero + recompensa);
					PlayerPrefs.SetInt("experiencia", PlayerPrefs.GetInt("experiencia") + experiencia);
				
					PlayerPrefs.SetInt("habilidad", PlayerPrefs.GetInt("habilidad") + habilidad);
				
					activarSalida = false;
					Application.LoadLevel(salirHacia);
				}
			}
			GUILayout.EndArea();
		}

		if(mostrarMensaje == true)
		GUI.Label(new Rect(300,300 - (contadorMensaje)*160,400,100),mensaje);

		if(muestra == 1)
		{
			GUI.Label(new Rect(60,120,400,100), "   AIM");
			GUI.DrawTexture(new Rect(-30, 140 , senalador.width * 0.7f , senalador.height), senalador);
		}
		if(muestra == 2)
		{
			GUI.Label(new Rect(50,300,400,100), "DRAG TO MOVE");
			GUI.DrawTexture(new Rect(-30, 310, senalador.width * 0.7f , senalador.height), senalador);
		}
		if(muestra == 3)
		{
			GUI.Label(new Rect(600,300,400,100), "DRAG TO ROTATE");
			GUI.DrawTexture(new Rect(600, 310, senalador.width * 0.7f , senalador.height), senalador);
		}
		if(mostrarMensajeInicio == true)
		{
			GUI.skin = skinChico;
			GUI.DrawTexture(new Rect(170,180,500,200), fondoRetry);
			GUI.Label(new Rect(250,230,400,200), mensajeInicio);

			GUI.color = Color.yellow;
			if(GUI.Button(new Rect(320,350,200,40), "PLAY NOW"))
			{
				Time.timeScale = 1;
				sonidoCamara.cargoArma = true;
				mostrarMensajeInicio = false;
			}
		
		}

		// Closes the area opened at the top; the end panels open and close their own nested areas.
		GUILayout.EndArea();
	}

	
	void Update () {

		if(vidas<=0) perdio = true;

		if(Input.GetKeyDown(KeyCode.Escape))
		{

			// Escape toggles the exit dialog, but while the loss panel is showing it can only
			// close it.
			if(activarSalida == false && activarFin == false)
				activarSalida = true;
			else
				activarSalida = false;
		}

		if(hacerPresentacionControles == true)
		{
			contadorPres += Time.deltaTime;
			if(contadorPres > 1.5f)
			{
				contadorPres = 0;
				muestra ++;
			}
			// Steps 4 to 6 draw nothing, so the hints end after step 3 and the counting stops at
			// 7.
			if(muestra == 7)
			{
				hacerPresentacionControles = false;
			}

		}

		// At 20 units per second the value sweeps from 0 to 10 in half a second; crossing a bound
		// pulls it just inside and flips signo.
		efectoPosicion += signo * 20 * Time.deltaTime;
		if(efectoPosicion > 10)
		{

			efectoPosicion = 9.9f;
			signo*=-1;
		}
		if(efectoPosicion < 0)
		{
			efectoPosicion =0.1f;
			signo*=-1;
		}
		

		// Shows the message for 3 seconds; raising the flag again mid-show does not restart the
		// count.
		if(prenderContadorMens == true)
		{
			
			mostrarMensaje = true;
			contadorMensaje += Time.deltaTime;
			if(contadorMensaje > 3)
			{
				contadorMensaje = 0;
				prenderContadorMens=false;
				mostrarMensaje=false;
			}
		}
		
		if(habilidad<0) habilidad=0;



		// When time runs out the round is lost, and timeScale 0 also makes deltaTime 0, which
		// freezes the timers below.
		if(tiempo <= 0)
		{
			perdio = true;
			if(activarFin==false)
			{
				activarFin = true;
				Time.timeScale = 0;
			}
				
		}

		// Every 5 seconds one agua is lost and experienciador counts up; five such ticks, or 25
		// seconds, add one experiencia.
		segundero += Time.deltaTime;
		if(segundero >= 5)
		{
			segundero = 0;
			agua--;
			experienciador ++;
		}
		if(experienciador > 4)
		{
			experienciador = 0;
			experiencia++;
		}

		// An empty gun with enough money buys 5 bullets for costoBalas and shows a money-lost
		// message; without enough money balas stays empty.
		if(balas<=0 && dinero>=costoBalas)
		{
			mensaje= "Money L o s t $$\n\n    $\n\n    $"; 
			prenderContadorMens = true;
			sonidoCamara.huboPerdidaDinero = true;
			
			balas=5;
			dinero-=costoBalas;

		}


		
		tiempo-=Time.deltaTime*0.5f;
		
		if(perdio == true)
		{

			Time.timeScale = 0;
			activarFin = true;
			
			// record is written only when this score beats the record read at Start.
			if(recordPrevio < puntos)
				PlayerPrefs.SetInt("record", puntos);
		}
		// After dinosMuertos reaches cantParaGanarNivel, the win panel waits tiempoHastaCartel
		// seconds before it freezes the game.
		if(gano == true)
		{
			tiempoHastaCartel-= Time.deltaTime;

			if(tiempoHastaCartel < 0)
			{
				ganoCartel = true;
				Time.timeScale = 0;
			}
		}
		else
		{

			if(dinosMuertos >= cantParaGanarNivel)
			gano = true;
		
		}

	}

	/// <summary>
	/// Takes a boxed value, and only true enables the end-panel buttons.
	/// </summary>
	public virtual void activarBotones(object aParam)
	{
		Debug.Log("entre a activar botones(en vidasYpuntos)");
		if(Equals(aParam, true))
			visibilidadBotones.botonesVisibles = true;
			
	}
	/// <summary>
	/// On true, leaves for salirHacia without saving progress.
	/// </summary>
	public virtual void salirAlMenuConBK(object aParam)
	{
		if(Equals(aParam, true))
			Application.LoadLevel(salirHacia);
			
	}
	/// <summary>
	/// On true, runs the same save-and-leave steps as the YES and Go Home buttons.
	/// </summary>
	public virtual void salirAlMenu(object aParam)
	{
		Debug.Log("salir al menu");
		if(Equals(aParam, true))
		{
			PlayerPrefs.SetInt("dinero", dinero + recompensa);
			PlayerPrefs.SetInt("experiencia", PlayerPrefs.GetInt("experiencia") + experiencia);
			
			PlayerPrefs.SetInt("habilidad", PlayerPrefs.GetInt("habilidad") + habilidad);
			
			activarSalida = false;
			Application.LoadLevel(salirHacia);

		}
			
	}
}
