/// <summary>
/// Orientations; Landscape is 0, so unset fields default to it.
/// </summary>
public enum Rotations
{
	Landscape,
	Portrait
}
