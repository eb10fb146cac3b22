using UnityEngine;

public class sonidoExplosion : MonoBehaviour {
	
	// Use this for initialization
	void  Start ()
	{
	  // Raises the explosion flag once when the object is created, for sonidoCamara to react to.
	  sonidoCamara.huboExplosion = true;
	}
	
	// Update is called once per frame
	void  Update () 
	{}
}
