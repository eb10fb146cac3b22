using UnityEngine;
[System.Serializable]
public class escupeSangre : MonoBehaviour {

	public GameObject sangre;
	
	/////////////////////////////////////////////start
	// Use this for initialization
	
	public virtual void  Start (){
	
	}
	
	
	/////////////////////////////////////////////Update
	// Update is called once per frame
	public virtual void  Update (){
	
	}
	
	
	
	
	
	
	////onTriggerEnter : escupe cuando le pego con bala
	public virtual void OnTriggerEnter ( Collider collisionInfo  ){
		if(collisionInfo.gameObject.tag == "balaJugador"){
			//instancio sangre
			GameObject Newsangre = (GameObject)Instantiate(sangre, transform.position, transform.rotation);
		//le pongo nombre para matarla desde el script de la camara
			Newsangre.name = "sangre";
	
		}
	}
}/////final de la clase
