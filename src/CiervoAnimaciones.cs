/*
 * Runs one deer: it idles and flees toward a grazing zone when it reacts to a shot or to the
 * player, or after lingering near them, and it dies when a player bullet enters its trigger.
 * Update publishes its transform in the static posicionCiervo, which apuntaAciervo aims at. Kills
 * and misses are reported through static fields of vidasYpuntos. The first deer whose Update sees
 * the static dispararon flag clears it and reacts.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

[System.Serializable]
public class CiervoAnimaciones : MonoBehaviour {
	
	public static Transform posicionCiervo;
	public bool muere=false;
	public bool vioJugadorCerca=false;
	public static bool dispararon=false;
	public bool escuchoDisparo=false;
	public bool murio=false;
	public float cont=0;
	public float tiempoHastaCorrer=0;
	public bool cambiarEstado=false;
	public GameObject sangre;
	public int estado;//sirve para indica hacia que zona del pastoreo correr.
	public Transform escapaA;
	public bool habilitaDeteccion=false;
	public bool corriendo=false;
	public bool soyCiervoZona1;
	public bool soyCiervoZona2;
	public bool soyCiervoZona3;
	public bool soyCiervoZona4;
	
	
	void Start () {
		
		habilitaDeteccion=true;
		
		if(soyCiervoZona1)
			estado=1;
			
		if(soyCiervoZona2)
			estado=2;
		
		if(soyCiervoZona3)
			estado=3;
		if(soyCiervoZona4)
			estado=4;
		
		animation.Play("idle1");
		tiempoHastaCorrer = vidasYpuntos.tiempoCiervoEscapa;
		
	

		
	}
		
	
	
	
	void Update () {
		
		
		posicionCiervo=gameObject.transform;
		
		// OnTriggerEnter sets muere and Update handles the death once; timeScale goes to 0, and
		// activarBotones(true) then sets it back to 1 and shows the buttons in the same frame.
		if(muere){
			
			muere=false;
			
			visibilidadBotones.botonesVisibles=false;
			Time.timeScale=0;
			activarBotones(true);
			animation.Play("death");
			generadorDeCiervos.generarCiervo=true;
			vidasYpuntos.ciervosMuertos++;
			
		}
		
		if(!murio){
			
			if(dispararon){
				dispararon=false;
				StartCoroutine(escuchaDisparo());
				
			}
			
			// tiempoHastaCorrer drops only by 0.1 per second inside a JugadorLejos trigger, so
			// from 3 it falls below 0 after 30 seconds, resets, and the deer flees.
			if(tiempoHastaCorrer<0){
				tiempoHastaCorrer=vidasYpuntos.tiempoCiervoEscapa;
				vioJugadorCerca=true;
				
			}
			
			// estado picks the flee target, and 5 wraps to 1, so a zone-4 deer that was missed
			// flees next to zonaPastoreo.posicion.
			if(vioJugadorCerca){
				if (estado>=5)
					estado=1;
				
				if (estado==1)
					escapaA=zonaPastoreo.posicion;
				
				if (estado==2)
					escapaA=zonaPastoreo1.posicion2;
					
				if (estado==3)
					escapaA=zonaPastoreo2.posicion3;
				
				if (estado==4)
					escapaA=zonaPastoreo3.posicion4;
				
				this.transform.LookAt(escapaA);
			
				animation.Play("run");
				// Moves 20 units per second along its own forward axis until a zonaPastoreo
				// trigger stops the run.
				this.transform.Translate(0,0,20*Time.deltaTime);
			}
		}
		
		
	}
	void OnTriggerEnter(Collider collisionInfo){
		
		// Detection stays off until a missed-shot reaction turns it back on, so only one reaction
		// runs at a time.
		if(collisionInfo.gameObject.tag=="JugadorCerca" && habilitaDeteccion){
			StartCoroutine(escuchaDisparo());
			habilitaDeteccion=false;
		}
		
		if(!murio){
			if(collisionInfo.gameObject.tag=="balaJugador"){
				
				murio=true;
				muere=true;
				
				GameObject efecto = (GameObject) Instantiate(sangre, transform.position, transform.rotation);
				efecto.name="sangre";
				
				
				
			}
		}
		
		if(collisionInfo.gameObject.tag=="zonaPastoreo"){
			vioJugadorCerca=false;
			corriendo=false;
			animation.Play("idle1");
		}
		
	}
	
	void OnTriggerStay(Collider collisionInfo){
		
		if(collisionInfo.gameObject.tag=="JugadorLejos")
			tiempoHastaCorrer-=Time.deltaTime*0.1f;
		
	}
	
	
	
	IEnumerator escuchaDisparo(){
		
		yield return new WaitForSeconds(0.7f);
		
		// Kills in zones 1, 2 and 3 add 3, 6 and 15 to habilidad, and misses subtract 2, 3 and 6;
		// other zone values change nothing.
		if(murio){
			dispararon=false;
			vidasYpuntos.mensaje="Ability WON!\n\n+score\n\n+$ money $";
			vidasYpuntos.prenderContadorMens=true;
			
			if (PlayerPrefs.GetInt("zonaElegida")==1)
				vidasYpuntos.habilidad+=3;
			if (PlayerPrefs.GetInt("zonaElegida")==2)
				vidasYpuntos.habilidad+=6;
			if (PlayerPrefs.GetInt("zonaElegida")==3)
				vidasYpuntos.habilidad+=15;
		}
		else{
			vidasYpuntos.mensaje="Ability Lost";
			vidasYpuntos.prenderContadorMens=true;
			
			// Only a deer that is not already running advances estado, so repeated misses during
			// one run keep its target.
			if (corriendo){
					
			}
			else{corriendo=true;
			estado=estado+1;
			}
			
				
			if (PlayerPrefs.GetInt("zonaElegida")==1)
				vidasYpuntos.habilidad-=2;
			if (PlayerPrefs.GetInt("zonaElegida")==2)
				vidasYpuntos.habilidad-=3;
			if (PlayerPrefs.GetInt("zonaElegida")==3)
				vidasYpuntos.habilidad-=6;
			
			dispararon=false;
			vioJugadorCerca=true;
			habilitaDeteccion=true;
		
		}
	}

	
	
	void desaparecer(){
		
		Destroy(this.gameObject,60);
		
	}
	
	void activarBotones(object aParam){
		Debug.Log("entre a activar botones(al matar ciervo)");
		
		// Equals(object, object) matches only a boxed true, so passing 1 or "true" leaves the
		// buttons hidden.
		if (Equals(aParam, true)){
			Time.timeScale=1;
			visibilidadBotones.botonesVisibles=true;
		}
		
	}

}
