// Analytics stand-in for the game analytics service: nothing is sent anywhere. It keeps each design
// event it gets and logs it.
using System.Collections.Generic;
using UnityEngine;

namespace Analytics
{
	public static class AnalyticsService
	{
		public static readonly List<string> DesignEvents = new List<string> ();

		public static void NewDesignEvent (string eventName)
		{
			DesignEvents.Add (eventName);
			Debug.Log ("Analytics: design event " + eventName);
		}
	}
}
