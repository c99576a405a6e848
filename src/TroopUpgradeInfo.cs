/// <summary>
/// The gun and body levels of one troop kind; kinds are numbered from 0 across the categories.
/// </summary>
public class TroopUpgradeInfo
{
	public int troop_index;
	public int gun_level;
	public int body_level;

	public TroopUpgradeInfo (int troop_index, int gun_level, int body_level)
	{
		this.troop_index = troop_index;
		this.gun_level = gun_level;
		this.body_level = body_level;
	}
}
