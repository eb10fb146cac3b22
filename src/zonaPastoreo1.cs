using UnityEngine;

/// <summary>
/// Grazing zone: publishes its place for the deer that run to it.
/// </summary>
public class zonaPastoreo1 : MonoBehaviour {

	static public Transform posicion2;

	void Start () {
		posicion2 = transform;
	}
}
