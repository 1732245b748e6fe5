/// <summary>
/// Static enemy rank, set when a race button is clicked.
/// </summary>
public class GetRank
{
	public static int EnemyRank;
}
