/*
 * Builds the Gameplay scene and runs frames, then checks three things: the chosen environment's
 * render settings and light, the device info text, and the FPS counter's label.
 */
using System;
using UnityEngine;
using Xunit;

public class GameplayTests : SceneTest
{
	[Fact]
	public void EnvironmentControllerAppliesTheSelectedEnvironment ()
	{
		// Set before the scene is built, since the single frame that follows is all the test runs
		// before checking.
		GameConstants.SelectedEnvironmentType = GameConstants.EnvironmentType.SNOW;
		EnvironmentController environment = Program.BuildGameplay ();

		Engine.Frame (1f / 60);

		Assert.Equal ("SNOW", RenderSettings.skybox.name);
		Assert.Equal (environment.Fog_Color [2], RenderSettings.fogColor);
		Assert.Equal (environment.FogDistance [2], RenderSettings.fogEndDistance);
		Assert.Equal (environment.Sky_colors [2], RenderSettings.ambientSkyColor);
		Assert.Equal (environment.Equator_colors [2], RenderSettings.ambientEquatorColor);
		Assert.Equal (environment.Ground_colors [2], RenderSettings.ambientGroundColor);
		// SNOW is index 2, so only the third light is expected on.
		Assert.Equal (new [] { false, false, true, false }, Array.ConvertAll (environment.Directional_Lights, light => light.gameObject.activeSelf));
	}

	[Fact]
	public void DeviceInfoShowsTheFourFigures ()
	{
		Program.BuildGameplay ();

		Engine.Frame (1f / 60);

		Assert.Equal ("ShaderLevel: 0\nFillRate: 0\nV-Ram: 0\nCPUs: " + Environment.ProcessorCount + "\n", UnityEngine.Object.FindObjectOfType<GUIText> ().text);
	}

	[Fact]
	public void FPSScriptLabelsTheFrameCountOfItsWindow ()
	{
		Program.BuildGameplay ();

		// At 64 frames a second the first window runs from frame 1 to frame 66.
		for (int frame = 0; frame < 96; frame++)
			Engine.Frame (1f / 64);

		// GUI.Labels is cleared at the start of each frame's OnGUI pass, so it holds only the last
		// frame's label.
		Assert.Equal (new [] { "FPS : 66" }, GUI.Labels);
	}
}
