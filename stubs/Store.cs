// Billing stand-in for the app store: not a store. It knows the products and localized price
// strings that its host gives it and answers every purchase unpaid; only a test's own call may make
// it answer paid.
using System.Collections.Generic;
using UnityEngine;

namespace Billing
{
	public static class Store
	{
		/// <summary>
		/// Product id to localized price string, as the store's own settings give them.
		/// </summary>
		public static readonly Dictionary<string, string> Prices = new Dictionary<string, string> ();

		static bool answersPaid;

		public static void AnswerPaidForTest (bool paid)
		{
			answersPaid = paid;
		}

		/// <summary>
		/// True when the purchase is paid.
		/// </summary>
		public static bool Purchase (string productId)
		{
			Debug.Log ("Store: purchase of " + productId + " asked, answered " + (answersPaid ? "paid" : "unpaid"));
			return answersPaid;
		}
	}
}
