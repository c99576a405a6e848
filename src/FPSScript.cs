using UnityEngine;

public class FPSScript : MonoBehaviour
{
	private float timeA;
	public int fps;
	public int lastFPS;
	public GUIStyle textStyle;

	void Start ()
	{
		timeA = Time.timeSinceLevelLoad;
	}

	/// <summary>
	/// This counts frames in windows of just over one second. For example, 59 counted frames show
	/// as 60.
	/// </summary>
	void Update ()

	{
		if (Time.timeSinceLevelLoad - timeA <= 1) {
			fps++;
		} else {
			lastFPS = fps + 1;
			timeA = Time.timeSinceLevelLoad;
			fps = 0;
		}
	}

	void OnGUI ()
	{
		GUI.Label (new Rect (10, 10, 30, 30), "FPS : " + lastFPS, textStyle);
	}
}
