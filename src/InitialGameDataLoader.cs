using UnityEngine;

public class InitialGameDataLoader
{
    /// <summary>
    /// The body is empty, so calling this has no effect on any game data.
    /// </summary>
    public static void LoadInitialGameData()
    {
    }
    }
