/*
 * Applies the saved environment choice on start: its enum value indexes parallel inspector arrays
 * to set the skybox, fog color and end distance, and three ambient colors, then turns on the
 * matching directional light.
 */
using UnityEngine;

public class EnvironmentController : MonoBehaviour
{
	public Material[] skybox;
	private Skybox sky;

	public Color[] Sky_colors;
	public Color[] Equator_colors;
	public Color[] Ground_colors;

	public Light[] Directional_Lights;
	public	Color[] Fog_Color;
	public float[] FogDistance;

	public GameObject Tutorial;

	// Use this for initialization
	void Start ()
	{
		OnEnvironmentSelected (GameConstants.SelectedEnvironmentType);
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	public void OnEnvironmentSelected (GameConstants.EnvironmentType type)
	{
		RenderSettings.skybox = skybox [(int)type];
		RenderSettings.fogColor = Fog_Color [(int)type];
		RenderSettings.fogEndDistance = FogDistance [(int)type];
		RenderSettings.ambientSkyColor = Sky_colors [(int)type];
		RenderSettings.ambientEquatorColor = Equator_colors [(int)type];
		RenderSettings.ambientGroundColor = Ground_colors [(int)type];
		// Other lights keep whatever active state they already have.
		Directional_Lights [(int)type].gameObject.SetActive (true);


	}
}
