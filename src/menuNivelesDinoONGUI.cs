/*
 * Draws a level-select menu laid out for a fixed 800x480 screen and scaled to the real one: a top
 * bar with the saved money and a back button, a two-row grid of eight level buttons, and a bottom
 * bar with an armory button. Start reads the highest unlocked level from PlayerPrefs once. OnGUI
 * then draws every level as a locked image and lays a clickable button over it only when that
 * stored number reaches the level's number. Clicking level N loads scene hunterLevel(N-1).
 */
using UnityEngine;

/// onGUI menu seleccion nivelesDino
[System.Serializable]
public class menuNivelesDinoONGUI : MonoBehaviour {
	//GUI
	public GUISkin menuSkin;
	public GUISkin menuSkinChico;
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
	
	/////////////////////////////////////////////////// start
	// Use this for initialization
	public virtual void Start () {
		Time.timeScale = 1.0f;
		// PlayerPrefs.GetInt returns 0 when the key was never saved, so only level 1 is playable
		// then; a stored 3 unlocks levels 1 to 3.
		habilitoNivelHasta = PlayerPrefs.GetInt("habHastaNivel");
	}
	
	/////////////////////////////////////////////////// onGUI
	public virtual void OnGUI () {
		//para que se vea siempre igual en todas las resoluciones
		float rx = Screen.width / 800f;
		float ry = Screen.height / 480f;
		// Every rect below is in 800x480 units; on a 1600x960 screen rx = ry = 2, so a 150-wide
		// button covers 300 pixels.
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (rx, ry, 1));
		GUI.skin = menuSkin;
		
		/////////////////////////////////////////// dejo el rectangulo que contiene todo acomodado
			float movePosh = Screen.width  * 0 - rx * 0.5f;
			// Screen.height * 0 is zero, so the offsets are just -0.5 * rx and -0.05 * ry, for
			// example -1 and -0.1 when rx = ry = 2.
			float movePosV = Screen.height  * 0 - ry * 0.05f;
			// This outer area stays open until the last EndArea in OnGUI, and the nested areas are
			// placed relative to it; every BeginArea needs a matching EndArea.
			GUILayout.BeginArea(new Rect(movePosh, movePosV, areaWidth, areaHeight));
		
		//rectangulo fondo menu
		GUILayout.BeginArea(new Rect(0, 1, 800, 80));
			GUI.DrawTexture(new Rect(0,0,800, fondoDatos.height), fondoDatos);
			GUI.DrawTexture(new Rect(600,6,35, 35), billetes);
			// The smaller skin is used only for the money label and then restored, so the BACK
			// button keeps the main skin.
			GUI.skin = menuSkinChico;
		GUI.Label(new Rect(650,2,300,50),"$ " + PlayerPrefs.GetInt("dinero"));
			GUI.skin = menuSkin;
		//boton back
			if (GUI.Button(new Rect(2f,2,150,40),"BACK")){
				Application.LoadLevel("muestraArma");
			}
		GUILayout.EndArea();
		
		
		//rectangulo que contiene botonos
		GUILayout.BeginArea(new Rect(posArrayBotonesH, posArrayBotonesV, 600, 600));
		
		GUI.color = Color.grey;
		
		
		//label niveles
		GUI.color = Color.white;
		GUI.Label(new Rect(257,0,400,50),"Select Level");
		
		///fila de arriba de niveles
		//1
		//imagen level
		GUI.Label(new Rect(0,50,tamanoBotones, tamanoBotones), botonNivelApagado);
		// The button is 1.1 times the image size and drawn over it; level 1 has no unlock check
		// and is always clickable.
		if(GUI.Button(new Rect(0,50,tamanoBotones * 1.1f, tamanoBotones * 1.1f), botonNivelPrendido)){
			Application.LoadLevel("hunterLevel0");
		}
		//2
		GUI.Label(new Rect(0+separacionHor,50,tamanoBotones, tamanoBotones), botonNivelApagado);
		// With habilitoNivelHasta = 1 this level only shows the locked image; a value of 2 or more
		// adds the button that loads hunterLevel1.
		if(habilitoNivelHasta >= 2){
			if(GUI.Button(new Rect(0+separacionHor,50,tamanoBotones * 1.1f, tamanoBotones * 1.1f), botonNivelPrendido)){
				Application.LoadLevel("hunterLevel1");
			}
		}
		//3
		GUI.Label(new Rect(0+separacionHor*2,50,tamanoBotones, tamanoBotones), botonNivelApagado);
		if(habilitoNivelHasta >= 3){
			if(GUI.Button(new Rect(0+separacionHor*2,50,tamanoBotones * 1.1f, tamanoBotones * 1.1f), botonNivelPrendido)){
				Application.LoadLevel("hunterLevel2");
			}
		}
		//4
		GUI.Label(new Rect(0+separacionHor*3,50,tamanoBotones, tamanoBotones), botonNivelApagado);
		if(habilitoNivelHasta >= 4){
			if(GUI.Button(new Rect(0+separacionHor*3,50,tamanoBotones * 1.1f, tamanoBotones * 1.1f), botonNivelPrendido)){
				Application.LoadLevel("hunterLevel3");
			}
		}
		
