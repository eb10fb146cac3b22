/*
 * Sways and turns a held weapon while walking. Another script sets the static rotarArma, and each
 * such frame with rotacion below rotacionMax turns the weapon and moves it sideways on a sine.
 * Every frame with rotacion at or above 0 turns it back.
 */
using UnityEngine;

public class efectoArmaAlCaminar : MonoBehaviour 
{
public float rotacion;
	
	// Use this for initialization
	void  Start ()
	{
		if(soyPistola)	
		transform.localPosition = new Vector3(-0.187f + 0.03f*Mathf.Sin(10*paraSen), -0.216f, 0.63f);
		if(soyRifle)	
		transform.localPosition = new Vector3(-0.2f + 0.03f*Mathf.Sin(10*paraSen), -0.266f, 0.77f);
		if(soyAmetralladora)	
		transform.localPosition = new Vector3(-0.2f + 0.03f*Mathf.Sin(10*paraSen), -0.266f, 0.77f);
	}
	
	// Update is called once per frame
	void  Update () 
	{
if(paraSen >10)		
paraSen=0;


	
		if(rotarArma==true &&  rotacion < rotacionMax)
		{	
			rotarArma=false;
			rotacion+=20*Time.deltaTime;
			transform.Rotate(0,40*Time.deltaTime,0);
			
			paraSen+=Time.deltaTime;
	if(soyPistola)	
		transform.localPosition = new Vector3(-0.187f + 0.03f*Mathf.Sin(10*paraSen), -0.216f, 0.63f);
		if(soyRifle)	
		transform.localPosition = new Vector3(-0.2f + 0.03f*Mathf.Sin(10*paraSen), -0.266f, 0.77f);
		if(soyAmetralladora)	
		transform.localPosition = new Vector3(-0.2f + 0.03f*Mathf.Sin(10*paraSen), -0.266f, 0.77f);
		}
		// Turning in uses 40 degrees per 20 units of rotacion and unwinding uses 20 per 10, so
		// both are 2 degrees per unit and the weapon roughly returns to its rest angle.
		if(rotacion >=0 )
		{
			rotacion-=10*Time.deltaTime;
			transform.Rotate(0 , -20*Time.deltaTime,0);
			
		}
	}//fin de update
	[System.NonSerialized]
	public static  bool rotarArma  = false;
	public  float rotacionMax ;
	public float paraSen=0;
	public bool soyPistola;
	public bool soyRifle;
	public bool soyAmetralladora;
}
