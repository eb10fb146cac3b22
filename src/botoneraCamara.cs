using UnityEngine;

/// <summary>
/// In-game HUD: pause arrow, scope zoom, trigger and binoculars, each of which changes field of
/// view and turn speed together.
/// </summary>
public class BOTONERACAMARA : MonoBehaviour {
	
	
	public GUISkin menuSkin; //textura para los botones
	public float areaWidth;	//anchura del menu
	public float areaHeight; //altura del menu
	public Texture imagen;
	public Texture miraFrancotirador; 
	public Texture gatillo; 
	public static Transform posicionJugador;
	public bool zoomHabilitado;
	public bool salirDirectamente; //boton interno para terminar el juego o mandar a otro menu
	public string salirHacia; //menu para ir
	public bool binocularesHabilitado;
	public Texture botonBinocular;
	public Texture binoculares;
	
	public Texture laser;
	
	public Texture botonDondeCiervo;
	
	public Texture fondoBotones;
	public Texture back;
	
	public GameObject apuntadorCiervo;
	public bool temporizar;
	public float tiempo;
	public Texture miraFrancotirador2; 
	public float escalaBoton;
	public int signo;
	public float posicionB;

	// Use this for initialization
	void Start () {
		signo =1;
		// Static flag shared with the menus; it is forced on here so the HUD is drawn even if an
		// earlier scene left it off.
		visibilidadBotones.botonesVisibles=true;
	}
	
	
	//dibuja en la pantalla con esta funcion oficial comando obligado que se requiere en cada uno para que se puedan implementar las texturas de fondo
	void OnGUI () {
		//INICIO de la funcion para redimensionar segun sea la pantalla en todos sus aspectos
		float rx= Screen.width/800f;
		float ry= Screen.height/480f;
		GUI.matrix=Matrix4x4.TRS(Vector3.zero,Quaternion.identity,new Vector3(rx,ry,1));
		GUI.skin = menuSkin;
		float posAreax = (Screen.width * 0 - rx* 0.5f);// para mover segun el rx y ry todos los elementos que se disponen en la pantalla y poder hacer responsiva la pantalla
		float posAreay = (Screen.height * 0 - ry* 0.05f);
		GUILayout.BeginArea(new Rect( posAreax, posAreay, areaWidth ,areaHeight));
		//FIN de la funcion para redimensionar segun sea la pantalla en todos sus aspectos
		
		
		if(visibilidadBotones.botonesVisibles == true)
			     {
			// The pause arrow appears only while agua and tiempo are above zero; pressing it
			// freezes the game through Time.timeScale 0.
			if(	vidasYpuntos.agua >0 && vidasYpuntos.tiempo>0 && 	GUI.Button(new Rect( 775, 100, 25, 50) , "<" ))
							{
								sonidoCamara.huboSwich =true;
								vidasYpuntos.activarSalida=true;
								Time.timeScale = 0;
					
							}
			
			// HUD controls are hidden while the exit, end or win screen is showing.
			if(!vidasYpuntos.activarSalida && !vidasYpuntos.activarFin && !vidasYpuntos.gano)
			     {
			     	      if( !binocularesHabilitado) 
						 if(zoomHabilitado)	
						 {
							
							 // Purchases are stored as the value 10 in PlayerPrefs; any other
							 // value counts as not bought.
							 if(PlayerPrefs.GetInt("LaserComprado")==10)
						       GUI.DrawTexture ( new Rect(  367, 177 ,laser.width*0.5f , laser.height  ) , laser ,   ScaleMode.ScaleToFit , true );
							 
							 if(PlayerPrefs.GetInt("MiraComprado")==10)
						       GUI.DrawTexture ( new Rect(  0 ,  0 ,miraFrancotirador2.width , miraFrancotirador2.height ) , miraFrancotirador2 ,   ScaleMode.ScaleToFit , true );
							 else
							   GUI.DrawTexture ( new Rect(  0 ,  0 ,miraFrancotirador.width , miraFrancotirador.height ) , miraFrancotirador ,   ScaleMode.ScaleToFit , true );
							  
							
							
							
							//boton gatillo
							if( GUI.Button(new Rect( 700  , 200 , gatillo.width *0.6f + escalaBoton , gatillo.height *0.6f + escalaBoton ),gatillo, GUIStyle.none )) 
								disparadorCazador.disparar=true;
								
							  //boton de alejar la camarinter
							if( GUI.Button(new Rect( 0 , 170, back.width*0.9f , back.height*0.9f ),back, GUIStyle.none )) 
							   {
							     sonidoCamara.cargoArma=true;
								zoomHabilitado=false;
								// Zoom out restores field of view 60 and turn speed 40 in both
								// camera scripts; the two speed fields must stay in step.
								GetComponent<Camera>().fieldOfView = 60;
								contenedorCamaraMov.velRotacion=40;
		        						MovCamaraAcelerometro.veloRota=40;
							   }
								
							
						 }//fin de: if(zoomHabilitado)
						 else{//inicio del else de: if(zoomHabilitado)
							//boton de accion del juego para acercar camara icono de arma z
							if( GUI.Button(new Rect( 0 , 170, imagen.width*0.9f +escalaBoton, imagen.height*0.9f  +escalaBoton)	,imagen, GUIStyle.none )) 
							{
								sonidoCamara.cargoArma=true;
								zoomHabilitado=true;
								// Scope zoom narrows the view to 20 and slows turning to 10 so
								// aiming at a third of the view stays steady.
								GetComponent<Camera>().fieldOfView = 20;
								contenedorCamaraMov.velRotacion=10;
								MovCamaraAcelerometro.veloRota=10;
								
						}
							
						}//fin de:else de : if(zoomHabilitado)	
							
							
							
							
							
							
							
							 
							
							
					 // Binoculars are offered only when bought and while the scope is not zoomed,
					 // so the two cannot be on together.
					 if(PlayerPrefs.GetInt("BinocularComprado")==10 &&  !zoomHabilitado)
						  if(binocularesHabilitado)
							 {
								//boton de accion del juego icono de binocular
								if( GUI.Button(new Rect( 250, 380 , botonBinocular.width*0.6f, botonBinocular.height)										,botonBinocular, GUIStyle.none )) 
								{
								// Leaving binoculars sets turn speed 20, not the 40 used by the
								// scope's zoom out.
								contenedorCamaraMov.velRotacion=20;
								MovCamaraAcelerometro.veloRota=20;
								GetComponent<Camera>().fieldOfView = 60;
								binocularesHabilitado = false;
								}//fin de:if( GUI.Button(new Rect( 250, 380)										,botonBinocular, GUIStyle.none )) 
								
								// Overlay is drawn after the button, so it covers the button area
								// while binoculars are on.
								GUI.DrawTexture ( new Rect(  0 ,  0 ,binoculares.width , binoculares.height ) , binoculares ,   ScaleMode.ScaleToFit , true );
							 }
							else
							   {
							  //boton de accion del juego icono de binocular
								if( GUI.Button(new Rect( 250, 380 , botonBinocular.width*0.6f, botonBinocular.height)										,botonBinocular, GUIStyle.none )) 
								{
								contenedorCamaraMov.velRotacion=5;
								MovCamaraAcelerometro.veloRota=5;
								// Binocular view uses field of view 5 and turn speed 5, a narrower
								// view than the scope's 20.
								GetComponent<Camera>().fieldOfView =5;
								binocularesHabilitado = true;
								}//fin de:if( GUI.Button(new Rect( 250, 380)										,botonBinocular, GUIStyle.none )) 
								}//fin de:else de: if(binocularesHabilitado)
			   	
						
			}//FIN DE IF(ACTIVAR SALIDA)
			
		}//fin de:if(visibilidadBotones.botonesVisibles == true)
			
			
			
			
			GUILayout.EndArea();
				 
			
		}
	
	void Update () {
		escalaBoton+=5*Time.deltaTime;
		// Wraps escalaBoton back to 0 past 5, giving a one second pulse loop.
		if(escalaBoton>5) escalaBoton =0;
		
		posicionJugador = gameObject.transform;//para conocer la posicion del jugador
		//funcion del temporizador del apuntador del ciervo
		 if(temporizar ==true)
		 {//inicio de:if(temporizar ==true)
		 	tiempo +=Time.deltaTime;
		 	// The deer pointer stays visible three seconds after temporizar is set, then it is
		 	// hidden and the timer reset.
		 	if(tiempo>3)
		 	  {//inicio de:if(tiempo>3)
		 		temporizar =false;
		 		tiempo = 0;
		 		apuntadorCiervo.SetActiveRecursively (false);
		 	  }//FIN DE:if(tiempo>3)
		 }//fin de:if(temporizar ==true)
	}// FIN DE UPDATE
}//fin de clase
