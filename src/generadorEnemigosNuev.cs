/*
 * Spawns a copy of enemigo at this object's pose once tiempoPrimerEnvio seconds pass, then every
 * generarCadaSeg seconds.
 */
using UnityEngine;

public class generadorEnemigosNuev : MonoBehaviour 
{
	// Use this for initialization

      
     void Start()
     {
     	espera=true;
     }
     
     
    

     
	void Update () 
	{
		
		segundero+=Time.deltaTime;
		if(espera==true && segundero >tiempoPrimerEnvio)
		{
			espera=false;
			// Preloading the timer to the interval makes the first spawn fire on the very next
			// frame, as soon as segundero exceeds it.
			segundero=generarCadaSeg;
		}
		if(!espera && segundero>generarCadaSeg )
		{
			segundero=0;
		   GameObject clone =(GameObject) Instantiate(enemigo, transform.position, transform.rotation);
	       clone.name = "enemigooo";
		}
	}
	
	   public float tiempoPrimerEnvio;
	   public float generarCadaSeg;
	   public float segundero=0;
	   public  GameObject enemigo;
	   public bool espera;

	   
	    
}
