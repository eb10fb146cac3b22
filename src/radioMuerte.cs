/*
 * Schedules its own object's removal 0.8 seconds ahead on every frame.
 */
using UnityEngine;

[System.Serializable]
public class radioMuerte : MonoBehaviour {

	void Start () {	
	}
	
	void Update () {
	Destroy(this.gameObject, 0.8f);
	}
}
