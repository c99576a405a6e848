/*
 * Drives the episode selection menu: on start it enables buttons for unlocked episodes, shows each
 * episode's current level and fills in localized prices for the two purchasable episodes. Pressing
 * an episode either loads it, shows a toast when it must be unlocked by progress, or starts a
 * purchase. Purchase success arrives through InAppHandler.OnEpisodePurchase, which is subscribed
 * only while enabled. Unlock paths mark PLAYER_DATA, unlock the matching EpisodeInfo, refresh the
 * buttons and save through UpdateEpisodeDataUI.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

//Episode enum = 0 -> day 1-> night 2->snow 3->desert

public class EnvironmentSelectionController : MonoBehaviour
{
	/// <summary>
	/// Initialized with an empty handler so it can be invoked without a null check even when
	/// nothing has subscribed.
	/// </summary>
	public static event Action OnEnvironmentSelectedPressedEvent = () => { };
	public Text DAY_CurrentLevel, SNOW_CurrentLevel, NIGHT_CurrentLevel, DESERT_CurrentLevel; 			
	public EnvironmentLoader EnvLoader;
	public Button[] EnvButtons ;
	public Text[] EnvButtonsTexts;
	public Text[] inapp_price_list = null;

	// Use this for initialization
	void Start ()
	{
		EnvLoader = FindObjectOfType<EnvironmentLoader> ();
		UpdateLockStateUI ();
		UpdateEpisodeDataUI ();
		
		// Delayed two seconds; it reads EnvLoader.Environments, so Start must have found the
		// loader first.
		Invoke("CheckNightMode", 2f);
		SetLocalizePrice();
	}

	public void UpdateLockStateUI ()
	{
		for (int i = 0; i < EnvButtons.Length; i++) {
			// Status and buttons share one index, so EpisodeUnlockStatus needs at least as many
			// entries as EnvButtons; buttons are only ever enabled here, never disabled.
			if (GameConstants.PLAYER_DATA.EpisodeUnlockStatus [i] == 1) {
				EnvButtons [i].interactable = true;
				EnvButtonsTexts [i].text = "Select";
			}
		}
	}


	

	void OnEnable ()
	{
		InAppHandler.OnEpisodePurchase += OnInAppSuccess;
	}

	void OnDisable ()
	{
		InAppHandler.OnEpisodePurchase -= OnInAppSuccess;
	}
	private void SetLocalizePrice()
	{
		// Any exception is swallowed, leaving the price labels with their existing text.
		try {
			
			if (GameConstants.InApp_LocalPriceList != null && GameConstants.InApp_LocalPriceList.Count > 0 && inapp_price_list != null && inapp_price_list.Length > 0)
			{
				if(GameConstants.InApp_LocalPriceList.ContainsKey ("wtsb.epi1"))
				{
					// Label 0 pairs with the first key and the snow purchase flag; label 1 below
					// pairs with the second key and the desert flag.
					if(inapp_price_list[0]!=null && !GameConstants.PLAYER_DATA.Episode_Snow_Bought)
					{
						inapp_price_list[0].text = GameConstants.InApp_LocalPriceList ["wtsb.epi1"];
					}
				}
				if(GameConstants.InApp_LocalPriceList.ContainsKey ("wtsb.epi2"))
				{
					if(inapp_price_list[1]!=null && !GameConstants.PLAYER_DATA.Episode_Desert_Bought)
					{
						inapp_price_list[1].text = GameConstants.InApp_LocalPriceList ["wtsb.epi2"];
					}
				}
			}
		} catch (Exception) {
		}	
	}
	
	private void CheckNightMode()
	{
		// Unlocks night once the day episode's CurrentLevel equals its TotalLevel, for example 5
		// of 5; it acts only while day is the selected environment.
		if(GameConstants.SelectedEnvironmentType == GameConstants.EnvironmentType.DAY && EnvLoader.Environments[(int)GameConstants.SelectedEnvironmentType].GetComponent<EpisodeInfo>().CurrentLevel == EnvLoader.Environments[(int)GameConstants.SelectedEnvironmentType].GetComponent<EpisodeInfo>().TotalLevel)
			OnNightUnlocked();
	}

	void Update ()
	{
	}

	public void UpdateEpisodeDataUI ()
	{
		DAY_CurrentLevel.text = GameConstants.PLAYER_DATA.CurrentLevels [0].ToString ();
		NIGHT_CurrentLevel.text = GameConstants.PLAYER_DATA.CurrentLevels [1].ToString ();
		SNOW_CurrentLevel.text = GameConstants.PLAYER_DATA.CurrentLevels [2].ToString ();
		DESERT_CurrentLevel.text = GameConstants.PLAYER_DATA.CurrentLevels [3].ToString ();

		// Every refresh also saves PLAYER_DATA, so the unlock paths rely on this call to persist
		// their changes.
		CommonMethods.SavePlayerData (GameConstants.PLAYER_DATA);
	}


	public void OnEnvironmentSelected (int type)
	{
		// Fires for every press, before the lock check.
		OnEnvironmentSelectedPressedEvent ();
		if (!EnvLoader.Environments [type].GetComponent<EpisodeInfo> ().IsLocked) {
			EnvLoader.SetEnvironment ((GameConstants.EnvironmentType)type);
			// For example type 0 with saved level 3 logs Episode1:Level3Start.
			GameConstants.CURRENT_LVL = GameConstants.PLAYER_DATA.CurrentLevels [type];
			GAManager.Instance.LogDesignEvent ("Episode" + (type + 1) + ":Level" + GameConstants.CURRENT_LVL + "Start");


		} else if (EnvLoader.Environments [type].GetComponent<EpisodeInfo> ().UnlockType == GameConstants.EpisodeUnlockType.OrderBased) {
			CommonMethods.GetToast ().ShowToast (GameConstants.Messages.EpisodeNightUnlockMessage, ToastController.TIME.ShortDuration);
		} else if (EnvLoader.Environments [type].GetComponent<EpisodeInfo> ().UnlockType == GameConstants.EpisodeUnlockType.InappBased) {
			// Only snow and desert start a purchase; any other in-app episode does nothing here.
			if (EnvLoader.Environments [type].GetComponent<EpisodeInfo> ().EnvType == GameConstants.EnvironmentType.SNOW) {
				InAppHandler.Purchase_Episode3 ();
				GAManager.Instance.LogDesignEvent ("Menu:EpisodeSelection:Episode" + (type + 1) + ":BuyPressed");
			} else if (EnvLoader.Environments [type].GetComponent<EpisodeInfo> ().EnvType == GameConstants.EnvironmentType.DESERT) {
				InAppHandler.Purchase_Episode4 ();
				GAManager.Instance.LogDesignEvent ("Menu:EpisodeSelection:Episode" + (type + 1) + ":BuyPressed");
			}
		}
		UpdateEpisodeDataUI ();

	}
	public void OnInAppSuccess (int Episodetype)
	{
		// 2 is snow and 3 is desert; any other value only refreshes and saves.
		if (Episodetype == 2) {
			GameConstants.PLAYER_DATA.EpisodeUnlockStatus [2] = 1;
			EnvLoader.Environments [2].GetComponent<EpisodeInfo> ().IsLocked = false;
			UpdateLockStateUI ();

			CommonMethods.GetToast ().ShowToast (GameConstants.Messages.EpisodeSnowUnlocked, ToastController.TIME.ShortDuration);
		} else if (Episodetype == 3) {
			GameConstants.PLAYER_DATA.EpisodeUnlockStatus [3] = 1;
			EnvLoader.Environments [3].GetComponent<EpisodeInfo> ().IsLocked = false;
			UpdateLockStateUI ();
			CommonMethods.GetToast ().ShowToast (GameConstants.Messages.EpisodeDesertUnlocked, ToastController.TIME.ShortDuration);
		}
		UpdateEpisodeDataUI ();
	}


	public void OnNightUnlocked ()
	{
		GameConstants.PLAYER_DATA.EpisodeUnlockStatus [1] = 1;
		EnvLoader.Environments [1].GetComponent<EpisodeInfo> ().IsLocked = false;
		UpdateLockStateUI ();

		CommonMethods.GetToast().ShowToast(GameConstants.Messages.EpisodeNightUnlocked, ToastController.TIME.ShortDuration);
		GAManager.Instance.LogDesignEvent ("Menu:EpisodeSelection:Episode2:Unlocked");
		UpdateEpisodeDataUI ();
	}

	public void OnBackPressed ()
	{
		MainMenuManager.Instance.OnBackButtonPressed ();
		MainMenuManager.Instance.showTapdaq();
	}
}
