/*
 * Spawns one destello here when the static generarDestello flag is set, and clears the flag so
 * each request yields one spawn.
 */
using UnityEngine;

[System.Serializable]
public class generadorDestello : MonoBehaviour {

	public GameObject destello;
	static public bool generarDestello;

	void Start () {
	
	}
	
	void Update () {

		if (generarDestello)
		{
			generarDestello = false;
			GameObject clone = (GameObject)Instantiate(destello, transform.position, transform.rotation);
			clone.name = "destello";
		}
	
	}
}
