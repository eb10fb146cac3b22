/*
 * Shows a loading screen whose bar grows every frame and switches to the menu0 scene once the
 * counter passes 145.
 */
using UnityEngine;

public class scriptLoading : MonoBehaviour 
{
		void  OnGUI ()
		{
		float horizontalRatio = Screen.width / 800.0f;
		float verticalRatio   = Screen.height / 480.0f;

		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new  Vector3(horizontalRatio, verticalRatio, 1));
		
		GUI.skin = menuSkin;
		
		float left   = (Screen.width * 0.00f) - (horizontalRatio * 0.5f);
		float bottom = (Screen.height * 0.00f) - (verticalRatio * 0.05f);
		GUILayout.BeginArea(new Rect(left, bottom, areaWidth, areaHeight));
	
	GUI.DrawTexture(new Rect(0, 0, 820, 480), fondo);
		GUI.Label(new Rect(310, 200, 400, 100), "Loading game");
		GUI.DrawTexture(new Rect(310, 230, 0+loading, 5), barraLoading);
		GUILayout.EndArea();

	
	
	}//Fin of OnGui
	
	
	// Use this for initialization
	void  Start (){
			
	}
	
	// Update is called once per frame
	void  Update ()
	{	loading=loading+5+Time.deltaTime;
	// loading grows by 5 plus the frame time on each frame, so it passes 145 after 29 frames
	// whatever the frame rate, by which point the bar is about 145 units wide.
	if(loading>145)
	{	
		Application.LoadLevel("menu0");		
	
		
	}
	}
	
	public  void loadMainMenu (object aParam)
	{
		Debug.Log("loadMainMenu");
		
		// object.Equals is true only for a boxed bool true; null or any other value leaves the
		// scene unchanged.
		if (object.Equals(aParam, true))
			Application.LoadLevel("menu0");	
	}
	
		public GUISkin menuSkin;
		public float areaWidth = 0;
		public float areaHeight =570;
		public bool habilitoBxAds = false;
		public Texture fondo;
		public Texture barraLoading;
		public float loading=0;
		
		
}
