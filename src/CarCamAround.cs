using UnityEngine;
using System;

/// <summary>
/// Orbits the camera around the target at a fixed distance, sweeping 30 degrees per second from a
/// start of -45 degrees.
/// </summary>
[Serializable]public class CarCamAround : MonoBehaviour {
	public Transform target;
	float distance = 5.0f;
	float heightDamping = 2.0f;
	float rotationDamping = 3.0f;
	Vector3 lastPos = Vector3.zero;
	Vector3 currentVelocity= Vector3.zero;
	float wantedRotationAngle;
	public float rot;
	
	public void  LateUpdate (){
		if(target){
			// Velocity is computed but never read; a zero deltaTime would divide by zero here.
			Vector3 velocity = (target.position-lastPos)/Time.deltaTime;
			velocity.y = 0;
			lastPos = target.position;
			rot+=Time.deltaTime;
			wantedRotationAngle = -45-rot*30;
			
			float wantedHeight = 1.25f;
			
			float currentRotationAngle = transform.eulerAngles.y;
			float currentHeight = transform.position.y;
			
			// The current yaw is overwritten, so rotation follows the sweep directly with no
			// damping.
			currentRotationAngle = wantedRotationAngle;
			
			// Damp the height
			currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
			
			// Convert the angle into a rotation
			var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
			
			// Set the position of the camera on the x-z plane to:
			// distance meters behind the target
			Vector3 p = target.position;
			// Backs off along the rotated forward axis, e.g. 5 metres behind the target at the
			// current yaw.
			p-= currentRotation * Vector3.forward * distance;
			// Set the height of the camera
			p.y=currentHeight;
			
			// Always look at the target
			transform.position =Vector3.Lerp(transform.position,p,Time.deltaTime*10);
			// Looks at ground level under the target so the view tilts downward from the 1.25
			// height.
			Vector3 targetPos = target.position;
			targetPos.y = 0;
			transform.LookAt (targetPos);
		}
	}
}
