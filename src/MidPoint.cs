/*
 * Each frame, this marker is placed Distance units from the player in the direction of MapPoint.
 * Only one sprite is shown: the map point's own sprite if the point is within Distance, otherwise
 * this marker's.
 */
using System;
using UnityEngine;

public class MidPoint : MonoBehaviour
{
	public GameObject Player;
	public GameObject MapPoint;
	public SpriteRenderer Image;
	public SpriteRenderer MapPointImage;
	public float Distance = 250f;
	private void Start()
	{
	this.Image = base.gameObject.GetComponent<SpriteRenderer>();
	this.MapPointImage = this.MapPoint.GetComponent<SpriteRenderer>();
	}
	public Vector3 LerpByDistance(Vector3 A, Vector3 B, float x)
	{
		// Here x is a length, not a fraction: A=(0,0,0), B=(10,0,0) and x=250 give (250,0,0), past
		// B.
		return x * Vector3.Normalize(B - A) + A;
	}
	private void Update()
	{
		base.transform.position = this.LerpByDistance(this.Player.transform.position, this.MapPoint.transform.position, this.Distance);
		float distanceToPoint = Vector3.Distance(this.Player.transform.position, this.MapPoint.transform.position);
		// For example, with Distance 250, a point 300 units away shows only this marker, and one
		// 100 units away shows only its own sprite.
		if (distanceToPoint < this.Distance)
		{
			this.Image.enabled = false;
			this.MapPointImage.enabled = true;
		}
		else
		{
			this.Image.enabled = true;
			this.MapPointImage.enabled = false;
		}
	}
}
