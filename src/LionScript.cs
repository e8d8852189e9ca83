/*
 * Each frame stores this object's distance to player in Distance, which LionAttacking reads.
 */
using UnityEngine;

public class LionScript : MonoBehaviour
{
	public Transform player;
	public float Distance;
	private void Start()
	{
	}
	private void Update()
	{
	this.Distance = Vector3.Distance(base.transform.position, this.player.position);
	}
}
