using System;
using System.IO;
using Analytics;
using Billing;
using UnityEngine;
using Xunit;

// GameConstants and the engine stand-in's scene are shared by every test.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Starts each test on an empty scene with its own save folder and nothing logged.
/// </summary>
public abstract class SceneTest : IDisposable
{
	readonly string folder = Path.Combine (Path.GetTempPath (), Path.GetRandomFileName ());

	protected SceneTest ()
	{
		Application.persistentDataPath = folder;
		Engine.LoadScene ();
		AnalyticsService.DesignEvents.Clear ();
		GameConstants.SelectedEnvironmentType = GameConstants.EnvironmentType.DAY;
	}

	public void Dispose ()
	{
		Store.AnswerPaidForTest (false);
		if (Directory.Exists (folder))
			Directory.Delete (folder, true);
	}
}
