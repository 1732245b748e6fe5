/// <summary>
/// Static race settings that one script sets and others read.
/// </summary>
public class GameManager
{
	public static string GameType;
	public static string EnemyName;
	public static int MissionPrize;
	public static bool isBoss;
	public static string CarName;
}
