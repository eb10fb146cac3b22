/*
 * Schedules this object's destruction after tiempoHastaDesaparecer seconds, from Update.
 */
using UnityEngine;

public class desaparecerEn : MonoBehaviour {
	
	public float tiempoHastaDesaparecer;
	
	// Use this for initialization
	void Start(){}
	void Update()
	{
		Destroy (gameObject, tiempoHastaDesaparecer);
	}
	
}
