/// <summary>
/// Touch gesture states; None, value 0, is the default when unset.
/// </summary>
public enum TouchNavigation
{
    None, Drag1Finger, Drag2Fingers, Pinching, Rotating
}
