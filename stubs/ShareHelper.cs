// Replacement for the outside share plug-in, which can't be had here: the one member that
// GartavikUI.OnApplicationFocus calls. Detach releases the helper by destroying its component.
using UnityEngine;

public class ShareHelper : MonoBehaviour {
	public void Detach() {
		Destroy(this);
	}
}
