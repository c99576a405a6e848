using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows a message on its Text and clears it when the time is up.
/// </summary>
public class ToastController : MonoBehaviour
{
	/// <summary>
	/// Each value is how many seconds the toast stays.
	/// </summary>
	public enum TIME
	{
		ShortDuration = 2
	}

	public Text ToastText;

	public void ShowToast (string message, TIME time)
	{
		ToastText.text = message;
		Invoke ("HideToast", (float)time);
	}

	void HideToast ()
	{
		ToastText.text = "";
	}
}
