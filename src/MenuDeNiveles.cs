using UnityEngine;

/// <summary>
/// Zone select screen: zones 3 and 4 show a locked image until the stored "habilidad" value reaches
/// the shown thresholds.
/// </summary>
public class MenuDeNiveles : MonoBehaviour {
	public GUISkin menuSkin; //textura para los botones
	public float areaWidth;	//anchura del menu
	public float areaHeight; //altura del menu
	public GUISkin skinBotones;
	
	public float hubicVerGeneral;
	
	public float hubicacionHboton1; //hubicacion horizontal del boton
	public float hubicacionVboton1;  //hubicacion vertical del boton
	
	public float hubicacionHboton2; //hubicacion horizontal del boton
	public float hubicacionVboton2;  //hubicacion vertical del boton
	
	public float hubicacionHboton3; //hubicacion horizontal del boton
	public float hubicacionVboton3;  //hubicacion vertical del boton
	
	public float escala;	
	public Texture fondoMenu;
	public Texture imagenNivel1; 
	public Texture imagenNivel2; 
	public Texture imagenNivel3; 
	public Texture imagenNivel4; 
	public Texture imagenNivel3bloc; 
	public Texture imagenNivel4bloc; 
	public Texture fondoOscuro; 
	public Texture ciervo; 
	public Texture ciervo2; 	
	
	public float anchoBoton; //ancho del boton
	public float altoBoton;  //alto del boton
	
	
	public bool salirDirectamente; //boton interno para terminar el juego o mandar a otro menu
	
	
	public bool cartelLoading;
	public float verticalZonas;
	
	
	
