using UnityEngine;

public class HomeUnconditionalReach : MonoBehaviour
{
	public UIHandler uihandlerScript;
	private void Start()
	{
	}
	private void OnTriggerEnter(Collider other)
	{
		int level = PlayerPrefs.GetInt("SelectedLevel");
		// Any object tagged player completes the level, with no other condition.
		if (other.gameObject.tag == "player")
		{
			this.uihandlerScript.GameComplete();
		}
		// In level 2, child 0 of any entering object that has one is hidden, even if it is not the
		// player.
		if (level == 2 && other.gameObject.transform.childCount > 0)
		{
			other.gameObject.transform.GetChild(0).gameObject.SetActive(false);
		}
	}
	private void Update()
	{
	}
}
