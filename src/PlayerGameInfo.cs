using System;

/// <summary>
/// A player's data as the game server sends it.
/// </summary>
[Serializable]
public class PlayerGameInfo
{
	public string unique_id;
	public string name;
	public string facebook_id;
	public int rank_level;
	public int flag_id;
	public int trophy_count;
	public int gems_count;
	public int offline_battle_wincount;
	// One entry per troop kind, "index:gun:body:head".
	public string[] troops_ug_level_info;
	// One entry per placed troop, "category:type:grid_position".
	public string[] troops_base_info;
}
