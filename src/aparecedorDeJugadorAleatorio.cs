/*
 * Puts the player at one of three fixed start points chosen at random.
 */
using UnityEngine;
using System;

[System.Serializable]
public class aparecedorDeJugadorAleatorio : MonoBehaviour {
	
	
	public float valorAleaotrio=0;
	
	// Use this for initialization
	void Start () {
		
		valorAleaotrio=UnityEngine.Random.value;
		
		// Random.value lies in [0,1]: below 0.33 picks the origin, 0.33 up to 0.66 the second
		// point, and the rest the third.
		if (!(valorAleaotrio<0) && !(valorAleaotrio>=0.33f)){
			this.transform.position = new Vector3(0,0,0);
		}
		if (!(valorAleaotrio<0.33f) && !(valorAleaotrio>=0.66f)){
			this.transform.position = new Vector3(-390,0,314);
		}
		if (!(valorAleaotrio<0.66f) && !(valorAleaotrio>1)){
			this.transform.position = new Vector3(-52,0,338);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
