using UnityEngine;

/// onGUI armeria para mejorar el arma
[System.Serializable]
public class onGUIarmeriaDINOMejoras : MonoBehaviour {
	//GUI
	public GUISkin menuSkin;
	public GUISkin menuSkinChica;
//rectangulo que contiene todo
 public float areaWidth;
 public float areaHeight;
	
	public int dineroCuestaPower;
	public int dineroCuestaSpeed;
	public int dineroCuestaMira;
	public int dineroCuestaDistancia;
	
	public int valorPower;
	public int valorSpeed;
	public int valorDistancia;
	public int valorMira;
	
	//para debuguear
	public bool debugCeroBarras;
	
//pos array botones
public float posArrayBotonesH;
public float posArrayBotonesV;
public float tamanoBotones;
public float separacionHor;
public float separacionVert;
public float barrafloat;
	
	public Texture fondoMenu;
	public Texture barrita;
	public Texture barrita2;
	public Texture fondoDatos;
	public Texture billetes;
	//niveles recorrer
	public int habilitoNivelHasta;
	public Texture botonNivelApagado;
	public Texture botonNivelPrendido;
	
	/////////////////////////////////////////////////// start
	// Use this for initialization
	public virtual void Start () {
		//debug
		if(debugCeroBarras){
		PlayerPrefs.SetInt("dinero", 4000);
		PlayerPrefs.SetInt("powerArma1", 10);
		PlayerPrefs.SetInt("speedArma1", 10);
		PlayerPrefs.SetInt("distanciaArma1", 10);
		PlayerPrefs.SetInt("miraArma1", 10);
		}
		Time.timeScale = 1.0f;
		habilitoNivelHasta = PlayerPrefs.GetInt("habHastaNivel");
		valorPower = PlayerPrefs.GetInt("powerArma1");
		valorSpeed = PlayerPrefs.GetInt("speedArma1");
		valorDistancia = PlayerPrefs.GetInt("distanciaArma1");
		valorMira = PlayerPrefs.GetInt("miraArma1");
	}
	
	/////////////////////////////////////////////////// Update
	// Update is called once per frame
	public virtual void Update () {
		//para que vaya a la pantalle menus oprimiendo el back del android
		if(Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel("menu0");
		}
	/////Que ninguna barra pase de 150 pixeles
		if(valorPower > 150){
			valorPower = 150;
		}
		if(valorSpeed > 150){
			valorSpeed = 150;
		}
		if(valorDistancia > 150){
			valorDistancia = 150;
		}
		if(valorMira > 150){
			valorMira = 150;
		}
		//compruebo que el valor de variables sea menor al valor que tenemos en
		//player prefs y guardar este ultimo valor en esa variable
		if(PlayerPrefs.GetInt("powerArma1") < valorPower){
			PlayerPrefs.SetInt("powerArma1", valorPower);
		}
		if(PlayerPrefs.GetInt("speedArma1") < valorSpeed){
			PlayerPrefs.SetInt("speedArma1", valorSpeed);
		}
		if(PlayerPrefs.GetInt("distanciaArma1") < valorDistancia){
			PlayerPrefs.SetInt("distanciaArma1", valorDistancia);
		}
		if(PlayerPrefs.GetInt("miraArma1") < valorMira){
			PlayerPrefs.SetInt("miraArma1", valorMira);
		}
	}
	
	/////////////////////////////////////////////////// OnGUI
	public virtual void OnGUI () {
		//para que se vea siempre igual en todas las resoluciones
		float rx = Screen.width / 800f;
		float ry = Screen.height / 480f;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (rx, ry, 1));
		GUI.skin = menuSkin;
		
		/////////////////////////////////////////// dejo el rectangulo que contiene todo acomodado
			float movePosh = Screen.width  * 0 - rx * 0.5f;
			float movePosV = Screen.height  * 0 - ry * 0.05f;
			GUILayout.BeginArea(new Rect(movePosh, movePosV, areaWidth, areaHeight));
		
		//rectangulo fondo menu
		GUILayout.BeginArea(new Rect(0, 1, 800, 80));
			GUI.DrawTexture(new Rect(0,0,800, fondoDatos.height), fondoDatos);
			GUI.DrawTexture(new Rect(600,6,35, 35), billetes);
		//boton back
			if (GUI.Button(new Rect(2f,2,150,40),"BACK")){
				Application.LoadLevel("menu0");
			}
		GUILayout.EndArea();

		//Label armory
		GUI.color = Color.white;
		GUI.Label(new Rect(300,2,300,50),"ARMORY");
		
		
		//label $
		GUI.skin = menuSkinChica;
		GUI.Label(new Rect(660,2,300,50),""+ PlayerPrefs.GetInt("dinero"));
		
