/*
 * Counts frames in windows of about one second of level time and draws the last window's count in
 * the top-left corner on each GUI pass.
 */
using UnityEngine;

public class FPSScript : MonoBehaviour
{
	private float windowStartTime;
	public int fps;
	public int lastFPS;
	public GUIStyle textStyle;

	void Start ()
	{
		windowStartTime = Time.timeSinceLevelLoad;
	}

	void Update ()

	{
		if (Time.timeSinceLevelLoad - windowStartTime <= 1) {
			fps++;
		} else {
			lastFPS = fps + 1;
			windowStartTime = Time.timeSinceLevelLoad;
			fps = 0;
		}
	}

	void OnGUI ()
	{
		GUI.Label (new Rect (10, 10, 30, 30), "FPS : " + lastFPS, textStyle);
	}
}
