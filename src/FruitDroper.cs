/*
 * While a "player"-tagged object is inside this trigger, this object is the GameController's
 * fruit-drop candidate under FruitDropName. The candidate is cancelled when that object leaves.
 */
using UnityEngine;

public class FruitDroper : MonoBehaviour
{
	public string FruitDropName;
	private void Start()
	{
	}
	private void Update()
	{
	}
	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "player")
		{
			GameObject.Find("GameController").GetComponent<levelController>().SetupFruitDropWithFruitName(this.FruitDropName, base.gameObject);
		}
	}
	private void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "player")
		{
			GameObject.Find("GameController").GetComponent<levelController>().CancelFruitCandidate();
		}
	}
}
