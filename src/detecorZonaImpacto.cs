/*
 * Marks where on the deer a player bullet landed: the trigger spawns blood at its own position and
 * raises the vidasYpuntos flag for each shot quality ticked in the inspector.
 */
using UnityEngine;
using System;

[System.Serializable]
public class detecorZonaImpacto : MonoBehaviour {
	
	public GameObject sangre;
	public bool soyimpactoExelente=false;
	public bool soyimpactoMedio=false;
	public bool soyimpactoMalo=false;
	
	public bool lala=false;
	
	public bool anulado=false;
	// Use this for initialization
	void Start () {
		anulado=false;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	
	}
	
	void OnTriggerEnter(Collider collisionInfo){
		
		
		if(collisionInfo.gameObject.tag=="balaJugador" && !anulado){
			
			// The latch makes only the first bullet count in this zone; if several quality
			// booleans are ticked, each one spawns blood and sets its flag.
			anulado=true;
			
			if(soyimpactoExelente){
				GameObject efecto = (GameObject) Instantiate(sangre, transform.position, transform.rotation);
				efecto.name="sangre";
				lala=true;
				vidasYpuntos.huboTiroExcelente=true;
			}
			
			if(soyimpactoMedio){
				GameObject efecto = (GameObject) Instantiate(sangre, transform.position, transform.rotation);
				efecto.name="sangre";
				vidasYpuntos.huboTiroMedio=true;
			}
			
			if(soyimpactoMalo){
				GameObject efecto = (GameObject) Instantiate(sangre, transform.position, transform.rotation);
				efecto.name="sangre";
				vidasYpuntos.huboTiroMalo=true;
			}
		
		}
	}
}
