/*
 * Pitches this object with the z and a keys or device tilt unless the static zoom flag is set;
 * rotacion sums the pitch to hold it near -20 to 10 degrees, at the speed in static veloRota,
 * which the camera buttons change.
 */
using UnityEngine;

public class MovCamaraAcelerometro : MonoBehaviour {

	public float speed = 200;
	public float rotacion;
	public static bool zoom;
	public static int veloRota=20;

	public static Transform posicionJugador;

	void Start()
	{
		veloRota=20;

	}
	
	void Update() {
		posicionJugador = gameObject.transform;
		if(!zoom)
		{
			if(rotacion<10)
				if(Input.GetKey("z")){
				rotacion += veloRota * Time.deltaTime;
				transform.Rotate(veloRota* Time.deltaTime, 0, 0);}

			if(rotacion>-20)
				if(Input.GetKey("a")){
				rotacion -= veloRota * Time.deltaTime;
				transform.Rotate(-veloRota* Time.deltaTime, 0, 0);}
			
			
			Vector3 dir = Vector3.zero;
			dir.x = -Input.acceleration.x;
			dir.y = -Input.acceleration.y;
			dir.z = -Input.acceleration.z;
			
			if (dir.sqrMagnitude > 1)
				dir.Normalize();
				// This runs even without normalizing, so a tilt of 0.5 at 0.016 s becomes 0.008,
				// above the 0.001 threshold.
				dir *= Time.deltaTime;
				
				if(rotacion<10 && dir.z > 0.001f){
					rotacion += veloRota* Time.deltaTime;
					transform.Rotate(veloRota* Time.deltaTime, 0, 0);}
			
						if(rotacion>-20 && dir.z < -0.001f){
							rotacion -= veloRota* Time.deltaTime;
							transform.Rotate(-veloRota* Time.deltaTime, 0, 0);}
		}
	}

}//fin de clase
