/*
 * Shows the UI handler's fruit-catching button when an object tagged "player" enters this trigger;
 * nothing here hides it again.
 */
using UnityEngine;

public class FruitCatching : MonoBehaviour
{
	public UIHandler UihandlerScript;
	private void Start()
	{
	}
	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "player")
		{
			this.UihandlerScript.FruitCatchingButton.SetActive(true);
		}
	}
}
