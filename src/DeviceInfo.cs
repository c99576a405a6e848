using UnityEngine;

/// <summary>
/// Shows the device's shader level, fill rate, video memory and CPU count in the GUIText on this
/// same object, refreshed every frame.
/// </summary>
public class DeviceInfo : MonoBehaviour
{

	// Use this for initialization
	private GUIText text;
	void Start ()
	{
		text = GetComponent<GUIText> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		text.text = string.Format ("ShaderLevel: {0}\nFillRate: {1}\nV-Ram: {2}\nCPUs: {3}\n", SystemInfo.graphicsShaderLevel, SystemInfo.graphicsPixelFillrate, SystemInfo.graphicsMemorySize, SystemInfo.processorCount);
	}
}
