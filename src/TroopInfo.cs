/*
 * Holds one troop's stats as a serializable record. The copy constructor duplicates every field
 * into a new instance, while SetUpgradeInfo overlays only the level-dependent stats and costs from
 * another record and refills health.
 */
using UnityEngine;

[System.Serializable]
public class TroopInfo {

	public bool is_player;

	public GameConstants.TroopCategoryType category_type = GameConstants.TroopCategoryType.Category1;
	public int troop_type = 1;
	public string name = "Soldier";

	public string description = "This is melee";
	public int deploy_cost = 0;
	public int unlocking_level = 1;

	public int housing_space = 1;
	public float max_health; // max hp
	public float purchase_cost;
	
	public float current_health;
	public float attack_damage;
	
	public float attack_rate;
	public float attack_accuracy;

	public int grid_position_index = 1;
	public int current_upgrade_level = 1;

	
	public float upgrade_cost; // to next level cost
	
	public TroopInfo(){}
	
	/// <summary>
	/// A null argument leaves the field defaults in place, such as troop type 1, name "Soldier" and
	/// level 1.
	/// </summary>
	public TroopInfo(TroopInfo obj)
	{
		if(obj!=null)
		{
			troop_type = obj.troop_type;
			category_type = obj.category_type;
			name = obj.name;
			description = obj.description;
			
			deploy_cost = obj.deploy_cost;
			housing_space = obj.housing_space;
			max_health = obj.max_health;

			purchase_cost = obj.purchase_cost;
			
			current_health = obj.current_health;
			attack_damage = obj.attack_damage;
			attack_rate = obj.attack_rate;
			
			attack_accuracy = obj.attack_accuracy;
			
			grid_position_index = obj.grid_position_index;
			
			unlocking_level = obj.unlocking_level;
			
			is_player = obj.is_player;
			current_upgrade_level = obj.current_upgrade_level;
			
			upgrade_cost = obj.upgrade_cost;
		}
	}
	
	/// <summary>
	/// A null argument changes nothing, and identity fields such as name, type, housing space and
	/// grid position are always kept.
	/// </summary>
	public void SetUpgradeInfo(TroopInfo uinf)
	{
		if(uinf != null)
		{
			current_upgrade_level = uinf.current_upgrade_level;
			max_health = uinf.max_health;
			
			attack_damage = uinf.attack_damage;
			attack_rate = uinf.attack_rate;
			attack_accuracy = uinf.attack_accuracy;
			
			upgrade_cost = uinf.upgrade_cost;
			deploy_cost = uinf.deploy_cost;
			
			// This must come after max_health is assigned, so an upgraded maximum of 150 gives
			// current health 150.
			current_health = max_health;
		}
	}

}
