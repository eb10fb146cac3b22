using UnityEngine;

/// <summary>
/// Grazing zone: publishes its place for the deer that run to it.
/// </summary>
public class zonaPastoreo3 : MonoBehaviour {

	static public Transform posicion4;

	void Start () {
		posicion4 = transform;
	}
}
