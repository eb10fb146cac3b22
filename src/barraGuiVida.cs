/*
 * Draws one status bar on the immediate-mode GUI and, in Update, sets its fill value cantVida from
 * the static counters in vidasYpuntos chosen by the soy* flags; OnGUI reads cantVida, so the bar
 * shows the value from the latest Update.
 */
using UnityEngine;

public class barraGuiVida : MonoBehaviour 
{

	
	void  OnGUI ()
	{
		float horizontalRatio = Screen.width / 800.0f;
		float verticalRatio   = Screen.height / 480.0f;

		// Scales an 800x480 virtual layout to the real screen: at 1600x960 both ratios are 2, so a
		// rect at (100,50) lands at (200,100).
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new  Vector3(horizontalRatio, verticalRatio, 1));
		
		GUI.skin = menuSkin;
		
		float left   = (Screen.width * 0.00f) - (horizontalRatio * 0.5f);
		float bottom = (Screen.height * 0.00f) - (verticalRatio * 0.05f);
		GUILayout.BeginArea(new Rect(left, bottom, areaWidth, areaHeight));
		
		
		GUI.DrawTexture(new Rect(hubicacionHorizBarra, hubicacionVertBarra, largobarra*2, anchoBarra*2), TexturaAbajo);
		
		// The fill is drawn over the backing bar with width cantVida*2, so a cantVida of 0..100
		// spans 0..200 units.
		GUI.DrawTexture(new Rect(hubicacionHorizBarra, hubicacionVertBarra, cantVida*2, anchoBarra*2), TexturaArriba);
		

		GUI.DrawTexture(new Rect(hubicacionHorizBarra-25, hubicacionVertBarra-5, 30, 30), tipito);
		GUI.skin = menuSkinChico;
		GUI.color=Color.yellow;
		GUI.Label(new Rect(hubicacionHorizBarra+40, hubicacionVertBarra+13, 400, 100), titulo);
		
		GUILayout.EndArea();

	}///FinOnGui
	

	
		

	

	
	// Update is called once per frame
	void Update () 
	{
	habilidadDebug=vidasYpuntos.habilidad;
	
	// Flags are checked in the order agua, habilidad, tiempo, vida, so if several are set the last
	// one wins; only habilidad and vida are clamped, so for example vidas 130 becomes 100.
	if(soyAgua)	
	cantVida=vidasYpuntos.agua;
	
	if(soyHabilidad)
	{	
		cantVida=vidasYpuntos.habilidad;
	    if(cantVida>100)
	     cantVida=100;
		 
	    if(cantVida<0)	
		cantVida=0;
	}
	
	if(soyTiempo)	
	cantVida=vidasYpuntos.tiempo;


	if(soyVida)
	{
		cantVida=vidasYpuntos.vidas;
		 if(cantVida>100)
	    cantVida=100;
		 
		 if(cantVida<0)
	      cantVida=0;
	}
		} 
		
		   public GUISkin menuSkin;
		   public GUISkin menuSkinChico;
        public float areaWidth = 0;
        public float areaHeight =570;
		
	   [System.NonSerialized]
	   public static float recibCantVidas = 0;
	   
	   public bool soyTiempo=false;
	    
		public float hubicacionHorizBarra=0;
		public float hubicacionVertBarra=0;
		public float anchoBarra=0;
		public float largobarra=0;
		public float cantVida=0;
		
		public float anchoBordeBarra=0;
		public Texture TexturaAbajo;
		public Texture TexturaArriba;
		public Texture TexturaBorde;
		
		public Texture tipito;
		public bool soyAgua = false;	
		public bool soyHabilidad = false;	
		public string titulo;
		
		public bool soyVida = false;	
		public int habilidadDebug;
}
