/*
 * Moves Cam to CamPosition's position once at Start; its rotation is left as it was.
 */
using UnityEngine;

public class Level10Handler : MonoBehaviour
{
	public GameObject CamPosition;
	public GameObject Cam;
	private void Start()
	{
	this.Cam.transform.position = this.CamPosition.transform.position;
	}
	private void Update()
	{
	}
}
