using UnityEngine;

[System.Serializable]
public class generadorDeCiervos : MonoBehaviour {

	public GameObject ciervo;
	static public bool generarCiervo;

	void Start () {
	
	}
	
	void Update () {

		// A dying deer raises the flag; it is cleared first, so one death brings one new deer.
		if (generarCiervo)
		{
			generarCiervo = false;
			GameObject clone = (GameObject)Instantiate(ciervo, transform.position, transform.rotation);
			clone.name = "ciervo";
		}
	
	}
}
