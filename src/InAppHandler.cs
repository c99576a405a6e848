using System;
using Billing;
using UnityEngine;

/// <summary>
/// Buys the Snow and Desert episodes from the store. A paid purchase marks the episode bought and
/// raises OnEpisodePurchase with its EnvironmentType index; an unpaid one changes nothing.
/// </summary>
public class InAppHandler : MonoBehaviour
{
	public static event Action<int> OnEpisodePurchase = (type) => { };
	const string Episode3ProductId = "wtsb.epi1";
	const string Episode4ProductId = "wtsb.epi2";

	void Awake ()
	{
		foreach (string productId in new [] { Episode3ProductId, Episode4ProductId }) {
			string price;
			if (Store.Prices.TryGetValue (productId, out price))
				GameConstants.InApp_LocalPriceList [productId] = price;
		}
	}

	public static void Purchase_Episode3 ()
	{
		if (Store.Purchase (Episode3ProductId)) {
			GameConstants.PLAYER_DATA.Episode_Snow_Bought = true;
			OnEpisodePurchase ((int)GameConstants.EnvironmentType.SNOW);
		}
	}

	public static void Purchase_Episode4 ()
	{
		if (Store.Purchase (Episode4ProductId)) {
			GameConstants.PLAYER_DATA.Episode_Desert_Bought = true;
			OnEpisodePurchase ((int)GameConstants.EnvironmentType.DESERT);
		}
	}
}
