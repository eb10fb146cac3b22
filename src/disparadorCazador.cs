using UnityEngine;

/// <summary>
/// The hunter's rifle: BOTONERACAMARA's trigger button sets disparar, and the next Update fires one
/// bullet forward while vidasYpuntos has bullets left.
/// </summary>
[System.Serializable]
public class disparadorCazador : MonoBehaviour {

	public GameObject bala;
	public float velocidadBala;
	static public bool disparar;

	void Start () {
	
	}
	
	void Update () {

		if (disparar)
		{
			disparar = false;
			if (vidasYpuntos.balas > 0)
			{
				vidasYpuntos.balas--;
				GameObject clone = (GameObject)Instantiate(bala, transform.position, transform.rotation);
				clone.name = "bala";
				clone.GetComponent<Rigidbody>().velocity = transform.TransformDirection(Vector3.forward) * velocidadBala;
				sonidoCamara.huboDisparo = true;
				generadorDestello.generarDestello = true;
				CiervoAnimaciones.dispararon = true;
			}
		}
	
	}
}
