/*
 * Drives the material's _EnvTimer with a timer growing by speed per second, reversed when
 * flipDirection.
 */
using UnityEngine;
using System;

[Serializable]public class SetScrollSpeed : MonoBehaviour {
	public bool flipDirection;
	public float speed;
	private float timer;
	public void  Update (){
		timer+=!flipDirection? Time.deltaTime*speed:Time.deltaTime*-speed;
		renderer.material.SetFloat("_EnvTimer",timer);
	}
}
