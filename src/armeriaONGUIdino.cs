using UnityEngine;

/// onGUI seleccion arma de dinosaurio
[System.Serializable]
public class armeriaONGUIdino : MonoBehaviour {
	//GUI
	public GUISkin menuSkin;
	public GUISkin menuSkinChica;
//rectangulo que contiene todo
 public float areaWidth;
 public float areaHeight;
//pos array botones
public float posArrayBotonesH;
public float posArrayBotonesV;
public float tamanoBotones;
public float separacionHor;
public float separacionVert;
	
	public Texture fondoMenu;
	public Texture fondoDatos;
	public Texture billetes;
	//niveles recorrer
	public int habilitoNivelHasta;
	public Texture botonNivelApagado;
	public Texture botonNivelPrendido;
	
	/////////////////////////////////////////////////////// start
	// Use this for initialization
	public virtual void Start () {
		// Menus reset the time scale, so a level left paused or slowed does not keep the menus
		// frozen.
		Time.timeScale = 1.0f;
		// The saved key is read once here; a missing key yields 0, which leaves no level past the
		// first unlocked.
		habilitoNivelHasta = PlayerPrefs.GetInt("habHastaNivel");
	}
	
	/////////////////////////////////////////////////// onGUI
	public virtual void OnGUI () {
		//para que se vea siempre igual en todas las resoluciones
		float rx = Screen.width / 800f;
		// Layout is written for an 800x480 canvas; on a 1600x960 screen rx and ry are 2, so every
		// rect is drawn at double size.
		float ry = Screen.height / 480f;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (rx, ry, 1));
		GUI.skin = menuSkin;
		
		/////////////////////////////////////////// dejo el rectangulo que contiene todo acomodado
			float movePosh = Screen.width  * 0 - rx * 0.5f;
			float movePosV = Screen.height  * 0 - ry * 0.05f;
			// This outer area stays open until the last EndArea in OnGUI, so every nested
			// Begin/End pair must stay balanced inside it.
			GUILayout.BeginArea(new Rect(movePosh, movePosV, areaWidth, areaHeight));
		
		//rectangulo fondo menu
		GUILayout.BeginArea(new Rect(0, 1, 800, 80));
			// The height comes from the texture, so fondoDatos must be assigned or this throws
			// every frame.
			GUI.DrawTexture(new Rect(0,0,800, fondoDatos.height), fondoDatos);
			GUI.DrawTexture(new Rect(600,6,35, 35), billetes);
		//boton back
			if (GUI.Button(new Rect(2f,2,150,40),"BACK")){
				Application.LoadLevel("menu0");
			}
		GUILayout.EndArea();
		
		//Label gun values
		GUI.color = Color.white;
		GUI.Label(new Rect(252,2,300,50),"GUN VALUES");
		
		//rectangulo que contiene valores de gun seleccionado
		GUILayout.BeginArea(new Rect(450, 200, 500, 800));
		// The smaller skin is used only for the stat labels, and the main skin is restored before
		// the area closes.
		GUI.skin = menuSkinChica;
		//mejoras dell gun selected
		GUI.color = Color.white;
		GUI.Label(new Rect(0,2,300,50),"NAME:  m82");
		GUI.Label(new Rect(0,42,300,50),"POWER:  30%");
		GUI.Label(new Rect(0,82,500,50),"FEED SYSTEM:  10-round");
		GUI.Label(new Rect(0,122,500,50),"CARTRIDGE:  .416 Barrett");
		GUI.Label(new Rect(0,162,500,50),"Effective firing range:  1,800 m ");
		GUI.skin = menuSkin;
		GUILayout.EndArea();
		
		
		//label $
		GUI.skin = menuSkinChica;
		// Money is read from PlayerPrefs on every GUI pass, so purchases made on other screens
		// show up at once.
		GUI.Label(new Rect(650,2,300,50),"$ " + PlayerPrefs.GetInt("dinero"));
		GUI.skin = menuSkin;

		////////////////// rectangulo en el mediO
		GUILayout.BeginArea(new Rect(0, 400, 800, 80));
		//dibujo el rectangulo
		GUI.DrawTexture(new Rect(0,0,800, fondoDatos.height), fondoDatos);
		//boton armory
		if (GUI.Button(new Rect(300,3,150,40),"ARMORY")){
			Application.LoadLevel("armeria");
		}
		//boton siguiente MENU niveles
		if (GUI.Button(new Rect(625,3,150,40),"NEXT")){
			Application.LoadLevel("menuNiveles");
		}
		
		GUILayout.EndArea();
		
	
	
			//cierra el rectangulo que contiene todo
			 GUILayout.EndArea();
		
	}
	
	/////////////////////////////////////////// Update
	// Update is called once per frame
	public virtual void Update () {
		// Escape is the Android back key, leading to the same scene as BACK.
		if(Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel("menu0");
		}
	}
}
