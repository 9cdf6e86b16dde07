/// <summary>
/// Explicit values let the ints 0 to 2 cast directly to each axis choice.
/// </summary>
public enum UseAxes 
{
	MouseXAndY = 0, MouseX = 1, MouseY = 2
}
