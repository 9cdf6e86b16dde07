/*
 * Keeps its object across scene loads and, half a second after Start, instantiates every bikeParts
 * prefab as a child, one per four frames, publishing progress in loaded.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]public class BikeLoader : MonoBehaviour {
	public void  Awake (){
		DontDestroyOnLoad(gameObject);
	}

	public GameObject[] bikeParts;
	
	public IEnumerator  Start (){
		yield return new WaitForSeconds(0.5f);
		StartCoroutine(LoadBike());
	}
	
	public float loaded;
	
	public IEnumerator  LoadBike (){
		int partCount = bikeParts.Length;
		float partsBuilt = 0;
		foreach(GameObject prefab in bikeParts){
			GameObject part =(GameObject) Instantiate(prefab);
			part.transform.parent = transform;
			partsBuilt+=1;
			// With 4 parts, loaded reads 0.25, 0.5, 0.75, 1.0. An empty array skips the loop, so
			// loaded stays 0.
			loaded = partsBuilt/partCount;
			yield return new WaitForEndOfFrame();
			yield return new WaitForEndOfFrame();
			yield return new WaitForEndOfFrame();
			yield return new WaitForEndOfFrame();
		}
	}
}
