/// <summary>
/// Application-wide constants.
/// </summary>
public static class MASHApplication
{
	// Levels 0 to 9.
	public const int TotalLevels = 10;
}
