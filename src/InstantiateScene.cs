using UnityEngine;
using System.Collections;

[System.Serializable]
public class InstantiateScene : MonoBehaviour {
    public GameObject scene;
    public GameObject scenePrefab;
    public GUISkin skin;
    public IEnumerator Start () {
        // Deferring to end of frame lets every object's Awake and Start run before the copy is
        // made.
        yield return new WaitForEndOfFrame ();

        // Instantiate the object
        loadSceneData ();
    }
    /// <summary>
    /// Overwrites scene with each call; an earlier copy stays in the scene but loses this
    /// reference.
    /// </summary>
    public virtual void loadSceneData () {
        // Instantiate the object
        scene = (GameObject)Object.Instantiate (scenePrefab);

        // Give the scene the correct name
        scene.name = scenePrefab.name;
    }
}
