/*
 * Spawns enemigo copies at this transform, one every tiempoEntreEnvios seconds once
 * tiempoHastaArranque seconds have passed. Spawning is blocked while a collider tagged enemigo
 * stays in the trigger, and contador3 lifts that block every 5 seconds.
 */
using UnityEngine;

[System.Serializable]
public class generadorEnemigos : MonoBehaviour {

	public GameObject enemigo;

	public float contador, contador2, contador3;
	public float tiempoHastaArranque;
	public float tiempoEntreEnvios;
	public bool habilitoEnvio;
	public bool habilito;


	void Start () {
		habilitoEnvio = true;
		habilito = false;
		contador = 0;
		contador2 = 0;
	}
	
	void Update () {
		contador3 += Time.deltaTime;
	

		if(contador > tiempoHastaArranque)
		{
			habilito = true;
		}

		else contador+= Time.deltaTime;

		if(habilito)
		{
			contador2+= Time.deltaTime;
			
			if(contador2 > tiempoEntreEnvios)
			{
				contador2 = 0;
			
				// A blocked interval still resets contador2, so that spawn is skipped rather than
				// delayed.
				if (habilitoEnvio == true)
				{
				GameObject clone = (GameObject)Instantiate(enemigo, transform.position, transform.rotation);
				clone.name = "Enemigo";
				}
			}
		}

		if(contador3 >= 5)
		{
			contador3 = 0;
			habilitoEnvio = true;
		}
	}
	void OnTriggerStay(Collider collisionInfo)
	{
		if(collisionInfo.gameObject.tag == "enemigo")
		habilitoEnvio = false;
	}

}
