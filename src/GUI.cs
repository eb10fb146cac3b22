using UnityEngine;

/// <summary>
/// Splash/end screen whose two buttons appear only after contadorAparecer, counted up each frame,
/// passes aparecerEnSegundos.
/// </summary>
public class Gui : MonoBehaviour {
	public GUISkin menuSkin; //textura para los botones
	public float areaWidth;	//anchura del menu
	public float areaHeight; //altura del menu
	public string conReturnIrA; //menu para ir
	public Texture tanksTexture; //textura de texto gui
	public Texture logoEmpresa; //textura de texto logo
	public bool habilitoLogo; //booleano para habilitar logo
	public float contadorAparecer;	//contador 
	public float aparecerEnSegundos;	//aparecer a los segundos
	// Use this for initialization
	void Start () {
		// A lost hunt leaves the time scale at 0, which would keep the buttons from ever appearing.
		Time.timeScale = 1;
	}
	
	// Update is called once per frame
	void Update () 
	{contadorAparecer +=Time.deltaTime;//contador
	}
	
	
	//dibuja en la pantalla con esta funcion oficial comando obligado que se requiere en cada uno para que se puedan implementar las texturas de fondo
	void OnGUI () 
		{
		//INICIO de la funcion para redimensionar segun sea la pantalla en todos sus aspectos
		float rx= Screen.width/800f;
		// Layout is authored for an 800x480 reference screen; on a 1600x960 display rx and ry are
		// both 2, so every Rect below is drawn at double size.
		float ry= Screen.height/480f;
		// The matrix scales all later GUI calls, so positions and sizes after this line are in
		// 800x480 units, not pixels.
		GUI.matrix=Matrix4x4.TRS(Vector3.zero,Quaternion.identity,new Vector3(rx,ry,1));
		GUI.skin = menuSkin;
		// Screen.width * 0 is always zero, so the area only shifts left by half of rx; at rx = 2
		// that is -1.
		float posAreax = (Screen.width * 0 - rx* 0.5f);// para mover segun el rx y ry todos los elementos que se disponen en la pantalla y poder hacer responsiva la pantalla
		float posAreay = (Screen.height * 0 - ry* 0.05f);
		// The area clips to areaWidth by areaHeight in scaled units, so zero values hide
		// everything drawn inside it.
		GUILayout.BeginArea(new Rect( posAreax, posAreay, areaWidth ,areaHeight));
		//FIN de la funcion para redimensionar segun sea la pantalla en todos sus aspectos
		
		
		if(contadorAparecer>aparecerEnSegundos)//aparicion de los botones
		{
			//texto gui
			GUI.DrawTexture ( new Rect(  250, 100 ,tanksTexture.width , tanksTexture.height ) , tanksTexture ,   ScaleMode.ScaleToFit , true ); 
		
			//logo
			if(habilitoLogo)
			   GUI.DrawTexture ( new Rect(  250, 100 ,logoEmpresa.width , logoEmpresa.height  ) , logoEmpresa ,   ScaleMode.ScaleToFit , true );
		 
			//boton i volver
			if( GUI.Button(new Rect( 150, 250 , 200, 80 ) , "Return!" ))  
				Application.LoadLevel( conReturnIrA );
			
			//boton i salir
			if( GUI.Button(new Rect( 370, 250, 200, 80) , "Quit" ))  
				Application.Quit();
		}//FIN de: if(contadorAparecer>aparecerEnSegundos)//aparicion de los botones
		// Must pair with the BeginArea above on every OnGUI pass, including passes where the
		// buttons are not drawn yet.
		GUILayout.EndArea();
		}//FIN de:void OnGUI ()

	}// FIN DE CLASE
