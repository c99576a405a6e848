/*
 * Keeps the last awakened instance statically, swaps the episode panel for the main menu, and asks
 * the ad network for an interstitial.
 */
using Ads;
using UnityEngine;

public class MainMenuManager : MonoBehaviour
{
	public static MainMenuManager Instance;
	public GameObject MainMenuPanel, EpisodeSelectionPanel;

	void Awake ()
	{
		Instance = this;
	}

	public void OnBackButtonPressed ()
	{
		EpisodeSelectionPanel.SetActive (false);
		MainMenuPanel.SetActive (true);
	}

	public void showTapdaq ()
	{
		AdNetwork.ShowInterstitial ();
	}
}
