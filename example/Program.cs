// The start: it does Unity's part as the host and no more. It builds in code what the Menus scene
// would hold and runs frames at 60 a second; each argument is then a tap on the episode screen (0 to
// 3 an episode's button, "back" the back button). Then it loads Gameplay as that scene would and
// prints what a player would see.
using System;
using Billing;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	const float FrameTime = 1f / 60;

	public static void Main (string[] args)
	{
		Console.WriteLine ("Save folder: " + Application.persistentDataPath);
		EnvironmentSelectionController screen = BuildMenus ();
		Run (2.1f);
		PrintScreen (screen, "after start");
		foreach (string tap in args) {
			if (tap == "back")
				screen.OnBackPressed ();
			else
				screen.OnEnvironmentSelected (int.Parse (tap));
			Run (0.25f);
			PrintScreen (screen, "after tap " + tap);
		}

		Engine.LoadScene ();
		EnvironmentController environment = BuildGameplay ();
		Run (2f);
		Console.WriteLine ("-- Gameplay, " + GameConstants.SelectedEnvironmentType);
		Console.WriteLine ("  skybox " + RenderSettings.skybox.name + ", fog " + RenderSettings.fogColor + " to " + RenderSettings.fogEndDistance);
		Console.WriteLine ("  ambient sky " + RenderSettings.ambientSkyColor + ", equator " + RenderSettings.ambientEquatorColor + ", ground " + RenderSettings.ambientGroundColor);
		foreach (Light light in environment.Directional_Lights)
			Console.WriteLine ("  " + light.name + (light.gameObject.activeSelf ? " on" : " off"));
		Console.Write ("  " + UnityEngine.Object.FindObjectOfType<GUIText> ().text.Replace ("\n", "\n  "));
		Console.WriteLine (string.Join (" ", GUI.Labels));
	}

	public static void Run (float seconds)
	{
		for (float time = 0; time < seconds; time += FrameTime)
			Engine.Frame (FrameTime);
	}

	/// <summary>
	/// What the Menus scene holds: the episodes in EnvironmentType order, the toast, the main menu
	/// with its two panels, GAManager, InAppHandler and the episode selection screen.
	/// </summary>
	public static EnvironmentSelectionController BuildMenus ()
	{
		// The store's own settings.
		Store.Prices ["wtsb.epi1"] = "$0.99";
		Store.Prices ["wtsb.epi2"] = "$1.99";

		EnvironmentLoader loader = new GameObject ("EnvironmentLoader").AddComponent<EnvironmentLoader> ();
		loader.Environments = new GameObject[4];
		foreach (GameConstants.EnvironmentType type in Enum.GetValues (typeof(GameConstants.EnvironmentType))) {
			EpisodeInfo episode = Make<EpisodeInfo> (type.ToString ());
			episode.EnvType = type;
			episode.UnlockType = type == GameConstants.EnvironmentType.DAY ? GameConstants.EpisodeUnlockType.Open
				: type == GameConstants.EnvironmentType.NIGHT ? GameConstants.EpisodeUnlockType.OrderBased : GameConstants.EpisodeUnlockType.InappBased;
			episode.IsLocked = type != GameConstants.EnvironmentType.DAY;
			loader.Environments [(int)type] = episode.gameObject;
		}
		Make<ToastController> ("Toast").ToastText = Make<Text> ("ToastText");
		Make<GAManager> ("GAManager");
		Make<InAppHandler> ("InAppHandler");

		MainMenuManager menu = Make<MainMenuManager> ("MainMenuManager");
		menu.MainMenuPanel = new GameObject ("MainMenuPanel");
		menu.MainMenuPanel.SetActive (false);
		menu.EpisodeSelectionPanel = new GameObject ("EpisodeSelectionPanel");
		EnvironmentSelectionController screen = menu.EpisodeSelectionPanel.AddComponent<EnvironmentSelectionController> ();
		screen.EnvButtons = new Button[4];
		screen.EnvButtonsTexts = new Text[4];
		for (int i = 0; i < 4; i++) {
			screen.EnvButtons [i] = Make<Button> ("EpisodeButton" + i);
			screen.EnvButtonsTexts [i] = screen.EnvButtons [i].gameObject.AddComponent<Text> ();
			screen.EnvButtonsTexts [i].text = "Locked";
		}
		screen.DAY_CurrentLevel = Make<Text> ("DayLevel");
		screen.NIGHT_CurrentLevel = Make<Text> ("NightLevel");
		screen.SNOW_CurrentLevel = Make<Text> ("SnowLevel");
		screen.DESERT_CurrentLevel = Make<Text> ("DesertLevel");
		screen.inapp_price_list = new [] { Make<Text> ("SnowPrice"), Make<Text> ("DesertPrice") };
		return screen;
	}

	/// <summary>
	/// What the Gameplay scene holds: the EnvironmentController with one entry per environment (a
	/// blank placeholder skybox and an inactive light each), the device info and the FPS counter.
	/// </summary>
	public static EnvironmentController BuildGameplay ()
	{
		string[] names = Enum.GetNames (typeof(GameConstants.EnvironmentType));
		EnvironmentController environment = Make<EnvironmentController> ("EnvironmentController");
		environment.skybox = Array.ConvertAll (names, name => new Material { name = name });
		environment.Sky_colors = new [] { new Color (0.5f, 0.7f, 1f), new Color (0.05f, 0.05f, 0.2f), new Color (0.9f, 0.95f, 1f), new Color (1f, 0.8f, 0.5f) };
		environment.Equator_colors = new [] { new Color (0.6f, 0.7f, 0.8f), new Color (0.1f, 0.1f, 0.2f), new Color (0.8f, 0.85f, 0.9f), new Color (0.9f, 0.7f, 0.4f) };
		environment.Ground_colors = new [] { new Color (0.3f, 0.4f, 0.2f), new Color (0.05f, 0.05f, 0.05f), new Color (0.95f, 0.95f, 1f), new Color (0.7f, 0.5f, 0.3f) };
		environment.Fog_Color = new [] { new Color (0.7f, 0.8f, 0.9f), new Color (0.1f, 0.1f, 0.15f), new Color (0.9f, 0.9f, 0.95f), new Color (0.9f, 0.8f, 0.6f) };
		environment.FogDistance = new [] { 300f, 150f, 100f, 250f };
		environment.Directional_Lights = Array.ConvertAll (names, name => Make<Light> (name + "Light"));
		foreach (Light light in environment.Directional_Lights)
			light.gameObject.SetActive (false);
		Make<GUIText> ("DeviceInfo").gameObject.AddComponent<DeviceInfo> ();
		Make<FPSScript> ("FPS").textStyle = new GUIStyle ();
		return environment;
	}

	static void PrintScreen (EnvironmentSelectionController screen, string when)
	{
		Console.WriteLine ("-- " + when + (MainMenuManager.Instance.MainMenuPanel.activeSelf ? ": main menu" : ": episode screen"));
		Text[] levels = { screen.DAY_CurrentLevel, screen.NIGHT_CurrentLevel, screen.SNOW_CurrentLevel, screen.DESERT_CurrentLevel };
		for (int i = 0; i < 4; i++)
			Console.WriteLine ("  " + (GameConstants.EnvironmentType)i + ": \"" + screen.EnvButtonsTexts [i].text + "\", level " + levels [i].text);
		Console.WriteLine ("  prices: Snow " + screen.inapp_price_list [0].text + ", Desert " + screen.inapp_price_list [1].text);
		Console.WriteLine ("  toast: " + UnityEngine.Object.FindObjectOfType<ToastController> ().ToastText.text);
	}

	static T Make<T> (string name) where T : Component, new()
	{
		return new GameObject (name).AddComponent<T> ();
	}
}
