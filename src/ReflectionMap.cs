/*
 * Serializable pair of a cubemap and its thumbnail texture, editable in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class ReflectionMap{
	public Cubemap map;
	public Texture2D thumb; 
}
