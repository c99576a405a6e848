/*
 * Builds an opponent's profile from a PlayerGameInfo, copying its scalar fields and turning its
 * colon-separated troop upgrade strings into TroopUpgradeInfo entries. It then computes
 * base_troops from the base troop info and those upgrades. All of this happens in the constructor.
 */
using System;
using System.Collections.Generic;

public class OpponentPlayerData
{
    public string unique_id;
    public string name;
    public string facebook_id;
    public int rank_level;
    public int flag_id;
    public int trophy_count;
    public int offline_win_count;
    public int gems_count;
    public List<TroopUpgradeInfo> PlayerTroopsUpgradeData;
    public TroopInfo[] base_troops;

    public OpponentPlayerData( PlayerGameInfo info )
    {
        this.unique_id = info.unique_id;
        this.name = info.name;
        this.facebook_id = info.facebook_id;
        this.rank_level = info.rank_level;
        this.flag_id = info.flag_id;
        this.trophy_count = info.trophy_count;
        this.gems_count = info.gems_count;
        this.offline_win_count = info.offline_battle_wincount;
        PlayerTroopsUpgradeData = new List<TroopUpgradeInfo>();
        for (int i = 0; i < info.troops_ug_level_info.Length; i++)
        {
            // Each entry needs at least four numeric parts, such as "3:2:5:1" (troop 3, gun 2,
            // body 5). Fewer parts or non-numeric text make the constructor throw.
            string[] bits = info.troops_ug_level_info[i].Split(':');
            int troopIndex = Int32.Parse(bits[0]);
            int GunLevel = Int32.Parse(bits[1]);
            int BodyLevel = Int32.Parse(bits[2]);
            int headlevel = Int32.Parse(bits[3]);
            PlayerTroopsUpgradeData.Add(new TroopUpgradeInfo(troopIndex, GunLevel, BodyLevel));
        }

        //Compute Troop Info START
        base_troops = CommonMethods.ComputeOpponentTroopInfoFromBaseInfo(info.troops_base_info, PlayerTroopsUpgradeData).ToArray();
        //Compute Troop Info END
    }
}
