/// <summary>
/// Screen profiles numbered by declaration order, from IPhone4 at 0 to IphonePlus at 11.
/// </summary>
public enum UIModes
{
	IPhone4, IPhone5, Ipad, IpadRetina, 
	Android480, Android600, Android720, Android800, Android1080, Android1200, Android1600, IphonePlus
}
