using UnityEngine;

/// <summary>
/// Holds references to two joystick objects for other scripts; it has no behaviour of its own.
/// </summary>
public class escondedorJoystick : MonoBehaviour {
	
	// Use this for initialization
	void  Start ()
	{
	
	}
	
	// Update is called once per frame
	void  Update ()
	{
	
	}

	public GameObject joystick1;
	public GameObject joystick2;
}
