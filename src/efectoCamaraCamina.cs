using UnityEngine;

/// <summary>
/// Bobs the camera while the hunter walks; contenedorCamaraMov moves the phase x with a and z.
/// </summary>
public class efectoCamaraCamina : MonoBehaviour {

	static public float x;
	public float alturaBase;

	void Start () {
		alturaBase = transform.localPosition.y;
	}
	
	void Update () {
		transform.localPosition = new Vector3(transform.localPosition.x, alturaBase + 0.03f*Mathf.Sin(x), transform.localPosition.z);
	}
}