		///fila de abajfo de niveles
		//1
		//imagen level
		GUI.Label(new Rect(0,50+separacionVert,tamanoBotones, tamanoBotones), botonNivelApagado);
		// The second row reuses the same columns shifted down by separacionVert and needs values 5
		// to 8.
		if(habilitoNivelHasta >= 5){
			if(GUI.Button(new Rect(0,50+separacionVert,tamanoBotones * 1.1f, tamanoBotones * 1.1f), botonNivelPrendido)){
				Application.LoadLevel("hunterLevel4");
			}
		}
		//2
		GUI.Label(new Rect(0+separacionHor,50+separacionVert,tamanoBotones, tamanoBotones), botonNivelApagado);
		if(habilitoNivelHasta >= 6){
			if(GUI.Button(new Rect(0+separacionHor,50+separacionVert,tamanoBotones * 1.1f, tamanoBotones * 1.1f), botonNivelPrendido)){
				Application.LoadLevel("hunterLevel5");
			}
		}
		//3
		GUI.Label(new Rect(0+separacionHor*2,50+separacionVert,tamanoBotones, tamanoBotones), botonNivelApagado);
		if(habilitoNivelHasta >= 7){
			if(GUI.Button(new Rect(0+separacionHor*2,50+separacionVert,tamanoBotones * 1.1f, tamanoBotones * 1.1f), botonNivelPrendido)){
				Application.LoadLevel("hunterLevel6");
			}
		}
		//4
		GUI.Label(new Rect(0+separacionHor*3,50+separacionVert,tamanoBotones, tamanoBotones), botonNivelApagado);
		if(habilitoNivelHasta >= 8){
			if(GUI.Button(new Rect(0+separacionHor*3,50+separacionVert,tamanoBotones * 1.1f, tamanoBotones * 1.1f), botonNivelPrendido)){
				Application.LoadLevel("hunterLevel7");
			}
		}
	
	///labels de los numeros de niveles
		//1
		GUI.Label(new Rect(60,100,50, 50),"1");
		//2
		GUI.Label(new Rect(60+separacionHor,100,50, 50),"2");
		//3
		GUI.Label(new Rect(60+separacionHor*2,100,50, 50),"3");
		//4
		GUI.Label(new Rect(60+separacionHor*3,100,50, 50),"4");
		//1
		GUI.Label(new Rect(60,100+separacionVert,50, 50),"5");
		//2
		GUI.Label(new Rect(60+separacionHor,100+separacionVert,50, 50),"6");
		//3
		GUI.Label(new Rect(60+separacionHor*2,100+separacionVert,50, 50),"7");
		//4
		GUI.Label(new Rect(60+separacionHor*3,100+separacionVert,50, 50),"8");
		
		
		
		
		// Closing the button area here makes the bottom bar's rect relative to the outer area
		// again, not to the grid.
		GUILayout.EndArea();
		
		
		
		////////////////// rectangulo en el mediO
		GUILayout.BeginArea(new Rect(0, 400, 800, 80));
		//dibujo el rectangulo
		GUI.DrawTexture(new Rect(0,0,800, fondoDatos.height), fondoDatos);
		//boton armory
		if (GUI.Button(new Rect(300,3,150,40),"ARMORY")){
			Application.LoadLevel("armeria");
		}
		
		
		GUILayout.EndArea();
		
	
	
			//cierra el rectangulo que contiene todo
			 GUILayout.EndArea();
		
	}
	
	/////////////////////////////////////////// Update
	// Update is called once per frame
	public virtual void Update () {
		// Unity reports the Android back key as Escape, so it leads to the same scene as the BACK
		// button.
		if(Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel("muestraArma");
		}
	}
}
