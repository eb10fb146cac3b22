/*
 * Clicking the object spawns an explosion and a radioMuert object where it stands, raises the
 * explosion sound flag and destroys the object.
 */
using UnityEngine;

[System.Serializable]
public class objetoExplosivo : MonoBehaviour {

	public GameObject explosion, radioMuert;		
				

	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnMouseDown()
	{
		GameObject clone = (GameObject)Instantiate(explosion, transform.position, transform.rotation);
		clone.name ="boom";
		GameObject muerteRadio = (GameObject)Instantiate(radioMuert, transform.position, transform.rotation);
		muerteRadio.name ="muerteRadio";
		sonidoCamara.huboExplosion = true;
		
		Destroy(this.gameObject);
	}
}