	public string salirHacia; //menu para ir
	public string irAnivel1; //menu para ir
	public string irAnivel2; //menu para ir
	public string irAnivel3; //menu para ir
	public string irAnivel4; //menu para ir
	public GUIStyle guiSkin2;
	
	
	void Start () {
		
	}
	//dibuja en la pantalla con esta funcion oficial comando obligado que se requiere en cada uno para que se puedan implementar las texturas de fondo
	void OnGUI () {
		//INICIO de la funcion para redimensionar segun sea la pantalla en todos sus aspectos
		float rx= Screen.width/800f;
		// Same 800x480 reference scaling as the other menus; all literal coordinates below are in
		// those units.
		float ry= Screen.height/480f;
		GUI.matrix=Matrix4x4.TRS(Vector3.zero,Quaternion.identity,new Vector3(rx,ry,1));
		GUI.skin = menuSkin;
		float posAreax = (Screen.width * 0 - rx* 0.5f);// para mover segun el rx y ry todos los elementos que se disponen en la pantalla y poder hacer responsiva la pantalla
		float posAreay = (Screen.height * 0 - ry* 0.05f);
		// Everything drawn until the EndArea at the bottom of OnGUI is inside this area and is
		// clipped by areaWidth and areaHeight.
		GUILayout.BeginArea(new Rect( posAreax, posAreay, areaWidth ,areaHeight));
		//FIN de la funcion para redimensionar segun sea la pantalla en todos sus aspectos
		
		
			//imagen fondo del menu de niveles
		GUI.DrawTexture (new Rect (0, 0, fondoMenu.width, fondoMenu.height), fondoMenu, ScaleMode.ScaleToFit );
		
		
		//imagen nivel 1
		if( GUI.Button(new Rect(hubicacionHboton1, hubicacionVboton1 +hubicVerGeneral -verticalZonas, imagenNivel1.width, imagenNivel1.height) ,imagenNivel1, GUIStyle.none ))  
			{//inicio de:if( GUI.Button(new Rect(hubicacionHboton1, hubicacionVboton1 +hubicVerGeneral -verticalZonas, imagenNivel1.width, imagenNivel1.height) ,imagenNivel1, GUIStyle.none ))  	
				// Each zone button sets sonidoCamara.huboDisparo before loading, so the same sound
				// flag fires on every menu press.
				sonidoCamara.huboDisparo =true;
				// "zonaElegida" is stored in PlayerPrefs so it outlives the scene load on the next
				// line; 1 to 4 match the four zones.
				PlayerPrefs.SetInt("zonaElegida",1);
				// Set before LoadLevel so the loading label below can draw while the level loads.
				cartelLoading=true;
				Application.LoadLevel(irAnivel1);
			}//fin de:if( GUI.Button(new Rect(hubicacionHboton1, hubicacionVboton1 +hubicVerGeneral -verticalZonas, imagenNivel1.width, imagenNivel1.height) ,imagenNivel1, GUIStyle.none ))  	
		
		//imagen nivel 2
		if( GUI.Button(new Rect(hubicacionHboton2, hubicacionVboton2 +hubicVerGeneral -verticalZonas, imagenNivel2.width, imagenNivel2.height) ,imagenNivel2, GUIStyle.none ))  
			{//inicio de:if( GUI.Button(new Rect(hubicacionHboton2, hubicacionVboton2 +hubicVerGeneral -verticalZonas, imagenNivel2.width, imagenNivel2.height) ,imagenNivel2, GUIStyle.none ))  	
				sonidoCamara.huboDisparo =true;
				PlayerPrefs.SetInt("zonaElegida",2);
				cartelLoading=true;
				Application.LoadLevel(irAnivel2);
			}//fin de:if( GUI.Button(new Rect(hubicacionHboton2, hubicacionVboton2 +hubicVerGeneral -verticalZonas, imagenNivel2.width, imagenNivel2.height) ,imagenNivel2, GUIStyle.none ))  	
		
		
		//imagen nivel 3 bloqueado
		if(PlayerPrefs.GetInt("habilidad")<250)
		{
			// Locked image for zone 3 while habilidad is under 250; it is drawn at 0.9 of its
			// width and of its vertical offset, and pressing it only plays the sound.
			if( GUI.Button(new Rect(hubicacionHboton3, (hubicacionVboton3*0.9f) +hubicVerGeneral -verticalZonas, imagenNivel3bloc.width*0.9f, imagenNivel3bloc.height ) ,imagenNivel3bloc, GUIStyle.none ))  	
				sonidoCamara.huboDisparo =true;
		}//fin de:if(PlayerPrefs.GetInt("habilidad")<250)
		else {//inicio de:if(PlayerPrefs.GetInt("habilidad")<250)else
			//imagen nivel 3
			if( GUI.Button(new Rect(hubicacionHboton3, hubicacionVboton3 +hubicVerGeneral -verticalZonas, imagenNivel3.width, imagenNivel3.height) ,imagenNivel3, GUIStyle.none ))  	
				{//inicio de:if( GUI.Button(new Rect(hubicacionHboton3, hubicacionVboton3 +hubicVerGeneral -verticalZonas, imagenNivel3.width, imagenNivel3.height) ,imagenNivel3, GUIStyle.none ))  	
					sonidoCamara.huboDisparo =true;
					PlayerPrefs.SetInt("zonaElegida",3);
					cartelLoading=true;
					Application.LoadLevel(irAnivel3);
				}//fin de:if( GUI.Button(new Rect(hubicacionHboton3, hubicacionVboton3 +hubicVerGeneral -verticalZonas, imagenNivel3.width, imagenNivel3.height) ,imagenNivel3, GUIStyle.none ))  
		}//fin de:if(PlayerPrefs.GetInt("habilidad")<250)else
		
		
		//imagen nivel 4 bloqueado
		if(PlayerPrefs.GetInt("habilidad")<1000)
		{
			// Zone 4 locked image while habilidad is under 1000, placed 250 right of and 40 above
			// zone 3.
			if( GUI.Button(new Rect(hubicacionHboton3+250, (hubicacionVboton3-40) +hubicVerGeneral -verticalZonas, imagenNivel4bloc.width*0.9f, imagenNivel4bloc.height*0.9f ) ,imagenNivel4bloc, GUIStyle.none ))  	
				sonidoCamara.huboDisparo =true;
		}//fin de:if(PlayerPrefs.GetInt("habilidad")<1000)
		else {//inicio de:if(PlayerPrefs.GetInt("habilidad")<1000)else
			//imagen nivel 4
			if( GUI.Button(new Rect(hubicacionHboton3+250, (hubicacionVboton3-40) +hubicVerGeneral -verticalZonas, imagenNivel4.width, imagenNivel4.height) ,imagenNivel4, GUIStyle.none ))  	
				{//inicio de:imagen nivel 4
					sonidoCamara.huboDisparo =true;
					PlayerPrefs.SetInt("zonaElegida",4);
					cartelLoading=true;
					Application.LoadLevel(irAnivel4);
				}//fin de:imagen nivel 4
		
		}//fin de:if(PlayerPrefs.GetInt("habilidad")<1000)else
		
		
		
		
		// Switches to the smaller button skin for MENU and ARMORY only; menuSkin is restored after
		// them.
		GUI.skin = skinBotones;
		//boton i menuPrincipal
		if( GUI.Button(new Rect( 5, 2, 80, 35) , "MENU" ))
			{//inicio de:boton i menuPrincipal
				sonidoCamara.huboDisparo =true;
				Application.LoadLevel( salirHacia );
			}//fin de:boton i menuPrincipal
		
		//boton i armeria
		if( GUI.Button(new Rect( 597, 84, 200, 35) , "ARMORY" ))
			{//inicio de:boton i armeria
				sonidoCamara.huboDisparo =true;
				Application.LoadLevel( "armeria" );
			}//fin de:boton i armeria
		
		
		
		GUI.skin = menuSkin;
		// GUI.color tints every draw that follows until it is reset, so each colour change below
		// must be undone before unrelated drawing.
		GUI.color = Color.yellow;
		
		//barra inferior de niveles
			GUI.DrawTexture ( new Rect(    0, +hubicVerGeneral +10 ,fondoOscuro.width*10 ,fondoOscuro.height*0.3f  ) , fondoOscuro);
		
		//TEXTO
		GUI.Label (new Rect ( 30, 5+hubicVerGeneral , 800, 50), "- H U N T E R  T E R R A I N -" );
		GUI.color = Color.white;
	
		
		//NIVEL NIVEL NIVEL
		//nivel1
		GUI.DrawTexture ( new Rect(    600, (280) +hubicVerGeneral -verticalZonas ,170, 80), fondoOscuro)	;
		
		
		// Zone captions use the same offsets as the zone buttons, so changing hubicVerGeneral or
		// verticalZonas moves labels and buttons together.
		GUI.Label (new Rect ( 606, 280+hubicVerGeneral -verticalZonas , 500, 50 ), "ZONE A" );
		
		GUI.color = Color.yellow;
		GUI.Label (new Rect ( 632, 330+hubicVerGeneral -verticalZonas-3 , 500, 50 ), "   -easy-\nAbility: 0", guiSkin2); 
		GUI.color = Color.white;
		
		
		
		
				
		//nivel 2
		GUI.DrawTexture ( new Rect(    290, (300) +hubicVerGeneral -verticalZonas ,170   , 80 ), fondoOscuro) ;

		GUI.Label (new Rect ( 260, 300+hubicVerGeneral  -verticalZonas , 500, 50 ), "  ZONE B" );
		GUI.color = Color.yellow;
		GUI.Label (new Rect ( 310, 350+hubicVerGeneral  -verticalZonas , 500, 50 ), "   -medium-\n Ability: 10", guiSkin2);
		
		
		
		// Zones C and D are always drawn grey here; the white copies further down are drawn over
		// them once they unlock.
		GUI.color = Color.grey;
		//nivel 3
	
		GUI.DrawTexture ( new Rect(    75, (190) +hubicVerGeneral  -verticalZonas -90 +4	,170, 80), fondoOscuro) ;
		GUI.Label (new Rect ( 80, 190+hubicVerGeneral  -verticalZonas-90 , 500, 50 ), "ZONE C" );
		GUI.color = Color.grey;
		GUI.Label (new Rect ( 80, 100+hubicVerGeneral  -verticalZonas+50 , 500, 50 ), "       -hard-\n Ability: 250", guiSkin2);
		
		
		
		
		//nivel 4
		GUI.color = Color.grey;
		GUI.DrawTexture ( new Rect(    340, (75) +hubicVerGeneral  -verticalZonas +5	,170, 80), fondoOscuro) ;
		GUI.Label (new Rect ( 340, 75+hubicVerGeneral  -verticalZonas , 500, 50 ), "ZONE D" );
		GUI.color = Color.grey;
		GUI.Label (new Rect ( 350, 115+hubicVerGeneral  -verticalZonas , 500, 50 ), "   -hard-\n Ability: 1000", guiSkin2);
		
		//DIBUJA CIERVOS
		GUI.DrawTexture ( new Rect(  100 ,  130+hubicVerGeneral  -verticalZonas ,ciervo.width*0.3f , ciervo.height ) , ciervo ,   ScaleMode.ScaleToFit , true ); 
		// Decorative deer drawn after the buttons, so they sit on top of the zone images.
		GUI.DrawTexture ( new Rect(  300 , 150+hubicVerGeneral -verticalZonas ,ciervo.width*0.3f , ciervo.height ) , ciervo ,   ScaleMode.ScaleToFit , true ); 
		GUI.DrawTexture ( new Rect(  450 , 50+hubicVerGeneral -verticalZonas ,ciervo.width*0.3f , ciervo.height ) , ciervo ,   ScaleMode.ScaleToFit , true ); 
		GUI.DrawTexture ( new Rect(  0 , 280+hubicVerGeneral -verticalZonas-40 ,ciervo2.width*0.8f , ciervo2.height ) , ciervo2 ,   ScaleMode.ScaleToFit , true ); 
		GUI.DrawTexture ( new Rect(  600 , 110+hubicVerGeneral -verticalZonas ,ciervo.width*0.3f , ciervo.height ) , ciervo ,   ScaleMode.ScaleToFit , true ); 
		
		//DIBUJA LA CARTA DE LOADING
		if(cartelLoading)
		    GUI.Label (new Rect ( 260, 1 , 700, 70), "loading... please wait" );
		
		
		//para habilitar los niveles3y4 en blanco como muestra
			if(PlayerPrefs.GetInt("habilidad")>=250) {
				// Redraws zone C caption in white over the grey one once zone C is unlocked.
				GUI.color = Color.white;
				//nivel 3
				
				GUI.DrawTexture ( new Rect(    75, (190) +hubicVerGeneral  -verticalZonas -90 +4	,170, 80), fondoOscuro) ;
				GUI.Label (new Rect ( 80, 190+hubicVerGeneral  -verticalZonas-90 , 500, 50 ), "ZONE C" );
				GUI.color = Color.white;
				GUI.Label (new Rect ( 80, 100+hubicVerGeneral  -verticalZonas+50 , 500, 50 ), "       -hard-\n Ability: 250", guiSkin2);
			}//fin de:if(PlayerPrefs.GetInt("habilidad")>=250) {
			
			// Zone D white caption, once its button is unlocked.
			if(PlayerPrefs.GetInt("habilidad")>=1000 ) {
				//nivel 4
				
				GUI.color = Color.white;
				GUI.DrawTexture ( new Rect(    340, (75) +hubicVerGeneral  -verticalZonas +5	,170, 80), fondoOscuro) ;
				GUI.Label (new Rect ( 340, 75+hubicVerGeneral  -verticalZonas , 500, 50 ), "ZONE D" );
				GUI.color = Color.white;
				GUI.Label (new Rect ( 350, 115+hubicVerGeneral  -verticalZonas , 500, 50 ), "   -hard-\n Ability: 1000", guiSkin2);
			}//fin de:if(PlayerPrefs.GetInt("habilidad")>=1000 ) {
			
		GUILayout.EndArea();
	}//fin de:void OnGUI ()

	//funcion para salir del level select en android
		void Update () 
	  {
		// Escape is the Android back key: it quits when salirDirectamente is set, otherwise it
		// loads salirHacia.
		if( Input.GetKeyDown (KeyCode.Escape) )
	     if(salirDirectamente)
	       Application.Quit(); 
		else
			 {//inicio de:else
			   Application.LoadLevel( salirHacia );
			 }//fin de:else
		}//fin de:void Update ()
		
	}//FIN DE CLASE
