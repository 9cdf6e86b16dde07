/*
 * Switches the view between an AR camera and a free camera, keeping gartavikUI.UICam on whichever
 * camera renders. Entering AR through TrackingFoundOverride swaps cameras and lighting at once.
 * Leaving through TrackingLostOverride enables this object's camera, and Update blends it from the
 * saved AR pose to the saved free pose while fading the background in, then hands over to the free
 * camera. arMode, switchMode, switchTime and the last* poses carry state between these calls.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]public class BlendCamera : MonoBehaviour {
	public GartavikUI gartavikUI;
	public DefaultTracking defaultTracking;
	public DefaultTracking defaultUserTracking;
	public GameObject freeCam;
	public GameObject arCam;
	public GameObject backCam;
	public GameObject glowCam;
	public GameObject glowObject;
	public GUITexture backImage;
	
	public Vector3 lastAR_pos = Vector3.zero;
	/// <summary>
	/// Start overwrites this before Update can read it.
	/// </summary>
	public Quaternion lastAR_rot = new Quaternion(0,0,0,0);
	public float lastAR_fov;
	
	public Vector3 lastFree_pos = Vector3.zero;
	public Quaternion lastFree_rot = new Quaternion(0,0,0, 0);
	public float lastFree_fov;
	
	public bool arMode;
	
	public bool switchMode;
	public float switchTime = 0;
	
	public GameObject lightingFree1;
	public GameObject lightingFree2;
	
	public GameObject lightingAR1;
	public GameObject lightingAR2;
	
	public GameObject lightingBlend1;
	public GameObject lightingBlend2;
	
	public GameObject anchor;
	
	public bool arTracking;
	public bool showTarget;
	
	/// <summary>
	/// arMode starts false, so the call below always enters AR mode at startup.
	/// </summary>
	public IEnumerator  Start (){
		backCam = GameObject.Find("/BackgroundImageCam/Background");
		backImage = GameObject.Find("/BackgroundImageCam/BackgroundImage").guiTexture;
		
		lastFree_pos = freeCam.transform.position;
		lastFree_rot = freeCam.transform.rotation;
		lastFree_fov = freeCam.camera.fieldOfView;
		
		lastAR_pos = arCam.transform.position;
		lastAR_rot = arCam.transform.rotation;
		lastAR_fov = arCam.camera.fieldOfView;
		
		TrackingFoundOverride(false);
		yield return new WaitForEndOfFrame();
		yield return new WaitForSeconds(0.1f);
		showTarget = true;
	}
	
	public void  Update (){
		if(switchMode && !arMode){
			// switchTime grows by deltaTime after each use, so the blend lasts about one second.
			// At switchTime 0.5 the background alpha is 0.25.
			transform.position = Vector3.Lerp(lastAR_pos,lastFree_pos,switchTime);
			transform.rotation = Quaternion.Lerp(lastAR_rot,lastFree_rot,switchTime);
			camera.fieldOfView = Mathf.Lerp(lastAR_fov,lastFree_fov,switchTime);
			
			Color backColor = backImage.color;
			backColor.a = Mathf.Lerp(0,0.5f,switchTime);
			backImage.color = backColor;
			switchTime+=Time.deltaTime;
				
			// Ends the blend by handing off to the free camera and the background camera, with
			// free lighting. Alpha is forced to exactly 0.5 because the last lerp used a value
			// below 1.
			if(switchTime >=1){
				switchMode = false;
				camera.enabled = false;
				arCam.camera.enabled = false;
				freeCam.camera.enabled = true;
				backCam.camera.enabled = true;
				gartavikUI.UICam = freeCam.camera;
			
				Color endColor = backImage.color;
				endColor.a = 0.5f;
				backImage.color = endColor;
				lightingBlend1.SetActive(false);
				lightingBlend2.SetActive(false);
				lightingAR1.SetActive(false);
				lightingAR2.SetActive(false);
				lightingFree1.SetActive(true);
				lightingFree2.SetActive(true);
			}
		}
		
			// While in AR mode without tracking, arCam is pinned each frame to a fixed position
			// and copies the free camera's rotation and field of view.
			if(arMode && !arTracking){
				arCam.transform.position = new Vector3(-3,-4,3);
				arCam.transform.rotation = Quaternion.Euler(freeCam.transform.rotation.eulerAngles.x,freeCam.transform.rotation.eulerAngles.y,freeCam.transform.rotation.eulerAngles.z);
				arCam.camera.fieldOfView = freeCam.camera.fieldOfView;
			}
	}
	
	public void  TrackingFound (){
		arTracking = true;
		TrackingFoundOverride(false);
	}
	
	public void  TrackingFoundOverride ( bool force  ){
		// Repeated calls are ignored while already in AR mode. force only skips repositioning
		// arCam.
		if(!arMode){
			arMode = true;
			switchMode = false;
			switchTime = 0;
		
		camera.enabled = false;
		freeCam.camera.enabled = false;
		arCam.camera.enabled = true;
		
		Color backColor = backImage.color;
		backColor.a = 0;
		backImage.color = backColor;
		
		backCam.camera.enabled = false;
		backImage.enabled = false;
		
		gartavikUI.UICam = arCam.camera;
		if(!force){
			arCam.transform.position = new Vector3(-3,-4,3);
			arCam.transform.rotation = Quaternion.Euler(freeCam.transform.rotation.eulerAngles.x,freeCam.transform.rotation.eulerAngles.y,freeCam.transform.rotation.eulerAngles.z);
			arCam.camera.fieldOfView = freeCam.camera.fieldOfView;
		}
		
		// Saves the free pose so a later blend out of AR mode returns to it.
		lastFree_pos = freeCam.transform.position;
		lastFree_rot = freeCam.transform.rotation;
		lastFree_fov = freeCam.camera.fieldOfView;
		
		lightingBlend1.SetActive(false);
		lightingBlend2.SetActive(false);
		lightingAR1.SetActive(true);
		lightingAR2.SetActive(true);
		lightingFree1.SetActive(false);
		lightingFree2.SetActive(false);
		anchor.renderer.enabled = false;
		}
	}
	
	/// <summary>
	/// Only clears the tracking flag. AR mode remains, and Update then pins arCam.
	/// </summary>
	public void  TrackingLost (){
		arTracking = false;
	}
	
	public void  TrackingLostOverride ( bool force  ){
		// Does nothing outside AR mode. Otherwise it arms the blend that Update runs.
		if(arMode){
			arMode = false;
			switchMode = true;
			switchTime = 0;
		
		camera.enabled = true;
		arCam.camera.enabled = false;
		freeCam.camera.enabled = false;
		backCam.camera.enabled = true;
		backImage.enabled = true;
		
		gartavikUI.UICam = camera;
		
		// This AR pose is the blend's starting point.
		lastAR_pos = arCam.transform.position;
		lastAR_rot = arCam.transform.rotation;
		lastAR_fov = arCam.camera.fieldOfView;
		
		lightingBlend1.SetActive(true);
		lightingBlend2.SetActive(true);
		lightingAR1.SetActive(false);
		lightingAR2.SetActive(false);
		lightingFree1.SetActive(false);
		lightingFree2.SetActive(false);
		anchor.renderer.enabled = true;
		}
	}
}
