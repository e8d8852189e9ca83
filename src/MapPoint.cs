/*
 * If a MapPointMidPoint prefab is set, Start spawns a copy and links its MidPoint to this marker
 * and to the "player"-tagged object. Destroying this marker destroys that copy too.
 */
using System;
using UnityEngine;

public class MapPoint : MonoBehaviour
{
	public GameObject MapPointMidPoint;
	public GameObject MapPointMidPointInstance;
	private void Start()
	{
	if (this.MapPointMidPoint != null)
	{
		this.MapPointMidPointInstance = (GameObject)UnityEngine.Object.Instantiate(this.MapPointMidPoint);
		Debug.Log("Instantiating From " + base.gameObject.name + "With Parent name" + base.transform.parent.gameObject.name);
		MidPoint midPoint = this.MapPointMidPointInstance.GetComponent<MidPoint>();
		midPoint.Player = GameObject.FindGameObjectWithTag("player");
		midPoint.MapPoint = base.gameObject;
	}
	}
	private void OnDestroy()
	{
		UnityEngine.Object.Destroy(this.MapPointMidPointInstance);
	}
	private void Update()
	{
	}
}
