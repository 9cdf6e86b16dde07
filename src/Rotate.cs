/*
 * Spins by speed degrees per second, starting from a random fraction of speed.
 */
using UnityEngine;
using System;

[Serializable]public class Rotate : MonoBehaviour {
	public Vector3 speed;

	public void  Start (){
		transform.Rotate(speed*UnityEngine.Random.Range(0,1f));
	}

	public void  Update (){
		transform.Rotate(speed*Time.deltaTime);
	}
}
