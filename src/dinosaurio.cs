using UnityEngine;
/// <summary>
/// Drives one dinosaur: it waits, then charges or flees once the hunter is detected or the delay
/// runs out, and it dies when its life reaches zero.
/// </summary>
[System.Serializable]
public class dinosaurio : MonoBehaviour{
	
	public float rotationSpeed = 10;
	public float walkSpeed =  7;
	public float gravity= 50;
	public Transform jugador;
	public Transform haciaDondeEscapa;
	//que dino soy
	public bool soyDinoTREX;
	public bool soyDinoRaptor;
	//si empieza quieto
	public bool arrancoQuieto;
	public bool soyAtacador;
	public bool soyEscapador;
	public bool esperaComiendo;
	public bool esperaMirando;
	//publicos
	public int cantVidaDeDino;
	public int cantVida;
	public float accionDespDeSeg;
	public AudioClip gritoRaptor;
	//anim
 	 public AnimationState anim;
 	//tiempo
	public float tiempo;
	
	//grito
	public float contadorGritos;
	//varia c y t rex
	public bool espera;
	public bool ataca;
	public bool escapa;
	public bool muere; 
	//espero segundos antes de detectar jugador
	public float contadorSegundos;
	public bool detecteJugador;
	//espero segundo
	public float contadorEspera;
	public AudioClip gritoDino;
	//una vez muerto
	public bool unaVez;
	//mata
	public bool mata;
	//una vez escupe
	public bool unaVez1;
	
	public int cantGritos;
	public bool unaVezFin;
	
	/////////////////////////////////////////////start
	// Use this for initialization
	public virtual void  Start (){
		// Unity's legacy Animation component must carry a "Roar" clip, or this lookup returns
		// null.
		anim = animation["Roar"];
		espera = true;
		unaVez = true;
		// unaVez1 guards the one-time death actions so the kill is counted only once.
		unaVez1 = true;
	}
	
