/*
 * Keeps the last awakened instance statically and forwards design event names to analytics.
 */
using Analytics;
using UnityEngine;

public class GAManager : MonoBehaviour
{
	public static GAManager Instance;

	void Awake ()
	{
		Instance = this;
	}

	public void LogDesignEvent (string eventName)
	{
		AnalyticsService.NewDesignEvent (eventName);
	}
}
