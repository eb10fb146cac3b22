using UnityEngine;

public class soldadoEnemigo : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		correHaciaJugador = true;
		// Starting the timer at 1 makes the first shot come 0.3 s after firing begins instead of
		// 1.3 s.
		contadorDisparo=1;
		
		audio.PlayOneShot(alarmAlarm);
	}
	
	// Update is called once per frame
	void Update()

	{

		// Looked up every frame; the object must carry a CharacterController or Move fails.
		CharacterController controller = (CharacterController)GetComponent(typeof(CharacterController));
		var forward = transform.TransformDirection(Vector3.forward);

		if (correHaciaJugador)
		{
			
		// Runs toward the shared player position held by BOTONERACAMARA, while aiming while firing
		// uses the jugador field.
		transform.LookAt(BOTONERACAMARA.posicionJugador);
		// forward is captured before LookAt turns the soldier, so the move uses last frame's
		// heading.
		controller.Move(forward * velocidadCorre * Time.deltaTime);
		animation.Play("MG_run");
		}

		if (dispara)
		{
		transform.LookAt(jugador);
		animation.Play("MG_TwoHhands_shooting_staying");
		contadorDisparo+=Time.deltaTime;
			
			// Fires one bullet every 1.3 seconds while dispara stays true.
			if(contadorDisparo>1.3f)
			{
			contadorDisparo=0;
				
			audio.PlayOneShot(disparo);		
				
			GameObject balita =(GameObject) Instantiate(bala, transform.position, transform.rotation);
			balita.name = "balazo";
			}
		}
         

		if (muere)
		{
		}
	}//fin de update

	public void OnTriggerEnter(Collider collisionInfo)
	{
		// A player bullet stops running and shooting and scores 10, once.
		if(collisionInfo.gameObject.tag=="balaJugador" && !muere)
		{
		dispara=false;
		correHaciaJugador=false;
		muere=true;
		animation.Play("MG_Die_on_back");
		vidasYpuntos.puntos=vidasYpuntos.puntos+10;
		vidasYpuntos.ciervosMuertos++;
	    }
		// Entering the near-player zone alive switches from running to shooting for good; the
		// soldier never runs again.
		if(collisionInfo.gameObject.tag=="JugadorCerca" && !muere)
		{
		
		correHaciaJugador=false;
		dispara=true;
	    }
		if(collisionInfo.gameObject.tag=="jugador")
		{
		}	
		
		
		
	}

		public Transform jugador;
		public float velocidadCorre = 10.0f;
		
		public bool correHaciaJugador = false;
		public bool dispara=false;
		public AudioClip alarmAlarm;
		public AudioClip disparo;
		public bool muere= false;
		
	    public GameObject bala;
		public float contadorDisparo=0;
}//fin de monobehaviourt
