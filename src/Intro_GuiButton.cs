/*
 * Draws two skinned immediate-mode buttons: one loads scene index 1, the other opens a fixed web
 * page in the browser.
 */
using UnityEngine;

public class Intro_GuiButton : MonoBehaviour
{
	public GUISkin customSkin;
	private void OnGUI()
	{
		GUI.skin = this.customSkin;
		if (GUI.Button(new Rect(60f, 400f, 200f, 40f), "View Animation"))
		{
			Application.LoadLevel(1);
		}
		if (GUI.Button(new Rect(60f, 445f, 200f, 40f), "My Homepage"))
		{
			Application.OpenURL("http://www.homepage.example");
		}
	}
}
