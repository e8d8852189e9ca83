using UnityEngine;

public class HomeEntering : MonoBehaviour
{
	public UIHandler uihandlerScript;
	public HomeEntering()
	{
	}
	private void OnTriggerEnter(Collider other)
	{
		int @int = PlayerPrefs.GetInt("SelectedLevel");
		Debug.Log(other.gameObject.name);
		Debug.Log(other.gameObject.tag);
		// A Food tag short-circuits the check. Otherwise the entering object needs at least five
		// children, or GetChild throws.
		if (other.gameObject.tag == "Food" || other.gameObject.transform.GetChild(1).tag == "Farmer" || other.gameObject.transform.GetChild(3).tag == "Farmer" || other.gameObject.transform.GetChild(4).tag == "Farmer")
		{
			this.uihandlerScript.GameComplete();
		}
		// In level 2, child 0 of whatever entered is hidden, whether or not the level completed.
		if (@int == 2)
		{
			other.gameObject.transform.GetChild(0).gameObject.SetActive(false);
		}
	}
}
