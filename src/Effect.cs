/*
 * Hides the wood object at start; the private Wood and Destroy methods show it and hide it again.
 */
using UnityEngine;

public class Effect : MonoBehaviour
{
	public GameObject wood;
	private void Start()
	{
		this.wood.SetActive(false);
	}
	private void Wood()
	{
		this.wood.SetActive(true);
	}
	private void Destroy()
	{
		this.wood.SetActive(false);
	}
}
