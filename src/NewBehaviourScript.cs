/*
 * Component with empty Start and Update; it does nothing each frame.
 */
using UnityEngine;

[System.Serializable]
public class NewBehaviourScript : MonoBehaviour {
	
	void Start () {
		
	}
	
	void Update () {
		
	}
}
