/*
 * Shows the briefing for the deer of the zone chosen earlier and starts the hunt. Start reads
 * "zonaElegida" from PlayerPrefs once and fills the display strings and irAnivel, the scene that G
 * O ! loads. A zone outside 1 to 4 keeps the inspector values. OnGUI draws these every frame on an
 * 800x480 canvas, with traits on the left and rewards on the right. The Menu button or Escape
 * loads volverA.
 */
using UnityEngine;
using System;

[System.Serializable]
public class OnguiMuestraCiervo : MonoBehaviour {
	
	//---------Skins y Generales------------
	
	public GUISkin menuSkin;
	public float areaWidth;
	public float areaHeight;
	public GUISkin skinBotontes;
	public GUISkin skinBotontes2;
	public static float recibCantVidas;


	
	
	//--------Movimiento Titulo---------
	public string titulo;
	public float hubicacionHorizTitulo=0;
	/// <summary>
	/// Every trait and reward row is placed relative to hubicacionVTitulo.
	/// </summary>
	public float hubicacionVTitulo=0;
	public Texture texturaLinea;
	
	
	
	//------informacion------
	
	public string nombre;
	public string inteligencia;
	public string olfato;
	public string vista;
	public string agresividad;
	public string velocidad;
	public string puntos;
	public string recompensa;
	
	//-------sobre el derrotado--------
	public string irAnivel;
	public string volverA;
	

	
	public string habilidad;
	

	
		
	// Use this for initialization
	void Start () {
		PlayerPrefs.SetString("recibioPlata","NO");//esta info garantiza que el jugador no reciba bonus por no matar ciervos y terminar cazador zona2
		Time.timeScale=1;
		
		// Each zone sets the scene to load plus display strings; the stats are only shown as text
		// and are never parsed as numbers here.
		if (PlayerPrefs.GetInt("zonaElegida")==1){
			irAnivel="hunterLevel0";
			nombre="Little White";
			inteligencia="45%";
			olfato="30%";
			vista="54%";
			agresividad="10%";
			velocidad="48%";
			puntos="150";
			recompensa="$ 1500";
			habilidad="50";
				
		}
		
		
		if (PlayerPrefs.GetInt("zonaElegida")==2){
			irAnivel="hunterLevel1";
			nombre="Grand White";
			inteligencia="65%";
			olfato="51%";
			vista="60%";
			agresividad="10%";
			velocidad="66%";
			puntos="250";
			recompensa="$ 2100";

			habilidad="75";
			
		}
		if (PlayerPrefs.GetInt("zonaElegida")==3){
			irAnivel="hunterLevel2";
			nombre="The Shadow";
			inteligencia="85%";
			olfato="72%";
			vista="98%";
			agresividad="15%";
			velocidad="82%";
			puntos="500";
			recompensa="$ 5000";
			habilidad="250";
			
		}
		if (PlayerPrefs.GetInt("zonaElegida")==4){
			irAnivel="hunterLevel3";
			nombre="Maximo";
			inteligencia="78%";
			olfato="20%";
			vista="70%";
			agresividad="10%";
			velocidad="77%";
			puntos="500";
			recompensa="$ 2100";
			habilidad="1000";
			
		}

		
	}
	
	
	void OnGUI(){
		
		
		// At 1280x720 the ratios are 1.6 and 1.5, so a 200-wide button is drawn 320 pixels wide.
		float guiRatioX = Screen.width / 800.0f;
		float guiRatioY = Screen.height / 480.0f;
		
		
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(guiRatioX, guiRatioY, 1));
		
		
		GUI.skin = skinBotontes;
		float centeredXPos = Screen.width * 0 - guiRatioX * 0.500f;
		float centeredYPos = Screen.height * 0 - guiRatioY * 0.05f;
		
		GUILayout.BeginArea(new Rect(centeredXPos, centeredYPos, areaWidth, areaHeight));
		GUI.color=Color.white;
		
