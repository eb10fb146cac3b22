/*
 * Orbits the transform around target: mouse movement turns yaw and pitch, the scroll wheel zooms,
 * and Update rebuilds rotation and position each frame from the angles Start seeded.
 */
using System;
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Camera-Control/Mouse Orbit")]
public class MouseOrbit : MonoBehaviour {
	public Transform target;
	public float distance;
	public float xSpeed;
	public float ySpeed;
	public int yMinLimit;
	public int yMaxLimit;
	public int distanceLimit;	
	public int zoomRate;
	
	private float x;
	private float y;
	
	public  MouseOrbit() {
		distance = 10f;
		xSpeed = 250f;
		ySpeed = 120f;
		yMinLimit = -20;
		yMaxLimit = 80;
		distanceLimit = 50;
		zoomRate = 25;
	}
	
	public virtual void  Start (){
		var angles= transform.eulerAngles;
		x= angles.y;
		y= angles.x;
		
	}
	
	public virtual void  Update (){
		
		if (target){
			
			x += (Input.GetAxis("Mouse X") * this.xSpeed * 0.02f);
			y -= Input.GetAxis("Mouse Y") * this.ySpeed * 0.02f;
			
			
			if(distance <= distanceLimit)
			{
				// The zoom step scales with distance: scroll 0.1, deltaTime 0.02 and zoomRate 25
				// at distance 10 give 0.1*0.02*25*10 = 0.5, so distance becomes 9.5.
				distance += -(Input.GetAxis("Mouse ScrollWheel") * Time.deltaTime) * this.zoomRate * Mathf.Abs(distance);
			}
			else
				distance = distanceLimit;
			
			y = ClampAngle(y, this.yMinLimit, this.yMaxLimit);
			
			
			
			var rotation= Quaternion.Euler(y, x, 0);
			
			var position= rotation * new Vector3(0.0f, -2f, -distance) + target.position;
			
			transform.rotation = rotation;
			transform.position = position;
			
		}
		
	}
	
	public static  float ClampAngle (float angle, float min, float max){
		// Wraps by 360 only once before clamping, so 370 with limits -20..80 becomes 10.
		if (angle < -360)
			angle += 360;
		if (angle > 360)
			angle -= 360;
		return Mathf.Clamp (angle, min, max);
	}
	
}
