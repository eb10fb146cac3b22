using UnityEngine;

public class detectorjUGADOR : MonoBehaviour {
	
	// Use this for initialization
	void  Start ()
	{
	
	}
	
	// Update is called once per frame
	void  Update ()
	{
	
	}
	public  void OnTriggerEnter (Collider collisionInfo)
	{	if(collisionInfo.gameObject.tag=="balaEnemigo")
	{
		vidasYpuntos.vidas-=20;
		sonidoCamara.huboMuerte = true;
		vidasYpuntos.meDieron = true;
	}
	}
}
