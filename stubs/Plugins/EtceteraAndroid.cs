// Stand-in for the Android dialog plug-in (EtceteraAndroid): progress dialogs, alerts and
// toasts are printed, one line each, instead of shown. Written for this project from its callers.
using UnityEngine;

public class EtceteraAndroid
{
	public static void showProgressDialog(string title, string message)
	{
		Engine.Print("Dialog: " + title + ": " + message);
	}

	public static void hideProgressDialog()
	{
		Engine.Print("Dialog closed");
	}

	public static void showAlert(string title, string message, string positiveButton)
	{
		Engine.Print("Alert: " + title + ": " + message + " [" + positiveButton + "]");
	}

	public static void showToast(string text, bool useShortDuration)
	{
		Engine.Print("Toast: " + text);
	}
}
