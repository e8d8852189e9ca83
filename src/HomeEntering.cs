using UnityEngine;

public class HomeEntering : MonoBehaviour
{
	public UIHandler uihandlerScript;
	private void OnTriggerEnter(Collider other)
	{
		int level = PlayerPrefs.GetInt("SelectedLevel");
		Debug.Log(other.gameObject.name);
		Debug.Log(other.gameObject.tag);
		// A Food tag short-circuits the check. Otherwise a farmer must be among children 1, 3 and 4
		// of those the entering object has.
		if (other.gameObject.tag == "Food" || other.gameObject.transform.childCount > 1 && other.gameObject.transform.GetChild(1).tag == "Farmer" || other.gameObject.transform.childCount > 3 && other.gameObject.transform.GetChild(3).tag == "Farmer" || other.gameObject.transform.childCount > 4 && other.gameObject.transform.GetChild(4).tag == "Farmer")
		{
			this.uihandlerScript.GameComplete();
		}
		// In level 2, child 0 of whatever entered, if it has one, is hidden, whether or not the level
		// completed.
		if (level == 2 && other.gameObject.transform.childCount > 0)
		{
			other.gameObject.transform.GetChild(0).gameObject.SetActive(false);
		}
	}
}
