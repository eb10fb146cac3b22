using UnityEngine;
using System;

/// <summary>
/// Main menu with a money bar on top and PLAY/QUIT (or BACK) on a bottom bar; Update also runs a
/// two second intro timer.
/// </summary>
public class MenuOngui : MonoBehaviour {
	
	
	public GUISkin menuSkin; //textura para los botones
	public GUISkin menuSkinChico; //textura para los botones
	public float areaWidth;	//anchura del menu
	public float areaHeight; //altura del menu
	public Texture fondoMadera;
	public string    irHacia; //nivel al que se va con el boton play
	public bool noBotonPlay;
	
	
	public Texture fondoMenu; 
	public static bool presentar; 
	public Texture imagenPresentacion; 
	public float contador1;
	public bool boqueadorBotones;
	public bool habilitoContador;
	public float contador;
		public Texture fondoDatos;
		public Texture billetes;
		
		public float anchoBoton; //ancho del boton
		public float altoBoton;  //alto del boton
		
		
		public string nivelToRetry;
		public string IrAmasGames;
		public GameObject publicidad;
		
	public string salirHacia; //menu para ir
	public bool salirDirectamente; //boton interno para terminar el juego o mandar a otro menu
	public float corrimientoHor;
	
	public float corrimVert;
	
	public bool mostrarLoading;
	
	//funcion de arranque del script comandos que se llaman al iniciar el script
	void Start ()  {
		
 		// presentar is static, so it is reset here each time the scene starts, restarting the two
 		// second intro.
 		presentar =true;
 		contador = 0;
 		boqueadorBotones=false;
		// A lost hunt leaves the time scale at 0; the menu runs it again, as the other menus do.
		Time.timeScale=1;
		
		}
	
	//dibuja en la pantalla con esta funcion oficial comando obligado que se requiere en cada uno para que se puedan implementar las texturas de fondo
	void OnGUI () {
		
		//INICIO de la funcion para redimensionar segun sea la pantalla en todos sus aspectos
		float rx= Screen.width/800f;
		float ry= Screen.height/480f;
		GUI.matrix=Matrix4x4.TRS(Vector3.zero,Quaternion.identity,new Vector3(rx,ry,1));
		GUI.skin = menuSkinChico;
		float posAreax = (Screen.width * 0 - rx* 0.5f);// para mover segun el rx y ry todos los elementos que se disponen en la pantalla y poder hacer responsiva la pantalla
		float posAreay = (Screen.height * 0 - ry* 0.05f);
		GUILayout.BeginArea(new Rect( posAreax, posAreay, areaWidth ,areaHeight));
		//FIN de la funcion para redimensionar segun sea la pantalla en todos sus aspectos
		
		 GUI.skin = menuSkinChico;
		
		// Nested area for the top bar; its Rect coordinates are relative to the outer area, not
		// the screen.
		GUILayout.BeginArea(new Rect(0+0 ,1 ,800 , 80));
			//dibujo de fondoDatos y dinero
			GUI.DrawTexture ( new Rect(0,0,800, fondoDatos.height ) , fondoDatos); 
			GUI.Label(new Rect( 300,2, 300, 50 ),"" );
			
			GUI.skin = menuSkinChico;
			
			// Money is read from PlayerPrefs on every OnGUI pass, so a stored change shows on the
			// next repaint; a missing key shows 0.
			GUI.Label(new Rect( 650,2, 300, 50 ),"$ "+ PlayerPrefs.GetInt("dinero") );
			GUI.skin = menuSkin;
			GUI.DrawTexture( new Rect(600 ,6 ,35,35 ), billetes); 
			
			//.......................
		GUILayout.EndArea();
		
		
			 GUI.skin = menuSkinChico;
		
		// Bottom bar starts at y 400 in the 800x480 layout, leaving 80 units for the buttons.
		GUILayout.BeginArea(new Rect(0   ,400,800 , 80));
			//dibujo de fondoDatos y botones
			GUI.DrawTexture ( new Rect(0,0,800, fondoDatos.height ) , fondoDatos);
			
			if(!noBotonPlay){
			if( GUI.Button(new Rect( 625, 3 ,150,40  ),"PLAY"   )) 
							{//inicio de:if( GUI.Button(new Rect( 625, 3 ,150,40  ),"PLAY"   )) 
								Application.LoadLevel(irHacia);
								// Set after LoadLevel so the loading text can still draw on the
								// remaining passes of this scene.
								mostrarLoading=true;
							}//fin de:if( GUI.Button(new Rect( 625, 3 ,150,40  ),"PLAY"   )) 
			
			if( GUI.Button(new Rect( 5, 3 ,150,40  ),"QUIT"   )) 
			                Application.Quit();
			}
			else if( GUI.Button(new Rect( 5, 3 ,150,40  ),"BACK"   )) 
					        Application.LoadLevel("menu0"); 
			//.......................
		GUILayout.EndArea(); 
		
		
		
		 GUI.skin = menuSkinChico;
		//caratela de loading
		if(mostrarLoading)
		   GUI.Label(new Rect(100 ,200, 600, 200), "LOADING... please wait\n    (this action may take several seconds)" );
		
		
		//pregunta si el boton play esta visible
		if(visibilidadBotones.botonesVisibles){
			
		}//fin de:if(visibilidadBotones.botonesVisibles)
		
		
		// Closes the outer area opened at the top; the two nested areas must already be closed.
		GUILayout.EndArea();
		
		}
	
	//funcion del script que se hace completamente continua cada frame es decir que la compilacion procesos nose deja de hacer nunca 
	void Update () {
		
		contador +=Time.deltaTime;
		if(habilitoContador)
		{
			contador1 +=Time.deltaTime;
			// After two seconds of the optional counter it stops and boqueadorBotones turns true.
			if(contador1>2){habilitoContador=false; boqueadorBotones=true;}
		
		}//fin de:if(habilitoContador)
			
		
		if(presentar==true)
		  {//primer espacio tiempo
			
		    // After two seconds of intro the static presentar is cleared, and barraTripleValores
		    // and sonidoCamara flags are set once.
		    if(contador>=2){//primer condicional de tiempo si pasaron dos segundos 
			 presentar =false;
			barraTripleValores.mostrarBarra=true;
			boqueadorBotones=true;
			sonidoCamara.huboMuerte=true;
		    }//fin condicional de tiempo 
		 }//fin primer espacio tiempo
			else if(corrimientoHor<=850)
			      {corrimientoHor+=1000*Time.deltaTime;}
		
		  if( Input.GetKeyDown (KeyCode.Escape) ){}
		
     }//fin de functionUpdate
	
	
	
	//BX ADS
	public virtual void activarBotones(object aParam){
		Debug.Log("BxAds entre a activar botones");
		//recibe respuesta del ad 
		if(true.Equals(aParam)) 
			visibilidadBotones.botonesVisibles = true; 
	}//fin de:: public virtual void activarBotones(object aParam)
	
	public virtual void appExitCallback(object aParam)
		{//inicio de
			//recibe respuesta del ad de quit
			Debug.Log("BxAds entre salir");
		  // Only a true result exits, using the same quit-or-load rule as the Escape handler in
		  // the zone menu.
		  if(true.Equals(aParam)) 
			{//inicio de;
				
			 if(salirDirectamente)
			 Application.Quit(); 
			
			 else
			 Application.LoadLevel( salirHacia );
			}//fin de
		
		}//fin de
	
	}//fin de clase 