		// Both buttons raise sonidoCamara.huboDisparo before changing scene.
		if(GUI.Button(new Rect(5,2,200,35), "Menu")){
			
			sonidoCamara.huboDisparo=true;
			Application.LoadLevel(volverA);
			
		}
		GUI.skin = skinBotontes2;
		
		// Loads the scene chosen in Start, or the inspector value when zonaElegida is not 1 to 4.
		if (GUI.Button(new Rect(300,370,200,45), "G O !")){
				
				sonidoCamara.huboDisparo=true;
				Application.LoadLevel(irAnivel);
		}
		GUI.color=Color.yellow;
		// The title sits 40 units left of hubicacionHorizTitulo.
		GUI.Label(new Rect(hubicacionHorizTitulo-40, hubicacionVTitulo, 500, 100), titulo);
		
			GUI.skin = menuSkin;
			//caracteristicas^^^√√√√)
			GUI.color=Color.yellow;
			// Rows step by 80: with hubicacionVTitulo 0, the headers fall at 80, 160, 240 and 320
			// and each value sits 30 below its header.
			GUI.Label(new Rect(10, hubicacionVTitulo+80, 350, 100), "NAME:");
			
			GUI.color=Color.white;
			GUI.Label(new Rect(10, hubicacionVTitulo+110, 350, 100), nombre);
			
			
			GUI.color=Color.yellow;
			GUI.Label(new Rect(10, hubicacionVTitulo+160, 350, 100), "Intelligence:");
			GUI.color=Color.white;
			GUI.Label(new Rect(10, hubicacionVTitulo+190, 350, 100), inteligencia);
			
			GUI.color=Color.yellow;
			GUI.Label(new Rect(10, hubicacionVTitulo+160+80, 350, 100), "Smell:");
			GUI.color=Color.white;
			GUI.Label(new Rect(10, hubicacionVTitulo+190+80, 350, 100), olfato);
			
			GUI.color=Color.yellow;
			GUI.Label(new Rect(10, hubicacionVTitulo+160+80+80, 350, 100), "eyesight:");
			GUI.color=Color.white;
			GUI.Label(new Rect(10, hubicacionVTitulo+190+80+80, 350, 100), vista);
			
	
			//recompensas^^^√√---------------
			
			GUI.color=Color.yellow;
			GUI.Label(new Rect(705,hubicacionVTitulo+80, 350, 100), "REWARD:");
			GUI.color=Color.white;
			GUI.Label(new Rect(730, hubicacionVTitulo+110, 350, 100), recompensa);
			
			GUI.color=Color.yellow;
			GUI.Label(new Rect(717, hubicacionVTitulo+160, 350, 100), "Speed:");
			GUI.color=Color.white;
			GUI.Label(new Rect(750, hubicacionVTitulo+190, 350, 100), velocidad);
			
			GUI.color=Color.yellow;
			GUI.Label(new Rect(720, hubicacionVTitulo+160+80, 350, 100), "Score:");
			GUI.color=Color.white;
			GUI.Label(new Rect(760, hubicacionVTitulo+190+80, 350, 100), puntos);
			
			GUI.color=Color.yellow;
			GUI.Label(new Rect(600, hubicacionVTitulo+160+80+80, 350, 100), "aggressiveness:");
			GUI.color=Color.white;
			GUI.Label(new Rect(760, hubicacionVTitulo+190+80+80, 350, 100), agresividad);
			
			GUI.color=Color.yellow;
			// The hunter ability row is fixed at y 75 and does not follow hubicacionVTitulo.
			GUI.Label(new Rect(260, 75, 350, 100), "  HUNTER ABILITY:");
			GUI.color=Color.white;
			GUI.Label(new Rect(470, 75, 350, 100), habilidad);
			GUI.color=Color.yellow;
			
		GUILayout.EndArea();
		
	}

	void Update () {
				
		// Escape returns to volverA, just like the Menu button.
		if(Input.GetKeyDown(KeyCode.Escape))
			Application.LoadLevel(volverA);
		
	}
}
