/*
 * Holds one episode's type, unlock rule and level progress; on start it loads its current level
 * from saved player data and unlocks itself when the saved status is 1.
 */
using UnityEngine;


public class EpisodeInfo : MonoBehaviour
{
	public GameConstants.EnvironmentType EnvType;
	public GameConstants.EpisodeUnlockType UnlockType;
	public bool IsLocked;
	public float UnlockPrice;
	public int TotalLevel = 5;
	public int CurrentLevel = 0;

	// Use this for initialization
	void Start ()
	{
		CurrentLevel = GameConstants.PLAYER_DATA.CurrentLevels[(int)EnvType];
		if (GameConstants.PLAYER_DATA.EpisodeUnlockStatus[(int)EnvType] == 1)
			IsLocked = false;
	}
	
	void OnEnable ()
	{
	}
}
