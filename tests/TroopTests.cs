/*
 * Builds opponents from PlayerGameInfo as the server sends it. The tests check four things: copied
 * identity fields, troop stats taken from the upgrade levels, and kinds counted across categories
 * with level 1 for a kind without an entry. They also cover a short upgrade entry throwing, and a
 * TroopInfo copy and its upgrade. No scene or save folder is needed, so these tests do not derive
 * from SceneTest.
 */
using System;
using Xunit;

public class TroopTests
{
	/// <summary>
	/// The identity fields are fixed; only the upgrade and troop entries change between tests.
	/// </summary>
	static PlayerGameInfo Info (string[] upgrades, string[] troops)
	{
		return new PlayerGameInfo { unique_id = "u1", name = "Zed117", facebook_id = "fb1", rank_level = 3, flag_id = 4, trophy_count = 120, gems_count = 30, offline_battle_wincount = 7, troops_ug_level_info = upgrades, troops_base_info = troops };
	}

	[Fact]
	public void AnOpponentsTroopTakesItsStatsFromItsUpgradeLevels ()
	{
		// Upgrade entry "0:3:2:1" gives kind 0 gun level 3 and body level 2. Troop "1:1:5" is
		// Category1 Troop1, which is kind 0, at grid position 5.
		OpponentPlayerData opponent = new OpponentPlayerData (Info (new [] { "0:3:2:1" }, new [] { "1:1:5" }));

		Assert.Equal (new object[] { "u1", "Zed117", "fb1", 3, 4, 120, 30, 7 }, new object[] { opponent.unique_id, opponent.name, opponent.facebook_id, opponent.rank_level, opponent.flag_id, opponent.trophy_count, opponent.gems_count, opponent.offline_win_count });
		TroopInfo troop = Assert.Single (opponent.base_troops);
		Assert.False (troop.is_player);
		Assert.Equal (GameConstants.TroopCategoryType.Category1, troop.category_type);
		// current_upgrade_level is 3, the gun level. current_health equals max_health, since a new
		// troop starts at full health.
		Assert.Equal (new object[] { 1, 5, 3, 35f, 3.6f, 67.5f, 105f, 105f, 65f, 25 }, new object[] { troop.troop_type, troop.grid_position_index, troop.current_upgrade_level, troop.attack_damage, troop.attack_rate, troop.attack_accuracy, troop.max_health, troop.current_health, troop.upgrade_cost, troop.deploy_cost });
	}

	[Theory]
	[InlineData ("3", "1:4:1", 13)]
	[InlineData ("7", "3:1:1", 12)]
	public void OneMoreBodyLevelRaisesAnOpponentsHealth (string kind, string troop, int bodyLevel)
	{
		// Gun and head stay at 1, so only the body level differs between the two opponents.
		float lower = new OpponentPlayerData (Info (new [] { kind + ":1:" + bodyLevel + ":1" }, new [] { troop })).base_troops [0].max_health;
		float higher = new OpponentPlayerData (Info (new [] { kind + ":1:" + (bodyLevel + 1) + ":1" }, new [] { troop })).base_troops [0].max_health;

		Assert.True (higher > lower, higher + " after " + lower);
	}

	[Fact]
	public void KindsCountAcrossCategoriesAndAKindWithNoEntryIsAtLevelOne ()
	{
		// Kind 4 is Category2 Troop1; Category2 Troop2, kind 5, has no entry.
		OpponentPlayerData opponent = new OpponentPlayerData (Info (new [] { "0:3:2:1", "4:2:3:1" }, new [] { "2:1:3", "2:2:4" }));

		// The second troop's kind 5 has no upgrade entry, so it is expected at level 1 for its gun
		// and body stats.
		TroopInfo upgraded = opponent.base_troops [0], plain = opponent.base_troops [1];
		Assert.Equal (new object[] { 2, 60f, 4.3f, 62.5f, 175f, 60f, 50 }, new object[] { upgraded.current_upgrade_level, upgraded.attack_damage, upgraded.attack_rate, upgraded.attack_accuracy, upgraded.max_health, upgraded.upgrade_cost, upgraded.deploy_cost });
		Assert.Equal (new object[] { 1, 70f, 175f, 45f, 100 }, new object[] { plain.current_upgrade_level, plain.attack_damage, plain.max_health, plain.upgrade_cost, plain.deploy_cost });
	}

	[Fact]
	public void AnUpgradeEntryWithFewerThanFourFieldsThrows ()
	{
		// An upgrade entry needs all four "index:gun:body:head" fields even when no troop uses it;
		// the troop list is empty here.
		Assert.Throws<IndexOutOfRangeException> (() => new OpponentPlayerData (Info (new [] { "0:3:2" }, new string[0])));
	}

	[Fact]
	public void ACopyKeepsEveryFieldAndAnUpgradeTakesOnlyLevelStatsAndCosts ()
	{
		TroopInfo source = new TroopInfo { is_player = true, category_type = GameConstants.TroopCategoryType.Category2, troop_type = 3, name = "Sniper", description = "Ranged", deploy_cost = 75, unlocking_level = 4, housing_space = 2, max_health = 200, purchase_cost = 500, current_health = 80, attack_damage = 40, attack_rate = 2.5f, attack_accuracy = 90, grid_position_index = 7, current_upgrade_level = 3, upgrade_cost = 120 };

		TroopInfo copy = new TroopInfo (source);

		// Every public field is compared by reflection, so a field added to TroopInfo is checked
		// with no change to the test.
		foreach (System.Reflection.FieldInfo field in typeof(TroopInfo).GetFields ())
			Assert.Equal (field.GetValue (source), field.GetValue (copy));

		copy.SetUpgradeInfo (new TroopInfo { current_upgrade_level = 4, max_health = 230, attack_damage = 50, attack_rate = 2.2f, attack_accuracy = 95, upgrade_cost = 150, deploy_cost = 80, name = "Other", grid_position_index = 1, purchase_cost = 1 });

		// current_health is expected to take the new max_health, 230, not keep the copy's 80.
		Assert.Equal (new object[] { 4, 230f, 230f, 50f, 2.2f, 95f, 150f, 80 }, new object[] { copy.current_upgrade_level, copy.max_health, copy.current_health, copy.attack_damage, copy.attack_rate, copy.attack_accuracy, copy.upgrade_cost, copy.deploy_cost });
		// Name, grid position and purchase cost stay as copied, even though the upgrade source
		// carries other values for them.
		Assert.Equal (new object[] { "Sniper", 7, 500f }, new object[] { copy.name, copy.grid_position_index, copy.purchase_cost });
	}
}
