/*
 * Saves and loads the player's progress as an XML file in the persistent data folder, finds the
 * scene's toast, and builds an opponent's troops from server entries. Each troop entry becomes a
 * kind index counted across the categories. That index picks the kind's upgrade levels. Each stat
 * is then read by name, through reflection, from a float array on GameConstants.UpgradeData at
 * that level.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

public static class CommonMethods
{
	/// <summary>
	/// Rebuilt on every read, so a new Application.persistentDataPath, as each test sets, applies
	/// to the next save or load.
	/// </summary>
	static string PlayerDataPath {
		get { return Path.Combine (Application.persistentDataPath, "PlayerData.xml"); }
	}

	public static void SavePlayerData (PlayerGameData data)
	{
		// File.Create overwrites an existing file, so each save replaces the whole previous one.
		using (FileStream stream = File.Create (PlayerDataPath)) {
			new XmlSerializer (typeof(PlayerGameData)).Serialize (stream, data);
		}
	}

	/// <summary>
	/// The saved player data, or a new player's when nothing is saved.
	/// </summary>
	public static PlayerGameData LoadPlayerData ()
	{
		// Only a missing file falls back to defaults; a present file that is not valid
		// PlayerGameData XML makes Deserialize throw.
		if (!File.Exists (PlayerDataPath))
			return new PlayerGameData ();
		using (FileStream stream = File.OpenRead (PlayerDataPath)) {
			return (PlayerGameData)new XmlSerializer (typeof(PlayerGameData)).Deserialize (stream);
		}
	}

	/// <summary>
	/// Null when no active object carries a ToastController.
	/// </summary>
	public static ToastController GetToast ()
	{
		return UnityEngine.Object.FindObjectOfType<ToastController> ();
	}

	/// <summary>
	/// One opponent troop per "category:type:grid_position" entry, in order. Its kind's upgrade entry
	/// gives its levels, 1 where there is none: the gun level the stats and costs, the body level the
	/// health.
	/// </summary>
	public static List<TroopInfo> ComputeOpponentTroopInfoFromBaseInfo (string[] troops_base_info, List<TroopUpgradeInfo> upgrades)
	{
		// Each array's Length is taken as the number of troop kinds in that category.
		int[][] kindsPerCategory = { GameConstants.MaxUpgradeCategory1, GameConstants.MaxUpgradeCategory2, GameConstants.MaxUpgradeCategory3, GameConstants.MaxUpgradeCategory4, GameConstants.MaxUpgradeCategory5 };
		List<TroopInfo> troops = new List<TroopInfo> ();
		foreach (string entry in troops_base_info) {
			// Fewer than three fields throws IndexOutOfRangeException at bits[2]; a non-numeric
			// field makes Int32.Parse throw FormatException.
			string[] bits = entry.Split (':');
			TroopInfo troop = new TroopInfo ();
			troop.is_player = false;
			troop.category_type = (GameConstants.TroopCategoryType)Int32.Parse (bits [0]);
			troop.troop_type = Int32.Parse (bits [1]);
			troop.grid_position_index = Int32.Parse (bits [2]);

			// The kind index is the 0-based type plus the kinds of every earlier category: with
			// four Category1 kinds, entry "2:1:3" gives 0 + 4 = kind 4.
			int kind = troop.troop_type - 1;
			for (int c = 0; c < (int)troop.category_type - 1; c++)
				kind += kindsPerCategory [c].Length;
			// Find returns the first match, so with duplicate indexes the first entry wins.
			TroopUpgradeInfo upgrade = upgrades.Find (u => u.troop_index == kind);
			int gunLevel = upgrade != null ? upgrade.gun_level : 1;
			int bodyLevel = upgrade != null ? upgrade.body_level : 1;

			// Category 1, type 1 gives "C1T1_", so the damage field read is
			// "C1T1_attack_upgrade_values".
			string table = "C" + (int)troop.category_type + "T" + troop.troop_type + "_";
			troop.current_upgrade_level = gunLevel;
			troop.attack_damage = UpgradeValue (table + "attack_upgrade_values", gunLevel);
			troop.attack_rate = UpgradeValue (table + "attackrate_upgrade_values", gunLevel);
			troop.attack_accuracy = UpgradeValue (table + "accuracy_upgrade_values", gunLevel);
			troop.upgrade_cost = UpgradeValue (table + "level_upgrade_cost", gunLevel);
			troop.deploy_cost = (int)UpgradeValue (table + "deploy_cost", gunLevel);
			troop.max_health = UpgradeValue (table + "health_upgrade_values", bodyLevel);
			troop.current_health = troop.max_health;
			troops.Add (troop);
		}
		return troops;
	}

	static float UpgradeValue (string table, int level)
	{
		// Levels are 1-based: level 3 reads element 2. A field name that UpgradeData lacks makes
		// GetField return null and this line throw.
		return ((float[])typeof(GameConstants.UpgradeData).GetField (table).GetValue (null)) [level - 1];
	}
}
