using UnityEngine;

/// <summary>
/// Grazing zone: publishes its place for the deer that run to it.
/// </summary>
public class zonaPastoreo2 : MonoBehaviour {

	static public Transform posicion3;

	void Start () {
		posicion3 = transform;
	}
}
