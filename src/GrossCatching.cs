/*
 * When the "player"-tagged object enters, this object becomes a child of the HorseHead-tagged
 * object at a fixed local offset. Its map marker is hidden and later destroyed. The home trigger
 * and its second child are revealed; Start hides both.
 */
using System;

using UnityEngine;

public class GrossCatching : MonoBehaviour
{
	public GameObject Player;
	public GameObject HomeTriger;
	public GameObject mapPointOfFood;
	private void Start()
	{
	this.HomeTriger.SetActive(false);
	this.HomeTriger.transform.GetChild(1).gameObject.SetActive(false);
	this.Player = GameObject.FindGameObjectWithTag("player");
	}
	private void Update()
	{
	}
	private void OnTriggerEnter(Collider other)
	{
		Debug.Log(other.gameObject.name);
		if (other.gameObject.tag == "player")
		{
			GameObject horseHead = GameObject.FindGameObjectWithTag("HorseHead");
			base.transform.parent = horseHead.transform;
			base.transform.localPosition = new Vector3(0.151f, -0.569f, 0.361f);
			this.mapPointOfFood.SetActive(false);
			this.HomeTriger.SetActive(true);
			this.HomeTriger.transform.GetChild(1).gameObject.SetActive(true);
			// Hidden at once by the line above, then destroyed after 0.5 seconds.
			UnityEngine.Object.Destroy(this.mapPointOfFood, 0.5f);
		}
	}
}
