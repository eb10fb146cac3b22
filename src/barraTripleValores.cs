/*
 * Shows a panel of three hunter stat bars from PlayerPrefs, plus the saved money, only while the
 * static mostrarBarra is true, and Start clears that flag. Start reads the three stored values
 * once and adds offsets, and OnGUI draws them. Update only copies the raw stored values into the
 * debug fields, so the bar widths keep their Start-time values.
 */
using UnityEngine;

public class barraTripleValores : MonoBehaviour 
{

	
	void  OnGUI ()
	{
		float horizontalRatio = Screen.width / 800.0f;
		float verticalRatio   = Screen.height / 480.0f;

		// Uses the same 800x480 virtual-resolution scaling as the other GUI scripts; left and
		// bottom shift the area slightly up and left in proportion to the ratios.
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new  Vector3(horizontalRatio, verticalRatio, 1));
		
		GUI.skin = menuSkin;
		
		float left   = (Screen.width * 0.00f) - (horizontalRatio * 0.5f);
		float bottom = (Screen.height * 0.00f) - (verticalRatio * 0.05f);
		GUILayout.BeginArea(new Rect(left, bottom, areaWidth, areaHeight));
		GUI.color=Color.yellow;
		
		
		if(mostrarBarra)
		{
		GUI.DrawTexture(new Rect (hubicacionHorizBarra, hubicacionVertBarra,  largobarra, anchoBarra), TexturaAbajo);
		GUI.Label(new Rect(hubicacionHorizBarra-190, hubicacionVertBarra+8, 350, 100), "Ability:");
		// Each fill is scaled to a third: a stored ability of 40 gives a valorBarra1 of 150 and a
		// fill 49.5 units wide.
		GUI.DrawTexture(new Rect (hubicacionHorizBarra, hubicacionVertBarra+8, valorBarra1*0.33f, anchoBarra*0.33f), TexturaCarga1);
		
		GUI.Label(new Rect(hubicacionHorizBarra-190, hubicacionVertBarra+45, 350, 100), "Experience:");
		GUI.DrawTexture(new Rect (hubicacionHorizBarra, hubicacionVertBarra+42, valorBarra2*0.33f, anchoBarra*0.33f), TexturaCarga1);
		
		GUI.Label(new Rect(hubicacionHorizBarra-190, hubicacionVertBarra+80, 350, 100), "Equipment:");
		GUI.DrawTexture(new Rect (hubicacionHorizBarra, hubicacionVertBarra+80, valorBarra3*0.33f, anchoBarra*0.33f), TexturaCarga1);
		
	
	
		// TexturaArriba reuses the backing rect and is drawn after the fills, so it lies over them
		// as a frame.
		GUI.DrawTexture ( new Rect (hubicacionHorizBarra, hubicacionVertBarra, largobarra, anchoBarra), TexturaArriba);

		GUI.skin = skinTitulo;
		GUI.color = Color.white;
		GUI.Label(new Rect(hubicacionHorizBarra-100-40, hubicacionVertBarra-20-20, 500, 100), "HUNTER VALUES");
	
		GUI.skin = menuSkin;
		GUI.color = Color.white;
		// PlayerPrefs.GetInt returns 0 for a missing key, so money reads $ 0 before anything is
		// saved.
		GUI.Label(new Rect(630, 10, 400, 100), "Money: $ "+PlayerPrefs.GetInt("dinero"));
		}
		
	
		
		GUILayout.EndArea();
		
	}

	// Use this for initialization
	void Start () 
	{
		
		// The offsets of 110 and 125 give each bar a minimum width even when its key is absent and
		// reads 0; at 0.33 scale that is about 36 and 41 units.
		valorBarra1=(PlayerPrefs.GetInt("habilidad")+110);
		valorBarra2=(PlayerPrefs.GetInt("experiencia")+125);
		valorBarra3=(PlayerPrefs.GetInt("equipamiento")+125);
		
		
		mostrarBarra = false;
		
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	habilidadDebug=PlayerPrefs.GetInt("habilidad");
	experienciaDebug=PlayerPrefs.GetInt("experiencia");
	equipamientoDebug=PlayerPrefs.GetInt("equipamiento");
	} 
		
		   public GUISkin menuSkin;
        public float areaWidth = 0;
        public float areaHeight =570;
		public GUISkin skinTitulo;
		
	   [System.NonSerialized]
	   public static float recibCantVidas = 0;
	    
		public float hubicacionHorizBarra=0;
		public float hubicacionVertBarra=0;
		public float anchoBarra=0;
		public float largobarra=0;
		public float valorBarra1=0;
		public float valorBarra2=0;
		public float valorBarra3=0;
		
	   [System.NonSerialized]
	   public static float valorBarra1Pubico = 0;
	   [System.NonSerialized]
	   public static float valorBarra2Pubico = 0;
	   [System.NonSerialized]
	   public static float valorBarra3Pubico = 0;
		
		public float anchoBordeBarra=0;
		
		public Texture TexturaAbajo;
		public Texture TexturaArriba;
		public Texture TexturaCarga1;
		

	   [System.NonSerialized]
	   public static bool mostrarBarra;
	   
	   public int experienciaDebug;
	   public int equipamientoDebug;
		
		public Texture tipito;	
		public string titulo;
		public int habilidadDebug;
}
