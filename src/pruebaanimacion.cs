using UnityEngine;

public class pruebaanimacion : MonoBehaviour 
{
	
	// Use this for initialization
	void  Start (){}
	// Update is called once per frame
	void  Update ()   
{
// One-shot trigger: set the flag from the inspector and the clip named in animacion plays once,
// then the flag clears itself.
if(probarAnimacion)
	{
		probarAnimacion=false;	
		animation.Play(animacion);	
		
	}			
}
	public  bool probarAnimacion ;
	public  string animacion ;
}
