using UnityEngine;

public class selectorNiveles : MonoBehaviour {
	


	// Use this for initialization
	void  Start ()
    {



    }

	// Update is called once per frame
	void Update () 
	{
		
		
	}
   public void OnMouseDown()
    {
		// Loads the scene named in irAnivel on click; this needs a collider on the object.
		Application.LoadLevel(irAnivel);
    }
	public string irAnivel;
    
}
