using UnityEngine;

public class InitialGameDataLoader
{
    /// <summary>
    /// Sets GameConstants.PLAYER_DATA to the saved player data, or to a new player's.
    /// </summary>
    public static void LoadInitialGameData()
    {
        GameConstants.PLAYER_DATA = CommonMethods.LoadPlayerData();
    }
    }
