using UnityEngine;

/// <summary>
/// Grazing zone: publishes its place for the deer that run to it.
/// </summary>
public class zonaPastoreo : MonoBehaviour {

	static public Transform posicion;

	void Start () {
		posicion = transform;
	}
}
