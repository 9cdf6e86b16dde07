// Replacement for the outside movie-texture plug-in, which can't be had here: GartavikUI.Awake only
// looks the component up by type, so it has no members.
using UnityEngine;

public class MobileMovieTexture : MonoBehaviour {
}
