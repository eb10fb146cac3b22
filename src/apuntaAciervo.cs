using UnityEngine;
using System;

[System.Serializable]
public class apuntaAciervo : MonoBehaviour {

	public Transform target;
	public float tiempo=0;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		tiempo=tiempo+Time.deltaTime;

		// Follows the static deer position, which belongs to whichever deer updated last; it is
		// null until some deer has run Update.
		target=CiervoAnimaciones.posicionCiervo;
	
		transform.LookAt(target);
		
		
	}
}
