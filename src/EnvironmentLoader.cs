using UnityEngine;

public class EnvironmentLoader : MonoBehaviour
{
	// The four episodes in EnvironmentType order, each with its EpisodeInfo.
	public GameObject[] Environments;

	void Awake ()
	{
		InitialGameDataLoader.LoadInitialGameData ();
	}

	public void SetEnvironment (GameConstants.EnvironmentType type)
	{
		GameConstants.SelectedEnvironmentType = type;
	}
}
