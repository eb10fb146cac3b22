/*
 * Draws the armory screen on an 800x480 virtual canvas and lets the player buy five pieces of
 * hunting gear with money kept in PlayerPrefs. All state lives in PlayerPrefs: "dinero" holds the
 * balance, each item's flag key is set to 10 once bought, and "equipamiento" grows by the item's
 * bonus. OnGUI first draws every item as a grey label in the upper row. It then redraws
 * affordable, unbought items as white buttons over the same spots and shows bought items as inert
 * buttons in a fixed lower row. Escape or the MENU button loads the scene named by volverA.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ArmeriaONGUI : MonoBehaviour {
	
	public GUISkin menuSkin;
	public float areaWidth;
	public float areaHeight;
	
	public GUISkin skinBotones;


	public Texture fondoArmeria;
	public Texture fondoTransparente;
	/// <summary>
	/// corrimientoVert shifts both panels, their headings and the upper item row, while
	/// corrimVertBot shifts only the upper row; the lower bought row uses fixed y values and
	/// ignores both.
	/// </summary>
	public float corrimientoVert=0;
	public float corrimVertBot=0;
	/// <summary>
	/// escala multiplies the 80-unit icon size in the upper row, so 1.5 gives 120 by 120 icons.
	/// </summary>
	public float escala;
	
	public Texture botonBinocular;
	public Texture botonBotas;
	public Texture botonMira;
	public Texture botonChaleco;
	public Texture botonLaser;
	

	
	public int costoBotas;
	public int costoBinoculares;
	public int costoChaleco;
	public int costoMira;
	public int costoLaser;
	
	
	/// <summary>
	/// Scene loaded by the MENU button and by Escape.
	/// </summary>
	public string volverA;
	public string salirHacia;
	public GameObject publicidad;
	
	
	void Start () {
		
		Time.timeScale=1;//evito que siga igual el timeScale de ciervoAnimaciones
		
	}
	
	
	void OnGUI(){
		
		
		// Ratios of the real screen to the 800x480 layout; at 1600x960 both are 2, so the matrix
		// below doubles every rect.
		float guiRatioX = Screen.width / 800.0f;
		float guiRatioY = Screen.height / 480.0f;
		
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(guiRatioX, guiRatioY, 1));
		
		
		GUI.skin = menuSkin;
		// Multiplying by 0 leaves only a small negative nudge scaled by the ratio, so at 1600x960
		// the area starts at (-1, -0.1).
		float centeredXPos = Screen.width * 0 - guiRatioX * 0.500f;
		float centeredYPos = Screen.height * 0 - guiRatioY * 0.05f;
		
		GUILayout.BeginArea(new Rect(centeredXPos, centeredYPos, areaWidth, areaHeight));
		
		GUI.DrawTexture(new Rect(0,0,800,485),fondoArmeria);
		
		
		GUI.DrawTexture(new Rect(10,30+corrimientoVert,778,190),fondoTransparente);
		GUI.DrawTexture(new Rect(10,235+corrimientoVert-15,778,190),fondoTransparente);
		
		
		GUI.Label(new Rect(300,1+corrimientoVert+28,750,100), "A R M O R Y  S T O R E");
		
		
		GUI.Label(new Rect(250,230+corrimientoVert-20,750,100), "H U N T E R  E Q U I P M E N T");
		
		// GetInt returns 0 when "dinero" was never stored, so a new player sees $ 0.
		GUI.Label(new Rect(630, 10, 400, 100), "Money: $ "+PlayerPrefs.GetInt("dinero"));
		
		GUI.color=Color.yellow;
		

		
		GUI.color=Color.white;
		
		
		GUI.skin=skinBotones;
		if(GUI.Button(new Rect(10, 2, 200, 35), "MENU")){
			Application.LoadLevel(volverA);
		}
		
		
		GUI.skin=menuSkin;
		
		

		//-------piezera--------
		
		
		GUI.color=Color.gray;//articulos no comprados
		
		
		//boton1 (botas)
		GUI.Label(new Rect(20, 45+corrimientoVert+corrimVertBot, 80*escala, 80*escala), botonBotas);
		// Every item is first drawn grey; the blocks below draw over the same rects, so an item
		// stays a grey label while it is unaffordable or already bought.
		GUI.Label(new Rect(20, 140+corrimientoVert+corrimVertBot, 150, 300), costoBotas+"$\n+Speed 35%");
		
		
		//boton2 (binocular)
		GUI.Label(new Rect(170, 45+corrimientoVert+corrimVertBot, 80*escala, 80*escala), botonBinocular);
		GUI.Label(new Rect(170, 140+corrimientoVert+corrimVertBot, 150, 300), costoBinoculares+"$\n+Sight 45%");
		
		
		//boton3(chaleco)
		GUI.Label(new Rect(320, 45+corrimientoVert+corrimVertBot, 80*escala, 80*escala), botonChaleco);
		GUI.Label(new Rect(320, 140+corrimientoVert+corrimVertBot, 150, 300), costoChaleco+"$\n+Camuf 42%");
		
		
		//boton4(mira)
		GUI.Label(new Rect(470, 45+corrimientoVert+corrimVertBot, 80*escala, 80*escala), botonMira);
		GUI.Label(new Rect(470, 140+corrimientoVert+corrimVertBot, 150, 300), costoMira +"$\n+Accu\n 51%");
		
		
		//boton5(laser)
		GUI.Label(new Rect(620, 45+corrimientoVert+corrimVertBot, 80*escala, 80*escala), botonLaser);
		GUI.Label(new Rect(620, 140+corrimientoVert+corrimVertBot, 150, 300), costoLaser +"$\n+Accu 37%");
		
		
		
		
		//piernera-------------------
		
		GUI.color=Color.yellow;//articulos comprados
		
		
		
		// An item is offered only while its flag is not 10 and the balance is strictly greater
		// than the price: at price 500, a balance of 500 keeps it grey and 501 enables the button.
		if (PlayerPrefs.GetInt("Botacomprado")!=10  && PlayerPrefs.GetInt("dinero")>costoBotas){
			GUI.color=Color.white;
			if (GUI.Button(new Rect(20, 45+corrimientoVert+corrimVertBot, 80*escala, 80*escala), botonBotas)){
				// A purchase adds the bonus to "equipamiento", marks the item with 10 and deducts
				// the price; boots, binoculars and vest add 100, while sight and laser add 150.
				PlayerPrefs.SetInt("equipamiento",PlayerPrefs.GetInt("equipamiento")+100);
				PlayerPrefs.SetInt("Botacomprado",10);
				PlayerPrefs.SetInt("dinero",PlayerPrefs.GetInt("dinero")-costoBotas);
				sonidoCamara.huboDisparo=true;
			}
			// Restores yellow so the cost label drawn over the grey one, and the blocks after it,
			// come out yellow.
			GUI.color=Color.yellow;
			GUI.Label(new Rect(20, 140+corrimientoVert+corrimVertBot, 150, 300), costoBotas+"$\n+Speed 35%");
			
			
		}
		// This check runs after the purchase block, and PlayerPrefs already holds 10, so a bought
		// item appears in the lower row in the same OnGUI pass as the click.
		if (PlayerPrefs.GetInt("Botacomprado")==10){
			// The bought row sits at fixed y 275 and 370, and clicking its buttons does nothing;
			// they only show owned gear.
			if (GUI.Button(new Rect(20, 275, 80, 80), botonBotas)){
				
			}
			GUI.Label(new Rect(20, 370, 150, 300), costoBotas+"$\n+Speed 35%");
			
			
		}
		
		
		
		
		if(PlayerPrefs.GetInt("BinocularComprado")!=10 && PlayerPrefs.GetInt("dinero")>costoBinoculares){
			GUI.color=Color.white;
			if (GUI.Button(new Rect(170, 45+corrimientoVert+corrimVertBot, 80*escala, 80*escala), botonBinocular)){
				PlayerPrefs.SetInt("equipamiento",PlayerPrefs.GetInt("equipamiento")+100);
				PlayerPrefs.SetInt("BinocularComprado",10);
				PlayerPrefs.SetInt("dinero",PlayerPrefs.GetInt("dinero")-costoBinoculares);
				sonidoCamara.huboDisparo=true;
			}
			
			GUI.color=Color.yellow;
			GUI.Label(new Rect(170, 140+corrimientoVert+corrimVertBot, 150, 300), costoBinoculares+"$\n+Sight 45%");
			
		}
		
		if(PlayerPrefs.GetInt("BinocularComprado")==10){
			if (GUI.Button(new Rect(170, 275, 80*escala, 80*escala), botonBinocular)){
				
			}
			GUI.Label(new Rect(170, 370, 150, 300), costoBinoculares+"$\n+Sight 45%");
			
			
		}
		
		
		
		
		if(PlayerPrefs.GetInt("ChalecoComprado")!=10 && PlayerPrefs.GetInt("dinero")>costoChaleco){
			GUI.color=Color.white;
			if (GUI.Button(new Rect(320, 45+corrimientoVert+corrimVertBot, 80, 80), botonChaleco)){
				PlayerPrefs.SetInt("equipamiento",PlayerPrefs.GetInt("equipamiento")+100);
				PlayerPrefs.SetInt("ChalecoComprado",10);
				PlayerPrefs.SetInt("dinero",PlayerPrefs.GetInt("dinero")-costoChaleco);
				sonidoCamara.huboDisparo=true;
			}
			GUI.color=Color.yellow;
			GUI.Label(new Rect(320, 140+corrimientoVert+corrimVertBot, 150, 300), costoChaleco+"$\n+Camuf 42%");
			
		}
		if(PlayerPrefs.GetInt("ChalecoComprado")==10){
			if (GUI.Button(new Rect(320, 275, 80, 80), botonChaleco)){
				
			}
			GUI.Label(new Rect(320, 370, 150, 300), costoChaleco+"$\n+Camuf 42%");
			
			
		}
		
		
		
		if(PlayerPrefs.GetInt("MiraComprado")!=10 && PlayerPrefs.GetInt("dinero")>costoMira){
			GUI.color=Color.white;
			if (GUI.Button(new Rect(470, 45+corrimientoVert+corrimVertBot, 80, 80), botonMira)){
				PlayerPrefs.SetInt("equipamiento",PlayerPrefs.GetInt("equipamiento")+150);
				PlayerPrefs.SetInt("MiraComprado",10);
				PlayerPrefs.SetInt("dinero",PlayerPrefs.GetInt("dinero")-costoMira);
				sonidoCamara.huboDisparo=true;
			}
			GUI.color=Color.yellow;
			GUI.Label(new Rect(470, 140+corrimientoVert+corrimVertBot, 150, 300), costoMira +"$\n+Accu\n 51%");
			
		}
		if(PlayerPrefs.GetInt("MiraComprado")==10){
			if (GUI.Button(new Rect(470, 275, 80, 80), botonMira)){
				
			}
			GUI.Label(new Rect(470, 370, 150, 300), costoMira +"$\n+Accu\n 51%");
			
			
		}
		
		
		if(PlayerPrefs.GetInt("LaserComprado")!=10  && PlayerPrefs.GetInt("dinero")>costoLaser){
			GUI.color=Color.white;
			if (GUI.Button(new Rect(620, 45+corrimientoVert+corrimVertBot, 80, 80), botonLaser)){
				PlayerPrefs.SetInt("equipamiento",PlayerPrefs.GetInt("equipamiento")+150);
				PlayerPrefs.SetInt("LaserComprado",10);
				PlayerPrefs.SetInt("dinero",PlayerPrefs.GetInt("dinero")-costoLaser);
				sonidoCamara.huboDisparo=true;
			}
			GUI.color=Color.yellow;
			GUI.Label(new Rect(620, 140+corrimientoVert+corrimVertBot, 150, 300), costoLaser +"$\n+Accu 37%");
			
		}
		
		if(PlayerPrefs.GetInt("LaserComprado")==10){
			if (GUI.Button(new Rect(620, 275, 80, 80), botonLaser)){
				
			}
			GUI.Label(new Rect(620, 370, 150, 300), costoLaser +"$\n+Accu 37%");
			
			
		}
		
		
		// Closes the area opened at the top, because GUILayout needs Begin and End calls to pair
		// within one OnGUI call.
		GUILayout.EndArea();
	}
	
	void Update () {
		
		
		// Escape does the same as MENU; on Android the back key also reports as Escape, and
		// GetKeyDown fires once per press.
		if(Input.GetKeyDown(KeyCode.Escape))
			Application.LoadLevel(volverA);
					
		
		
	}
}
