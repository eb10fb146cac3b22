using UnityEngine;

public class rotacionObjeto : MonoBehaviour {
	
	// Use this for initialization
	void  Start ()
	{
	
	}
	
	// Update is called once per frame
	void  Update ()
	{
	
		// Constant spin of 18 degrees per second, so one full turn every 20 seconds, independent
		// of frame rate.
		transform.Rotate(0, 18*Time.deltaTime, 0);
	}
}
