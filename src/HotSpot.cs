/*
 * Serializable record tying a scene object to a name, flags and two info texts.
 */
using UnityEngine;

[System.Serializable]

public class HotSpot  {
	
	
	public string name;
	public bool doubleHeader;
	public bool visible;
	public GameObject SpotObject;
	public string info;
	public string info_german;
	
	
}
