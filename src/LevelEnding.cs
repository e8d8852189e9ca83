/*
 * In levels 2 and 3, reaching this trigger as "Dude" hides the guide arrows and two of Dude's
 * children and shows the Rider and this object's camera. After a delay it calls GameComplete and
 * freezes game time. Start hides the camera, Rider and jump button; in level 2 it shows the map
 * object.
 */
using UnityEngine;

public class LevelEnding : MonoBehaviour
{
	public UIHandler uihandlerScript;
	public GameObject OwnCam;
	public GameObject Arrows;
	public GameObject Rider;
	public GameObject JumpButton;
	public GameObject MapRolaInThirdLevel;
	private void Start()
	{
	int level = PlayerPrefs.GetInt("SelectedLevel");
	this.OwnCam.SetActive(false);
	this.Rider.SetActive(false);
	this.JumpButton.SetActive(false);
	if (level == 2)
	{
		this.MapRolaInThirdLevel.SetActive(true);
		this.JumpButton.SetActive(true);
	}
	}
	private void OnTriggerEnter(Collider other)
	{
		int level = PlayerPrefs.GetInt("SelectedLevel");
		Debug.Log(other.gameObject.name);
		Debug.Log(other.gameObject.tag);
		if (level == 2 && other.gameObject.name == "Dude")
		{
			this.Arrows.SetActive(false);
			other.gameObject.transform.GetChild(1).gameObject.SetActive(false);
			other.gameObject.transform.GetChild(0).gameObject.SetActive(false);
			this.Rider.SetActive(true);
			this.OwnCam.SetActive(true);
			// Level 2 waits 3 seconds and level 3 waits 4; each entry by Dude schedules another
			// GameDone.
			base.Invoke("GameDone", 3f);
		}
		if (level == 3 && other.gameObject.name == "Dude")
		{
			this.Arrows.SetActive(false);
			other.gameObject.transform.GetChild(3).gameObject.SetActive(false);
			other.gameObject.transform.GetChild(0).gameObject.SetActive(false);
			this.Rider.SetActive(true);
			this.OwnCam.SetActive(true);
			base.Invoke("GameDone", 4f);
		}
	}
	private void Update()
	{
	this.JumpButton.SetActive(false);
	}
	private void GameDone()
	{
		this.uihandlerScript.GameComplete();
		// A time scale of 0 halts Invoke timers and physics until other code sets it back.
		Time.timeScale = 0f;
	}
}
