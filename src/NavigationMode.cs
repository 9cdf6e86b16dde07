/// <summary>
/// Navigation modes; None is value 0, the default when unset.
/// </summary>
public enum NavigationMode {None, Orbit, Pan, Look, Dolly};
