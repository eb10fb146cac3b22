using UnityEngine;

public class visibilidadBotones : MonoBehaviour {
	
	// Use this for initialization
	void  Start ()
	{
	
	}
	
	// Update is called once per frame
	void  Update ()
	{
	
	}
	/// <summary>
	/// Static flag shared by every instance; it is separate from
	/// manejadorPubliBxAds.botonesVisibles.
	/// </summary>
	[System.NonSerialized]
	public static  bool botonesVisibles  = false;
}
