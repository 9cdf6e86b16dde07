/// <summary>
/// Double-tap actions; None is 0, so unset fields default to it.
/// </summary>
public enum DoubleTapMethod {None, Focus, Frame};
