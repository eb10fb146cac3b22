/*
 * Turns this object from sideways device tilt or the w and q keys. It also walks it forward and
 * back with the same a and z keys that MovCamaraAcelerometro reads for pitch, at half the static
 * velRotacion. While walking it sets efectoArmaAlCaminar.rotarArma and moves efectoCamaraCamina.x
 * by 25 per second.
 */
using UnityEngine;

public class contenedorCamaraMov : MonoBehaviour {

	public float speed = 200;
	public float rotacion;
	public static int velRotacion;
	
	
	
	void Start()
	{
		velRotacion=40;

	}
	void Update() {
		
		
			Vector3 dir = Vector3.zero;
			dir.x = -Input.acceleration.x;
			dir.y = -Input.acceleration.y;
			dir.z = -Input.acceleration.z;
			
			if (dir.sqrMagnitude > 1)
				dir.Normalize();
				// The frame time scales dir before the 0.001 thresholds, so small tilts at high
				// frame rates can fall under them.
				dir *= Time.deltaTime;
				
				// dir.x is the negated reading, so a positive sensor x turns negatively.
				if( dir.x > 0.001f){
					rotacion += velRotacion* Time.deltaTime;
					transform.Rotate(0,-velRotacion* Time.deltaTime, 0);
					}
			
						if( dir.x < -0.001f){
							rotacion -= velRotacion* Time.deltaTime;
							transform.Rotate(0,velRotacion* Time.deltaTime, 0);
							}
				
				//pc//
			if(Input.GetKey("w")){
				rotacion += velRotacion* Time.deltaTime;
				transform.Rotate(0,velRotacion* Time.deltaTime, 0);
				}
			
						if(Input.GetKey("q")){
							rotacion -= velRotacion* Time.deltaTime;
							transform.Rotate(0,-velRotacion* Time.deltaTime, 0);
							}
							
							
			              
				/////////////////////
				////////////
				///pc//
			if(Input.GetKey("a"))
			{
				// The camera buttons change velRotacion, so zooming also slows walking.
				efectoArmaAlCaminar.rotarArma=true;
				//////////
				
				efectoCamaraCamina.x+=(25*Time.deltaTime);
				
				//fin efecto
				transform.Translate(0, 0, velRotacion*Time.deltaTime*0.5f);
				}
			
						if(Input.GetKey("z")){
							
							efectoArmaAlCaminar.rotarArma=true;
							
								//////////
				
				efectoCamaraCamina.x-=(25*Time.deltaTime);
				
				//fin efecto
				
							transform.Translate(0, 0, -velRotacion*Time.deltaTime*0.5f);
							}
	}//fin de void Upadte(

}//fin de clase
