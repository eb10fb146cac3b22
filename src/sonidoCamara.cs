/*
 * Plays sound effects requested through static flags. Other scripts set a flag, and the next
 * Update clears it and plays the matching clip once on this object's AudioSource.
 */
using UnityEngine;

[System.Serializable]
public class sonidoCamara : MonoBehaviour {

	/// <summary>
	/// Each flag is a one-shot request that Update consumes, and several flags raised in the same
	/// frame all play together.
	/// </summary>
	static public bool huboDisparo;
	static public bool huboMuerte;
	static public bool huboExplosion;
	static public bool huboMuerteEnem;
	static public bool huboPerdidaDinero;
	static public bool huboSwich;
	static public bool cargoArma;
	static public bool ganoNivel;

	public AudioClip disparo;
	public AudioClip muere;
	public AudioClip explosion;
	public AudioClip dinero;
	public AudioClip swich;
	public AudioClip cargoArmaS;
	public AudioClip ganoNivelS;
	
	void Start () {
	
	}
	
	void Update () {
		if (ganoNivel)
		{
			ganoNivel = false;
			audio.PlayOneShot(ganoNivelS, 50);
		}
		if(cargoArma)
		{
			cargoArma = false;
			audio.PlayOneShot(cargoArmaS);
		}
		if(huboDisparo)
		{
			huboDisparo=false;
			audio.PlayOneShot(disparo);
		}
		if(huboMuerte)
		{
			huboMuerte = false;
			audio.PlayOneShot(muere,50);
		}
		if (huboMuerteEnem)
		{
			huboMuerteEnem = false;
			// Enemy deaths reuse the muere clip at volume 0.25 instead of 50.
			audio.PlayOneShot(muere,0.25f);
		}
		if (huboExplosion)
		{
			huboExplosion = false;
			audio.PlayOneShot(explosion,50);
		}
		if(huboPerdidaDinero)
		{
			huboPerdidaDinero = false;
			audio.PlayOneShot(dinero,50);
		}
		if(huboSwich)
		{
			huboSwich = false;
			audio.PlayOneShot(swich,50);
		}
	}
}