	/////////////////////////////////////////////Update
	// Update is called once per frame
	public virtual void  Update (){
		// A CharacterController is required; without one, Move throws.
		CharacterController controller = (CharacterController)GetComponent(typeof(CharacterController));
		//vector donde mira el dino
		Vector3 forward = transform.TransformDirection(Vector3.forward);
		Vector3 up = transform.TransformDirection(Vector3.up);
		//si soy dino1------------------------------t-rex
		if(soyDinoTREX){//1---------------------------------------
		
			//de morir no me muevo
			if(muere == false){
			
				//en esta seccion detecto si el jugador es detectado o no
				//tiempo----------------------
				contadorSegundos += Time.deltaTime;
				// After accionDespDeSeg seconds the dino acts even when the hunter was never
				// detected.
				if(contadorSegundos > accionDespDeSeg && detecteJugador == false){
					if (soyAtacador){
						espera = false;
						ataca = true;
					}
					// If both flags are set, ataca and escapa end up true together, and the flee
					// move runs after the charge in the same frame.
					if (soyEscapador){
						espera = false;
						escapa = true;
					}
				}
			
				//si el jugador es detectado
				if(detecteJugador){
						if (soyAtacador){
						espera = false;
						ataca = true;
						}
						if (soyEscapador){
						espera = false;
						escapa = true;
						}
				}
				//aca detecto cuando no hay mas vida y mueo al dino
				if(cantVidaDeDino <= 0){
					escapa = false;
					espera = false;
					ataca = false;
					muere = true;
				}
				//------------------------------------------
				//acciones om
				////espera
				if(espera){
					esperando();
					controller.Move(up * -gravity * Time.deltaTime);
				}
				
				///ataca
				if(ataca){
					// Once the dino has touched the hunter it stays in place eating instead of
					// running.
					if(mata == true){
						animation.Play("Eating");
					}
					else{
					
						animation.Play("Run");
						//looks
						transform.LookAt(jugador);
						//gravedad para caer
						controller.Move(up * -gravity * Time.deltaTime);
						//mueve hacia adelante
						controller.Move(forward * walkSpeed * Time.deltaTime);
					}
				}
				
				///escapa
				if(escapa){
					animation.Play("Walk", PlayMode.StopAll);
					//looks
					transform.LookAt(haciaDondeEscapa);
					//gravedad para caer
					controller.Move(up * -gravity * Time.deltaTime);
					//mueve hacia adelante
					controller.Move(forward * walkSpeed * Time.deltaTime);
				}
				
				
				
			//fin del muere notrue
			}
			//si el dino murio hacer esto por unica vez
			else if(unaVez1){
				unaVez1 = false;
				audio.PlayOneShot(gritoDino, 1);
				vidasYpuntos.dinosMuertos ++;
				animation.Play("Death");
			}
			
		}//final de soy dino1-------------------t-rex
		
		
		//si soy dino 2-------------------------rapto
		if(soyDinoRaptor){
			
			//de tiempo en tiempo hago un sonido
			tiempo += Time.deltaTime; 
			// Roars about every 10 seconds; the timer keeps running even after death.
			if(tiempo > 10){
				audio.PlayOneShot(gritoRaptor, 50);
				tiempo = 0;
			}
			
			
			
			///tiempo----------------------
				contadorSegundos += Time.deltaTime;
				if(contadorSegundos > accionDespDeSeg && detecteJugador == false){
					if (soyAtacador){
						espera = false;
						ataca = true;
					}
					if (soyEscapador){
						espera = false;
						escapa = true;
					}
				}
			
			
			//si el jugador es detectado
				if(detecteJugador){
						if (soyAtacador){
						espera = false;
						ataca = true;
						}
						if (soyEscapador){
						espera = false;
						escapa = true;
						}
				}
				
				//aca detecto cuando no hay mas vida y mueo al dino
				if(cantVidaDeDino <= 0){
					escapa = false;
					espera = false;
					ataca = false;
					muere = true;
				}
			
			//de morir no me muevo
			if(muere == false){
				//------------------------------------------
				//acciones om
				////espera
				if(espera){
					animation.Play("Allosaurus_IdleBellow");
					controller.Move(up * -gravity * Time.deltaTime);
				}
				
				///ataca
				if(ataca){
					if(mata == true){
						animation.Play("Allosaurus_Attack01");
					}
					else{
					
						animation.Play("Allosaurus_Run");
						//looks
						transform.LookAt(jugador);
						//gravedad para caer
						controller.Move(up * -gravity * Time.deltaTime);
						//mueve hacia adelante
						controller.Move(forward * walkSpeed * Time.deltaTime);
					}
				}
				
				///escapa
				if(escapa){
					animation.Play("Allosaurus_Run", PlayMode.StopAll);
					//looks
					transform.LookAt(haciaDondeEscapa);
					//gravedad para caer
					controller.Move(up * -gravity * Time.deltaTime);
					//mueve hacia adelante
					controller.Move(forward * walkSpeed * Time.deltaTime);
				}
				
				
				
			//fin del muere notrue
			}
			//si el dino murio hacer esto por unica vez
			else if(unaVez1){
				// Static counter shared by all dinosaurs; it goes up by one per death.
				vidasYpuntos.dinosMuertos ++;
				unaVez1 = false;
				audio.PlayOneShot(gritoDino, 1);
				animation.Play("Allosaurus_Die");
			}
			
	
		}//final del soy dino 2---------raptor
	}//final update
	
	
	///esperando hace animaciones para que se vea vivo
	/// cuando mira, come o se detiene en algun paisaje
	public virtual void esperando (){
		if(esperaComiendo){
		contadorEspera += Time.deltaTime;		
		animation.Play("Eating");
		}
		if(esperaMirando){
			animation.Play("Idle", PlayMode.StopAll);
		}
	
	}//final esperando
	
	
	
	
	
	////onTriggerEnter : is trigger we need to turn on is trigger on the collider.
	/// si me pega la bala resto vida de dino y detecto al jugador +-
	public virtual void OnTriggerEnter ( Collider collisionInfo  ){
		if(collisionInfo.gameObject.tag == "balaJugador"){
			// Each bullet hit takes 10 life; a dino with 30 life dies on the third hit.
			cantVidaDeDino -= 10;
		}
		if(collisionInfo.gameObject.tag == "zonaSeguraDino"){
			
			// A dino reaching its safe zone ends the level as a loss.
			sonidoCamara.ganoNivel = true;
			vidasYpuntos.perdio = true;
		}
		if(collisionInfo.gameObject.tag == "JugadorCerca"){
			
			detecteJugador = true;
		}
		
		//si me pega el jugador
		if(collisionInfo.gameObject.tag == "jugador"){
			mata = true;
			sonidoCamara.huboMuerte = true;
		}
	}
	
	/////////onTriggerStay : xej si esta dentro del trigger que baje de puntaje y muera
	public virtual void OnTriggerStay ( Collider collisionInfo  ){
		if(collisionInfo.gameObject.tag == "jugador" && muere == false){
			// After 3 one-second intervals of contact with a living dino the hunter loses, and the
			// end flag is raised only once.
			if(cantGritos < 3){
				contadorGritos += Time.deltaTime;
				if (contadorGritos > 1){
				cantGritos += 1;
				contadorGritos = 0;
				sonidoCamara.huboMuerte = true;
				}
			}
			else{ 
			if(unaVezFin == false){
				unaVezFin = true;
				sonidoCamara.ganoNivel = true;
			}
			// Set on every frame of contact after the third roar.
			vidasYpuntos.perdio = true;
		}
		}
	}
}/////final de la clase