		//rectangulo que contiene mejoras de armas//upgrades gun section
		GUILayout.BeginArea(new Rect(50, 40, 800, 480));
		GUI.skin = menuSkinChica;
		
		//mejoras dell gun selected
		GUI.color = Color.white;
		GUI.Label(new Rect(0,18,300,50),"NAME:  m82");
		GUI.Label(new Rect(500,50,300,50),"+Power $" + dineroCuestaPower);
		if(GUI.Button(new Rect(660,50,40,40),">")){
				//comparo que tenga la plata para comprar el power
				if(PlayerPrefs.GetInt("dinero") > dineroCuestaPower && valorPower < 150){
					//hago que suene la plata al restarme el power
					sonidoCamara.huboPerdidaDinero = true;
					//resto la plata para el power
					PlayerPrefs.SetInt("dinero", (PlayerPrefs.GetInt("dinero"))- dineroCuestaPower);
					//suma power
					valorPower += 15;
				}
				
			}
			
		////imagen debajo
		GUI.DrawTexture(new Rect(500,50 + barrafloat,150,3), barrita);
		// Bar width is the stat value itself, drawn over a 150-pixel track.
		GUI.DrawTexture(new Rect(500,50 + barrafloat,valorPower,10), barrita2);
		// posArrayBotonesV sets the vertical spacing between the upgrade rows.
		GUI.Label(new Rect(500,60+posArrayBotonesV,300,50),"+Speed $" + dineroCuestaSpeed);
		if(GUI.Button(new Rect(660,60+posArrayBotonesV,40,40),">")){
			//comparo que tenga la plata para comprar el speed
				if(PlayerPrefs.GetInt("dinero") > dineroCuestaSpeed && valorSpeed < 150){
					sonidoCamara.huboPerdidaDinero = true;
					PlayerPrefs.SetInt("dinero", (PlayerPrefs.GetInt("dinero"))- dineroCuestaSpeed);
					valorSpeed += 15;
				}
				
		}
		////imagen debajo
		GUI.DrawTexture(new Rect(500,60+posArrayBotonesV + barrafloat,150,3), barrita);
		GUI.DrawTexture(new Rect(500,60+posArrayBotonesV + barrafloat,valorSpeed,10), barrita2);
		
			GUI.Label(new Rect(475,60+posArrayBotonesV*2,300,50),"+distance $" + dineroCuestaDistancia);
		if(GUI.Button(new Rect(660,60+posArrayBotonesV*2,40,40),">")){
			//comparo que tenga la plata para comprar la distancia
				if(PlayerPrefs.GetInt("dinero") > dineroCuestaDistancia && valorDistancia < 150){
					sonidoCamara.huboPerdidaDinero = true;
					PlayerPrefs.SetInt("dinero", (PlayerPrefs.GetInt("dinero"))- dineroCuestaDistancia);
					valorDistancia += 15;
				}
				
		}
		////imagen debajo
		GUI.DrawTexture(new Rect(500,60+posArrayBotonesV*2 + barrafloat,150,3), barrita);
		GUI.DrawTexture(new Rect(500,60+posArrayBotonesV*2 + barrafloat,valorDistancia,10), barrita2);
		
		GUI.Label(new Rect(510,60+posArrayBotonesV*3,300,50),"+sight $" + dineroCuestaMira);
		if(GUI.Button(new Rect(660,60+posArrayBotonesV*3,40,40),">")){
			//comparo que tenga la plata para comprar la mira
				if(PlayerPrefs.GetInt("dinero") > dineroCuestaMira && valorMira < 150){
					sonidoCamara.huboPerdidaDinero = true;
					PlayerPrefs.SetInt("dinero", (PlayerPrefs.GetInt("dinero"))- dineroCuestaMira);
					valorMira += 15;
				}
				
		}
		////imagen debajo
		GUI.DrawTexture(new Rect(500,60+posArrayBotonesV*3 + barrafloat,150,3), barrita);
		GUI.DrawTexture(new Rect(500,60+posArrayBotonesV*3 + barrafloat,valorMira,10), barrita2);
		
		GUI.skin = menuSkin;
		GUILayout.EndArea();
		
		
		
		
		////////////////// rectangulo en el mediO
		GUILayout.BeginArea(new Rect(0, 400, 800, 80));
		//dibujo el rectangulo
		GUI.DrawTexture(new Rect(0,0,800, fondoDatos.height), fondoDatos);
		GUILayout.EndArea();
		
			//cierra el rectangulo que contiene todo
			 GUILayout.EndArea();
	}//final ogUI
}//final clase
