/*
 * PlayButtonOnClick loads the scene named "SelectionSeen"; Start and Update are empty.
 */
using UnityEngine;

public class MainMenueScript : MonoBehaviour
{
	private void Start()
	{
	}
	private void Update()
	{
	}
	public void PlayButtonOnClick()
	{
		Application.LoadLevel("SelectionSeen");
	}
}
