using UnityEngine;

[System.Serializable]
public class enemigo : MonoBehaviour {

	public GameObject sangre;
	public float tiempoVida;
	public Transform jugador;	
	public bool muere = false;

	void Start () {
	
	}
	
	void Update () {
		jugador = BOTONERACAMARA.posicionJugador;
		transform.LookAt(jugador);
		tiempoVida += Time.deltaTime;
		// After 15 seconds alive, unless it was tapped, the enemy costs one life and raises the hit
		// flag before removing itself.
		if(tiempoVida >= 15 && muere == false)
		{
			vidasYpuntos.vidas--;
			vidasYpuntos.meDieron=true;
			Destroy(this.gameObject);
		}
	
	}
	void OnTriggerEnter(Collider collisionInfo)
	{
		if(collisionInfo.gameObject.tag == "radioMuerte")
		Destroy(this.gameObject);
	}
	void OnMouseDown()
	{
		if(muere == false)
		{
		muere = true;
		GameObject clone = (GameObject)Instantiate(sangre, transform.position, transform.rotation);
		clone.name = "sangre";
		sonidoCamara.huboMuerteEnem = true;
		// Removal waits 0.5 seconds after the first click.
		Destroy(this.gameObject, 0.5f);
		}
	}

}
