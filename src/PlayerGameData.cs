using System;

/// <summary>
/// The player's saved progress. Each array has one entry per EnvironmentType, in enum order; a new
/// player has only Day unlocked, every episode at level 1 and nothing bought.
/// </summary>
[Serializable]
public class PlayerGameData
{
	public int[] EpisodeUnlockStatus = { 1, 0, 0, 0 };
	public int[] CurrentLevels = { 1, 1, 1, 1 };
	public bool Episode_Snow_Bought;
	public bool Episode_Desert_Bought;
}
