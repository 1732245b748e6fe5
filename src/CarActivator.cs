/// <summary>
/// Static enemy car index, set by RaceButton and read by other scripts.
/// </summary>
public class CarActivator
{
	public static int EnemyIndex;
}
